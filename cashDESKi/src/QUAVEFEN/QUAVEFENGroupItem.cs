using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace cashDESKi.QUAVEFEN {
    /// <summary>
    /// Gruppen-Element mit Anzeige für Anzahl Produkten und Untergruppen
    /// </summary>
    public class QUAVEFENGroupItem : QUAVEFENHeaderItem {
        #region QUAVEFEN für die Eigenschaften im Designer
        private System.Windows.Forms.PictureBox picEuro;
        private Color _countsColor = Color.FromKnownColor(KnownColor.ControlDark);
        private Color _countsGradientColor = Color.FromKnownColor(KnownColor.Control);
        private QUAVEFENGradientMode _countsGradientMode = QUAVEFENGradientMode.None;
        private int _productCount = 0;
        private int _groupCount = 0;
        private bool _showCountArea = true;
        private bool _underGroup = false;
        /// <summary>
        /// Only whether this is null matters here: it controls whether picEuro is visible.
        /// </summary>
        private object _happyHour = null;

        public QUAVEFENGroupItem() {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            // Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu.
            this.SetStyle(ControlStyles.UserPaint |
                                  ControlStyles.AllPaintingInWmPaint |
                                  ControlStyles.DoubleBuffer, true);

            _borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
            // Used to outline both the arrow and the count box.
            _borderPen = new Pen(_borderBrush, 1);

            // drawFormat is inherited; right-aligned and vertically centred is its resting state,
            // and PaintCounts switches it only briefly.
            drawFormat.Alignment = StringAlignment.Far;
            drawFormat.LineAlignment = StringAlignment.Center;

            // With the count area shown, 45 + 36 = 81 px are kept clear on the right.
            OffsetRight = 45 + PW;
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QUAVEFENGroupItem));
            this.picEuro = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picEuro)).BeginInit();
            this.SuspendLayout();
            // 
            // picEuro
            // 
            this.picEuro.Image = ((System.Drawing.Image)(resources.GetObject("picEuro.Image")));
            this.picEuro.Location = new System.Drawing.Point(311, 41);
            this.picEuro.Name = "picEuro";
            this.picEuro.Size = new System.Drawing.Size(16, 16);
            this.picEuro.TabIndex = 0;
            this.picEuro.TabStop = false;
            this.picEuro.Visible = false;
            // 
            // QUAVEFENGroupItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackGradientColor = System.Drawing.SystemColors.Control;
            this.BackItemGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Controls.Add(this.picEuro);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImageWidth = 50;
            this.Name = "QUAVEFENGroupItem";
            this.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.Resize += new System.EventHandler(this.QUAVEFENGroupItem_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picEuro)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Designer
        /// <summary>
        /// Farbe für Produkt- und Gruppenanzahl (rechts)
        /// </summary>
        [Description("Farbe für Produkt- und Gruppenanzahl (rechts)")]
        [Category("Appearance")]
        public Color CountsColor {
            get { return _countsColor; }
            set {
                _countsColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Farbe für Produkt- und Gruppenanzahl (rechts)
        /// Farbenverlauf
        /// </summary>
        [Description("Gradient color für Produkt- und Gruppenanzahl (rechts)")]
        [Category("Appearance")]
        public Color CountsGradientColor {
            get { return _countsGradientColor; }
            set {
                _countsGradientColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Richtung von Farbenverlauf
        /// </summary>
        [Description("Zeichnet entsprechenden Gradient")]
        [Category("Appearance")]
        public QUAVEFENGradientMode CountsGradientMode {
            get { return _countsGradientMode; }
            set {
                _countsGradientMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Produkte
        /// </summary>
        [Description("Anzahl Produkten")]
        [Category("Appearance")]
        public int ProductCount {
            get { return _productCount; }
            set {
                _productCount = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Unter-Gruppen
        /// </summary>
        [Description("Anzahl Untergruppen")]
        [Category("Appearance")]
        public int GroupCount {
            get { return _groupCount; }
            set {
                _groupCount = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Untergruppe
        /// </summary>
        [Description("Untergruppe")]
        [Category("Appearance")]
        public bool UnderGroup {
            get { return _underGroup; }
            set { _underGroup = value; Invalidate(); }
        }

        /// <summary>
        /// Produkten und Gruppen anzeigen
        /// </summary>
        [Description("true, wenn Anzahlbereich angezeigt werden soll")]
        [Category("Appearance")]
        public bool ShowCountArea {
            get { return _showCountArea; }
            set {
                _showCountArea = value;
                if (value) {
                    OffsetRight = 45 + PW;
                } else {
                    // Without the box, only the 45 px for the arrow area are reserved.
                    OffsetRight = 45;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Gruppe mit Happy-Hour-Preise
        /// </summary>
        [Browsable(false)]
        public object HappyHour {
            get { return _happyHour; }
            set {
                _happyHour = value;
                // Shows the euro picture only while a happy-hour value is set.
                picEuro.Visible = (_happyHour != null); 
                Invalidate();
            }
        }
        #endregion

        #region Konstanten
        /// <summary>
        /// Font für übrige Werten
        /// </summary>
        Font _countFont = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Breite für Anzahl Produkten
        /// </summary>
        static int PW = 36;

        /// <summary>
        /// Breite für Anzahl Gruppen
        /// </summary>
        static int GW = 20;
        #endregion
        #region Attributen
        Brush _countsBrush;
        LinearGradientBrush _countsGBrush;

        Brush _borderBrush;
        Pen _borderPen;
        #endregion

        #region Dispose - wegen Brushes und Pens
        /// <summary>
        /// Clear all resources
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                if (_countsBrush != null) _countsBrush.Dispose();
                if (_countsGBrush != null) _countsGBrush.Dispose();
                if (_borderBrush != null) _borderBrush.Dispose();
                if (_borderPen != null) _borderPen.Dispose();
                // The count font is created by this class, so it is released here together with
                // the brushes and the pen.
                if (_countFont != null) _countFont.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Zeichnen
        // Overrides the OnPaint
        protected override void OnPaint(PaintEventArgs pevent) {
            // The base paints first so that the arrow and the counts are drawn on top of its
            // background.
            base.OnPaint(pevent);
            //
            PaintRightImage(pevent.Graphics);
            //
            // Produkten und Gruppen
            if (ShowCountArea) {
                PaintCounts(pevent.Graphics);
            }
        }

        private void PaintRightImage(Graphics g) {
            GraphicsPath path = new GraphicsPath();
            // Draws a ">" 8 px wide and 16 px tall, centred vertically; for Width 300 and Height
            // 50, it runs from (271,16) to (279,24) to (271,32).
            int x = Width - 21 - 3 - 5;
            int y = Height / 2 - 1;
            path.AddLine(x, y - 8, x + 8, y);
            path.AddLine(x + 8, y, x, y + 8);
            g.DrawPath(_borderPen, path);
            path.Dispose();
        }
        private void PaintCounts(Graphics g) {
            // The box spans from x - PW to x and from y to y + 16; for Width 300 and Height 50,
            // that is x 219 to 255 and y 16 to 32, with 2 px arcs rounding the corners.
            int x = Width - 42 - 3;
            int y = Height / 2 - 1 - 8;

            GraphicsPath path = new GraphicsPath();
            path.AddArc(x - 2, y, 2, 2, 270, 90);
            path.AddArc(x - 2, y + 14, 2, 2, 0, 90);
            path.AddArc(x - PW, y + 14, 2, 2, 90, 90);
            path.AddArc(x - PW, y, 2, 2, 180, 90);
            path.CloseAllFigures();

            // Any mode other than None is cast directly to LinearGradientMode, so these enum
            // values must match the framework's values.
            if (CountsGradientMode == QUAVEFENGradientMode.None) {
                if (_countsBrush != null) _countsBrush.Dispose();
                _countsBrush = new SolidBrush(CountsColor);
                g.FillPath(_countsBrush, path);
            } else {
                if (_countsGBrush != null) _countsGBrush.Dispose();
                _countsGBrush = new LinearGradientBrush(
                    new Rectangle(x - PW, y, PW, 16), CountsColor, CountsGradientColor, (LinearGradientMode)CountsGradientMode);
                g.FillPath(_countsGBrush, path);
            }
            if (UnderGroup) {
                // Lines added after the fill are only stroked. They draw a rule along y = 3 and a
                // vertical line from it down to the middle of the box top, so a subgroup looks
                // attached to a line above it.
                path.AddLine(x - PW, 3, Width - 21 - 3 + 5, 3);
                path.AddLine(x - PW / 2, 3, x - PW / 2, y);
            }
            g.DrawPath(_borderPen, path);
            path.Dispose();

            // The group count with "/" is drawn left-aligned in the first GW px, and the product
            // count is drawn right-aligned over the whole box; for example, 3 and 12 show "3/ …
            // 12".
            if (GroupCount > 0) {
                drawFormat.Alignment = StringAlignment.Near;
                g.DrawString(GroupCount.ToString() + "/", _countFont, descColorBrush,
                    new Rectangle(x - PW, y + 1, GW, 16), drawFormat);
            }

            // Restoring Far here also puts drawFormat back in the state that other users of it
            // expect.
            drawFormat.Alignment = StringAlignment.Far;
            g.DrawString(ProductCount.ToString(), _countFont, descColorBrush,
                new Rectangle(x - PW, y + 1, PW, 16), drawFormat);
        }
        #endregion

        #region Events
        private void QUAVEFENGroupItem_Resize(object sender, EventArgs e) {
            // Keeps the 16 px euro picture 18 px from the right edge and centred vertically, to
            // the right of the arrow.
            picEuro.Location = new System.Drawing.Point(this.Width - 18, this.Height / 2 - 8);
        }
        #endregion
    }
}
