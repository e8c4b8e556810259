/*
 * Carrier for one product row's display values. All eight values are set once in the constructor,
 * and the private setters leave no way to change them afterwards.
 */
using System.Drawing;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Display data of one product row (QUAVEFENProductCell): image, price, variant, unit and
    /// description, fixed by the constructor.
    /// </summary>
    public class ProductRowData
    {
        public Image Image { get; private set; }
        public float Price { get; private set; }
        public int VariantCount { get; private set; }
        public string VariantName { get; private set; }
        public int VariantNo { get; private set; }
        public float Unit { get; private set; }
        public string UnitName { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// Arguments are stored exactly as given, with no null or range checks, so a null image or
        /// name stays null.
        /// </summary>
        public ProductRowData(Image image, float price, int variantCount, string variantName, int variantNo, float unit, string unitName, string description)
        {
            Image = image;
            Price = price;
            VariantCount = variantCount;
            VariantName = variantName;
            VariantNo = variantNo;
            Unit = unit;
            UnitName = unitName;
            Description = description;
        }
    }
}
