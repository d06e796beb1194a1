/*
 * Shows the current third-grade sight word on a UI Text on the same GameObject. Each frame, when
 * the shared grade selector globalCS.gSWGrade is 4, the shared counter
 * globalCS.gThirdGradeProgress picks one of 40 words. That word is written to the Text every
 * frame, whatever the grade.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_UpdateThirdGardeSW : MonoBehaviour {
	
	/// <summary>
	/// Set in Start, which Unity runs before the first Update, so Update can use it directly.
	/// </summary>
	Text SightWordtext;
	/// <summary>
	/// Retains the last word chosen. An unmatched progress value or another grade keeps it
	/// unchanged, and it is null until a case has matched.
	/// </summary>
	string newsightword;

// Use this for initialization
void Start () {
		// The Text must be on this same GameObject.
		SightWordtext = GetComponent<Text>();
}
	
	// Update is called once per frame
	void Update () {
		
		if(globalCS.gSWGrade == 4){//thirdgrade
			// Progress counts from 1 to 40 in list order. For example, 26 selects myself, and 0 or
			// 41 match nothing.
			switch(globalCS.gThirdGradeProgress){
			case 1:
				newsightword="about";
				break;
			case 2:
				newsightword="better";
				break;
			case 3:
				newsightword="bring";
				break;
			case 4:
				newsightword="carry";
				break;
			case 5:
				newsightword="clean";
				break;
			case 6:
				newsightword="cut";
				break;
			case 7:
				newsightword="done";
				break;
			case 8:
				newsightword="draw";
				break;
			case 9:
				newsightword="drink";
				break;
			case 10:
				newsightword="eight";
				break;
			case 11:
				newsightword="fall";
				break;
			case 12:
				newsightword="far";
				break;
			case 13:
				newsightword="full";
				break;
			case 14:
				newsightword="got";
				break;
			case 15:
				newsightword="grow";
				break;
			case 16:
				newsightword="hold";
				break;
			case 17:
				newsightword="hot";
				break;
			case 18:
				newsightword="hurt";
				break;
			case 19:
				newsightword="if";
				break;
			case 20:
				newsightword="keep";
				break;
			case 21:
				newsightword="kind";
				break;
			case 22:
				newsightword="laugh";
				break;
			case 23:
				newsightword="light";
				break;
			case 24:
				newsightword="long";
				break;
			case 25:
				newsightword="much";
				break;
			case 26:
				newsightword="myself";
				break;
			case 27:
				newsightword="never";
				break;
			case 28:
				newsightword="only";
				break;
			case 29:
				newsightword="own";
				break;
			case 30:
				newsightword="pick";
				break;
			case 31:
				newsightword="seven";
				break;
			case 32:
				newsightword="shall";
				break;
			case 33:
				newsightword="show";
				break;
			case 34:
				newsightword="six";
				break;
			case 35:
				newsightword="small";
				break;
			case 36:
				newsightword="start";
				break;
			case 37:
				newsightword="ten";
				break;
			case 38:
				newsightword="today";
				break;
			case 39:
				newsightword="try";
				break;
			case 40:
				newsightword="warm";
				break;
			}
		}
		// Runs every frame outside the grade check, so the Text keeps the last chosen word when
		// another grade is active.
		SightWordtext.text=newsightword;
	}
}
