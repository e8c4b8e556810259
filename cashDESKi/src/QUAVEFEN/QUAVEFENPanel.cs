/*
 * Provides a user control that can paint a two-colour linear gradient background and single-side
 * border lines instead of a full frame. Each property setter invalidates the control, and
 * OnPaintBackground then picks either the standard fill or a gradient and draws the selected
 * borders over it. The border pen and brush are created once in the constructor and released in
 * Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;

namespace cashDESKi.QUAVEFEN {
  /// <summary>
  /// The ParentControlDesigner attribute lets the panel hold child controls on the form designer
  /// surface.
  /// </summary>
  [ToolboxBitmap(typeof(QUAVEFENPanel))]
  [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
  public class QUAVEFENPanel : UserControl {
   
    private Color _gradientColor          = Color.FromKnownColor(KnownColor.ControlDark);
    private QUAVEFENGradientMode _gradientMode = QUAVEFENGradientMode.None;
    /// <summary>
    /// gradientBrush is replaced with a new brush on every gradient paint pass, while borderBrush
    /// and borderPen live for the whole life of the control.
    /// </summary>
    protected Brush gradientBrush, borderBrush;
    protected Pen borderPen;
    private QUAVEFENBorderStyle _borderStyle   = QUAVEFENBorderStyle.None;
    private IContainer components         = null;
  
    #region Properties

    [Category("Appearance")]
    [Description("Zweite Farbe für Gradienthintergrund")]
    public Color BackGradientColor {
      get {
        return _gradientColor;
      }
      set {
        _gradientColor = value;
        Invalidate();
      }
    }

    [Category("Appearance")]
    [Description("Gradient für Hintergrund")]
    public QUAVEFENGradientMode BackGradientMode {
      get {
        return _gradientMode;
      }
      set {
        _gradientMode = value;
        Invalidate();
      }
    }

    [Category("Appearance")]
    [Description("Spezielle Border")]
    public QUAVEFENBorderStyle SpecialBorderStyle {
      get {
        return _borderStyle;
      }
      set {
        _borderStyle = value;
        Invalidate();
      }
    }

    #endregion

    #region Constructor

    public QUAVEFENPanel() {
      InitializeComponent();

      borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
      borderPen   = new Pen(borderBrush, 1);
    }

    #endregion
    #region Eventhandling

    protected override CreateParams CreateParams {
      get {
        CreateParams createParams  = base.CreateParams;
        // A composited window paints all its descendants bottom to top through one off-screen
        // buffer, which reduces flicker when child controls overlap the gradient.
        createParams.ExStyle      |= 0x02000000; // turn on WS_EX_COMPOSITED
        return createParams;
      }
    }

    protected override void OnPaintBackground(PaintEventArgs e) {
      // The gradient is drawn only when Application.WIN_7 is true and a mode is chosen; otherwise
      // the normal BackColor fill is used.
      if (!Application.WIN_7 || BackGradientMode == QUAVEFENGradientMode.None) {
        base.OnPaintBackground(e);
      }else{
        // The cast relies on QUAVEFENGradientMode values numerically matching LinearGradientMode,
        // with None excluded by the check above.
        if (gradientBrush != null) {
          gradientBrush.Dispose();
        }
        gradientBrush = new LinearGradientBrush(ClientRectangle, BackColor, BackGradientColor, (LinearGradientMode)BackGradientMode);
        e.Graphics.FillRectangle(gradientBrush, ClientRectangle);
      }

      PaintSpecialBorder(e);
    }

    /// <summary>Border lines of SpecialBorderStyle (also drawn over the item colours of QUAVEFENItemPanel).</summary>
    protected void PaintSpecialBorder(PaintEventArgs e) {
      // Borders are drawn after the background so the lines lie on top of it; None and any other
      // value draw no border.
      switch (SpecialBorderStyle) {
        case QUAVEFENBorderStyle.LeftOnly:
          OnPaintLeftBorder(e.Graphics);
          break;
        case QUAVEFENBorderStyle.TopOnly:
          OnPaintTopBorder(e.Graphics);
          break;
        case QUAVEFENBorderStyle.RightOnly:
          OnPaintRightBorder(e.Graphics);
          break;
        case QUAVEFENBorderStyle.BottomOnly:
          OnPaintBottomBorder(e.Graphics);
          break;
        case QUAVEFENBorderStyle.TopBottomOnly:
          OnPaintTopBorder(e.Graphics);
          OnPaintBottomBorder(e.Graphics);
          break;
      }
    }

    protected virtual void OnPaintLeftBorder(Graphics g) {
      g.DrawLine(borderPen, 0, 0, 0, Height);
    }

    protected virtual void OnPaintTopBorder(Graphics g) {
      g.DrawLine(borderPen, 0, 0, Width, 0);
    }    

    protected virtual void OnPaintRightBorder(Graphics g) {
      // Uses Width - 1 because the last visible pixel column is Width - 1; with the designer width
      // of 226, the line is drawn at x = 225.
      g.DrawLine(borderPen, Width - 1, 0, Width - 1, Height);
    }

    protected virtual void OnPaintBottomBorder(Graphics g) {
      g.DrawLine(borderPen, 0, Height - 1, Width, Height - 1);
    }

    #endregion
    #region IDisposable Members

    /// <summary>
    /// Only managed drawing objects are released, and only when disposing is true; the base class
    /// still runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (gradientBrush != null) {
          gradientBrush.Dispose();
        }
        if (borderBrush != null) {
          borderBrush.Dispose();
        }
        if (borderPen != null) {
          borderPen.Dispose();
        }
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion
    #region Component Designer generated code

    /// <summary>
    /// DoubleBuffered together with the composited style keeps repaints of the gradient from
    /// flickering.
    /// </summary>
    private void InitializeComponent() {
      this.SuspendLayout();
      // 
      // QUAVEFENPanel
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackgroundImageLayout = ImageLayout.Center;
      this.DoubleBuffered = true;
      this.Name = "QUAVEFENPanel";
      this.Size = new Size(226, 151);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
