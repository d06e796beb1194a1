// A plain stand-in for the Unity engine, not Unity itself: objects and their components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

public class Object {
	// Copies each component with its field values; the copy gets its own Transform and enters the scene.
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		GameObject source = (GameObject)original, copy = new GameObject(source.name, false) { tag = source.tag };
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		foreach (Component c in source.components.Skip(1)) {
			Component clone = (Component)c.MemberwiseClone();
			clone.gameObject = copy;
			copy.components.Add(clone);
		}
		Scene.Enter(copy);
		return copy;
	}

	public static void Destroy(Object obj) => Scene.Leave((GameObject)obj);
}

public class GameObject : Object {
	public string name, tag;
	internal readonly List<Component> components = new List<Component>();
	public Transform transform => (Transform)components[0];

	public GameObject(string name) : this(name, true) {}

	// A prefab (inScene false) stays out of the scene; Instantiate puts each copy in.
	public GameObject(string name, bool inScene) {
		this.name = name;
		AddComponent<Transform>();
		if (inScene) Scene.Enter(this);
	}

	public T AddComponent<T>() where T : Component, new() {
		T c = new T { gameObject = this };
		components.Add(c);
		if (Scene.objects.Contains(this)) Scene.Send(c, "Awake");
		return c;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public T[] GetComponents<T>() => gameObject.components.OfType<T>().ToArray();
}

public class Behaviour : Component {}

public class MonoBehaviour : Behaviour {
	public void Invoke(string methodName, float time) => Scene.invokes.Add((this, methodName, Scene.time + time));
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;
}
}
