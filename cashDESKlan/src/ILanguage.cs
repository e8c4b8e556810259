/*
 * Contract for fetching localized texts by section and integer key, plus error texts.
 */
namespace cashDESKlan
{
    public interface ILanguage
    {
        string[] GetTextArray(LanMgr.Section section, int key);
        string   GetText     (LanMgr.Section section, int key);
        string   ErrorText   (int id);
        char[]   GetABC      ();
    }
}
