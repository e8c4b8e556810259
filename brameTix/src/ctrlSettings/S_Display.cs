/*
 * Shows one touchscreen checkbox, loads it from the application's extended settings and writes it
 * back on save. The constructor sets localized texts, the Load event fills the checkbox, and a
 * user click marks the dialog as changed. SaveChangedData first runs SetEntry, which stores the
 * flag and refreshes the main window's menu and toolbar; DataChanged is cleared only after
 * SetEntry succeeds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cashDESKlan;
using cashDESKi;
using cashDESKi.QUAVEFEN;

namespace brameTix.ctrlSettings
{
  public partial class S_Display : QUAVEFENDialog
  {
    public BrameTixApplication App
    {
      get { return app; }
    }
    /// <summary>
    /// The application object is cast once when the dialog is built; App only returns this field.
    /// </summary>
    private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

    public S_Display()
    {
      InitializeComponent();
      SetText();
    }

    private void S_Display_Load( object sender, EventArgs e )
    {
      LoadData();
    }

    #region Invalidators

    private void chb_Click( object sender, EventArgs e )
    {
      // Only a click with event arguments marks the dialog as changed; a call passing null leaves
      // DataChanged as it is.
      if (e != null)
        DataChanged = true;
    }

    #endregion Invalidators

    private void formHelpRequested( object sender, HelpEventArgs hlpevent )
    {
      Help.ShowHelp( this, "cashdesk.chm", HelpNavigator.TopicId, "660" );
    }


    /// <summary>
    /// Text setzen
    /// </summary>
    public override void SetText()
    {
      Text = LanMgr.Text( LanMgr.Section.Title, 25 );
      header.Caption = LanMgr.Text( LanMgr.Section.HeaderT, 3 );
      header.Description = LanMgr.Text( LanMgr.Section.HeaderD, 3 );
      chbForTouch.Text = LanMgr.Text( LanMgr.Section.Info, 39 );
    }


    /// <summary>
    /// Daten Laden
    /// </summary>
    public override void LoadData()
    {
      chbForTouch.Checked = App.AppSettingsEx.UseTouch;
    }


    /// <summary>
    /// Daten setzen
    /// </summary>
    /// <returns></returns>
    public override bool SetEntry()
    {
      try
      {
        // Save runs only when the stored value differs, so an unchanged checkbox writes nothing,
        // while the menu and toolbar refresh below runs in both cases.
        if (App.AppSettingsEx.UseTouch != chbForTouch.Checked)
        {
          App.AppSettingsEx.UseTouch = chbForTouch.Checked;
          App.AppSettingsEx.Save();
        }

        fmAdminMain.fmMain.CheckMenuAndToolBar();
        return true;
      }
      catch (Exception ex)
      {
        // Any failure here is logged and shown to the user, and the method returns false.
        LogMgr.Error( "Unerwarteter Fehler. " + ex.Message );
        MessageBox.Show( LanMgr.ErrorMessage( 110002, ex.Message ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }

      return false;
    }


    /// <summary>
    /// Save changed Data
    /// </summary>
    /// <returns></returns>
    public override bool SaveChangedData()
    {
      // When SetEntry fails, DataChanged stays true, so the dialog still counts as modified.
      if (!SetEntry())
        return false;

      try
      {
        DataChanged = false;

        return true;
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error( ex.Message );
        MessageBox.Show( ex.Message, LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }
      catch (Exception ex)
      {
        LogMgr.Error( "Unerwarteter Fehler. " + ex.Message );
        MessageBox.Show( LanMgr.ErrorMessage( 110002, ex.Message ), LanMgr.Text( LanMgr.Section.Title, 3 ), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }

      return false;
    }


  }
}
