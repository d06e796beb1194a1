using UnityEngine;

public class ChestBehaviourCS : MonoBehaviour {
	private Animator anim;
	private int pCondition = 0;  // used to ensure that execution runs only once
	
	public GameObject Coins;
	public Transform CoinSp;
	
	private AudioSource audio1;
	
	//***************************************************************
	//                  Awake
	//***************************************************************
	void Awake ()
	{
		anim = GetComponent<Animator>();
	}
	//***************************************************************
	//                  Start
	//***************************************************************
	// Use this for initialization
	void Start () 
	{
        AudioSource[] audioSources = GetComponents<AudioSource>();
        // At least one AudioSource must be on this object; with none, indexing the empty array
        // throws.
        audio1 = audioSources[0];
	    
		pCondition = 0;
	}
	//**************************************************************************
	//                                  Update
	//**************************************************************************
	// Update is called once per frame
	void Update () 
	{
		//**** Open Chest - Global 1 
		if (CPGlobalCS.gchestStatus == 1 && pCondition == 0) 
		{
			// open chest
			anim.SetTrigger ("triggerOpening");
			// Chest sound
				audio1.Play();
			// update trigger
			CPGlobalCS.gchestStatus = 2;	
			// Status 2 is set first, so the shining block below also runs in this same frame;
			// pCondition 1 keeps opening from repeating.
			pCondition = 1;
		}	
		//**** Shine Chest - Global 2 
		if (CPGlobalCS.gchestStatus == 2  && pCondition == 1) 
		{
			// set animator trigger
			anim.SetTrigger ("triggerShining");
			// shoot coins after a random time delay
			float randNumber = Random.Range (0.1f,0.6f);  
	   	    // This block runs every frame while status stays 2, each time scheduling another
	   	    // shootCoins, until stopCoins sets 300.
	   	    Invoke ("shootCoins",randNumber);
		}
	}
	//**************************************************************************
	//                               shootCoins 
	//**************************************************************************
	
	void shootCoins()
	{

				// Takes x and y from the spawn point but z from the chest, so coins appear at the
				// chest's depth.
				Instantiate(Coins,new Vector3(CoinSp.transform.position.x,CoinSp.transform.position.y,transform.position.z), transform.rotation);
				float randNumber1 = Random.Range (0.0001f,0.0002f);  // delay for this coin quanta
	   	   			Invoke("stopCoins",randNumber1);									
	}
	//**************************************************************************
	//                              stopCoins 
	//**************************************************************************
	void stopCoins()
	{
		// 300 matches neither 1 nor 2, so both Update blocks stop firing.
		CPGlobalCS.gchestStatus = 300; // stop coins
	}
	
	
	
	
	//***************************************************
}
