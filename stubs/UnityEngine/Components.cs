// A plain stand-in for the Unity engine, not Unity itself: the components the scripts use, which
// record what a person would see or hear. No physics beyond contacts: a push is recorded, not flown.
using System.Collections.Generic;

namespace UnityEngine {

public class Rigidbody2D : Component {
	public Vector2 push;
	public void AddForce(Vector2 force) => push = new Vector2(push.x + force.x, push.y + force.y);
}

public class AudioSource : Behaviour {
	public int plays;
	public void Play() => plays++;
}

public class Animator : Behaviour {
	public List<string> triggers = new List<string>();
	public void SetTrigger(string name) => triggers.Add(name);
}

public class Collision2D {
	public GameObject gameObject { get; }
	internal Collision2D(GameObject other) => gameObject = other;
}
}

namespace UnityEngine.UI {

public class Text : Component {
	public string text;
}
}
