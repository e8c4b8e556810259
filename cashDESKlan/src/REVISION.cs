/*
 * Three distinct int codes, 1 to 3, for create, change and delete.
 */
namespace cashDESKlan {
public abstract class REVISION
{
	public const int CREATE = 1;
	public const int CHANGE = 2;
	public const int DELETE = 3;
}
}
