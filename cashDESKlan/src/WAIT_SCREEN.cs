/*
 * Four distinct int codes, 1 to 4, read as WAIT_SCREEN.NAME.
 */
namespace cashDESKlan {
public abstract class WAIT_SCREEN
{
	public const int LOAD_DATA = 1;
	public const int PLEASE_WAIT = 2;
	public const int SAVE_DATA = 3;
	public const int SEND_DATA = 4;
}
}
