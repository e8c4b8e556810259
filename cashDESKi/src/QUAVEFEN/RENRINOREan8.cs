/*
 * Draws an 8-digit EAN barcode on a panel, either horizontally or rotated, with the digits printed
 * under the bars if wanted. The code comes either from FullEAN as it stands, or from CountryCode,
 * the zero-padded ProductCode and a computed check digit. Every paint recomputes the check digit
 * and builds an 85-character module string. The module string is a quiet zone, the "101" guard,
 * four left-pattern digits, the "01010" separator, four right-pattern digits, the guard and the
 * quiet zone (9+3+28+5+28+3+9). A bar is filled for each "1", with the modules stretched across
 * the control's width or height. Property setters invalidate the control so it repaints.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
    #region RENRINOREan8
    public class RENRINOREan8 : QUAVEFENPanel
    {

        #region Private Member
        private bool useFullEAN;
        #endregion //Private Member

        #region Public Properties
        [Category("RENRINOR"), Description("true, wenn die komplette EAN verwendet werden soll")]
        public bool UseFullEAN
        {
            get
            {
                return this.useFullEAN;
            }
            set
            {
                useFullEAN = value;
                this.Invalidate();
            }
        }

        [Category("RENRINOR"), Description("8 stellige EAN Code, der verwendet werden soll.")]
        public String FullEAN
        {
            get
            {
                return this.ean;
            }
            set
            {
                // Any value that is not exactly 8 characters long falls back to eight zeros. The
                // characters are not checked here; a non-digit makes Convert.ToInt32 throw
                // FormatException during paint.
                if (value == null || value.Length != 8)
                {
                    this.ean = "00000000";
                }
                else
                {
                    this.ean = value;
                }
                this.Invalidate();
                
            }
        }

        [Category("RENRINOR"), Description("Länderkodierung 3 stellig")]
        public String CountryCode
        {
            get
            {
                return countryCode;
            }
            set
            {
                // Values outside 1–3 characters fall back to "4". CountryCode and ProductCode
                // together should not exceed 7 digits, because PadLeft lengthens a string but
                // never shortens it.
                if (value == null || value.Length < 1 || value.Length > 3)
                {
                    value = "4";
                }
                this.countryCode = value;
                this.Invalidate();
            }
        }

        [Category("RENRINOR"), Description("Artikelnummer")]
        public String ProductCode
        {
            get
            {
                return this.productCode;
            }
            set
            {
                // Values outside 1–6 characters fall back to "0", which is later left-padded with
                // zeros up to 7 minus the length of CountryCode.
                if (value == null || value.Length < 1 || value.Length > 6)
                {
                    value = "0";
                }
                this.productCode = value;
                this.Invalidate();
            }
        }

        [Category("RENRINOR"), Description("Prüfziffer (falls Leerstring, so wird eine ermittelt)")]
        public String ChecksumDigit
        {
            get
            {
                return checksumDigit;
            }
            // This setter does not invalidate, but the value is overwritten by
            // CalculateChecksumDigit on every paint anyway.
            set
            {
                if (value == null || value.Length > 1)
                {
                    value = "0";
                }
                this.checksumDigit = value;
            }
        }

        bool _paintVertical;
        [Category("RENRINOR"), Description("true, wenn Vertikal gezeichnet werden soll")]
        public bool PaintVertical
        {
            get
            {
                return this._paintVertical;
            }
            set
            {
                this._paintVertical = value;
                this.Invalidate();
            }
        }

        [Category("RENRINOR"), Description("true, wenn Zahlen gezeichnet werden sollen")]
        public bool PaintDigits
        {
            get
            {
                return this._paintDigits;
            }
            set
            {
                this._paintDigits = value;
                this.Invalidate();
            }
        }

        #endregion //Public Properties


        #region Private Member
        /// <summary>
        /// Seven-module bar patterns indexed by digit 0–9. The left half of the code uses oddLeft
        /// and the right half uses oddRight.
        /// </summary>
        private String[] oddLeft = { "0001101", "0011001", "0010011", "0111101", "0100011",
												"0110001","0101111","0111011","0110111","0001011" };

        private String[] oddRight = { "1110010", "1100110", "1101100", "1000010", "1011100",
												"1001110","1010000","1000100","1001000","1110100" };

        /// <summary>
        /// Nine blank modules placed at both ends of the module string.
        /// </summary>
        private String quiteZone = "000000000";

        /// <summary>
        /// The guard pattern, used at both the start and the end.
        /// </summary>
        private String leadTail = "101";

        /// <summary>
        /// The centre pattern between the two groups of four digits.
        /// </summary>
        private String separator = "01010";

        private String ean = "00000000";

        private String countryCode = "00";

        private String productCode = "00000";

        private String checksumDigit = "0";

        private bool _paintDigits = true;

        /// <summary>
        /// The weights used for positions 0–6 by both check-digit methods.
        /// </summary>
        private static int[] gWeighting = { 3, 1, 3, 1, 3, 1, 3 };
        #endregion //Private Member

        #region Constructor

        public RENRINOREan8()
            : base()
        {
            // 85 px wide gives exactly one pixel per module at a scale of 1.
            this.Width = 85;
        }

        #endregion //Constructor

        #region Private Function
        private void InitializeComponent()
        {
            this.SuspendLayout();
			// 
			// ean8_
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "ean8_";
			this.Size = new System.Drawing.Size(85, 41);
			this.ResumeLayout(false);
        }
        #endregion //Private Function

        #region Public Functions
        /// <summary>
        /// Appends the check digit to the given digits. Example: "4001234" becomes "40012346".
        /// Input that is not 7 characters long gets "0" appended, because the static check returns
        /// 0 for it.
        /// </summary>
        public static string GetFullEAN(string countryAndNo)
        {
            return countryAndNo + CalculateChecksumDigit(countryAndNo);
        }
        #endregion //Public Functions

        #region Overrides
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            if (this.PaintVertical)
            {
                this.OnVerticalPaint(pevent);
                return;
            }

            this.OnHorizontalPaint(pevent);
        }

        private void OnHorizontalPaint(PaintEventArgs pevent)
        {
            float drawWidth = this.ClientRectangle.Width;
            float drawHeight = this.ClientRectangle.Height;

            // The number of pixels per module. Example: a 170 px wide control gives 2 px per
            // module.
            float newWidthScale = drawWidth / 85.0f;
            // The page unit and scale are changed only for this paint and are restored at the end
            // from the saved state.
            GraphicsState gs = pevent.Graphics.Save();
            pevent.Graphics.PageUnit = GraphicsUnit.Pixel;
            pevent.Graphics.PageScale = 1.0f;
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            // Recomputed from CountryCode and ProductCode even when UseFullEAN is set. In that
            // case FullEAN's own last digit is drawn and the computed one is unused.
            this.CalculateChecksumDigit();

            string totalCode = this.FullEAN;
            if (!this.useFullEAN)
            {
                // Example: CountryCode "40" and ProductCode "123" give "40" + "00123" + "4" =
                // "40001234".
                totalCode = String.Format("{0}{1}{2}", this.CountryCode, this.ProductCode.PadLeft(7 - this.CountryCode.Length, '0'), this.ChecksumDigit);
            }
            String firstPart = ConvertToDigitPatterns((totalCode.Substring(0, 4)), oddLeft);
            String bcString = String.Format("{0}{1}{2}{3}{4}{1}{0}",
                                this.quiteZone, this.leadTail, firstPart, this.separator, ConvertToDigitPatterns(totalCode.Substring(4), oddRight));
            float barcodeCurrentXPosition = 0;
            // Only the height of the measurement is used, as the height of one line of digits.
            SizeF size = pevent.Graphics.MeasureString(bcString, this.Font);
            float fontHeight = size.Height;
            for (int index = 0; index < bcString.Length; barcodeCurrentXPosition += newWidthScale, index++)
            {
                if (bcString.Substring(index, 1) == "1")
                {
                    if (this.PaintDigits)
                    {
                        // Indices 13–39 and 44–72 cover the data modules. Indices 12 and 44 are
                        // always 0 in the patterns and the separator, so the guard bars stay full
                        // height and the data bars stop above the digit row.
                        if ((index > 12 && index < 40) || (index > 43 && index < 73))
                        {
                            pevent.Graphics.FillRectangle(blackBrush, barcodeCurrentXPosition, 0, newWidthScale, drawHeight - fontHeight);
                            continue;
                        }
                    }

                    pevent.Graphics.FillRectangle(blackBrush, barcodeCurrentXPosition, 0, newWidthScale, drawHeight);
                }
            }

            if (this.PaintDigits)
            {
                float newHeighScale = drawHeight - fontHeight;
                // Each group of digits is right-aligned to a module boundary. The first four end
                // at module 40, where the separator starts, and the last four end at module 73,
                // where the tail guard starts.
                barcodeCurrentXPosition = (40 * newWidthScale) - pevent.Graphics.MeasureString(totalCode.Substring(0, 4), this.Font).Width;
                pevent.Graphics.DrawString(totalCode.Substring(0, 4), this.Font, blackBrush, barcodeCurrentXPosition, newHeighScale);
                barcodeCurrentXPosition = (73 * newWidthScale) - pevent.Graphics.MeasureString(totalCode.Substring(4), this.Font).Width;
                pevent.Graphics.DrawString(totalCode.Substring(4), this.Font, blackBrush, barcodeCurrentXPosition, newHeighScale);
            }

            pevent.Graphics.Restore(gs);
            blackBrush.Dispose();
        }

        private void OnVerticalPaint(PaintEventArgs pevent)
        {
            float drawWidth = this.ClientRectangle.Width;
            float drawHeight = this.ClientRectangle.Height;

            // In vertical mode the modules run down the height, and each bar spans the width.
            float newWidthScale = drawHeight / 85.0f;
            GraphicsState gs = pevent.Graphics.Save();
            pevent.Graphics.PageUnit = GraphicsUnit.Pixel;
            pevent.Graphics.PageScale = 1.0f;
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            this.CalculateChecksumDigit();

            string totalCode = this.FullEAN;
            if (!this.useFullEAN)
            {
                totalCode = String.Format("{0}{1}{2}", this.CountryCode, this.ProductCode.PadLeft(7 - this.CountryCode.Length, '0'), this.ChecksumDigit);
            }
            String firstPart = ConvertToDigitPatterns((totalCode.Substring(0, 4)), oddLeft);
            String bcString = String.Format("{0}{1}{2}{3}{4}{1}{0}",
                                this.quiteZone, this.leadTail, firstPart, this.separator, ConvertToDigitPatterns(totalCode.Substring(4), oddRight));
            float barcodeCurrentXPosition = 0;
            SizeF size = pevent.Graphics.MeasureString(bcString, this.Font);
            float fontHeight = size.Height;
            for (int index = 0; index < bcString.Length; barcodeCurrentXPosition += newWidthScale, index++)
            {
                if (bcString.Substring(index, 1) == "1")
                {
                    if (this.PaintDigits)
                    {
                        if ((index > 12 && index < 40) || (index > 43 && index < 73))
                        {
                            // Shortened data bars start at fontHeight+1, which leaves a strip on
                            // the left for the vertically drawn digits.
                            pevent.Graphics.FillRectangle(blackBrush, fontHeight + 1, barcodeCurrentXPosition, drawWidth, newWidthScale);
                            continue;
                        }
                    }

                    pevent.Graphics.FillRectangle(blackBrush, 0, barcodeCurrentXPosition, drawWidth, newWidthScale);
                }
            }

            if (this.PaintDigits)
            {
                // The digits are drawn rotated at x=0. They are offset by their horizontal
                // measured width, in the same way as in horizontal mode.
                StringFormat sf = new StringFormat(StringFormatFlags.DirectionVertical);
                barcodeCurrentXPosition = (40 * newWidthScale) - pevent.Graphics.MeasureString(totalCode.Substring(0, 4), this.Font).Width;
                pevent.Graphics.DrawString(totalCode.Substring(0, 4), this.Font, blackBrush, 0, barcodeCurrentXPosition, sf);
                barcodeCurrentXPosition = (73 * newWidthScale) - pevent.Graphics.MeasureString(totalCode.Substring(4), this.Font).Width;
                pevent.Graphics.DrawString(totalCode.Substring(4), this.Font, blackBrush, 0, barcodeCurrentXPosition, sf);
                sf.Dispose();
            }

            pevent.Graphics.Restore(gs);
            blackBrush.Dispose();
        }
        #endregion //Overrides

        /// <summary>
        /// Maps each digit to its 7-module pattern, so four digits produce 28 modules. A non-digit
        /// character throws FormatException.
        /// </summary>
        private String ConvertToDigitPatterns(String inputNumber, String[] patterns)
        {
            StringBuilder buf = new StringBuilder();
            int currentNumber = 0;
            for (int index = 0; index < inputNumber.Length; index++)
            {
                currentNumber = Convert.ToInt32(inputNumber.Substring(index, 1));
                buf.Append(patterns[currentNumber]);
            }

            return buf.ToString();
        }

        public void CalculateChecksumDigit()
        {
            // Uses the same 7-digit string that the paint builds when UseFullEAN is false.
            string sEancode = this.CountryCode + this.ProductCode.PadLeft(7 - this.CountryCode.Length, '0');
            int nTotalEven = 0;
            int checksumDigit = 0;
            for (int i = 0; i < 7; i++)
            {
                nTotalEven += Convert.ToInt32(sEancode[i].ToString()) * gWeighting[i];
            }

            // A mod-10 check digit. Example: for "4001234" the weighted sum is 12+0+0+1+6+3+12=34,
            // so 10-4 gives 6; a sum that ends in 0 gives 0 instead of 10.
            checksumDigit = 10 - (nTotalEven % 10);
            if (checksumDigit == 10)
                checksumDigit = 0;

            this.ChecksumDigit = checksumDigit.ToString();
        }

        /// <summary>
        /// A static form of the same calculation for callers that have no control instance. It
        /// returns 0 without calculating for any input that is not 7 characters long.
        /// </summary>
        public static int CalculateChecksumDigit(String countryAndNo)
        {
            if (countryAndNo.Length != 7)
                return 0;

            int nTotalEven = 0;
            int checksumDigit = 0;
            for (int i = 0; i < 7; i++)
            {
                nTotalEven += Convert.ToInt32(countryAndNo[i].ToString()) * gWeighting[i];
            }

            checksumDigit = 10 - (nTotalEven % 10);
            if (checksumDigit == 10)
                checksumDigit = 0;

            return checksumDigit;
        }

    }
    #endregion //RENRINOREan8
}
