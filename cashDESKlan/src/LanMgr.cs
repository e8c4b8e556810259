/*
 * Keeps one shared language object and serves localized text through static methods.
 * CreateInstance chooses the ILanguage class for a LanMgr.Type and replaces any earlier instance;
 * Text, TextArray, ErrorText, ErrorMessage and GetABC each build a German instance first when none
 * exists, then forward to that object, so CreateInstance is optional but fixes the language.
 */
using System;

namespace cashDESKlan {
public class LanMgr
{
	public enum Type
	{
		German, English, Russian
	}

	public enum Section
	{
		Title, HeaderT, HeaderD, Mask, Button, Label,
		NewObj, Function, Menu, Info, CDMsg, Question,
		ToolBar, Tab, Revistion, Link, WaitScreen, DBTxt, Setup,
		LicFunction, FGroup, FProduct, FDescription, FUnit
	}

	/// <summary>
	/// Null until CreateInstance or a static text method runs, and null again after FreeInstance.
	/// </summary>
	public static LanMgr Instance { get; private set; }

	public Type Current { get; private set; }
	public string Sign {
		get { return GetSign(Current); }
	}
	public string Name {
		get { return GetName(Current); }
	}

	private ILanguage Language { get; set; }

	/// <summary>
	/// Private, so instances come only from CreateInstance; English gets _EN, Russian gets _RU, and
	/// German or any other value falls to _DE.
	/// </summary>
	private LanMgr(Type type) {
		Current = type;
		switch (Current) {
			case Type.English: this.Language = new _EN();	break;
			case Type.Russian: this.Language = new _RU();	break;
			default:	this.Language = new _DE();	break;
		}
	}

	public static void CreateInstance(Type langType)
	{
		if (Instance != null) {
			FreeInstance();
		}
		Instance = new LanMgr(langType);
	}

	public static void FreeInstance()
	{
		Instance = null;
	}

	/// <summary>
	/// Returns an empty string only for a value outside the three enum members, for example a cast
	/// int such as (Type)7.
	/// </summary>
	public static string GetSign(Type langType) {
		switch (langType) {
			case Type.English:
				return "EN";
			case Type.German:
				return "DE";
			case Type.Russian:
				return "RU";
			default:
				return "";
		}
	}

	public static string GetName(Type langType) {
		switch (langType) {
			case Type.English:
				return "English";
			case Type.German:
				return "Deutsch";
			case Type.Russian:
				return "Русский";
			default:
				return "";
		}
	}

	public static string Text(Section section, int key)
	{
		if (Instance == null) {
			CreateInstance(Type.German);
		}
		return Instance.Language.GetText(section, key);
	}

	public static string[] TextArray(Section section, int key)
	{
		if (Instance == null) {
			CreateInstance(Type.German);
		}
		return Instance.Language.GetTextArray(section, key);
	}

	public static string ErrorText(int id)
	{
		if (Instance == null) {
			CreateInstance(Type.German);
		}
		return Instance.Language.ErrorText(id);
	}

	/// <summary>
	/// The result of ErrorText is used as the format string: with a text holding {0} and obj 5, the
	/// 5 replaces {0}; a text without placeholders comes back unchanged.
	/// </summary>
	public static string ErrorMessage(int id, Object obj)
	{
		if (Instance == null) {
			CreateInstance(Type.German);
		}
		return String.Format(ErrorText(id), obj);
	}

	public static string ErrorMessage(int id, params Object[] arg)
	{
		if (Instance == null) {
			CreateInstance(Type.German);
		}
		return String.Format(ErrorText(id), arg);
	}

	public static char[] GetABC()
	{
		if (Instance == null) {
			CreateInstance(Type.German);
		}
		return Instance.Language.GetABC();
	}
}
}
