// Stand-in for the Unity engine's API (UnityEngine), which can't be had here: only the members the
// scripts in src/ call, written from those calls, so that the console host in host/ can play them.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public class Object
	{
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		// Set by the host once it has called this script's Start.
		internal bool started;
	}

	public class GameObject : Object
	{
		// Every object made, in the order it was made: the order the host runs their scripts in.
		internal static List<GameObject> all = new List<GameObject>();

		public string name;
		internal bool activeSelf = true;
		internal List<Component> components = new List<Component>();
		public Transform transform;

		// ui makes the object's transform a RectTransform, as for the objects of a Canvas.
		internal GameObject(string name, bool ui, Transform parent)
		{
			this.name = name;
			transform = ui ? new RectTransform() : new Transform();
			transform.gameObject = this;
			transform.parent = parent;
			if (parent != null)
			{
				parent.children.Add(transform);
			}
			components.Add(transform);
			all.Add(this);
		}

		internal T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		// Active when it and all its parents are.
		internal bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (Transform child in transform.children)
			{
				child.gameObject.SetActiveRecursively(state);
			}
		}
	}

	public class Transform : Component
	{
		internal Transform parent;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		// A direct child by name, inactive ones too; null when there is none.
		public Transform Find(string name)
		{
			foreach (Transform child in children)
			{
				if (child.gameObject.name == name)
				{
					return child;
				}
			}
			return null;
		}

		public void Rotate(Vector3 angles)
		{
			eulerAngles = new Vector3(Degrees(eulerAngles.x + angles.x), Degrees(eulerAngles.y + angles.y), Degrees(eulerAngles.z + angles.z));
		}

		// Turns to face the point: y the yaw from +z toward +x, x the pitch (down is positive).
		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			double yaw = System.Math.Atan2(d.x, d.z) * 180 / System.Math.PI;
			double pitch = System.Math.Atan2(-d.y, System.Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / System.Math.PI;
			eulerAngles = new Vector3(Degrees((float)pitch), Degrees((float)yaw), 0);
		}

		static float Degrees(float angle)
		{
			return ((angle % 360) + 360) % 360;
		}
	}

	public class RectTransform : Transform
	{
	}

	public class Collider : Component
	{
	}

	public class ParticleEmitter : Component
	{
		public float minSize;
		public float maxSize;
		public Vector3 worldVelocity;
		public Vector3 rndVelocity;
	}

	public class AudioSource : Behaviour
	{
		public bool mute;

		public void Play()
		{
			System.Console.WriteLine("play " + gameObject.name);
		}
	}

	public class Animator : Behaviour
	{
		internal Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value)
		{
			integers[name] = value;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static float value { get { return (float)random.NextDouble(); } }
	}

	public static class Input
	{
		// The joystick, set by the host's axis command.
		internal static Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0;
		}
	}

	public static class Application
	{
		// The scenes by name, registered by the host.
		internal static Dictionary<string, System.Action> scenes = new Dictionary<string, System.Action>();

		public static void OpenURL(string url)
		{
			System.Console.WriteLine("url " + url);
		}

		public static void LoadLevelAdditive(string name)
		{
			System.Console.WriteLine("scene " + name);
			scenes[name]();
		}
	}

	public class WWW
	{
		public static string EscapeURL(string s)
		{
			return System.Net.WebUtility.UrlEncode(s);
		}
	}
}
