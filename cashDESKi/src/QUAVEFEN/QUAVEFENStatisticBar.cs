/*
 * Draws three non-negative values as overlapping horizontal bars, scaled to the largest value,
 * with caption labels and leader lines around them. OnPaintBackground lays out the bar area and
 * calls Calculate to pick the largest value and turn each value into a pixel width. It then fills
 * the spans largest first, so the shorter ones stay visible on top. The span rectangles are kept
 * in fields that OnPaint reads to place the top label above the bars and the left, difference and
 * right labels beside and below them. OnPaint therefore depends on OnPaintBackground having run
 * earlier in the same paint cycle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// StatisticBar is a WindowControl, which represents statistic values in a bar.
    /// </summary>
    public class QUAVEFENStatisticBar : UserControl, ICloneable
    {
        #region Variables

        /// <summary>
        /// Each of the three values has a caption, value, colour, font and a flag; the flag picks
        /// whether the label text uses the value colour or the control's ForeColor.
        /// </summary>
        protected string _valueTopCaption = "value top";
        protected float _valueTop = 0;
        /// <summary>
        /// Transparent has a special effect: the background pass then skips filling the top span
        /// and only draws its outline.
        /// </summary>
        protected Color _valueTopColor = Color.Transparent;
        protected Font _valueTopFont = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        protected bool _valueTopUseColorByFont = false;
        protected string _valueLeftCaption = "value left";
        protected float _valueLeft = 0;
        protected Color _valueLeftColor = Color.Red;
        protected Font _valueLeftFont = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        protected bool _valueLeftUseColorByFont = true;
        /// <summary>
        /// Fills the part of the left span that reaches past the right span; the difference colour
        /// appears nowhere else in the bars.
        /// </summary>
        protected Color _diffColor = Color.Yellow;
        protected string _valueDifferetCaption = "different";
        protected string _valueRightCaption = "value right";
        /// <summary>
        /// With these defaults (top 0, left 0, right 100), Calculate picks RIGHT_MAX, so a fresh
        /// control shows only the right span, at full width.
        /// </summary>
        protected float _valueRight = 100;
        protected Color _valueRightColor = Color.Red;
        protected Font _valueRightFont = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        protected bool _valueRightUseColorByFont = false;
        /// <summary>
        /// Start colour of every gradient fill made by GetBrush; it has no effect while
        /// _gradientMode is None.
        /// </summary>
        private Color _gradientColor = Color.White;
        private QUAVEFENGradientMode _gradientMode = QUAVEFENGradientMode.None;
        /// <summary>
        /// Pixel gap between bars, labels and leader-line elbows; the bar-area height also
        /// subtracts it three times.
        /// </summary>
        protected int _offsetToProgressBar = 5;
        protected string _valuta = "";


        /// <summary>
        /// TOP_MAX only when the top value is strictly larger than both bottom values, otherwise
        /// BOTTOM_MAX.
        /// </summary>
        private enum SITUATION_1
        {
            TOP_MAX,
            BOTTOM_MAX
        }

        /// <summary>
        /// Compares only the two bottom values, and a tie counts as RIGHT_MAX; OnPaint also uses it
        /// to decide which bottom label is drawn first.
        /// </summary>
        private enum SITUATION_2
        {
            RIGHT_MAX,
            LEFT_MAX
        }

        #region local variables
        
        private IContainer components;
        /// <summary>
        /// Calculate rewrites these on every background paint, so the initial values matter only
        /// before the first paint.
        /// </summary>
        private SITUATION_1 s1 = SITUATION_1.BOTTOM_MAX;
        private SITUATION_2 s2;

        /// <summary>
        /// Pixel widths of the top, left and right spans; whichever value is largest gets the full
        /// bar width.
        /// </summary>
        private int v1 = 0;
        private int v2 = 0;
        private int v3 = 0;

        /// <summary>
        /// Bar area from the last background pass; the three rectangles below share its origin and
        /// height and differ only in width, and OnPaint reads them to place the labels.
        /// </summary>
        private Rectangle rect;
        
        private Rectangle rectLeft;
        private Rectangle rectRight;
        private Rectangle rectTop;

        protected Brush borderBrush;
        protected Pen borderPen;
        /// <summary>
        /// Collects every brush GetBrush hands out during one background pass, so they can all be
        /// disposed when that pass ends.
        /// </summary>
        private readonly List<Brush> _paintBrushes = new List<Brush>();
        #endregion
        #endregion
        #region Properties

        #region top curve value

        [Category("QUAVEFEN"),
        Description("Bezeichnung für oberen Wert")]
        public string ValueTopCaption
        {
            get
            {
               return _valueTopCaption;
            }
            set
            {
                _valueTopCaption = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Oberes Wert")]
        public float ValueTop
        {
            get
            {
                return _valueTop;
            }
            set
            {
                // Negative input is clamped to 0 here and in the other value setters; Calculate
                // relies on non-negative values so that every value it divides by is greater than
                // zero.
                if (value < 0.0f)
                    _valueTop = 0.0f;
                else
                    _valueTop = value;

                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Farbe des oberen Wertes")]
        public Color ValueTopColor
        {
            get
            {
               return _valueTopColor;
            }
            set
            {
                _valueTopColor = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Schrift des oberen Wertes")]
        public Font ValueTopFont
        {
            get
            {
                return _valueTopFont;
            }
            set
            {
                _valueTopFont = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"), Description("true, wenn gleiche Farbe bei dem Schrift verwendet werden soll")]
        public bool ValueTopUseColorByFont
        {
            get
            {
                return _valueTopUseColorByFont;
            }
            set
            {
                _valueTopUseColorByFont = value;
                this.Invalidate();
            }
        }

        #endregion

        #region left unten value

        [Category("QUAVEFEN"),
        Description("Bezeichnung für linken unteren Wert")]
        public string ValueLeftCaption
        {
            get
            {
                 return _valueLeftCaption;
            }
            set
            {
                _valueLeftCaption = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Wert links unten")]
        public float ValueLeft
        {
            get
            {
                return _valueLeft;
            }
            set
            {
                if (value < 0.0f)
                    _valueLeft = 0.0f;
                else
                    _valueLeft = value;

                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Farbe des linken Wertes")]
        public Color ValueLeftColor
        {
            get
            {
                return _valueLeftColor;
            }
            set
            {
                _valueLeftColor = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Schrift des linken Wertes")]
        public Font ValueLeftFont
        {
            get
            {
                return _valueLeftFont;
            }
            set
            {
                _valueLeftFont = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// When true, the difference label takes ValueLeftColor if left and right are equal and
        /// ValueRightColor otherwise, not simply the left colour.
        /// </summary>
        [Category("QUAVEFEN"), Description("true, wenn gleiche Farbe bei dem Schrift verwendet werden soll")]
        public bool ValueLeftUseColorByFont
        {
            get
            {
                return _valueLeftUseColorByFont;
            }
            set
            {
                _valueLeftUseColorByFont = value;
                this.Invalidate();
            }
        }
        #endregion

        #region difference value

        [Category("QUAVEFEN"),
        Description("Differenzfarbe für untere Werte")]
        public Color DifferentBottomColor
        {
            get
            {
                return _diffColor;
            }
            set
            {
                _diffColor = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Bezeichnung für Differenz")]
        public string ValueDifferentCaption
        {
            get
            {
                return _valueDifferetCaption;
            }
            set
            {
                _valueDifferetCaption = value;
                this.Invalidate();
            }
        }

        #endregion

        #region right unten value

        [Category("QUAVEFEN"),
        Description("Bezeichnung für rechten unteren Wert")]
        public string ValueRightCaption
        {
            get
            {
                return _valueRightCaption;
            }
            set
            {
                _valueRightCaption = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Wert rechts unten")]
        public float ValueRight
        {
            get
            {
                return _valueRight;
            }
            set
            {
                if (value < 0.0f)
                    _valueRight = 0.0f;
                else
                    _valueRight = value;

                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Farbe des rechten Wertes")]
        public Color ValueRightColor
        {
            get
            {
                return _valueRightColor;
            }
            set
            {
                _valueRightColor = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"),
        Description("Schrift des rechten Wertes")]
        public Font ValueRightFont
        {
            get
            {
                return _valueRightFont;
            }
            set
            {
                _valueRightFont = value;
                this.Invalidate();
            }
        }

        [Category("QUAVEFEN"), Description("true, wenn gleiche Farbe bei dem Schrift verwendet werden soll")]
        public bool ValueRightUseColorByFont
        {
            get
            {
                return _valueRightUseColorByFont;
            }
            set
            {
                _valueRightUseColorByFont = value;
                this.Invalidate();
            }
        }
        #endregion

        #region control properties

        [Category("Appearance"),
        Description("Zweite Farbe für Gradienthintergrund")]
        public Color BackGradientColor
        {
            get
            {
               return _gradientColor;
            }
            set
            {
                _gradientColor = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"),
        Description("Gradient für Hintergrund")]
        public QUAVEFENGradientMode BackGradientMode
        {
            get
            {
                return _gradientMode;
            }
            set
            {
                _gradientMode = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Not range-checked; the value feeds straight into label positions and into the bar-area
        /// height computed in OnPaintBackground.
        /// </summary>
        [Category("QUAVEFEN"),
        Description("Abstand zwischen dem etstem Text und dem ProgressBar")]
        public int OffsetToProgressBar
        {
            get
            {
                return _offsetToProgressBar;
            }
            set
            {
                _offsetToProgressBar = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Appended after every formatted amount in the labels; empty by default.
        /// </summary>
        [Category("QUAVEFEN"),
        Description("Währung")]
        public string Valuta
        {
            get
            {
                return _valuta;
            }
            set
            {
                _valuta = value;
                this.Invalidate();
            }
        }



        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the Win32 WS_EX_COMPOSITED extended style, which has Windows paint this
                // window and its children bottom to top with double buffering, reducing flicker
                // from the two paint passes.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion
        #endregion

        #region ctor

        /// <summary>
        /// ctor with default value
        /// </summary>
        public QUAVEFENStatisticBar()
        {
            InitializeComponent();

            // The border brush and pen live as long as the control and are released in Dispose,
            // unlike the per-paint brushes.
            borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.ControlDarkDark));
            borderPen = new Pen(borderBrush, 1);
        }
        #endregion

        #region private functions

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // QUAVEFENStatisticBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "QUAVEFENStatisticBar";
            this.Size = new System.Drawing.Size(227, 77);
            this.ResumeLayout(false);

        }

        #endregion

        #region overridden functions

        /// <summary>
        /// Releases only the border pen, its brush and the designer container; GetBrush's brushes
        /// are already disposed at the end of each background pass.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (borderBrush != null)
                    borderBrush.Dispose();

                if (borderPen != null)
                    borderPen.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region virtual functions

        /// <summary>
        /// Builds the copy through the public setters, so each assignment invalidates it. The fonts
        /// are shared by reference, and inherited settings such as Size, Padding, Font, ForeColor
        /// and BackColor are not copied.
        /// </summary>
        public virtual object Clone()
        {
            QUAVEFENStatisticBar sb = new QUAVEFENStatisticBar();

            sb.ValueTopCaption = this.ValueTopCaption;
            sb.ValueTop = this.ValueTop;
            sb.ValueTopColor = this.ValueTopColor;
            sb.ValueTopFont = this.ValueTopFont;
            sb.ValueTopUseColorByFont = this.ValueTopUseColorByFont;

            sb.ValueLeftCaption = this.ValueLeftCaption;
            sb.ValueLeft = this.ValueLeft;
            sb.ValueLeftColor = this.ValueLeftColor;
            sb.ValueLeftFont = this.ValueLeftFont;
            sb.ValueLeftUseColorByFont = this.ValueLeftUseColorByFont;

            sb.DifferentBottomColor = this.DifferentBottomColor;
            sb.ValueDifferentCaption = this.ValueDifferentCaption;

            sb.ValueRightCaption = this.ValueRightCaption;
            sb.ValueRight = this.ValueRight;
            sb.ValueRightColor = this.ValueRightColor;
            sb.ValueRightFont = this.ValueRightFont;
            sb.ValueRightUseColorByFont = this.ValueRightUseColorByFont;

            sb.BackGradientColor = this.BackGradientColor;
            sb.BackGradientMode = this.BackGradientMode;
            sb.OffsetToProgressBar = this.OffsetToProgressBar;
            sb.Valuta = this.Valuta;

            return (object)sb;
        }
        #endregion

        #region protected functions

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // One line height in the control font reserves room for a label row above the bars and
            // up to two rows below them.
            Size s = e.Graphics.MeasureString("TMP", this.Font).ToSize();

            // Example with Padding 0, Size 227x77, a line height of 13 and an offset of 5: rect
            // becomes X 0, Y 13+2+5 = 20, width 226, height 77-39-8-15 = 15.
            rect = new Rectangle(this.Padding.Left,
                                 this.Padding.Top + s.Height + 2 + OffsetToProgressBar,

                                 this.Width - this.Padding.Left - this.Padding.Right - 1,
                                 this.Height - this.Padding.Top - this.Padding.Bottom - 3 * s.Height - 8 - 3 * OffsetToProgressBar);

            // Calculate must run before the rectangles are built, because it sets s1, s2 and the
            // widths v1 to v3 from the current values.
            this.Calculate(rect.Width);

            Brush brush = null;

            // The longest span gets rect itself and is filled first, and the shorter spans are
            // painted over it so each stays visible.
            if (s1 == SITUATION_1.TOP_MAX)
            {
                rectTop = rect;
                rectRight = new Rectangle(rect.X, rect.Y, v3, rect.Height);
                rectLeft = new Rectangle(rect.X, rect.Y, v2, rect.Height);

                if(ValueTopColor != Color.Transparent)
                    e.Graphics.FillRectangle(brush = GetBrush(0, rectTop), rectTop);

                e.Graphics.DrawRectangle(borderPen, rectTop);

                // If right exceeds left, the right span is drawn in its colour with the left span
                // over it. Otherwise the left span takes the difference colour and the right span
                // is drawn over it in the left colour, so only left's excess over right shows the
                // difference colour.
                if (v3 > v2)
                {
                    e.Graphics.FillRectangle(brush = this.GetBrush(2, rectRight), rectRight);
                    e.Graphics.DrawRectangle(borderPen, rectRight);

                    e.Graphics.FillRectangle(brush = this.GetBrush(1, rectLeft), rectLeft);
                    e.Graphics.DrawRectangle(borderPen, rectLeft);
                }
                else
                {
                    e.Graphics.FillRectangle(brush = this.GetBrush(3, rectLeft), rectLeft);
                    e.Graphics.DrawRectangle(borderPen, rectLeft);

                    e.Graphics.FillRectangle(brush = this.GetBrush(1, rectRight), rectRight);
                    e.Graphics.DrawRectangle(borderPen, rectRight);
                }
            }
            else
            {
                // Right is the largest: it fills at full width first, then top and left follow in
                // order of width so the narrower one lands on top.
                if (s2 == SITUATION_2.RIGHT_MAX)
                {
                    rectTop = new Rectangle(rect.X, rect.Y, v1, rect.Height);
                    rectLeft = new Rectangle(rect.X, rect.Y, v2, rect.Height);
                    rectRight = rect;

                    e.Graphics.FillRectangle(brush = this.GetBrush(2, rectRight), rectRight);
                    e.Graphics.DrawRectangle(borderPen, rectRight);

                    if (v1 > v2)
                    {
                        if (ValueTopColor != Color.Transparent)
                            e.Graphics.FillRectangle(brush = this.GetBrush(0, rectTop), rectTop);
                        
                        e.Graphics.DrawRectangle(borderPen, rectTop);

                        e.Graphics.FillRectangle(brush = this.GetBrush(1, rectLeft), rectLeft);
                        e.Graphics.DrawRectangle(borderPen, rectLeft);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(brush = this.GetBrush(1, rectLeft), rectLeft);
                        e.Graphics.DrawRectangle(borderPen, rectLeft);
                        
                        if (ValueTopColor != Color.Transparent)
                            e.Graphics.FillRectangle(brush = this.GetBrush(0, rectTop), rectTop);
                        
                        e.Graphics.DrawRectangle(borderPen, rectTop);
                    }
                }
                else
                {
                    rectTop = new Rectangle(rect.X, rect.Y, v1, rect.Height);
                    // LEFT_MAX: the left span takes the difference colour at full width, and the
                    // right span drawn over it in the left colour leaves that colour only on
                    // left's excess.
                    rectLeft = rect;
                    rectRight = new Rectangle(rect.X, rect.Y, v3, rect.Height);

                    e.Graphics.FillRectangle(brush = this.GetBrush(3, rectLeft), rectLeft);
                    e.Graphics.DrawRectangle(borderPen, rectLeft);

                    if (v1 > v3)
                    {
                        if (ValueTopColor != Color.Transparent)
                            e.Graphics.FillRectangle(brush = this.GetBrush(0, rectTop), rectTop);
                        
                        e.Graphics.DrawRectangle(borderPen, rectTop);

                        e.Graphics.FillRectangle(brush = this.GetBrush(1, rectRight), rectRight);
                        e.Graphics.DrawRectangle(borderPen, rectRight);
                       
                    }
                    else
                    {
                        e.Graphics.FillRectangle(brush = this.GetBrush(1, rectRight), rectRight);
                        e.Graphics.DrawRectangle(borderPen, rectRight);
                        
                        if (ValueTopColor != Color.Transparent)
                            e.Graphics.FillRectangle(brush = this.GetBrush(0, rectTop), rectTop);

                        e.Graphics.DrawRectangle(borderPen, rectTop);
                    }
                }
            }

            // Releases every brush GetBrush created in this pass and empties the list, so it holds
            // only the next pass's brushes.
            foreach (Brush b in _paintBrushes)
                b.Dispose();
            _paintBrushes.Clear();

            if (brush != null)
                brush.Dispose();
        }

        /// <summary>
        /// paint event of control
        /// updates only the text
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            #region top value paint

            Brush brush = new SolidBrush(  ValueTopUseColorByFont ? ValueTopColor : this.ForeColor );
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Far;

            // Amounts use two decimals in the current culture; for example, caption "Sum", value
            // 12.5 and Valuta "EUR" give "Sum 12.50 EUR".
            string s = string.Format("{0} {1:0.00} {2}", this.ValueTopCaption, this.ValueTop, this.Valuta);

            // The extra "0" makes the measured box one digit wider than the text, leaving slack so
            // the drawn string is not clipped.
            Size size = e.Graphics.MeasureString(s + "0", this.ValueTopFont).ToSize();

            Rectangle drawTextRectBottom;
            Rectangle drawTextRectTop;

            // If the label plus the gap fits inside the top span, it sits above the bar and ends
            // one gap short of the span's right end. For example, width 200, label 80 and offset 5
            // put its left edge at 115. Otherwise it starts one gap past the span's end, and
            // either way two lines join the span's top-right corner to the label's underline.
            if (rectTop.Width - size.Width - OffsetToProgressBar > 0)
            {
                drawTextRectBottom = new Rectangle(rectTop.Left + rectTop.Width - OffsetToProgressBar - size.Width,
                                                    rectTop.Top - OffsetToProgressBar - size.Height,
                                                    size.Width, size.Height);
                e.Graphics.DrawLine(borderPen, rectTop.Left + rectTop.Width, rectTop.Top, drawTextRectBottom.Left + drawTextRectBottom.Width, drawTextRectBottom.Top + drawTextRectBottom.Height);
                e.Graphics.DrawLine(borderPen, drawTextRectBottom.Left + drawTextRectBottom.Width, drawTextRectBottom.Top + drawTextRectBottom.Height, drawTextRectBottom.Left, drawTextRectBottom.Top + drawTextRectBottom.Height);
                e.Graphics.DrawString(s, this.ValueTopFont, brush, drawTextRectBottom, sf);
            }
            else
            {
                drawTextRectTop = new Rectangle(rectTop.Left + rectTop.Width + OffsetToProgressBar,
                                                    rectTop.Top - OffsetToProgressBar - size.Height,
                                                    size.Width, size.Height);
                e.Graphics.DrawLine(borderPen, rectTop.Left + rectTop.Width, rectTop.Top, drawTextRectTop.Left, drawTextRectTop.Top + drawTextRectTop.Height);
                e.Graphics.DrawLine(borderPen, drawTextRectTop.Left, drawTextRectTop.Top + drawTextRectTop.Height, drawTextRectTop.Left + drawTextRectTop.Width, drawTextRectTop.Top + drawTextRectTop.Height);
                e.Graphics.DrawString(s, this.ValueTopFont, brush, drawTextRectTop, sf);
            }
            #endregion

            #region bottom values paint

            int lastXPos;
            
            // RIGHT_MAX means left is not larger than right, so the shorter span's label is drawn
            // first from x 0. Its returned right edge lets the second label drop a row if it would
            // overlap.
            if (s2 == SITUATION_2.RIGHT_MAX)
            {
                lastXPos = this.OnPaintValue2(e.Graphics, brush, 0);
                this.OnPaintValue3(e.Graphics, brush, lastXPos);
            }
            else
            {
                lastXPos = this.OnPaintValue3(e.Graphics, brush, 0);
                this.OnPaintValue2(e.Graphics, brush, lastXPos);
            }
            #endregion

            if (brush != null)
                brush.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Draws the left value inside or beside the left span, then the left-minus-right
        /// difference under the span's right end, and returns an x past the difference label. The
        /// brush argument is replaced at once, so the caller's brush is neither used nor disposed
        /// here.
        /// </summary>
        private int OnPaintValue2(Graphics g, Brush brush, int lastXPos)
        {
            #region upper value paint

            brush = new SolidBrush(this.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Far;

            string s = string.Format("{0} {1:0.00} {2}", this.ValueLeftCaption, this.ValueLeft, this.Valuta);

            // This label is drawn in the control font rather than ValueLeftFont, and it is
            // measured with two extra digits of slack.
            SizeF sZ = g.MeasureString(s + "00", this.Font);
            Size size = sZ.ToSize();

            Rectangle drawTextRectBottom, drawTextRectTop;

            // When it fits, the label is right-aligned inside the span and vertically centred with
            // a 2-pixel nudge; otherwise it starts 5 pixels past the span's end. No leader lines
            // are drawn for it.
            if (rectLeft.Width - size.Width > 0)
            {
                drawTextRectBottom = new Rectangle(rectLeft.Left + rectLeft.Width - size.Width,
                                                    rectLeft.Top + rectLeft.Height / 2 - size.Height / 2 + 2,
                                                    size.Width, size.Height);
                g.DrawString(s, this.Font, brush, drawTextRectBottom, sf);
            }
            else
            {
                drawTextRectTop = new Rectangle(rectLeft.Left + rectLeft.Width + 5,
                                                    rectLeft.Top + rectLeft.Height/2 - size.Height/2 + 2,
                                                    size.Width, size.Height);
                g.DrawString(s, this.Font, brush, drawTextRectTop, sf);
            }
            #endregion

            #region bottom left value paint
            brush.Dispose();
            if (!ValueLeftUseColorByFont)
            {
                brush = new SolidBrush(this.ForeColor);
            }
            else
            {
                if ((ValueLeft - ValueRight) == 0.0f)
                    brush = new SolidBrush(ValueLeftColor);
                else
                    brush = new SolidBrush(ValueRightColor);
            }

            // The difference can be negative; for example, left 40 and right 100 show -60.00.
            string s1 = string.Format("{0} {1:0.00} {2}", this.ValueDifferentCaption, (this.ValueLeft - this.ValueRight), this.Valuta);
            size = g.MeasureString(s1 + "0", this.ValueLeftFont).ToSize();

            if (rectLeft.Width - size.Width - OffsetToProgressBar > 0)
            {
                drawTextRectBottom = new Rectangle(rectLeft.Left + rectLeft.Width - OffsetToProgressBar - size.Width,
                                                    rectLeft.Top + rectLeft.Height + OffsetToProgressBar - 2,
                                                    size.Width, size.Height);
                // A lastXPos of 0 means no earlier label. Otherwise a label starting left of that
                // x moves down one label height plus 5 pixels and left by half the gap.
                if (lastXPos > 0)
                {
                    if (drawTextRectBottom.Left < lastXPos)
                        drawTextRectBottom = new Rectangle(drawTextRectBottom.X - (OffsetToProgressBar / 2),
                                                                drawTextRectBottom.Y + size.Height + 5,
                                                                drawTextRectBottom.Width, drawTextRectBottom.Height);
                }
                g.DrawLine(borderPen, rectLeft.Left + rectLeft.Width, rectLeft.Top + rectLeft.Height, drawTextRectBottom.Left + drawTextRectBottom.Width, drawTextRectBottom.Top + drawTextRectBottom.Height + 2);
                g.DrawLine(borderPen, drawTextRectBottom.Left + drawTextRectBottom.Width, drawTextRectBottom.Top + drawTextRectBottom.Height + 2, drawTextRectBottom.Left, drawTextRectBottom.Top + drawTextRectBottom.Height + 2);
                g.DrawString(s1, this.ValueLeftFont, brush, drawTextRectBottom, sf);

                brush.Dispose();
                sf.Dispose();
                // The returned x is the label's right edge plus the gap plus 5; the fallback
                // branch below adds only 5.
                return drawTextRectBottom.Left + drawTextRectBottom.Width + OffsetToProgressBar + 5;
            }
            else
            {
                drawTextRectTop = new Rectangle(rectLeft.Left + rectLeft.Width + OffsetToProgressBar,
                                                    rectLeft.Top + rectLeft.Height + OffsetToProgressBar - 2,
                                                    size.Width, size.Height);
                g.DrawLine(borderPen, rectLeft.Left + rectLeft.Width, rectLeft.Top + rectLeft.Height, drawTextRectTop.Left, drawTextRectTop.Top + drawTextRectTop.Height + 2);
                g.DrawLine(borderPen, drawTextRectTop.Left, drawTextRectTop.Top + drawTextRectTop.Height + 2, drawTextRectTop.Left + drawTextRectTop.Width, drawTextRectTop.Top + drawTextRectTop.Height + 2);
                g.DrawString(s1, this.ValueLeftFont, brush, drawTextRectTop, sf);
                brush.Dispose();
                sf.Dispose();
                return drawTextRectTop.Left + drawTextRectTop.Width + 5;
            }
            #endregion
        }

        /// <summary>
        /// Draws the right value under the right end of the right span, with the same leader lines
        /// and collision shift, and returns an x past its label. A right value of 0 draws nothing
        /// and returns 0, which also turns off the collision test for a label drawn after it.
        /// </summary>
        private int OnPaintValue3(Graphics g, Brush brush, int lastXPos)
        {
            if (this.ValueRight == 0.0f)
                return 0;

            #region bottom right value paint
            brush = new SolidBrush(ValueRightUseColorByFont ? ValueRightColor : this.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Far;

            string s2 = string.Format("{0} {1:0.00} {2}", this.ValueRightCaption, this.ValueRight, this.Valuta);
            Size size = g.MeasureString(s2 + "0", this.ValueRightFont).ToSize();

            // Unlike the other labels there is no fit test: this label always ends one gap left of
            // the span's end, so a short span pushes it left of the bar.
            Rectangle drawTextRectBottom = new Rectangle(rectRight.Left + rectRight.Width - OffsetToProgressBar - size.Width,
                                                rectRight.Top + rectRight.Height + OffsetToProgressBar - 2,
                                                size.Width, size.Height);

            if (lastXPos > 0)
            {
                if (drawTextRectBottom.Left < lastXPos)
                    drawTextRectBottom = new Rectangle(drawTextRectBottom.X - (OffsetToProgressBar / 2),
                                                            drawTextRectBottom.Y + size.Height + 5,
                                                            drawTextRectBottom.Width, drawTextRectBottom.Height);
            }

            g.DrawLine(borderPen, rectRight.Left + rectRight.Width, rectRight.Top + rectRight.Height, drawTextRectBottom.Left + drawTextRectBottom.Width, drawTextRectBottom.Top + drawTextRectBottom.Height + 2);
            g.DrawLine(borderPen, drawTextRectBottom.Left + drawTextRectBottom.Width, drawTextRectBottom.Top + drawTextRectBottom.Height + 2, drawTextRectBottom.Left, drawTextRectBottom.Top + drawTextRectBottom.Height + 2);
            g.DrawString(s2, this.ValueRightFont, brush, drawTextRectBottom, sf);
            brush.Dispose();
            sf.Dispose();
            return drawTextRectBottom.Left + drawTextRectBottom.Width + OffsetToProgressBar + 5;
            #endregion
        }

        /// <summary>
        /// Picks the largest value and scales the others so that it maps to width pixels. For
        /// example, top 200, left 150, right 100 and width 200 give TOP_MAX, LEFT_MAX, v1 200, v2
        /// 150, v3 100.
        /// </summary>
        private void Calculate(int width)
        {
            if ((this.ValueTop > this.ValueLeft)
               && (ValueTop > ValueRight))
            {
                s1 = SITUATION_1.TOP_MAX;
                v1 = width;
                if (this.ValueLeft > this.ValueRight)
                    s2 = SITUATION_2.LEFT_MAX;
                else
                    s2 = SITUATION_2.RIGHT_MAX;

                // ValueTop is strictly greater than a non-negative ValueLeft here, so the divisor
                // is positive; the int cast truncates toward zero.
                v2 = (int)((this.ValueLeft * width) / this.ValueTop);
                v3 = (int)((this.ValueRight * width) / this.ValueTop);
            }
            else
            {
                s1 = SITUATION_1.BOTTOM_MAX;

                if (this.ValueLeft > this.ValueRight)
                {
                    s2 = SITUATION_2.LEFT_MAX;
                    v2 = width;
                    // ValueLeft exceeds a non-negative ValueRight, so it is positive. For example,
                    // top 50, left 100, right 25 and width 200 give v2 200, v1 100, v3 50.
                    v1 = (int)((this.ValueTop * width) / this.ValueLeft);
                    v3 = (int)((this.ValueRight * width) / this.ValueLeft);
                }
                else
                {
                    s2 = SITUATION_2.RIGHT_MAX;
                    v3 = width;

                    // Reaching this point with ValueRight 0 means all three values are 0, so the
                    // division is skipped and both other spans get width 0.
                    if (ValueRight == 0.0f)
                    {
                        v1 = v2 = 0;
                    }
                    else
                    {
                        v1 = (int)((this.ValueTop * width) / this.ValueRight);
                        v2 = (int)((this.ValueLeft * width) / this.ValueRight);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a fill brush for the span kind in value: 0 top, 1 left, 2 right, any other
        /// number the difference colour. Gradient modes other than None give a linear gradient from
        /// BackGradientColor to that colour over rect. The mode is cast to LinearGradientMode by
        /// its number, so the two enums must share numeric values. Spans under 2 pixels wide, or
        /// any exception from the gradient constructor, fall back to a solid brush.
        /// </summary>
        private Brush GetBrush(int value, Rectangle rect)
        {
            Brush result;

            switch (value)
            {
                case 0:
                    try
                    {
                        if (BackGradientMode == QUAVEFENGradientMode.None || rect.Width < 2)
                            result = new SolidBrush(ValueTopColor);
                        else
                            result = new LinearGradientBrush(rect, BackGradientColor, ValueTopColor, (LinearGradientMode)((int)BackGradientMode));
                    }
                    catch
                    {
                        result = new SolidBrush(ValueTopColor);
                    }

                    break;
                case 1:
                    try
                    {
                        if (BackGradientMode == QUAVEFENGradientMode.None || rect.Width < 2)
                            result = new SolidBrush(ValueLeftColor);
                        else
                            result = new LinearGradientBrush(rect, BackGradientColor, ValueLeftColor, (LinearGradientMode)((int)BackGradientMode));
                    }
                    catch
                    {
                        result = new SolidBrush(ValueLeftColor);
                    }
                    break;
                case 2:
                    try
                    {
                        if (BackGradientMode == QUAVEFENGradientMode.None || rect.Width < 2)
                            result = new SolidBrush(ValueRightColor);
                        else
                            result = new LinearGradientBrush(rect, BackGradientColor, ValueRightColor, (LinearGradientMode)((int)BackGradientMode));
                    }
                    catch
                    {
                        result = new SolidBrush(ValueRightColor);
                    }
                    break;
                default:
                    try
                    {
                        if (BackGradientMode == QUAVEFENGradientMode.None || rect.Width < 2)
                            result = new SolidBrush(DifferentBottomColor);
                        else
                            result = new LinearGradientBrush(rect, BackGradientColor, DifferentBottomColor, (LinearGradientMode)((int)BackGradientMode));
                    }
                    catch
                    {
                        result = new SolidBrush(DifferentBottomColor);
                    }
                    break;
            }

            // Each brush is recorded so that OnPaintBackground can dispose it after the pass; it
            // must not be kept beyond that.
            _paintBrushes.Add(result);
            return result;
        }
        #endregion
    }
}
