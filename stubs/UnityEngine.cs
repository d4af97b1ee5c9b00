// Plain stand-in for the Unity engine (no registry serves it): only what is called here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject
{
	internal bool kept;
	internal static List<GameObject> scene = new();
	internal List<Component> components = new();
	public string name, tag;
	public bool active = true;
	public Transform transform;

	public GameObject (string name) {
		this.name = name;
		transform = AddComponent<Transform>();
		scene.Add(this);
	}

	public T AddComponent<T> () where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public void SetActiveRecursively (bool state) {
		active = state;
		foreach (GameObject child in scene.Where(o => o.transform.parent == transform))
			child.SetActiveRecursively(state);
	}

	/// <summary>
	/// Matches only a full path from a root object, unlike Unity, where a bare name is found at any
	/// depth.
	/// </summary>
	public static GameObject Find (string path) => scene.FirstOrDefault(o => o.active && o.Path() == path);

	string Path () => transform.parent == null ? name : transform.parent.gameObject.Path() + "/" + name;
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;

	public void SendMessage (string methodName, SendMessageOptions options) {
		foreach (Component component in gameObject.components)
			component.GetType().GetMethod(methodName, System.Type.EmptyTypes)?.Invoke(component, null);
	}
}

public class MonoBehaviour : Component
{
	public static void DontDestroyOnLoad (GameObject target) { target.kept = true; }
}

public class Collider : Component {}

public class Transform : Component
{
	public Transform parent;
	public Vector3 localScale = new(1, 1, 1);
}

public struct Vector3
{
	public float x, y, z;

	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public enum SendMessageOptions { DontRequireReceiver }

public static class Time { public static float deltaTime; }

public static class Application
{
	public static string loadedLevelName;

	public static void LoadLevel (string name) {
		loadedLevelName = name;
		GameObject.scene.RemoveAll(o => !o.kept);
	}
}

public static class PlayerPrefs
{
	static Dictionary<string, string> values = new();

	public static void SetString (string key, string value) => values[key] = value;

	public static void Save () => System.IO.File.WriteAllLines("PlayerPrefs.txt", values.Select(pair => pair.Key + "=" + pair.Value));
}
