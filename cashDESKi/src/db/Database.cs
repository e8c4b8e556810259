using System.Data.Odbc;
using system = System;

namespace cashDESKi.db
{
    /// <summary>
    /// Das Interface für eine Datenbank-Zugriffsschicht.
    /// </summary>
    public interface IDatabase
    {
        string DBName { get; }

        /// <summary>Dient zum Öffnen der Datenbank.</summary>
        void Connect();
        
        /// <summary>Schließt die Verbindung zur Datenbank.</summary>
        void Disconnect();
        
        /// <summary>Installiert die Datenbankstruktur und alle zugehörigen Daten.</summary>
        /// <returns>Installierte Datenbankversion.</returns>
        int Install();
        
        /// <summary>Löscht die Datenbankstruktur und alle zugehörigen Daten.</summary>
        void Remove();
        
        /// <summary>Sichert alle Daten in eine lokale Backup-Archiv.</summary>
        /// <param name="backupFile">Dateiname für die lokale Archiv-Datei</param>
        void Backup(string backupFile);
        
        /// <summary>Stellt alle Daten aus einer lokalen Backup-Archiv wieder her.</summary>
        /// <param name="backupFile">Dateiname für die lokale Archiv-Datei</param>
        void Restore(string backupFile);
        
        /// <summary>Prüft die Datenbank-Struktur, ob sie von cashDesk unterstützt wird.</summary>
        void CheckVersion(int currentVersion);
        
        /// <summary>Fragt den verwendeten Umrechnungskurs zu EURO von der aktuellen
        /// Datenbank ab.
        /// </summary>
        /// <returns>Der Umrechungskurs.</returns>
        int ReadValuta();
        
        /// <summary>
        /// Ändert die verwendete Umrechnungskurs zu EURO in der aktuellen Datenbank
        /// </summary>
        /// <param name="valuta">Der neue Wert</param>
        void WriteValuta(int valuta);
        
        /// <summary>
        /// Führt einen ungebundenen SQL-Befehl aus.
        /// </summary>
        /// <param name="executeText">Auszuführender SQL-Code</param>
        void ExecuteSQL(string executeText);
        
        /// <summary>
        /// Führt eine ungebundene SQL-Abfrage aus und liefert deren Ergebnis in einer
        /// Datenbank-Zugriffsschicht.
        /// </summary>
        /// <param name="queryText">Auszuführende SQL-Abfrage</param>
        /// <returns>Die Ergebnisse in einer Datenbank-Zugriffsschicht</returns>
        /// <remarks>Das Ergebnis-Objekt ist noch an die Verbindung gekoppelt. Die weitere
        /// Bearbeitung ist als "lesen und schließen" vorgesehen.
        /// </remarks>
        OdbcDataReader QuerySQL(string queryText);
        
        /// <summary>
        /// Führt einen ungebundenen SQL-Befehl aus und liefert anschließend das Ergebnis
        /// einer SQL-Abfrage aus.
        /// </summary>
        /// <param name="executeText">Auszuführender SQL-Code</param>
        /// <param name="queryText">Auszuführende SQL-Anfrage</param>
        /// <returns>Die Ergebnisse in einer Datenbank-Zugriffsschicht</returns>
        /// <remarks>Das Ergebnis-Objekt ist noch an die Verbindung gekoppelt. Die weitere
        /// Bearbeitung ist als "lesen und schließen" vorgesehen.
        /// </remarks>
        OdbcDataReader ExecuteSQLAndQuery(string executeText, string queryText);
        
        /// <summary>
        /// Prüft, ob eine SQL-Abfrage eine Ergbnismenge zurückliefert.
        /// </summary>
        /// <param name="queryText">Auszuführende SQL-Anfrage</param>
        /// <returns>Die Ergebnisse in einer Datenbank-Zugriffsschicht</returns>
        /// <remarks>Das Ergebnis-Objekt ist noch an die Verbindung gekoppelt. Die weitere
        /// Bearbeitung ist als "lesen und schließen" vorgesehen.
        /// </remarks>
        bool HasRows(string queryText);
    }

    public interface IDatabaseActivity
    {
        void CurrentActivity( string msg );
    }
}
