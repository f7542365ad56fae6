// Stands in for Unity: scene objects, components, scripts and the engine's loop (load, frames,
// coroutines, messages). It is not the engine; it holds only what the game's scripts and the host call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// A new scene object named after the original with "(Clone)", with its tag, at that place.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		public static void Destroy(Object obj)
		{
			Engine.objects.Remove((GameObject)obj);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public readonly Transform transform;

		internal readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// A new object joins the loaded scene, as in Unity.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// The object itself first, then its children.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault() ?? Engine.objects.Where(o => o.transform.parent == transform).Select(o => o.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation;

		public Transform parent;
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(routine);
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float time => (float)Engine.time;
	}

	/// <summary>
	/// The engine's part that the host drives: the loaded scene's objects, its game time, its
	/// frames and the coroutines waiting in it.
	/// </summary>
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();

		public static double time;

		static readonly List<(IEnumerator routine, double at)> waiting = new List<(IEnumerator, double)>();

		/// <summary>
		/// Empties the scene, so a new one can be built.
		/// </summary>
		public static void Clear()
		{
			objects.Clear();
			waiting.Clear();
			time = 0;
		}

		/// <summary>
		/// Loads the built scene: every script gets its Start, before any Update. As in Unity, no
		/// script's Main is called.
		/// </summary>
		public static void Load()
		{
			foreach (GameObject o in objects.ToList()) Send(o, "Start");
		}

		/// <summary>
		/// Advances game time, updates the scripts of active objects, then resumes the coroutines
		/// whose wait has run out.
		/// </summary>
		public static void Frame(double deltaTime)
		{
			time += deltaTime;
			foreach (GameObject o in objects.ToList()) if (o.activeSelf) Send(o, "Update");
			foreach (var w in waiting.ToList())
			{
				if (time < w.at) continue;
				waiting.Remove(w);
				Resume(w.routine);
			}
		}

		internal static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext()) waiting.Add((routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		/// <summary>
		/// Calls the message on every script of the object that has it, public or not; a script
		/// without it is skipped.
		/// </summary>
		public static void Send(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
			{
				script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, args);
			}
		}
	}
}
