/*
 * Overloads for creating sample products. Every SetDefaultProduct and SetProduct path ends in
 * CreateProduct plus one AddVariant, and SetProductVariant adds a further variant to an existing
 * product. SetProductVariant returns that product so calls can be nested. Shorter
 * SetDefaultProduct and SetProduct overloads fill in main true, calculateUnit false and no image;
 * the shorter SetProductVariant uses main false.
 */
using System.Drawing;

namespace cashDESKi.test
{
    public partial class fmTestDB
    {
        #region Produkte anlegen
        /// <summary>
        /// Erstellt einen Produkt mit der Standardvariante
        /// </summary>
        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid)
        {
            return SetDefaultProduct(group, name, desc, price, quantity, uid, tid, true, false, (Image)null);
        }

        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid, bool calculateUnit)
        {
            // Only calculateUnit comes from the caller; main stays true and there is no image.
            return SetDefaultProduct(group, name, desc, price, quantity, uid, tid, true, calculateUnit, (Image)null);
        }

        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid, Image image)
        {
            return SetDefaultProduct(group, name, desc, price, quantity, uid, tid, true, false, image);
        }

        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid, bool calculateUnit, Image image)
        {
            return SetDefaultProduct(group, name, desc, price, quantity, uid, tid, true, calculateUnit, image);
        }

        /// <summary>
        /// Unlike the image overloads, the product gets no image, and the EAN goes onto its
        /// Standard variant, which is main.
        /// </summary>
        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid, bool calculateUnit, string ean)
        {
            IProduct product = CreateProduct(group, name, desc, null);
            AddVariant(product, "Standard", price, quantity, uid, tid, true, calculateUnit).SetEAN(App.GUID, ean);
            return product;
        }

        /// <summary>
        /// Every image-based SetDefaultProduct overload ends here: a SetProduct whose single
        /// variant is named Standard.
        /// </summary>
        private IProduct SetDefaultProduct(IProductGroup group, string name, string desc, float price, float quantity, int uid, int tid, bool main, bool calculateUnit, Image image)
        {
            return SetProduct(group, name, desc, "Standard", price, quantity, uid, tid, main, calculateUnit, image);
        }

        /// <summary>
        /// Erstellt einen normalen Produkt
        /// </summary>
        private IProduct SetProduct(IProductGroup group, string name, string desc, string variant, float price, float quantity, int uid, int tid)
        {
            // Defaults to a main variant with calculateUnit false and no image.
            return SetProduct(group, name, desc, variant, price, quantity, uid, tid, true, false, (Image)null);
        }

        private IProduct SetProduct(IProductGroup group, string name, string desc, string variant, float price, float quantity, int uid, int tid, Image image)
        {
            return SetProduct(group, name, desc, variant, price, quantity, uid, tid, true, false, image);
        }

        /// <summary>
        /// The variant is main with calculateUnit false, the EAN is set on it, and there is no
        /// image.
        /// </summary>
        private IProduct SetProduct(IProductGroup group, string name, string desc, string variant, float price, float quantity, int uid, int tid, string ean)
        {
            IProduct product = CreateProduct(group, name, desc, null);
            AddVariant(product, variant, price, quantity, uid, tid, true, false).SetEAN(App.GUID, ean);
            return product;
        }

        private IProduct SetProduct(IProductGroup group, string name, string desc, string variant, float price, float quantity, int uid, int tid, bool main, Image image)
        {
            return SetProduct(group, name, desc, variant, price, quantity, uid, tid, main, false, image);
        }

        /// <summary>
        /// Common end of the image-based SetProduct overloads; the image goes onto the product, not
        /// the variant.
        /// </summary>
        private IProduct SetProduct(IProductGroup group, string name, string desc, string variant, float price, float quantity, int uid, int tid, bool main, bool calculateUnit, Image image)
        {
            IProduct product = CreateProduct(group, name, desc, image);
            AddVariant(product, variant, price, quantity, uid, tid, main, calculateUnit);
            return product;
        }

        /// <summary>
        /// Erstellt einen Variante
        /// </summary>
        private IProduct SetProductVariant(IProduct product, string variantName, float price, float quantity, int uid, int tid)
        {
            // The short form adds a variant that is neither main nor flagged for calculateUnit.
            return SetProductVariant(product, variantName, price, quantity, uid, tid, false, false);
        }

        /// <summary>
        /// Unlike the product overloads, this one puts the image on the variant itself, and only
        /// when one is given.
        /// </summary>
        private IProduct SetProductVariant(IProduct product, string variantName, float price, float quantity, int uid, int tid, bool main, bool calculateUnit, Image image)
        {
            IProductVariant version = AddVariant(product, variantName, price, quantity, uid, tid, main, calculateUnit);
            if (image != null)
                version.SetImageData(App.GUID, FileUtils.imageToByteArray(image));
            return product;
        }

        private IProduct SetProductVariant(IProduct product, string variantName, float price, float quantity, int uid, int tid, bool main, bool calculateUnit, string ean)
        {
            // The EAN form skips the image and returns the product, not the variant.
            AddVariant(product, variantName, price, quantity, uid, tid, main, calculateUnit).SetEAN(App.GUID, ean);
            return product;
        }

        private IProduct SetProductVariant(IProduct product, string variantName, float price, float quantity, int uid, int tid, bool main, bool calculateUnit)
        {
            AddVariant(product, variantName, price, quantity, uid, tid, main, calculateUnit);
            return product;
        }

        private IProduct CreateProduct(IProductGroup group, string name, string desc, Image image)
        {
            // Created through the group's own product list, so the product belongs to that group.
            IProduct product = (IProduct)group.GetProductList().CreateElement(App.GUID);
            product.SetName(App.GUID, name);
            product.SetDescription(App.GUID, desc);
            // ORs 4 and 64 into the current flag, so bits already set stay set.
            product.SetFlag(App.GUID, product.Flag | 4 | 64);
            // A null image leaves the product's image data unset.
            if (image != null)
                product.SetImageData(App.GUID, FileUtils.imageToByteArray(image));
            return product;
        }

        private IProductVariant AddVariant(IProduct product, string variantName, float price, float quantity, int uid, int tid, bool main, bool calculateUnit)
        {
            // Each call adds one more variant to the product's variant list; nothing here removes
            // or checks earlier ones.
            IProductVariant version = (IProductVariant)product.GetVariantList().CreateElement(App.GUID);
            version.SetName(App.GUID, variantName);
            version.SetSalesPrice(App.GUID, price);
            version.SetQuantity(App.GUID, quantity);
            version.SetUnitID(App.GUID, uid);
            version.SetTaxID(App.GUID, tid);

            // main adds 8 and calculateUnit adds 4 by OR, each using version.Flag as it stands at
            // that moment.
            if (main)
                version.SetFlag(App.GUID, version.Flag | 8);

            if (calculateUnit)
                version.SetFlag(App.GUID, version.Flag | 4);

            return version;
        }
        #endregion
    }
}
