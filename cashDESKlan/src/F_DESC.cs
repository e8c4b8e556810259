/*
 * Twelve int codes, 1 to 12, read as F_DESC.NAME; each value appears once, so code that compares
 * by number never confuses two names.
 */
namespace cashDESKlan {
public abstract class F_DESC
{
	public const int MAX_30_FOIL = 1;
	public const int TO_15_YEAR = 2;
	public const int OF_RECIPE = 3;
	public const int SHMALL = 4;
	public const int MIDDLE = 5;
	public const int BIG = 6;
	public const int ON_REQUEST = 7;
	public const int WITH_TEMP_REGLER = 8;
	public const int WITH_IONENBOOSTER = 9;
	public const int WITH_ACCESSORIES = 10;
	public const int WITH_KNIFE = 11;
	public const int CHOICE = 12;
}
}
