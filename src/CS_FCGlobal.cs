/// <summary>
/// Static coin condition; a coin tapped while it is 1 stays put.
/// </summary>
public class CS_FCGlobal {

	public static int gCoinCondition;
}
