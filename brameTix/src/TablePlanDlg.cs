/*
 * Edits a seating plan for up to three rooms. Each room has an optional background image and a set
 * of movable, resizable table figures drawn in gbView. LoadData rebuilds the view from the
 * company's table plan list, showing only entries whose Position equals SelectedRoom and that are
 * not marked Deleted. Each figure keeps its ITablePlan in Tag, and the handlers write moves,
 * resizes, edits and deletions straight into those objects and set DataChanged. Nothing is
 * persisted until SaveChangedData calls Company.Save; ResetChangedData calls Company.Reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using cashDESKlan;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using System.Threading;
using System.IO;
using System.Drawing.Drawing2D;


namespace brameTix
{
    public partial class TablePlanDlg : QUAVEFENDialog
    {
        /// <summary>
        /// The cast throws if the running application object is not a BrameTixApplication.
        /// </summary>
        BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

        public ICompany Company { get; set; }
        /// <summary>
        /// Ranges from 1 to 3, set by the constructor and the three radio handlers. It is written
        /// into each new plan's Position and serves as the key for the room image.
        /// </summary>
        int SelectedRoom { get; set; }
        /// <summary>
        /// SelectedTable is always the Tag of SelectedCtrl, and the two are set and cleared
        /// together.
        /// </summary>
        public ITablePlan SelectedTable { get; private set; }
        RWTTableFigure SelectedCtrl { get; set; }

        /// <summary>
        /// Passed to every figure together with its person count.
        /// </summary>
        string maxPersonFormat = LanMgr.Text(LanMgr.Section.Info, 200);

        public TablePlanDlg(ICompany company)
        {
            InitializeComponent();

            Company = company;
            // Starts on room 1, which matches rb1 being checked in the designer.
            SelectedRoom = 1;
            SelectedTable = null;
            SelectedCtrl = null;

            this.SetText();
        }

        private void TablePlanDlg_Load(object sender, EventArgs e)
        {
            // Returns before LoadData, so a user without function 10200 never sees any plan data.
            if (!App.User.IsFunctionAllowed(10200))
            {
                App.ShowFunctionNotAllowed(10200);
                this.Close();
                return;
            }

            LoadData();
            // Clears the flag so the initial load does not count as an edit.
            this.DataChanged = false;
        }



        private void rb1_Click(object sender, EventArgs e)
        {
            // Switching rooms rebuilds the view but leaves DataChanged alone. Edits made in the
            // previous room stay in its plan objects until Save or Reset.
            SelectedRoom = 1;
            LoadData();
        }

        private void rb2_Click(object sender, EventArgs e)
        {
            SelectedRoom = 2;
            LoadData();
        }

        private void rb3_Click(object sender, EventArgs e)
        {
            SelectedRoom = 3;
            LoadData();
        }

        private void bnImgAdd_Click(object sender, EventArgs e)
        {
            if (openImgDialog.ShowDialog() == DialogResult.OK)
            {
                Image img;
                // Copying into a new Bitmap and disposing the file image releases the lock that
                // Image.FromFile holds on the file.
                try { using (Image fileImg = Image.FromFile(openImgDialog.FileName)) img = new Bitmap(fileImg); }
                catch (Exception ex)
                {
                    LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Byte[] data = null;

                // These raw file bytes are what gets stored when no resize happens. If the read
                // fails, data stays null.
                try { data = File.ReadAllBytes(openImgDialog.FileName); }
                catch { }

                // The next file dialog opens in the folder of the last chosen image.
                openImgDialog.InitialDirectory = System.IO.Directory.GetParent(openImgDialog.FileName).FullName;

                // If either side exceeds the limit, the image is stretched to exactly 990x600
                // without keeping its aspect ratio. For example, 1980x600 becomes 990x600, and
                // 800x700 is widened to 990 and shortened to 600.
                if (img.Height > 600 || img.Width > 990)
                {
                    using (Bitmap resizedImg = new Bitmap(990, 600))
                    {
                        using (Graphics grp = Graphics.FromImage(resizedImg))
                        {
                            grp.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            grp.DrawImage(img, 0, 0, 990, 600);
                        }
                        img.Dispose();

                        // The resized image is re-encoded, and the stored bytes become that
                        // encoding. img is rebuilt from those bytes because resizedImg is disposed
                        // when the using block ends.
                        data = FileUtils.imageToByteArray(resizedImg);
                        img = FileUtils.byteArrayToImage(data);
                    }
                }

                // The new image is assigned before the old one is disposed, so gbView never holds
                // a disposed image.
                Image oldImg = gbView.BackgroundImage;
                gbView.BackgroundImage = img;
                if (oldImg != null) oldImg.Dispose();
                // The image bytes are stored per room, keyed by SelectedRoom.
                Company.GetTablePlanList().SetImageData(App.GUID, data, SelectedRoom);
                DataChanged = true;
            }
        }

        private void bnImgDelete_Click(object sender, EventArgs e)
        {
            Image oldImg = gbView.BackgroundImage;
            gbView.BackgroundImage = null;
            if (oldImg != null) oldImg.Dispose();
            // Passing null data removes the stored image for the current room.
            Company.GetTablePlanList().SetImageData(App.GUID, null, SelectedRoom);
            DataChanged = true;
        }

        private void bnAddTable_Click(object sender, EventArgs e)
        {
            DataChanged = true;

            // The new plan joins the company list, so it is saved with the rest and reappears on
            // the next LoadData of this room.
            ITablePlan obj = (ITablePlan)Company.GetTablePlanList().CreateElement(App.GUID);
            obj.SetPosition(App.GUID, SelectedRoom);
            gbView.Controls.Add(CreateTable(obj));
        }

        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Menu, 56);
            rb1.Text = LanMgr.Text(LanMgr.Section.Label, 312) + " 1";
            rb2.Text = LanMgr.Text(LanMgr.Section.Label, 312) + " 2";
            rb3.Text = LanMgr.Text(LanMgr.Section.Label, 312) + " 3";
        }

        public override void LoadData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Layout is suspended while the figures are replaced. The finally block resumes it
                // even when loading throws.
                gbView.SuspendLayout();

                Image oldImg = gbView.BackgroundImage;
                gbView.BackgroundImage = FileUtils.byteArrayToImage(Company.GetTablePlanList().GetImageData(SelectedRoom));
                if (oldImg != null) oldImg.Dispose();

                // Removing all figures invalidates the selection, so it is cleared and the delete
                // button is disabled.
                gbView.Controls.Clear();
                SelectedCtrl = null;
                SelectedTable = null;
                bnTableDelete.Enabled = false;

                ITablePlanList objList = Company.GetTablePlanList();

                List<Control> tables = new List<Control>();
                for (int i = 0; i < objList.Count; i++)
                {
                    ITablePlan obj = (ITablePlan)objList[i];

                    // Only tables in the current room that are not deleted are shown. Deleted
                    // entries stay in the list.
                    if (obj.Position != SelectedRoom) continue;
                    if (obj.Deleted) continue;

                    RWTTableFigure table = CreateTable(obj);
                    table.Ellipse = obj.IsFlagExists(2);

                    tables.Add(table);
                }
                // All figures are added in one call rather than one by one.
                gbView.Controls.AddRange(tables.ToArray());
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gbView.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true only when Company.Save succeeds. On any exception DataChanged stays true
        /// and false is returned.
        /// </summary>
        public override bool SaveChangedData()
        {
            try
            {
                Company.Save(App.GUID);
                DataChanged = false;
                return true;
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        public override void ResetChangedData()
        {
            try
            {
                // Company.Reset discards pending changes. The view is not reloaded here.
                Company.Reset(App.GUID);
                DataChanged = false;
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private RWTTableFigure CreateTable(ITablePlan obj)
        {
            // Both sides have a floor of 75. A stored width of 50 displays as 75.
            int width = Math.Max(obj.Width, 75);
            int height = Math.Max(obj.Height, 75);

            // Flag 8 decides whether MaxPerson is shown; otherwise the count is 0. The location is
            // capped so the figure fits inside gbView. With gbView 869 wide, a width of 100 and
            // PositionX 800, X becomes min(800, 769) = 769. Only the upper bound is capped, and
            // the capped value is not written back to the plan.
            RWTTableFigure table = new RWTTableFigure(
                true,
                obj.IsFlagExists(2),
                obj.Name,
                maxPersonFormat,
                obj.IsFlagExists(8) ? obj.MaxPerson : 0,
                new Point(
                    Math.Min(obj.PositionX, gbView.Width - width),
                    Math.Min(obj.PositionY, gbView.Height - height)),
                new Size(
                    width,
                    height)
            );

            // Every handler below finds the plan object through this Tag.
            table.Tag = obj;
            table.PositionChange += new EventHandler(table_PositionChange);
            table.SizeChange += new EventHandler(table_SizeChange);
            table.DoubleClick += new EventHandler(table_DoubleClick);
            table.ItemSelect += new EventHandler(table_ItemClick);


            return table;
        }

        private void table_ItemClick(object sender, EventArgs e)
        {
            // The figure toggles its own Selected state before raising this event. If it ends up
            // unselected, the selection is cleared.
            SelectedCtrl = (RWTTableFigure)sender;
            SelectedTable = (ITablePlan)SelectedCtrl.Tag;
            if (!SelectedCtrl.Selected)
            {
                SelectedTable = null;
                SelectedCtrl = null;
            }

            bnTableDelete.Enabled = SelectedCtrl != null;

            // Unselects every other figure so at most one stays selected. The cast assumes gbView
            // contains only table figures.
            for (int i = 0; i < gbView.Controls.Count; i++)
            {
                if (!gbView.Controls[i].Equals(sender))
                {
                    ((RWTTableFigure)gbView.Controls[i]).Selected = false;
                }
            }
        }

        private void table_DoubleClick(object sender, EventArgs e)
        {
            RWTTableFigure table = (RWTTableFigure)sender;
            ITablePlan tablePlan = (ITablePlan)table.Tag;

            // The edit dialog changes tablePlan directly. On OK only the caption, count and shape
            // of the figure are refreshed.
            TablePlanEditDlg dlg = new TablePlanEditDlg(tablePlan);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataChanged = true;

                table.Caption = tablePlan.Name;

                if (tablePlan.IsFlagExists(8))
                    table.Count = tablePlan.MaxPerson;
                else
                    table.Count = 0;

                table.Ellipse = tablePlan.IsFlagExists(2);
            }
        }

        private void table_PositionChange(object sender, EventArgs e)
        {
            DataChanged = true;

            RWTTableFigure table = (RWTTableFigure)sender;
            ITablePlan tablePlan = (ITablePlan)table.Tag;

            // Writes the figure's new location back to its plan object.
            tablePlan.SetPositionX(App.GUID, table.Location.X);

            tablePlan.SetPositionY(App.GUID, table.Location.Y);

        }

        private void table_SizeChange(object sender, EventArgs e)
        {
            DataChanged = true;

            RWTTableFigure table = (RWTTableFigure)sender;
            ITablePlan tablePlan = (ITablePlan)table.Tag;

            // Writes the figure's new size back to its plan object.
            tablePlan.SetWidth(App.GUID, table.Width);

            tablePlan.SetHeight(App.GUID, table.Height);

        }



        private void bnTableDelete_Click(object sender, EventArgs e)
        {
            if (SelectedCtrl != null && SelectedTable != null)
            {
                // The plan is marked deleted instead of being removed, so LoadData skips it and
                // the deletion persists once Company.Save runs.
                gbView.Controls.Remove(SelectedCtrl);

                SelectedTable.SetDeleted(App.GUID);

                DataChanged = true;

                SelectedCtrl = null;
                SelectedTable = null;
            }
        }

    }
}
