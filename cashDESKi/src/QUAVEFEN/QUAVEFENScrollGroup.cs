/*
 * Builds a scrollable group control. Child items sit in a left-docked FlowLayoutPanel whose own
 * vertical scroll bar is pushed past the control's right edge and replaced by image up/down
 * buttons and a draggable thumb button, with a painted header band above and a bottom band below.
 * OnResize is the layout hub: it computes the ratio faktor of visible to content height, sizes and
 * places the thumb and scroll buttons, lays out the header and bottom button collections and
 * stores the remaining text spans in _hLeft/_hRight and _bLeft/_bRight. The paint methods read
 * those spans, so layout must run (on Load, on resize or through CheckResize) before text lands
 * correctly. UpdateThumb maps the scroll position to a thumb position through faktor, and
 * UpdateScroll maps a dragged thumb back to a scroll position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// A panel with three stacked areas: a header band of _headerHeight pixels, the scrolling item
    /// area, and a bottom band of the same height. The designer padding of 46 at top and bottom
    /// reserves the bands, and child buttons are positioned by hand in OnResize.
    /// </summary>
    public class QUAVEFENScrollGroup : QUAVEFENPanel
    {
        /// <summary>
        /// Holds the items exposed through Items. It is docked left and given an explicit width in
        /// OnResize, so its native scroll bar can be placed outside the visible width.
        /// </summary>
        private FlowLayoutPanel paMain;
        /// <summary>
        /// Stands in for the scroll bar's thumb. Its height comes from faktor in OnResize, its
        /// position from UpdateThumb and UpdateScroll, and it is shown only while one of the three
        /// scroll buttons has focus.
        /// </summary>
        private Button bnThumb;
        private Button bnDown;
        private Button bnUp;

        /// <summary>
        /// Maximum item width in pixels. When it is above zero and smaller than the usable panel
        /// width, ResizeControlWidth splits the panel into columns.
        /// </summary>
        private int _maxItemWidth;
        /// <summary>
        /// When true, the scroll buttons stay visible but are disabled while no scrolling is
        /// needed. When false, they are hidden and both bands are painted as plain rectangles
        /// without the button pockets.
        /// </summary>
        private bool _scrollShowAlways = true;
        private Color _headerColor = Color.FromKnownColor(KnownColor.Control);
        private Color _headerGradientColor = Color.FromKnownColor(KnownColor.ControlDark);
        /// <summary>
        /// None selects a solid brush. Any other value is cast straight to LinearGradientMode when
        /// painting, so the two enums' values must line up.
        /// </summary>
        private QUAVEFENGradientMode _headerGradientMode = QUAVEFENGradientMode.None;
        private string _headerText = "";
        private ContentAlignment _headerTextAlignment = ContentAlignment.MiddleLeft;
        private Font _headerFont = Control.DefaultFont;
        /// <summary>
        /// Buttons laid out in the header by OnResize. Created in the constructor with this control
        /// as owner, so it is never null after construction.
        /// </summary>
        private QUAVEFENButtonCollection _headerButtons;

        private Color _bottomColor = Color.FromKnownColor(KnownColor.Control);
        private Color _bottomGradientColor = Color.FromKnownColor(KnownColor.ControlDark);
        private QUAVEFENGradientMode _bottomGradientMode = QUAVEFENGradientMode.None;
        private string _bottomText = "";
        private ContentAlignment _bottomTextAlignment = ContentAlignment.MiddleLeft;
        private string _bottomText2 = "";
        private ContentAlignment _bottomTextAlignment2 = ContentAlignment.MiddleRight;
        private Font _bottomFont = Control.DefaultFont;
        private Color _bottomForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
        private QUAVEFENButtonCollection _bottomButtons;

        /// <summary>
        /// Width in pixels of a second fill drawn inside the bottom band, measured leftwards from
        /// just left of bnDown. Zero or less draws nothing.
        /// </summary>
        private int _bottomColor2Width;
        private Color _bottomColor2 = Color.FromKnownColor(KnownColor.Control);
        private Color _bottomGradientColor2 = Color.FromKnownColor(KnownColor.ControlDark);
        private QUAVEFENGradientMode _bottomGradientMode2 = QUAVEFENGradientMode.None;

        /// <summary>
        /// _hLeft/_hRight and _bLeft/_bRight are the free horizontal spans for header and bottom
        /// text. OnResize computes them after placing the button collections, and the paint methods
        /// only read them.
        /// </summary>
        private int _hLeft;
        private int _hRight;
        private int _bLeft;
        private int _bRight;
        /// <summary>
        /// Drag state for the thumb: pressed flag, pointer-over flag, and the pointer's Y inside
        /// the thumb at mouse down.
        /// </summary>
        private bool _thumbDown;
        private bool _thumbHover;
        private int _thumbYStart;
        /// <summary>
        /// Visible height divided by content height of paMain, set in OnResize. A 114-pixel panel
        /// over 456 pixels of content gives 0.25. This ratio scales both the thumb height and the
        /// mapping between thumb Y and scroll position.
        /// </summary>
        private float faktor;

        /// <summary>
        /// Painting creates a new brush or pen each time and disposes the one left in these fields
        /// first. Keeping the last set here lets Dispose release them.
        /// </summary>
        private Brush _headerBrush;
        private System.Drawing.Drawing2D.LinearGradientBrush _headerGBrush;
        private Brush _bottomBrush;
        private System.Drawing.Drawing2D.LinearGradientBrush _bottomGBrush;
        private Brush _bottomBrush2;
        private System.Drawing.Drawing2D.LinearGradientBrush _bottomGBrush2;
        private Brush _borderBrush;
        private Pen _borderPen;
        private SolidBrush _textColorBrush;
        private SolidBrush _text2ColorBrush;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One StringFormat shared by the header and both bottom texts. Each text resets Alignment
        /// and LineAlignment to Near before applying its own alignment, so none inherits another's
        /// setting.
        /// </summary>
        private StringFormat drawFormat = new StringFormat();
        /// <summary>
        /// Height of both header and bottom bands. It is static, so all instances share it and each
        /// constructor overwrites it.
        /// </summary>
        private static int _headerHeight;

        public QUAVEFENScrollGroup()
        {
            // Must run first, because bnUp's height is read below to derive _headerHeight.
            InitializeComponent();
            _headerButtons = new QUAVEFENButtonCollection(this);
            _bottomButtons = new QUAVEFENButtonCollection(this);
            _borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
            _borderPen = new Pen(_borderBrush, 1);
            // With the designer's 42-pixel button this gives a band height of 44.
            _headerHeight = bnUp.Height + 2;
        }

        /// <summary>
        /// Creates the four child controls and wires their events. paMain's Scroll, ControlAdded
        /// and Resize events, and the Enter/Leave and mouse events of the three buttons, are the
        /// only paths into the scrolling logic.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QUAVEFENScrollGroup));
            this.paMain = new System.Windows.Forms.FlowLayoutPanel();
            this.bnThumb = new System.Windows.Forms.Button();
            this.bnDown = new System.Windows.Forms.Button();
            this.bnUp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // paMain
            // 
            this.paMain.AutoScroll = true;
            this.paMain.BackColor = System.Drawing.Color.Transparent;
            this.paMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.paMain.Location = new System.Drawing.Point(0, 46);
            this.paMain.Margin = new System.Windows.Forms.Padding(0);
            this.paMain.Name = "paMain";
            this.paMain.Size = new System.Drawing.Size(277, 114);
            this.paMain.TabIndex = 4;
            this.paMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.paMain_Scroll);
            this.paMain.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.paMain_ControlAdded);
            this.paMain.Resize += new System.EventHandler(this.paMain_Resize);
            // 
            // bnThumb
            // 
            this.bnThumb.BackColor = System.Drawing.Color.Transparent;
            this.bnThumb.Location = new System.Drawing.Point(334, 49);
            this.bnThumb.Name = "bnThumb";
            this.bnThumb.Size = new System.Drawing.Size(18, 32);
            this.bnThumb.TabIndex = 7;
            this.bnThumb.UseVisualStyleBackColor = false;
            this.bnThumb.Enter += new System.EventHandler(this.FocusCheck);
            this.bnThumb.Leave += new System.EventHandler(this.FocusCheck);
            this.bnThumb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bnThumb_MouseDown);
            this.bnThumb.MouseEnter += new System.EventHandler(this.bnThumb_MouseEnter);
            this.bnThumb.MouseLeave += new System.EventHandler(this.bnThumb_MouseLeave);
            this.bnThumb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bnThumb_MouseMove);
            this.bnThumb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bnThumb_MouseUp);
            // 
            // bnDown
            // 
            this.bnDown.BackColor = System.Drawing.Color.Transparent;
            this.bnDown.FlatAppearance.BorderSize = 0;
            this.bnDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bnDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnDown.Image = ((System.Drawing.Image)(resources.GetObject("bnDown.Image")));
            this.bnDown.Location = new System.Drawing.Point(322, 164);
            this.bnDown.Name = "bnDown";
            this.bnDown.Size = new System.Drawing.Size(42, 42);
            this.bnDown.TabIndex = 6;
            this.bnDown.UseVisualStyleBackColor = false;
            this.bnDown.Click += new System.EventHandler(this.bnDown_Click);
            this.bnDown.Enter += new System.EventHandler(this.FocusCheck);
            this.bnDown.Leave += new System.EventHandler(this.FocusCheck);
            // 
            // bnUp
            // 
            this.bnUp.BackColor = System.Drawing.Color.Transparent;
            this.bnUp.FlatAppearance.BorderSize = 0;
            this.bnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnUp.Image = ((System.Drawing.Image)(resources.GetObject("bnUp.Image")));
            this.bnUp.Location = new System.Drawing.Point(322, 8);
            this.bnUp.Name = "bnUp";
            this.bnUp.Size = new System.Drawing.Size(42, 42);
            this.bnUp.TabIndex = 5;
            this.bnUp.UseVisualStyleBackColor = false;
            this.bnUp.Click += new System.EventHandler(this.bnUp_Click);
            this.bnUp.Enter += new System.EventHandler(this.FocusCheck);
            this.bnUp.Leave += new System.EventHandler(this.FocusCheck);
            // 
            // QUAVEFENScrollGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.bnThumb);
            this.Controls.Add(this.bnDown);
            this.Controls.Add(this.bnUp);
            this.Controls.Add(this.paMain);
            this.Name = "QUAVEFENScrollGroup";
            this.Padding = new System.Windows.Forms.Padding(0, 46, 0, 46);
            this.Size = new System.Drawing.Size(373, 206);
            this.Load += new System.EventHandler(this.QUAVEFENScrollGroup_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Besides the designer container, releases the brushes, pen and text brushes that the
        /// paint methods leave in fields.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (_headerBrush != null)
                {
                    _headerBrush.Dispose();
                }
                if (_headerGBrush != null)
                {
                    _headerGBrush.Dispose();
                }
                if (_bottomBrush != null)
                {
                    _bottomBrush.Dispose();
                }
                if (_bottomGBrush != null)
                {
                    _bottomGBrush.Dispose();
                }
                if (_bottomBrush2 != null)
                {
                    _bottomBrush2.Dispose();
                }
                if (_bottomGBrush2 != null)
                {
                    _bottomGBrush2.Dispose();
                }
                if (_borderBrush != null)
                {
                    _borderBrush.Dispose();
                }
                if (_borderPen != null)
                {
                    _borderPen.Dispose();
                }
                if (_textColorBrush != null)
                {
                    _textColorBrush.Dispose();
                }
                if (_text2ColorBrush != null)
                {
                    _text2ColorBrush.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs layout once the control is loaded, so faktor, the thumb and the text spans are set
        /// before the first real paint.
        /// </summary>
        private void QUAVEFENScrollGroup_Load(object sender, EventArgs e)
        {
            OnResize(null);
        }

        /// <summary>
        /// Public entry to re-run the whole OnResize layout without a size change, for example
        /// after button visibility or collection contents changed.
        /// </summary>
        public void CheckResize()
        {
            OnResize(null);
        }

        protected override void OnResize(EventArgs e)
        {
            // The base call comes first, so docking of paMain has been applied before its height
            // is read below.
            base.OnResize(e);

            // Skips everything while paMain is still null, which holds for any resize that arrives
            // before InitializeComponent has created it.
            if (paMain != null)
            {
                // DisplayRectangle spans the full scrollable content. A 114-pixel panel over 228
                // pixels of items gives faktor 0.5.
                faktor = (float)paMain.Height / (float)paMain.DisplayRectangle.Height;
                // With a scroll bar, the panel is made 17 pixels wider than the control, so its
                // right edge where the native bar sits falls past the control's width. The
                // 17-pixel right padding keeps the flowed items out of that strip.
                if (paMain.VerticalScroll.Visible)
                {
                    paMain.Width = this.Width + 17;
                    paMain.Padding = new Padding(0, 0, 17, 0);
                }
                else
                {
                    paMain.Width = this.Width;
                    paMain.Padding = new Padding(0, 0, 0, 0);
                }
                // LargeChange, half the visible height, is the step the up and down buttons move
                // per click.
                paMain.VerticalScroll.Maximum = paMain.DisplayRectangle.Height;
                paMain.VerticalScroll.LargeChange = paMain.Height / 2;
                // Thumb length is the visible share of the track, clamped to no more than the
                // panel height and no less than bnUp's height. At faktor 0.5 on a 114-pixel panel
                // this gives 57; at 0.25 it gives 28, which is raised to 42 with the designer
                // button.
                int tmp = (int)(faktor * paMain.Height);
                if (tmp > paMain.Height)
                {
                    tmp = paMain.Height;
                }
                else if (tmp < bnUp.Height)
                {
                    tmp = bnUp.Height;
                }
                bnThumb.Height = tmp;
                // Both buttons are pinned 3 pixels from the right edge, bnUp 3 pixels from the top
                // and bnDown 4 pixels from the bottom. The paint methods shape the band pockets
                // around these positions.
                bnUp.Location = new Point(this.Width - bnUp.Width - 3, 3);
                bnDown.Location = new Point(this.Width - bnDown.Width - 3, this.Height - bnDown.Height - 4);
                // Visibility is set before UpdateThumb and the button layout, since
                // _hRight/_bRight depend on bnUp/bnDown.Visible. UpdateThumb then overrides the
                // thumb's visibility with its focus rule.
                if (_scrollShowAlways)
                {
                    bnUp.Visible = true;
                    bnDown.Visible = true;
                    bnThumb.Visible = true;
                    bnUp.Enabled = paMain.VerticalScroll.Visible;
                    bnDown.Enabled = paMain.VerticalScroll.Visible;
                    bnThumb.Enabled = paMain.VerticalScroll.Visible;
                }
                else
                {
                    bnUp.Visible = paMain.VerticalScroll.Visible;
                    bnDown.Visible = paMain.VerticalScroll.Visible;
                    bnThumb.Visible = paMain.VerticalScroll.Visible;
                    bnUp.Enabled = true;
                    bnDown.Enabled = true;
                    bnThumb.Enabled = true;
                }
                // Runs after the thumb height and bnUp position are final, because it centres the
                // thumb under bnUp.
                UpdateThumb();

                // The header text span starts 3 pixels from the left. On the right it ends 15
                // pixels before bnUp, or 6 pixels from the edge when bnUp is hidden.
                _hLeft = 3;
                _hRight = bnUp.Visible ? bnUp.Left - 15 : this.Width - 6;
                int ltmp = _hLeft;
                int rtmp = _hRight;
                // Left-aligned buttons stack rightwards from the left edge and the others stack
                // leftwards from the right end. Each is forced to 32x32 with a 15-pixel gap and
                // centred vertically in the band. Hidden buttons still take a slot, but only
                // visible ones narrow the text span in ltmp/rtmp. Two visible left buttons move
                // the text start from 3 to 97.
                for (int i = 0; HeaderButtons != null && i < HeaderButtons.Count; i++)
                {
                    if (HeaderButtons[i].LRAlignment == RWTLRAlignment.Left)
                    {
                        HeaderButtons[i].Size = new Size(32, 32);
                        HeaderButtons[i].Location = new Point(_hLeft, _headerHeight / 2 - 16);
                        _hLeft += HeaderButtons[i].Width + 15;
                        if (HeaderButtons[i].Visible)
                        {
                            ltmp += HeaderButtons[i].Width + 15;
                        }
                    }
                    else
                    {
                        HeaderButtons[i].Size = new Size(32, 32);
                        HeaderButtons[i].Location = new Point(_hRight - HeaderButtons[i].Width, _headerHeight / 2 - 16);
                        _hRight -= HeaderButtons[i].Width + 15;
                        if (HeaderButtons[i].Visible)
                        {
                            rtmp -= HeaderButtons[i].Width + 15;
                        }
                    }
                }
                // The text span is what the visible buttons leave free, not the position the
                // stacking loop reached.
                _hLeft = ltmp;
                _hRight = rtmp;

                // Same scheme as the header, measured against bnDown and centred in the bottom
                // band.
                _bLeft = 3;
                _bRight = bnDown.Visible ? bnDown.Left - 15 : this.Width - 6;
                ltmp = _bLeft;
                rtmp = _bRight;
                for (int i = 0; BottomButtons != null && i < BottomButtons.Count; i++)
                {
                    if (BottomButtons[i].LRAlignment == RWTLRAlignment.Left)
                    {
                        BottomButtons[i].Size = new Size(32, 32);
                        BottomButtons[i].Location = new Point(_bLeft, this.Height - _headerHeight / 2 - 16);
                        _bLeft += BottomButtons[i].Width + 15;
                        if (BottomButtons[i].Visible)
                        {
                            ltmp += BottomButtons[i].Width + 15;
                        }
                    }
                    else
                    {
                        BottomButtons[i].Size = new Size(32, 32);
                        BottomButtons[i].Location = new Point(_bRight - BottomButtons[i].Width, this.Height - _headerHeight / 2 - 16);
                        _bRight -= BottomButtons[i].Width + 15;
                        if (BottomButtons[i].Visible)
                        {
                            rtmp -= BottomButtons[i].Width + 15;
                        }
                    }
                }
                _bLeft = ltmp;
                _bRight = rtmp;
            }
        }

        /// <summary>
        /// Fits item widths to the panel. The column count is the usable width divided by
        /// ItemMaxWidth, and each item gets an equal share less 3 pixels, or less 8 for a
        /// TableLayoutPanel. With a 294-pixel panel and scroll bar the usable width is 277; at
        /// ItemMaxWidth 100 that gives 2 columns, so items get 135 and table panels 130. A null
        /// sender resizes every item; otherwise only the given control.
        /// </summary>
        public void ResizeControlWidth(Control sender)
        {
              int columnCount = 1;
              // Subtracting the 17 pixels the panel was widened by in OnResize yields the width
              // actually visible.
              int panelWidth = this.paMain.Width -
                  (this.paMain.VerticalScroll.Visible ? 17 : 0);

              // Calculate a column count if you need one
              if (this.ItemMaxWidth > 0 &&
                  this.ItemMaxWidth < panelWidth)
              {
                  columnCount = panelWidth / this.ItemMaxWidth;
                  if (columnCount <= 0)
                  {
                      columnCount = 1;
                  }
              }

              // A null sender comes from paMain_Resize, where every item must follow the new
              // width.
              if (sender == null)
              {
                  for (int i = 0; i < Items.Count; i++)
                  {
                      if (this.Items[i] is TableLayoutPanel)
                      {
                          this.Items[i].Width = panelWidth / columnCount - 8;
                      }
                      else
                      {
                          this.Items[i].Width = panelWidth / columnCount - 3;
                      }
                  }
              }
              else
              {
                  if (sender is TableLayoutPanel)
                      sender.Width = panelWidth / columnCount - 8;
                  else
                      sender.Width = panelWidth / columnCount - 3;
              }
        }

        [Category("Appearance")]
        [Description("Controls")]
        public ControlCollection Items
        {
            // The live control collection of paMain. Adding here puts items into the flow layout
            // and raises paMain_ControlAdded.
            get { return this.paMain.Controls; }
        }

        [Category("Appearance")]
        [Description("Controls")]
        public int ItemMaxWidth
        {
            get { return this._maxItemWidth; }
            // Only repaints paMain. Item widths follow the new value on the next call to
            // ResizeControlWidth.
            set
            {
                this._maxItemWidth = value;
                this.paMain.Invalidate();
            }
        }

        [Description("true, wenn immer angezeigt werden soll")]
        [Category("Appearance")]
        public bool ScrollShowAlways
        {
            get { return this._scrollShowAlways; }
            // Re-runs layout because the value decides button visibility and enabled state.
            // Invalidate then repaints the bands, whose shape depends on it.
            set
            {
                this._scrollShowAlways = value;
                CheckResize();
                this.Invalidate();
            }
        }

        [Description("Header color")]
        [Category("Appearance")]
        public Color HeaderColor
        {
            get { return this._headerColor; }
            // This and the following colour, mode, text and alignment setters store the value and
            // call Refresh for an immediate synchronous repaint. The font and bottom text colour
            // setters only Invalidate.
            set
            {
                this._headerColor = value;
                this.Refresh();
            }
        }

        [Description("Gradient color")]
        [Category("Appearance")]
        public Color HeaderGradientColor
        {
            get { return this._headerGradientColor; }
            set
            {
                this._headerGradientColor = value;
                this.Refresh();
            }
        }

        [Description("Zeichnet entsprechenden Gradient")]
        [Category("Appearance")]
        public QUAVEFENGradientMode HeaderGradientMode
        {
            get { return this._headerGradientMode; }
            set
            {
                this._headerGradientMode = value;
                this.Refresh();
            }
        }

        [Description("Headertext")]
        [Category("Appearance")]
        public string HeaderText
        {
            get { return this._headerText; }
            set
            {
                this._headerText = value;
                this.Refresh();
            }
        }

        [Description("Headertext Position")]
        [Category("Appearance")]
        public ContentAlignment HeaderTextAlignment
        {
            get { return this._headerTextAlignment; }
            set
            {
                this._headerTextAlignment = value;
                this.Refresh();
            }
        }

        [Description("Schrift für Headertext")]
        [Category("Appearance")]
        public Font HeaderFont
        {
            get { return this._headerFont; }
            set
            {
                this._headerFont = value;
                this.Invalidate();
            }
        }

        [Description("Header Buttons")]
        [Category("Appearance")]
        public QUAVEFENButtonCollection HeaderButtons
        {
            // Read-only. Buttons added to the collection are positioned by OnResize, so
            // CheckResize or a resize is needed before they move into place.
            get { return this._headerButtons; }
        }

        [Description("Bottom color")]
        [Category("Appearance")]
        public Color BottomColor
        {
            get { return this._bottomColor; }
            set
            {
                this._bottomColor = value;
                this.Refresh();
            }
        }

        [Description("Gradient color")]
        [Category("Appearance")]
        public Color BottomGradientColor
        {
            get { return this._bottomGradientColor; }
            set
            {
                this._bottomGradientColor = value;
                this.Refresh();
            }
        }

        [Description("Zeichnet entsprechenden Gradient")]
        [Category("Appearance")]
        public QUAVEFENGradientMode BottomGradientMode
        {
            get { return this._bottomGradientMode; }
            set
            {
                this._bottomGradientMode = value;
                this.Refresh();
            }
        }

        [Description("Bottomtext")]
        [Category("Appearance")]
        public string BottomText
        {
            get { return this._bottomText; }
            set
            {
                this._bottomText = value;
                this.Refresh();
            }
        }

        [Description("Bottomtext Position")]
        [Category("Appearance")]
        public ContentAlignment BottomTextAlignment
        {
            get { return this._bottomTextAlignment; }
            set
            {
                this._bottomTextAlignment = value;
                this.Refresh();
            }
        }

        [Description("Bottomtext2")]
        [Category("Appearance")]
        public string BottomText2
        {
            get { return this._bottomText2; }
            set
            {
                this._bottomText2 = value;
                this.Refresh();
            }
        }

        [Description("Bottomtext Position2")]
        [Category("Appearance")]
        public ContentAlignment BottomTextAlignment2
        {
            get { return this._bottomTextAlignment2; }
            set
            {
                this._bottomTextAlignment2 = value;
                this.Refresh();
            }
        }

        [Description("Schrift für Bottomtext")]
        [Category("Appearance")]
        public Font BottomFont
        {
            get { return this._bottomFont; }
            set
            {
                this._bottomFont = value;
                this.Invalidate();
            }
        }

        [Description("Farbe für Bottomtext")]
        [Category("Appearance")]
        public Color BottomForeColor
        {
            get { return this._bottomForeColor; }
            set
            {
                this._bottomForeColor = value;
                this.Invalidate();
            }
        }

        [Description("Bottom Buttons")]
        [Category("Appearance")]
        public QUAVEFENButtonCollection BottomButtons
        {
            get { return this._bottomButtons; }
        }

        [Description("Breite von rechts für die zweite Hintergrundfarbe")]
        [Category("Appearance")]
        public int BottomColor2Width
        {
            get { return this._bottomColor2Width; }
            // For example, 100 with the designer size fills a strip from x 224 to 326 in the
            // bottom band, ending just left of bnDown.
            set
            {
                this._bottomColor2Width = value;
                this.Refresh();
            }
        }

        [Description("Bottom color2")]
        [Category("Appearance")]
        public Color BottomColor2
        {
            get { return this._bottomColor2; }
            set
            {
                this._bottomColor2 = value;
                this.Refresh();
            }
        }

        [Description("Gradient color")]
        [Category("Appearance")]
        public Color BottomGradientColor2
        {
            get { return this._bottomGradientColor2; }
            set
            {
                this._bottomGradientColor2 = value;
                this.Refresh();
            }
        }

        [Description("Zeichnet entsprechenden Gradient")]
        [Category("Appearance")]
        public QUAVEFENGradientMode BottomGradientMode2
        {
            get { return this._bottomGradientMode2; }
            set
            {
                this._bottomGradientMode2 = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// The bands are painted in the background pass, beneath child controls, and the texts in
        /// OnPaint.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            OnPaintHeaderBackground(e.Graphics);
            OnPaintBottomBackground(e.Graphics);
        }

        private void OnPaintHeaderBackground(Graphics g)
        {
            // Without visible scroll buttons the band is a plain rectangle starting at -1,-1, so
            // its top and left border lines fall just outside the client area and only the bottom
            // and right lines show.
            if (!ScrollShowAlways && !paMain.VerticalScroll.Visible)
            {
                Rectangle border = new Rectangle(-1, -1, this.Width, _headerHeight + 1);
                if (HeaderGradientMode == QUAVEFENGradientMode.None)
                {
                    if (_headerBrush != null) _headerBrush.Dispose();
                    _headerBrush = new SolidBrush(HeaderColor);
                    g.FillRectangle(_headerBrush, border);
                }
                else
                {
                    if (_headerGBrush != null) _headerGBrush.Dispose();
                    _headerGBrush = new System.Drawing.Drawing2D.LinearGradientBrush(border, HeaderColor, HeaderGradientColor, (System.Drawing.Drawing2D.LinearGradientMode)HeaderGradientMode);
                    g.FillRectangle(_headerGBrush, border);
                }
                g.DrawRectangle(_borderPen, border);
            }
            else
            {
                // Otherwise the outline runs along the top, down the right edge and back along the
                // band's bottom. Where bnUp sits it detours into a pocket from the bottom edge up
                // to one pixel above bnUp, spanning the button's width with 2-pixel arcs at the
                // corners. The band thus frames the up button instead of painting beneath it.
                int headerheight = _headerHeight;
                int pagewidth = this.Width;
                int i2c2 = bnUp.Left + bnUp.Width - 2;
                int i2c0 = bnUp.Left + 1;

                System.Drawing.Drawing2D.GraphicsPath regionPath = new System.Drawing.Drawing2D.GraphicsPath();
                regionPath.AddLine(-1, -1, pagewidth, -1);
                regionPath.AddLine(pagewidth, -1, pagewidth, headerheight);
                regionPath.AddArc(i2c2, headerheight - 2, 2, 2, 90, 90);
                regionPath.AddArc(i2c2 - 2, bnUp.Top - 1, 2, 2, 0, -90);
                regionPath.AddArc(i2c0, bnUp.Top - 1, 2, 2, 270, -90);
                regionPath.AddArc(i2c0 - 2, headerheight - 2, 2, 2, 0, 90);
                regionPath.AddLine(i2c0 - 2, headerheight, -1, headerheight);
                regionPath.CloseAllFigures();

                if (HeaderGradientMode == QUAVEFENGradientMode.None)
                {
                    if (_headerBrush != null) _headerBrush.Dispose();
                    _headerBrush = new SolidBrush(HeaderColor);
                    g.FillPath(_headerBrush, regionPath);
                }
                else
                {
                    if (_headerGBrush != null) _headerGBrush.Dispose();
                    // The gradient spans the band's rectangle while only the pocketed path is
                    // filled, so the gradient is not compressed by the pocket.
                    _headerGBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, pagewidth, headerheight), HeaderColor, HeaderGradientColor, (System.Drawing.Drawing2D.LinearGradientMode)HeaderGradientMode);
                    g.FillPath(_headerGBrush, regionPath);
                }
                g.DrawPath(_borderPen, regionPath);
                regionPath.Dispose();
            }
        }

        /// <summary>
        /// Mirrors the header painting for the bottom band, with the pocket rising from the band's
        /// top edge around bnDown. Afterwards it optionally adds the second coloured strip.
        /// </summary>
        private void OnPaintBottomBackground(Graphics g)
        {
            int borderWidth = BottomColor2Width;
            if (!ScrollShowAlways && !paMain.VerticalScroll.Visible)
            {
                // In the plain-rectangle mode the second strip is 15 pixels narrower. A
                // BottomColor2Width of 15 or less then draws no strip.
                borderWidth -= 15;
                Rectangle border = new Rectangle(-1, this.Height - _headerHeight - 1, this.Width, _headerHeight + 1);
                if (BottomGradientMode == QUAVEFENGradientMode.None)
                {
                    if (_bottomBrush != null) _bottomBrush.Dispose();
                    _bottomBrush = new SolidBrush(BottomColor);
                    g.FillRectangle(_bottomBrush, border);
                }
                else
                {
                    if (_bottomGBrush != null) _bottomGBrush.Dispose();
                    _bottomGBrush = new System.Drawing.Drawing2D.LinearGradientBrush(border, BottomColor, BottomGradientColor, (System.Drawing.Drawing2D.LinearGradientMode)BottomGradientMode);
                    g.FillRectangle(_bottomGBrush, border);
                }
                g.DrawRectangle(_borderPen, border);
            }
            else
            {
                // Top edge of the band, 2 pixels above its nominal top so the path's lines land on
                // the band's border.
                int bottomtop = this.Height - _headerHeight - 2;
                int pagewidth = this.Width;
                int i3c2 = bnDown.Left + bnDown.Width - 2;
                int i3c0 = bnDown.Left + 1;

                System.Drawing.Drawing2D.GraphicsPath regionPath = new System.Drawing.Drawing2D.GraphicsPath();
                regionPath.AddLine(-1, bottomtop + _headerHeight, pagewidth, bottomtop + _headerHeight);
                regionPath.AddLine(pagewidth, bottomtop + _headerHeight, pagewidth, bottomtop);
                regionPath.AddArc(i3c2, bottomtop, 2, 2, 270, -90);
                regionPath.AddArc(i3c2 - 2, bnDown.Bottom - 3, 2, 2, 0, 90);
                regionPath.AddArc(i3c0, bnDown.Bottom - 3, 2, 2, 90, 90);
                regionPath.AddArc(i3c0 - 2, bottomtop, 2, 2, 0, -90);
                regionPath.AddLine(i3c0 - 2, bottomtop, -1, bottomtop);
                regionPath.CloseAllFigures();

                if (BottomGradientMode == QUAVEFENGradientMode.None)
                {
                    if (_bottomBrush != null) _bottomBrush.Dispose();
                    _bottomBrush = new SolidBrush(BottomColor);
                    g.FillPath(_bottomBrush, regionPath);
                }
                else
                {
                    if (_bottomGBrush != null) _bottomGBrush.Dispose();
                    _bottomGBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, bottomtop, pagewidth, _headerHeight), BottomColor, BottomGradientColor, (System.Drawing.Drawing2D.LinearGradientMode)BottomGradientMode);
                    g.FillPath(_bottomGBrush, regionPath);
                }
                g.DrawPath(_borderPen, regionPath);
                regionPath.Dispose();
            }
            // The strip is a rectangle with 2-pixel rounded corners whose right edge sits 4 pixels
            // left of bnDown, or 6 pixels from the edge when bnDown is hidden. It spans
            // borderWidth pixels leftwards and runs from 1 pixel below the band's top to 5 pixels
            // above the control's bottom.
            if (borderWidth > 0)
            {
                System.Drawing.Drawing2D.GraphicsPath regionPath2 = new System.Drawing.Drawing2D.GraphicsPath();
                int i4side = bnDown.Visible ? bnDown.Left - 4 : this.Width - 6;
                regionPath2.AddArc(i4side, this.Height - _headerHeight + 1, 2, 2, 270, 90);
                regionPath2.AddArc(i4side, this.Height - 7, 2, 2, 0, 90);
                regionPath2.AddArc(i4side - borderWidth, this.Height - 7, 2, 2, 90, 90);
                regionPath2.AddArc(i4side - borderWidth, this.Height - _headerHeight + 1, 2, 2, 180, 90);
                regionPath2.CloseAllFigures();

                Rectangle border2 = new Rectangle(i4side - borderWidth, this.Height - _headerHeight + 1, borderWidth, _headerHeight - 4);
                if (BottomGradientMode2 == QUAVEFENGradientMode.None)
                {
                    if (_bottomBrush2 != null) _bottomBrush2.Dispose();
                    _bottomBrush2 = new SolidBrush(BottomColor2);
                    g.FillPath(_bottomBrush2, regionPath2);
                }
                else
                {
                    if (_bottomGBrush2 != null) _bottomGBrush2.Dispose();
                    _bottomGBrush2 = new System.Drawing.Drawing2D.LinearGradientBrush(border2, BottomColor2, BottomGradientColor2, (System.Drawing.Drawing2D.LinearGradientMode)BottomGradientMode2);
                    g.FillPath(_bottomGBrush2, regionPath2);
                }
                g.DrawPath(_borderPen, regionPath2);
                regionPath2.Dispose();
            }
        }

        /// <summary>
        /// Texts are drawn after the base paint, so they lie over the band backgrounds; child
        /// controls still paint over them.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            OnPaintHeader(e.Graphics);
            OnPaintBottom(e.Graphics);
        }

        private void OnPaintHeader(Graphics g)
        {
            // Maps ContentAlignment onto StringFormat. The Near defaults cover the Left columns
            // and the Top row, and the checks below switch to Center or Far for the other columns
            // and rows.
            drawFormat.Alignment = StringAlignment.Near;
            drawFormat.LineAlignment = StringAlignment.Near;
            if (HeaderTextAlignment == ContentAlignment.BottomCenter || HeaderTextAlignment == ContentAlignment.MiddleCenter || HeaderTextAlignment == ContentAlignment.TopCenter)
            {
                drawFormat.Alignment = StringAlignment.Center;
            }
            if (HeaderTextAlignment == ContentAlignment.BottomRight || HeaderTextAlignment == ContentAlignment.MiddleRight || HeaderTextAlignment == ContentAlignment.TopRight)
            {
                drawFormat.Alignment = StringAlignment.Far;
            }
            if (HeaderTextAlignment == ContentAlignment.MiddleCenter || HeaderTextAlignment == ContentAlignment.MiddleLeft || HeaderTextAlignment == ContentAlignment.MiddleRight)
            {
                drawFormat.LineAlignment = StringAlignment.Center;
            }
            if (HeaderTextAlignment == ContentAlignment.BottomCenter || HeaderTextAlignment == ContentAlignment.BottomLeft || HeaderTextAlignment == ContentAlignment.BottomRight)
            {
                drawFormat.LineAlignment = StringAlignment.Far;
            }
            if (_textColorBrush != null) _textColorBrush.Dispose();
            _textColorBrush = new SolidBrush(this.ForeColor);
            // The header text uses ForeColor, not a header-specific colour, and is confined to the
            // span OnResize left free between the header buttons.
            g.DrawString(HeaderText, HeaderFont, _textColorBrush, new Rectangle(_hLeft, 3, _hRight - _hLeft, _headerHeight - 5), drawFormat);
        }

        private void OnPaintBottom(Graphics g)
        {
            // The second bottom text is drawn first, right-aligned against _bRight at its measured
            // width plus 2. That width is then taken off the span for the first text. With _bLeft
            // 3, _bRight 313 and a 60-pixel second text, it occupies x 251 to 313 and the first
            // text gets 248 pixels from x 3.
            int bWidth = _bRight - _bLeft;
            if (_bottomText2 != string.Empty)
            {
                Size sText = g.MeasureString(_bottomText2, BottomFont).ToSize();
                drawFormat.Alignment = StringAlignment.Near;
                drawFormat.LineAlignment = StringAlignment.Near;
                if (BottomTextAlignment2 == ContentAlignment.BottomCenter || BottomTextAlignment2 == ContentAlignment.MiddleCenter || BottomTextAlignment2 == ContentAlignment.TopCenter)
                {
                    drawFormat.Alignment = StringAlignment.Center;
                }
                if (BottomTextAlignment2 == ContentAlignment.BottomRight || BottomTextAlignment2 == ContentAlignment.MiddleRight || BottomTextAlignment2 == ContentAlignment.TopRight)
                {
                    drawFormat.Alignment = StringAlignment.Far;
                }
                if (BottomTextAlignment2 == ContentAlignment.MiddleCenter || BottomTextAlignment2 == ContentAlignment.MiddleLeft || BottomTextAlignment2 == ContentAlignment.MiddleRight)
                {
                    drawFormat.LineAlignment = StringAlignment.Center;
                }
                if (BottomTextAlignment2 == ContentAlignment.BottomCenter || BottomTextAlignment2 == ContentAlignment.BottomLeft || BottomTextAlignment2 == ContentAlignment.BottomRight)
                {
                    drawFormat.LineAlignment = StringAlignment.Far;
                }
                if (_text2ColorBrush != null) _text2ColorBrush.Dispose();
                _text2ColorBrush = new SolidBrush(BottomForeColor);
                g.DrawString(BottomText2, BottomFont, _text2ColorBrush, new Rectangle(_bRight - sText.Width - 2, this.Height - _headerHeight + 3, sText.Width + 2, _headerHeight - 5), drawFormat);
                bWidth -= sText.Width + 2;
            }
            // The first bottom text fills whatever span is left. It uses the same BottomForeColor
            // brush field as the second text, replacing the brush made above.
            if (_bottomText != string.Empty)
            {
                drawFormat.Alignment = StringAlignment.Near;
                drawFormat.LineAlignment = StringAlignment.Near;
                if (BottomTextAlignment == ContentAlignment.BottomCenter || BottomTextAlignment == ContentAlignment.MiddleCenter || BottomTextAlignment == ContentAlignment.TopCenter)
                {
                    drawFormat.Alignment = StringAlignment.Center;
                }
                if (BottomTextAlignment == ContentAlignment.BottomRight || BottomTextAlignment == ContentAlignment.MiddleRight || BottomTextAlignment == ContentAlignment.TopRight)
                {
                    drawFormat.Alignment = StringAlignment.Far;
                }
                if (BottomTextAlignment == ContentAlignment.MiddleCenter || BottomTextAlignment == ContentAlignment.MiddleLeft || BottomTextAlignment == ContentAlignment.MiddleRight)
                {
                    drawFormat.LineAlignment = StringAlignment.Center;
                }
                if (BottomTextAlignment == ContentAlignment.BottomCenter || BottomTextAlignment == ContentAlignment.BottomLeft || BottomTextAlignment == ContentAlignment.BottomRight)
                {
                    drawFormat.LineAlignment = StringAlignment.Far;
                }
                if (_text2ColorBrush != null) _text2ColorBrush.Dispose();
                _text2ColorBrush = new SolidBrush(BottomForeColor);
                g.DrawString(BottomText, BottomFont, _text2ColorBrush, new Rectangle(_bLeft, this.Height - _headerHeight + 3, bWidth, _headerHeight - 5), drawFormat);
            }
        }

        /// <summary>
        /// Jumps to the end of the content whenever an item is added while scrolling is possible,
        /// so items appended at the end of the flow come into view.
        /// </summary>
        private void paMain_ControlAdded(object sender, ControlEventArgs e)
        {
            if (paMain.VerticalScroll.Visible)
            {
                paMain.AutoScrollPosition = new Point(0, paMain.VerticalScroll.Maximum);
            }
        }

        /// <summary>
        /// A change in panel width, including the 17-pixel widening from OnResize, re-fits every
        /// item.
        /// </summary>
        private void paMain_Resize(object sender, EventArgs e)
        {
            ResizeControlWidth(null);
        }

        /// <summary>
        /// Keeps the custom thumb in line when the panel reports a scroll of its own.
        /// </summary>
        private void paMain_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateThumb();
        }

        private void bnUp_Click(object sender, EventArgs e)
        {
            // Scrolls up by LargeChange, never below Minimum. From 200 with LargeChange 57 the
            // position becomes 143.
            paMain.AutoScrollPosition = new Point(0, Math.Max(paMain.VerticalScroll.Value - paMain.VerticalScroll.LargeChange, paMain.VerticalScroll.Minimum));
            UpdateThumb();
        }

        private void bnDown_Click(object sender, EventArgs e)
        {
            // Scrolls down by LargeChange, capped at the Maximum set in OnResize.
            paMain.AutoScrollPosition = new Point(0, Math.Min(paMain.VerticalScroll.Value + paMain.VerticalScroll.LargeChange, paMain.VerticalScroll.Maximum));
            UpdateThumb();
        }

        private void bnThumb_MouseDown(object sender, MouseEventArgs e)
        {
            _thumbDown = true;
            // Stores the pointer's Y relative to the thumb. Later moves compare against this
            // offset.
            _thumbYStart = e.Y;
        }

        private void bnThumb_MouseUp(object sender, MouseEventArgs e)
        {
            _thumbDown = false;
        }

        /// <summary>
        /// e.Y is relative to the thumb, and the thumb is moved by each applied difference, so the
        /// pointer returns to its start offset. Each event therefore applies only the new movement.
        /// Moves count only while the button is pressed and the pointer is over the thumb.
        /// </summary>
        private void bnThumb_MouseMove(object sender, MouseEventArgs e)
        {
            if (_thumbHover && _thumbDown)
            {
                int dif = e.Y - _thumbYStart;
                Point thumbLoc = bnThumb.Location;
                // A move is dropped entirely if it would lift the thumb's top above paMain or push
                // its bottom below paMain's bottom. The thumb stays where it was instead of being
                // clamped.
                if (thumbLoc.Y + dif >= paMain.Top)
                {
                    if (bnThumb.Location.Y + bnThumb.Height + dif <= paMain.Top + paMain.Height)
                    {
                        UpdateScroll(dif);
                    }
                }
            }
        }

        private void bnThumb_MouseLeave(object sender, EventArgs e)
        {
            _thumbHover = false;
        }

        private void bnThumb_MouseEnter(object sender, EventArgs e)
        {
            _thumbHover = true;
        }

        /// <summary>
        /// Wired to Enter and Leave of all three scroll buttons, so the thumb appears or disappears
        /// as focus moves among them.
        /// </summary>
        private void FocusCheck(object sender, EventArgs e)
        {
            UpdateThumb();
        }

        private void UpdateThumb()
        {
            // Overrides the visibility OnResize gave the thumb: it shows only while bnUp, bnDown
            // or the thumb itself has focus.
            bnThumb.Visible = bnUp.Focused || bnDown.Focused || bnThumb.Focused;
            // Centres the thumb under bnUp horizontally. AutoScrollPosition.Y is zero or negative,
            // so the thumb moves down as content scrolls. Scrolled by 200 with faktor 0.25 and top
            // padding 46, the thumb top is 46 + 50 = 96.
            bnThumb.Location = new Point(bnUp.Right - (bnUp.Width / 2) - (bnThumb.Width / 2), this.Padding.Top - (int)(faktor * paMain.AutoScrollPosition.Y));
        }

        /// <summary>
        /// Inverse of UpdateThumb: moves the thumb by dif, then derives the scroll offset from its
        /// distance below the top padding divided by faktor. A thumb top of 96 with padding 46 and
        /// faktor 0.25 gives 200. The value is positive, as AutoScrollPosition's setter expects.
        /// </summary>
        public void UpdateScroll(int dif)
        {
            bnThumb.Location = new Point(bnUp.Right - (bnUp.Width / 2) - (bnThumb.Width / 2), bnThumb.Location.Y + dif);
            paMain.AutoScrollPosition = new Point(0, (int)((bnThumb.Location.Y - this.Padding.Top) / faktor));
        }

        /// <summary>
        /// Makes the button a direct child of this control, not of paMain, so it sits in the bands.
        /// Dock None lets the Location that OnResize assigns take effect.
        /// </summary>
        public void AddedControl(QUAVEFENButtonItem child, int index)
        {
            child.Parent = this;
            child.Dock = System.Windows.Forms.DockStyle.None;
            this.Invalidate();
        }

        /// <summary>
        /// Detaches the button from this control and repaints the bands.
        /// </summary>
        public void RemovedControl(QUAVEFENButtonItem child)
        {
            child.Parent = null;
            this.Invalidate();
        }

        /// <summary>
        /// Clears Selected on every item in paMain that is one of the two item types. Other
        /// controls, and anything nested inside the items, are left as they are.
        /// </summary>
        public void DeselectAll()
        {
            foreach (Control element in this.Items)
            {
                if (element is QUAVEFENGroupItem)
                {
                    QUAVEFENGroupItem eElement = (QUAVEFENGroupItem)element;
                    eElement.Selected = false;
                }
                else if (element is QUAVEFENProductItem)
                {
                    QUAVEFENProductItem eElement = (QUAVEFENProductItem)element;
                    eElement.Selected = false;
                }
            }
        }
    }
}
