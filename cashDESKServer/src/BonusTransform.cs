using System;

namespace cashDESKServer
{
    /// <summary>
    /// EAN-13 und Druckcode eines Bonus-Elements (Gutschein, Rabatt, Special) aus Erstelldatum und ID.
    /// EAN-13 = Präfix (3) + FormatSubEAN (9) + Prüfziffer.
    /// </summary>
    class BonusTransform
    {
        private readonly DateTime createDate;
        private readonly int id;

        public BonusTransform(DateTime bonusCreateDate, int id)
        {
            createDate = bonusCreateDate;
            this.id = id;
        }

        public string FormatSubEAN()
        {
            return (id % 1000000000).ToString("000000000");
        }

        public bool CheckSubEAN(string subEAN)
        {
            return FormatSubEAN().Equals(subEAN);
        }

        /// <summary>Prüfziffer zu den ersten 12 Stellen einer EAN-13.</summary>
        public string CalculateChecksumDigitEAN13(string ean12)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++)
                sum += (ean12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return ((10 - sum % 10) % 10).ToString();
        }

        /// <summary>Druckcode in Ziffern: Erstelldatum (yyMMdd) und ID.</summary>
        public string FormatCode()
        {
            return string.Format("{0:yyMMdd}{1:0000}", createDate, id);
        }

        public bool CheckCode(string code)
        {
            return code != null && FormatCode().Equals(code.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
