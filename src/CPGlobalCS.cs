/// <summary>
/// Chest state shared as a static; tests set 1 and expect 2, then 300.
/// </summary>
public class CPGlobalCS {

	public static int gchestStatus;
}
