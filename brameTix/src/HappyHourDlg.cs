/*
 * Implements a Windows Forms dialog for editing a list of discounts, each holding a whole-number
 * value and a flag that picks percent, fixed-price or fixed-amount mode. LoadData fills the grid
 * from the object manager's happy-hour list and keeps each object in its row's Tag.
 * LoadSelectEntry copies the chosen object into the text box and mode buttons, and the key and
 * click handlers keep the label, the grid text and the red marker in step with the edits. SetEntry
 * writes the input back into SelectedObj; SaveChangedData calls it, saves the whole list and
 * reloads the grid, while ResetChangedData discards pending list changes. The base-class
 * DataChanged flag records unsaved edits between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    ///  Die Klasse HappyHourDlg ist die Oberfläche um einen oder mehrere
    ///  Rabatte zu bearbeiten und abzuspeichern. Die HappyHourDlg Klasse ist
    ///  eine Ableitung der QUAVEFENTableDialog Klasse, die wiederrum eine
    ///  Ableitung der Dialog Klasse ist. Die Dialog Klasse definiert alle
    ///  Methoden, die für die Klassenhierarchie notwendig sind.
    ///  Die HappyHourDlg Klasse benutzt auch die App, DataChanged Variablen
    ///  der Vaterklasse.
    /// </summary>
    public class HappyHourDlg : cashDESKi.QUAVEFEN.QUAVEFENTableDialog
    {
        // Flags der Datenbankobjekte
        private const int FLAG_LOCKED = 1;
        /// <summary>
        /// Bit values stored in an object's Flag. GetSign tests PERC before FIXPRICE, so a flag
        /// holding both bits is shown as a percentage.
        /// </summary>
        private const int FLAG_PERC = 2;
        private const int FLAG_FIXPRICE = 4;
        /// <summary>
        /// FLAG_FIX has no branch of its own in GetSign and is shown by its fallback text;
        /// LoadSelectEntry and SetEntry map it to the rbDiscount button.
        /// </summary>
        private const int FLAG_FIX = 8;

        /// <summary>
        /// Casts the global application object on every access; an explicit cast like this throws
        /// InvalidCastException if the global app is of another type.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return ( BrameTixApplication ) cashDESKi.Application.App;
            }
        }

        /// <summary>
        ///  Ist der aktuelle Rabatt.
        /// </summary>
        public IHappyHour SelectedObj{ get; set; }

        /// <summary>
        ///  Konstruktor.
        /// </summary>
        /// <param name="init">Vorselektierte Objekt</param>
        public HappyHourDlg( IHappyHour init )
        {
            // Must run first: every control used by the calls below is created here.
            this.InitializeComponent();

            // da die Haupttabelle nicht eingegeben/geändert wird, hier der Zusatzbutton für Tastatur
            bnKeybord.Visible = true;

            // das Dialog initialisieren, damit die Custombuttons benutzt werden kann.
            this.InitLinks( table, tbNew, tbDelete );
            // SetText runs before LoadData so the column header and labels are localized before
            // rows are added; afterwards the selection handler is invoked once by hand with null
            // arguments.
            this.SetText();
            this.LoadData( init );
            this.table_SelectionChanged( null, null );
        }

        /// <summary>
        /// Prüft die Berechtigung des angemeldeten Benutzers. Liegt eine Berechtigung vor, wird das Dialog angezeigt.
        /// Andernfalls wird das Dialog nach einem Hinweis geschlossen.
        /// </summary>
        private void HappyHourDlg_Load(object sender, EventArgs e)
        {
            // The same function id is checked and reported. On refusal, Close is called from
            // inside Load, so the dialog closes before the user can work in it.
            if (!App.User.IsFunctionAllowed(10209))
            {
                App.ShowFunctionNotAllowed(10209);
                this.Close();
            }
        }

        /// <summary>
        /// Builds the label and grid text from a value string and a flag. PERC gives label 242, the
        /// value and a percent sign; FIXPRICE gives label 60, the value and the currency sign; any
        /// other flag, FIX or 0 included, gives label 242 with the currency sign. Example: value
        /// "15" with flag 2 yields the label-242 text followed by " 15%". The value is inserted as
        /// given, so empty input yields just the label and the symbol.
        /// </summary>
        private string GetSign( string value, int flag )
        {
            string res;

            // Hier wird der Rabatt-Text abhängig von dem Flag erzeugt
            if ( ( flag & FLAG_PERC ) != 0 )
            {
                res = String.Format( "{0} {1}%", LanMgr.Text( LanMgr.Section.Label, 242 ), value );
            }
            else if ( ( flag & FLAG_FIXPRICE ) != 0 )
            {
                res = String.Format( "{0} {1}{2}", LanMgr.Text( LanMgr.Section.Label, 60 ), value, ValutaMgr.Instance.Sign );
            }
            else
            {
                res = String.Format( "{0} {1}{2}", LanMgr.Text( LanMgr.Section.Label, 242 ), value, ValutaMgr.Instance.Sign );
            }

            return res;
        }

        #region Events
        /// <summary>
        ///  Prüfung auf Preiseingabe, Falls nein wird das Key-Event gelöscht
        ///  So kann nur eine korrekte Zahl eingetragen werden.
        /// </summary>
        /// <param name="sender">Verursacher des Events</param>
        /// <param name="e">Eventargumente</param>
        private void txtPercent_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Setting Handled discards the typed character whenever IsPriceContext rejects it;
            // accepted keys pass through unchanged.
            if( e != null )
            {
                // Bei nicht zutreffenser Bedingung wird das Key-Event gelöscht
                e.Handled = !IsPriceContext( e.KeyChar );
            }
        }

        /// <summary>
        /// Ändert das Flag auf TRUE, wenn an der Datensatz geändert wird
        /// </summary>
        /// <param name="sender">Verursacher des Events</param>
        /// <param name="e">Eventargumente</param>
        private void txt_KeyUp( object sender, KeyEventArgs e )
        {
            // Any key release counts as an edit; the old and new text are not compared.
            if( e != null )
            {
                // zur Überprüfung, wenn der Datensatz geändert wird
                DataChanged = true;
            }
        }

        /// <summary>
        /// Ändert das Flag auf TRUE, wenn an der Datensatz geändert wird
        /// </summary>
        /// <param name="sender">Verursacher des Events</param>
        /// <param name="e">Eventargumente</param>
        private void rb_Click( object sender, EventArgs e )
        {
            // Passing txtPercent with null event arguments to txtNotEmpty_KeyUp makes it skip its
            // own DataChanged step, which is already done here, while it recomputes the label,
            // grid text and red marker for the newly checked mode.
            if( e != null )
            {
                // zur Überprüfung, wenn der Datensatz geändert wird
                DataChanged = true;

                // Beschreibung im Datengrid aktualisieren, dazu wird einfach das Event manuell ausgelöst
                txtNotEmpty_KeyUp( txtPercent, null );
            }
        }

        /// <summary>
        ///  Prüfung auf Eingabe. Die Tabelle und das Control wird auf die falsche
        ///  Eingabe markiert.
        /// </summary>
        /// <param name="sender">Verursacher des Events</param>
        /// <param name="e">Eventargumente</param>
        private void txtNotEmpty_KeyUp( object sender, KeyEventArgs e )
        {
            // A null e marks a call from code (rb_Click, LoadSelectEntry) that refreshes the
            // display without counting as an edit.
            if( e != null )
            {
                // zur Überprüfung, wenn der Datensatz geändert wird
                DataChanged = true;
            }

            // Rabatttext abhängig vom ausgewählten Optionbutton
            if( rbPercent.Checked )
            {
                // The mapping is Percent to FLAG_PERC, Discount to FLAG_FIX and otherwise
                // FLAG_FIXPRICE. When exactly one button is checked, this matches the flag that
                // SetEntry stores.
                laEntryname.Text = GetSign( txtPercent.Text, FLAG_PERC );
            }
            else if( rbDiscount.Checked )
            {
                laEntryname.Text = GetSign( txtPercent.Text, FLAG_FIX );
            }
            else
            {
                laEntryname.Text = GetSign( txtPercent.Text, FLAG_FIXPRICE );
            }

            // Beschreibung im Datengrid aktualisieren
            table.SelectedRows[ 0 ].Cells[ 1 ].Value = laEntryname.Text;

            // sender must be a TextBox: the cast throws otherwise, and only RemotingException is
            // caught here. The field counts as empty when its trimmed text is blank or, for
            // txtPercent only, is exactly "0" or "00". Typed input is capped at two characters by
            // SetText, so these are the only zero forms a user can type. An empty field gets
            // NotEmptyBkgColor and the red state image in column 0; otherwise the field turns
            // white and the cell gets nullImage.
            try
            {
                // das Control muss mindestens 1 Zeichen haben undET darf nicht Null sein
                if( ( ( TextBox )sender ).Text.Trim().Equals( "" ) || ( sender.Equals( txtPercent ) && ( txtPercent.Text.Equals( "0" ) || txtPercent.Text.Equals( "00" ) ) ) )
                {
                    ( ( TextBox )sender ).BackColor = NotEmptyBkgColor;

                    table.SelectedRows[ 0 ].Cells[ 0 ].Value = picStateRed.Image;
                }
                else
                {
                    ( ( TextBox )sender ).BackColor = System.Drawing.Color.White;

                    table.SelectedRows[ 0 ].Cells[ 0 ].Value = nullImage;
                }
            }
            catch( System.Runtime.Remoting.RemotingException er )
            {
                // A RemotingException raised in the block is logged and shown as message 110009
                // rather than passed to the caller.
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + er.Message );

                MessageBox.Show( LanMgr.ErrorMessage( 110009 ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
        }

        /// <summary>
        ///  Startet die Tastatur
        /// </summary>
        /// <param name="sender">Verursacher des Events</param>
        /// <param name="e">Eventargumente</param>
        private void bnKeybord_Click( object sender, EventArgs e )
        {
            // Reachable only because the constructor makes the button visible; the designer
            // creates it hidden.
            GlobalUtils.StartKeyboard();
        }

        /// <summary>
        ///  Hilfeanforderung des Dialogs, es wird nichts angezeigt
        /// </summary>
        /// <param name="sender">Verursacher des Events</param>
        /// <param name="hlpevent">Helpeventargumente</param>
        private void formHelpRequested( object sender, HelpEventArgs hlpevent )
        {
        }
        #endregion

        /// <summary>
        /// Setzt alle Texte der Klasse auf die lokalisierten Strings
        /// </summary>
        public override void SetText()
        {
            // Replaces the designer's #...# placeholder texts with localized strings. The three
            // mode buttons are blanked here and get their captions later from
            // txtPercent_TextChanged.
            Text = LanMgr.Text( LanMgr.Section.Menu, 55 );
            header.Caption = LanMgr.Text( LanMgr.Section.Label, 243 );
            header.Description = LanMgr.Text( LanMgr.Section.HeaderD, 62 );
            table.Columns[ 1 ].HeaderText = LanMgr.Text( LanMgr.Section.Label, 17 );
            laEntryname.Text = "";

            laPercent.Text = LanMgr.Text( LanMgr.Section.Label, 92 );
            labVariant.Text = LanMgr.Text( LanMgr.Section.Label, 242 );
            // Overrides the designer's MaxLength of 6. Two digits fit the 0 to 99 range that
            // SetEntry accepts.
            txtPercent.MaxLength = 2;
            rbDiscount.Text = "";
            rbFix.Text = "";
            rbPercent.Text = "";
        }

        /// <summary>
        /// Lädt alle Rabatte ab
        /// </summary>
        /// <param name="toSelect">Vorausgewählte Rabatt</param>
        public override void LoadData( IDBO toSelect )
        {
            try
            {
                // All rows are cleared and rebuilt on every call, which also makes this the
                // refresh step after saving.
                table.Rows.Clear();
                IHappyHourList list = App.GetObjectMgr().GetHappyHourList();

                // Stays -1 when toSelect is null or not found, and SelectTableItem then receives
                // -1. Because the rows were just cleared and are added in list order, each row
                // index equals i.
                int toSelectIndex = -1;
                for( int i = 0; i < list.Count; i++ )
                {
                    IHappyHour happyHour = ( IHappyHour )list[ i ];

                    Image img = nullImage;
                    // Locked discounts show the lock image in the icon column, all others
                    // nullImage.
                    if( ( happyHour.Flag & FLAG_LOCKED ) != 0 )
                    {
                        img = picLock.Image;
                    }

                    // The row keeps its object in Tag; DeleteEntry reads it back from there.
                    int index = table.Rows.Add( img, GetSign( happyHour.Value.ToString(), happyHour.Flag ) );
                    table.Rows[ index ].Tag = happyHour;

                    // merken, wenn der Rabatt gefunden wurde
                    if( toSelect != null && toSelect.Equals( happyHour ) )
                    {
                        // Equals decides the match. If several elements compare equal, the last
                        // one wins.
                        toSelectIndex = i;
                    }
                }

                // Danach den Satz selektieren
                SelectTableItem( toSelectIndex, toSelect );

                table.Invalidate();
            }
            catch( CashDeskException ex )
            {
                // CashDeskException shows its own message, RemotingException the fixed message
                // 110009, and any other exception message 110002 with its text. In each case the
                // method returns normally, keeping the rows added before the failure.
                LogMgr.Error( ex.Message );

                MessageBox.Show( ex.Message,
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( System.Runtime.Remoting.RemotingException e )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + e.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( Exception e )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + e.Message );

                MessageBox.Show( LanMgr.ErrorMessage( 110002, e.Message ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
        }

        /// <summary>
        /// Listet einen Entryframe, abhängig von der Objectmanagerselektion
        /// </summary>
        /// <param name="obj">Vorausgewähltes Objekt</param>
        public override void LoadSelectEntry( IDBO obj )
        {
            try
            {
                // The cast requires obj to be null or an IHappyHour. Null disables the label and
                // entry panel, shows "0" with the warning colour and disables delete.
                SelectedObj = ( IHappyHour ) obj;
                laEntryname.Enabled = !( SelectedObj == null );
                paEntry.Enabled = !( SelectedObj == null );
                if( SelectedObj == null )
                {
                    // keiner ist vorausgewählt
                    laEntryname.Text = "";
                    // "0" is one of the values txtNotEmpty_KeyUp treats as empty, so this matches
                    // the warning colour set next.
                    txtPercent.Text = "0";
                    txtPercent.BackColor = NotEmptyBkgColor;
                    tbDelete.Enabled = false;
                }
                else
                {
                    // Hier wird der RadioButton selektiert, abhängig von dem Flag
                    if( SelectedObj.IsFlagExists( FLAG_FIX ) )
                    {
                        // FIX is tested before PERC, so a flag with both bits selects Discount. A
                        // flag with neither bit, FIXPRICE or 0 included, selects Fix.
                        rbDiscount.Checked = true;
                        rbFix.Checked = false;
                        rbPercent.Checked = false;
                    }
                    else if( SelectedObj.IsFlagExists( FLAG_PERC ) )
                    {
                        rbDiscount.Checked = false;
                        rbFix.Checked = false;
                        rbPercent.Checked = true;
                    }
                    else
                    {
                        rbDiscount.Checked = false;
                        rbFix.Checked = true;
                        rbPercent.Checked = false;
                    }

                    // A change to Text raises txtPercent_TextChanged, which rewrites the three
                    // button captions. The call with null arguments then refreshes the label, grid
                    // row and marker without setting DataChanged.
                    txtPercent.Text = SelectedObj.Value.ToString();
                    txtNotEmpty_KeyUp( txtPercent, null );
                    tbDelete.Enabled = true;
                }
            }
            catch( System.Runtime.Remoting.RemotingException e )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + e.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
        }

        /// <summary>
        /// Speichert alles im Datensatz
        /// </summary>
        /// <returns>TRUE = OK</returns>
        public override bool SetEntry()
        {
            // Returns false with no message when nothing is selected; SaveChangedData only calls
            // this method when there is a selection.
            if( SelectedObj == null )
            {
                return false;
            }

            try
            {
                // Sind alle zwingenden Felder gefüllt?
                if( txtPercent.Text.Trim().Equals( "" ) )
                {
                    // Blank input shows info text 21 filled with the value label's caption and
                    // aborts without changing the object.
                    MessageBox.Show( string.Format( LanMgr.Text( LanMgr.Section.Info, 21 ), laPercent.Text ),
                                     LanMgr.Text( 0, 3 ),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Stop );
                    return false;
                }

                // Der Datensatz kann gefüllt werden
                if( SelectedObj != null )
                {
                    // Text that Convert.ToInt32 cannot parse, or that is too large for Int32,
                    // becomes -1. It then fails the range check below and gets the same message as
                    // blank input.
                    int value = 0;

                    try
                    {
                        value = Convert.ToInt32( txtPercent.Text );
                    }
                    catch( Exception )
                    {
                        value = -1;
                    }

                    // Accepted range is 0 to 99: "99" is stored, while -1 from a failed parse is
                    // rejected.
                    if( value < 0 || value >= 100 ) // max. 99%
                    {
                        MessageBox.Show( string.Format( LanMgr.Text( LanMgr.Section.Info, 21 ), laPercent.Text ),
                                         LanMgr.Text( 0, 3 ),
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Stop );
                        return false;
                    }

                    // The value is written before the mode flag, and both setters receive
                    // App.GUID.
                    SelectedObj.SetValue( App.GUID, value );

                    // Speichert bei den Optionfelder den richtigen Status
                    if( rbDiscount.Checked )
                    {
                        // One mode flag is passed, chosen in the order Discount, Fix, and Percent
                        // as the fallback.
                        SelectedObj.SetFlag( App.GUID, FLAG_FIX );
                    }
                    else if( rbFix.Checked )
                    {
                        SelectedObj.SetFlag( App.GUID, FLAG_FIXPRICE );
                    }
                    else
                    {
                        SelectedObj.SetFlag( App.GUID, FLAG_PERC );
                    }
                }

                // Only SelectedObj is updated here; the list reaches storage in SaveChangedData.
                return true;
            }
            catch( CashDeskException ex )
            {
                LogMgr.Error( ex.Message );
                MessageBox.Show( ex.Message,
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( System.Runtime.Remoting.RemotingException e )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + e.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( Exception e )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + e.Message );

                MessageBox.Show( LanMgr.ErrorMessage( 110002, e.Message ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }

            // Reached only after one of the catches, so every handled exception makes the method
            // return false.
            return false;
        }

        /// <summary>
        ///  Neuen Rabatt hinzufügen
        /// </summary>
        /// <returns>Der neu angelegte Rabatt</returns>
        public override IDBO CreateNewEntry()
        {
            // The element is created through the list, so it belongs to the same list that Save
            // and Reset act on. The new row starts with the red marker and a text built from the
            // current txtPercent text and the new object's flag.
            IHappyHour happyHour = ( IHappyHour ) App.GetObjectMgr().GetHappyHourList().CreateElement( App.GUID );
            int index = table.Rows.Add( picStateRed.Image, GetSign( txtPercent.Text, happyHour.Flag ) );
            table.Rows[ index ].Tag = happyHour;
            // Setting CurrentCell moves the full-row selection to the new row, which is the row
            // the handlers above read through SelectedRows[0].
            table.CurrentCell = table.Rows[ index ].Cells[ 1 ];

            return happyHour;
        }

        /// <summary>
        ///  Löscht den Rabatt
        /// </summary>
        public override void DeleteEntry()
        {
            // Does nothing without a selected row. The object is only marked deleted with App.GUID
            // and its row removed; nothing is saved here.
            if( table.SelectedRows.Count > 0 )
            {
                DataGridViewRow selRow = table.SelectedRows[ 0 ];
                IHappyHour happyHour = ( IHappyHour ) selRow.Tag;

                happyHour.SetDeleted( App.GUID );

                table.Rows.Remove( selRow );
                table.ClearSelection();
                // Clearing SelectedObj makes a following SaveChangedData skip SetEntry for the
                // deleted object.
                SelectedObj = null;
            }
        }

        /// <summary>
        ///  Speichert alle Sachen ab. Zuerst wird der aktuelle ObjectEingabeframe
        ///  in das Datenbankobject übertragen. Die Speichermethode ist Allgemein,
        ///  So kann man bei der Basis-Klasse die Methode bereitstellen und die
        ///  Ableitungen entlasten. Doch sind noch andere trivialen Stellen in
        ///  der Basisklasse vorhanden.
        /// </summary>
        /// <returns>TRUE</returns>
        public override bool SaveChangedData()
        {
            // Listet das ActiveObject in Objectframe ein
            if( SelectedObj != null )
            {
                // A failed SetEntry aborts before the list is saved and leaves DataChanged set.
                if( !SetEntry() )
                {
                    return false;
                }
            }

            // Datenbankobjekt abspeichern
            try
            {
                // Saves the entire list in one call, not just SelectedObj. LoadData(SelectedObj)
                // then rebuilds the grid and passes the just-edited object for reselection.
                App.GetObjectMgr().GetHappyHourList().Save( App.GUID );

                // Datensatz wurde gespeichert
                DataChanged = false;

                // und nach dem Speichern alles neu listen
                LoadData( SelectedObj );

                return true;
            }
            catch( CashDeskException ex )
            {
                // On any caught exception, DataChanged stays true and the method returns false.
                LogMgr.Error( ex.Message );
                MessageBox.Show( ex.Message,
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( System.Runtime.Remoting.RemotingException e )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + e.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( Exception e )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + e.Message );

                MessageBox.Show( LanMgr.ErrorMessage( 110002, e.Message ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }

            return false;
        }

        /// <summary>
        /// Macht alle Änderungen im Datensatz ungültig.
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                // Resets the list with App.GUID; the grid is not reloaded by this method.
                App.GetObjectMgr().GetHappyHourList().Reset( App.GUID );
            }
            catch( CashDeskException ex )
            {
                LogMgr.Error( ex.Message );
                MessageBox.Show( ex.Message,
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( System.Runtime.Remoting.RemotingException e )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + e.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }
            catch( Exception e )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + e.Message );

                MessageBox.Show( LanMgr.ErrorMessage( 110002, e.Message ),
                                 LanMgr.Text( 0, 3 ),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Stop );
            }

            // Runs after the try and every catch, so DataChanged is cleared even when Reset
            // failed.
            DataChanged = false;
        }

        /// <summary>
        /// Runs on every text change, typed or set from code, and puts the current text into three
        /// localized caption templates; the Percent caption takes only the value, the other two
        /// also the currency sign.
        /// </summary>
        private void txtPercent_TextChanged( object sender, EventArgs e )
        {
            // Beschriftung aktualisieren
            rbDiscount.Text = string.Format( LanMgr.Text( LanMgr.Section.Info, 195 ), txtPercent.Text, ValutaMgr.Instance.Sign );
            rbFix.Text = string.Format( LanMgr.Text( LanMgr.Section.Info, 194 ), txtPercent.Text, ValutaMgr.Instance.Sign );
            rbPercent.Text = string.Format( LanMgr.Text( LanMgr.Section.Info, 193 ), txtPercent.Text );
        }
        #region Auto-generierter Code - nicht manuell ändern
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolBar;
        private ToolStripButton tbNew;
        private ToolStripButton tbDelete;
        /// <summary>
        /// Read-only, single-select and full-row grid: column 0 holds the state or lock image and
        /// column 1 the discount text, the two indexes the code above writes to.
        /// </summary>
        private DataGridView table;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColName;
        private Panel panel4;
        private Label laPercent;
        private TextBox txtPercent;
        private Button bnKeybord;
        /// <summary>
        /// The three mode buttons share paEntry as parent, so WinForms keeps at most one checked;
        /// rbFix starts checked.
        /// </summary>
        private RadioButton rbDiscount;
        private RadioButton rbFix;
        private RadioButton rbPercent;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label labVariant;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HappyHourDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laPercent = new System.Windows.Forms.Label();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.rbPercent = new System.Windows.Forms.RadioButton();
            this.rbFix = new System.Windows.Forms.RadioButton();
            this.rbDiscount = new System.Windows.Forms.RadioButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labVariant = new System.Windows.Forms.Label();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.paEntry.SuspendLayout();
            this.paData.SuspendLayout();
            this.paTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.SuspendLayout();
            // 
            // splitHeader
            // 
            this.splitHeader.Size = new System.Drawing.Size(634, 63);
            // 
            // header
            // 
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageWidth = 100;
            this.header.Size = new System.Drawing.Size(620, 63);
            // 
            // splitMain
            // 
            this.splitMain.Location = new System.Drawing.Point(0, 63);
            this.splitMain.Size = new System.Drawing.Size(634, 311);
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.labVariant);
            this.paEntry.Controls.Add(this.rbDiscount);
            this.paEntry.Controls.Add(this.rbFix);
            this.paEntry.Controls.Add(this.rbPercent);
            this.paEntry.Controls.Add(this.bnKeybord);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.Add(this.laPercent);
            this.paEntry.Controls.Add(this.txtPercent);
            this.paEntry.Size = new System.Drawing.Size(364, 311);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.txtPercent, 0);
            this.paEntry.Controls.SetChildIndex(this.laPercent, 0);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.bnKeybord, 0);
            this.paEntry.Controls.SetChildIndex(this.rbPercent, 0);
            this.paEntry.Controls.SetChildIndex(this.rbFix, 0);
            this.paEntry.Controls.SetChildIndex(this.rbDiscount, 0);
            this.paEntry.Controls.SetChildIndex(this.labVariant, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            this.paData.Size = new System.Drawing.Size(225, 311);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            this.paTool.Size = new System.Drawing.Size(30, 311);
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbDelete});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(28, 311);
            this.toolBar.TabIndex = 16;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.Text = "Neu";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.Text = "Löschen";
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeColumns = false;
            this.table.AllowUserToResizeRows = false;
            this.table.BackgroundColor = System.Drawing.Color.DarkGray;
            this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.table.DefaultCellStyle = dataGridViewCellStyle2;
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(223, 309);
            this.table.TabIndex = 17;
            // 
            // ColIcon
            // 
            this.ColIcon.FillWeight = 30F;
            this.ColIcon.Frozen = true;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColIcon.Width = 30;
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(3, 69);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(349, 1);
            this.panel4.TabIndex = 74;
            // 
            // laPercent
            // 
            this.laPercent.Location = new System.Drawing.Point(11, 28);
            this.laPercent.Name = "laPercent";
            this.laPercent.Size = new System.Drawing.Size(139, 20);
            this.laPercent.TabIndex = 73;
            this.laPercent.Text = "#Wert#";
            this.laPercent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.MistyRose;
            this.txtPercent.Location = new System.Drawing.Point(159, 28);
            this.txtPercent.MaxLength = 6;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(193, 20);
            this.txtPercent.TabIndex = 3;
            this.txtPercent.TextChanged += new System.EventHandler(this.txtPercent_TextChanged);
            this.txtPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            this.txtPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(2, 25);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord.TabIndex = 4;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // rbPercent
            // 
            this.rbPercent.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPercent.Image = ((System.Drawing.Image)(resources.GetObject("rbPercent.Image")));
            this.rbPercent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbPercent.Location = new System.Drawing.Point(159, 77);
            this.rbPercent.Name = "rbPercent";
            this.rbPercent.Size = new System.Drawing.Size(193, 69);
            this.rbPercent.TabIndex = 75;
            this.rbPercent.Text = "#Alle Artikel '50'% günstiger!#";
            this.rbPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPercent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbPercent.UseVisualStyleBackColor = true;
            this.rbPercent.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbFix
            // 
            this.rbFix.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFix.Checked = true;
            this.rbFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFix.Image = ((System.Drawing.Image)(resources.GetObject("rbFix.Image")));
            this.rbFix.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbFix.Location = new System.Drawing.Point(159, 152);
            this.rbFix.Name = "rbFix";
            this.rbFix.Size = new System.Drawing.Size(193, 69);
            this.rbFix.TabIndex = 76;
            this.rbFix.TabStop = true;
            this.rbFix.Text = "#Alle Artikel max. '5' €!#";
            this.rbFix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbFix.UseVisualStyleBackColor = true;
            this.rbFix.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbDiscount
            // 
            this.rbDiscount.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiscount.Image = ((System.Drawing.Image)(resources.GetObject("rbDiscount.Image")));
            this.rbDiscount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbDiscount.Location = new System.Drawing.Point(159, 227);
            this.rbDiscount.Name = "rbDiscount";
            this.rbDiscount.Size = new System.Drawing.Size(193, 69);
            this.rbDiscount.TabIndex = 77;
            this.rbDiscount.Text = "#Alle Artikel max. '5' € günstiger!#";
            this.rbDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDiscount.UseVisualStyleBackColor = true;
            this.rbDiscount.Click += new System.EventHandler(this.rb_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "#Bezeichnung#";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // labVariant
            // 
            this.labVariant.Location = new System.Drawing.Point(14, 77);
            this.labVariant.Name = "labVariant";
            this.labVariant.Size = new System.Drawing.Size(139, 20);
            this.labVariant.TabIndex = 78;
            this.labVariant.Text = "#Varianten#";
            this.labVariant.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HappyHourDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "HappyHourDlg";
            this.Text = "#Happy Hour#";
            this.Load += new System.EventHandler(this.HappyHourDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
            this.paEntry.PerformLayout();
            this.paData.ResumeLayout(false);
            this.paTool.ResumeLayout(false);
            this.paTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
