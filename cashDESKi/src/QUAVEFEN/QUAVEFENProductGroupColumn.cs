/*
 * Defines a read-only grid column built on a QUAVEFENProductGroupCell template that stores drawing
 * settings: gradient color and mode, value band height, description font, colors and indent, icon
 * width and two extra images. The constructor creates a border brush, a border pen and a gradient
 * brush, and Dispose releases them when disposing is true. Clone carries every setting over to the
 * copy through the properties.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	public class QUAVEFENProductGroupColumn : DataGridViewColumn
	{
		private int _valueImageWidth;

		protected Image _hhImage;
		protected Image _dummyImage;

		/// <summary>
		/// borderBrush, borderPen and gradientBrush belong to the column: the constructor or the
		/// BackGradientColor setter creates them, and Dispose releases them.
		/// </summary>
		public Brush borderBrush;
		public Pen borderPen;
		public Brush descBrush;
		public Brush gradientBrush;

		/// <summary>
		/// Zweite Farbe für Gradienthintergrund
		/// </summary>
		[System.ComponentModel.Description("Zweite Farbe für Gradienthintergrund")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Color BackGradientColor
		{
			get { return _gradientColor; }
			set
			{
				_gradientColor = value;
				// Keeps gradientBrush matching the color by building a new SolidBrush on every
				// assignment.
				if (gradientBrush != null)
					gradientBrush.Dispose();
				gradientBrush = new SolidBrush(value);
			}
		}
		protected Color _gradientColor = Color.FromKnownColor(KnownColor.ControlDark);

        /// <summary>
        /// Gradient für Hintergrund
        /// </summary>
        [System.ComponentModel.Description("Gradient für Hintergrund")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public QUAVEFENGradientMode BackGradientMode
		{
			get { return _gradientMode; }
			set { _gradientMode = value; }
		}
		protected QUAVEFENGradientMode _gradientMode = QUAVEFENGradientMode.None;

        /// <summary>
        /// Abstand von Oben (-1 für automatische Anpassung: 1/3 wenn Beschreibung vorhanden, sonst mittig.)
        /// </summary>
        [System.ComponentModel.Description("Abstand von Oben (-1 für automatische Anpassung: 1/3 wenn Beschreibung vorhanden, sonst mittig.)")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public int ValueHeight
		{
			get
			{
				return this._valueHeight;
			}
			set
			{
				// Any value below -1 is stored as -1, the automatic mode; e.g. -5 becomes -1,
				// while 0 or more is kept as a fixed height.
				if (value >= -1)
					this._valueHeight = value;
                else
                    this._valueHeight = -1;
			}
		}
		private int _valueHeight = -1;

        /// <summary>
        /// Einrückabstand zur Bezeichnung.
        /// </summary>
        [System.ComponentModel.Description("Einrückabstand zur Bezeichnung.")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public int DescSpace
		{
			get
			{
				return this._descSpace;
			}
			set
			{
				this._descSpace = value;
			}
		}
		private int _descSpace = 10;

        /// <summary>
        /// Schrift für Beschreibung
        /// </summary>
        [System.ComponentModel.Description("Schrift für Beschreibung")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Font DescFont
		{
			get { return _descFont; }
			set { _descFont = value; }
		}
		private Font _descFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Schriftfarbe für Beschreibung
        /// </summary>
        [System.ComponentModel.Description("Schriftfarbe für Beschreibung")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Color DescForeColor
		{
			get { return _descForeColor; }
			set { _descForeColor = value; }
		}
		protected Color _descForeColor = Color.FromKnownColor(KnownColor.WindowText);

        /// <summary>
        /// Schriftfarbe für Beschreibung, wenn die Zelle ausgewählt ist
        /// </summary>
        [System.ComponentModel.Description("Schriftfarbe für Beschreibung, wenn die Zelle ausgewählt ist")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Color DescSelectedForeColor
		{
			get { return _descSelectedForeColor; }
			set { _descSelectedForeColor = value; }
		}
		protected Color _descSelectedForeColor = Color.FromKnownColor(KnownColor.Window);

        /// <summary>
        /// Imagebreite, wenn Image vorhanden
        /// </summary>
        [System.ComponentModel.Description("Imagebreite, wenn Image vorhanden")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public int ValueImageWidth
		{
			get { return _valueImageWidth; }
			set { _valueImageWidth = value; }
		}

        /// <summary>
        /// rechtes Bild des Objekts
        /// </summary>
        [System.ComponentModel.Description("rechtes Bild des Objekts")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Image HappyHourImage
		{
			get { return _hhImage; }
			set { _hhImage = value; }
		}

        /// <summary>
        /// rechtes Bild des Objekts
        /// </summary>
        [System.ComponentModel.Description("rechtes Bild des Objekts")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Image DummyImage
		{
			get { return _dummyImage; }
			set { _dummyImage = value; }
		}

		public QUAVEFENProductGroupColumn()
			: base(new QUAVEFENProductGroupCell())
		{
			//Schreibgeschützt, damit die Zellen grau gemalt werden
			this.ReadOnly = true;

			borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
			borderPen = new Pen(borderBrush, 1);
			// The field initializer has already run, so this brush starts in ControlDark unless
			// the color is changed later.
			gradientBrush = new SolidBrush(this.BackGradientColor);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.borderBrush != null)
				{
					this.borderBrush.Dispose();
				}

				if (this.borderPen != null)
				{
					this.borderPen.Dispose();
				}

				if (this.gradientBrush != null)
				{
					this.gradientBrush.Dispose();
				}
			}
			// Base disposal runs last, after the column's own drawing objects are released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Liefert eine Kopie dieses Objekts.
		/// </summary>
		public override object Clone()
		{
			// base.Clone gives a column of the same type. Assigning BackGradientColor through its
			// property rebuilds the copy's gradientBrush for that color, while DescFont and both
			// images are shared by reference.
			QUAVEFENProductGroupColumn column = (QUAVEFENProductGroupColumn)base.Clone();

			column.BackGradientColor = this.BackGradientColor;
			column.BackGradientMode = this.BackGradientMode;
			column.ValueHeight = this.ValueHeight;
			column.DescSpace = this.DescSpace;
			column.DescFont = this.DescFont;
			column.DescForeColor = this.DescForeColor;
			column.DescSelectedForeColor = this.DescSelectedForeColor;
			column.ValueImageWidth = this.ValueImageWidth;
			column.HappyHourImage = this.HappyHourImage;
			column.DummyImage = this.DummyImage;

			return column;
		}
	}
}
