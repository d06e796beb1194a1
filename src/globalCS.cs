using UnityEngine;

public class globalCS {

	public static int gSWGrade;
	public static int gPrePrimerProgress;
	public static int gPrimerProgress;
	public static int gSecondGradeProgress;
	public static int gThirdGradeProgress;
	// Starts from the saved total, so the tally survives a restart.
	public static int gCoinTally = PlayerPrefs.GetInt("TotalCoinCollected");
}
