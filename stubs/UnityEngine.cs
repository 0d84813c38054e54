// Stand-in for Unity, which these machines lack: only what the code and example call. Nothing is drawn or heard.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public class Object
{
	protected static readonly List<GameObject> made = new ();
	public string name;
	public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
	{
		var clone = new GameObject ();
		clone.transform.position = position;
		foreach (var c in ((GameObject)original).components)
		{
			var copy = (Component)c.MemberwiseClone ();
			copy.gameObject = clone;
			clone.components.Add (copy);
		}
		return clone;
	}
	public static T[] FindObjectsOfType<T> () => made.SelectMany (g => g.components.OfType<T> ()).ToArray ();
}

public class GameObject : Object
{
	internal readonly List<Component> components = new ();
	public int layer;
	public Transform transform = new ();
	public GameObject () => made.Add (this);
	public T AddComponent<T> () where T : Component, new ()
	{
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public void SendMessage (string methodName, params object[] value)
	{
		foreach (var c in components.ToArray ())
			c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, value);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => gameObject.GetComponent<Renderer> ();
}

public class MonoBehaviour : Component { }
public class Renderer : Component { public bool enabled = true; }
public class Collider : Component { }
public class Transform { public Vector3 position; }
public class AudioClip : Object { }

public class AudioSource : Component
{
	public AudioClip clip;
	public float volume, pitch;
	public bool loop, isPlaying;
	public void PlayDelayed (float delay) => isPlaying = true;
}

public record struct Vector3 (float x, float y, float z);
/// <summary>
/// Any angles give default here, unlike Unity, which builds that rotation; Instantiate ignores the
/// rotation too.
/// </summary>
public struct Quaternion { public static Quaternion Euler (float x, float y, float z) => default; }

public static class Random
{
	static readonly System.Random random = new ();
	public static float Range (float min, float max) => min + (float)random.NextDouble () * (max - min);
	public static int Range (int min, int max) => random.Next (min, max);
}

public static class Mathf { public static float Abs (float f) => System.Math.Abs (f); }
/// <summary>
/// Any path gives a new AudioClip named after it here, while Unity returns null when nothing is at
/// that path.
/// </summary>
public static class Resources { public static Object Load (string path) => new AudioClip { name = path }; }
