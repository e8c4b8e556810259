/*
 * Holds one group row's display data: an image, a description, group and product counts and a
 * happy hour flag, all fixed by the constructor because every setter is private.
 */
using System.Drawing;

namespace cashDESKi.QUAVEFEN
{
    public class GroupRowData
    {
        public Image Image
        {
            get;
            private set;
        }

        public string Description
        {
            get;
            private set;
        }

        public int GroupCount
        {
            get;
            private set;
        }

        public int ProductCount
        {
            get;
            private set;
        }

        public bool HappyHour
        {
            get;
            private set;
        }

        /// <summary>
        /// Stores the arguments as given, with no checks for null or negative counts.
        /// </summary>
        public GroupRowData(Image image, string desc, int gC, int pC, bool hh)
        {
            this.Image = image;
            this.Description = desc;
            this.GroupCount = gC;
            this.ProductCount = pC;
            this.HappyHour = hh;
        }
    }
}
