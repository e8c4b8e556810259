/*
 * A Windows Forms wizard that builds a fixed catalogue of hairdresser product groups, products and
 * variants, shows it in a checkable tree, and saves the checked part through the application's
 * object manager. On load it checks a user right, finds or creates seven units, requires a 19% tax
 * entry, and then has the Load* methods fill mainList and the tree together, so that each node's
 * Tag holds the group or product it shows. Checking a node spreads the check down to its children
 * and up to its parents, and it enables installing. Selecting a node shows it in one of two
 * overlapping display items. Installing marks the unchecked objects deleted, saves, and activates
 * every group for every company; closing the form always calls Reset on the lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using cashDESKi;
using cashDESKi.forms;
using cashDESKi.QUAVEFEN;

using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Assistent, der die notwendigen Artikel für das Friseurmodul einträgt.
    /// </summary>
    public class FriseurAssistent : RWTSizeDialog
    {
        /// <summary>
        /// In dieser Liste werden die Werkzeuge und Dienstleistungen gehalten.
        /// </summary>
        private IProductGroupList mainList;

        /// <summary>
        /// Die 19%-USt.
        /// </summary>
        private ITax tax19;

        /// <summary>
        /// Einheit Schnitt
        /// </summary>
        private IUnits uCut;

        /// <summary>
        /// Einheit Folie
        /// </summary>
        private IUnits uFoil;

        /// <summary>
        /// Einheit Creativ
        /// </summary>
        private IUnits uCreativ;

        /// <summary>
        /// Einheit ml
        /// </summary>
        private IUnits uMl;

        /// <summary>
        /// Einheit Haarteil
        /// </summary>
        private IUnits uH;

        /// <summary>
        /// Einheit Stk
        /// </summary>
        private IUnits uCount;

        /// <summary>
        /// Einheit Gramm
        /// </summary>
        private IUnits uGramm;

        #region Eigenschaften

        /// <summary>
        /// Casts the shared application object to BrameTixApplication on every access. An
        /// InvalidCastException is thrown if the running application is another type. Every
        /// object-manager call and every App.GUID argument in this class goes through this
        /// property.
        /// </summary>
        private BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

        #endregion Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FriseurAssistent()
        {
            // Must run before SetText, because SetText writes to controls that InitializeComponent
            // creates; in the other order those fields would still be null.
            InitializeComponent();

            // Language
            SetText();
        }

        #endregion Konstruktoren

        #region Eventhandler

        /// <summary>
        /// Aktualisiert die Gruppen/Artikel zum Anlegen.
        /// </summary>
        private void FriseurAssistent_Load(object sender, EventArgs e)
        {
            // Permission check for function 10203. If it fails, the form closes before any data is
            // created, so FormClosing runs with mainList still null and only resets the shared
            // lists.
            if (!App.User.IsFunctionAllowed(10203))
            {
                App.ShowFunctionNotAllowed(10203);
                Close();
                return;
            }

            // The wait screen is closed on both the success path and the exception path, so it
            // never stays open over the dialog. LoadData also catches its own errors and shows
            // them as messages.
            try
            {
                // Load Data
                WaitScreenDlg.ShowScreen(false, LanMgr.Text(LanMgr.Section.WaitScreen, 1), LanMgr.Text(LanMgr.Section.WaitScreen, 2));
                // LoadData replaces the tree nodes built in InitializeComponent with nodes whose
                // Tags hold freshly created groups and products.
                LoadData();

                // Toggle first row
                if (table.Nodes.Count > 0)
                {
                    // Setting Checked from code raises AfterCheck with TreeViewAction.Unknown,
                    // which the handler ignores. The explicit call on the next line passes Expand
                    // instead, so the check spreads to all children of the first top-level node
                    // and the install button is enabled.
                    table.Nodes[0].Checked = true;
                    table_AfterCheck(table, new TreeViewEventArgs(table.Nodes[0], TreeViewAction.Expand));
                }

                WaitScreenDlg.CloseScreen();
            }
            catch
            {
                WaitScreenDlg.CloseScreen();
            }
        }

        /// <summary>
        /// Defaulteinträge wieder zurücksetzen.
        /// </summary>
        private void FriseurAssistent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // mainList is null when the form closes before LoadData assigned it, as on the
            // permission-denied path, so the Reset is skipped in that case. Any exception from
            // Reset is swallowed, so the following resets still run.
            if (mainList != null)
            {
                // Rekursiv löschen
                try
                {
                    ((IDBO)mainList).Reset(App.GUID);
                }
                catch { ; }
            }

            // These two resets run on every close, including after a successful install that has
            // already saved and reset the lists.
            App.GetObjectMgr().ResetNewProductGroupList();
            ((IDBO)App.GetObjectMgr().GetUnitsList()).Reset(App.GUID);
        }

        /// <summary>
        /// F1-Hilfe
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens topic "100" of the compiled help file for the form's F1 or help-button
            // request.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "100");
        }

        /// <summary>
        /// Anzeige für markierten Artikel aktualisieren.
        /// </summary>
        private void table_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The Tag is null for the services root node, which has no group behind it. LoadEntry
            // then clears the display instead of showing an object.
            LoadEntry((IDBO)e.Node.Tag);
        }

        /// <summary>
        /// Zeigt die Varianten des markierten Artikels an.
        /// </summary>
        private void displayProduct_SelectClick(object sender, EventArgs e)
        {
            // Any failure is ignored. This covers no selected node, or a group tag whose cast to
            // IProduct throws. The button that raises this event is only made visible for products
            // with more than one variant.
            try
            {
                // The product comes from the selected tree node rather than from the display item,
                // so the dialog lists the variants built in the Load* methods.
                IProduct product = (IProduct)table.SelectedNode.Tag;
                using (RWTVariantSelectDlg dlg = new RWTVariantSelectDlg(product, null))
                {
                    dlg.ShowDialog();
                }
            }
            catch { ; }
        }

        /// <summary>
        /// Auswahlsatz überprüfen.
        /// </summary>
        private void table_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Programmatische Änderungen nicht behandeln
            if (e.Action == TreeViewAction.Unknown)
                return;

            // Alle untergeordneten Knoten 
            if (e.Node.Nodes.Count > 0)
            {
                // CheckAllChildNodes sets Checked from code. Each of those changes raises
                // AfterCheck with Action Unknown, which the guard above returns from, so the
                // recursion is driven only here and not by nested events.
                CheckAllChildNodes(e.Node, e.Node.Checked);
            }

            // Übergeordnete Knoten
            if (e.Node.Parent != null)
            {
                // Updates the ancestors so that a parent stays checked while any of its children
                // is checked.
                CheckAllParentNodes(e.Node.Parent, e.Node.Checked);
            }

            // Button aktualisieren
            foreach (TreeNode n in table.Nodes)
            {
                // Only top-level nodes are examined. Because checks spread upward, a checked node
                // anywhere makes its top-level ancestor checked. Example: ticking one product
                // under Damen also checks Damen and the services root.
                if (n.Checked)
                {
                    // The delete-all option is enabled together with the install button, so it can
                    // only be chosen when something will be installed.
                    bnInstall.Enabled = chbDeleteAll.Enabled = true;
                    return;
                }
            }
            // Reached when no top-level node is checked; both controls go back to their disabled
            // designer state.
            bnInstall.Enabled = chbDeleteAll.Enabled = false;
        }

        /// <summary>
        /// Gruppe untergeordnete Gruppen bzw. Artikel
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            // Sets every descendant to the same state depth-first. For example, checking the tools
            // node also checks its three subgroups and their products.
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// übergeordneten Gruppen
        /// </summary>
        private void CheckAllParentNodes(TreeNode treeNode, bool nodeChecked)
        {
            // nodeEdit is the state the parent should take. A checked child forces true; an
            // unchecked child gives false unless a sibling is still checked.
            bool nodeEdit = nodeChecked;
            if (nodeChecked == false)
            {
                // Example: Damen has nine products. Unchecking one while the other eight stay
                // checked finds a checked sibling, so Damen stays checked and nothing further
                // changes.
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    if (tn.Checked == true)
                    {
                        nodeEdit = true;
                        break;
                    }
                }
            }

            // The walk continues upward only when this node's state actually changed, which ends
            // the recursion at the first ancestor that already has the wanted state.
            if (treeNode.Checked != nodeEdit)
            {
                // This assignment comes from code, so the AfterCheck it raises has Action Unknown
                // and is ignored.
                treeNode.Checked = nodeEdit;
                if (treeNode.Parent != null)
                {
                    // Call the CheckAllParentNodes method recursively.
                    this.CheckAllParentNodes(treeNode.Parent, nodeChecked);
                }
            }
        }

        /// <summary>
        /// Artikel anlegen!
        /// </summary>
        private void bnInstall_Click(object sender, EventArgs e)
        {
            // Question text 28 is used when all existing articles will be deleted first, and text
            // 27 otherwise. Answering anything but Yes leaves the dialog open and changes nothing.
            string sure = LanMgr.Text(LanMgr.Section.Question, 28);
            if (!chbDeleteAll.Checked)
                sure = LanMgr.Text(LanMgr.Section.Question, 27);

            if (MessageBox.Show(sure,
                LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Any exception shows a message, logs it, and keeps the dialog open. Objects already
            // marked deleted by CheckBeforeInstall stay marked in memory until the form resets
            // them on close.
            try
            {
                // Runs before any save, so unchecked groups and products are already marked
                // deleted when the new group list is saved below.
                CheckBeforeInstall(table.Nodes);
                // Alle Artikel löschen
                if (chbDeleteAll.Checked)
                {
                    ((IDBO)App.GetObjectMgr().GetProductGroupMainList()).SetDeleted(App.GUID);
                    ((IDBO)App.GetObjectMgr()).Save(App.GUID);
                }
                ((IDBO)App.GetObjectMgr().GetUnitsList()).Save(App.GUID);
                ((IDBO)App.GetObjectMgr().GetNewProductGroupList()).Save(App.GUID);

                // Both lists are reset after saving, so the loop below reads the main list again
                // through the object manager and sees the groups just saved alongside any earlier
                // ones.
                App.GetObjectMgr().ResetProductGroupMainList();
                App.GetObjectMgr().ResetNewProductGroupList();

                // Alle Filialen freischalten
                for (int i = 0; i < App.GetObjectMgr().GetProductGroupMainList().Count; i++)
                {
                    // The main list and the company list are fetched again on every iteration.
                    // Each group gets one SetFilialeActive call per company; for example, 5 groups
                    // and 2 companies make 10 calls before the single save after the loop.
                    IProductGroup pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList()[i];
                    for (int j = 0; j < App.GetObjectMgr().GetCompanyList().Count; j++)
                    {
                        // Sets the third argument to true for the company's Dbid, so each group is
                        // switched on for every company in the list.
                        pg.SetFilialeActive(App.GUID, App.GetObjectMgr().GetCompanyList()[j].Dbid, true);
                    }
                }
                ((IDBO)App.GetObjectMgr().GetProductGroupMainList()).Save(App.GUID);

                // Success message built from two info texts separated by a blank line. Close then
                // triggers FormClosing, which resets the lists again.
                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 168) + "\n\n" + LanMgr.Text(LanMgr.Section.Info, 174),
                    LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                Close();
            }
            catch (CashDeskException cde)
            {
                // Business errors show their own message text. Other exceptions below are wrapped
                // in error message 110002.
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
                    LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Markiert die Objekte aller nicht ausgewählten Knoten als gelöscht.
        /// </summary>
        private void CheckBeforeInstall(TreeNodeCollection nodes)
        {
            // Walks the whole tree depth-first. A null Tag, as on the services root, is skipped.
            // Because the recursion also enters unchecked nodes, the children of an unchecked
            // group are marked deleted as well.
            IDBO item;
            foreach (TreeNode node in nodes)
            {
                // Checked nodes are left untouched, so only what the user ticked remains in the
                // lists that are saved afterwards.
                if (!node.Checked)
                {
                    item = ((IDBO)node.Tag);
                    if (item != null)
                        item.SetDeleted(App.GUID);
                }

                // Children are visited even when this node is checked, so an unchecked product
                // inside a checked group is still marked deleted.
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckBeforeInstall method recursively.
                    CheckBeforeInstall(node.Nodes);
                }
            }
        }

        #endregion Eventhandler

        #region Methoden

        /// <summary>
        /// Language
        /// </summary>
        public void SetText()
        {
            // Replaces the designer texts of the window, header, label, install button and
            // checkbox with texts from the language manager.
            this.Text = LanMgr.Text(LanMgr.Section.Menu, 63);
            header.Caption = LanMgr.Text(LanMgr.Section.Title, 49);
            header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 60);
            laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 158);
            bnInstall.Text = LanMgr.Text(LanMgr.Section.Button, 22);
            chbDeleteAll.Text = LanMgr.Text(LanMgr.Section.Info, 173);
        }

        /// <summary>
        /// Erstellt die Units, falls sie noch nicht vorhanden sind
        /// </summary>
        private void LoadUnits()
        {
            // Each unit is looked up by its localized name and created only when that lookup
            // returns null. The name comes from one text and the sign from the next one, for
            // example FUnit texts 1 and 2 for uCut. After all seven lookups the units list is
            // saved once, so the created units have Dbids that the Load* methods can pass to
            // variants.
            uCut = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.FUnit, 1));
            if (uCut == null)
            {
                uCut = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uCut.SetName(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 1));
                uCut.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 2));
            }

            uFoil = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.FUnit, 3));
            if (uFoil == null)
            {
                uFoil = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uFoil.SetName(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 3));
                uFoil.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 4));
            }

            uCreativ = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.FUnit, 5));
            if (uCreativ == null)
            {
                uCreativ = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uCreativ.SetName(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 5));
                uCreativ.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 6));
            }

            uH = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.FUnit, 7));
            if (uH == null)
            {
                uH = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uH.SetName(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 7));
                uH.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.FUnit, 8));
            }

            // The remaining three units take their name and sign from the Label section rather
            // than from FUnit, but follow the same find-or-create pattern.
            uMl = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 73));
            if (uMl == null)
            {
                uMl = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uMl.SetName(App.GUID, LanMgr.Text(LanMgr.Section.Label, 73));
                uMl.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.Label, 74));
            }

            uCount = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 63));
            if (uCount == null)
            {
                uCount = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uCount.SetName(App.GUID, LanMgr.Text(LanMgr.Section.Label, 63));
                uCount.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.Label, 64));
            }

            uGramm = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 67));
            if (uGramm == null)
            {
                uGramm = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
                uGramm.SetName(App.GUID, LanMgr.Text(LanMgr.Section.Label, 67));
                uGramm.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.Label, 68));
            }

            ((IDBO)App.GetObjectMgr().GetUnitsList()).Save(App.GUID);
        }

        /// <summary>
        /// Lädt alles Vorhandene und erstellt die Nodes/Grids für alle Gruppen/Produkte.
        /// </summary>
        private void LoadData()
        {
            // Errors are handled here rather than passed up, so FriseurAssistent_Load continues
            // after a failure. Remoting exceptions get their own message 110009, separate from the
            // general error 110002.
            try
            {
                LoadUnits();

                // Steuersatz holen
                tax19 = App.GetObjectMgr().GetTaxList().GetByTax(19f);
                // The tax is looked up by its rate value 19. A missing entry throws before the
                // tree is cleared, so the catch below shows the message and none of the Load*
                // methods run.
                if (tax19 == null)
                    throw new CashDeskException("USt 19% nicht gefunden.");

                // Resetten
                table.Nodes.Clear();
                // On a first load mainList is still null, so nothing is reset. On a reload the
                // earlier groups are reset and a new list is fetched.
                if (mainList != null)
                {
                    mainList.Reset(App.GUID);
                    App.GetObjectMgr().ResetNewProductGroupList();
                }

                // Initialisieren
                mainList = App.GetObjectMgr().GetNewProductGroupList();

                // The call order fixes the order of the top-level nodes and the image index
                // ranges: services use images 0 to 3, equipment 4 to 7, colouring 8, articles 9
                // and hairpieces 10.
                LoadServices();
                LoadEquipment();
                LoadColoring();
                LoadArticles();
                LoadHairpiece();
                // After the tree is rebuilt, the display is cleared with LoadEntry(null), so no
                // object from a previous load stays on screen.
                table.Invalidate();
                LoadEntry(null);
            }
            catch (CashDeskException cde)
            {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Runtime.Remoting.RemotingException re)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
                    LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Lädt und erstellt die Nodes/Grids für alle Dienstleistungen
        /// </summary>
        private void LoadServices()
        {
            // hairs is reused for each of the four service groups. Each group gets its own child
            // node under hairsMain.
            TreeNode hairs;
            TreeNode hairsMain = table.Nodes.Add(LanMgr.Text(LanMgr.Section.Label, 273));
            // The root services node has no object behind it. CheckBeforeInstall and LoadEntry
            // both treat this null Tag as nothing to mark or show.
            hairsMain.Tag = null;
            // i indexes imageList and is incremented once per group, so the four groups here take
            // images 0, 1, 2 and 3 in order.
            int i = 0;
            string name;
            IProductGroup ipg;

            #region DAMEN

            name = LanMgr.Text(LanMgr.Section.FGroup, 2);
            // Groups created from mainList are top-level groups. The tools method also creates
            // subgroups from a group's own list.
            ipg = CreateGroup(name, mainList);
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            hairs = hairsMain.Nodes.Add(ipg.Name);
            hairs.Tag = ipg;

            name = LanMgr.Text(LanMgr.Section.FProduct, 1);
            // The nested calls build one product with three variants and return that same product.
            // The inner SetProduct adds Youngstylist at 31 without the main flag, the middle call
            // adds Stylist at 39 as main, and the outer call adds Topstylist at 47. All three use
            // the cut unit and 19% tax.
            hairs.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", "Youngstylist", 31f, 1, uCut.Dbid, tax19.Dbid, false),
                "Stylist", 39f, 1, uCut.Dbid, tax19.Dbid, true, false),
                "Topstylist", 47f, 1, uCut.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 2);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 18f, 1, uCut.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 4);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 27f, 1, uH.Dbid, tax19.Dbid);

            name = "Inoa";
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 35f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 3);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 22f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 5);
            // This is the only kind of service entry built with calculateUnit true. It has a
            // description text and a price of 1.5 per foil unit.
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 1), 1.5f, 1, uFoil.Dbid, tax19.Dbid, true);

            name = LanMgr.Text(LanMgr.Section.FProduct, 6);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 45f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 18);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 15f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.Label, 94);
            // Price 0 with the hairpiece unit. LoadEntry shows this entry with a price of 0.
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 0f, 1, uH.Dbid, tax19.Dbid);

            #endregion DAMEN

            #region HERREN

            name = LanMgr.Text(LanMgr.Section.FGroup, 1);
            ipg = CreateGroup(name, mainList);
            // Second image, index 1, for the men's group. The men's product layout follows the
            // women's group with lower prices, for example cut variants at 19, 21 and 27.
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            hairs = hairsMain.Nodes.Add(ipg.Name);
            hairs.Tag = ipg;

            name = LanMgr.Text(LanMgr.Section.FProduct, 1);
            hairs.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", "Youngstylist", 19f, 1, uCut.Dbid, tax19.Dbid, false),
                "Stylist", 21f, 1, uCut.Dbid, tax19.Dbid, true, false),
                "Topstylist", 27f, 1, uCut.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 4);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 15f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 3);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 15f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 5);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 1), 1.5f, 1, uFoil.Dbid, tax19.Dbid, true);

            name = LanMgr.Text(LanMgr.Section.FProduct, 6);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 45f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 13);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 15f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 12);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 10f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 18);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 10f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.Label, 94);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 0f, 1, uH.Dbid, tax19.Dbid);

            #endregion HERREN

            #region KID´S

            name = LanMgr.Text(LanMgr.Section.FGroup, 8);
            ipg = CreateGroup(name, mainList);
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            hairs = hairsMain.Nodes.Add(ipg.Name);
            hairs.Tag = ipg;

            name = LanMgr.Text(LanMgr.Section.FGroup, 3);
            // In the kids group, one entry takes its name from a group text and a description from
            // FDescription 2, and it is built as a single-variant product.
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 2), 15f, 1, uCut.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FGroup, 4);
            // Variant names are localized texts 15 to 17 at prices 5, 10 and 20; the middle
            // variant carries the main flag.
            hairs.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FProduct, 15), 5f, 1, uCut.Dbid, tax19.Dbid, false),
                LanMgr.Text(LanMgr.Section.FProduct, 16), 10f, 1, uCut.Dbid, tax19.Dbid, true, false),
                LanMgr.Text(LanMgr.Section.FProduct, 17), 20f, 1, uCut.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 18);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 5f, 1, uH.Dbid, tax19.Dbid);

            #endregion KID´S

            #region Kosmetik/Styling

            name = LanMgr.Text(LanMgr.Section.FGroup, 9);
            ipg = CreateGroup(name, mainList);
            // Fourth service image, index 3. The cosmetics group holds single-variant products
            // with prices from 6 up to 799.
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            hairs = hairsMain.Nodes.Add(ipg.Name);
            hairs.Tag = ipg;

            name = LanMgr.Text(LanMgr.Section.FProduct, 19);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 320f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 20);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 799f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 7);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 6f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 8);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 8f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 9);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 6f, 1, uH.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 10);
            hairs.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 8f, 1, uH.Dbid, tax19.Dbid);

            #endregion Kosmetik/Styling
        }

        /// <summary>
        /// Lädt und erstellt die Nodes/Grids für alle Friseur-Werkzeuge
        /// </summary>
        private void LoadEquipment()
        {
            // Starts at image 4 for the tools group. The three subgroups below take images 5, 6
            // and 7 through the same counter.
            int i = 4;

            string name = LanMgr.Text(LanMgr.Section.FGroup, 10);
            IProductGroup ipg = CreateGroup(name, mainList);
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            TreeNode equipment = table.Nodes.Add(ipg.Name);
            equipment.Tag = ipg;

            #region Bürsten & Kämme

            name = LanMgr.Text(LanMgr.Section.FProduct, 35);
            // Unlike the service cuts, the first variant is main here, because SetProduct receives
            // true and both added variants receive false.
            equipment.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.Label, 215), 45.50f, 1, uCount.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 9), 49.50f, 1, uCount.Dbid, tax19.Dbid, false, false),
                LanMgr.Text(LanMgr.Section.FDescription, 8), 54.50f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 36);
            // Two-variant product: the inner call creates the main variant at 79.90 and the outer
            // call adds a second one at 99.90.
            equipment.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.Label, 215), 79.90f, 1, uCount.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 10), 99.90f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 37);
            equipment.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 39.90f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 38);
            // The three variant names come from one format text filled with 45, 55 and 60. The 55
            // variant at 329 is marked main.
            equipment.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", string.Format(LanMgr.Text(LanMgr.Section.FDescription, 11), 45),
                249f, 1, uCount.Dbid, tax19.Dbid, false),
                string.Format(LanMgr.Text(LanMgr.Section.FDescription, 11), 55), 329f, 1, uCount.Dbid, tax19.Dbid, true, false),
                string.Format(LanMgr.Text(LanMgr.Section.FDescription, 11), 60), 595f, 1, uCount.Dbid, tax19.Dbid, false, false);

            #endregion Bürsten & Kämme

            #region Fön/Trockner

            name = LanMgr.Text(LanMgr.Section.FGroup, 14);
            // Creating the group from ipg's own group list makes it a subgroup of the tools group.
            // LoadEntry shows such a group as an under-group when its ParentID is above 0.
            IProductGroup ipgSub = CreateGroup(name, ipg.GetProductGroupList());
            ipgSub.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            // The subgroup node is placed under the tools node, so checking the tools node also
            // checks this subgroup and its products.
            TreeNode foen = equipment.Nodes.Add(ipgSub.Name);
            foen.Tag = ipgSub;

            name = LanMgr.Text(LanMgr.Section.FProduct, 26);
            foen.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipgSub, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 11.95f, 1, uCount.Dbid, tax19.Dbid, false),
                LanMgr.Text(LanMgr.Section.FDescription, 5), 12.95f, 1, uCount.Dbid, tax19.Dbid, true, false),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 13.95f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 27);
            foen.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 16.95f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 28);
            foen.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 11.95f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 29);
            foen.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 12.95f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 30);
            foen.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 9.49f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 31);
            foen.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 9.95f, 1, uCount.Dbid, tax19.Dbid);

            #endregion Fön/Trockner

            #region Glätteisen

            name = LanMgr.Text(LanMgr.Section.FGroup, 15);
            ipgSub = CreateGroup(name, ipg.GetProductGroupList());
            ipgSub.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            TreeNode glaetej = equipment.Nodes.Add(ipgSub.Name);
            glaetej.Tag = ipgSub;

            name = LanMgr.Text(LanMgr.Section.FProduct, 32);
            // Variant names are plain number strings, 1200, 1500 and 2000, with the 1500 variant
            // marked main.
            glaetej.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipgSub, name, "", "1200", 59.9f, 1, uCount.Dbid, tax19.Dbid, false),
                "1500", 64.95f, 1, uCount.Dbid, tax19.Dbid, true, false),
                "2000", 79.9f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 34);
            glaetej.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 16.95f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 33);
            glaetej.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 19.95f, 1, uCount.Dbid, tax19.Dbid);

            #endregion Glätteisen

            #region Haarschneider

            name = LanMgr.Text(LanMgr.Section.FGroup, 16);
            ipgSub = CreateGroup(name, ipg.GetProductGroupList());
            ipgSub.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            TreeNode haarsch = equipment.Nodes.Add(ipgSub.Name);
            haarsch.Tag = ipgSub;

            name = LanMgr.Text(LanMgr.Section.FProduct, 39);
            haarsch.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipgSub, name, "", "16", 44.95f, 1, uCount.Dbid, tax19.Dbid, false),
                "19", 49.9f, 1, uCount.Dbid, tax19.Dbid, true, false),
                "32", 59.9f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 40);
            haarsch.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 69.9f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 41);
            haarsch.Nodes.Add(name).Tag = SetDefaultProduct(ipgSub, name, "", 44.95f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 42);
            // A pack variant named 10 with quantity 10 at 9.90 is the main one. The single variant
            // named 1 with quantity 1 at 0.99 is the only variant here built with calculateUnit
            // true.
            haarsch.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipgSub, name, "", "10", 009.90f, 10, uCount.Dbid, tax19.Dbid, true),
                "1", 000.99f, 1, uCount.Dbid, tax19.Dbid, false, true);

            #endregion Haarschneider
        }

        /// <summary>
        /// Lädt und erstellt die Nodes/Grids für alle Haarfarben / Tönungen
        /// </summary>
        private void LoadColoring()
        {
            // The colouring group uses image 8 only. It has no subgroups, so the counter is not
            // used again.
            int i = 8;

            string name = LanMgr.Text(LanMgr.Section.FGroup, 11);
            IProductGroup ipg = CreateGroup(name, mainList);
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            TreeNode coloring = table.Nodes.Add(ipg.Name);
            coloring.Tag = ipg;

            #region Blondierung
            name = LanMgr.Text(LanMgr.Section.FProduct, 43);
            // The three variants differ in quantity and unit: 100 and 500 in grams at 4.99 and
            // 12.99, and 200 in ml at 9.99. The first one is main.
            coloring.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", "100", 04.99f, 100, uGramm.Dbid, tax19.Dbid, true),
                "500", 12.99f, 500, uGramm.Dbid, tax19.Dbid, false, false),
                "200", 09.99f, 200, uMl.Dbid, tax19.Dbid, false, false);
            #endregion

            #region Farbe & Zubehör
            name = LanMgr.Text(LanMgr.Section.FProduct, 44);
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 12), 07.90f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 45);
            // Quantity 30 with the piece unit means one sale unit of this product counts 30 pieces
            // at 12.90.
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 12.90f, 30, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 46);
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 17.90f, 250, uMl.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 47);
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 1.99f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 48);
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 1.99f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 49);
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 7.99f, 100, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 50);
            coloring.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 2.29f, 1, uCount.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 3.99f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 51);
            coloring.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 29.99f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 52);
            // Two ml variants, 60 at 2.99 as main and 1000 at 15.99. LoadEntry shows the 60 ml
            // data through GetFirstVariant.
            coloring.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 2.99f, 60, uMl.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 15.99f, 1000, uMl.Dbid, tax19.Dbid, false, false);

            #endregion
        }

        /// <summary>
        /// Lädt und erstellt die Nodes/Grids für alle Pflegeartikel
        /// </summary>
        private void LoadArticles()
        {
            // The care group uses image 9. Its products are mostly sold in ml or grams, with
            // quantities from 50 to 1000.
            int i = 9;

            string name = LanMgr.Text(LanMgr.Section.FGroup, 12);
            IProductGroup ipg = CreateGroup(name, mainList);
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            TreeNode hairCare = table.Nodes.Add(ipg.Name);
            hairCare.Tag = ipg;

            #region Shampoo
            name = LanMgr.Text(LanMgr.Section.FProduct, 53);
            // Two sizes, 250 ml at 12.99 as main and 1000 ml at 29.90. The next product repeats
            // the same figures under another name.
            hairCare.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 12.99f, 250, uMl.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 29.90f, 1000, uMl.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 54);
            hairCare.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 12.99f, 250, uMl.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 29.90f, 1000, uMl.Dbid, tax19.Dbid, false, false);
            #endregion

            #region Conditioner

            name = LanMgr.Text(LanMgr.Section.FProduct, 59);
            hairCare.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 16f, 450, uMl.Dbid, tax19.Dbid);

            #endregion

            #region Hair Styling

            name = LanMgr.Text(LanMgr.Section.FProduct, 55);
            hairCare.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 14f, 125, uMl.Dbid, tax19.Dbid);

            #endregion

            #region Scalp & Hair Tonic
            name = LanMgr.Text(LanMgr.Section.FProduct, 56);
            // Weight-based variants, 50 g at 7.80 as main and 85 g at 14.00.
            hairCare.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 7.80f, 50, uGramm.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 5), 14.00f, 85, uGramm.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 57);
            hairCare.Nodes.Add(name).Tag = SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 7.80f, 50, uGramm.Dbid, tax19.Dbid, true),
                LanMgr.Text(LanMgr.Section.FDescription, 5), 14.00f, 85, uGramm.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 58);
            hairCare.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 14.00f, 85, uGramm.Dbid, tax19.Dbid);
            #endregion

            #region Duschgel
            name = LanMgr.Text(LanMgr.Section.FProduct, 60);
            hairCare.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, "", 29.00f, 100, uMl.Dbid, tax19.Dbid);
            #endregion
        }

        /// <summary>
        /// Lädt und erstellt die Nodes/Grids für alle Haarteile
        /// </summary>
        private void LoadHairpiece()
        {
            // The hairpiece group uses image 10, the last index in imageList.
            int i = 10;

            string name = LanMgr.Text(LanMgr.Section.FGroup, 13);
            IProductGroup ipg = CreateGroup(name, mainList);
            ipg.SetImageData(App.GUID, cashDESKi.FileUtils.imageToByteArray(imageList.Images[i++]));

            TreeNode hp = table.Nodes.Add(ipg.Name);
            hp.Tag = ipg;

            #region Perücken 
            name = LanMgr.Text(LanMgr.Section.FProduct, 21);
            // Three piece-unit variants at 229, 379 and 529, with the middle one marked main. The
            // next wig product follows the same pattern at 529, 759 and 995.
            hp.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 229f, 1, uCount.Dbid, tax19.Dbid, false),
                LanMgr.Text(LanMgr.Section.FDescription, 5), 379f, 1, uCount.Dbid, tax19.Dbid, true, false),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 529f, 1, uCount.Dbid, tax19.Dbid, false, false);

            name = LanMgr.Text(LanMgr.Section.FProduct, 22);
            hp.Nodes.Add(name).Tag = SetProductVariant(
                SetProductVariant(
                SetProduct(ipg, name, "", LanMgr.Text(LanMgr.Section.FDescription, 4), 529f, 1, uCount.Dbid, tax19.Dbid, false),
                LanMgr.Text(LanMgr.Section.FDescription, 5), 759f, 1, uCount.Dbid, tax19.Dbid, true, false),
                LanMgr.Text(LanMgr.Section.FDescription, 6), 995f, 1, uCount.Dbid, tax19.Dbid, false, false);
            #endregion

            #region Toupet
            name = LanMgr.Text(LanMgr.Section.FProduct, 23);
            // The toupet and the two extension entries are created with price 0 and a description
            // text. Each keeps a single Standard variant.
            hp.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 3), 0f, 1, uCount.Dbid, tax19.Dbid);
            #endregion

            #region Haarverlängerungen
            name = LanMgr.Text(LanMgr.Section.FProduct, 24);
            hp.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 7), 0f, 1, uCount.Dbid, tax19.Dbid);

            name = LanMgr.Text(LanMgr.Section.FProduct, 25);
            hp.Nodes.Add(name).Tag = SetDefaultProduct(ipg, name, LanMgr.Text(LanMgr.Section.FDescription, 7), 0f, 1, uCount.Dbid, tax19.Dbid);
            #endregion
        }

        /// <summary>
        /// Lädt das Anzeigefenster mit dem Objekt, wobei es intern entscheidet, ob es eine
        /// Gruppe oder eine Produkt ist.
        /// </summary>
        private void LoadEntry(IDBO obj)
        {
            // Alle Informationen löschen!
            if (obj == null)
            {
                // The group display is shown empty, with its texts blanked and its image removed.
                // The counts set by the last group stay as they were.
                ActivateDisplay(true);
                displayGroup.Caption = displayGroup.Description = "";
                displayGroup.Image = null;
                displayGroup.UnderGroup = false;
                return;
            }

            if (obj is IProductGroup)
            {
                // Gruppe füllen!
                IProductGroup ipg = (IProductGroup)obj;

                ActivateDisplay(true);

                displayGroup.Caption = ipg.Name;
                displayGroup.Description = "";
                // Counts are read from the group's own lists, so the services groups show their
                // product count and the tools group shows its three subgroups.
                displayGroup.GroupCount = ipg.GetProductGroupList().Count;
                displayGroup.ProductCount = ipg.GetProductList().Count;
                // ParentID above 0 marks a subgroup; top-level groups from mainList are shown
                // without the under-group marker.
                displayGroup.UnderGroup = ipg.ParentID > 0;
                displayGroup.Image = cashDESKi.FileUtils.byteArrayToImage(ipg.GetImageData());
            }
            else if (obj is IProduct) // Produkt anzeigen
            {
                // Produkt füllen!
                IProduct ip = (IProduct)obj;
                ActivateDisplay(false);

                displayProduct.Caption = ip.Name;
                displayProduct.Description = ip.Description;
                // Price, quantity, variant name and unit all come from GetFirstVariant, so only
                // that variant's data appears even when the product has three.
                displayProduct.Price = ip.GetFirstVariant().SalesPrice;
                displayProduct.UnitCount = ip.GetFirstVariant().Quantity;
                displayProduct.VariantCount = ip.GetVariantList().Count;
                displayProduct.VariantName = ip.GetFirstVariant().Name;

                // The unit is looked up by the variant's UnitID in the object manager's units
                // list. If nothing is found, the unit text is left empty instead of failing.
                IUnits iu = (IUnits)App.GetObjectMgr().GetUnitsList().GetByDbid(ip.GetFirstVariant().UnitID);
                if (iu != null)
                    displayProduct.Unit = iu.Name;
                else
                    displayProduct.Unit = "";

                displayProduct.Image = cashDESKi.FileUtils.byteArrayToImage(ip.GetImageData());

                // The variant button appears only for products with at least two variants.
                // Example: a Damen cut with three variants shows it, a Standard-only product does
                // not.
                displayProduct.SelectButtonVisible = displayProduct.VariantCount > 1;
                displayProduct.UpdateResize();
            }
        }

        /// <summary>
        /// Gruppenanzeigefenster umschalten.
        /// </summary>
        private void ActivateDisplay(bool group)
        {
            // Layout is suspended while visibility changes, and ResumeLayout in finally runs even
            // if setting a property throws.
            try
            {
                // Suspend
                paEntry.SuspendLayout();

                // Both display items sit at the same location and size, so exactly one of them is
                // visible at a time.
                displayGroup.Visible = group;
                displayProduct.Visible = !group;

                // Deselect
                displayGroup.Selected = displayProduct.Selected = false;
            }
            finally // Resume Layout...
            {
                paEntry.ResumeLayout();
            }
        }

        /// <summary>
        /// Erstellt eine Gruppe
        /// </summary>
        private IProductGroup CreateGroup(string name, IProductGroupList list)
        {
            // The list passed in decides where the group lands: mainList gives a top-level group,
            // and a group's own list gives a subgroup. The name is the only field set here.
            IProductGroup group = (IProductGroup)list.CreateElement(App.GUID);
            group.SetName(App.GUID, name);
            return group;
        }

        /// <summary>
        /// Erstellt einen Produkt mit der Standardvariante
        /// </summary>
        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid)
        {
            // Same as the overload below with calculateUnit false, which most single-price entries
            // use.
            return SetDefaultProduct(group, name, desc, price, quantity, uid, tid, false);
        }

        /// <summary>
        /// Erstellt einen Produkt mit der Standardvariante
        /// </summary>
        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid, bool calculateUnit)
        {
            // The product is created in the group's product list and gets bits 4 and 64 ORed onto
            // its current Flag. Earlier bits are kept.
            IProduct product = (IProduct)group.GetProductList().CreateElement(App.GUID);
            product.SetName(App.GUID, name);
            product.SetDescription(App.GUID, desc);
            product.SetFlag(App.GUID, product.Flag | 4 | 64);

            // Every default product has exactly one variant named Standard, and that variant is
            // always main. calculateUnit is passed through unchanged.
            SetProductVariant(product, "Standard", price, quantity, uid, tid, true, calculateUnit);
            return product;
        }

        /// <summary>
        /// Erstellt einen normalen Produkt
        /// </summary>
        private IProduct SetProduct(IProductGroup group, string name, string desc, string variant, float price, float quantity, int uid, int tid, bool main)
        {
            // Same product setup as SetDefaultProduct, but the caller names the first variant and
            // decides whether it is main. Its calculateUnit is always false.
            IProduct product = (IProduct)group.GetProductList().CreateElement(App.GUID);
            product.SetName(App.GUID, name);
            product.SetDescription(App.GUID, desc);
            product.SetFlag(App.GUID, product.Flag | 4 | 64);

            SetProductVariant(product, variant, price, quantity, uid, tid, main, false);
            return product;
        }

        /// <summary>
        /// Erstellt einen Variante
        /// </summary>
        private IProduct SetProductVariant(IProduct product, string variantName, float price, float quantity, int uid, int tid, bool main, bool calculateUnit)
        {
            // Creates a variant in the product's own variant list and sets name, price, quantity,
            // unit and tax from the arguments. The unit and tax Dbids come from the fields set in
            // LoadUnits and LoadData.
            IProductVariant version = (IProductVariant)product.GetVariantList().CreateElement(App.GUID);
            version.SetName(App.GUID, variantName);
            version.SetSalesPrice(App.GUID, price);
            version.SetQuantity(App.GUID, quantity);
            version.SetUnitID(App.GUID, uid);
            version.SetTaxID(App.GUID, tid);

            // Each SetFlag reads the current Flag, so both bits can be set together. Starting from
            // 0, main alone gives 8 and main with calculateUnit gives 12.
            if (main)
                version.SetFlag(App.GUID, version.Flag | 8);

            if (calculateUnit)
                version.SetFlag(App.GUID, version.Flag | 4);

            // The product is returned rather than the variant, which lets calls be nested to add
            // further variants to the same product.
            return product;
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView table;
        private QUAVEFENHeader header;
        private System.Windows.Forms.Button bnInstall;
        private System.Windows.Forms.CheckBox chbDeleteAll;
        protected System.Windows.Forms.Label laEntryname;
        protected System.Windows.Forms.Panel paEntry;
        protected System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.ToolStrip toolBar;
        /// <summary>
        /// displayGroup and displayProduct share one position in paEntry. ActivateDisplay switches
        /// which of them is visible.
        /// </summary>
        private QUAVEFENGroupItem displayGroup;
        private QUAVEFENProductItem displayProduct;
        /// <summary>
        /// The image order set in InitializeComponent defines indices 0 to 10, which the Load*
        /// methods use through fixed counters.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns the image list created with it, so disposing the container also
            // releases the images.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree nodes built here have no Tags, and LoadData clears them before adding its own.
        /// The install button and delete-all checkbox start disabled until table_AfterCheck enables
        /// them. The Load, FormClosing and HelpRequested handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Damen Haarschnitt");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Herren Haarschnitt");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Kid´s Haarschnitt");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Kosmetik / Styling");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Dienstleistungen", 1, 1, new System.Windows.Forms.TreeNode[] {
                treeNode1,
                treeNode2,
                treeNode3,
                treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Bürsten und Kämme");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Fön / Haartrockner");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Glätteisen");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Haarschneidemaschinen");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Rasierer / Scheren");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Lockenstäbe / Haar-Clips");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Handspiegel");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Friseur-Werkzeuge", new System.Windows.Forms.TreeNode[] {
                treeNode6,
                treeNode7,
                treeNode8,
                treeNode9,
                treeNode10,
                treeNode11,
                treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Blondierung");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Farbe & Zubehör");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Oxydanten");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Haarfarben / Tönungen", new System.Windows.Forms.TreeNode[] {
                treeNode14,
                treeNode15,
                treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Shampoo");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Conditioner");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Hair-Styling");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Hair & Scalp");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Duschgel");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Shave / Parfume");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Pflegeartikel", new System.Windows.Forms.TreeNode[] {
                treeNode18,
                treeNode19,
                treeNode20,
                treeNode21,
                treeNode22,
                treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Perücken");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Toupet");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Haarverlängerungen");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Haarteile", new System.Windows.Forms.TreeNode[] {
                treeNode25,
                treeNode26,
                treeNode27});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FriseurAssistent));
            this.table = new System.Windows.Forms.TreeView();
            this.header = new QUAVEFENHeader();
            this.bnInstall = new System.Windows.Forms.Button();
            this.chbDeleteAll = new System.Windows.Forms.CheckBox();
            this.laEntryname = new System.Windows.Forms.Label();
            this.paEntry = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.displayProduct = new QUAVEFENProductItem();
            this.displayGroup = new QUAVEFENGroupItem();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.paEntry.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.CheckBoxes = true;
            this.table.FullRowSelect = true;
            this.table.Location = new System.Drawing.Point(12, 76);
            this.table.Name = "table";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Damen Haarschnitt";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Herren Haarschnitt";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Kid´s Haarschnitt";
            treeNode4.Name = "Node3";
            treeNode4.Text = "Kosmetik / Styling";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Node0";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Text = "Dienstleistungen";
            treeNode6.Name = "Node8";
            treeNode6.Text = "Bürsten und Kämme";
            treeNode7.Name = "Node9";
            treeNode7.Text = "Fön / Haartrockner";
            treeNode8.Name = "Node10";
            treeNode8.Text = "Glätteisen";
            treeNode9.Name = "Node11";
            treeNode9.Text = "Haarschneidemaschinen";
            treeNode10.Name = "Node12";
            treeNode10.Text = "Rasierer / Scheren";
            treeNode11.Name = "Node13";
            treeNode11.Text = "Lockenstäbe / Haar-Clips";
            treeNode12.Name = "Node14";
            treeNode12.Text = "Handspiegel";
            treeNode13.Name = "Node3";
            treeNode13.Text = "Friseur-Werkzeuge";
            treeNode14.Name = "Node23";
            treeNode14.Text = "Blondierung";
            treeNode15.Name = "Node24";
            treeNode15.Text = "Farbe & Zubehör";
            treeNode16.Name = "Node25";
            treeNode16.Text = "Oxydanten";
            treeNode17.Name = "Node22";
            treeNode17.Text = "Haarfarben / Tönungen";
            treeNode18.Name = "Node15";
            treeNode18.Text = "Shampoo";
            treeNode19.Name = "Node16";
            treeNode19.Text = "Conditioner";
            treeNode20.Name = "Node17";
            treeNode20.Text = "Hair-Styling";
            treeNode21.Name = "Node18";
            treeNode21.Text = "Hair & Scalp";
            treeNode22.Name = "Node19";
            treeNode22.Text = "Duschgel";
            treeNode23.Name = "Node20";
            treeNode23.Text = "Shave / Parfume";
            treeNode24.Name = "Node1";
            treeNode24.Text = "Pflegeartikel";
            treeNode25.Name = "Node4";
            treeNode25.Text = "Perücken";
            treeNode26.Name = "Node5";
            treeNode26.Text = "Toupet";
            treeNode27.Name = "Node7";
            treeNode27.Text = "Haarverlängerungen";
            treeNode28.Name = "Node2";
            treeNode28.Text = "Haarteile";
            this.table.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode5,
                treeNode13,
                treeNode17,
                treeNode24,
                treeNode28});
            this.table.Size = new System.Drawing.Size(206, 291);
            this.table.TabIndex = 80;
            this.table.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.table_AfterCheck);
            this.table.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.table_AfterSelect);
            // 
            // header
            // 
            this.header.Alignment = QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = QUAVEFENGradientMode.BackwardDiagonal;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Friseur-Modul#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = -1;
            this.header.Description = "#Bitte wählen Sie Produkte bzw. Dienstleistungen aus, die installiert werden sollen.#";
            this.header.DescriptionSpace = 10;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 100;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(634, 69);
            this.header.SpecialBorderStyle = QUAVEFENBorderStyle.None;
            this.header.TabIndex = 81;
            // 
            // bnInstall
            // 
            this.bnInstall.Enabled = false;
            this.bnInstall.Image = ((System.Drawing.Image)(resources.GetObject("bnInstall.Image")));
            this.bnInstall.Location = new System.Drawing.Point(472, 372);
            this.bnInstall.Name = "bnInstall";
            this.bnInstall.Size = new System.Drawing.Size(150, 28);
            this.bnInstall.TabIndex = 82;
            this.bnInstall.Text = "#installieren#";
            this.bnInstall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnInstall.UseVisualStyleBackColor = true;
            this.bnInstall.Click += new System.EventHandler(this.bnInstall_Click);
            // 
            // chbDeleteAll
            // 
            this.chbDeleteAll.Enabled = false;
            this.chbDeleteAll.Location = new System.Drawing.Point(12, 377);
            this.chbDeleteAll.Name = "chbDeleteAll";
            this.chbDeleteAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbDeleteAll.Size = new System.Drawing.Size(454, 21);
            this.chbDeleteAll.TabIndex = 83;
            this.chbDeleteAll.Text = "alle vorhandene Artikel vorher löschen";
            this.chbDeleteAll.UseVisualStyleBackColor = true;
            // 
            // laEntryname
            // 
            this.laEntryname.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laEntryname.Dock = System.Windows.Forms.DockStyle.Top;
            this.laEntryname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.laEntryname.Location = new System.Drawing.Point(0, 0);
            this.laEntryname.Name = "laEntryname";
            this.laEntryname.Size = new System.Drawing.Size(396, 21);
            this.laEntryname.TabIndex = 0;
            this.laEntryname.Text = "Entryname";
            this.laEntryname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paEntry
            // 
            this.paEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paEntry.Controls.Add(this.panel3);
            this.paEntry.Controls.Add(this.laEntryname);
            this.paEntry.Controls.Add(this.displayProduct);
            this.paEntry.Controls.Add(this.displayGroup);
            this.paEntry.Location = new System.Drawing.Point(224, 75);
            this.paEntry.Name = "paEntry";
            this.paEntry.Size = new System.Drawing.Size(398, 291);
            this.paEntry.TabIndex = 84;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(396, 1);
            this.panel3.TabIndex = 69;
            // 
            // displayProduct
            // 
            this.displayProduct.Alignment = QUAVEFENVerticalAlignment.Horizontal;
            this.displayProduct.AutoDeselected = false;
            this.displayProduct.BackColor = System.Drawing.SystemColors.Control;
            this.displayProduct.BackGradientColor = System.Drawing.SystemColors.Control;
            this.displayProduct.BackGradientMode = QUAVEFENGradientMode.None;
            this.displayProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.displayProduct.BackItemGradientMode = QUAVEFENGradientMode.None;
            this.displayProduct.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
            this.displayProduct.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
            this.displayProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.displayProduct.Caption = "Caption";
            this.displayProduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.displayProduct.CaptionForeColor = System.Drawing.Color.Black;
            this.displayProduct.CaptionHeight = -1;
            this.displayProduct.Compact = false;
            this.displayProduct.Description = "Description";
            this.displayProduct.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.displayProduct.DescriptionSpace = 10;
            this.displayProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.displayProduct.Image = null;
            this.displayProduct.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.displayProduct.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.displayProduct.ImageWidth = 50;
            this.displayProduct.ImageZoom = 1F;
            this.displayProduct.Location = new System.Drawing.Point(16, 72);
            this.displayProduct.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.displayProduct.Name = "displayProduct";
            this.displayProduct.PLU = "";
            this.displayProduct.PLUFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.displayProduct.Price = 0F;
            this.displayProduct.PriceFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.displayProduct.SelectButtonVisible = false;
            this.displayProduct.Selected = false;
            this.displayProduct.Size = new System.Drawing.Size(367, 71);
            this.displayProduct.SpecialBorderStyle = QUAVEFENBorderStyle.None;
            this.displayProduct.TabIndex = 88;
            this.displayProduct.Unit = "";
            this.displayProduct.UnitCount = 0F;
            this.displayProduct.UnitImage = null;
            this.displayProduct.Valuta = null;
            this.displayProduct.VariantCount = 0;
            this.displayProduct.VariantName = "";
            this.displayProduct.SelectClick += new System.EventHandler(this.displayProduct_SelectClick);
            // 
            // displayGroup
            // 
            this.displayGroup.Alignment = QUAVEFENVerticalAlignment.Horizontal;
            this.displayGroup.AutoDeselected = false;
            this.displayGroup.BackColor = System.Drawing.SystemColors.Control;
            this.displayGroup.BackGradientColor = System.Drawing.SystemColors.Control;
            this.displayGroup.BackGradientMode = QUAVEFENGradientMode.None;
            this.displayGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.displayGroup.BackItemGradientMode = QUAVEFENGradientMode.None;
            this.displayGroup.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
            this.displayGroup.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
            this.displayGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.displayGroup.Caption = "Caption";
            this.displayGroup.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.displayGroup.CaptionForeColor = System.Drawing.Color.Black;
            this.displayGroup.CaptionHeight = -1;
            this.displayGroup.CountsColor = System.Drawing.SystemColors.ControlDark;
            this.displayGroup.CountsGradientColor = System.Drawing.SystemColors.Control;
            this.displayGroup.CountsGradientMode = QUAVEFENGradientMode.BackwardDiagonal;
            this.displayGroup.Description = "Description";
            this.displayGroup.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.displayGroup.DescriptionSpace = 10;
            this.displayGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.displayGroup.Image = null;
            this.displayGroup.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.displayGroup.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.displayGroup.ImageWidth = 50;
            this.displayGroup.ImageZoom = 1F;
            this.displayGroup.Location = new System.Drawing.Point(16, 72);
            this.displayGroup.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.displayGroup.Name = "displayGroup";
            this.displayGroup.Selected = false;
            this.displayGroup.ShowCountArea = true;
            this.displayGroup.Size = new System.Drawing.Size(367, 71);
            this.displayGroup.SpecialBorderStyle = QUAVEFENBorderStyle.None;
            this.displayGroup.TabIndex = 84;
            this.displayGroup.UnderGroup = false;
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
            this.toolBar.Size = new System.Drawing.Size(28, 334);
            this.toolBar.TabIndex = 16;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "222.png");
            this.imageList.Images.SetKeyName(1, "261.png");
            this.imageList.Images.SetKeyName(2, "263.png");
            this.imageList.Images.SetKeyName(3, "haircutt_13_48.png");
            this.imageList.Images.SetKeyName(4, "265.png");
            this.imageList.Images.SetKeyName(5, "buerste_64.png");
            this.imageList.Images.SetKeyName(6, "haircutt_10_48.png");
            this.imageList.Images.SetKeyName(7, "locken_64.png");
            this.imageList.Images.SetKeyName(8, "269.png");
            this.imageList.Images.SetKeyName(9, "haircutt_11_128.png");
            this.imageList.Images.SetKeyName(10, "haarteile_64.png");
            // 
            // FriseurAssistent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.paEntry);
            this.Controls.Add(this.chbDeleteAll);
            this.Controls.Add(this.bnInstall);
            this.Controls.Add(this.header);
            this.Controls.Add(this.table);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "FriseurAssistent";
            this.Text = "#Modul-Assistent#";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FriseurAssistent_FormClosing);
            this.Load += new System.EventHandler(this.FriseurAssistent_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.paEntry.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
