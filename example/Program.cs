// Does the engine's part: builds the scene, then plays a frame per line and prints what it shows.
using UnityEngine;

GameObject Logo(string name) {
	var o = new GameObject(name);
	o.AddComponent<Renderer>();
	return o;
}
GameObject Button(string name, float x, float y) {
	var o = Logo(name);
	// Boxes use mouse coordinates with y counted from the bottom, so a tap at 750 550 lands in
	// BUTTON_1 (x 700 to 800, y 500 to 600).
	o.AddComponent<Collider>().box = new Rect(x, y, 100, 100);
	return o;
}
var camera1 = new GameObject("Camera1").AddComponent<Camera>();
var camera2 = new GameObject("Camera2").AddComponent<Camera>();
new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
var game = new GameObject("Game");
var kamera = game.AddComponent<SmenaKamera>();
kamera.camera1 = camera1;
kamera.camera2 = camera2;
kamera.HOME = Button("HOME", 0, 500);
kamera.BUTTON_1 = Button("BUTTON_1", 700, 500);
kamera.BUTTON_2 = Button("BUTTON_2", 700, 0);
var texts = game.AddComponent<TEXTS>();
texts.LOGO = Logo("LOGO");
texts.LOGO2 = Logo("LOGO2");

GameObject.Broadcast("Start");
for (string line; (line = Console.ReadLine()) != null; ) {
	var words = line.Split(' ');
	// Every line other than a tap sets released back to false, so a tap counts for one frame only.
	Input.released = words[0] == "tap";
	if (Input.released) Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
	// Only a wait line moves time, so wait 59 passes 59 seconds in a single frame.
	Time.deltaTime = words[0] == "wait" ? float.Parse(words[1]) : 0;
	if (words[0] == "drive" || words[0] == "select") CarChange.selectScreen = words[0] == "select";
	GameObject.Broadcast("Update");
	GameObject.Broadcast("OnGUI");
	var shown = GameObject.scene.Where(o => o.GetComponent<Renderer>()?.enabled == true).Select(o => o.name);
	// Camera 2 is reported whenever camera1 is disabled, and newlines in GUI text become spaces so
	// that each frame stays one output line.
	Console.WriteLine($"camera {(camera1.enabled ? 1 : 2)} | {string.Join(" ", shown)} | {string.Join(" ", GUI.drawn).Replace('\n', ' ')}");
	GUI.drawn.Clear();
}
