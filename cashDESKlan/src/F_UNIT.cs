/*
 * Eight int codes, 1 to 8, named in pairs of a unit and its matching SIGN code.
 */
namespace cashDESKlan {
public abstract class F_UNIT
{
	public const int CUT = 1;
	public const int CUT_SIGN = 2;
	public const int FOIL = 3;
	public const int FOIL_SIGN = 4;
	public const int CREATIVE = 5;
	public const int CREATIVE_SIGN = 6;
	public const int HANDLING = 7;
	public const int HANDLING_SIGN = 8;
}
}
