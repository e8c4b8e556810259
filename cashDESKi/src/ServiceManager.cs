using min = System.Runtime.InteropServices;
using System.Data.Odbc;
using log4net;

namespace cashDESKi
{
	/// <summary>
	/// Beschreibt, inwieweit ein Dienst beim Booten des Rechners gestartet werden
	///	soll.
	/// WARNUNG: Veränderungen ebenfalls in der Dienstinstallation vorzunehmen.
	/// </summary>
	public enum ServiceBootFlag
	{
		Start,
		SystemStart,
		AutoStart,
		DemandStart,
		Disabled
	}

	/// <summary>
	/// Beschreibt die Fehlerstufe, die bei einem Fehlbetrieb an den
	/// Betriebssystemdienst zurückgegeben wird.
	/// WARNUNG: Veränderungen ebenfalls in der Dienstinstallation vorzunehmen.
	/// </summary>
	public enum ServiceError
	{
		Ignore,
		Normal,
		Severe,
		Critical
	}
}
