/*
 * Exercises the custom WinForms controls and the table dialog base through their real drawing and
 * event paths. The first test lays out a header, a group box holding a statistic, and two header
 * items on a shown form and paints it. It then checks click selection, samples bar colours from
 * pixels, and counts the pixels of a header cell's image. A nested entry type and dialog subclass
 * fill in the table dialog's load, select, set and save steps, so the second test can follow the
 * shown entry and the changed flag. The last test checks the EAN-13 check digit from the static
 * helper and from a drawn control.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using Xunit;

namespace cashDESK.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Invokes the protected OnClick through reflection, so the control's Click handlers run as
        /// they would on a mouse click without real input.
        /// </summary>
        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void FormWithHeaderGroupBoxStatisticAndItemsDrawsAndSelectsOneItem()
        {
            using (var form = new Form { ClientSize = new Size(400, 400) })
            {
                var header = new QUAVEFENHeader { Caption = "Kasse", Description = "Übersicht", Dock = DockStyle.Top, ImageWidth = 40, Image = new Bitmap(32, 32), BackGradientMode = QUAVEFENGradientMode.Vertical };
                var box = new QUAVEFENGroupBox { HeaderText = "Statistik", Location = new Point(0, 70), Size = new Size(300, 200), ShadowControl = true };
                var stat = new QUAVEFENStatistic { Location = new Point(1, 28), Size = new Size(280, 150), Max = 100, Total = 80, Value = 50, DefaultValue = 40, UseDifferent = true, ValueCaption = "Heute", TotalCaption = "Gesamt" };
                box.Controls.Add(stat);
                var items = new FlowLayoutPanel { Location = new Point(0, 280), Size = new Size(400, 100) };
                var a = new QUAVEFENHeaderItem { Caption = "A" };
                var b = new QUAVEFENHeaderItem { Caption = "B" };
                items.Controls.Add(a);
                items.Controls.Add(b);
                form.Controls.AddRange(new Control[] { header, box, items });
                // Show and DoEvents create the handles and process pending layout and paint
                // messages; DrawToBitmap then renders every child, so the drawing code of all
                // controls runs before any assertion.
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                using (var bmp = new Bitmap(400, 400))
                {
                    form.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 400));
                }

                // Clicking a and then b checks both directions: selecting one header item must
                // leave the other unselected.
                Click(a);
                Assert.True(a.Selected);
                Assert.False(b.Selected);
                Click(b);
                Assert.True(b.Selected);
                Assert.False(a.Selected);

                // the bar: Value 50 of 100 in the value colour at a quarter, the rest beyond Total in MaxColor
                using (var bmp = new Bitmap(280, 150))
                using (var g = Graphics.FromImage(bmp))
                {
                    // The colours are set to plain values so that the sampled pixels can be
                    // compared by ToArgb.
                    stat.ValueColor = Color.Blue;
                    stat.MaxColor = Color.Yellow;
                    stat.OnCopyTo(g, new Rectangle(0, 0, 280, 150));
                    // The row sampled lies below the caption text: the height of "0" in the
                    // control's font, plus OffsetToProgressBar, plus 10. With Max 100 and Total 80
                    // across 280 pixels, x=70 is 25 % in, inside Value 50, and x=260 lies past
                    // 224, the 80 % mark.
                    int y = (int)g.MeasureString("0", stat.Font).Height + stat.OffsetToProgressBar + 10;
                    Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(70, y).ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(260, y).ToArgb());
                }

                // a header cell's image in a column that keeps the image width 0 is drawn whole inside the cell
                var grid = new DataGridView { Size = new Size(300, 100), RowHeadersVisible = false, ColumnHeadersVisible = false, AllowUserToAddRows = false };
                // Row and column headers are hidden, so the 200-pixel cell starts at the grid's
                // top left corner.
                grid.Columns.Add(new RWTdgvHeaderColumn { Width = 200 });
                form.Controls.Add(grid);
                grid.Rows.Add("Kasse 1");
                // A pure red 16x16 image; the count below expects exactly 256 red pixels in the
                // whole grid, so the image must be drawn once, unscaled and unclipped, with
                // nothing else pure red.
                var icon = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(icon))
                    g.Clear(Color.Red);
                ((RWTdgvHeaderCell)grid.Rows[0].Cells[0]).ValueImage = icon;
                using (var bmp = new Bitmap(300, 100))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 100));
                    int red = 0;
                    for (int x = 0; x < 300; x++)
                        for (int y = 0; y < 100; y++)
                            if (bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                                red++;
                    Assert.Equal(16 * 16, red);
                }
            }
        }

        /// <summary>
        /// Implements IDBO with inert members: no parent, no flags, no persistence and Dbid 0. Only
        /// Name carries data for the dialog.
        /// </summary>
        class Entry : IDBO
        {
            public string Name;
            public IDBO Parent { get { return null; } }
            public bool Created { get { return false; } }
            public bool Changed { get { return false; } }
            public bool Deleted { get { return false; } }
            public void Save(Guid clientID) { }
            public void Reset(Guid clientID) { }
            public void SetDeleted(Guid clientID) { }
            public void SetChanged(Guid clientID) { }
            public int Dbid { get { return 0; } }
            public int Flag { get { return 0; } }
            public void SetFlag(Guid clientID, int flag) { }
            public bool IsFlagExists(int flag) { return false; }
        }

        /// <summary>
        /// Puts a table into the base dialog's paData panel and a name box into its paEntry panel,
        /// then overrides the load, select, set and save hooks.
        /// </summary>
        class EntryDialog : QUAVEFENTableDialog
        {
            public readonly DataGridView Table = new DataGridView { Dock = DockStyle.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AllowUserToAddRows = false };
            public readonly TextBox NameBox = new TextBox { Location = new Point(10, 30) };
            public readonly Entry[] Entries = { new Entry { Name = "7 %" }, new Entry { Name = "19 %" } };
            public Entry Shown;
            public bool Saved;
            /// <summary>
            /// Set only while LoadSelectEntry writes the box, so that showing an entry does not
            /// raise DataChanged.
            /// </summary>
            bool loading;

            public EntryDialog()
            {
                Table.Columns.Add("name", "Name");
                paData.Controls.Add(Table);
                paEntry.Controls.Add(NameBox);
                NameBox.TextChanged += delegate { if (!loading) DataChanged = true; };
                // The test expects moving the table's current row to reach LoadSelectEntry through
                // this link.
                InitLinks(Table, null, null);
            }

            public override void LoadData(IDBO toSelect)
            {
                Table.Rows.Clear();
                foreach (Entry e in Entries)
                    Table.Rows[Table.Rows.Add(e.Name)].Tag = e;
                // The test asserts that the object passed here, Entries[0], becomes Shown.
                SelectTableItem(-1, toSelect);
            }

            public override void LoadSelectEntry(IDBO obj)
            {
                Shown = (Entry)obj;
                loading = true;
                // A null selection empties the box.
                NameBox.Text = Shown == null ? "" : Shown.Name;
                loading = false;
            }

            public override bool SetEntry()
            {
                // Shown must not be null here; the box text is copied back into the shown entry.
                Shown.Name = NameBox.Text;
                return true;
            }

            public override bool SaveChangedData()
            {
                // Stores the result so the test can see that the OK path saved, and clears the
                // pending change.
                Saved = SetEntry();
                DataChanged = false;
                return Saved;
            }

            /// <summary>
            /// Clicks the base dialog's OK button so its own close and save path runs.
            /// </summary>
            public void Ok() { bnOk.PerformClick(); }
        }

        [Fact]
        public void TableDialogShowsSelectedRowKeepsEditsAndSavesOnOk()
        {
            using (var dlg = new EntryDialog())
            {
                dlg.Show();
                dlg.LoadData(dlg.Entries[0]);
                System.Windows.Forms.Application.DoEvents();
                Assert.Same(dlg.Entries[0], dlg.Shown);
                Assert.False(dlg.DataChanged);

                // Loading is over, so typing now sets DataChanged through the TextChanged handler.
                dlg.NameBox.Text = "7 % ermäßigt";
                Assert.True(dlg.DataChanged);

                // With an edit pending, moving to row 1 is expected to write the box into
                // Entries[0] before Entries[1] is shown.
                dlg.Table.CurrentCell = dlg.Table.Rows[1].Cells[0];
                Assert.Same(dlg.Entries[1], dlg.Shown);
                Assert.Equal("7 % ermäßigt", dlg.Entries[0].Name);

                dlg.Ok();
                Assert.True(dlg.Saved);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }

        [Fact]
        public void Ean13CheckDigit()
        {
            // EAN-13 check digit: the 12 digits weighted 1,3,1,3,… from the left sum to
            // 4+0+0+18+3+24+1+9+3+9+9+9 = 89, and (10 − 89 mod 10) mod 10 = 1.
            Assert.Equal("4006381333931", RWTEan13.GetFullEAN("400638133393"));
            // The same 12 digits split into 3, 4 and 5 digit codes; ChecksumDigit is checked only
            // after the control has been drawn.
            var ean = new RWTEan13 { CountryCode = "400", ManufacturerCode = "6381", ProductCode = "33393", Size = new Size(113, 38) };
            using (var bmp = new Bitmap(113, 38))
            {
                ean.DrawToBitmap(bmp, new Rectangle(0, 0, 113, 38));
            }
            Assert.Equal("1", ean.ChecksumDigit);
        }
    }
}
