/*
 * Sixteen int codes numbered 1 to 16 without gaps, grouped in an abstract class that is never
 * instantiated and only read as F_GROUP.NAME, each value distinct so one number maps to one name.
 */
namespace cashDESKlan {
public abstract class F_GROUP
{
	public const int HAIRCUT_MEN = 1;
	public const int HAIRCUT_WOMEN = 2;
	public const int HAIRCUT_KIDS = 3;
	public const int HAIR_TATTOO = 4;
	public const int LOOKAFTER_PRODUCTS = 5;
	public const int U_COSMETIC_M = 6;
	public const int U_COSMETIC_W = 7;
	public const int COMMON_HAIRCUT = 8;
	public const int COSMETIC_STYLING = 9;
	public const int EQUIPMENT = 10;
	public const int COLORING = 11;
	public const int STYLEPRODUCTS = 12;
	public const int HAIRPIECE = 13;
	public const int HAIRBRUSH = 14;
	public const int HAARTROCKNER = 15;
	public const int HAIR_CLIPS = 16;
}
}
