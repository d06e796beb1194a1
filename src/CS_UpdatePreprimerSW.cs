/*
 * Shows the current pre-primer sight word on a UI Text on the same GameObject. Each frame, when
 * the shared grade selector globalCS.gSWGrade is 0, the shared counter globalCS.gPrePrimerProgress
 * picks one of 40 words. The chosen word is then written to the Text every frame, whatever the
 * grade.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_UpdatePreprimerSW : MonoBehaviour {

	/// <summary>
	/// Filled in Start, which Unity runs before the first Update, so Update can use it without
	/// looking the component up again.
	/// </summary>
	Text SightWordtext;
	/// <summary>
	/// Keeps the last word picked across frames. A progress value with no matching case, or a
	/// different grade, leaves the previous word in place, and the field is null until some case
	/// has matched.
	/// </summary>
	string newsightword;

// Use this for initialization
void Start () {
		// Needs a Text component on this same GameObject; otherwise the assignment in Update has
		// nothing to write to.
		SightWordtext = GetComponent<Text>();

}

	// Update is called once per frame
	void Update () {
	
		if (globalCS.gSWGrade == 0) {//preprimer
			// Progress runs from 1 to 40 in list order. For example, a progress of 5 selects blue,
			// while 0 or 41 match no case.
			switch(globalCS.gPrePrimerProgress){
				case 1:
					newsightword="a";
					break;
				case 2:
					newsightword="and";
					break;
				case 3:
					newsightword="away";
					break;
				case 4:
					newsightword="big";
					break;
				case 5:
					newsightword="blue";
					break;
				case 6:
					newsightword="can";
					break;
				case 7:
					newsightword="come";
					break;
				case 8:
					newsightword="down";
					break;
				case 9:
					newsightword="find";
					break;
				case 10:
					newsightword="for";
					break;
				case 11:
					newsightword="funny";
					break;
				case 12:
					newsightword="go";
					break;
				case 13:
					newsightword="help";
					break;
				case 14:
					newsightword="here";
					break;
				case 15:
					newsightword="I";
					break;
				case 16:
					newsightword="in";
					break;
				case 17:
					newsightword="is";
					break;
				case 18:
					newsightword="it";
					break;
				case 19:
					newsightword="jump";
					break;
				case 20:
					newsightword="little";
					break;
				case 21:
					newsightword="look";
					break;
				case 22:
					newsightword="make";
					break;
				case 23:
					newsightword="me";
					break;
				case 24:
					newsightword="my";
					break;
				case 25:
					newsightword="not";
					break;
				case 26:
					newsightword="one";
					break;
				case 27:
					newsightword="play";
					break;
				case 28:
					newsightword="red";
					break;
				case 29:
					newsightword="run";
					break;
				case 30:
					newsightword="said";
					break;
				case 31:
					newsightword="see";
					break;
				case 32:
					newsightword="the";
					break;
				case 33:
					newsightword="three";
					break;
				case 34:
					newsightword="to";
					break;
				case 35:
					newsightword="two";
					break;
				case 36:
					newsightword="up";
					break;
				case 37:
					newsightword="we";
					break;
				case 38:
					newsightword="where";
					break;
				case 39:
					newsightword="yellow";
					break;
				case 40:
					newsightword="you";
					break;
			}
		}
		// Runs even when the grade is not 0, so the Text keeps showing whichever word was chosen
		// last.
		SightWordtext.text=newsightword;
}
}
