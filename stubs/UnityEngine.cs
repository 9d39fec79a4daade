// A plain stand-in for the Unity engine: the members that the scripts call, on a flat screen that both
// cameras see whole, and the little that example/ needs. No rendering, sound or 3D maths.
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height) {
		public bool Contains(Vector3 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}
	public struct Ray { public Vector3 origin; }
	public struct RaycastHit { public Collider collider; }
	public class Transform { public Vector3 position; }
	public class AudioClip { }

	public class GameObject {
		public static List<GameObject> scene = new();
		public string name;
		public Transform transform = new();
		List<Component> components = new();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.Find(o => o.name == name);
		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		// Sends Start, Update or OnGUI to every script in the scene, as the engine does.
		public static void Broadcast(string message) {
			foreach (var c in scene.ToList().SelectMany(o => o.components))
				c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public bool enabled = true;
	}
	public class Renderer : Component { }
	public class Collider : Component { public Rect box; }
	public class Camera : Component {
		public Ray ScreenPointToRay(Vector3 point) => new Ray { origin = point };
	}
	public class MonoBehaviour : Component {
		public static void Destroy(GameObject o) => GameObject.scene.Remove(o);
	}
	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			hit = new RaycastHit { collider = GameObject.scene.Select(o => o.GetComponent<Collider>()).FirstOrDefault(c => c != null && c.box.Contains(ray.origin)) };
			return hit.collider != null;
		}
	}
	public static class Input {
		public static Vector3 mousePosition;
		public static bool released;
		public static bool GetMouseButtonUp(int button) => released;
	}
	public static class Time { public static float deltaTime; }
	public static class Screen { public static int width = 800, height = 600; }
	public static class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { } }
	public static class Application { public static void LoadLevel(int index) => Console.WriteLine("load scene " + index); }
	public class GUIStyle { public int fontSize; }
	public class GUISkin { public GUIStyle label = new(); }
	public static class GUI {
		public static GUISkin skin = new();
		public static List<string> drawn = new();
		// GUI rects count y from the top of the screen, the mouse from the bottom.
		public static bool Button(Rect rect, string text) {
			drawn.Add("[" + text + "]");
			return Input.released && rect.Contains(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0));
		}
		public static void Label(Rect rect, string text) => drawn.Add(text);
	}
}
