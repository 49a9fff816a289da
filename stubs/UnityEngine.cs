// A stand-in for the Unity engine, with only the members this project calls.
using System.Collections.Generic;
using System.Reflection;
#pragma warning disable CS9113

namespace UnityEngine;

public class Object {
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
		new() { name = original.name + "(Clone)", transform = { localPosition = position, localRotation = rotation, localScale = original.transform.localScale } };
}

public class GameObject : Object {
	internal readonly List<Component> components = [];
	public string name;
	public Transform transform => field ??= AddComponent<Transform>();

	public T AddComponent<T>() where T : Component, new() {
		components.Add(new T { gameObject = this });
		return (T)components[^1];
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string name => gameObject.name;
	public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
	/// <summary>
	/// Unity calls the method, public or not, on every MonoBehaviour of the GameObject; this stub
	/// calls only this component's non-public one and throws if it has none.
	/// </summary>
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class BoxCollider : Component { public Bounds bounds; }

public class Transform : Component {
	readonly List<Transform> children = [];
	public Vector3 localPosition;
	public Quaternion localRotation;
	public Vector3 localScale = new(1, 1, 1);
	public Transform parent { set => value.children.Add(this); }
	public int childCount => children.Count;
	public Transform GetChild(int index) => children[index];
}

/// <summary>
/// Unity's Bounds constructor takes center and size; this one takes min and max.
/// </summary>
public record struct Bounds(Vector3 min, Vector3 max);

public record struct Vector3(float x, float y, float z) {
	public static Vector3 Scale(Vector3 a, Vector3 b) => new(a.x * b.x, a.y * b.y, a.z * b.z);
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
}

public record struct Quaternion(Vector3 eulerAngles) {
	public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
	public static Quaternion Euler(Vector3 euler) => new(euler);
}

public static class Mathf { public static float Sin(float f) => System.MathF.Sin(f); }

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	public static float Range(float min, float max) => min + value * (max - min);
	public static float value => System.Random.Shared.NextSingle();
}

public static class Time { public static float time; }

public class HeaderAttribute(string header) : System.Attribute;

public class RangeAttribute(float min, float max) : System.Attribute;
