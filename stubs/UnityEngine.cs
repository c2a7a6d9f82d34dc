// Plain stand-in for the Unity engine: only the members that src/, the start and the tests call.
// It holds objects and their components, sends messages and moves transforms; what the engine
// would show or play is printed, a line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		public string name;
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the named method, private too, on each script of an active object.
		public void SendMessage (string methodName)
		{
			if (activeSelf)
				foreach (MonoBehaviour script in components.OfType<MonoBehaviour> ())
					script.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (script, null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 forward { get; set => field = value.normalized; } = new Vector3 (0, 0, 1);

		public void LookAt (Vector3 worldPosition)
		{
			forward = worldPosition - position;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		static List<IEnumerator> routines = new List<IEnumerator> ();

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		// Runs the routine to its first yield; ResumeCoroutines goes on with it.
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				routines.Add (routine);
		}

		// The frame loop calls this after Update: each routine runs to its next yield, finished ones drop out.
		public static void ResumeCoroutines ()
		{
			routines.RemoveAll (routine => !routine.MoveNext ());
		}
	}

	public record struct Vector3 (float x, float y, float z) {
		public float magnitude => MathF.Sqrt (x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 0 ? this * (1 / magnitude) : this;

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);

		public static float Distance (Vector3 a, Vector3 b) => (a - b).magnitude;

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => a + (b - a) * Mathf.Clamp01 (t);

		// Stops exactly on the target once it is within reach.
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toTarget = target - current;
			float length = toTarget.magnitude;
			return length <= maxDistanceDelta ? target : current + toTarget * (maxDistanceDelta / length);
		}

		public override string ToString () => $"({x:0.00}, {y:0.00}, {z:0.00})";
	}

	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Mathf {
		public static float Clamp01 (float value) => Math.Clamp (value, 0f, 1f);
	}

	// No scenes are held here, so a load is done as soon as it starts.
	public class AsyncOperation {
		public float progress = 1;
		public bool isDone = true;
	}

	// Keeps ints by key for the run; a missing key reads 0.
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) => values.GetValueOrDefault (key);

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}
	}

	public static class Application {
		public static void OpenURL (string url)
		{
			Console.WriteLine ("Opened URL " + url);
		}

		public static void LoadLevel (string name)
		{
			Console.WriteLine ("Loaded scene " + name);
		}
	}

	public class GUITexture : Behaviour {
	}

	public class Animation : Component {
		// Nothing is drawn here, so there is no animation to fade to.
		public void CrossFade (string animation, float fadeLength)
		{
		}
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine ("Played clip " + clip.name);
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		public static AsyncOperation LoadSceneAsync (int sceneBuildIndex)
		{
			Console.WriteLine ("Loaded scene " + sceneBuildIndex);
			return new AsyncOperation ();
		}
	}
}

namespace UnityEngine.UI {
}
