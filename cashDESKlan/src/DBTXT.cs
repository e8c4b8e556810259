/*
 * Sixteen int codes numbered 1 to 16, each value used once; the class has no instance members, so
 * the codes are reached through DBTXT and fit the int key of LanMgr.Text.
 */
namespace cashDESKlan {
public abstract class DBTXT
{
	public const int ADMIN = 1;
	public const int ALL_RIGHTS = 2;
	public const int MANAGER = 3;
	public const int ALL_MRIGHTS = 4;
	public const int CASHIER = 5;
	public const int ALL_CRIGHTS = 6;
	public const int FILIALE = 7;
	public const int CASHSTATION = 8;
	public const int UST = 9;
	public const int PAWN = 10;
	public const int PAWN_08 = 11;
	public const int PAWN_15 = 12;
	public const int PAWN_25 = 13;
	public const int PAWN_K_075 = 14;
	public const int PAWN_K_150 = 15;
	public const int BON_FOOTER = 16;
}
}
