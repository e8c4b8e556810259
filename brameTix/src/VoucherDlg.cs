/*
 * Manages vouchers in a table dialog. The constructor fills a read-only grid with every voucher
 * returned for the client GUID, stores each IVoucher in its row's Tag, and tries to select the
 * initial voucher. LoadSelectEntry shows one voucher in the entry panel: state icon and text, EAN,
 * code, value, creator and creation time. DeleteEntry marks the selected voucher deleted and
 * archived and removes its row. SaveChangedData then saves the whole voucher list for the same
 * GUID, and ResetChangedData resets it. The Load handler closes the dialog when function 10209 is
 * not allowed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using cashDESKi;
using cashDESKi.QUAVEFEN;

using cashDESKlan;

namespace brameTix
{
  /// <summary>
  /// Bonusverwaltung
  /// </summary> 
  public partial class VoucherDlg : QUAVEFENTableDialog
  {
    /// <summary>
    /// Branch company given to the constructor and passed on to BonusViewDlg.
    /// </summary>
    private ICompany filiale;

    /// <summary>
    /// Casts the global application object, so any other application type makes this getter throw
    /// InvalidCastException.
    /// </summary>
    private BrameTixApplication App
    {
      get { return (BrameTixApplication)cashDESKi.Application.App; }
    }

    /// <summary>
    /// Zeigt das ausgewählte Objekt an.
    /// </summary>
    public IVoucher SelectedObj
    {
      // Set by LoadSelectEntry and cleared by DeleteEntry; null means no voucher is selected.
      get;
      set;
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="init">initiales Objekt zur Selektion.</param>
    public VoucherDlg(ICompany filiale, IVoucher init)
    {
      // Must run first, because every later step uses the designer's controls.
      InitializeComponent();

      this.filiale = filiale;
      // Gives the grid and delete button to the base dialog; no new button is passed, and tbNew
      // stays hidden in the designer.
      InitLinks(table, null, tbDelete);

      SetText();

      // Rows must exist before the selection handler below reads the grid.
      LoadData(init);
      // Called directly with null arguments so the entry panel matches the initial selection, or
      // the empty state, before the form is shown.
      table_SelectionChanged(null, null);
    }

    
    /// <summary>
    /// Load Event.
    /// Initialisiert die Einstellungen. 
    /// </summary>
    private void VoucherDlg_Load(object sender, EventArgs e)
    {
      // Close followed by return stops the dialog from reading settings after it has been refused.
      if (!App.User.IsFunctionAllowed(10209))
      {
        App.ShowFunctionNotAllowed(10209);
        Close();
        return;
      }

      try
      {
        ISettingsList list = App.GetObjectMgr().GetSettingsList();
        // The EAN control is visible only when the setting is true, and the default is false. If
        // reading the setting throws, the control keeps its designer visibility.
        ean.Visible = list.GetBoolValue("bonus.ean.flag", false);
      }
      catch (CashDeskException e2)
      {
        LogMgr.Error(e2.Message);
        MessageBox.Show(e2.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e1)
      {
        LogMgr.Error("Unerwarteter Fehler. " + e1.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, e1.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

		/// <summary>
		/// Anzeigen.
		/// </summary>
		private void tbView_Click(object sender, EventArgs e)
		{
			// Does nothing when no voucher is selected.
			if (SelectedObj != null)
			{
        // Unsaved changes must be saved before viewing: No cancels the view, Yes saves first.
        if (DataChanged)
        {
          DialogResult res = MessageBox.Show(LanMgr.Text(LanMgr.Section.Question, 1), LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          if (res == DialogResult.No) { return; }
          SaveChangedData();
        }

				// A signature is looked up only for a positive SignatureID; otherwise BonusViewDlg
				// receives null.
				ISignature sig = null;
				if (SelectedObj.GetBonus().SignatureID > 0)
				{ sig = (ISignature)App.GetObjectMgr().GetSignatureList().GetByDbid(SelectedObj.GetBonus().SignatureID); }
				BonusViewDlg dlg = new BonusViewDlg(filiale, SelectedObj, sig);
				dlg.ShowDialog();
			}
		}

		/// <summary>
		/// Aufruf der Hilfe
		/// </summary>
		private void formHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			System.Windows.Forms.Help.ShowHelp(this, "cashdesk.chm", System.Windows.Forms.HelpNavigator.TopicId, "610");  
		}




    /// <summary>
    /// Setzt die Texte.
    /// </summary>
    public override void SetText()
    {
      // Columns 1 and 2 are addressed by index, so reordering the grid columns would put these
      // headers on the wrong columns.
      Text = LanMgr.Text(LanMgr.Section.Title, 42);
      header.Caption = LanMgr.Text(LanMgr.Section.Info, 85);

      table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 177);
      table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 95);

      laEntryname.Text = "";

      laPrice.Text = LanMgr.Text(LanMgr.Section.Label, 177);
      // Replaces the designer's fixed currency sign with the configured one.
      labMoney.Text = ValutaMgr.Instance.Sign;

      laFrom.Text = LanMgr.Text(LanMgr.Section.Label, 184);
      laTime.Text = LanMgr.Text(LanMgr.Section.Label, 185);

      tbView.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 3);
    }


    /// <summary>
    /// Lädt Daten.
    /// </summary>
    /// <param name="toSelect">Zu selektierendes Objekt.</param>
    public override void LoadData(IDBO toSelect)
    {
      try
      {
        // Clearing first keeps repeated loads from duplicating rows.
        table.Rows.Clear();
        IDBO[] list = App.GetObjectMgr().GetVoucherList().GetAllClientsObj(App.GUID);
        // Stays -1 when toSelect is null or matches no voucher; only the first matching row is
        // kept.
        int itemPos = -1;
        foreach (IVoucher obj in list)
				{
          Image img = nullImage;
          // The order sets priority: an out-of-date voucher shows yellow even when it is also
          // Cashing or Created. Any other state gets nullImage.
          if (obj.GetBonus().IsOutOfDate)
          { img = picStateYellow.Image; }
          else if (obj.GetBonus().IsState(IBonusConst.State.Cashing))
          { img = picStateGreen.Image; }
          else if (obj.GetBonus().IsState(IBonusConst.State.Created))
          { img = picStateBlue.Image; }
          // Value 12.5 shows as "12.50", with the current culture's decimal separator. The grid
          // shows only the date, while the panel shows the full time.
          int i = table.Rows.Add(img, obj.Value.ToString("0.00"), obj.GetBonus().CreateDate.ToString("dd.MM.yyyy"));
          // DeleteEntry reads the voucher back from this Tag.
          table.Rows[i].Tag = obj;
          
          if (itemPos < 0 && toSelect != null && toSelect.Equals(obj))
          { itemPos = i; }
				}
        // Receives -1 when no row matched.
        SelectTableItem(itemPos, toSelect);
        table.Invalidate();
      }
      catch (CashDeskException e)
      {
        LogMgr.Error(e.Message);
        MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException e)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e)
      {
        LogMgr.Error("Unerwarteter Fehler. " + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Daten im Eingabepanel anzeigen.
    /// </summary>
    /// <param name="obj">Daten zum anzeigen</param>
    public override void LoadSelectEntry(IDBO obj)
    {
      try
      {
        // The finally block resumes layout even when a remoting error occurs.
        paEntry.SuspendLayout();
				// A non-null obj must be an IVoucher, or this cast throws; that exception is not
				// caught here.
				SelectedObj = (IVoucher)obj;

        laEntryname.Enabled = (SelectedObj != null);
        // The entry panel can be edited only for a voucher in the Created state.
        paEntry.Enabled = (SelectedObj != null) && SelectedObj.GetBonus().IsState(IBonusConst.State.Created);

        tbView.Enabled = (SelectedObj != null);
        tbDelete.Enabled = (SelectedObj != null);
        if (SelectedObj == null)
        {
          picState.Image = nullImage;
          labState.Text = "";
          laEntryname.Text = txtPrice.Text = "";
          // Resets the barcode to the value it has in the designer.
          ean.FullEAN = "2100000000000";
          labLic.Text = "";
          txtFrom.Text = "";
          txtTime.Text = "";
        }
        else
        {
          Image img = nullImage;
          string text = "";
          // Uses the same priority as the grid icons in LoadData, and adds a state text.
          if (SelectedObj.GetBonus().IsOutOfDate)
          {
            img = picStateYellow.Image;
            text = LanMgr.Text(LanMgr.Section.HeaderT, 11);
          }
          else if (SelectedObj.GetBonus().IsState(IBonusConst.State.Cashing))
          {
            img = picStateGreen.Image;
            text = LanMgr.Text(LanMgr.Section.HeaderT, 12);
          }
          else if (SelectedObj.GetBonus().IsState(IBonusConst.State.Created))
          {
            img = picStateBlue.Image;
            text = LanMgr.Text(LanMgr.Section.HeaderT, 13);
          }
          picState.Image = img;
          labState.Text = text;

          ean.FullEAN = SelectedObj.GetEAN();
          // The code is shown only when Created is false; otherwise both labels are cleared.
          if (SelectedObj.Created)
          { laEntryname.Text = labLic.Text = ""; }
          else
          { laEntryname.Text = labLic.Text = SelectedObj.GetCode(); }
          txtPrice.Text = SelectedObj.Value.ToString("0.00");

          // If no employee is found for EmployeeID, the creator field is left empty.
          IEmployee od = (IEmployee)App.GetObjectMgr().GetEmployeeList().GetByDbid(SelectedObj.GetBonus().EmployeeID);
          txtFrom.Text = (od == null ? "" : od.GetPerson().NameBeginLast);
          txtTime.Text = SelectedObj.GetBonus().CreateDate.ToString("dd.MM.yyyy HH:mm:ss");
        }

      }
      catch (System.Runtime.Remoting.RemotingException e)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      { paEntry.ResumeLayout(); }
    }

    /// <summary>
    /// Übernimmt die Dateneingabe.
    /// </summary>
    public override bool SetEntry()
    {
      // Writes nothing back; it only reports whether a voucher is selected.
      if (SelectedObj == null) { return false; }
      return true;
    }

		/// <summary>
		/// Returns null: this dialog creates no new vouchers.
		/// </summary>
		public override IDBO CreateNewEntry()
		{
			return null;
		}

    /// <summary>
    /// Löscht das selektierte Objekt.
    /// </summary>
    public override void DeleteEntry()
    {
      // MultiSelect is off in the designer, so at most one row is selected.
      if (table.SelectedRows.Count > 0)
      {
        DataGridViewRow row = table.SelectedRows[0];
        IVoucher obj = (IVoucher)row.Tag;
        // Nothing is saved here; the change is written when SaveChangedData saves the voucher
        // list.
        obj.SetDeleted(App.GUID);
        // Records the archiving employee's name and the current local time.
        obj.GetBonus().ArchivePerson = App.Employee.GetPerson().NameBeginFirst;
        obj.GetBonus().ArchiveDate = DateTime.Now;
        
        table.Rows.Remove(row);
        table.ClearSelection();
        SelectedObj = null;
      }
    }

    /// <summary>
    /// Speichert die geänderten Daten.
    /// </summary>
    public override bool SaveChangedData()
    {
      // Saves the whole voucher list for this client GUID. DataChanged is cleared only on success;
      // any failure is logged and shown, and the method returns false.
      if (SelectedObj != null && !SetEntry())
      { return false; }
      try
      {
        App.GetObjectMgr().GetVoucherList().Save(App.GUID);
        DataChanged = false;
        return true;
      }
      catch (CashDeskException e)
      {
        LogMgr.Error(e.Message);
        MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException e)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }      
      catch (Exception e)
      {
        LogMgr.Error("Unerwarteter Fehler. " + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }

    /// <summary>
    /// Lädt die letzte Liste neu.
    /// </summary>
    public override void ResetChangedData()
    {
      try
      {
        // Discards unsaved changes in the voucher list for this client.
        App.GetObjectMgr().GetVoucherList().Reset(App.GUID);
      }
      catch (CashDeskException e)
      {
        LogMgr.Error(e.Message);
        MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException e)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e)
      {
        LogMgr.Error("Unerwarteter Fehler. " + e.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Runs after the catch blocks, so the flag is cleared even when the reset failed.
      DataChanged = false;
    }
  }
}
