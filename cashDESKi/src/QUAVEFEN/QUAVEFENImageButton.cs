/*
 * A flat button whose background image changes with the mouse and that carries a drop-down list of
 * entries shown in a context menu when pressed. Mouse handlers wired in InitializeComponent swap
 * BackgroundImage between the three stored images, and MouseDown also opens the menu under the
 * button. AddEntry and Clear change the menu's items and repaint, and OnPaint draws a small count
 * badge in the bottom-left corner whenever the menu holds items. The brushes, pen and menu are
 * created in the constructor and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
	public class QUAVEFENImageButton : Button
	{
        #region Felder

        /// <summary>
        /// Only stored here; it reaches the screen when a mouse handler or Enabled copies it into
        /// BackgroundImage.
        /// </summary>
        private Image _bkgImage;
        private Image _bkgImageMouse;
        private Image _bkgImageSelected;
        /// <summary>
        /// Used only to build borderPen in the constructor; it is kept so Dispose can release it.
        /// </summary>
        protected System.Drawing.Brush borderBrush = null;
        protected System.Drawing.Brush pieBrush = null;
        protected System.Drawing.Pen borderPen = null;
        /// <summary>
        /// Holds the entries added by AddEntry; its item count decides whether OnPaint draws the
        /// badge and which number it shows.
        /// </summary>
        protected System.Windows.Forms.ContextMenuStrip menu = null;

        #endregion

        #region Eigenschaften

        [Category("QUAVEFEN"),
            Description("Hintergrundbild")]

        public Image BkgImage
        {
            get { return _bkgImage; }
            set
            {
                // Invalidate repaints, but BackgroundImage keeps its old image until the next
                // mouse event or Enabled assignment.
                this._bkgImage = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
            Description("Hintergrundbild, wenn Maus sich über den Control befindet")]

        public Image BkgImageMouse
        {
            get { return _bkgImageMouse; }
            set
            {
                this._bkgImageMouse = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
            Description("Hintergrundbild, wenn das Control ausgewählt ist")]

        public Image BkgImageSelected
        {
            get { return _bkgImageSelected; }
            set
            {
                this._bkgImageSelected = value;
                this.Invalidate();
            }
        }

        #endregion

        #region Eigenschaftsmethoden

        // member property Enabled
        public new bool Enabled {
            get {
                return base.Enabled;
            }
            set {
                base.Enabled = value;
                
                // A disabled button shows BkgImageSelected instead of BkgImage.
                if ( value == true ) {
                    this.BackgroundImage = this.BkgImage;
                } else {
                    this.BackgroundImage = this.BkgImageSelected;
                }
            }
        }

        #endregion
        
        #region Allgemeine Methoden

        public QUAVEFENImageButton()
			: base()
		{
		  InitializeComponent();
          // These objects live as long as the button, so OnPaint can reuse them on every repaint
          // without creating new ones.
          borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.ControlDarkDark));
          pieBrush = new SolidBrush(Color.FromKnownColor(KnownColor.LightGray));
          borderPen = new Pen(borderBrush, 2);
          menu = new ContextMenuStrip();
          menu.ShowImageMargin = false;
          menu.AutoSize = true;
          menu.Padding = new Padding(0, 0 ,0 , 0);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // QUAVEFENImageButton
            // 
            this.Name = "QUAVEFENImageButton";
            this.Size = new System.Drawing.Size(121, 80);
            this.Text = "";
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.QUAVEFENImageButton_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.QUAVEFENImageButton_MouseDown);
            this.MouseEnter += new System.EventHandler(this.QUAVEFENImageButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.QUAVEFENImageButton_MouseLeave);
            

            this.ResumeLayout(false);

        }

        /// <summary> 
        /// Performs application-defined tasks associated with freeing, 
        /// releasing, or resetting unmanaged resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (borderBrush != null)
                {
                    borderBrush.Dispose();
                }
                if (pieBrush != null)
                {
                    pieBrush.Dispose();
                }
                if (borderPen != null)
                {
                    borderPen.Dispose();
                }
                if (menu != null)
                {
                    menu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the three image references are copied; the menu entries and other Button settings
        /// are not carried over.
        /// </summary>
        public virtual object Clone()
        {
            QUAVEFENImageButton ibdNew = new QUAVEFENImageButton();
            ibdNew.BkgImage = this.BkgImage;
            ibdNew.BkgImageMouse =  this.BkgImageMouse;
            ibdNew.BkgImageSelected = this.BkgImageSelected;
            return ibdNew;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With no entries the base painting is all; Clear relies on this to remove the badge.
            if(menu.Items.Count == 0)
                return;
            using (Brush fBrush = new SolidBrush(ForeColor))
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;      
                    System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                    int left = ClientRectangle.Left + 4;
                    // The badge is a 20 by 20 box inset 4 pixels from the bottom-left; with the
                    // default 121 by 80 size it spans x 4 to 24 and y 56 to 76.
                    int top = ClientRectangle.Bottom - 4 - 20;
                    // Consecutive lines in one figure are joined, so the short gaps between these
                    // four edges become diagonal cut corners.
                    gp.AddLine(left + 2,top, left +17,top);
                    gp.AddLine(left + 20, top + 3 ,left +20,top +16);
                    gp.AddLine(left + 16,top + 20, left + 3, top + 20);
                    gp.AddLine(left,top + 17, left, top + 2);
                    gp.CloseAllFigures();
                    Rectangle rectStr = new Rectangle(ClientRectangle.Left + 4, ClientRectangle.Bottom - 4- 20, 20, 20);
                    e.Graphics.FillPath(pieBrush, gp);
                    e.Graphics.DrawPath(borderPen,gp);
                    // The number is centred in the same 20 by 20 rectangle as the badge outline.
                    e.Graphics.DrawString(menu.Items.Count.ToString(), this.Font, fBrush, rectStr, sf);
                    gp.Dispose();
                }
            }
        }
      
        private void QUAVEFENImageButton_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = this.BkgImage;
        }

        private void QUAVEFENImageButton_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = this.BkgImageMouse;
        }

        private void QUAVEFENImageButton_MouseDown(object sender, MouseEventArgs e)
        {
            this.BackgroundImage = this.BkgImageSelected;
            // Point is in client coordinates, so the menu opens 7 pixels in from the left and 3
            // pixels above the bottom edge, e.g. y 77 for height 80.
            menu.Show(this, new Point(7, this.Height - 3));
        }

        private void QUAVEFENImageButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Goes back to BkgImage even while the cursor is still over the button, not to
            // BkgImageMouse.
            this.BackgroundImage = this.BkgImage;
        }

        public void Clear()
        {
            menu.Items.Clear();
            // Repaints so the badge disappears now that the item count is zero.
            Invalidate();
        }

        public QUAVEFENToolStripItem AddEntry(Image image, string caption, string description)
        {
            QUAVEFENToolStripItem menuItemNew = new QUAVEFENToolStripItem();
            menuItemNew.Header.Image = image;
            // Items without an image keep the header's own ImageWidth.
            if(image != null)
            {
                menuItemNew.Header.ImageWidth = 35;
            }
            menuItemNew.Header.Caption = caption;            
            menuItemNew.Header.Description = description;
            menuItemNew.Header.Size = new Size(150, 40);            
            menuItemNew.Size = new Size(150, 40);
            menuItemNew.Header.BackItemPressColor = Color.Silver;
            menuItemNew.Header.BackItemSelectedColor = Color.LightGray;
            // Clicking any entry's header closes the menu through Header_Click.
            menuItemNew.Header.Click += new EventHandler(Header_Click);
            menu.Items.AddRange(new ToolStripItem[] { menuItemNew });                   
            // Repaints so the badge shows the new item count.
            Invalidate();
            return menuItemNew;
        }

        #endregion

        void Header_Click(object sender, EventArgs e)
        {
            menu.Close();
        }
	} 
}
