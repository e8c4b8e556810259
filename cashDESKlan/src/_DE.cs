/*
 * Supplies the German wording for the user interface as an implementation of Language, with one
 * method per kind of text (window titles, buttons, labels, menu entries, questions, error messages
 * and so on). Every method takes an integer id and returns a fixed string from a switch. None of
 * them throws for an unknown id. Most return a visible placeholder marker, LicFunction returns
 * null, and ErrorText builds a marker that contains the id it was given. Many strings are
 * composite-format templates whose {n} slots the caller must fill, for example with string.Format.
 * The only state is the set of readonly license feature arrays, so the methods can be called in
 * any order and any number of times.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace cashDESKlan
{
	/// <summary>
	/// German text table. Each protected override answers one text category of Language, and the
	/// ids form a separate number space per method, so the same id means different things in
	/// different methods. For example, 52 is a restart heading in HeaderTitle but a report
	/// description in HeaderDesc. Inside one switch, C# rejects a repeated case label at compile
	/// time, so a new entry must use an id that method does not use yet.
	/// </summary>
	class _DE : Language
	{

		/// <summary>
		/// Feature bullet list returned by LicFunction for id 1. Each entry already carries its
		/// leading "+ ", so a caller can show the lines as they are without adding a bullet.
		/// </summary>
		readonly string[] LIC_ESSENTIAL = new string[]
		{
			"+ allgemeine Funktionen",
			"+ Standardstatistiken"
		};

		/// <summary>
		/// Feature bullets for LicFunction id 2. The field is readonly, which fixes the array
		/// reference but not its elements.
		/// </summary>
		readonly string[] LIC_PROFESSIONAL = new string[]
		{
			"+ erweiterte Einstellungen",
			"+ erweiterte Funktionen",
			"+ alle Statistiken",
			"+ Filialverwaltung",
			"+ Preisänderungssystem"
		};

		/// <summary>
		/// Feature bullets for LicFunction id 3, with four entries in the same "+ " style as the
		/// other license lists.
		/// </summary>
		readonly string[] LIC_FEATURES = new string[]
		{
			"+ Kundendepot /-verwaltung",
			"+ Kundenstatistiken",
			"+ Gutscheinverwaltung",
			"+ Nachlässe / Rabatte"			
		};

		/// <summary>
		/// The only single-entry license list, returned for LicFunction id 4. A caller that lays
		/// out the lists should expect lengths from one to five.
		/// </summary>
		readonly string[] LIC_ADMIN_CLIENT = new string[] 
		{
			"+ zusätzlicher Administrations-Client"
		};

		/// <summary>
		/// Bullets for LicFunction id 5. Its first entry has the same wording as the first entries
		/// of the lists for ids 6 and 7.
		/// </summary>
		readonly string[] LIC_FRISEUR_MODUL = new string[]
		{
			"+ vordefinierte Artikel /-gruppen",
			"+ angepasste Preislisten",
			"+ spezifizierte Kundenstatistiken",
			"+ erweiterte Funktionen"
		};

		/// <summary>
		/// Bullets for LicFunction id 6. Entries may contain " / " and "-" joins, so a caller
		/// splitting on those characters would break the wording.
		/// </summary>
		readonly string[] LIC_GASTRO_MODUL = new string[]
		{
			"+ vordefinierte Artikel /-gruppen",
			"+ Tischplan",
			"+ Reservierungen",
			"+ Küchen- / Getränkebons"
		};

		/// <summary>
		/// Bullets for LicFunction id 7, the last id LicFunction maps; it has three entries.
		/// </summary>
		readonly string[] LIC_WASH_MODUL = new string[]
		{
			"+ vordefinierte Artikel /-gruppen",
			"+ Abholbelege",
			"+ Zieldatum"
		};

		
		/// <summary>
		/// Maps a license id to its feature bullet array. The array returned is the field's own
		/// instance, not a copy, so every caller shares the same elements. Ids 1 to 7 are mapped;
		/// 0, negatives and anything above 7 give null rather than a marker string, so callers must
		/// check for null before iterating.
		/// </summary>
		protected override string[] LicFunction(int id)
		{
			// The case order matches the field order above, which keeps id n paired with the n-th
			// array declared in the class.
			switch (id)
			{
				case 1: return LIC_ESSENTIAL;
				case 2: return LIC_PROFESSIONAL;
				case 3: return LIC_FEATURES;
				case 4: return LIC_ADMIN_CLIENT;
				case 5: return LIC_FRISEUR_MODUL;
				case 6: return LIC_GASTRO_MODUL;
				case 7: return LIC_WASH_MODUL;
				// Unlike the string methods, this returns null. For example, LicFunction(8) hands
				// back null, and a foreach over it throws NullReferenceException at the caller.
				default: return null;
			}
		}

		#region Title

		/// <summary>
		/// Returns window and dialog captions for ids 1 to 54 without gaps. Any other id, including
		/// 0, yields "!!!nicht definiert!!!". That marker has no spaces around the words, unlike
		/// the "!!! nicht definiert !!!" marker in most other methods, so code that compares
		/// against a marker must pick the one used by this method.
		/// </summary>
		protected override string Title(int id)
		{
			// A switch on an int constant set selects the matching case directly, so the order of
			// the cases has no effect on the result.
			switch (id)
			{
				case 1: return "Information";
				case 2: return "Warnung";
				case 3: return "Fehler";
				case 4: return "Frage";
				case 5: return "Sicherheitsfrage";
				case 6: return "Anmeldung";
				case 7: return "Neuer Account";
				case 8: return "Passwort ändern";
				case 9: return "Mitarbeiterverwaltung";
				case 10: return "Benutzerkontoverwaltung";
				case 11: return "cashDESK Administrationsanwendung";
				case 12: return "Filialverwaltung";
				case 13: return "Neues Objekt anlegen";
				case 14: return "Objekt bearbeiten";
				case 15: return "Kassenverwaltung";
				case 16: return "Steuersatzverwaltung";
				case 17: return "Pfandverwaltung";
				case 18: return "Kassenübersicht";
				case 19: return "Produktübersicht";
				case 20: return "Produktgruppenverwaltung";
				case 21: return "Produktverwaltung";
				case 22: return "Favoritenverwaltung";
				case 23: return "Lizenzverwaltung";
				case 24: return "Kassensitzungen";
				case 25: return "Einstellungen";
				case 26: return "Wechselgeld";
				case 27: return "Offene Rechnungen";
				case 28: return "Barzahlung";
				case 29: return "Kartenzahlung";
				case 30: return "Kassenabrechnung";
				case 31: return "Kassen-Teilabrechnung";
				case 32: return "Datenbank sichern / wiederherstellen";
				case 33: return "Alarmmeldungen";
				case 34: return "Tagesabschluss";
				case 35: return "Report drucken";
				case 36: return "Datei öffnen";
				case 37: return "Suche";
				case 38: return "Bons";
				case 39: return "Meldungen";
                // The cases from 40 to 54 continue the same numbering. An id added here should be
                // 55 or higher to keep the range free of gaps.
                case 40: return "Rückzahlung / Storno";
                case 41: return "Kundendaten laden";
                case 42: return "Gutscheinverwaltung";
                case 43: return "Signatureverwaltung";
                case 44: return "Kasseninfo";
                case 45: return "Maßeinheitverwaltung";
                case 46: return "Bon teilen";
                case 47: return "Bons vereinen";
                case 48: return "Servereinstellungen";
                case 49: return "Friseur-Modul";
                case 50: return "Aufträge verwalten";
                case 51: return "Vordruck";
                case 52: return "Tischinformationen";
                case 53: return "Administration";
                case 54: return "Archive";
				// Fallback for any id outside 1 to 54. The caption then shows the marker instead
				// of an empty title, which makes a missing id visible on screen.
				default: return "!!!nicht definiert!!!";
			}
		}

		#endregion


		#region HeaderTitle

		/// <summary>
		/// Returns heading text for settings pages and notices. The ids cover two blocks, 1 to 15
		/// and 50 to 52; the numbers from 16 to 49 fall through to the marker. Several headings,
		/// such as 9 to 13, are full sentences with a trailing period rather than short titles.
		/// </summary>
		protected override string HeaderTitle(int id)
		{
			switch (id)
			{
				case 1: return "Benutzerkonto anlegen / bearbeiten";
				case 2: return "Allgemeine Einstellungen";
				case 3: return "Anzeigeeinstellungen";
				case 4: return "Wechselgeldeinstellungen";
				case 5: return "Datenbankeinstellungen";
				case 6: return "Kasseneinstellungen";
				case 7: return "Gutscheineinstellungen";
				case 8: return "Gutscheinübersicht";
				case 9: return "Gutscheincode eingeben.";
				case 10: return "Falscher Gutscheincode.";
				case 11: return "Gutschein ist bereits abgelaufen.";
				case 12: return "Gutschein wurde bereits eingelöst.";
				case 13: return "Gutschein kann eingelöst werden.";
				case 14: return "Kasse wurde deaktiviert";
				case 15: return "Email-Einstellungen";
				// The second block starts at 50, and it has partner entries in HeaderDesc: ids 50
				// and 51 there are templates describing these events with station and location
				// placeholders.
				case 50: return "Fehlanmeldung";
				case 51: return "Verbindungsunterbrechung";
				case 52: return "cashDESK - Neustart";
				// Uses the no-space marker variant, the same as Title and HeaderDesc.
				default: return "!!!nicht definiert!!!";
			}
		}
		#endregion


		#region HeaderDesc

		/// <summary>
		/// Returns the explanatory line shown under a heading. It shares ids with HeaderTitle for 1
		/// to 15 and 50 to 51, but not every heading has a description. Ids 8, 11, 12 and 13 are
		/// not listed, so they return the marker, while 2, 3, 5 and 6 are listed and return an
		/// empty string. A caller can therefore tell "no text on purpose" from "unknown id".
		/// </summary>
		protected override string HeaderDesc(int id)
		{
			switch (id)
			{
				case 1: return "Hier können Sie Benutzergruppen mit einem bestimmten Profil anlegen und verwalten. Zu jeder Gruppe können spezifische Programmfunktionen zugewiesen bzw. entzogen werden.";
				// Empty entries are explicit cases so that these ids produce no visible text
				// instead of the marker.
				case 2: return "";
				case 3: return "";
				case 4: return "Mit diesen Einstellungen werden alle Wechselgeldformulare vorinitialisiert.";
				case 5: return "";
				case 6: return "";
				case 7: return "Mit diesen Einstellungen werden alle Gutscheine initialisiert.";
				// Ids 9 and 10 both prompt for a code. Id 10 also mentions the EAN alternative, so
				// callers pick the id that matches the accepted input.
				case 9: return "Bitte geben Sie den Gutscheincode ein.";
                case 10: return "Bitte geben Sie den Gutscheincode oder EAN Nummer ein.";
				// Template with one slot. For example, string.Format(text, 3) gives "Ihre Lizenzen
				// sind auf max. 3 Kasse(n) beschränkt."
				case 14: return "Ihre Lizenzen sind auf max. {0} Kasse(n) beschränkt.";
				case 15: return "Mit diesen Einstellungen können Benachrichtigungen und Newsletter versendet werden.";
				// Three slots: station, location and count of failed attempts. Filled with "K1",
				// "Filiale 1" and 5, it reads "An der Station K1 in Filiale 1 gab es 5 aufeinander
				// folgende Fehlversuche bei der Anmeldung."
				case 50: return "An der Station {0} in {1} gab es {2} aufeinander folgende Fehlversuche bei der Anmeldung.";
				case 51: return "Verbindung zur Station {0} in {1} wurde unterbrochen.";
                // From 52 on, the ids have no matching HeaderTitle entry. In HeaderTitle, 52 is an
                // unrelated heading, so the two methods only share meanings where the code pairs
                // them.
                case 52: return "Es wird ein Gesamtumsatz ausgewiesen.";
                case 53: return "Es wird jedes Produkt ausgewiesen.";
                case 54: return "Es werden ausgewählte Produkte ausgewiesen. Der Rest wird zu einem Gesamtumsatz zusammengefasst.";
                case 55: return "Wechselgeld, sowie Anzahl Kunden und verkaufte Produkte, können zusätzlich gedruckt werden.";
                // The "10" in ids 56 and 58 is literal text, not a placeholder, so changing how
                // many entries a list shows does not change this wording.
                case 56: return "Es werden die 10 meist verkauften Produkte aufgelistet.";
                case 57: return "Es werden alle verkauften Produkte aufgelistet.";
                case 58: return "Es werden die 10 meist zurückgenommenen Produkte aufgelistet.";
                case 59: return "Es werden alle zurückgenommenen Produkte aufgelistet.";
                case 60: return "Bitte wählen Sie Produkte bzw. Dienstleistungen aus, die das Sortiment ergänzen sollen.";
                case 61: return "Ohne Anmeldung können die Anwendungen 'cashDESK' und 'cashDESK Admin' von jedem Benutzer gestartet werden! Es werden alle lizenzierten Funktionen freigeschaltet!";
                case 62: return "Happy Hour - Nachlässe können an der Kasse für eine kurze Zeit auf eine bestimmte Produktgruppe angewendet werden.";
                case 63: return "Bitte geben Sie alle nötigen Informationen für den Erststart der Anwendung an.";
                case 64: return "Bei einigen Produkten ist nur Barzahlung zugelassen.";
				// Missing ids such as 8 or 65 return the no-space marker.
				default: return "!!!nicht definiert!!!";
			}
		}
		#endregion


		#region Mask

		/// <summary>
		/// Returns two fixed presets: id 1 is a five-character string of zeros and id 2 a country
		/// name. Every other id returns the spaced marker.
		/// </summary>
		protected override string Mask(int id)
		{
			switch (id)
			{
				// Returned exactly as written. Any interpretation of the characters is left to the
				// caller.
				case 1: return "00000";
				case 2: return "Deutschland";
				default: return "!!!nicht definiert!!!";
			}
		}
		#endregion


		#region Button

		/// <summary>
		/// Returns button captions for ids 1 to 31. An ampersand marks the access-key letter in the
		/// Windows convention, so "&amp;Ja" shows as Ja with J as the shortcut. Entries from 21 on
		/// have no ampersand and therefore no access key.
		/// </summary>
		protected override string Button(int id)
		{
			switch (id)
			{
				// Ids 1 to 7 are the usual dialog answers (yes, no, cancel, retry, ignore, OK,
				// help). Their access letters J, N, A, W, I, O and H do not collide with one
				// another, so these buttons can share one dialog.
				case 1: return "&Ja";
				case 2: return "&Nein";
				case 3: return "&Abbrechen";
				case 4: return "&Wiederholen";
				case 5: return "&Ignorieren";
				case 6: return "&Ok";
				case 7: return "&Hilfe";
				case 8: return "&Übernehmen";
				// The arrow characters are part of the caption, so the "back" and "next" buttons
				// carry their direction in the text itself.
				case 9: return "< &Zurück";
				case 10: return "&Weiter >";
				case 11: return "&Durchsuchen";
				case 12: return "&Fertigstellen";
				case 13: return "&Bar";
				case 14: return "&Löschen";
				case 15: return "&Storno";
				case 16: return "&Rechnung";
				case 17: return "&Laden";
				case 18: return "&Drucken";
				// The ampersand sits inside the word here, so the shortcut letter is the d after
				// "Nach", not the first letter.
				case 19: return "Nach&drucken";
                case 20: return "als Rechnung &nachdrucken";
                case 21: return "Speichern unter";
                case 22: return "Installieren";
                case 23: return "abschließen";
                case 24: return "testen und übernehmen";
                case 25: return "bezahlen";
                case 26: return "Bon öffnen";
                case 27: return "Bon löschen";
                case 28: return "Karte";
                case 29: return "Zurück";
                case 30: return "Bon splitten";
                case 31: return "Eingabe";
				// Unknown ids return the marker with spaces, "!!! nicht definiert !!!".
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Label

		/// <summary>
		/// Returns short field and column labels for ids from 1 to 325. The numbering has holes:
		/// 25, 34, 35 and 274 to 276 are not listed and return the marker. Some wordings occur
		/// under two ids, for example "Kürzel" at 19 and 51 and "Rückgeld" at 105 and 192, so one
		/// can be reworded without changing the other.
		/// </summary>
		protected override string Label(int id)
		{
			switch (id)
			{
				// Ids 1 to 5 are the short labels of the login and password forms. "neues Passw."
				// and "Wiederh." are abbreviated here in the text itself.
				case 1: return "Fehlernummer";
				case 2: return "Benutzer";
				case 3: return "Passwort";
				case 4: return "neues Passw.";
				case 5: return "Wiederh.";

				// The blank line before this case has no effect on the switch. Ids simply continue
				// from 6.
				case 6: return "Personen";
				case 7: return "Personendaten";
				case 8: return "Benutzerdaten";
				case 9: return "Vorname";
				case 10: return "Nachname";
				case 11: return "Titel";
				case 12: return "Geburtstag";
				case 13: return "Adresse";
				case 14: return "PLZ";
				case 15: return "Stadt";
				case 16: return "Kasse";
				case 17: return "Bezeichnung";
				case 18: return "Beschreibung / Bemerkung";
				case 19: return "Kürzel";
				case 20: return "Praxis";
				case 21: return "Dr. med.";
				case 22: return "Dauer";
				case 23: return "Kosten";
				case 24: return "min.";
				// Id 25 is skipped, so Label(25) returns the marker.
				case 26: return "Telefon";
				case 27: return "Mobile";
				case 28: return "Telefax";
				case 29: return "Webseite";
				case 30: return "Mitarbeiter";
				case 31: return "Leistungen";
				case 32: return "Rechte";
				case 33: return "Benutzergruppen";
				// 34 and 35 are skipped between 33 and 36 and also return the marker.
				case 36: return "Kalender";
				case 37: return "Kontotyp";
				case 38: return "Funktionen";
				case 39: return "Administrator";
				case 40: return "Filialleiter";
				case 41: return "Land";
				case 42: return "E-Mail";
				case 43: return "Handy";
				case 44: return "Beginn";
				case 45: return "Filiale";
				case 46: return "Kassen für ";
				case 47: return "Kassen ID";
				case 48: return "Umsatz-Warnungsgrenze";
				case 49: return "Steuersätze";
				case 50: return "Steuersatz";
				case 51: return "Kürzel";
				case 52: return "Pfand";
				case 53: return "Gesamt";
				case 54: return "Produktgruppen";
				case 55: return "Produkt";
				case 56: return "Produkte";
				case 57: return "Preis";
				case 58: return "Hintergrundfarbe";
				case 59: return "Einkaufspreis";
				case 60: return "Verkaufspreis";
				case 61: return "Basismenge";
				case 62: return "EAN 13";
				// Units come in pairs from 63 to 74: each odd id is the full name and the
				// following even id its abbreviation, for example 69 "Kilogramm" and 70 "kg". An
				// added unit should keep that odd/even pairing.
				case 63: return "Stück";
				case 64: return "St";
				case 65: return "Packung";
				case 66: return "Pk";
				case 67: return "Gramm";
				case 68: return "g";
				case 69: return "Kilogramm";
				case 70: return "kg";
				case 71: return "Liter";
				case 72: return "l";
				case 73: return "Milliliter";
				case 74: return "ml";
				case 75: return "PLU";
				case 76: return "Favoritenliste";
				case 77: return "Zusatzartikel";
				case 78: return "cashDESK Lizenzen";
				case 79: return "Lizenzdetails";
				// One slot for an end date or value, inserted after "gültig bis ".
				case 80: return "gültig bis {0}";
				// Two slots joined by a literal dot. For example, arguments 3 and 5 produce
				// "gültig bis Version 3.5".
				case 81: return "gültig bis Version {0}.{1}";
				case 82: return "nicht vorhanden";
				case 83: return "nicht mehr gültig";
				case 84: return "Sitzungen";
				case 85: return "Beginn";
				case 86: return "Ende";
				case 87: return "ID";
				case 88: return "Wechselgeld";
				case 89: return "IST-Bestand";
				case 90: return "SOLL-Bestand";
				case 91: return "Differenz";
				case 92: return "Gesamtwert";
				case 93: return "Computername";
				case 94: return "Sonstiges";
				case 95: return "Erstellzeit";
				case 96: return "Signierzeit";
				case 97: return "Grund";
				case 98: return "Sprache";
				case 99: return "Währung";
				case 100: return "Favoriten";
				case 101: return "Rabatt";
				case 102: return "Bon";
				case 103: return "Menge";
				case 104: return "Wunschpreis";
				case 105: return "Rückgeld";
				case 106: return "Umsatz";
				case 107: return "Heute";
				case 108: return "Kontakt";
				case 109: return "Schnellzugriff";
				case 110: return "Konfiguration";
				case 111: return "Auswertungen";
				case 112: return "Barcode";
				case 113: return "Meldungen";
				case 114: return "Kunden";
				case 115: return "Hausmeister";
				case 116: return "Alarme";
				case 117: return "Quick-Report";
				case 118: return "aktuelle Sitzung";
				case 119: return "Offen seit";
				case 120: return "Anmeldung für";
				case 121: return "Soll";
				case 122: return "Haben";
				case 123: return "Alle Mitarbeiter";
				case 124: return "unbestätigt";
				case 125: return "letzte Tagessitzung";
                case 126: return "Datensicherung";
                case 127: return "Version";
                case 128: return "Datenbankversion";
                case 129: return "Datum";
                case 130: return "Sicherungszeitpunkt";
                case 131: return "Alarm";
                case 132: return "signiert von";
                case 133: return "signiert am";
                case 134: return "Reaktionszeit";
                case 135: return "Vordefinierte Maske";
                case 136: return "Sicherungsordner";
                case 137: return "Kunde seit";
                case 138: return "Kunde";
                case 139: return "Firma";
                case 140: return "Kontaktperson";
                case 141: return "Juristische Person";
                case 142: return "Abschluss";
                case 143: return "heute einbeziehen";
                case 144: return "Vortag";
                case 145: return "Vormonat";
                case 146: return "Vorjahr";
                case 147: return "max.";
                case 148: return "Anteil";
                case 149: return "Anzahl Mitarbeiter";
                case 150: return "Anzahl Produkte";
                case 151: return "Umsatzbericht";
                case 152: return "Produkteinsatz";
                case 153: return "von";
                case 154: return "bis";
                case 155: return "kompakt";
                case 156: return "jedes Produkt";
                case 157: return "je nach Produkteinstellung";
                case 158: return "Vorschau";
                case 159: return "ID Nr";
                case 160: return "Seite";
                case 161: return "Alle Filialen";
                case 162: return "Verkaufte Produkte";
                case 163: return "Top 10";
                case 164: return "Angebot hinzufügen";
                // The format item carries a custom date pattern, so the caller passes a DateTime
                // and string.Format renders it as day.month.year hours:minutes:seconds, with
                // two-digit fields except the four-digit year.
                case 165: return "Bons von der Sitzung {0:dd.MM.yyyy HH:mm:ss}";
                case 166: return "Meldung";
                case 167: return "Nachlass hinzufügen";
                case 168: return "Rabatte und Gutscheine";
                case 169: return "Rückzahlung";
                case 170: return "Storno";
                case 171: return "Zurückg. Produkte";
                case 172: return "Produktrückgabe";
                case 173: return "Kunde wählen";
                case 174: return "Kundeninformation";
                case 175: return "Top - Kunden";
                case 176: return "heutige Kunden";
                case 177: return "Gutscheinwert";
                case 178: return "mit";
                case 179: return "Signature";
                case 180: return "Hintergrund";
                case 181: return "Textfarbe";
                case 182: return "vertikal";
                case 183: return "horizontal";
                case 184: return "erstellt vom";
                case 185: return "ersetllt am";
                case 186: return "Gutschein";
                case 187: return "POS Drucker";
                case 188: return "Barcodescanner";
                case 189: return "Kundendisplay";
                case 190: return "Summe";
                case 191: return "Bar";
                case 192: return "Rückgeld";
                case 193: return "Steuer";
                case 194: return "Brutto";
                case 195: return "Netto";
                case 196: return "Kassenschublade";
                case 197: return "Test";
                case 198: return "Bareinnahmen";
                case 199: return "Kartenzahlung";
                case 200: return "Rechnungen";
                case 201: return "Einnahmen";
                case 202: return "Stornos";
                case 203: return "Stornierte Bons";
                case 204: return "Rückzahlungen";
                case 205: return "Kassenbestand";
                case 206: return "Unterschrift Kunde";
                case 207: return "Unterschrift";
                case 208: return "Maßeinheiten";
                case 209: return "Rechnung";
                case 210: return "Steuer-Nr.";
                case 211: return "USt-ID";
                case 212: return "Nachdruck";
                case 213: return "Kassendifferenz";
                case 214: return "passend";
                case 215: return "Standard";
                case 216: return "Artikelmerkmal";
                case 217: return "ab";
                case 218: return "Kassenanzahl";
                case 219: return "Computername / IP";
                case 220: return "Gekaufter Gutschein";
                case 221: return "Gutscheinverkäufe";
                case 222: return "Gutscheineinlösungen";
                case 223: return "Ausgaben";
                case 224: return "Gutscheine";
                case 225: return "Geldbestand";
                case 226: return "Rückgaben";
                case 227: return "Saldo";
                case 228: return "Abrechnungen";
                case 229: return "Preisänderung";
                case 230: return "Änderungsdatum";
                case 231: return "Preisänderungen";
                case 232: return "ausstehende";
                case 233: return "gelöscht vom";
                case 234: return "aktuelle / offene";
                case 235: return "archiviert vom";
                case 236: return "archiviert am";
                case 237: return "Bezahlte Rechnungen";
                case 238: return "Nachlasswert";
                case 239: return "Angebotswert";
                case 240: return "Nachlass / Rabatt";
                case 241: return "Angebot";
                case 242: return "Nachlass";
                case 243: return "Nachlässe";
                case 244: return "Ausschneiden";
                case 245: return "Einfügen";
                case 246: return "als Hauptgruppe einfügen";
                case 247: return "Server";
                case 248: return "Port";
                // The number 25 here is literal display text, not a placeholder or a value read by
                // this class.
                case 249: return "(Standard: 25)";
                case 250: return "Test-Email";
                case 251: return "Absender";
                case 252: return "Empfänger";
                case 253: return "Zusatztext";
                case 254: return "Anhang";
                case 255: return "Offenzeit";
                case 256: return "Abgeschriebene Rechnungen";
                case 257: return "Rechnungen";
                case 258: return "Kundennummer";
                case 259: return "Belegnummer";
                case 260: return "Rechnungsdatum";
                case 261: return "Rechnungsinformationen";
                case 262: return "Position";
                case 263: return "Einzelpreis";
                case 264: return "Bank";
                case 265: return "Konto";
                case 266: return "BLZ";
                case 267: return "Dateiname";
                case 268: return "Synchronisierung";
                case 269: return "neue Verkaufsdaten";
                case 270: return "Online Server";
                case 271: return "Offline Server";
                case 272: return "Neue offline Daten";
                case 273: return "Dienstleistungen";
                // Ids 274 to 276 are not listed; the next used id after 273 is 277.
                case 277: return "Überblick";
                case 278: return "History";
                case 279: return "Details";
                case 280: return "Vorlieben / Nützliches";
                case 281: return "Auftrag";
                case 282: return "Aufträge";
                case 283: return "Nachzahlung";
                case 284: return "Vorauszahlung";
                case 285: return "bei Auslieferung";
                case 286: return "Auftrag wählen";
                case 287: return "Auftragsinformation";
                case 288: return "Einzahlung";
                case 289: return "Zieldatum";
                case 290: return "aktueller Status";
                case 291: return "Zusatzinfo";
                case 292: return "Abholbeleg";
                case 293: return "Bar bezahlt";
                case 294: return "Offener Betrag";
                case 295: return "Willkommen";
                case 296: return "Bezahlte Aufträge";
                case 297: return "Abgeschriebene Aufträge";
                case 298: return "Verkauf auf Rechnung";
                case 299: return "Verkauf mit Nachkasse";
                case 300: return "Bezahlte Nachkasse";
                case 301: return "Abgeschriebene Nachkasse";
                case 302: return "Barverkauf";
                case 303: return "Einzahlung";
                case 304: return "Auszahlung";
                case 305: return "Kassenlade öffnen";
                case 306: return "Sofortnachlass";
                case 307: return "Korrigierter Umsatz";
                case 308: return "Vorauszahlungen";
                case 309: return "EAN 8";
                case 310: return "minutengenau";
                case 311: return "Prozent";
                case 312: return "Raum";
                case 313: return "Tischdaten";
                case 314: return "max. Personen";
                case 315: return "Form";
                case 316: return "reservierbar";
                case 317: return "Oval";
                case 318: return "Eckig";
                case 319: return "Reservierungen";
                case 320: return "Nachkasse";
                case 321: return "Getränke";
                case 322: return "Küche";
                case 323: return "Bewirtungsbeleg";
                case 324: return "Artikel";
                // Single-slot template used as a heading for a list of orders, filled with
                // whatever name the caller passes.
                case 325: return "Bestellungen für {0}";

				// Fallback for every unlisted id, including the holes noted above.
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region NewObj

		/// <summary>
		/// Returns default names for newly created objects, ids 1 to 12. Id 4 returns "St", the
		/// same text as Label 64, while the other entries are full "Neue/Neuer/Neues" names.
		/// </summary>
		protected override string NewObj(int id)
		{
			switch (id)
			{
				case 1: return "Neue Filiale";
				case 2: return "Neue Benutzergruppe";
				case 3: return "Neue Kasse";
				case 4: return "St";
				case 5: return "Neuer Pfand";
				case 6: return "Neue Produktgruppe";
				case 7: return "Neues Produkt";
				case 8: return "Neuer Bon";
				case 9: return "Neue Signatur";
				case 10: return "Neue Maßeinheit";
                // Ids 11 and 12 continue the numbering after 10 and return fixed strings with no
                // placeholder.
                case 11: return "Neuer Gutschein";
                case 12: return "Neue Bemerkung";
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Function

		/// <summary>
		/// Returns the names of permission functions in blocks of twenty. The first id of each
		/// block (1, 20, 40) is the block's heading and the ids after it are its entries: 2 to 9,
		/// 21 to 33 and 41 to 50. Ids between blocks, such as 10 to 19, return the marker.
		/// </summary>
		protected override string Function(int id)
		{
			switch (id)
			{
				// Heading entry of the first block. The entries under it start at 2.
				case 1: return "Allgemeine Funktionen";
				case 2: return "Administrationsanwendung starten"; 
				case 3: return "Daten drucken"; 
				case 4: return "Daten importieren / exportieren";
				case 5: return "Einstellungen ändern";
				case 6: return "Sicherungen erstellen";
				case 7: return "Sicherungen wiederherstellen";
				case 8: return "Server neustarten";
				case 9: return "Email-Einstellungen ändern";

				// Heading of the second block. The gap 10 to 19 before it keeps room for more
				// entries in the first block.
				case 20: return "Verwaltungsfunktionen";
				case 21: return "Filiale verwalten"; 
				case 22: return "Steuertabelle verwalten"; 
				case 23: return "Mitarbeiter verwalten";
				case 24: return "Sortiment verwalten";
				case 25: return "Statistiken erstellen";
				case 26: return "Favoriten verwalten";
				case 27: return "Preisänderungen verwalten";
				case 28: return "Benutzerrechte verwalten";
				case 29: return "Benutzerrechte vergeben";
				case 30: return "Nachlässe / Rabatte verwalten";
				case 31: return "Kunden verwalten";
				case 32: return "Depot verwalten";
				case 33: return "Rechnungen verwalten";

				// Heading of the third block. Its entries run to 50, the highest id this method
				// knows.
				case 40: return "Filialfunktionen";
				case 41: return "Abschlüsse durchführen";
				case 42: return "Reports ansehen";
				case 43: return "Wechselgeldvergabe";
				case 44: return "Teilabrechnungen";
				case 45: return "Kassenabrechnungen durchführen";
				case 46: return "Protokolle anschauen";
				case 47: return "Alarme signieren";
				case 48: return "Meldungen signieren";
                case 49: return "Geldrückgabe";
                case 50: return "Gutscheine erstellen";
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Menu
		
		/// <summary>
		/// Returns menu captions with ampersand access keys. The ids are grouped in blocks (1 to
		/// 21, 30 to 34, 40 to 56, 60 to 64, 70 to 71, 100 to 139). Id 53 and the gaps between
		/// blocks return the marker. Several captions repeat under different ids, such as
		/// "&amp;Mitarbeiter" at 8, 12 and 46, so that each menu gets its own entry.
		/// </summary>
		protected override string Menu(int id)
		{
			switch (id)
			{
				// Ids 1 to 5 are the top-level captions. "&?" gives the question mark itself as
				// the access key.
				case 1: return "&Datei";
				case 2: return "&Ansicht";
				case 3: return "&Verwaltung";
				case 4: return "&Extras";
				case 5: return "&?";
				case 6: return "&Sicherung";
				case 7: return "&Import";
				case 8: return "&Mitarbeiter";
				case 9: return "Produkt&gruppen";
				case 10: return "&Produkte";
				case 11: return "&Export";
				// Ids 12 to 14 repeat 8 to 10 word for word, keeping two separate submenus
				// independent of each other.
				case 12: return "&Mitarbeiter";
				case 13: return "Produkt&gruppen";
				case 14: return "&Produkte";
				case 15: return "&Umsatz";
				case 16: return "&Abmelden";
				case 17: return "&Beenden";
				case 18: return "Server &neustarten";
				case 19: return "&Verkaufdaten sichern";
				case 20: return "Offlinedaten erstellen";
				case 21: return "Verkaufdaten übernehmen";
				case 30: return "&Übersicht";
				case 31: return "&Statistik";
				case 32: return "&Logbücher";
				case 33: return "&Kundendepot";
				case 34: return "&Einstellungen";
				case 40: return "&Benutzergruppen";
				case 41: return "&Favoriten";
				case 42: return "Preis&änderungen";
				case 43: return "&Nachlässe";
				case 44: return "&Filialen";
				case 45: return "&Kassen";
				case 46: return "&Mitarbeiter";
				case 47: return "Produkt&gruppen";
				case 48: return "&Produkte";
				case 49: return "P&fand";
				case 50: return "&Gutscheine";
				case 51: return "&Steuersätze";
				case 52: return "Maß&einheiten";
                // 54 to 56 have no ampersand, and 53 is not listed, so Menu(53) returns the
                // marker.
                case 54: return "Angebote";
                case 55: return "Happy Hour";
                case 56: return "Tischplan";
				case 60: return "&Lizenz";
				case 61: return "&Produktregistrierung"; 
				case 62: return "&Update"; 
				case 63: return "Modul-Assistent"; 
                case 64: return "Startassistent";
				case 70: return "&Hilfe";
				case 71: return "&Über";
				case 100: return "nur Filialenmitarbeiter anzeigen";
				case 101: return "alle Mitarbeiter anzeigen";
				case 102: return "nicht erledigte";
				case 103: return "heutige";
				case 104: return "dieses Monats";
				case 105: return "dieses Jahres";
				case 106: return "alle";
				// A doubled ampersand stands for one literal "&" in the Windows access-key
				// convention, so this shows as "Sprache & Währung" with no shortcut letter.
				case 107: return "Sprache && Währung";
				case 108: return "Alarme";
				case 109: return "Sicherung && Widerherstellung";
				case 110: return "Änderungsprotokoll";
				case 111: return "Kommunikation";
				case 112: return "Offline Betrieb";
				case 113: return "Farben && Hintergrund";
				case 114: return "Formatierungen";
				case 115: return "alle Produkte anzeigen";
				case 116: return "EAN";
				case 117: return "SMTP Server";
				case 118: return "Nachrichten";
				case 119: return "letzte 10";
				case 120: return "Meistgekauftes";
				case 121: return "Anzahl Besuche";
				case 122: return "offene Aufträge";
				case 123: return "erledigte Aufträge";
				case 124: return "ausgelieferte Aufträge";
				case 125: return "offen";
				case 126: return "erledigt";
				case 127: return "ausgeliefert";
                case 128: return "abgeschlossen";
                // Ids 129 and 130 are templates for a count. For example, 15 gives "15 Minuten"
                // and 2 gives "2 Stunden".
                case 129: return "{0} Minuten";
                case 130: return "{0} Stunden";
				case 131: return "Aktualisieren";
                case 132: return "Testdatenbank installieren";
                case 133: return "Friseur";
                case 134: return "Gastronomie";
                case 135: return "Café - Bar";
                case 136: return "Bio - Lädle";
                case 137: return "Bäckerei";
                case 138: return "Metzgerei";
                case 139: return "Alle Gruppen";
                

				// Catches every id outside the listed blocks, including the holes between them.
				default:  return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Info

		/// <summary>
		/// Returns status lines, option texts and messages for ids 1 to 217 without gaps. Many
		/// entries are composite-format templates with one or more {n} slots, so the caller must
		/// pass at least as many arguments as the highest index used, or string.Format throws
		/// FormatException.
		/// </summary>
		protected override string Info(int id)
		{
			switch (id)
			{
				case 1: return "Einstellungen werden geladen...";
				case 2: return "Programm wird gestartet...";
				case 3: return "Client wird registriert...";
				case 4: return "Benutzer wird angemeldet...";
				case 5: return "Abbruch durch Benutzer...";
				case 6: return "Benutzerrechte werden geprüft...";
				case 7: return "Neues Objekt";
				case 8: return "Diese Funktion steht noch nicht zur Verfügung.";
				case 9: return "als Kassierer anlegen";
				case 10: return "Der Benutzer kann dieses Passwort später jederzeit ändern.";
				case 11: return "Um ein neues Passwort zu vergeben, müssen Sie zuerst aktuelles Passwort löschen.";
				case 12: return "Kein Feiertag";
				case 13: return "Christlicher Feiertag";
				case 14: return "Gesetzlich anerkannter Feiertag (öffentlicher Ruhetag)";
				case 15: return "Den Sonntagen gleichgestellter Feiertag";
				case 16: return "Halber, gesetzlich anerkannter Feiertag (meist ab Mittag)";
				case 17: return "Gesetzlich nicht anerkannter Feiertag (Geschäfte, Schulen, Verwaltungen meist geschlossen)";
				case 18: return "Ereignistag";
				case 19: return "Nur teilweise gültig";
				case 20: return "Dieses Objekt kann nicht geändert werden.";
				// The field name is quoted in the sentence. For example, "PLZ" gives "Feld 'PLZ'
				// enthält keine bzw. falsche Daten."
				case 21: return "Feld '{0}' enthält keine bzw. falsche Daten.";
				case 22: return "Mitarbeiter '{0}' hinzufügen";
				case 23: return "Mitarbeiter '{0}' entziehen";
				case 24: return "Menge abfragen";
				case 25: return "Dieser Artikel ist rabattfähig";
				case 26: return "Artikelpreis kann geändert werden";
				case 27: return "Dieser Artikel ist gesperrt";
				case 28: return "kann über Favoriten verkauft werden";
				// Two slots joined by a space inside the quotes, for a two-part value such as
				// first and last name.
				case 29: return "'{0} {1}' bereits vergeben."; 
				case 30: return "'{0}' enthält bereits '{1}'.";
				case 31: return "Diese Artikel werden nach dem Verkauf angezeigt. Sodass anschließend eine schnellere Wahl getroffen werden kann. Sie können auch festlegen, ob ein gewünschter Artikel automatisch mitberechnet werden soll (z.B. Pfand).";
				// Ids 32 and 77 both count days with {0}. For example, 14 gives "... läuft in 14
				// Tagen ab."
				case 32: return "Die cashDESK-Testlizenz läuft in {0} Tagen ab.";
				case 33: return "mehrere Mitarbeiter zum Kassieren zulassen";
				case 34: return "nur ein Mitarbeiter ist für Kassieren zuständig";
				case 35: return "Münzrollen";
				case 36: return "einzelne Münze";
				case 37: return "Einstellungen für {0}";
				case 38: return "Bitte auswählen";
				case 39: return "Diese Admin-Anwendung für Touchscreen anpassen";
				case 40: return "Untergruppen";
				case 41: return "Produkte";
				case 42: return "Gegeben in {0}";
				case 43: return "Benutzer {0}";
				case 44: return "Produktgruppe '{0}' hinzufügen";
				case 45: return "Produktgruppe '{0}' entziehen";
				case 46: return "Sie sind nicht als Mitarbeiter angelegt und dürfen keine Verkaufsvorgänge tätigen.";
				case 47: return "Anmeldeinformationen protokollieren";
				case 48: return "Rückgaben protokollieren";
				case 49: return "Wechselgeld protokollieren";
				case 50: return "Abrechnungsformulare geöffnet anzeigen";
				case 51: return "Abschluss kann nicht durchgeführt werden. Bitte schließen Sie vorher alle offenen Beträge.";
				case 52: return "tägliche Datensicherung automatisch durchführen";
				case 53: return "Sicherungen älter als ein Jahr automatisch löschen";
                case 54: return "Manuelles Löschen";
                case 55: return "Server wird in kürze neu gestartet. Alle nicht gespeicherten Informationen gehen dabei verloren.";
                case 56: return "Verbindung zum Server wurde unterbrochen. Anwendung wird beendet.";
                case 57: return "Stammkunde";
                case 58: return "Newsletter";
                case 59: return "Zahlung auf Rechnung ermöglichen";
                case 60: return "bis maximal";
                // Ids 61 and 62 differ only in the date pattern: 61 prints day.month.year and 62
                // adds hours, minutes and seconds.
                case 61: return "seit {0:dd.MM.yyyy}";
                case 62: return "seit {0:dd.MM.yyyy HH:mm:ss}";
                case 63: return "'{0}' letzter Abschluss";
                case 64: return "alle offene Tage bis einschließlich {0} abschließen";
                case 65: return "alle Tage ab einschließlich {0} wieder freigeben";
                case 66: return "Wenn Sie die Tage abschließen, werden keine weitere Buchungen entgegen genommen.";
                case 67: return "Wenn Sie die Tage wieder freigeben, werden weitere Buchungen entgegen genommen und somit ändern sich dementsprechend Reports und Auswertungen.";
                case 68: return "Produktgruppe '{0}' hinzufügen";
                case 69: return "Produktgruppe '{0}' entziehen";
                case 70: return "Der Tag ist bereits abgeschlossen.";
                case 71: return "Diesen Artikel in Berichten aufweisen";
                case 72: return "Gesamtumsatz";
                // Ids 73, 74, 75 and 102 share the slot layout {0} rate and {1} tax label. For
                // example, 19 and "USt" turn 73 into "Umsatz incl. 19% USt" and 75 into "zzgl. 19%
                // USt".
                case 73: return "Umsatz incl. {0}% {1}";
                case 74: return "Umsatz mit {0}% {1}";
                case 75: return "zzgl. {0}% {1}";
                case 76: return "Es können max. {0} Zusatzprodukte zugewiesen werden.";
                case 77: return "Ihre cashDESK Lizenz läuft in {0} Tagen ab.";
                case 78: return "Bitte wenden Sie sich an Ihren Administrator.";
                case 79: return "{0} Jahre";
                case 80: return "{0} Monate";
                case 81: return "{0} Tage";
                case 82: return "Rechnung laden";
                case 83: return "Bons der aktuellen Sitzung";
                case 84: return "Verkaufsvorgang muss zuerst abgeschlossen werden.";
                case 85: return "offene Gutscheine";
                case 86: return "mit Personalisierung";
                case 87: return "mit Enddatum";
                case 88: return "EAN wird automatisch vergeben.";
                case 89: return "mit EAN erstellen und Nummern automatisch vergeben";
                // {1} and {2} sit directly together with no space, so an amount "10" and a symbol
                // "€" give "...im Wert von 10€". Any spacing must come from the arguments.
                case 90: return "Gutschein {0} im Wert von {1}{2}";
                case 91: return "für {0}";
                case 92: return "nur einmal einlösbar";
                case 93: return "{0} Gutschein einlösen";
                case 94: return "Die Anwendung wurde bereits gestartet.";
                case 95: return "Kontakt auf alle Bons drucken";
                case 96: return "Kopfzeile auf alle Bons drucken";
                case 97: return "Fußzeile auf alle Bons drucken";
                case 98: return "Kassierer auf alle Bons drucken";
                case 99: return "Es bediente Sie:";
                // The template has two spaces between "von" and {1}. Those spaces are reproduced
                // in the output as written.
                case 100: return "{0} hat die Warnungsgrenze von  {1} {2} erreicht.";
                case 101: return "Bei einer Teilabrechnung wurde Ihnen {0} {1} gut geschrieben.";
                case 102: return "Rückgaben mit {0}% {1}";
                case 103: return "Aktueller Stand";
                // Contains a "\n" line break, so the text takes two lines wherever the caller
                // renders it.
                case 104: return "Angaben zum Nachweis der Höhe und der betrieblichen Veranlassung von Bewirtungsaufwendungen\n(§ 4 Abs.5 Ziff.2 EStG)";
                case 105: return "Ort und Datum der Bewirtung";
                case 106: return "Bewirtete Person(en)";
                case 107: return "Anlass der Bewirtung";
                case 108: return "Höhe der Aufwendungen";
                // The leading "o" and the spaces after the line break are literal text that lines
                // up the second line under the first.
                case 109: return "o  bei Bewirtung im Restaurant\n   lt. beigefügter Rechnung";
                case 110: return "o  in anderen Fällen";
                case 111: return "Artikelbezeichnung kann geändert werden";
                case 112: return "Bonbezeichnung drucken";
                case 113: return "Zusatz drucken: Rechnung";
                case 114: return "bei Zahlen die Zusatzbezeichnung:";
                case 115: return "Bondruck immer bestätigen";
                case 116: return "Bei dem Produkt {0} wurden keine Artikelmerkmale gefunden.";
                case 117: return "Kassendifferenz im Umsatzbericht aufweisen";
                // "dddd" is the full weekday name and "dd.MM.yyyy" the numeric date, both
                // formatted in the culture string.Format is given.
                case 118: return "Änderung wird am {0:dddd dd.MM.yyyy} durchgeführt.";
                case 119: return "Änderung beim Artikel {0} wurde durchgeführt. Neue Bezeichnung: {1}.";
                case 120: return "zuletzt vorgelegt";
                case 121: return "Gutschein im Wert von {0}{1} wurde vom {2} gelöscht.";
                case 122: return "Gutschein im Wert von {0}{1} wurde am {2} eingelöst.";
                // Three slots separated by ", Enddatum: " and a comma. The last slot follows the
                // comma directly, so {2} should bring its own leading space if one is wanted.
                case 123: return "Gebunden an: {0}, Enddatum: {1},{2}";
                case 124: return "mehrmals einlösbar";
                case 125: return "Gutschein im Wert von {0}{1} wurde automatisch archiviert und ist nicht mehr einlösbar.";
                case 126: return "Ein Nachlass wurde automatisch archiviert und ist nicht mehr einlösbar.";
                case 127: return "Nachlass / Rabatt{0} von {1}{2}";
                case 128: return "auf {0}";
                case 129: return "ab {0}{1} Einkauf";
                // {0} appears twice, and composite formatting lets one argument fill both places.
                // The template therefore needs five arguments, {0} to {4}, not six.
                case 130: return "Angebot{0} {1} {2}{0} für {3} {4}";
                case 131: return "ab Einkaufswert";
                case 132: return "nur für Produkt";
                case 133: return "beim Kauf von";
                case 134: return "umsonst";
                case 135: return "Menge sofort verrechnen";
                case 136: return "Menge speichern";
                case 137: return "Alarme senden";
                case 138: return "Meldungen senden";
                case 139: return "(mit Semikolon ';' trennen)";
                case 140: return "Test-Email wurde erfolgreich versendet."; 
                case 141: return "Newsletter senden";
                case 142: return "eigenen Text senden";
                case 143: return "Text aus HTML Datei verwenden";
                case 144: return "Alle Empfänger im Outlook öffnen";
                case 145: return "Email(s) generieren und senden";
                case 146: return "Email {0} wurde erfolgreich versendet.";
                case 147: return "Neue Rechnung im Wert von {0} {1} wurde erstellt.";
                case 148: return "Rechnung {0} im Wert von {1} {2} wurde bezahlt.";
                case 149: return "Rechnung {0} im Wert von {1} {2} wurde abgeschrieben.";
                case 150: return "Letzte Aktivität";
                case 151: return "Rechnung wurde erstellt.";
                case 152: return "Rechnung wurde gesendet.";
                case 153: return "Rechnung wurde bezahlt.";
                case 154: return "Rechnung wurde abgeschrieben.";
                case 155: return "Bezahlen auf Rechnung ist bei dem Kunden '{0}' nicht frei gegeben.";
                // {2} is used twice, once for the limit and once for the open amount, so one
                // currency argument fills both. The "\n\n" inserts a blank line before the second
                // sentence.
                case 156: return "Bezahlen auf Rechnung ist nicht möglich. Kunde '{0}' übersteigt sein Limit {1} {2}.\n\nOffene Rechnungen: {3} {2}";
                case 157: return "Rechnung kann nicht erstellt werden. Möglicherweise sind nicht alle nötigen Kunden- bzw. Filialdaten vorhanden. Bitte prüfen Sie die Adressen, sowie Steuernummer bei der jeweiligen Filiale.";
                case 158: return "Rechnungsdatum entspricht Lieferungs- / Leistungsdatum.\nZahlbar sofort rein netto.";
                // {2} stands between the account number and "BLZ:" with no separator of its own,
                // so the caller decides what splits the two values, such as a space or a line
                // break.
                case 159: return "{0}\nKonto: {1}{2}BLZ: {3}";
                case 160: return "Mit Dank im Voraus und freundlichen Grüßen";
                case 161: return "Mitarbeiter exportieren";
                case 162: return "Warengruppen und Artikel exportieren";
                case 163: return "Alle Objekte werden in eine CSV-Datei exportiert";
                case 164: return "existierte Datei überschreiben";
                case 165: return "Daten wurden erfolgreich exportiert.";
                case 166: return "vorhandene Daten verwenden";
                case 167: return "neue Daten laden";
                case 168: return "Vorgang erfolgreich abgeschlossen.";
                case 169: return "Folgende Daten wurden nicht übernommen:\n{0}";
                case 170: return "Bitte geben Sie Computername bzw. IP Adresse des Rechners ein, auf den zugegriffen werden soll.";
                case 171: return "Es wird auf bereits vorhandene Offline-Datenbank zugegriffen.";
                case 172: return "Bitte wählen Sie eine Datei mit aktuellen Offline-Daten aus.";
                case 173: return "alle vorhandene Artikel vorher löschen";
                case 174: return "Bitte korregieren Sie evtl. die Preise, Mengen und Einheiten.";
                case 175: return "Fertigstellung am {0:dd.MM.yyyy}";
                case 176: return "zuletzt geändert am {0:dd.MM.yyyy}";
                case 177: return "Voraussichtlich abholfertig am";
                case 178: return "Zugriff über Microsoft POS Library";
                case 179: return "Zugriff über OPOS Library";
                case 180: return "In dem Auftragsmanagement werden Abholbelege und Markierungsbelege erstellt.\nDiese können auf ein separates Papier (z.B. waschbeständiges Hydrofixpapier) gedruckt werden.";
                case 181: return "für Abholbelege";
                case 182: return "für Markierbelege";
                case 183: return "An diese Station installierte Geräte.";
                case 184: return "Nachzahlung erhalten";
                case 185: return "Auftrag abgeschlossen.";
                case 186: return "Auftrag wurde bezahlt.";
                case 187: return "Auftrag wurde abgeschrieben.";
                case 188: return "letzte Statusänderung";
                case 189: return "bezahlte Forderungen anzeigen";
                case 190: return "Objekt nicht gefunden!";
                case 191: return "Der Haben-Betrag {0} ist höher als Soll-Betrag {1}.";
                case 192: return "Alle cashDESK Anwendungen ohne Anmeldung starten";
                case 193: return "Alle Artikel {0}% günstiger!";
                case 194: return "Alle Artikel max. {0}{1}!";
                case 195: return "Alle Artikel max. {0}{1} günstiger!";
                case 196: return "Bitte wählen Sie vorher eine Produktgruppe aus.";
                case 197: return "Bei der ausgewählten Produktgruppe ist bereits ein Happy Hour-Nachlass aktiv.";
                case 198: return "Es fehlen nötige Informationen. Bitte füllen Sie alle markierten Felder aus.";
                case 199: return "Daten können nicht gespeichert werden. Der Tisch ist bereits besetzt.";
                case 200: return "für {0} Personen";
                case 201: return "nicht erlaubt";
                case 202: return "Abholbelege verwenden";
                case 203: return "Zieldatum immer eingeben";
                case 204: return "Küchen- und Getränkebelege verwenden";
                case 205: return "Preis abfragen";
                case 206: return "Steuer kann neu gewählt werden";
                case 207: return "auf dem Getränkebon drucken";
                case 208: return "auf dem Küchenbon drucken";
                case 209: return "schnelles Benutzerwechsel ermöglichen";
                case 210: return "Sitzungspasswort nach der Erstanmeldung generieren";
                case 211: return "Steuersatz zum Mitnehmen";
                case 212: return "zum Mitnehmen";
                case 213: return "Artikel gruppieren";
                case 214: return "Variantdialog manuell schließen";
                case 215: return "versetztes Tagesbeginn";
                case 216: return "Zielordner für Export";
                case 217: return "Quellordner für Import";
                // The spaced marker for any id outside 1 to 217.
                default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region CDMsg

		/// <summary>
		/// Returns cash-session log messages for ids 1 to 13. Most are templates whose {1} is a
		/// currency label that follows the amount after a space.
		/// </summary>
		protected override string CDMsg(int id)
		{
			switch (id)
			{
				case 1: return "Sitzung wurde vom {0} erstellt.";
				case 2: return "Sitzung wurde vom {0} geschlossen.";
				case 3: return "Alle Filialmitarbeiter dürfen Kassenvorgänge durchführen.";
				case 4: return "Nur {0} darf Kassenvorgänge durchführen.";
				case 5: return "Neues Wechselgeld beträgt {0} {1}.";
				case 6: return "Wechselgeld in Höhe von {0} {1} wurde vom {2} bestätigt.";
				case 7: return "Wechselgeld in Höhe von {0} {1} wurde vom {2} zurückgewiesen.";
				case 8: return "Neue Teilabrechnung beträgt {0} {1}.";
				// {1} appears three times and is filled from one argument. For example, 100,
				// "EUR", 80 and -20 give "Kassenstatus: SOLL 100 EUR, HABEN 80 EUR, SALDO -20
				// EUR".
				case 9: return "Kassenstatus: SOLL {0} {1}, HABEN {2} {1}, SALDO {3} {1}";
				case 10: return "Angemeldet: {0}";
				case 11: return "Abmeldung";
				// Ids 12 and 13 use the same three-slot layout as 6 and 7: amount, currency and
				// the confirming user.
				case 12: return "Geldrückgabe in Höhe von {0} {1} wurde vom {2} bestätigt.";
				case 13: return "Storno in Höhe von {0} {1} wurde vom {2} bestätigt."; 
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Question

		/// <summary>
		/// Returns confirmation questions for ids 1 to 40. Several are templates, and some contain
		/// "\n\n" to split a warning from the actual question.
		/// </summary>
		protected override string Question(int id)
		{
			switch (id)
			{
				case 1: return "Sollen die vorgenommene Änderungen gespeichert werden?";
				case 2: return "Sollen der Datensatz, alle zugehörige Verknüpfungen und abhängige Objekte wirklich gelöscht werden?";
				case 3: return "Ausgewählte PLU ist einem anderem Produkt zugewiesen. Soll die Verknüpfung trotzdem geändert werden?";
				case 4: return "Soll der Eintrag wirklich gelöscht werden?";
				case 5: return "Soll '{0}' wirklich gelöscht werden?";
				case 6: return "Der Haben-Betrag '{0}' ist höher als Soll-Betrag '{1}'. Sollen die Berechnungen trotzdem fortgesetzt werden?";
				case 7: return "Wechselgeld in Höhe von {0} {1} ist noch nicht bestätigt worden. Wollen Sie diesen Betrag bestätigen?";
				case 8: return "Wollen Sie Wechselgeld in Höhe von {0} {1} bestätigen?";
				// The format item carries a date-and-time pattern, so {0} must be a DateTime or
				// another value that accepts such a custom format.
				case 9: return "Wollen Sie wirklich alle Daten, sowie Benutzer und diverse Datenbank - Einstellungen vom {0:dd.MM.yyy HH:mm:ss} wiederherstellen?";
				case 10: return "Mind. eine offene Sitzung vorhanden, die beim Abschluss Reports und Auswertungen beeinflussen kann. Wollen Sie trotzdem fortfahren?";
				case 11: return "Ausgewählte Kasse wurde heute bereits abgeschlossen. Durch die Abrechnung werden Reports und diverse Auswertungen beeinflussen. Wollen Sie mit der Aktion trotzdem fortfahren?";
				case 12: return "Keine offene Sitzung gefunden. Soll eine neue Kassensitzung erstellt werden?";
				case 13: return "Gruppe '{0}' nicht gefunden. Wollen Sie eine neue Gruppe anlegen?";
				case 14: return "Soll Bon mit dem Betrag {0} {1} wirklich storniert werden?";
				case 15: return "Soll neuer Bon mit der Rückzahlung {0} {1} wirklich erstellt werden?";
				case 16: return "Der Kunde {0} ist bereits ausgewählt. Gehört der aktueller Bon zu {1}?";
				case 17: return "Der Kunde {0} ist bereits geladen. Sollen Daten von {1} übernommen werden?";
				case 18: return "Wurde der Betrag {0} {1} erfolgreich im Kartenzahlungssystem verbucht?";
				case 19: return "Bei einem offenem Tag können weitere Buchungen erstellt werden, das beim Abschluss bereits vorhandene Reports und Auswertungen beeinflussen können. Wollen Sie trotzdem fortfahren?";
				// The "\n\n" keeps the consequence text and the final question in separate
				// paragraphs.
				case 20: return "Bitte beachten Sie, dass alle zugehörige Verknüpfungen ebenfalls gelöscht werden. Dies kann bereits vorhandene Reports und Auswertungen beeinflussen.\n\nSind Sie sicher, dass es sich um einen falschen Datensatz handelt, der unwiderruflich gelöscht werden soll?";
                case 21: return "Soll ausgewählter Bon wirklich geteilt werden?";
                // "{0}%" inserts the number directly before the percent sign. For example, 10
                // gives "Sollen 10% Rabatt ...".
                case 22: return "Sollen {0}% Rabatt wirklich auf alle rabattfähige Artikeln angewandt werden?";
                case 23: return "Soll eine neue Rechnung in Höhe von {0} {1} für {2} erstellt werden?";
                case 24: return "Soll die Rechnung in Höhe von {0} {1} für {2} wirklich als 'bezahlt' gespeichert werden?";
                case 25: return "Soll die Rechnung in Höhe von {0} {1} für {2} wirklich abgeschrieben werden?";
                case 26: return "Sollen neue Daten von der Datei {0} geladen und alte Verkaufsdaten überschrieben werden?"; 
                case 27: return "Sollen ausgewählte Produkte und Produktgruppen installiert werden?";
                case 28: return "Sollen alle vorhandene Produkte und Produktgruppen durch ausgewählte ersetzt werden?";
                case 29: return "Soll ein neuer Auftrag erstellt werden?";
                case 30: return "Soll der Auftragstatus '{0}' auf '{1}' wirklich geändert werden?";
                case 31: return "Soll der Auftrag {0} wirklich als 'bezahlt' gespeichert werden?";
                case 32: return "Soll der Auftrag {0} wirklich abgeschrieben werden?";
                case 33: return "Soll das Produkt ohne Eingabe der MwSt übernommen werden?";
                case 34: return "Sollen {0}{1} Rabatt wirklich hinzugefügt werden?";
                case 35: return "Soll die Kassensitzung vom {0:dd.MM.yyyy} geschlossen werden?";
                case 36: return "Es können unterschiedliche Aktionen aktiviert sein. Sollen alle laufenden Aktionen deaktiviert werden?";
                case 37: return "Soll die aktuelle Kassensitzung für {0} geschlossen werden?";
                case 38: return "Sollen bei allen zum Mitnehmen festgelegten Artikel der Steuersatz auf {0}% geändert werden?";
                case 39: return "Der Tisch ist bereits besetzt. Sollen ausgewählte Bons vereint werden?";
                // Ends the question list. Any id above 40 reaches the spaced marker default.
                case 40: return "Sollen neue Produkte importiert werden?\n\nAlle vorhandene Produktgruppen bzw. Produkte werden gelöscht!";
                default: return "!!! nicht definiert !!!";
			}
		}
		#endregion
							

		#region ToolBar

		/// <summary>
		/// Returns toolbar captions and tooltips for ids 1 to 69. The nested regions only group
		/// lines and do not change the switch. Per their names, 24 to 25 and 57 to 59 are tooltips
		/// rather than captions.
		/// </summary>
		protected override string ToolBar(int id)
		{
			switch (id)
			{
				case 1: return "Kasse";
				case 2: return "Administration";
				case 3: return "Ansicht";
				case 4: return "Verwaltung";
				case 5: return "Kunden";
				case 6: return "Sicherung";
				case 7: return "Debug";
				case 8: return "Einstellungen";
				case 9: return "Info";
				case 10: return "Übersicht";
				case 11: return "Statistiken";
				case 12: return "Logbücher";
				case 13: return "Benutzerrechte";
				case 14: return "Favoriten";
				case 15: return "Preisänderungen";
				case 16: return "Nachlässe";
				case 17: return "Depot";
				case 18: return "Gutscheine";
				case 19: return "Personenverwaltung";
				case 20: return "Benutzergruppenverwaltung";
				case 21: return "Neu";
				case 22: return "Bearbeiten";
				case 23: return "Löschen";
				#region Index 24 = Tooltipp
				// Tooltip texts: these read as "switch to ..." hints rather than button labels.
				case 24: return "zu Artikelverwaltung wechseln";
				case 25: return "zu Kassenverwaltung wechseln";
				#endregion
				case 26: return "Filialenverwaltung";
				case 27: return "Kassenverwaltung";
				case 28: return "Produktverwaltung";
				case 29: return "'{0}' zuweisen";
				case 30: return "'{0}' entziehen";
				case 31: return "neuen Artikel zuweisen";
				case 32: return "ausgewählten Artikel entfernen";
				case 33: return "Preis automatisch mitberechnen";
				#region Hintergrund
				case 34: return "Hintergrund wechseln";
				case 35: return "Hintergrundbild zuweisen";
				case 36: return "Hintergrundbild entziehen";
				#endregion
				case 37: return "Lizenz hinzufügen";
				case 38: return "Abrechnen";
				case 39: return "Freigeben";
				case 40: return "Drucken";
				case 41: return "exportieren";
				case 42: return "importieren";
				case 43: return "Arbeitsbereich wechseln";
				case 44: return "Filter";
				case 45: return "Neue Hauptgruppe";
				case 46: return "Neue Untergruppe";
				case 47: return "Sicherung erstellen";
				case 48: return "Daten wiederherstellen";
                // The escaped quotes put literal double quotes around the status word in the
                // output.
                case 49: return "als \"erledigt\" markieren";
                case 50: return "Auswertungen drucken";
                case 51: return "Filialliste drucken";
                case 52: return "Mitarbeiterliste drucken";
                case 53: return "Produktliste drucken";
                // Ids 54 to 56 are one-letter captions. Each is the initial of the tooltip three
                // ids later: T with 57, M with 58 and J with 59.
                case 54: return "T";
                case 55: return "M";
                case 56: return "J";
                #region Index 57 = Tooltipp
                // Tooltips for the one-letter buttons above, in the same order.
                case 57: return "Tagesübersicht";
                case 58: return "Monatsübersicht";
                case 59: return "Jahresübersicht";
                #endregion
                case 60: return "Rechnung drucken";
                case 61: return "Offene Rechnungen";
                case 62: return "Alle Rechnungen";
                case 63: return "Kundeneinkäufe";
                case 64: return "Auftrag drucken";
                case 65: return "Offene Aufträge";
                case 66: return "Offene Nachkasse";
                case 67: return "Alle Aufträge";
                case 68: return "Offene Gutscheine";
                case 69: return "Abrechnen und Sitzung schließen";
				default:  return "!!! nicht definiert !!!";
			}
		}
		#endregion

		#region Tab

		/// <summary>
		/// Returns tab captions for ids 1 to 19. None of them contains a placeholder or an access
		/// key.
		/// </summary>
		protected override string Tab(int id)
		{
			switch (id)
			{
				case 1: return "Pers. Daten";
				case 2: return "Benutzerdaten";
				case 3: return "Mitarbeiterdaten";
				case 4: return "Allgemein";
				case 5: return "Einstellungen";
				case 6: return "Zusatzartikel";
				case 7: return "Anzeige"; 
				case 8: return "Übersicht"; 
				case 9: return "Mitarbeiter"; 
				case 10: return "Sortiment"; 
				case 11: return "Kassensysteme"; 
				case 12: return "Reports"; 
				case 13: return "Kontakt"; 
				case 14: return "Depot"; 
				case 15: return "Boneinstellungen"; 
				case 16: return "Geräteeinstellungen"; 
				case 17: return "Neuer Zustand"; 
				case 18: return "Aktueller Zustand"; 
				case 19: return "Alter Zustand"; 
				default:  return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Revision

		/// <summary>
		/// Returns change-log templates for ids 1 to 3, one per action (created, changed, deleted).
		/// {0} is the object text and {1} the user. For example, "Produkt" and "admin" give
		/// "Produkt wurde(n) von dem Benutzer admin erstellt."
		/// </summary>
		protected override string Revision(int id)
		{
			switch (id)
			{
				case 1: return "{0} wurde(n) von dem Benutzer {1} erstellt.";
				case 2: return "{0} wurde(n) von dem Benutzer {1} geändert.";
				case 3: return "{0} wurde(n) von dem Benutzer {1} gelöscht.";
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region Link

		/// <summary>
		/// Returns link captions for ids 1 to 8. All are plain text with no slots.
		/// </summary>
		protected override string Link(int id)
		{
			switch (id)
			{
				case 1: return "Was ist ein Benutzerkonto?";
				case 2: return "Wozu eine Benutzerrolle?";
				case 3: return "Wozu Hintergrundfarbe?";
				case 4: return "Anzeigemaske bearbeiten";
				case 5: return "bestellen";
				case 6: return "mit festen Mengen vorinitialisieren";
				case 7: return "Wozu Stammkunden?";
				case 8: return "Neue Kasse anlegen";
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region WaitScreen

		/// <summary>
		/// Returns busy-screen messages for ids 1 to 4.
		/// </summary>
		protected override string WaitScreen(int id)
		{
			switch (id)
			{
				case 1: return "Daten werden geladen.";
				case 2: return "Bitte warten...";
				case 3: return "Daten werden gesichert.";
				case 4: return "Daten werden gesendet.";
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region DBInitTxt

		/// <summary>
		/// Returns the names and descriptions used as initial database content, ids 1 to 16. Ids 1
		/// to 6 come in pairs: an odd id is a role name and the next even id its description, for
		/// example 3 "Filialleiter(in)" with 4.
		/// </summary>
		protected override string DBInitTxt(int id)
		{

			switch (id)
			{
				case 1: return "Administrator";
				case 2: return "Alle Rechte zugewiesen.";
				case 3: return "Filialleiter(in)";
				case 4: return "Alle Rechte des Leiters zugewiesen.";
				case 5: return "Kassierer(in)";
				case 6: return "Eingeschränkte Rechte zugewiesen.";
				case 7: return "Filiale 1";
				// Ids 7 and 8 are the default names for the first branch and register, with the
				// number written into the text.
				case 8: return "Kasse 1";
				case 9: return "USt";
				case 10: return "Pfand";
				// Ids 11 to 15 are item names returned exactly as written. The digits are part of
				// the name, not values read here.
				case 11: return "Pfand 08";
				case 12: return "Pfand 15";
				case 13: return "Pfand 25";
				case 14: return "Kiste 0.75";
				case 15: return "Kiste 1.50";
				case 16: return "Wir bedanken uns für Ihren Besuch!";
				default: return "!!! nicht definiert !!!";
			}
		}
		#endregion


		#region SetupTxt

		/// <summary>
		/// Returns installer wizard text. Ids are unique but not in order. 40 and 41 sit inside the
		/// install region, and 39 and 42 come after the uninstall region. Because the switch
		/// matches by value, where a case is placed changes nothing.
		/// </summary>
		protected override string SetupTxt(int id)
		{
			switch (id)
			{
				#region Install-Wizard
				// Ids 1 to 4 name the installer modes. Id 12 returns the same word as id 1 under
				// its own number.
				case 1: return "Installation";
				case 2: return "Aktualisierung";
				case 3: return "Reparieren";
				case 4: return "Deinstallation";
				case 5: return "Willkommen bei der cashDESK Installation";
				case 6: return "Kassensystemanwendung cashDESK und die Datenbankdienste werden auf Ihrem Computer installiert. Klicken Sie auf 'Weiter', um fotzufahren.";
				case 7: return "Lizenzvereinbarungen";
				case 8: return "Ich akzeptiere die Lizenzvereinbarungen";
				case 9: return "Zielordner wählen";
				case 10: return "cashDESK Anwendung wird in den folgenden Ordner installiert. Klicken Sie 'Weiter', um fortzufahren. Um in einen anderen Ordner zu installieren, klicken Sie auf 'Durchsuchen' und wählen Sie Ihren Zielordner aus.";
				case 11: return "Wollen Sie den Installationsvorgang wirklich abbrechen?";
				case 12: return "Installation";
				case 13: return "SAP DB Server Installationen werden geprüft.";
				// Ids 14 and 15 take the database server version as {0}, for example "7.6".
				case 14: return "SAP DB Server {0} bereits installiert.";
				case 15: return "SAP DB Server {0} wird installiert.";
				case 16: return "Dateien werden kopiert.";
				case 17: return "Anwendungsspezifische Daten werden erstellt.";
				case 18: return "cashDESK Datenbank wird erstellt.";
				case 19: return "cashDESK Server wird registriert.";
				case 20: return "Registriere cashDESK Anwendung.";
				case 21: return "Lizenzierung";
				case 22: return "30 Tage Testlizenz";
				case 23: return "Vollversion";
				case 24: return "cashDESK wurde erfolgreich installiert.";
				case 25: return "Der Computer muss neu gestartet werden, damit die Änderungen wirksam werden. Möchten Sie Windows jetzt neu starten?";
				case 26: return ".NET Framework 3.5 installieren";
				case 27: return ".NET Framework 3.5 oder höher nicht gefunden. Um cashDESK nutzen zu können, müssen Sie diese Version installieren.";
				case 28: return "SAP Datenbank Server wurde nicht gefunden und ist bei dieser Installation nicht dabei.";
				// These two answer id 25's restart question, even though their numbers follow 28.
				case 40: return "Jetzt neu starten";
				case 41: return "Windows wird später neu gestartet";
				#endregion

				#region Update
				// The update region uses ids 29 to 36, which continue after 28 rather than after
				// 41.
				case 29: return "Willkommen zur Aktualisierung der cashDESK Anwendung";
				case 30: return "Dateien der cashDESK Anwendung werden auf Ihrem Computer aktualisiert. Klicken Sie auf 'Weiter', um fortzufahren.";
				case 31: return "cashDESK Anwendung ist bereits auf Version {0} aktualisiert worden.";
				// Two version slots: {0} is the newer installed version and {1} the target of the
				// attempted update.
				case 32: return "Neuere cashDESK Anwendung (Version {0}) festgestellt. Update auf Version {1} kann nicht durchgeführt werden.";
				case 33: return "Installierte Version der cashDESK Anwendung kann nicht festgestellt werden.";
				case 34: return "cashDESK Server wird angehalten.";
				case 35: return "cashDESK Server wird gestartet.";
				case 36: return "cashDESK wurde erfolgreich aktualisiert.";
				#endregion

				#region Repair
				case 37: return "cashDESK Reparieren oder Entfernen";
				case 38: return "cashDESK Administrationstool";
				case 43: return "Erzeugt Registry- und Menüeinträge, sowie die Desktopsymbole wieder neu.";
				case 44: return "cashDESK Anwendung reparieren";
				case 45: return "Registry, Menüeinträge und Desktopsymbole werden neu erstellt. Klicken Sie auf 'Weiter', um fortzufahren.";
				case 46: return "Reparatur wird durchgeführt";
				case 47: return "Reparaturen erfolgreich durchgeführt";
				#endregion

				#region Uninstall
				case 48: return "Entfernt die cashDESK Anwendung von Ihrem Rechner.";
				case 49: return "Deinstallation der cashDESK Anwendung";
				case 50: return "cashDESK Anwendung wird von Ihrem Computer entfernt. Klicken Sie auf 'Weiter', um fortzufahren.";
				case 51: return "CASHDESK - Datenbank, sowie alle Sicherungen, Protokolle und Anwendungsdaten ebenfalls entfernen";
				case 52: return "Programmdateien werden entfernt.";
				case 53: return "Desktopverknüpfungen werden entfernt.";
				case 54: return "Datenbank und Protokolle werden entfernt.";
				case 55: return "Alle Windows - Registrierungen werden entfernt.";
				case 56: return "Deinstallation wird durchgeführt";
				case 57: return "SAP DB Server entfernen";
				#endregion
				// Ids 39, 42 and 58 to 62 sit outside all regions. 59 to 62 describe installation
				// choices, with 58 as the single-machine variant.
				case 42: return "Bitte wählen Sie.";
				case 39: return "Version";
				case 58: return "Einzelplatzinstallation";
                case 59: return "ausgewählte Installation";
                case 60: return "Serverinstallation + Datenbank";
                case 61: return "Kassenanwendung";
                case 62: return "Administrationsanwendung";
				default:
					return "!!! nicht definiert !!!";
				 
			}
		}
		#endregion


		#region Hair Cutter Consts

		/// <summary>
		/// Returns default product group names for ids 1 to 16 in this category. Any other id gives
		/// the spaced marker.
		/// </summary>
		protected override string HairCutterGroup(int id)
		{
			switch (id)
			{
				case 1: return "Männer Haarschnitt";
				case 2: return "Frauen Haarschnitt";
				case 3: return "Kid´s Haarschnitt";
				case 4: return "Haar Tattoo";
				case 5: return "Pflegeprodukte";
				case 6: return "Kosmetik (M)";
				case 7: return "Kosmetik (F)";
				case 8: return "Weitere Haarschnitte";
				case 9: return "Kosmetik / Styling";
				case 10: return "Friseur-Werkzeuge";
				case 11: return "Haarfarben / Tönungen";
				case 12: return "Pflegeartikel";
				case 13: return "Haarteile";
				case 14: return "Bürsten / Kämme";
				case 15: return "Fön / Haartrockner";
				case 16: return "Lockenstäbe / Haar-Clips";
				default:
					return "!!! nicht definiert !!!";

			}
		}

		/// <summary>
		/// Returns default product and service names, ids 1 to 60 without gaps. The strings are
		/// used as they are, with no placeholders.
		/// </summary>
		protected override string HairCutterProduct(int id)
		{
			switch (id)
			{
				case 1: return "Waschen / Schneiden / Fönen";
				case 2: return "Waschen / Fönen";
				case 3: return "Tönung";
				case 4: return "Coloration";
				case 5: return "Strähnchen";
				case 6: return "Dauerwelle";
				case 7: return "Kurbehandlung";
				case 8: return "Wimpern färben";
				case 9: return "Augenbrauen färben";
				case 10: return "Augenbrauen zupfen";
				case 11: return "Schnitt Kid´s";
				case 12: return "Rasur";
				case 13: return "Schnitt trocken";
				case 14: return "Sonstiges";
				case 15: return "Schnelle Tattoo";
				case 16: return "Tattoo";
				case 17: return "Kreative Tattoo";
				case 18: return "Mehraufwand";
				case 19: return "Echthaarverdichtung";
				case 20: return "Echthaarverlängerung";
				case 21: return "Damen-Perücken";
				case 22: return "Herren-Perücken";
				case 23: return "Perücken zum Nulltarif";
				case 24: return "Toupet";
				case 25: return "Haarverlängerungen";
				case 26: return "Rundbürste";
				case 27: return "Paddle-Bürste";
				case 28: return "Styling-Bürste";
				case 29: return "Jumbo-Kamm";
				case 30: return "Haarschneide-Kamm";
				case 31: return "Nadelstiel-Kamm";
				case 32: return "Haartrockner";
				case 33: return "Reisefön";
				case 34: return "Diffuser";
				case 35: return "Glätteisen";
				case 36: return "Haarschneidemaschine";
				case 37: return "Rasiermesser";
				case 38: return "Schere";
				case 39: return "Lockenstab";
				case 40: return "Welleisen";
				case 41: return "Heizwickler Set";
				case 42: return "Haar-Clips";
				case 43: return "Blondierung";
				case 44: return "Haarfarbe";
				case 45: return "Einweg-Umhang";
				case 46: return "Farbentferner";
				case 47: return "Auftrageflasche";
				case 48: return "Färbeschale";
				case 49: return "Handschuhe";
				case 50: return "Färbepinsel";
				case 51: return "Farbkarte";
				case 52: return "Oxidations Creme";
				case 53: return "Shampoo";
				case 54: return "Conditioner";
				case 55: return "Haargel";
				case 56: return "Forming Cream";
				case 57: return "Pomade";
				case 58: return "Paste";
				case 59: return "Duschgel";
				case 60: return "Parfume";
				default:
					return "!!! nicht definiert !!!";

			}
		}

		/// <summary>
		/// Returns short description texts, ids 1 to 12. Only id 11 is a template.
		/// </summary>
		protected override string HairCutterDescription(int id)
		{
			switch (id)
			{
				case 1: return "bis 30 Folien";
				case 2: return "bis 15 Jahre";
				case 3: return "auf Rezept";
				case 4: return "klein";
				case 5: return "mittel";
				case 6: return "groß";
				case 7: return "Angebotspreis auf Anfrage";
				case 8: return "mit Temperaturregler";
				case 9: return "mit Ionenbooster";
				case 10: return "mit Zubehör";
				// {0} takes the blade size. For example, 3 gives "3 mm Klinge".
				case 11: return "{0} mm Klinge";
				case 12: return "verschiedene Auswahl";
				default:
					return "!!! nicht definiert !!!";

			}
		}

		/// <summary>
		/// Returns unit names in pairs: each odd id is the full unit and the next even id its short
		/// form, for example 1 "Schnitt" with 2 "Sch". An added unit should keep that pairing.
		/// </summary>
		protected override string HairCutterUnit(int id)
		{
			switch (id)
			{
				case 1: return "Schnitt";
				case 2: return "Sch";
				case 3: return "Folie";
				case 4: return "F.";
				case 5: return "Kreativ";
				case 6: return "Kr.";
				case 7: return "Behandlung";
				case 8: return "Beh";
				default:
					return "!!! nicht definiert !!!";

			}
		}
		#endregion


		#region Error

		/// <summary>
		/// Returns the message for an error code. This method is public and is the only one here
		/// whose fallback includes the requested id. The codes are six-digit numbers grouped by
		/// their leading digits, as the inline German comments mark. Several messages are templates
		/// with {0} and, in 120005, {1} and {2}.
		/// </summary>
		public override String ErrorText(int id)
		{
			switch (id)
			{
				//							Allgemeine Fehler
				case 110001: return "Falsche Übergabeparameter [{0}].";
				case 110002: return "Interner Fehler [{0}].";
				case 110003: return "Fehler bei der Kommunikation mit dem Server aufgetreten.";
				// Contains "\r\n", so the bracketed detail appears on its own line.
				case 110004: return "Daten können nicht gelesen werden.\r\n[{0}]";
				case 110005: return "Sie habe nicht genügend Rechte für die Funktion Nr: {0}.";
				case 110006: return "Falsche Eingabeparameter [{0}].";
				case 110007: return "[{0}] muss eingegeben werden.";
				case 110008: return "Das Objekt ist gesperrt und kann nicht geändert oder gelöscht werden.";
				case 110009: return "Timeout: Serverobjekte sind nicht mehr gültig. Für die Bearbeitung muss der Dialog neu gestartet werden.";
				case 110010: return "Objekt kann nicht erstellt werden.";
				case 110011: return "Der Verkaufstag wurde abgeschlossen. Es können heute keine weitere Buchungen erstellt werden.";
				case 110012: return "Objekttyp ist bereits vorhanden und kann nicht zweites mal verwendet werden.";
				case 110013: return "Negativbetrag [{0}].";
				//							Benutzerkonto
				case 111001: return "Passwort ist zu klein [min. {0}].";
				case 111002: return "Passwörter sind unterschiedlich.";
				case 111003: return "Benutzerdaten zu der Person {0} bereits vorhanden.";
				case 111004: return "Der Tag ist abgeschlossen. Die Sitzung kann nicht erstellt werden.";
				case 111005: return "Keine Berechtigung gefunden.";
				//							Registrierung (Lizenz)
				case 112001: return "Falsche Lizenzeingabe.";
				case 112002: return "Gültige cashDESK Lizenz nicht gefunden.";
				//							Datei
				case 120001: return "Datei [{0}] nicht gefunden.";
				case 120002: return "Datei [{0}] kann nicht geöffnet werden.";
				case 120003: return "Datei [{0}] kann nicht gelöscht werden.";
				case 120004: return "Datei [{0}] kann nicht geladen werden.";
				// Three slots: file name, faulty line and a bracketed detail. For example,
				// "a.csv", 12 and "x" give "Datei a.csv enthält fehlerhafte Zeile: 12. [x]".
				case 120005: return "Datei {0} enthält fehlerhafte Zeile: {1}. [{2}]";
				//							Clientregistrierung
				case 130001: return "Client mit der ID [{0}] ist bereits registriert.";
				case 130002: return "Client mit der ID [{0}] ist nicht registriert.";
				case 130003: return "Benutzer {0} wurde nicht gefunden.";
				case 130004: return "Falsches Passwort.";
				case 130005: return "Benutzer nicht registriert.";
				case 130006: return "Die Registrierung ist nicht möglich.\nServer wird in kürze neu gestartet.";
				case 130007: return "Server [{0}] nicht gefunden.";
				case 130008: return "Client kann nicht registriert werden.\n[{0}]";
				case 130009: return "Falsche Programmversion. Bitte aktualisieren Sie die cashDESK Anwendung auf Version {0}.";
				//							Lock/UnlockObject
				case 140001: return "Objekt wird bereits verwendet und kann zur Zeit nicht geändert werden.";
				case 140002: return "Ein untergeordnetes Objekt wird bereits verwendet und kann zur Zeit nicht geändert werden.";
				case 140003: return "Objekt wurde von dem Benutzer {0} gesperrt.";
				case 140004: return "Übergeordnetes Objekt wird verwendet.";
				case 140005: return "Objekt ist nicht in der Liste enthalten.";
				case 140006: return "Client versucht ein geändertes Objekt zu entsperren.";
				//							Datenbank
				case 150001: return "DB Befehl konnte nicht ausgeführt werden.";
				case 150002: return "Fehler beim Laden aus der Tabelle {0}.";
				case 150003: return "Fehlerhaftes Objekt [{0}].";
				case 150004: return "Datenbank kann nicht gesichert werden.";
				//Verwaltung
				case 160001: return "Monat {0} kann zur Zeit nicht abgeschlossen werden.";
				case 160002: return "Jahr {0} kann zur Zeit nicht abgeschlossen werden.";
				//					Geräte
				//Printer
				case 170001: return "Drucker ist offen.";
				case 170002: return "Druckerpapier ist leer.";
				case 170003: return "Gerät kann nicht initialisiert werden. [{0}]";
				default:
					// The fallback formats the code into the marker, so an undefined id reaches
					// the user with its number. For example, ErrorText(999) returns "!!!Fehlertext
					// für 999 nicht definiert!!!".
					return string.Format("!!!Fehlertext für {0} nicht definiert!!!",id);
			}
		}
		#endregion


		#region GetABC
		/// <summary>
		/// Returns the 31 characters of the German lowercase alphabet: the 26 base letters, ä, ö, ü
		/// and ß, with a space at the end. Each call builds a new array, so a caller may change the
		/// result without affecting later calls.
		/// </summary>
		public override char[] GetABC()
		{
			// Builds the list one character at a time, so the order of the Add calls is the order
			// of the returned array.
			System.Collections.Generic.List<char> rc = new System.Collections.Generic.List<char>();
			rc.Add('a');
			// Each umlaut is added right after its base vowel (ä after a, ö after o, ü after u),
			// and ß is added after s.
			rc.Add('ä');
			rc.Add('b');
			rc.Add('c');
			rc.Add('d');
			rc.Add('e');
			rc.Add('f');
			rc.Add('g');
			rc.Add('h');
			rc.Add('i');
			rc.Add('j');
			rc.Add('k');
			rc.Add('l');
			rc.Add('m');
			rc.Add('n');
			rc.Add('o');
			rc.Add('ö');
			rc.Add('p');
			rc.Add('q');
			rc.Add('r');
			rc.Add('s');
			rc.Add('ß');
			rc.Add('t');
			rc.Add('u');
			rc.Add('ü');
			rc.Add('v');
			rc.Add('w');
			rc.Add('x');
			rc.Add('y');
			rc.Add('z');
			// The space is the last element, at index 30 of the 31.
			rc.Add(' ');

			// ToArray copies the list into a new char array of exactly 31 elements.
			return rc.ToArray();
		}
		#endregion


	}
}
