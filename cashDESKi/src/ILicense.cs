using System;
namespace cashDESKi
{
	/// <summary>
	/// Anbieten von Lizenzinformationen zum Produkt
	/// </summary>
	public interface ILicense
	{
		/// <summary>
		/// Liefert die Lizenz im Klartext.
		/// </summary>
		string Licence { get; }

		/// <summary>
		/// Schlüssel der Lizenzierung.
		/// </summary>
		ILicenseConst.LID LicenceID	{ get; }

		/// <summary>
		/// Zählerfunktion des Lizenzobjects
		/// </summary>
		int Count			{ get; }

		/// <summary>
		/// Letzte Version des Programmes die benutzbar ist (High Byte).
		/// </summary>
		byte EndVerH		{ get; }

		/// <summary>
		/// Letzte Version des Programmes die benutzbar ist (Low Byte).
		/// </summary>
		byte EndVerL		{ get; }

		/// <summary>
		/// Lizensalgorithmus Kennung (1-10)
		/// </summary>
		byte AlgVersion		{ get; }

		/// <summary>
		/// Benutzbar bis
		/// </summary>
		DateTime EndDate	{ get; }

		/// <summary>
		/// Benutzbar bis (High Byte)
		/// </summary>
		byte EndDateH		{ get; }

		/// <summary>
		/// Benutzbar bis (Low Byte)
		/// </summary>
		byte EndDateL		{ get; }

		/// <summary>
		/// Spezialflags mit denen Funktionen ein- und ausgeschaltet werden können.
		/// </summary>
		ILicenseConst.SFLAG	SpecialFlag		{ get; }

		/// <summary>
		/// Lizenznummer --&gt; setzt sich aus ver und date zusammen
		/// </summary>
		int LicenceNo	{ get; }

		/// <summary>
		/// Zeigt am aktuellen Datum an ob die Lizenz noch gültig ist.
		/// </summary>
		bool IsValid	{ get; }

		/// <summary>
		/// Liefert einen String von ILicense Klasse.
		/// </summary>
		/// <returns></returns>
		string	ToString();

		string GetLogLicenseString();
	}
}
