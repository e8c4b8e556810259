/*
 * Seven distinct int codes numbered 1 to 7, read as LIC_FUNCTION.NAME.
 */
namespace cashDESKlan {
public abstract class LIC_FUNCTION
{
	public const int ESSENTIAL = 1;
	public const int PROFESSIONAL = 2;
	public const int FEATURES = 3;
	public const int ADMIN_CLIENT = 4;
	public const int FRISEURMODUL = 5;
	public const int GASTROMODUL = 6;
	public const int WASHMODUL = 7;
}
}
