// Stands in for the Unity engine, which these machines lack: objects and the components on them.
using System;
using System.Collections.Generic;

namespace UnityEngine {

public class GameObject {
	public string name;
	public string tag = "Untagged";
	public Transform transform;
	internal List<Component> components = new List<Component>();

	public bool activeSelf { get; private set; } = true;

	/// <summary>
	/// Creates the object in the current scene, with its Transform.
	/// </summary>
	public GameObject(string name) {
		this.name = name;
		transform = AddComponent<Transform>();
		Engine.objects.Add(this);
	}

	public static GameObject Find(string name) {
		return Engine.objects.Find(o => o.activeSelf && o.name == name);
	}

	public void SetActive(bool value) {
		activeSelf = value;
	}

	public T AddComponent<T>() where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component {
		return (T)components.Find(c => c is T);
	}
}

public class Component {
	public GameObject gameObject { get; internal set; }
	public Transform transform { get { return gameObject.transform; } }
	public string tag { get { return gameObject.tag; } }

	public T GetComponent<T>() where T : Component {
		return gameObject.GetComponent<T>();
	}
}

public class MonoBehaviour : Component {
	internal bool started;

	/// <summary>
	/// Calls the named method after time scaled seconds, then every repeatRate scaled seconds.
	/// </summary>
	public void InvokeRepeating(string methodName, float time, float repeatRate) {
		Engine.InvokeRepeating(this, methodName, time, repeatRate);
	}
}

public class Transform : Component {
	public Vector3 position;
	public Vector3 eulerAngles;

	public void Rotate(float xAngle, float yAngle, float zAngle) {
		eulerAngles = new Vector3((eulerAngles.x + xAngle) % 360, (eulerAngles.y + yAngle) % 360, (eulerAngles.z + zAngle) % 360);
	}
}

/// <summary>
/// A unit box around its transform's position.
/// </summary>
public class Collider : Component {
	public bool enabled = true;
}

public class Renderer : Component {
	public bool enabled = true;
}

public class Rigidbody : Component {
	public Vector3 velocity;
	public RigidbodyConstraints constraints;
	public float angularDrag;
}

[Flags]
public enum RigidbodyConstraints {
	None = 0,
	FreezePositionX = 2,
	FreezePositionY = 4,
	FreezePositionZ = 8,
	FreezeRotation = 112,
}

public class AudioSource : Component {
	public void Play() {
		Console.WriteLine("sound: " + gameObject.name);
	}

	public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
		Console.WriteLine("sound: " + clip.name);
	}
}

public class ParticleEmitter : Component {
}

}

namespace UnityEngine.UI {

public class Text : Component {
	public string text;
}

}
