/*
 * Base form for edit dialogs. It builds a bottom bar with a hidden link and OK, Cancel and Apply
 * buttons, adds nine hidden pictures with coloured dot icons, and routes saving and resetting
 * through virtual methods that subclasses override. DataChanged drives the Apply button and the
 * close prompt. The closeHandled flag lets OK and Cancel close without asking, while any other
 * close with changed data asks whether to save. Input helpers check typed characters for digits,
 * prices and phone numbers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Base of the editing dialogs: a link and the buttons OK, Cancel and Apply at the bottom,
	/// hidden state pictures (grid icons), DataChanged and the input filters. OK saves changed data
	/// (SaveChangedData) and returns DialogResult.OK, Cancel resets it (ResetChangedData), Apply
	/// saves and keeps the dialog open; closing otherwise with unsaved data asks first.
	/// </summary>
	public class QUAVEFENDialog : Form
	{
		protected LinkLabel link;
		protected Button bnOk;
		protected Button bnCancel;
		protected Button bnResume;
		protected PictureBox picOk;
		protected PictureBox picLock;
		protected PictureBox picProductAdd;
		protected PictureBox picOkGrey;
		protected PictureBox picStateRed;
		protected PictureBox picCancel;
		protected PictureBox picStateYellow;
		protected PictureBox picStateBlue;
		protected PictureBox picStateGreen;
		/// <summary>Empty grid icon.</summary>
		protected Image nullImage = new Bitmap(16, 16);
		/// <summary>false: OK only saves; the subclass closes the dialog itself.</summary>
		protected bool closeByOkClick = true;

		private Panel paBottom;
		private Panel paButtons;
		private bool _dataChanged;
		/// <summary>
		/// Set by OK and Cancel just before they set DialogResult so that OnFormClosing skips the
		/// save prompt. OnFormClosing resets it on every close attempt, so a cancelled close does
		/// not leave it set.
		/// </summary>
		private bool closeHandled;

		#region Properties
		[Browsable(false)]
		public bool DataChanged
		{
			get { return _dataChanged; }
			// Apply is enabled exactly while data is marked as changed.
			set
			{
				_dataChanged = value;
				bnResume.Enabled = value;
			}
		}

		[Category("QUAVEFEN")]
		public STDSize StdSize { get; set; }

		public Color NotEmptyBkgColor
		{
			get { return QUAVEFEN.DEFAULT_NOT_EMPTY_BKG; }
		}
		#endregion

		public QUAVEFENDialog()
		{
			InitializeComponent();
			SetBaseText();
		}

		private void InitializeComponent()
		{
			link = new LinkLabel();
			bnOk = new Button();
			bnCancel = new Button();
			bnResume = new Button();
			paBottom = new Panel();
			paButtons = new Panel();
			picOk = CreateStatePicture("picOk", Color.Green);
			picLock = CreateStatePicture("picLock", Color.Goldenrod);
			picProductAdd = CreateStatePicture("picProductAdd", Color.SteelBlue);
			picOkGrey = CreateStatePicture("picOkGrey", Color.Gray);
			picStateRed = CreateStatePicture("picStateRed", Color.Red);
			picCancel = CreateStatePicture("picCancel", Color.DarkRed);
			picStateYellow = CreateStatePicture("picStateYellow", Color.Yellow);
			picStateBlue = CreateStatePicture("picStateBlue", Color.Blue);
			picStateGreen = CreateStatePicture("picStateGreen", Color.LimeGreen);
			paBottom.SuspendLayout();
			SuspendLayout();

			link.Location = new Point(12, 12);
			link.Name = "link";
			link.Size = new Size(124, 23);
			link.Visible = false;

			bnOk.Location = new Point(124, 5);
			bnOk.Name = "bnOk";
			bnOk.Size = new Size(100, 28);
			bnOk.Click += new EventHandler(bnOk_Click);
			bnCancel.Location = new Point(229, 5);
			bnCancel.Name = "bnCancel";
			bnCancel.Size = new Size(100, 28);
			bnCancel.Click += new EventHandler(bnCancel_Click);
			bnResume.Location = new Point(334, 5);
			bnResume.Name = "bnResume";
			bnResume.Size = new Size(100, 28);
			bnResume.Enabled = false;
			bnResume.Click += new EventHandler(bnResume_Click);

			paButtons.Controls.Add(bnOk);
			paButtons.Controls.Add(bnCancel);
			paButtons.Controls.Add(bnResume);
			paButtons.Dock = DockStyle.Right;
			paButtons.Name = "paButtons";
			paButtons.Size = new Size(440, 38);
			paBottom.Controls.Add(paButtons);
			paBottom.Controls.Add(link);
			paBottom.Dock = DockStyle.Bottom;
			paBottom.Name = "paBottom";
			paBottom.Size = new Size(444, 38);

			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(444, 272);
			Controls.Add(paBottom);
			Controls.AddRange(new Control[] { picOk, picLock, picProductAdd, picOkGrey, picStateRed, picCancel, picStateYellow, picStateBlue, picStateGreen });
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "QUAVEFENDialog";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			paBottom.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>A hidden picture holding a distinct placeholder icon (a coloured dot).</summary>
		private static PictureBox CreateStatePicture(string name, Color color)
		{
			Bitmap icon = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(icon))
			using (Brush b = new SolidBrush(color))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.FillEllipse(b, 3, 3, 10, 10);
			}
			PictureBox pic = new PictureBox();
			pic.Image = icon;
			pic.Name = name;
			pic.Size = new Size(16, 16);
			pic.Visible = false;
			return pic;
		}

		private void SetBaseText()
		{
			bnOk.Text = LanMgr.Text(LanMgr.Section.Button, 6);
			bnCancel.Text = LanMgr.Text(LanMgr.Section.Button, 3);
			bnResume.Text = LanMgr.Text(LanMgr.Section.Button, 8);
		}

		#region Virtual methods
		public virtual void SetText()
		{
		}

		public virtual void LoadData()
		{
		}

		/// <summary>Writes the entered values into the edited object.</summary>
		public virtual bool SetEntry()
		{
			return true;
		}

		/// <summary>
		/// By default, saving only runs SetEntry. A false result stops OK from closing and makes
		/// the close prompt cancel the close.
		/// </summary>
		public virtual bool SaveChangedData()
		{
			return SetEntry();
		}

		public virtual void ResetChangedData()
		{
		}
		#endregion

		#region Buttons and closing
		private void bnOk_Click(object sender, EventArgs e)
		{
			// Unchanged data closes without saving; a failed save keeps the dialog open.
			if (DataChanged && !SaveChangedData())
			{
				return;
			}
			// With closeByOkClick false, OK saves but leaves closing to the subclass.
			if (closeByOkClick)
			{
				closeHandled = true;
				DialogResult = DialogResult.OK;
			}
		}

		private void bnCancel_Click(object sender, EventArgs e)
		{
			ResetChangedData();
			closeHandled = true;
			DialogResult = DialogResult.Cancel;
		}

		private void bnResume_Click(object sender, EventArgs e)
		{
			// Apply saves without closing the dialog; the save result is not checked here.
			SaveChangedData();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (!closeHandled && DataChanged)
			{
				// Yes saves and cancels the close if saving fails. No resets and closes. Cancel,
				// or closing the message box, keeps the dialog open.
				switch (MessageBox.Show(LanMgr.Text(LanMgr.Section.Question, 1), LanMgr.Text(LanMgr.Section.Title, 4), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
				{
					case DialogResult.Yes:
						e.Cancel = !SaveChangedData();
						break;
					case DialogResult.No:
						ResetChangedData();
						break;
					default:
						e.Cancel = true;
						break;
				}
			}
			closeHandled = false;
			base.OnFormClosing(e);
		}
		#endregion

		#region Input filters
		/// <summary>Digits and control keys.</summary>
		public bool IsDigitContext(char c)
		{
			return char.IsDigit(c) || char.IsControl(c);
		}

		/// <summary>Digits, decimal separators and control keys.</summary>
		public bool IsPriceContext(char c)
		{
			return IsDigitContext(c) || c == ',' || c == '.';
		}

		/// <summary>Digits, blank, + - / ( ) and control keys.</summary>
		public bool IsPhoneContext(char c)
		{
			// Example: "+1 (2) 3-4/5" passes character by character, while letters are refused.
			return IsDigitContext(c) || " +-/()".IndexOf(c) >= 0;
		}

		public string PriceToString(double price)
		{
			// Always two decimals with the current culture's separator, so 3.5 becomes "3.50" or
			// "3,50".
			return price.ToString("0.00");
		}
		#endregion
	}
}
