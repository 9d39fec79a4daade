/*
 * Shows a welcome button on the selection screen until it is clicked; after selection, removes
 * both logos and shows the found-object count out of 50.
 */
using System.Xml.Serialization;
using UnityEngine;


public class TEXTS : MonoBehaviour {
	public static int FINDS;
	public GameObject LOGO;
	public GameObject LOGO2;
	public static int WELCOME;
	
	void Start () {
		FINDS = 0;
	}
	
	void OnGUI () {
		if (WELCOME == 0 && CarChange.selectScreen && GUI.Button (new Rect (Screen.width / 2 - 250, Screen.height / 2 - 200, 500, 300), "Welcome to Buggy simulator 2015! \n\n\n Features : \n\n\n Explore the world \n\n Collect all the hidden objects \n\n Get driving experience \n\n\n Good luck!")) {	 
			// WELCOME is static and never reset here, so the message stays dismissed across scene
			// loads.
			WELCOME = 1;
			}
		if (!CarChange.selectScreen) {
			Destroy(LOGO);
			Destroy(LOGO2);
			GUI.skin.label.fontSize = 28;
			if (GUI.Button (new Rect (0, Screen.height/2-140, 300,100), string.Empty)){
			}
			GUI.Label(new Rect (20, Screen.height/2-120, 340,260), string.Empty+"Find Objects "+FINDS+"/50");
		}
	}

	
	void Update () {
	}
}
