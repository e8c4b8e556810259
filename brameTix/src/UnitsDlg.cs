/*
 * Edits the list of units: each row shows a status icon, a sign and a name, and the row's Tag
 * holds the unit object itself. LoadData fills the table, and LoadSelectEntry copies the selected
 * unit into the two text boxes. txtNotEmpty_KeyUp mirrors every edit back into the selected row
 * and recomputes its icon. SetEntry validates the boxes and writes them into SelectedObj, and
 * SaveChangedData runs SetEntry before saving the whole list. SelectedObj and the DataChanged flag
 * are the state these steps share, and DataChanged is cleared only by a successful save or by a
 * reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;
using cashDESKi.QUAVEFEN;

namespace brameTix
{
    public partial class UnitsDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Casts the global application object, so it throws InvalidCastException if that object is
        /// not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// The unit whose values are shown in the entry panel, or null when no row is selected or
        /// the selected row was just deleted.
        /// </summary>
        public IUnits SelectedObj { get; set; }

        public UnitsDlg( IUnits init )
        {
            InitializeComponent();
            // The designer hides the keyboard button, and this line makes it visible for this
            // dialog.
            bnKeybord.Visible = true;
            InitLinks( table, tbNew, tbDelete );
            SetText();
            // Selects init if it is in the list, and then fills the entry panel to match the
            // current row.
            LoadData( init );
            table_SelectionChanged( null, null );
        }

        /// <summary>
        /// Handles key-up in both text boxes and is also called directly with a null e. Only real
        /// key events set DataChanged, so a refresh done by code does not mark the dialog as
        /// changed. It writes into SelectedRows[0], which is the only selected row because the grid
        /// has MultiSelect turned off.
        /// </summary>
        private void txtNotEmpty_KeyUp( object sender, KeyEventArgs e )
        {
            if ( e != null )
                DataChanged = true;

            laEntryname.Text = txtName.Text;
            // Cells 1 and 2 are the sign and name columns, in the order the designer adds them
            // after the icon column.
            table.SelectedRows[0].Cells[1].Value = txtSign.Text;
            table.SelectedRows[0].Cells[2].Value = txtName.Text;

            try
            {
                ( (TextBox)sender ).BackColor = ( (TextBox)sender ).Text.Trim().Equals( "" ) ? NotEmptyBkgColor : Color.White;

                // The icon is red if either field is blank after trimming. For example, a name of
                // "Meter" with a sign of "  " still shows red. Otherwise the icon is the lock
                // image if flag 1 is set, and nullImage if it is not.
                if ( txtName.Text.Trim().Equals( "" ) || txtSign.Text.Trim().Equals( "" ) )
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                else
                {
                    IDBO obj = (IDBO)table.SelectedRows[0].Tag;

                    if ( obj.IsFlagExists( 1 ) )
                        table.SelectedRows[0].Cells[0].Value = picLock.Image;
                    else
                        table.SelectedRows[0].Cells[0].Value = nullImage;
                }
            }
            catch ( System.Runtime.Remoting.RemotingException ex )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void bnKeybord_Click( object sender, EventArgs e )
		{
			GlobalUtils.StartKeyboard();
		}

        private void formHelpRequested( object sender, HelpEventArgs hlpevent )
        {
            Help.ShowHelp( this, "cashdesk.chm", HelpNavigator.TopicId, "560" );
        }

        #region Methoden

        public override void SetText()
        {
            this.Text = LanMgr.Text( LanMgr.Section.Title, 45 );
            header.Caption = LanMgr.Text( LanMgr.Section.Label, 208 );
            table.Columns[1].HeaderText = LanMgr.Text( LanMgr.Section.Label, 51 );
            table.Columns[2].HeaderText = LanMgr.Text( LanMgr.Section.Label, 17 );

            laEntryname.Text = "";
            labSign.Text = LanMgr.Text( LanMgr.Section.Label, 51 );
            laName.Text = LanMgr.Text( LanMgr.Section.Label, 17 );

            // These limits are applied to the text boxes: at most 40 characters for the name and 4
            // for the sign.
            txtName.MaxLength = 40;
            txtSign.MaxLength = 4;
        }

        public override void LoadData( IDBO toSelect )
        {
            try
            {
                // The rows are cleared first, so row indexes match list indexes in the loop below.
                // This lets the list index i serve directly as the row to select.
                table.Rows.Clear();
                IUnitsList list = App.GetObjectMgr().GetUnitsList();

                int selection = -1;
                for ( int i = 0; i < list.Count; i++ )
                {
                    IUnits obj = (IUnits)list[i];

                    Image flag = nullImage;

                    // Bit 1 of Flag selects the lock icon, the same condition that later makes the
                    // entry read-only.
                    if ( ( obj.Flag & 1 ) != 0 )
                        flag = picLock.Image;

                    int newRow = table.Rows.Add( flag, obj.Sign, obj.Name );
                    table.Rows[newRow].Tag = obj;

                    // selection stays -1 if toSelect is null or does not match any unit, and that
                    // -1 is passed on to SelectTableItem.
                    if ( toSelect != null && toSelect.Equals( obj ) )
                        selection = i;
                }

                SelectTableItem( selection, toSelect );
                table.Invalidate();
            }
            catch ( CashDeskException cde )
            {
                LogMgr.Error( cde.Message );
                MessageBox.Show( cde.Message, LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( System.Runtime.Remoting.RemotingException ex )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( Exception ex )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110002, ex.Message ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        public override void LoadSelectEntry( IDBO obj )
        {
            try
            {
                // A null obj is allowed and means that no row is selected.
                SelectedObj = (IUnits)obj;

                laEntryname.Enabled = ( SelectedObj != null );
                paEntry.Enabled = ( SelectedObj != null );

                // With no selection the panel is disabled and cleared, and the Delete button is
                // turned off.
                if ( SelectedObj == null )
                {
                    laEntryname.Text = "";
                    txtName.Text = "";
                    txtSign.Text = "";
                    txtName.BackColor = NotEmptyBkgColor;
                    txtSign.BackColor = NotEmptyBkgColor;
                    tbDelete.Enabled = false;
                }
                else
                {
                    laEntryname.Text = SelectedObj.Sign;
                    txtName.Text = SelectedObj.Name;
                    txtSign.Text = SelectedObj.Sign;
                    // Both boxes are filled before these calls because each call writes both boxes
                    // into the row. Calling them earlier would put the other box's old value into
                    // the row. The null e refreshes colors and the row icon without setting
                    // DataChanged.
                    txtNotEmpty_KeyUp( txtName, null );
                    txtNotEmpty_KeyUp( txtSign, null );

                    tbDelete.Enabled = true;
                    // Units with flag 1 set can still be selected and deleted, but their name and
                    // sign cannot be edited.
                    txtName.Enabled = txtSign.Enabled = !SelectedObj.IsFlagExists( 1 );
                }
            }
            catch ( System.Runtime.Remoting.RemotingException ex )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        public override bool SetEntry()
        {
            // Returns false if no unit is selected. The result also reports whether the values
            // reached the object, because failed validation and caught exceptions both return
            // false after showing a message.
            if ( SelectedObj == null )
                return false;

            try
            {
                if ( txtName.Text.Trim().Equals( "" ) )
                {
                    // The message text is filled with the label's current caption, so it names the
                    // empty field in the current language.
                    MessageBox.Show( string.Format( LanMgr.Text( LanMgr.Section.Info, 21 ), laName.Text ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }

                if ( txtSign.Text.Trim().Equals( "" ) )
                {
                    MessageBox.Show( string.Format( LanMgr.Text( LanMgr.Section.Info, 21 ), labSign.Text ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }

                if ( SelectedObj != null )
                {
                    SelectedObj.SetName( App.GUID, txtName.Text );
                    SelectedObj.SetSign( App.GUID, txtSign.Text );
                }

                return true;
            }
            catch ( CashDeskException cde )
            {
                LogMgr.Error( cde.Message );
                MessageBox.Show( cde.Message, LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( System.Runtime.Remoting.RemotingException ex )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( Exception ex )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110002, ex.Message ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            return false;
        }

        public override IDBO CreateNewEntry()
        {
            // The unit is created through the list with the application GUID, and then given a
            // default name from the language texts.
            IUnits obj = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );

            obj.SetName( App.GUID, LanMgr.Text( LanMgr.Section.NewObj, 10 ) );

            // The new row starts with the red icon. It keeps that icon until txtNotEmpty_KeyUp
            // recomputes it from the text boxes.
            int newRow = table.Rows.Add( picStateRed.Image, obj.Sign, obj.Name );
            table.Rows[newRow].Tag = obj;
            // With full-row selection, setting the current cell moves the selection to the new
            // row.
            table.CurrentCell = table.Rows[newRow].Cells[1];

            return obj;
        }

        public override void DeleteEntry()
        {
            if ( table.SelectedRows.Count > 0 )
            {
                DataGridViewRow selectedRow = table.SelectedRows[0];

                IUnits obj = (IUnits)selectedRow.Tag;
                // The unit is only marked as deleted with the GUID. The row is removed from the
                // grid at once, but the change reaches the stored list only through
                // SaveChangedData.
                obj.SetDeleted( App.GUID );
                table.Rows.Remove( selectedRow );

                table.ClearSelection();
                // Clears the selection and SelectedObj, so a later SaveChangedData skips SetEntry
                // and saves the list directly.
                SelectedObj = null;
            }
        }

        public override bool SaveChangedData()
        {
            // Pending edits in the text boxes are written into the selected unit first. If
            // validation fails, nothing is saved and DataChanged stays set.
            if ( SelectedObj != null && !SetEntry() )
                return false;

            try
            {
                IUnitsList list = App.GetObjectMgr().GetUnitsList();
                // Saves all the units in the list at once, including new ones and ones marked as
                // deleted, not only the selected unit.
                list.Save( App.GUID );
                DataChanged = false;

                return true;
            }
            catch ( CashDeskException cde )
            {
                LogMgr.Error( cde.Message );
                MessageBox.Show( cde.Message, LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( System.Runtime.Remoting.RemotingException ex )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( Exception ex )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110002, ex.Message ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            return false;
        }

        public override void ResetChangedData()
        {
            try
            {
                IUnitsList list = App.GetObjectMgr().GetUnitsList();
                // Discards the list's unsaved changes. The grid rows are not reloaded here.
                list.Reset( App.GUID );
            }
            catch ( CashDeskException cde )
            {
                LogMgr.Error( cde.Message );
                MessageBox.Show( cde.Message, LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( System.Runtime.Remoting.RemotingException ex )
            {
                LogMgr.Error( "Timeout für Remoteobjekte abgelaufen." + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110009 ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( Exception ex )
            {
                LogMgr.Error( "Unerwarteter Fehler. " + ex.Message );
                MessageBox.Show( LanMgr.ErrorMessage( 110002, ex.Message ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            // Runs even when the reset threw, so the dialog counts as unchanged after any reset
            // attempt.
            DataChanged = false;
        }

        #endregion
    }
}
