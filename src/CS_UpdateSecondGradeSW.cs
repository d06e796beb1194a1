/*
 * Shows the current second-grade sight word on a UI Text on the same GameObject. Each frame, when
 * the shared grade selector globalCS.gSWGrade is 3, the shared counter
 * globalCS.gSecondGradeProgress picks one of 46 words. The stored word is then copied to the Text
 * every frame, regardless of grade.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_UpdateSecondGradeSW : MonoBehaviour {
	
	/// <summary>
	/// Looked up once in Start, which Unity calls before the first Update, and reused every frame
	/// afterwards.
	/// </summary>
	Text SightWordtext;
	/// <summary>
	/// Carries the most recently picked word between frames. It stays unchanged for an unmatched
	/// progress value or another grade, and is null before any case has matched.
	/// </summary>
	string newsightword;

// Use this for initialization
void Start () {
		// Requires a Text component on this GameObject itself.
		SightWordtext = GetComponent<Text>();
}
	
	// Update is called once per frame
	void Update () {
		
		if(globalCS.gSWGrade == 3){
			// Progress runs from 1 to 46 in list order. For example, 12 gives don't, with the
			// apostrophe stored as part of the string. Values outside 1 to 46 leave the previous
			// word.
			switch(globalCS.gSecondGradeProgress){
			case 1:
				newsightword="always";
				break;
			case 2:
				newsightword="around";
				break;
			case 3:
				newsightword="because";
				break;
			case 4:
				newsightword="been";
				break;
			case 5:
				newsightword="before";
				break;
			case 6:
				newsightword="best";
				break;
			case 7:
				newsightword="both";
				break;
			case 8:
				newsightword="buy";
				break;
			case 9:
				newsightword="call";
				break;
			case 10:
				newsightword="cold";
				break;
			case 11:
				newsightword="does";
				break;
			case 12:
				newsightword="don't";
				break;
			case 13:
				newsightword="fast";
				break;
			case 14:
				newsightword="first";
				break;
			case 15:
				newsightword="five";
				break;
			case 16:
				newsightword="found";
				break;
			case 17:
				newsightword="gave";
				break;
			case 18:
				newsightword="goes";
				break;
			case 19:
				newsightword="green";
				break;
			case 20:
				newsightword="it's";
				break;
			case 21:
				newsightword="made";
				break;
			case 22:
				newsightword="many";
				break;
			case 23:
				newsightword="off";
				break;
			case 24:
				newsightword="or";
				break;
			case 25:
				newsightword="pull";
				break;
			case 26:
				newsightword="read";
				break;
			case 27:
				newsightword="right";
				break;
			case 28:
				newsightword="sing";
				break;
			case 29:
				newsightword="sit";
				break;
			case 30:
				newsightword="sleep";
				break;
			case 31:
				newsightword="tell";
				break;
			case 32:
				newsightword="their";
				break;
			case 33:
				newsightword="these";
				break;
			case 34:
				newsightword="those";
				break;
			case 35:
				newsightword="upon";
				break;
			case 36:
				newsightword="us";
				break;
			case 37:
				newsightword="use";
				break;
			case 38:
				newsightword="very";
				break;
			case 39:
				newsightword="wash";
				break;
			case 40:
				newsightword="which";
				break;
			case 41:
				newsightword="why";
				break;
			case 42:
				newsightword="wish";
				break;
			case 43:
				newsightword="work";
				break;
			case 44:
				newsightword="would";
				break;
			case 45:
				newsightword="write";
				break;
			case 46:
				newsightword="your";
				break;
			}
		}
		// Outside the grade check, so the Text always shows the last word chosen, even while
		// another grade is selected.
		SightWordtext.text=newsightword;
	}
}
