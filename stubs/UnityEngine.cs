// Stands in for the Unity engine, which can't run here: only the members that the scripts call, and the player's part (Main), which lays out the four scenes and plays a frame for each line typed.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	public static Object Instantiate(GameObject original) {
		var copy = new GameObject(original.name, (MonoBehaviour)original.script?.MemberwiseClone());
		UnityPlayer.scene.Add(copy);
		return copy;
	}
	public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
	public static void Destroy(GameObject target) => UnityPlayer.scene.Remove(target);
}

public class GameObject : Object {
	public Transform transform = new();
	public MonoBehaviour script;
	public Collider collider;
	public Renderer renderer;
	public AudioSource audio;
	internal bool kept;
	public GameObject(string name, MonoBehaviour script = null) {
		this.name = name;
		this.script = script;
		script?.gameObject = this;
		collider = new() { gameObject = this };
		renderer = new() { gameObject = this };
		audio = new() { gameObject = this };
	}
	public static GameObject Find(string name) => UnityPlayer.scene.Find(o => o.name == name);
}

public class Component : Object {
	public GameObject gameObject;
	public bool enabled = true;
	public Transform transform => gameObject.transform;
	public AudioSource audio => gameObject.audio;
	public Collider collider => gameObject.collider;
	public Renderer renderer => gameObject.renderer;
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Renderer : Component { }
public class AudioSource : Component {
	public void Play() => Console.WriteLine($"(sound from {gameObject.name})");
}

public class Transform {
	public Transform parent;
	public Vector3 position, eulerAngles;
	/// <summary>
	/// Rotate ignores x and y and adds z with no wrapping, unlike Unity, which turns about all
	/// three axes and keeps eulerAngles within 0 to 360.
	/// </summary>
	public void Rotate(float x, float y, float z) => eulerAngles.z += z;
}
public struct Vector3 { public float x, y, z; }
public record struct Rect(float x, float y, float width, float height);
public class GUIStyle { }
public enum KeyCode { None, LeftArrow, RightArrow }

/// <summary>
/// Screen size is fixed at 800 by 600 here, unlike Unity, which reports the real window size.
/// </summary>
public static class Screen { public static int width = 800, height = 600; }
/// <summary>
/// deltaTime is fixed at 1 here, unlike Unity, where it is the time the last frame took, so each
/// typed line counts as one second.
/// </summary>
public static class Time { public static float deltaTime = 1; }
public static class Input {
	public static bool GetKey(KeyCode key) => key.ToString() == UnityPlayer.line;
}
public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}
public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel(string name) => UnityPlayer.load = name;
}

public static class GUI {
	public static bool enabled;
	public static void Label(Rect position, string text, GUIStyle style = null) => Console.WriteLine(text);
	public static bool Button(Rect position, string text) {
		Console.WriteLine(enabled ? $"[{text}]" : $"({text})");
		return enabled && text == UnityPlayer.line;
	}
	public static bool Toggle(Rect position, bool value, string text) {
		value ^= enabled && text == UnityPlayer.line;
		Console.WriteLine((value ? "[x] " : "[ ] ") + text);
		return value;
	}
}

public static class UnityPlayer {
	internal static List<GameObject> scene = new();
	internal static string line, load = "Scene_Title";

	static void Main() {
		for (;;) {
			if (load != null) {
				scene.RemoveAll(o => !o.kept);
				Application.loadedLevelName = load;
				scene.AddRange(load switch {
					"Scene_Title" => [new("Title", new s_Title()), new("Music", new s_Music())],
					"Scene_Game" => [new("Level", new s_Level()), new("Player"), new("EndPos"),
						new("Switch", new s_Button { ps = new("Sparks"), GOEnd = new("End", new s_End()) })],
					"Scene_Win" => [new("Win", new s_Win())],
					_ => [new("Lose", new s_Lose())]
				});
				load = null;
				Send("Start");
			}
			if ((line = Console.ReadLine()) == null) return;
			Call(scene.Find(o => o.name == line && o.collider.enabled), "OnTriggerEnter", GameObject.Find("Player")?.collider);
			Send("Update");
			Console.WriteLine($"--- {Application.loadedLevelName}: " + string.Join(", ", scene.FindAll(o => o.renderer.enabled).ConvertAll(o =>
				o.name + (o.transform.eulerAngles.z != 0 ? " turned " + o.transform.eulerAngles.z : ""))));
			Send("OnGUI");
		}
	}

	// The scripts' messages are private: called by name, as Unity does, with GUI.enabled set back to true.
	static void Call(GameObject target, string message, params object[] args) {
		GUI.enabled = true;
		target?.script?.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target.script, args);
	}
	static void Send(string message) {
		foreach (var o in scene.ToArray()) Call(o, message);
	}
}
