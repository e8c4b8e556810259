/*
 * Renders an EAN-13 bar code either from the three code parts plus a computed check digit, or from
 * a fixed 13-digit string. OnPaint uses the lookup tables to build a string of 113 modules: quiet
 * zones, guard patterns and seven modules per digit. It then fills one rectangle per '1' module,
 * scaled to the control's length and optionally turned by 90 degrees. The country, manufacturer,
 * product and full-code setters force their values to all digits of the right count, so the table
 * lookups in OnPaint always get an index from 0 to 9.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// EAN-13 bar code (after RENRINOREan8): country (3), manufacturer (4) and product code (5)
    /// plus check digit, or the full 13-digit code with UseFullEAN. The first digit selects the
    /// L/G parity of the left half.
    /// </summary>
    public class RWTEan13 : QUAVEFENPanel
    {
        /// <summary>
        /// Left-half patterns indexed by digit value, used where the parity letter is L.
        /// </summary>
        private String[] oddLeft = { "0001101", "0011001", "0010011", "0111101", "0100011",
                                     "0110001", "0101111", "0111011", "0110111", "0001011" };
        /// <summary>
        /// Left-half patterns indexed by digit value, used where the parity letter is G.
        /// </summary>
        private String[] evenLeft = { "0100111", "0110011", "0011011", "0100001", "0011101",
                                      "0111001", "0000101", "0010001", "0001001", "0010111" };
        /// <summary>
        /// Right-half patterns indexed by digit value, used for digits 8 to 13.
        /// </summary>
        private String[] right = { "1110010", "1100110", "1101100", "1000010", "1011100",
                                   "1001110", "1010000", "1000100", "1001000", "1110100" };
        /// <summary>
        /// Indexed by the leading digit; each letter picks the table for one of the six left-half
        /// digits.
        /// </summary>
        private String[] parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG",
                                    "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        private bool useFullEAN;
        private String ean = "0000000000000";
        private String countryCode = "000";
        private String manufacturerCode = "0000";
        private String productCode = "00000";
        private String checksumDigit = "0";
        private bool paintVertical;
        private bool paintDigits = true;

        #region Public Properties
        [Category("RWT"), Description("true, wenn die komplette EAN verwendet werden soll")]
        public bool UseFullEAN
        {
            get { return useFullEAN; }
            set { useFullEAN = value; Invalidate(); }
        }

        [Category("RWT"), Description("13 stellige EAN Code, der verwendet werden soll.")]
        public String FullEAN
        {
            get { return ean; }
            set
            {
                // Anything but exactly 13 digits, null included, falls back to all zeros, so Code
                // never returns a short string.
                ean = (value == null || value.Length != 13 || !IsDigits(value)) ? "0000000000000" : value;
                Invalidate();
            }
        }

        [Category("RWT"), Description("Länderkodierung 3 stellig")]
        public String CountryCode
        {
            get { return countryCode; }
            set { countryCode = Digits(value, 3); Invalidate(); }
        }

        [Category("RWT"), Description("Herstellernummer 4 stellig")]
        public String ManufacturerCode
        {
            get { return manufacturerCode; }
            set { manufacturerCode = Digits(value, 4); Invalidate(); }
        }

        [Category("RWT"), Description("Artikelnummer 5 stellig")]
        public String ProductCode
        {
            get { return productCode; }
            set { productCode = Digits(value, 5); Invalidate(); }
        }

        [Category("RWT"), Description("Prüfziffer")]
        public String ChecksumDigit
        {
            get { return checksumDigit; }
            // In parts mode Code overwrites this value on every paint, so a value set here is
            // replaced by the computed check digit.
            set { checksumDigit = (value == null || value.Length != 1) ? "0" : value; }
        }

        [Category("RWT"), Description("true, wenn Vertikal gezeichnet werden soll")]
        public bool PaintVertical
        {
            get { return paintVertical; }
            set { paintVertical = value; Invalidate(); }
        }

        [Category("RWT"), Description("true, wenn Zahlen gezeichnet werden sollen")]
        public bool PaintDigits
        {
            get { return paintDigits; }
            set { paintDigits = value; Invalidate(); }
        }
        #endregion

        public RWTEan13()
        {
            // At 113 pixels wide each module is exactly one pixel.
            Size = new Size(113, 38);
        }

        /// <summary>
        /// Appends the check digit to a 12-digit code (weights 1 and 3 from the left).
        /// </summary>
        public static string GetFullEAN(string twelveDigits)
        {
            return twelveDigits + CalculateChecksumDigit(twelveDigits);
        }

        private static int CalculateChecksumDigit(string twelveDigits)
        {
            // Input that is not 12 digits yields 0 instead of throwing.
            if (twelveDigits == null || twelveDigits.Length != 12 || !IsDigits(twelveDigits))
                return 0;
            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                // Even positions weigh 1 and odd positions weigh 3; for 590123412345 the sum is
                // 83, so the check digit is 7.
                sum += (twelveDigits[i] - '0') * (i % 2 == 0 ? 1 : 3);
            }
            // The outer modulo turns 10 into 0 when the sum is a multiple of 10, for example 80.
            return (10 - sum % 10) % 10;
        }

        private static bool IsDigits(string s)
        {
            foreach (char c in s)
            {
                if (c < '0' || c > '9') return false;
            }
            return true;
        }

        private static string Digits(string value, int length)
        {
            // Values that are null, too long or not all digits become all zeros; shorter values
            // are padded on the left, so "42" as a country code becomes "042".
            if (value == null || value.Length > length || !IsDigits(value))
                return new string('0', length);
            return value.PadLeft(length, '0');
        }

        /// <summary>The 13 digits drawn: FullEAN, or the parts with their check digit.</summary>
        private string Code()
        {
            if (UseFullEAN)
                return FullEAN;
            string twelve = CountryCode + ManufacturerCode + ProductCode;
            // Painting therefore also updates the ChecksumDigit property.
            ChecksumDigit = CalculateChecksumDigit(twelve).ToString();
            return twelve + ChecksumDigit;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string code = Code();
            // Nine quiet modules plus the start guard make up the first 12 modules.
            StringBuilder bars = new StringBuilder("000000000101");
            string par = parity[code[0] - '0'];
            for (int i = 1; i <= 6; i++)
            {
                bars.Append(par[i - 1] == 'L' ? oddLeft[code[i] - '0'] : evenLeft[code[i] - '0']);
            }
            // The centre guard takes modules 54 to 58, after 12 + 6 * 7.
            bars.Append("01010");
            for (int i = 7; i <= 12; i++)
            {
                bars.Append(right[code[i] - '0']);
            }
            // The end guard at modules 101 to 103 plus nine quiet modules bring the total to 113.
            bars.Append("101000000000");

            Graphics g = e.Graphics;
            GraphicsState gs = g.Save();
            float length = Width, thickness = Height;
            if (PaintVertical)
            {
                // draw as horizontal, turned by 90 degrees
                g.TranslateTransform(Width, 0);
                // Translating by Width and then turning makes the x axis run downward along the
                // right edge, so bars are laid out along Height and span the Width.
                g.RotateTransform(90);
                length = Height;
                thickness = Width;
            }
            // The module width is a float, so the bars keep their proportions at any size.
            float module = length / bars.Length;
            // Without digits fontHeight is 0 and every bar reaches the full thickness.
            float fontHeight = PaintDigits ? g.MeasureString("0", Font).Height : 0;
            using (SolidBrush black = new SolidBrush(Color.Black))
            {
                for (int i = 0; i < bars.Length; i++)
                {
                    if (bars[i] != '1') continue;
                    // guard bars (start, middle, end) run down into the digit line
                    bool guard = i < 12 || (i >= 54 && i < 59) || i >= 101;
                    // Bars that are not guards stop fontHeight short of the bottom, which leaves
                    // room for the digit line.
                    g.FillRectangle(black, i * module, 0, module, guard ? thickness : thickness - fontHeight);
                }
                if (PaintDigits)
                {
                    float y = thickness - fontHeight;
                    // The leading digit stands alone in the left quiet zone at x 0, since it is
                    // encoded only through the parity.
                    g.DrawString(code.Substring(0, 1), Font, black, 0, y);
                    // Each half's six digits are centred over its bars: modules 12 to 54 on the
                    // left and 59 to 101 on the right.
                    DrawCentered(g, code.Substring(1, 6), black, 12 * module, 54 * module, y);
                    DrawCentered(g, code.Substring(7, 6), black, 59 * module, 101 * module, y);
                }
            }
            // Restores the transform so the rotation does not stay on the Graphics object.
            g.Restore(gs);
        }

        private void DrawCentered(Graphics g, string s, Brush brush, float left, float right, float y)
        {
            float w = g.MeasureString(s, Font).Width;
            // Text wider than the gap starts left of it, because the offset becomes negative.
            g.DrawString(s, Font, brush, left + (right - left - w) / 2, y);
        }
    }
}
