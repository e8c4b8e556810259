/*
 * Holds one receipt line's quantities, prices, tax and discount, clamps the inputs as it stores
 * them and derives the line totals. The constructor stores every value and accepts a discount
 * percent only when the row is discountable and not read-only. It then calls CalculatePrice once.
 * Price and PriceOhneRabatt are stored results, not live ones: after changing UnitCount,
 * PriceCustomer or Percent, CalculatePrice must be called again, and Rabatt is read during that
 * call.
 */
using System;
using System.ComponentModel;

namespace cashDESKi.QUAVEFEN
{
    public class BonRowData
    {
        #region Fields (2)

        private float _priceCustomer;

        private float _percent;

        #endregion Fields

        #region Constructors (1)

        public BonRowData(bool useMinuteLot, DateTime startTime, bool readOnly, bool canReduction, bool canPriceChange, bool canNameChange, bool canCountChange, string variantName, float unitCount, string unit, float priceDef, float priceCustomer, float unitCountDef, string taxString, float tax, float Percent, bool orderMarked)
        {
            OrderMarked = orderMarked;
            UseMinuteLot = useMinuteLot;
            StartTime = startTime;
            ReadOnly = readOnly;
            CanReduction = canReduction;
            CanPriceChange = canPriceChange;
            CanNameChange = canNameChange;
            CanCountChange = canCountChange;
            VariantName = variantName;
            // UnitCountDefault must be set before UnitCount, because the UnitCount setter falls
            // back to it; a zero or negative unitCount therefore becomes the default count.
            UnitCountDefault = Math.Max(unitCountDef, 0);
            UnitCount = Math.Max(unitCount, 0);
            Unit = unit;
            PriceDefault = priceDef;
            PriceCustomer = priceCustomer;
            TaxString = taxString;
            // Tax is clamped to 0..100, so 120 becomes 100 and -5 becomes 0.
            Tax = Math.Max(0, Math.Min(tax, 100));
            // Otherwise Percent keeps its initial 0, and the row carries no discount.
            if (canReduction && !readOnly)
            {
                this.Percent = Math.Max(0, Math.Min(Percent, 100));
            }
            CalculatePrice();
        }

        #endregion Constructors

        #region Properties (20)

        [Description("true, wenn Minuten als Menge genutzt werden sollen")]
        public bool UseMinuteLot { get; private set; }

        [Description("Startzeit")]
        public DateTime StartTime { get; private set; }

        [Description("true, wenn rabattfähig")]
        public bool CanReduction { get; private set; }

        [Description("true, wenn Preis geändert werden kann")]
        public bool CanPriceChange { get; private set; }

        [Description("true, wenn Bezeichnung geändert werden kann")]
        public bool CanNameChange { get; private set; }

        [Description("true, wenn Menge geändert werden kann")]
        public bool CanCountChange { get; private set; }

        [Description("true, wenn nicht mehr änderbar")]
        public bool ReadOnly { get; private set; }

        [Description("true, wenn bei der Bestellung")]
        public bool OrderMarked { get; private set; }

        [Description("Artikelmerkmal")]
        public string VariantName { get; private set; }

        [Description("Preis")]
        public float Price { get; private set; }

        [Description("Preis ohne Rabatt")]
        public float PriceOhneRabatt { get; private set; }

        private float _unitCount = 1;

        [Description("Einheitsgröße")]
        public float UnitCount
        {
            get { return _unitCount; }
            // Zero or negative values are replaced by UnitCountDefault; for example, setting 0
            // with a default of 1 stores 1.
            set
            {
                _unitCount = value;
                if (_unitCount <= 0)
                {
                    _unitCount = UnitCountDefault;
                }
            }
        }

        [Description("Einheit")]
        public string Unit { get; private set; }

        [Description("Einzelpreis")]
        public float PriceDefault { get; private set; }

        [Description("Benutzerspeziefischer Preis")]
        public float PriceCustomer
        {
            get { return _priceCustomer; }
            set
            {
                _priceCustomer = value;
            }
        }

        [Description("Einheitsgröße Default")]
        public float UnitCountDefault { get; private set; }

        [Description("Steuerkennung z.B. A oder B")]
        public string TaxString { get; private set; }

        [Description("Steuer in Prozent")]
        public float Tax { get; private set; }

        [Description("Prozent (Rabatt)")]
        public float Percent
        {
            get { return _percent; }
            // Clamps to 0..100: 150 stores 100, and -10 stores 0.
            set { _percent = Math.Min(Math.Max(value, 0), 100); }
        }

        [Description("Prozent preise")]
        public float Rabatt
        {
            // The discount amount is derived from PriceOhneRabatt, so it reflects the last
            // CalculatePrice run; for example, 6.00 at 10 percent gives 0.60.
            get
            {
                if (Percent == 0)
                {
                    return 0;
                }
                return PriceOhneRabatt*Percent/100;
            }
        }

        #endregion Properties

        #region Methods (1)

        // Public Methods (1) 

        public void CalculatePrice()
        {
            // PriceCustomer is used whenever it differs from PriceDefault; when the two are equal,
            // PriceDefault is used, which gives the same number.
            float priceUsed = PriceDefault;
            if (PriceCustomer != PriceDefault)
            {
                priceUsed = PriceCustomer;
            }
            // Scales the unit price by the ratio of count to default count: count 2, price 3.00
            // and default count 1 give 6.00. This must come before Price because Rabatt reads it,
            // so 10 percent then gives Rabatt 0.60 and Price 5.40.
            PriceOhneRabatt = UnitCount*priceUsed/UnitCountDefault;
            Price = PriceOhneRabatt - Rabatt;
        }

        #endregion Methods
    }
}
