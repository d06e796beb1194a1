/*
 * Shows the current primer sight word on a UI Text on the same GameObject. Each frame, when the
 * shared grade selector globalCS.gSWGrade is 1, the shared counter globalCS.gPrimerProgress picks
 * one of 53 words. The field holding that word is then copied to the Text every frame, so the
 * display only changes when a matching case assigns a new word.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_UpdatePrimerSW : MonoBehaviour {
	
	/// <summary>
	/// Cached in Start, which Unity runs before the first Update, so the component lookup happens
	/// once rather than every frame.
	/// </summary>
	Text SightWordtext;
	/// <summary>
	/// Persists between frames. When the grade is not 1, or the progress has no case, it still
	/// holds the last word picked, or null if nothing has matched yet.
	/// </summary>
	string newsightword;

// Use this for initialization
void Start () {
		// The Text must sit on this same GameObject for the per-frame assignment to have a target.
		SightWordtext = GetComponent<Text>();
}
	
	// Update is called once per frame
	void Update () {
		
		if(globalCS.gSWGrade == 1){
			// Progress counts from 1 to 53 in list order. For example, a progress of 14 gives for,
			// which also appears in the pre-primer list. Values such as 0 or 54 fall through every
			// case and change nothing.
			switch(globalCS.gPrimerProgress){
			case 1:
				newsightword="all";
				break;
			case 2:
				newsightword="am";
				break;
			case 3:
				newsightword="are";
				break;
			case 4:
				newsightword="at";
				break;
			case 5:
				newsightword="ate";
				break;
			case 6:
				newsightword="be";
				break;
			case 7:
				newsightword="black";
				break;
			case 8:
				newsightword="brown";
				break;
			case 9:
				newsightword="but";
				break;
			case 10:
				newsightword="came";
				break;
			case 11:
				newsightword="did";
				break;
			case 12:
				newsightword="do";
				break;
			case 13:
				newsightword="eat";
				break;
			case 14:
				newsightword="for";
				break;
			case 15:
				newsightword="four";
				break;
			case 16:
				newsightword="get";
				break;
			case 17:
				newsightword="good";
				break;
			case 18:
				newsightword="have";
				break;
			case 19:
				newsightword="he";
				break;
			case 20:
				newsightword="into";
				break;
			case 21:
				newsightword="like";
				break;
			case 22:
				newsightword="must";
				break;
			case 23:
				newsightword="new";
				break;
			case 24:
				newsightword="no";
				break;
			case 25:
				newsightword="now";
				break;
			case 26:
				newsightword="on";
				break;
			case 27:
				newsightword="our";
				break;
			case 28:
				newsightword="out";
				break;
			case 29:
				newsightword="please";
				break;
			case 30:
				newsightword="pretty";
				break;
			case 31:
				newsightword="ran";
				break;
			case 32:
				newsightword="ride";
				break;
			case 33:
				newsightword="saw";
				break;
			case 34:
				newsightword="say";
				break;
			case 35:
				newsightword="she";
				break;
			case 36:
				newsightword="so";
				break;
			case 37:
				newsightword="soon";
				break;
			case 38:
				newsightword="that";
				break;
			case 39:
				newsightword="there";
				break;
			case 40:
				newsightword="they";
				break;
			case 41:
				newsightword="this";
				break;
			case 42:
				newsightword="too";
				break;
			case 43:
				newsightword="under";
				break;
			case 44:
				newsightword="want";
				break;
			case 45:
				newsightword="was";
				break;
			case 46:
				newsightword="well";
				break;
			case 47:
				newsightword="went";
				break;
			case 48:
				newsightword="what";
				break;
			case 49:
				newsightword="white";
				break;
			case 50:
				newsightword="who";
				break;
			case 51:
				newsightword="will";
				break;
			case 52:
				newsightword="with";
				break;
			case 53:
				newsightword="yes";
				break;
			}
		}
		// Executes outside the grade check, so the Text is rewritten each frame with the stored
		// word even when another grade is active.
		SightWordtext.text=newsightword;
	}
}
