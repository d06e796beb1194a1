// A plain stand-in for the Unity engine, not Unity itself: the scene, whose frames call the scripts.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public static class Scene {
	internal static readonly List<GameObject> objects = new List<GameObject>();
	internal static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
	internal static double time;
	static readonly HashSet<Component> started = new HashSet<Component>();
	static readonly HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();

	public static IReadOnlyList<GameObject> Objects => objects;

	// One frame of 1/60 s: Start where due, Update, the Invoke calls that are due, then contacts.
	public static void Frame() {
		time += Time.deltaTime;
		List<Component> components = objects.SelectMany(o => o.components).ToList();
		foreach (Component c in components.Where(started.Add).ToList()) Send(c, "Start");
		foreach (Component c in components) Send(c, "Update");
		foreach (var call in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList()) {
			invokes.Remove(call);
			Send(call.target, call.method);
		}
		List<GameObject> now = objects.ToList();
		for (int i = 0; i < now.Count; i++)
			for (int j = i + 1; j < now.Count; j++) {
				GameObject a = now[i], b = now[j];
				Vector3 p = a.transform.position, q = b.transform.position;
				bool touch = (a.GetComponent<Rigidbody2D>() != null || b.GetComponent<Rigidbody2D>() != null)
					&& Vector3.Distance(new Vector3(p.x, p.y, 0), new Vector3(q.x, q.y, 0)) <= 0.5f;
				if (!touch) touching.Remove((a, b));
				else if (touching.Add((a, b))) {
					SendAll(a, "OnCollisionEnter2D", new Collision2D(b));
					SendAll(b, "OnCollisionEnter2D", new Collision2D(a));
				}
			}
	}

	// A tap on an object, as a mouse button or a finger lifted over it.
	public static void Tap(GameObject o) => SendAll(o, "OnMouseUp");

	internal static void Enter(GameObject o) {
		objects.Add(o);
		SendAll(o, "Awake");
	}

	internal static void Leave(GameObject o) {
		objects.Remove(o);
		invokes.RemoveAll(i => i.target.gameObject == o);
	}

	static void SendAll(GameObject o, string method, params object[] args) {
		foreach (Component c in o.components.ToList()) Send(c, method, args);
	}

	// Lifecycle methods are found by name, private ones too.
	internal static void Send(Component c, string method, params object[] args) =>
		c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
}
}
