// Stands in for the Unity engine, which these machines lack: values, time, levels, settings and physics.
using System;
using System.Collections.Generic;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;

	public Vector3(float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 up { get { return new Vector3(0, 1, 0); } }
	public float sqrMagnitude { get { return x * x + y * y + z * z; } }

	public static Vector3 operator -(Vector3 v) {
		return new Vector3(-v.x, -v.y, -v.z);
	}
}

public struct RaycastHit {
	public Collider collider;
}

public static class Physics {
	/// <summary>
	/// Finds the nearest enabled collider on an active object that the ray meets; one that holds the
	/// origin is not hit.
	/// </summary>
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) {
		hit = new RaycastHit();
		float nearest = float.PositiveInfinity;
		foreach (GameObject o in Engine.objects) {
			Collider c = Engine.Contact(o);
			if (c == null) continue;
			float distance = Enter(origin, direction, o.transform.position);
			if (distance < nearest) {
				nearest = distance;
				hit.collider = c;
			}
		}
		return hit.collider != null;
	}

	// How far along the ray it enters the unit box around centre; infinity when it misses or starts inside.
	static float Enter(Vector3 origin, Vector3 direction, Vector3 centre) {
		float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z }, c = { centre.x, centre.y, centre.z };
		float near = 0, far = float.PositiveInfinity;
		bool inside = true;
		for (int i = 0; i < 3; i++) {
			float low = c[i] - 0.5f - o[i], high = c[i] + 0.5f - o[i];
			inside &= low <= 0 && high >= 0;
			if (d[i] == 0) {
				if (low > 0 || high < 0) return float.PositiveInfinity;
				continue;
			}
			near = Math.Max(near, Math.Min(low / d[i], high / d[i]));
			far = Math.Min(far, Math.Max(low / d[i], high / d[i]));
		}
		return inside || near > far ? float.PositiveInfinity : near;
	}
}

public class AudioClip {
	public string name;
}

public static class AudioListener {
	public static float volume = 1;
}

public static class Random {
	static System.Random numbers = new System.Random();

	public static int Range(int min, int max) {
		return numbers.Next(min, max);
	}
}

public static class Time {
	public static float timeScale = 1;
	/// <summary>
	/// Scaled seconds since the start.
	/// </summary>
	public static float time;
}

public class AsyncOperation {
	public bool isDone { get; internal set; }
	internal string level;
}

public static class Application {
	public static int targetFrameRate;
	public static string loadedLevelName;

	/// <summary>
	/// Replaces the scene at the end of this frame.
	/// </summary>
	public static void LoadLevel(string name) {
		Engine.next = name;
	}

	public static AsyncOperation LoadLevelAsync(string name) {
		Engine.loading = new AsyncOperation { level = name };
		return Engine.loading;
	}

	public static void OpenURL(string url) {
		Console.WriteLine("url opened: " + url);
	}
}

public static class Debug {
	public static void Log(object message) {
		Console.WriteLine(message);
	}
}

public class WaitForSeconds {
	internal float seconds;

	public WaitForSeconds(float seconds) {
		this.seconds = seconds;
	}
}

public static class Cursor {
	public static bool visible = true;
}

/// <summary>
/// Kept in memory for the run.
/// </summary>
public static class PlayerPrefs {
	static Dictionary<string, int> ints = new Dictionary<string, int>();

	public static int GetInt(string key) {
		return ints.GetValueOrDefault(key);
	}

	public static void SetInt(string key, int value) {
		ints[key] = value;
	}

	public static void DeleteAll() {
		ints.Clear();
	}
}

public class GUIStyle {
}

}
