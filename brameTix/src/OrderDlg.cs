/*
 * Lists invoices from the cash stations of one company, or of every company when none is given,
 * and lets the user mark the selected one as paid or not paid, or open it in an order view.
 * LoadData rebuilds the grid, stores each bon in its row's Tag and finds the row to select.
 * LoadSelectEntry, an override called with a bon or null, fills the detail panel, sets SelectedObj
 * and enables the toolbar. The toolbar handlers act on SelectedObj and then call LoadData with it,
 * so the list and the details show the new state. Function 10212 gates both the dialog and the
 * toolbar buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Der Dialog dient zum Anzeigen von Kundenrechnungen sowie zum Markieren dieser Rechnungen als bezahlt oder nicht bezahlt.
    /// </summary>
    public partial class OrderDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Ruft die Instanz der Anwendung ab.
        /// </summary>
        private BrameTixApplication App
        {
            // The cast assumes the running application object is a BrameTixApplication; any other
            // type throws InvalidCastException on every access.
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// Ruft den ausgewählten Rechnung ab.
        /// </summary>
        /// <returns>Der ausgewählte Rechnung (IBon) oder NULL, wenn keine gültige Auswahl getroffen wurde.</returns>
        public IBon SelectedObj { get; set; }

        /// <summary>
        /// Compared by Dbid in LoadData; null lets every company through.
        /// </summary>
        private ICompany company;
  
        /// <summary>
        /// Initialisiert einen neuen Rechnungs-Dialog.
        /// </summary>
        /// <param name="company">Firma, deren Rechnungen angezeigt werden, oder NULL für alle Firmen.</param>
        /// <param name="init">Vorrangig angezeigte Rechnung.</param>
        public OrderDlg(ICompany company, IBon init)
        {
            // Order matters: the controls must exist before SetText writes their texts, and
            // company must be set before LoadData filters on it.
            InitializeComponent();
            SetText();
            InitLinks(table, null, null);
            this.company = company;

            // With the filter button hidden, filterOpened keeps the checked state set in the
            // designer, so the list shows only NotPaid bons.
            tbFilter.Visible = false;
            LoadData(init);
            // Runs the grid's selection handler once by hand, with null arguments, after the rows
            // exist.
            table_SelectionChanged(null, null);
           
        }

        private void OrderDlg_Load(object sender, EventArgs e)
        {
            // The data was already loaded in the constructor; if the user lacks function 10212,
            // the notice is shown and the dialog closes before it can be used.
            if (!App.User.IsFunctionAllowed(10212))
            {
                App.ShowFunctionNotAllowed(10212);
                Close();
            }
        }

        /// <summary>
        /// Das Ereignis, das ausgelöst wird, wenn eine Filterung eintritt.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Daten</param>
        private void filter_Click(object sender, EventArgs e)
        {
             // The two items act as a radio pair: the clicked one is set checked and the other
             // cleared. This also undoes CheckOnClick unchecking an item that was already checked.
             if (sender.Equals(filterOpened))
             {
                 filterOpened.Checked = true;
                 filterAll.Checked = false;        
             }
             else
             {
                 filterOpened.Checked = false;
                 filterAll.Checked = true;
             }

             // Passing null drops the current selection, since no row can match.
             LoadData(null);
        }

        /// <summary>
        /// Ereignis wird ausgelöst wenn die Hilfe angezeigt werden soll.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="hlpevent">Hilfe Event Daten</param>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens topic ID 831 of the compiled help file, with this dialog as parent.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "831");
        }

        /// <summary>
        /// Markiert die ausgewählte Rechnung nach Rückfrage als bezahlt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSignPaid_Click(object sender, EventArgs e)
        {

          
            // Needs a selected bon whose Parent is an IBonList, because signing goes through that
            // list; otherwise the click does nothing.
            if (SelectedObj == null || ! (SelectedObj.Parent is IBonList))
                return;

            //Markieren mit Nachfrage bestätigen
            DialogResult res = MessageBox.Show(String.Format(cashDESKlan.LanMgr.Text(LanMgr.Section.Question, 31), SelectedObj.RNR), LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res != DialogResult.Yes)
                return;

            // The signer is recorded as the employee's name in NameBeginLast form when an employee
            // is logged on, and as the user account name otherwise.
            string user = (App.Employee == null) ? App.User.UserName : App.Employee.GetPerson().NameBeginLast;
            ((IBonList)SelectedObj.Parent).SignBon(App.GUID, SelectedObj, true, user);
            // Reloads and reselects the same bon. With the open filter active, a bon just marked
            // paid no longer passes the NotPaid check, so it drops out of the list and no row
            // matches.
            LoadData(SelectedObj);
        }

  
        /// <summary>
        /// Markiert die ausgewählte Rechnung nach Rückfrage als nicht bezahlt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSignNotPaid_Click(object sender, EventArgs e)
        {
            // Mirrors tbSignPaid_Click, but uses question text 32 and passes false to SignBon.
            if (SelectedObj == null || !(SelectedObj.Parent is IBonList))
                return;

            //Markieren mit Nachfrage bestätigen
            DialogResult res = MessageBox.Show(String.Format(cashDESKlan.LanMgr.Text(LanMgr.Section.Question, 32), SelectedObj.RNR), LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res != DialogResult.Yes)
                return;

            string user = (App.Employee == null) ? App.User.UserName : App.Employee.GetPerson().NameBeginLast;
            ((IBonList)SelectedObj.Parent).SignBon(App.GUID, SelectedObj, false, user);
            LoadData(SelectedObj);
        }

     

        private void tbOrderView_Click(object sender, EventArgs e)
        {
           
            // This lookup sits before the try, so exceptions it throws are not handled here; the
            // button is enabled only while SelectedObj is set.
            ICompany comp = App.GetObjectMgr().GetCompanyList().GetByBonID(SelectedObj.Dbid);
            try
            {
                ICustomer customer = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID);
                // The view is shown modally, and the list is not reloaded afterwards.
                RWTOrderView view = new RWTOrderView(SelectedObj, comp, (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID), App.GetObjectMgr().GetTaxList());
                view.ShowDialog();
            }
            catch (InvalidArgumentException ex)
            {
                // Argument errors from the lookups or the view are shown with their message
                // instead of leaving the handler.
                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 157) + " (" + ex.Message + ")", LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Weist allen Steuerelementen im dargestellten Dialog die entsprechenden Texte zu.
        /// </summary>
        public override void SetText()
        {
            // Runs from the constructor right after InitializeComponent and replaces the
            // placeholder texts from the designer.
            this.Text = LanMgr.Text(LanMgr.Section.Title, 50);

            header.Caption = LanMgr.Text(LanMgr.Section.Label, 320);
     
            // Indexes 1 and 2 are ColName and ColTotal, in the order the designer adds them; the
            // icon column keeps its empty header.
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 320);
            table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 53);
                 
            // Stays blank until LoadSelectEntry puts the invoice number here.
            laEntryname.Text = "";
            labCustomer.Text = LanMgr.Text(LanMgr.Section.Label, 138);
            labCreateTime.Text = LanMgr.Text(LanMgr.Section.Label, 95);
            labOpentime.Text = LanMgr.Text(LanMgr.Section.Label, 289);
            labTotal.Text = LanMgr.Text(LanMgr.Section.Label, 53);
            laSignFrom.Text = LanMgr.Text(LanMgr.Section.Label, 132);
            laSignTime.Text = LanMgr.Text(LanMgr.Section.Label, 133);
            labStateChange.Text = LanMgr.Text(LanMgr.Section.Info, 188);
             
            tbSignPaid.ToolTipText = LanMgr.Text(LanMgr.Section.Info, 186);
            tbSignNotPaid.ToolTipText = LanMgr.Text(LanMgr.Section.Info, 187);
            tbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
            tbOrderView.ToolTipText = LanMgr.Text(LanMgr.Section.Label, 277);
            filterOpened.Text = LanMgr.Text(LanMgr.Section.ToolBar, 65);
            filterAll.Text = LanMgr.Text(LanMgr.Section.ToolBar, 67);
        }

        /// <summary>
        /// Lädt die Tabellen im dargestellten Dialog mit Daten neu.
        /// </summary>
        /// <param name="toSelect">Vorrangig angezeigte Rechnung.</param>
        public override void LoadData(IDBO toSelect)
        {
            try
            {

                // Rows are cleared first, so an exception further on leaves a partly filled grid
                // behind the error message.
                table.Rows.Clear();
               
                // Holds the row index of the first bon whose Dbid equals toSelect.Dbid; it stays
                // -1 when toSelect is null or not listed.
                int found = -1;
                for (int s = 0; s < App.GetObjectMgr().GetCompanyList().Count; s++)
                {
                    ICompany comp = (ICompany)App.GetObjectMgr().GetCompanyList()[s];

                    // When a company was passed in, every other company is skipped.
                    if (this.company != null)
                        if (this.company.Dbid != comp.Dbid)
                            continue;

                    for (int h = 0; h < comp.GetCashStationList().Count; h++)
                    {
                        IBonList list = ((ICashStation)comp.GetCashStationList()[h]).GetBonList();
                        for (int i = 0; i < list.Count; i++)
                        {
                            IBon tmp = (IBon)list[i];

                            // Only bons carrying flag 32 are listed.
                            if (!tmp.IsFlagExists(32))
                                continue;

                            // While filterOpened is checked, only NotPaid bons are kept; filterAll
                            // lets every state through.
                            if (filterOpened.Checked && tmp.State != IBonConst.CloseState.NotPaid)
                                continue;


                            
                            // Icon choice: Card, Cash and Paid get picOk, Canceled gets
                            // picStateYellow, and NotPaid or any other state keeps the grey tick.
                            Image img = picOkGrey.Image;
                            if (tmp.State == IBonConst.CloseState.Card || tmp.State == IBonConst.CloseState.Cash || tmp.State == IBonConst.CloseState.Paid)
                                img = picOk.Image;
                            else if (tmp.State == IBonConst.CloseState.Canceled)
                                img = picStateYellow.Image;

                            // The total is shown with two decimals in the current culture, for
                            // example 12.5 as "12.50"; the row Tag keeps the bon so it can be
                            // looked up from the row.
                            int row = table.Rows.Add(new object[] { img, tmp.RNR, tmp.Total.ToString("0.00")});
                            table.Rows[row].Tag = tmp;
                            // Once a match is found, later bons are not compared, so the first
                            // match wins.
                            if (found < 0)
                            {
                                if (toSelect != null)
                                {
                                    if (toSelect.Dbid == tmp.Dbid)
                                    {
                                        found = row;
                                    }
                                }
                            }
                        }//for res
                    }//for
                }//for
                SelectTableItem(found, toSelect);

                //Damit Bilder neu gezeichnet werden
                table.Invalidate();
            }

            catch (CashDeskException ex)
            {
                // The handlers run from most to least specific. CashDeskException shows its own
                // text, RemotingException a fixed timeout message, and anything else a generic
                // error with the exception text; each is logged first.
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Lädt einen bestimmten Eintrag im dargestellten Dialogs.
        /// </summary>
        /// <param name="obj">Eine Rechnung</param>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                // A non-null obj that is not an IBon throws InvalidCastException, which the catch
                // below does not handle.
                SelectedObj = (IBon)obj;

                laEntryname.Enabled = SelectedObj != null;
                paEntry.Enabled = SelectedObj != null;
                // All three buttons need a selection and function 10212; for a selected bon, the
                // sign buttons are narrowed further below.
                tbSignPaid.Enabled = tbSignNotPaid.Enabled = tbOrderView.Enabled = SelectedObj != null && App.User.IsFunctionAllowed(10212);
                if (SelectedObj == null)
                {
                    //Felder leeren
                    laEntryname.Text = "";
                    headerActivityInfo.Image = null;
                    headerActivityInfo.Caption = "";
                    headerActivityInfo.Description = "";
                    txtCustomer.Text = "";                             
                    txtCreateTime.Text = "";
                    txtTargettime.Text = "";
                    txtTotal.Text = "";
                    txtSignFrom.Text = "";
                    txtSignTime.Text = "";
                    txtStateChange.Text = "";
                }
                else
                {
                 
                    // Both sign buttons stay enabled only while the bon is NotPaid, so a bon
                    // already paid or canceled cannot be signed again from here.
                    tbSignPaid.Enabled = tbSignNotPaid.Enabled = tbSignPaid.Enabled && SelectedObj.State == IBonConst.CloseState.NotPaid;
                    laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 281) + " " + SelectedObj.RNR;

                
                    //Kunde
                    ICustomer cust = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID);
                    // A missing customer leaves the field empty.
                    if(cust != null)
                        txtCustomer.Text = cust.GetPerson().Name;
                    else
                        txtCustomer.Text = "";
                          
                    //grundlegene Informationen  
                    txtCreateTime.Text = SelectedObj.SalesTime.ToLongDateString() + " " + SelectedObj.SalesTime.ToLongTimeString();
                    // The "dd. MMM. yyyy" format takes its month names from the current culture.
                    txtTargettime.Text = SelectedObj.TargetDate.ToString("dd. MMM. yyyy");
                    // The amount has two decimals and is followed by the currency sign from
                    // ValutaMgr.
                    txtTotal.Text = SelectedObj.Total.ToString("0.00") + " " + ValutaMgr.Instance.Sign;

                    //aktuelle Statusinformationen
                    if (SelectedObj.State == IBonConst.CloseState.NotPaid ) //Rechnung existiert noch nicht
                    {
                        // Header states: NotPaid shows the open icon; Card, Cash and Paid show the
                        // paid icon; Canceled shows the not-paid icon. The paid and canceled cases
                        // add the sign time as the description, and any other state clears the
                        // header.
                        headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Label, 290);
                        headerActivityInfo.Image = picOpen.Image;
                        headerActivityInfo.Description = LanMgr.Text(LanMgr.Section.Menu, 125);

                    }
                    else if (SelectedObj.State == IBonConst.CloseState.Card || SelectedObj.State == IBonConst.CloseState.Cash || SelectedObj.State == IBonConst.CloseState.Paid) //Rechnung wurde bezahlt
                    {
                        headerActivityInfo.Image = picPaid.Image;
                        headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 186);
                        headerActivityInfo.Description = string.Format("{0}: {1} {2}", cashDESKlan.LanMgr.Text(LanMgr.Section.Label, 142), SelectedObj.SignDateTime.ToLongDateString(), SelectedObj.SignDateTime.ToLongTimeString());
                    }
                    else if (SelectedObj.State == IBonConst.CloseState.Canceled) //Rechnung wurde nicht bezahlt
                    {
                        headerActivityInfo.Image = picNotPaid.Image;
                        headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 187);
                        headerActivityInfo.Description = string.Format("{0}: {1} {2}", cashDESKlan.LanMgr.Text(LanMgr.Section.Label, 142), SelectedObj.SignDateTime.ToLongDateString(), SelectedObj.SignDateTime.ToLongTimeString());
                    }
                    else
                    {
                        headerActivityInfo.Image = null;
                        headerActivityInfo.Caption = "";
                        headerActivityInfo.Description = "";
                    }
                    // Repaints the header with its new image and texts.
                    headerActivityInfo.Invalidate();


                    // Filled from SalesTime, in the same format as the target date.
                    txtStateChange.Text = SelectedObj.SalesTime.ToString("dd. MMM. yyyy");
                  
                    //Bezahlen
                    if (SelectedObj.State != IBonConst.CloseState.NotPaid && SelectedObj.SignDateTime.Year > 1900)
                    {
                        // The sign fields are filled only when the bon has left NotPaid and
                        // SignDateTime is after the year 1900. For example, a Paid bon whose
                        // SignDateTime has year 1 gets the fallback, which sets each field to a
                        // single space rather than to empty.
                        txtSignTime.Text = SelectedObj.SignDateTime.ToLongDateString() + " " + SelectedObj.SignDateTime.ToLongTimeString();
                        txtSignFrom.Text = SelectedObj.SignEmployee;
                    }
                    else
                    {
                        txtSignTime.Text = " ";
                        txtSignFrom.Text = " ";
                    }
                        
                    
                }//else
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // Only remoting errors are caught here; other exceptions leave this method.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }
    }//class
}
