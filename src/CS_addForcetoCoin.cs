/*
 * Gives the coin a single random push when it starts, so that each coin launches in a slightly
 * different direction.
 */
using UnityEngine;

public class CS_addForcetoCoin : MonoBehaviour {

	float jumpforce;
	float objectangle;

	// Use this for initialization
	void Start () {
		if (CPGlobalCS.gchestStatus == 2) {
			jumpforce = Random.Range (400f, 850f);
		} else {
			jumpforce = Random.Range (200f, 350f);
		}
		
		jumpforce = Random.Range (200f, 350f);
		
		
		// The sideways part is between -40 and 40, small beside the vertical part, so coins go
		// mostly up with a slight tilt.
		objectangle = Random.Range (-40f, 40f);
		
		GetComponent<Rigidbody2D>().AddForce(new Vector2(objectangle,jumpforce));
	
	}
	
}
