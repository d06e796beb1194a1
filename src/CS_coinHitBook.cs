/*
 * Spawns the effect prefab at effectsp and plays this object's first AudioSource whenever an
 * object tagged coin collides with it.
 */
using UnityEngine;

public class CS_coinHitBook : MonoBehaviour {

	private AudioSource audio1;
	public Transform effectsp;
	public GameObject effect;

// Use this for initialization
void Start () {
		AudioSource[] audioSources = GetComponents<AudioSource>();
		// At least one AudioSource must be on this GameObject, or indexing the empty array throws.
		audio1 = audioSources[0];
	}


	void OnCollisionEnter2D(Collision2D coll){

		if(coll.gameObject.tag == "coin"){
			Instantiate(effect, effectsp.position, transform.rotation);
				audio1.Play();
		}
	}


}
