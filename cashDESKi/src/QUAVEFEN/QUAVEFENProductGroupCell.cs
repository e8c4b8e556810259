using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;



namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Zelle, die Produktgruppendaten darstellen kann
    /// als Parent kann eine DataGridView dienen
    /// </summary>
    public class QUAVEFENProductGroupCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// der zu zeichnende Wert. Container-Variable für den Eigenschafts-Wert 'CellTag'
        /// </summary>
        protected GroupRowData _cellTag;
        /// <summary>
        /// der zu zeichnende Wert. Container-Variable für den Eigenschafts-Wert 'Dummy'
        /// </summary>
        protected bool _dummy;

        #region Eigenschaften
        /// <summary>
        /// die Spalte, die das Zeichnen dieser Zelle übernimmt
        /// </summary>
        protected QUAVEFENProductGroupColumn ParentColumn
        {
            get { return (QUAVEFENProductGroupColumn)OwningColumn; }
        }

        /// <summary>
        /// Property für die zu zeichnenden Daten
        /// </summary>
        [Description("Daten fürs Zeichnen")]
        [Category("QUAVEFEN")]
        public GroupRowData CellTag
        {
            set
            {
                this._cellTag = value;
            }
            get
            {
                return this._cellTag;
            }
        }

        /// <summary>
        /// Property um anzuzeigen, dass diese Zelle von HappyHour verdeckt ist
        /// </summary>
        [Category("QUAVEFEN"), Description("true, wenn HappyHour aktiv")]
        public bool Dummy
        {
            get
            {
                return this._dummy;
            }
            set
            {
                _dummy = value;
            }
        }
        #endregion

        private bool selected;
        Rectangle rCount;


        /// <summary>
        /// nur wegen der Warnmeldung
        /// </summary>
        public QUAVEFENProductGroupCell()
        {
        }

        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
        }
		
        /// <summary>
        /// Clone überschreiben wg. der erweiterten Eigenschaften dieser Zelle
        /// </summary>
        /// <returns>Kopie der Zelle</returns>
        public override object Clone()
        {
            QUAVEFENProductGroupCell Kopie = (QUAVEFENProductGroupCell)base.Clone();
            Kopie.CellTag = this.CellTag;
            Kopie.Dummy = this.Dummy;
            return Kopie;
        }

        /// <summary>
        /// zeichnet den Hintergrund, das Bild und den Text.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="cellState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            selected = (cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;

            // HG-Farbe oder Text-Farbe zeichnen
            if (ParentColumn.BackGradientMode != QUAVEFENGradientMode.None)
            {
                OnPaintGradientBackground(graphics, cellBounds, cellState, cellStyle);
                base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            }

            rCount = Rectangle.Empty;
            if (!Dummy)
                OnPaintAdditional(graphics, cellBounds, cellState, cellStyle);
            OnPaintImage(graphics, cellBounds);
            OnPaintText(graphics, clipBounds, cellBounds, cellState, value, cellStyle);
        }


        /// <summary>
        /// malt den Gradient-Hintergrund
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="cellBounds"></param>
        /// <param name="cellState"></param>
        /// <param name="cellStyle"></param>
        protected virtual void OnPaintGradientBackground(System.Drawing.Graphics graphics, System.Drawing.Rectangle cellBounds, DataGridViewElementStates cellState, DataGridViewCellStyle cellStyle)
        {
            Color color = cellStyle.BackColor;
            if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                color = cellStyle.SelectionBackColor;
            }
            Brush brush = new LinearGradientBrush(cellBounds, this.ParentColumn.BackGradientColor, color, (LinearGradientMode)this.ParentColumn.BackGradientMode);
            graphics.FillRectangle(brush, cellBounds);
            brush.Dispose();
        }


        /// <summary>
        /// malt das Setzei-Zeichen und den Schriftzug, wenn es eine Gruppe ist (gruppen_ref &gt; 0)
        /// </summary>
        protected virtual void OnPaintAdditional(System.Drawing.Graphics graphics, System.Drawing.Rectangle cellBounds, DataGridViewElementStates cellState, DataGridViewCellStyle cellStyle)
        {
            Rectangle PfeilPosition = new Rectangle(cellBounds.Right - 24, cellBounds.Top + cellBounds.Height / 2 - 8, 8, 16);

            graphics.DrawLine(this.ParentColumn.borderPen, PfeilPosition.Left, PfeilPosition.Top,
                                                           PfeilPosition.Right, PfeilPosition.Top + PfeilPosition.Height / 2);
            graphics.DrawLine(this.ParentColumn.borderPen, PfeilPosition.Right, PfeilPosition.Top + PfeilPosition.Height / 2,
                                                           PfeilPosition.Left, PfeilPosition.Bottom);

            // wird eben diese Artikelgruppe per HappyHour bevorteilt?
            if (CellTag != null && CellTag.HappyHour)
                graphics.DrawImage(this.ParentColumn.HappyHourImage, cellBounds.Right - 25, cellBounds.Bottom - 25, 16, 16);

            rCount = new Rectangle(PfeilPosition.Left - 40, PfeilPosition.Top + 1, 38, 16);
        }


        /// <summary>
        /// malt das Bild
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="cellBounds"></param>
        protected virtual void OnPaintImage(System.Drawing.Graphics graphics, System.Drawing.Rectangle cellBounds)
        {
            Image img = null;
            if (this.Dummy)
            {
                // falls explizit ein Image-File za Zeichnen des Dummys definiert wurde, nimm das
                if (ParentColumn.DummyImage == null)
                    return; // kein Image, also auch kein Bild malen
                else
                    img = ParentColumn.DummyImage;
            }
            else
            {
                // normalerweise Image-File für Artikelgruppe
                if (CellTag == null || CellTag.Image == null)
                    return; // kein Image, also auch kein Bild malen
                else
                    img = CellTag.Image;
            }
            int left = cellBounds.Left + this.ParentColumn.ValueImageWidth / 2 - img.Size.Width / 2;
            int top = cellBounds.Top + cellBounds.Height / 2 - img.Size.Height / 2 - 1;
            graphics.DrawImage(img, left, top, img.Size.Width, img.Size.Height);
        }

        
        /// <summary>
        /// malt den Beschreibungstext und Anzahl der Artikel der Artikelgruppe
        /// </summary>
        protected virtual void OnPaintText(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds,
            DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle)
        {
            int ImageSpace = this.ParentColumn.ValueImageWidth;             // Platz fürs Bild      (links)
            int CountSpace = 0;                                             // Platz für Anzahl     (rechts)
            string TextString;
            if (this.rCount != Rectangle.Empty)
                CountSpace = 75;


            TextString = value == null ? "" : value.ToString();              // der zu zeichnende Text
            Size sf = graphics.MeasureString(TextString, cellStyle.Font).ToSize();      // Breite des Textes

            // zu lang, dann einen Buchstaben abschneiden und ... dranhängen, bis reinpasst
            while (sf.Width > (cellBounds.Width - ImageSpace - CountSpace) && TextString.Length > 0)
            {
                TextString = TextString.Substring(0, TextString.Length - 1);
                sf = graphics.MeasureString(TextString + "...", cellStyle.Font).ToSize();
            }
            if (TextString.Length != (value == null ? "" : value.ToString()).Length)
                TextString += "...";                                        // Abgeschnitten, also anhängen


            int valueHeight = this.ParentColumn.ValueHeight;       // die Höhe, die die Zelle im Text vorgibt
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Far;
            
            if (CellTag != null && !string.IsNullOrEmpty(CellTag.Description))
            {
                Size descsize = graphics.MeasureString(CellTag.Description, this.ParentColumn.DescFont).ToSize();
                if (this.ParentColumn.ValueHeight < 0)
                {
                    // die Höhe lässt sich durch den Wert der Eigenschaft ValueHeight einstellen (wenn >0)
                    if (descsize.Width > cellBounds.Width - ImageSpace - this.ParentColumn.DescSpace - CountSpace)
                        // die Beschreibung ist breiter als der Platz im 2. Text. Also bekommt der 1. Text 
                        // 1/3 und der 2. Text die restlichen 2/3
                        valueHeight = cellBounds.Height / 3;
                    else
                        // die Beschreibung passt. Also bekommt der 1. Text 1/2 und 
                        // der 2. Text die 2. Zeile dazu.
                        valueHeight = cellBounds.Height / 2;
                }
            }
            else if (CellTag == null || string.IsNullOrEmpty(CellTag.Description))
            {                                                              // Zellen ohne Beschreibung
                TextString = value == null ? "" : value.ToString();
                valueHeight = cellBounds.Height;
                format.LineAlignment = StringAlignment.Center;
            }

            // Vordergrundfarbe wählen und malen
            SolidBrush textBrush = new SolidBrush(selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor);
            graphics.DrawString(TextString, cellStyle.Font, textBrush, 
                new Rectangle(cellBounds.Left + ImageSpace, cellBounds.Top, cellBounds.Width - ImageSpace - CountSpace, valueHeight), format);


            // 2. Text nur, wenn er auch da ist und auch die Höhe stimmt
            if (CellTag != null && !string.IsNullOrEmpty(CellTag.Description))
            {
                // 2. Text
                ImageSpace += this.ParentColumn.DescSpace;

                format.LineAlignment = StringAlignment.Near;               // oben der Platz

                // Vordergrundfarbe wählen und malen
                textBrush = new SolidBrush(selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor);
                graphics.DrawString(CellTag.Description, this.ParentColumn.DescFont, textBrush,
                    new Rectangle(cellBounds.Left + ImageSpace, cellBounds.Top + valueHeight, cellBounds.Width - ImageSpace - CountSpace, cellBounds.Height - valueHeight), format);
            }

            // die Anzahl der Artikel der Artikelgruppe
            if (this.rCount != Rectangle.Empty)
            {
                if (this.CellTag != null)
                {
                    int n = this.CellTag.ProductCount;
                    string artCnt = n.ToString();
                    if (this.CellTag.GroupCount > 0)
                        artCnt = this.CellTag.GroupCount.ToString() + " / " + artCnt;
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Far;
                    graphics.DrawString(artCnt, this.ParentColumn.DescFont, this.ParentColumn.borderBrush, rCount, format);
                }
            }
            
            textBrush.Dispose();
        }


    }
}
