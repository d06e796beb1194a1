/*
 * Lets a clicked coin fly to the book and be counted. Releasing the mouse on the coin while
 * CS_FCGlobal.gCoinCondition is 0 arms it. While armed and within Range of bookPosition, Update
 * moves it toward the book at ChaseSpeed units per second.
 */
using UnityEngine;

public class CS_coinGotoCoinBar : MonoBehaviour {

	public Transform bookPosition;
	private float CurrentSpeed;
	/// <summary>
	/// 0 means not clicked, 1 means clicked and chasing, and 2 is set after counting.
	/// </summary>
	private int pCondition;
	public float ChaseSpeed = 5f;
	public float Range = 5f;

// Use this for initialization
	void Start () {
		pCondition = 0;
	}

// Update is called once per frame
	void Update () {
		if(CS_FCGlobal.gCoinCondition == 0 && pCondition == 1){
		// A clicked coin farther than Range from the book stays where it is.
		if(Vector3.Distance(this.transform.position,bookPosition.position) <= Range){
				CurrentSpeed = ChaseSpeed * Time.deltaTime;
				transform.position = Vector3.MoveTowards (transform.position, bookPosition.position, CurrentSpeed);
			}	
		}
	}

	void OnMouseUp(){
		if(CS_FCGlobal.gCoinCondition == 0){
		pCondition = 1;}
	}
	 
	void OnCollisionEnter2D(Collision2D coll){
		if(coll.gameObject.tag == "book" && pCondition == 1){
			globalCS.gCoinTally++;
			// Saves the updated total under this key immediately after each coin is counted.
			PlayerPrefs.SetInt("TotalCoinCollected", globalCS.gCoinTally);
			Destroy(this.gameObject);
			pCondition = 2;
		}
	}
}
