/*
 * Defines a read-only grid column that stores appearance settings and installs
 * RWTdgvAffiliationCell as the template for its cells. These settings cover gradient colour and
 * mode, whether the gradient applies only to selected rows, a description font and colours, and an
 * image width. It also owns two border pen and brush pairs, one for normal and one for selected
 * state. Clone copies every custom setting so that copied columns look the same, and Dispose
 * releases the pens and brushes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN {
  public class RWTdgvAffiliationColumn : DataGridViewColumn {
    /// <summary>
    /// Unlike QUAVEFENPanel, none of these setters invalidate anything, so a changed value shows
    /// only when the grid next repaints.
    /// </summary>
    protected Color _gradientColor        = Color.FromKnownColor(KnownColor.ControlDark);
    protected QUAVEFENGradientMode _gradientMode   = QUAVEFENGradientMode.None;
    protected bool _gModeSelectionOnly    = false;
    /// <summary>
    /// Each column creates its own Font; Dispose does not release it, and Clone hands the same
    /// instance to the copy.
    /// </summary>
    private Font _descFont                = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
    protected Color _descForeColor        = Color.FromKnownColor(KnownColor.WindowText);
    protected Color _descSelectedForeColor= Color.FromKnownColor(KnownColor.Window);
    /// <summary>
    /// Defaults to 0.
    /// </summary>
    private int _valueImageWidth     = 0;
    /// <summary>
    /// Public fields, so other code can read and replace the pens and brushes; Dispose releases
    /// whatever instances these fields hold at that moment.
    /// </summary>
    public Brush borderBrush, borderSelectedBrush;
    public Pen borderPen, borderSelectedPen; 

    #region Properties

    [Category("QUAVEFEN")]
    [Description("Zweite Farbe für Gradienthintergrund")]
    public Color BackGradientColor {
      get {
        return _gradientColor;
      }
      set {
        _gradientColor = value;
      }
    }

    [Category("QUAVEFEN")]
    [Description("Gradient für Hintergrund")]
    public QUAVEFENGradientMode BackGradientMode {
      get {
        return _gradientMode;
      }
      set {
        _gradientMode = value;
      }
    }

    [Category("QUAVEFEN")]
    [Description("true, wenn Gradient nur für Ausgewählte Zeilen gilt")]
    public bool BackGModeSelectionOnly  {
      get {
        return _gModeSelectionOnly;
      }
      set {
        _gModeSelectionOnly = value;
      }
    }

    [Category("QUAVEFEN")]
    [Description("Schrift für Beschreibung")]
    public Font DescFont
    {
      get
      {
        return _descFont;
      }
      set
      {
        _descFont = value;
      }
    }

    [Category("QUAVEFEN")]
    [Description("Schriftfarbe für Beschreibung")]
    public Color DescForeColor {
      get {
        return _descForeColor;
      }
      set {
        _descForeColor = value;
      }
    }

    [Category("QUAVEFEN")]
    [Description("Schriftfarbe für Beschreibung, wenn die Zelle ausgewählt ist")]
    public Color DescSelectedForeColor {
      get {
        return _descSelectedForeColor;
      }
      set {
        _descSelectedForeColor = value;
      }
    }

    [Category("QUAVEFEN")]
    [Description("Imagebreite, wenn Image vorhanden")]
    public int ValueImageWidth {
      get {
        return _valueImageWidth;
      }
      set {
        _valueImageWidth = value;
      }
    }
   
    #endregion
    #region Constructors    

    public RWTdgvAffiliationColumn() {
      // Every cell that the grid creates for this column is cloned from this template.
      CellTemplate = new RWTdgvAffiliationCell();
      // Read-only by default, so users cannot edit cells in this column unless the property is
      // changed afterwards.
      ReadOnly = true;

      // The selected pair uses the Window colour and the normal pair uses WindowFrame, giving two
      // border looks for selected and unselected state.
      borderSelectedBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Window));
      borderSelectedPen = new Pen(borderSelectedBrush, 1);

      borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
      borderPen   = new Pen(borderBrush, 1);
    }
    
    #endregion 
    #region IDisposable Members

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (borderSelectedBrush != null) {
          borderSelectedBrush.Dispose();
        }
        if (borderSelectedPen != null) {
          borderSelectedPen.Dispose();
        }
        if (borderBrush != null) {
          borderBrush.Dispose();
        }
        if (borderPen != null) {
          borderPen.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion
    #region ICloneable Members

    /// <summary>
    /// base.Clone copies only the standard DataGridViewColumn state, so each custom property is
    /// copied here; a new property must be added here too or it resets on copies.
    /// </summary>
    public override object Clone() {
      RWTdgvAffiliationColumn col = (RWTdgvAffiliationColumn)base.Clone();
      col.BackGradientColor       = BackGradientColor;
      col.BackGradientMode        = BackGradientMode;
      // Copies the Font reference, so the original and the clone share one Font object.
      col.DescFont                = DescFont;
      col.DescForeColor           = DescForeColor;
      col.DescSelectedForeColor   = DescSelectedForeColor;
      col.ValueImageWidth         = ValueImageWidth;
      col.BackGModeSelectionOnly  = BackGModeSelectionOnly;

      return col;
    }

    #endregion    
  }
}
