// Stands in for the Unity engine, which these machines lack: its loop, which the host drives frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

public static class Engine {
	/// <summary>
	/// The host's code that builds each level, by name.
	/// </summary>
	public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
	internal static List<GameObject> objects = new List<GameObject>();
	internal static string next;
	internal static AsyncOperation loading;
	static List<Routine> routines = new List<Routine>();
	static List<Repeat> repeats = new List<Repeat>();
	static int frameCount;

	class Routine {
		public IEnumerator steps;
		public object wait;
		public float until;
		public int frame;
	}

	class Repeat {
		public MonoBehaviour owner;
		public MethodInfo method;
		public float next, rate;
	}

	/// <summary>
	/// Runs one frame that lasts the given real seconds.
	/// </summary>
	public static void Frame(float seconds) {
		frameCount++;
		Time.time += seconds * Time.timeScale;
		List<MonoBehaviour> fresh = Scripts().FindAll(b => !b.started);
		foreach (MonoBehaviour b in fresh) Send(b, "Awake");
		foreach (MonoBehaviour b in fresh) {
			b.started = true;
			Send(b, "Start");
		}
		foreach (MonoBehaviour b in Scripts()) Send(b, "Update");
		foreach (Repeat r in repeats.ToArray()) {
			for (; Time.time >= r.next; r.next += r.rate) r.method.Invoke(r.owner, null);
		}
		foreach (Routine c in routines.ToArray()) {
			if (Ready(c)) Step(c);
		}
		foreach (MonoBehaviour b in Scripts()) Send(b, "OnGUI");
		if (next != null) Load(next);
		// A level loaded in the background is ready now and replaces the scene at the end of the next frame.
		if (loading != null) {
			loading.isDone = true;
			next = loading.level;
			loading = null;
		}
	}

	/// <summary>
	/// A physics contact: the scripts on target meet other.
	/// </summary>
	public static void Trigger(GameObject target, Collider other) {
		if (Contact(target) == null) return;
		foreach (Component c in target.components.ToArray()) {
			if (c is MonoBehaviour) Send((MonoBehaviour)c, "OnTriggerEnter", other);
		}
	}

	/// <summary>
	/// The enabled collider of an active object, else null: what contacts and rays can meet.
	/// </summary>
	internal static Collider Contact(GameObject o) {
		Collider c = o.GetComponent<Collider>();
		return o.activeSelf && c != null && c.enabled ? c : null;
	}

	internal static void InvokeRepeating(MonoBehaviour owner, string methodName, float time, float repeatRate) {
		repeats.Add(new Repeat { owner = owner, method = Message(owner, methodName), next = Time.time + time, rate = repeatRate });
	}

	static void Load(string level) {
		next = null;
		loading = null;
		objects.Clear();
		routines.Clear();
		repeats.Clear();
		Application.loadedLevelName = level;
		Console.WriteLine("level loaded: " + level);
		Scenes[level]();
	}

	static List<MonoBehaviour> Scripts() {
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		foreach (GameObject o in objects.ToArray()) {
			if (o.activeSelf) scripts.AddRange(o.components.FindAll(c => c is MonoBehaviour).ConvertAll(c => (MonoBehaviour)c));
		}
		return scripts;
	}

	static MethodInfo Message(MonoBehaviour b, string name) {
		return b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
	}

	static void Send(MonoBehaviour b, string name, params object[] args) {
		MethodInfo method = Message(b, name);
		IEnumerator steps = method == null ? null : method.Invoke(b, args) as IEnumerator;
		if (steps == null) return;
		Routine c = new Routine { steps = steps };
		routines.Add(c);
		Step(c);
	}

	static bool Ready(Routine c) {
		if (c.wait is WaitForSeconds) return Time.time >= c.until;
		if (c.wait is AsyncOperation) return ((AsyncOperation)c.wait).isDone;
		return frameCount > c.frame;
	}

	static void Step(Routine c) {
		if (!c.steps.MoveNext()) {
			routines.Remove(c);
			return;
		}
		c.wait = c.steps.Current;
		c.frame = frameCount;
		if (c.wait is WaitForSeconds) c.until = Time.time + ((WaitForSeconds)c.wait).seconds;
	}
}

}
