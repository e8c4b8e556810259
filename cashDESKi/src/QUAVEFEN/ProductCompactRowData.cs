/*
 * Holds an image, a price and the HH flag for one product entry; all three are set only through
 * the constructor.
 */
using System.Drawing;

namespace cashDESKi.QUAVEFEN
{
    public class ProductCompactRowData
    {
        public Image Image { get; private set; }
        public float Price { get; private set; }
        public bool HH { get; private set; }

        public ProductCompactRowData(bool hh, Image image, float price)
        {
            HH = hh;
            Image = image;
            Price = price;
        }
    }
}
