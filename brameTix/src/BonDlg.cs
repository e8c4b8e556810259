/*
 * A WinForms dialog that lists the sales receipts of one cash station, or a month of archived
 * receipts, and shows the selected receipt's booked items, total and payment state. LoadData fills
 * the grid, with each row's Tag holding its receipt, and LoadSelectEntry rebuilds the detail panel
 * from whichever receipt is passed in. Deletions made through bnDelete or tbClear set DataChanged,
 * and SaveChangedData or ResetChangedData then save or reset the station's receipt list. In
 * archive mode the month buttons move Date, each move reloads the grid, and deletion, saving and
 * resetting are skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;

namespace brameTix
{
    /// <summary>
    /// Runs in one of two modes, fixed for the dialog's lifetime. In live mode it reads and saves
    /// the receipts of cashDesk. In archive mode it only browses the month held in Date.
    /// </summary>
    public class BonDlg : cashDESKi.QUAVEFEN.QUAVEFENTableDialog
    {        
        /// <summary>
        /// Station whose receipts are listed. Live mode dereferences it, so it must be non-null
        /// there. In archive mode a null station is passed on as id 0.
        /// </summary>
        private ICashStation cashDesk = null;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolBar;
        private DataGridView table;
        private ToolStripButton tbNew;
        private ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEnd;
        private System.Windows.Forms.FlowLayoutPanel paBooking;
        private System.Windows.Forms.Button bnDelete;
        protected System.Windows.Forms.Label labCashier;
        protected System.Windows.Forms.Label labTotalTxt;
        protected System.Windows.Forms.Label labTotal;
        protected System.Windows.Forms.Label labTime;
        protected System.Windows.Forms.Label labValuta;
        private PictureBox picMain;
        private PictureBox picBackMoney;
        private PictureBox picCanceling;
        private PictureBox picCashlessPayment;
        private PictureBox picCashPayment;
        private PictureBox picInvoicePayment;
        private ToolStripButton tbClear;
        private PictureBox picOrderPayment;
        private Label labDate;
        private Button bnUp;
        private Button bnDown;
        private PictureBox picNotPaid;

        /// <summary>
        /// Casts the global application object, so it throws InvalidCastException if that object is
        /// not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }
        /// <summary>
        /// Receipt currently shown in the detail panel. LoadSelectEntry sets it, while DeleteEntry
        /// and tbClear_Click set it back to null.
        /// </summary>
        public IBon SelectedObj
        {
            get;
            set;
        }
        /// <summary>
        /// Set only in the constructor. Archive mode needs both the archive flag and a date whose
        /// year is after 1900, so an unset or default DateTime falls back to live mode.
        /// </summary>
        public bool Archive
        {
            get;
            private set;
        }
        /// <summary>
        /// Month browsed in archive mode. Only its month and year are shown, and LoadData passes
        /// the whole value on to the archive query.
        /// </summary>
        private DateTime Date
        {
            get;
            set;
        }

        /// <summary>
        /// Order matters here. Date and Archive must be set before SetText and LoadData run,
        /// because LoadData picks its data source from Archive and reads Date. The support-only
        /// clear button is shown only when the logged-in user name matches one fixed string.
        /// </summary>
        public BonDlg(ICashStation cashDesk, bool archive, DateTime dt) : base()
        {
            this.InitializeComponent();
            this.cashDesk = cashDesk;
            if (archive && dt.Year > 1900)
            {
                this.Archive = true;
                this.Date = dt;
                this.bnDown.Visible = bnUp.Visible = labDate.Visible = true;
                this.labDate.Text = String.Format("{0:MMMM yyyy}",this.Date);
                bnDelete.Visible = false;
            }
            else this.Archive = false;
            base.InitLinks(table,null,null) ;
            SetText();
            if (App.User != null && App.User.UserName.Equals("cashDESK Support")) tbClear.Visible = true;
            if (Archive) paEntry.BackColor = picMain.BackColor = Color.FromKnownColor(KnownColor.Silver);
            LoadData(null);
            table_SelectionChanged(null, null);
        }

        List<STAT_UPDATE> toStatisticUpdate = new List<STAT_UPDATE>();
        /// <summary>
        /// tbClear_Click adds one entry here, the total and quantity of each receipt it removes.
        /// </summary>
        List<STAT_UPDATE> toStatisticClear = new List<STAT_UPDATE>();        
        /// <summary>
        /// Pairs a money sum with a quantity, both as float.
        /// </summary>
        class STAT_UPDATE
        {
            public float sum;
            public float quantity;
            public STAT_UPDATE(float sum, float quantity)
            {
                this.sum = sum;
                this.quantity = quantity;
            }
        }
     
        /// <summary>
        /// Does nothing with no selection or in archive mode. DataChanged is set before SetDeleted,
        /// so the dialog stays marked as changed even if the deletion throws. LoadData(null) then
        /// rebuilds the grid, which skips deleted receipts, so the row disappears and no row is
        /// preselected.
        /// </summary>
        private void bnDelete_Click(object sender, EventArgs e)
        {
            if(SelectedObj==null || Archive) return;
            try
            {
                this.DataChanged = true;               
                (SelectedObj as IDBO).SetDeleted(App.GUID);
                LoadData(null);
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Focus();
            }
        }
        /// <summary>
        /// Opens the application's help file at a fixed topic id.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "860");
        }     
        private void bnDown_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day to the target month's length. For example, 31 March minus
            // one month gives 28 or 29 February, so later steps keep that smaller day.
            this.Date = this.Date.AddMonths(-1);
            labDate.Text = String.Format("{0:MMMM yyyy}",this.Date);
            LoadData(null);
        }
        private void bnUp_Click(object sender, EventArgs e)
        {
            this.Date = this.Date.AddMonths(1);
            labDate.Text = String.Format("{0:MMMM yyyy}", this.Date);
            LoadData(null);
        }
        /// <summary>
        /// Headers are looked up by position from the end, so they land on ColTime and ColEnd only
        /// while those two stay the last columns.
        /// </summary>
        public override void SetText()
        {
            this.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title,38);
            this.header.Caption = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 118);
            labTotalTxt.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 53);
            bnDelete.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Button, 14);
            table.Columns[table.Columns.Count-2].HeaderText = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 95);
            table.Columns[table.Columns.Count-1].HeaderText = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 106);
            laEntryname.Text = "";
        }
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                // Rows are cleared before loading, so a failed load leaves an empty grid rather
                // than stale rows.
                table.Rows.Clear();
                Cursor = Cursors.WaitCursor;
                IBonList l = null;
                // With no station in archive mode, id 0 is passed to the archive query.
                if (Archive) l = App.GetObjectMgr().GetArchiveBonList(this.Date, cashDesk == null ? 0 : cashDesk.Dbid);
                else l = cashDesk.GetBonList();
                
                int toSel = -1;
                // A null list gives an empty grid instead of an exception.
                for (int i = 0; l != null && i < l.Count; i++)
                {
                    IBon b = l[i] as IBon;
                    if (b.Deleted) continue;
                    // The row icon is the yellow state image, or the lock image when the receipt
                    // carries the read-only flag.
                    Image img = picStateYellow.Image;
                    if (b.IsFlagExists(IDBC.FLAG_READ_ONLY))
                        img = picLock.Image;
                    float tp = b.Total;
                    // Cancellation and change-given receipts are shown negated. For example, a
                    // Total of 12.5 with either flag appears as -12.50, using the current
                    // culture's decimal separator.
                    if (   b.IsFlagExists(IBonConst.FLAG_CANCELING) //Storno
                        || b.IsFlagExists(IBonConst.FLAG_BACK_MONEY)) //Rückgeld
                            tp*=-1;
                    int ix = table.Rows.Add(new Object[] { img,
                                        String.Format("{0:dd.MM.yyyy HH:mm:ss}", b.SalesTime), 
                                        tp.ToString("0.00")
                                    });
                    // The row keeps its receipt in Tag, which tbClear_Click reads back.
                    table.Rows[ix].Tag = b;
                    // toSel is the index of the first row equal to toSelect. It stays -1 when
                    // toSelect is null or was not found, for example because it is now deleted.
                    if (toSel < 0 && toSelect!=null && toSelect.Equals(b) ) toSel = ix;
                }               
                this.SelectTableItem(toSel, toSelect);
                table.Invalidate();
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3) , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally 
            {
                // Drops the wait cursor even when loading failed.
                Cursor = null;
            }
        }
        /// <summary>
        /// Only RemotingException is caught here. Other exceptions reach the caller, but the
        /// finally block still resumes the panel's layout.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {           
            try
            {
                paBooking.SuspendLayout();               
                // DataChanged is captured and restored at the end, so just showing a receipt
                // leaves the dialog's changed state as it was.
                bool chg = this.DataChanged;
                SelectedObj = (IBon)obj;
                laEntryname.Enabled = (SelectedObj != null);
                paEntry.Enabled = (SelectedObj != null);
                // Clearing is offered only for a selected receipt that is not an invoice payment.
                this.tbClear.Enabled = SelectedObj != null && !SelectedObj.IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT);
                // The controls are copied out before Clear, because Clear empties the collection
                // without disposing them. Disposing the copies releases each old item's resources.
                Control[] oldItems = new Control[paBooking.Controls.Count];
                paBooking.Controls.CopyTo(oldItems, 0);
                paBooking.Controls.Clear();
                foreach (Control c in oldItems) c.Dispose();
                // Reset on every call, because the cancellation and change-given branch below
                // replaces this caption.
                this.labTotalTxt.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 53);
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    this.labTime.Text = "";                                      
                    this.labCashier.Text = "";
                    labTotal.Text = "0";
                    bnDelete.Enabled = false;
                    picMain.Visible = false;
                }                
                else 
                {
                    laEntryname.Text = SelectedObj.Name;
                    this.labTime.Text = String.Format("{0:dd.MM.yyyy HH:mm:ss}", SelectedObj.SalesTime);
                    // If no employee matches EmployeeID, the cashier label stays blank.
                    IEmployee emp = App.GetObjectMgr().GetEmployeeList().GetByDbid(SelectedObj.EmployeeID) as IEmployee;
                    if (emp != null) labCashier.Text = emp.GetPerson().NameBeginFirst;
                    else labCashier.Text = "";

                    bool back = SelectedObj.IsFlagExists(IBonConst.FLAG_CANCELING); //Storno
                    bool backtomoney = SelectedObj.IsFlagExists(IBonConst.FLAG_BACK_MONEY); //Rückgeld
                    // Deleted bookings are skipped. Each remaining booking becomes one read-only,
                    // disabled item row sized to the panel width, with Tag holding the booking.
                    for (int i = 0; i < (SelectedObj.GetProductBookingList() as IDBOList).Count; i++)
                    {
                        IProductBooking pb = (SelectedObj.GetProductBookingList() as IDBOList)[i] as IProductBooking;
                        if (pb.Deleted) continue;
                        cashDESKi.QUAVEFEN.RWTBonItem bi = new cashDESKi.QUAVEFEN.RWTBonItem();
                        bi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        bi.Selected=false;
                        bi.AutoDeselected = true;
                        bi.Width = paBooking.Width - 2;
                        paBooking.Controls.Add(bi);
                        bi.ReadOnly = true;
                        bi.Enabled = false;
                        bi.PriceCustomer = pb.Price;
                        bi.Percent = pb.Rebate;
                        bi.CanReduction = pb.IsFlagExists(IProductConst.FLAG_CAN_BONUS);
                        bi.CanPriceChange = pb.IsFlagExists(IProductConst.FLAG_CAN_PRICE_CHANGE);
                        bi.Caption = pb.Name;
                        bi.Description = pb.Description;
                        bi.PriceDefault = pb.PriceDefault;
                        bi.Valuta = ValutaMgr.Instance.Sign;
                        bi.UnitCountDefault = pb.UnitDefault;
                        bi.UnitCount = pb.Quantity;
                        bi.Unit = pb.UnitSign;
                        bi.Image = null;
                        bi.TaxString = pb.TaxSign;
                        bi.Tax = pb.Tax;
                        bi.Tag = pb;
                        bi.Selected = false;
                    }
                    // If both flags are set, the change-given image and caption win over
                    // cancellation.
                    if (back || backtomoney)
                    {
                        labTotal.Text = (SelectedObj.Total * -1).ToString("0.00");
                        picMain.Image = backtomoney ? picBackMoney.Image : picCanceling.Image;
                        picMain.Visible = true;
                        labTotalTxt.Text = backtomoney ? cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 169) : cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 170);
                    }
                    else
                    {
                        // Bezahlungsart
                        if (SelectedObj.IsFlagExists(IBonConst.FLAG_PAID_DIRECTLY))
                        {
                            if (SelectedObj.State == IBonConst.CloseState.Card)
                                picMain.Image = picCashlessPayment.Image;
                            else
                                    picMain.Image = picCashPayment.Image;
                        }
                        else if (SelectedObj.IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT))
                        {
                            if (SelectedObj.State == IBonConst.CloseState.NotPaid)
                                picMain.Image = picNotPaid.Image;
                            else
                                picMain.Image = picInvoicePayment.Image;
                        }
                        else if (SelectedObj.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
                        {
                            if (SelectedObj.State == IBonConst.CloseState.NotPaid)
                                picMain.Image = picNotPaid.Image;
                            else
                                picMain.Image = picOrderPayment.Image;
                        }
                        else
                        {
                            picMain.Image = null;
                        }
                        picMain.Visible = (picMain.Image != null);
                        labTotal.Text = SelectedObj.Total.ToString("0.00");
                    }
                    // Read-only receipts cannot be deleted. In archive mode the button is hidden
                    // anyway.
                    bool lck = SelectedObj.IsFlagExists(IDBC.FLAG_READ_ONLY);
                    bnDelete.Enabled = !lck;                    
                }
                DataChanged = chg;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                paBooking.ResumeLayout();
            }
        }
        /// <summary>
        /// Receipts are view-only here, so there is nothing to validate and this always reports
        /// success.
        /// </summary>
        public override bool SetEntry()
        {
            return true;
        }
        /// <summary>
        /// This dialog never creates receipts.
        /// </summary>
        public override IDBO CreateNewEntry()
        {
            return null;
        }
        /// <summary>
        /// Only clears the grid selection and SelectedObj. No receipt is marked deleted.
        /// </summary>
        public override void DeleteEntry()
        {
            if (table.SelectedRows.Count > 0)
            {
                table.ClearSelection();
                SelectedObj = null;                
            }
        }


        /// <summary>
        /// Works on the first selected row, and only after the user answers the yes/no question
        /// with anything but No. The row is removed directly instead of reloading the grid, and
        /// LoadSelectEntry(null) then blanks the detail panel.
        /// </summary>
        private void tbClear_Click(object sender, EventArgs e)
        {
            if(table.SelectedRows.Count<=0) return;
            if (MessageBox.Show(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Question, 20), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title,5), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {
                this.DataChanged = true;
                DataGridViewRow row = table.SelectedRows[0];
                IBon b = row.Tag as IBon;
                b.SetDeleted(App.GUID);
                table.Rows.Remove(row);
                table.ClearSelection();
                toStatisticClear.Add(new STAT_UPDATE(b.Total,b.Quantity));
                this.SelectedObj = null;
                this.LoadSelectEntry(null);
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Archive mode saves nothing and reports success. SetEntry always returns true here, so
        /// saving goes ahead whenever the archive check passes. On any caught exception this
        /// returns false and DataChanged stays set.
        /// </summary>
        public override bool SaveChangedData()         
        {
            if (Archive) return true;
            if (SelectedObj != null && !this.SetEntry()) return false;
            try
            {
                cashDesk.GetBonList().Save(App.GUID);
                this.DataChanged = false;
                table_SelectionChanged(null, null);
                return true;
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                   
            return false;
        }
        public override void ResetChangedData()
        {
            // Archive mode has nothing to reset.
            if (Archive) return;
            try
            {
                cashDesk.GetBonList().Reset(App.GUID);                               
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared after the try block, so even a failed reset leaves the dialog marked as
            // unchanged.
            this.DataChanged = false;
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }               

        /// <summary>
        /// Builds the form's controls. The new and delete toolbar buttons stay hidden, and only the
        /// clear button has a click handler. The grid is read-only with single full-row selection,
        /// and its columns are icon, sale time and amount, in the order that LoadData's row arrays
        /// and SetText's header indices depend on. The payment images start hidden and serve only
        /// as image sources for picMain.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BonDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbClear = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paBooking = new System.Windows.Forms.FlowLayoutPanel();
            this.labTime = new System.Windows.Forms.Label();
            this.labTotal = new System.Windows.Forms.Label();
            this.labTotalTxt = new System.Windows.Forms.Label();
            this.labCashier = new System.Windows.Forms.Label();
            this.bnDelete = new System.Windows.Forms.Button();
            this.labValuta = new System.Windows.Forms.Label();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.picCanceling = new System.Windows.Forms.PictureBox();
            this.picBackMoney = new System.Windows.Forms.PictureBox();
            this.picCashPayment = new System.Windows.Forms.PictureBox();
            this.picCashlessPayment = new System.Windows.Forms.PictureBox();
            this.picInvoicePayment = new System.Windows.Forms.PictureBox();
            this.picOrderPayment = new System.Windows.Forms.PictureBox();
            this.bnDown = new System.Windows.Forms.Button();
            this.bnUp = new System.Windows.Forms.Button();
            this.labDate = new System.Windows.Forms.Label();
            this.picNotPaid = new System.Windows.Forms.PictureBox();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCanceling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashlessPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInvoicePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // splitHeader
            // 
            // 
            // splitHeader.Panel2
            // 
            this.splitHeader.Panel2.Controls.Add(this.labDate);
            this.splitHeader.Panel2.Controls.Add(this.bnUp);
            this.splitHeader.Panel2.Controls.Add(this.bnDown);
            this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 375;
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.Size = new System.Drawing.Size(375, 40);
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.picNotPaid);
            this.paEntry.Controls.Add(this.picOrderPayment);
            this.paEntry.Controls.Add(this.picInvoicePayment);
            this.paEntry.Controls.Add(this.picCashlessPayment);
            this.paEntry.Controls.Add(this.picCashPayment);
            this.paEntry.Controls.Add(this.picBackMoney);
            this.paEntry.Controls.Add(this.picCanceling);
            this.paEntry.Controls.Add(this.picMain);
            this.paEntry.Controls.Add(this.labValuta);
            this.paEntry.Controls.Add(this.bnDelete);
            this.paEntry.Controls.Add(this.labCashier);
            this.paEntry.Controls.Add(this.labTotalTxt);
            this.paEntry.Controls.Add(this.labTotal);
            this.paEntry.Controls.Add(this.labTime);
            this.paEntry.Controls.Add(this.paBooking);
            this.paEntry.Controls.SetChildIndex(this.paBooking, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.labTime, 0);
            this.paEntry.Controls.SetChildIndex(this.labTotal, 0);
            this.paEntry.Controls.SetChildIndex(this.labTotalTxt, 0);
            this.paEntry.Controls.SetChildIndex(this.labCashier, 0);
            this.paEntry.Controls.SetChildIndex(this.bnDelete, 0);
            this.paEntry.Controls.SetChildIndex(this.labValuta, 0);
            this.paEntry.Controls.SetChildIndex(this.picMain, 0);
            this.paEntry.Controls.SetChildIndex(this.picCanceling, 0);
            this.paEntry.Controls.SetChildIndex(this.picBackMoney, 0);
            this.paEntry.Controls.SetChildIndex(this.picCashPayment, 0);
            this.paEntry.Controls.SetChildIndex(this.picCashlessPayment, 0);
            this.paEntry.Controls.SetChildIndex(this.picInvoicePayment, 0);
            this.paEntry.Controls.SetChildIndex(this.picOrderPayment, 0);
            this.paEntry.Controls.SetChildIndex(this.picNotPaid, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbDelete,
            this.tbClear});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(25, 334);
            this.toolBar.TabIndex = 35;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.ToolTipText = "#Neue Hauptgruppe#";
            this.tbNew.Visible = false;
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.Visible = false;
            // 
            // tbClear
            // 
            this.tbClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbClear.Image = ((System.Drawing.Image)(resources.GetObject("tbClear.Image")));
            this.tbClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbClear.Name = "tbClear";
            this.tbClear.Size = new System.Drawing.Size(27, 28);
            this.tbClear.Visible = false;
            this.tbClear.Click += new System.EventHandler(this.tbClear_Click);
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
            this.ColTime,
            this.ColEnd});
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
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 36;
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
            // ColTime
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColTime.FillWeight = 120F;
            this.ColTime.HeaderText = "#Verkaufszeit#";
            this.ColTime.MinimumWidth = 30;
            this.ColTime.Name = "ColTime";
            this.ColTime.ReadOnly = true;
            this.ColTime.Width = 120;
            // 
            // ColEnd
            // 
            this.ColEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColEnd.FillWeight = 200F;
            this.ColEnd.HeaderText = "#Betrag#";
            this.ColEnd.MinimumWidth = 30;
            this.ColEnd.Name = "ColEnd";
            this.ColEnd.ReadOnly = true;
            // 
            // paBooking
            // 
            this.paBooking.AutoScroll = true;
            this.paBooking.BackColor = System.Drawing.SystemColors.Window;
            this.paBooking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paBooking.Location = new System.Drawing.Point(117, 44);
            this.paBooking.Name = "paBooking";
            this.paBooking.Size = new System.Drawing.Size(242, 247);
            this.paBooking.TabIndex = 70;
            // 
            // labTime
            // 
            this.labTime.Location = new System.Drawing.Point(114, 25);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(109, 16);
            this.labTime.TabIndex = 100;
            this.labTime.Text = "16.01.2011 12:11:55";
            // 
            // labTotal
            // 
            this.labTotal.Location = new System.Drawing.Point(229, 296);
            this.labTotal.Name = "labTotal";
            this.labTotal.Size = new System.Drawing.Size(91, 17);
            this.labTotal.TabIndex = 101;
            this.labTotal.Text = "0,00";
            this.labTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labTotalTxt
            // 
            this.labTotalTxt.Location = new System.Drawing.Point(114, 296);
            this.labTotalTxt.Name = "labTotalTxt";
            this.labTotalTxt.Size = new System.Drawing.Size(109, 17);
            this.labTotalTxt.TabIndex = 102;
            this.labTotalTxt.Text = "#Gesamt#";
            // 
            // labCashier
            // 
            this.labCashier.Location = new System.Drawing.Point(229, 25);
            this.labCashier.Name = "labCashier";
            this.labCashier.Size = new System.Drawing.Size(130, 16);
            this.labCashier.TabIndex = 103;
            this.labCashier.Text = "Verkäufer";
            this.labCashier.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnDelete
            // 
            this.bnDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnDelete.Image")));
            this.bnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnDelete.Location = new System.Drawing.Point(3, 44);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.bnDelete.Size = new System.Drawing.Size(108, 37);
            this.bnDelete.TabIndex = 104;
            this.bnDelete.Text = "#Löschen#";
            this.bnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnDelete.UseVisualStyleBackColor = true;
            this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
            // 
            // labValuta
            // 
            this.labValuta.Location = new System.Drawing.Point(326, 296);
            this.labValuta.Name = "labValuta";
            this.labValuta.Size = new System.Drawing.Size(33, 17);
            this.labValuta.TabIndex = 108;
            this.labValuta.Text = "€";
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.SystemColors.Control;
            this.picMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picMain.Image = ((System.Drawing.Image)(resources.GetObject("picMain.Image")));
            this.picMain.Location = new System.Drawing.Point(27, 236);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(52, 55);
            this.picMain.TabIndex = 109;
            this.picMain.TabStop = false;
            // 
            // picCanceling
            // 
            this.picCanceling.BackColor = System.Drawing.SystemColors.Control;
            this.picCanceling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCanceling.Image = ((System.Drawing.Image)(resources.GetObject("picCanceling.Image")));
            this.picCanceling.Location = new System.Drawing.Point(27, 316);
            this.picCanceling.Name = "picCanceling";
            this.picCanceling.Size = new System.Drawing.Size(52, 17);
            this.picCanceling.TabIndex = 110;
            this.picCanceling.TabStop = false;
            this.picCanceling.Visible = false;
            // 
            // picBackMoney
            // 
            this.picBackMoney.BackColor = System.Drawing.SystemColors.Control;
            this.picBackMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBackMoney.Image = ((System.Drawing.Image)(resources.GetObject("picBackMoney.Image")));
            this.picBackMoney.Location = new System.Drawing.Point(101, 316);
            this.picBackMoney.Name = "picBackMoney";
            this.picBackMoney.Size = new System.Drawing.Size(52, 21);
            this.picBackMoney.TabIndex = 111;
            this.picBackMoney.TabStop = false;
            this.picBackMoney.Visible = false;
            // 
            // picCashPayment
            // 
            this.picCashPayment.BackColor = System.Drawing.SystemColors.Control;
            this.picCashPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCashPayment.Image = ((System.Drawing.Image)(resources.GetObject("picCashPayment.Image")));
            this.picCashPayment.Location = new System.Drawing.Point(159, 316);
            this.picCashPayment.Name = "picCashPayment";
            this.picCashPayment.Size = new System.Drawing.Size(52, 21);
            this.picCashPayment.TabIndex = 112;
            this.picCashPayment.TabStop = false;
            this.picCashPayment.Visible = false;
            // 
            // picCashlessPayment
            // 
            this.picCashlessPayment.BackColor = System.Drawing.SystemColors.Control;
            this.picCashlessPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCashlessPayment.Image = ((System.Drawing.Image)(resources.GetObject("picCashlessPayment.Image")));
            this.picCashlessPayment.Location = new System.Drawing.Point(217, 316);
            this.picCashlessPayment.Name = "picCashlessPayment";
            this.picCashlessPayment.Size = new System.Drawing.Size(52, 21);
            this.picCashlessPayment.TabIndex = 113;
            this.picCashlessPayment.TabStop = false;
            this.picCashlessPayment.Visible = false;
            // 
            // picInvoicePayment
            // 
            this.picInvoicePayment.BackColor = System.Drawing.SystemColors.Control;
            this.picInvoicePayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picInvoicePayment.Image = ((System.Drawing.Image)(resources.GetObject("picInvoicePayment.Image")));
            this.picInvoicePayment.Location = new System.Drawing.Point(275, 316);
            this.picInvoicePayment.Name = "picInvoicePayment";
            this.picInvoicePayment.Size = new System.Drawing.Size(52, 21);
            this.picInvoicePayment.TabIndex = 114;
            this.picInvoicePayment.TabStop = false;
            this.picInvoicePayment.Visible = false;
            // 
            // picOrderPayment
            // 
            this.picOrderPayment.BackColor = System.Drawing.SystemColors.Control;
            this.picOrderPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picOrderPayment.Image = ((System.Drawing.Image)(resources.GetObject("picOrderPayment.Image")));
            this.picOrderPayment.Location = new System.Drawing.Point(329, 316);
            this.picOrderPayment.Name = "picOrderPayment";
            this.picOrderPayment.Size = new System.Drawing.Size(52, 21);
            this.picOrderPayment.TabIndex = 115;
            this.picOrderPayment.TabStop = false;
            this.picOrderPayment.Visible = false;
            // 
            // bnDown
            // 
            this.bnDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.bnDown.Image = ((System.Drawing.Image)(resources.GetObject("bnDown.Image")));
            this.bnDown.Location = new System.Drawing.Point(0, 8);
            this.bnDown.Name = "bnDown";
            this.bnDown.Size = new System.Drawing.Size(32, 32);
            this.bnDown.TabIndex = 0;
            this.bnDown.UseVisualStyleBackColor = true;
            this.bnDown.Visible = false;
            this.bnDown.Click += new System.EventHandler(this.bnDown_Click);
            // 
            // bnUp
            // 
            this.bnUp.Dock = System.Windows.Forms.DockStyle.Right;
            this.bnUp.Image = ((System.Drawing.Image)(resources.GetObject("bnUp.Image")));
            this.bnUp.Location = new System.Drawing.Point(211, 8);
            this.bnUp.Name = "bnUp";
            this.bnUp.Size = new System.Drawing.Size(32, 32);
            this.bnUp.TabIndex = 2;
            this.bnUp.UseVisualStyleBackColor = true;
            this.bnUp.Visible = false;
            this.bnUp.Click += new System.EventHandler(this.bnUp_Click);
            // 
            // labDate
            // 
            this.labDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDate.Location = new System.Drawing.Point(32, 8);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(179, 32);
            this.labDate.TabIndex = 1;
            this.labDate.Text = "Januar 2013";
            this.labDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labDate.Visible = false;
            // 
            // picNotPaid
            // 
            this.picNotPaid.BackColor = System.Drawing.SystemColors.Control;
            this.picNotPaid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picNotPaid.Image = ((System.Drawing.Image)(resources.GetObject("picNotPaid.Image")));
            this.picNotPaid.Location = new System.Drawing.Point(3, 297);
            this.picNotPaid.Name = "picNotPaid";
            this.picNotPaid.Size = new System.Drawing.Size(52, 21);
            this.picNotPaid.TabIndex = 116;
            this.picNotPaid.TabStop = false;
            this.picNotPaid.Visible = false;
            // 
            // BonDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "BonDlg";
            this.ShowIcon = false;
            this.Text = "BonDlg";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.Panel2.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCanceling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashlessPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInvoicePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion        
    }
}
