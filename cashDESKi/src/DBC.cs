/*
 * Collects shared database constants: text field lengths, bit flags, and enums for data-source
 * filters, sort order and person types. IDBC holds the common values, and IPersonConst and
 * IProductLinkConst inherit them and add their own flags and limits. The classes are abstract and
 * contain only constants and nested enums, so they are used by name rather than instantiated.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace cashDESKi {
  /// <summary>
  /// Konstanten für Datenbankbearbeitung
  /// </summary>
  public abstract class IDBC {
    /// <summary>
    /// Each length is named by its size rather than by a field, so one constant serves every field
    /// listed in its trailing comment.
    /// </summary>
    public const int SIGN_LENGTH_1    = 1;         /* Vorzeichen, Anredetyp */
    public const int SIGN_LENGTH_4    = 4;         /* ISO-Code */
    public const int SIGN_LENGTH_10   = 10;        /* typenID, SerialNo */
    public const int SIGN_LENGTH_20   = 20;        /* MenuFunction, PLU, BarCode */
    public const int SIGN_LENGTH_30   = 30;        /* Anredepartner */
    public const int SIGN_LENGTH_40   = 40;        /* BN-Zusatz */
    public const int SIGN_LENGTH_50   = 50;        /* BN-Zusatz für Bundesstaat Städte, PreisKategorie, Produktname */
    public const int SIGN_LENGTH_64   = 64;        /* Passwort */
    public const int SIGN_LENGTH_100  = 100;       /* Serverbezeichnung, Userprofil-Gruppe, Geschäftsobjekt */
    public const int SIGN_LENGTH_200  = 200;       /* Beschreibung, WWW, Email */
      
    /* Flags */
    /// <summary>Schreibgeschützt (bearbeiten) </summary>
    public const int FLAG_READ_ONLY            = 0x001;  
    public const int FLAG_DEFAULT              = 0x002;  /* Vorgabe (z.B. erste Produktvariante) */

    #region Enums

    /// <summary>Definieren den Filter für DataSource</summary>
    public enum Filter {  
      /// <summary>Alle Orders für alle Orderart</summary>
      All       = 0,
      /// <summary>Geöffnete Orders (Tisch)</summary>     
      Opened,      
      /// <summary>heute</summary>                        
      Today,                    
      /// <summary>dieser Monat</summary>                 
      ThisMonth,
      /// <summary>dieses Jahr</summary>                  
      ThisYear,
      /// <summary>letzten 12 Monate</summary>
      Last12Month,
      /// <summary>Tag, Monat, Jahr eines Datums (Statistik)</summary>
      Day,
      Month,
      Year,
      /// <summary>die letzten Einträge (Sicherungsliste: die 10 neuesten)</summary>
      Last30
    };
  
    /// <summary>
    /// Unsorted is 0, so a default-initialized SortMode means no sorting.
    /// </summary>
    public enum SortMode {
      Unsorted = 0,
      Name,
      Description,
      Value,
      Date
    }

    #endregion
  }

 /// <summary>
 /// Konstanten für Personen
 /// </summary>
  public abstract class IPersonConst : IDBC {
    /// <summary>
    /// 0x002 is the next free bit after the inherited FLAG_READ_ONLY (0x001), so both can be
    /// combined: a value of 0x003 marks a read-only juristic person.
    /// </summary>
    public const int FLAG_JURISTIC_PERSON  = 0x002;   /* Juristische Person (= Anrede) */  

    /// <summary>
    /// These limits are separate literals even where they equal a SIGN_LENGTH value (MAX_TITLE 30
    /// and SIGN_LENGTH_30), so changing one does not change the other.
    /// </summary>
    public const int MAX_COMPANY      = 100;          /* Firma */
    public const int MAX_DESCRIPTION  = 200;          /* Beschreibung */
    public const int MAX_TITLE        = 30;           /* Anredepartner */
    public const int MAX_FNAME        = 100;          /* Vorname */
    public const int MAX_LNAME        = 100;          /* Nachname */
    public const int MAX_FON          = 30;           /* Telefon */
    public const int MAX_FAX          = 30;           /* Fax */
    public const int MAX_WEB          = 100;          /* WWW */
    public const int MAX_EMAIL        = 100;          /* Email */
    public const int MAX_COUNTRY      = 50;           /* Land */
    public const int MAX_POSTCODE     = 20;           /* Postleitzahl */
    public const int MAX_CITY         = 50;           /* Ort/Stadt */
    public const int MAX_STREET       = 100;          /* Strasse */
    public const int MAX_STREET2      = 100;          /* Postfach */
  
    #region Enums
      /// <summary>
      /// Ein Person aus Personendatenbank (= PersonenID, MitarbeiterID, KundenID, FirmaID).
      /// </summary>
      public enum Person {
        /// <summary>
        /// Values run from 0 to 4 in declaration order, so inserting a member in the middle
        /// renumbers every value after it.
        /// </summary>
        All = 0,        /* Alle Personentypen */
        Janitor,        /* Besitzer der Software */      
        Employee,       /* Mitarbeiter */
        Customer,       /* Kunde */          
        Company         /* Firma */
      };

    #endregion
  }

  /// <summary>
  /// Reuses bit 0x002, which IPersonConst also uses, so these flags only have meaning within a
  /// product-link flag field; combined with the inherited 0x001, the three bits add up to 0x007.
  /// </summary>
  public abstract class IProductLinkConst : IDBC {
    public const int FLAG_ADD_PRODUCT      = 0x002;
    public const int FLAG_CAN_ADD_PRODUCT  = 0x004;
  }
}
