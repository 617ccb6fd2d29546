// Plain stand-ins for the Unity player and engine and for AdMob.
using System.Reflection;
using UnityEngine;

// Drives scenes from standard input: each line may set a click or fire OnTriggerEnter, then Update
// and OnGUI run by reflection, time advances a quarter second and a requested level loads.
var zombies = args.Length > 0 ? int.Parse(args[0]) : 10;
Load(0);
while (Console.ReadLine() is string line) {
	GUI.clickX = GUI.clickY = -1;
	switch (line.Split(' ')) {
		case ["click", var x, var y]:
			(GUI.clickX, GUI.clickY) = (float.Parse(x), float.Parse(y));
			break;
		case ["touch", var a, var b]:
			Send("OnTriggerEnter", [GameObject.Find(b)], GameObject.Find(a).GetComponent<Collider>());
			break;
	}
	Send("Update");
	Send("OnGUI");
	Time.time += .25f;
	GameObject.live.RemoveAll(o => o.destroyAt <= Time.time);
	if (Application.next is int level)
		Load(level);
	Console.WriteLine($"level {Application.loadedLevel}" + (GameObject.Find("Scores") is {} scores ? " " + scores.GetComponent<GUIText>().text : ""));
}

void Load(int level) {
	Application.loadedLevel = level;
	Application.next = null;
	GameObject.live = level switch {
		0 => [new("AdMobUIManager", new AdMobUIManager()), new("UI", new UIController())],
		1 => [new("AdMobUIManager", new AdMobUIManager()), new("Scores", new GUIText()), new("Round", new AdsController()), new("Player", new Collider()) { tag = "Player" },
			..Enumerable.Range(0, zombies).Select(_ => new GameObject("Zombie", new Collider(), new ZombieController { explosionEffect = new("Explosion") }))],
		_ => [],
	};
	Send("Start");
}

void Send(string message, List<GameObject> objects = null, params object[] arguments) {
	foreach (var component in (objects ?? GameObject.live).SelectMany(o => o.components))
		component.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, arguments);
}

public class AdMobUIManager : MonoBehaviour {
	public void Init () {}
	public void CreateSmallbanner () => Console.WriteLine ("ad: small banner");
	public void CreateSmallbanner2 () => Console.WriteLine ("ad: small banner 2");
	public void OnGameOver () => Console.WriteLine ("ad: interstitial");
}

namespace UnityEngine {
	public class Component { public GameObject gameObject; }
	public class Collider : Component {}
	public class GUIText : Component { public string text; }
	public class GUIStyle {}
	public class Transform { public object position, rotation; }
	public record Rect(float x, float y, float width, float height);
	public record WaitForSeconds(float seconds);

	public class MonoBehaviour : Component {
		public Transform transform = new();
		/// <summary>
		/// Unity returns a full clone; this adds a componentless object with only the name.
		/// </summary>
		public static void Instantiate (GameObject original, object position, object rotation) => GameObject.live.Add(new(original.name));
		public static void Destroy (GameObject obj, float t) => obj.destroyAt = Time.time + t;
	}

	public class GameObject {
		public static List<GameObject> live = [];
		public string name, tag;
		public float? destroyAt;
		public Component[] components;
		public GameObject (string name, params Component[] components) {
			this.name = name;
			foreach (var component in this.components = components)
				component.gameObject = this;
		}
		public static GameObject Find (string name) => live.Find(o => o.name == name);
		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
	}

	public static class Time { public static float time; }
	public static class Screen { public static int width = 800, height = 600; }

	public static class GUI {
		public static float clickX, clickY;
		public static void Label (Rect position, string text, GUIStyle style) {}
		/// <summary>
		/// Draws nothing, unlike Unity; true just when the stored click lies inside r.
		/// </summary>
		public static bool Button (Rect r, string text, GUIStyle style) =>
			clickX >= r.x && clickX < r.x + r.width && clickY >= r.y && clickY < r.y + r.height;
	}

	public static class Application {
		public static int loadedLevel;
		public static int? next;
		public static void LoadLevel (int level) => next = level;
		public static void Quit () => Environment.Exit(0);
	}
}
