/*
 * Fills the database with one of three sample shops. CreateShop prepares the company and clears
 * old product groups, then each group is created with CreateShopGroup and filled through the
 * product helpers. Finally the main product group list is saved and reset. One counter, img, walks
 * the shop's image list: each group takes the next image and each of its products the following
 * ones, so the list's order must match the call order exactly.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.test
{
    public partial class fmTestDB
    {
        // Bio-Lädle, Bäckerei und Metzgerei: Gruppen und Artikel in der Reihenfolge ihrer Bilder (ilBio, ilConditor, ilMetzger)

        private void CreateBioData(bool installBooking)
        {
            // Called first, so the old product groups are marked deleted and saved before any new
            // group is created.
            ICompany oCom = CreateShop("Bio-Lädle Muster", "Obst und Gemüse aus der Region");
            // kg and stk are the only units this shop uses; each is looked up by the text LanMgr
            // returns for the current language.
            IUnits kg = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 69));
            IUnits stk = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 63));
            // Every product of the shop gets the tax found for the rate 7.
            ITax tax = App.GetObjectMgr().GetTaxList().GetByTax(7f);
            // Shared image index: CreateShopGroup advances it through ref, and each product line
            // advances it with img++ when its argument is evaluated.
            int img = 0;

            // The group takes image 0, so Äpfel grün gets image 1 and Trauben, the seventh
            // product, gets image 7; the next group, Südfrüchte, starts at 8.
            IProductGroup pg = CreateShopGroup("Obst", ilBio, ref img, oCom);
            // The true before the image selects the overload taking (bool calculateUnit, Image),
            // so the Standard variant is main and gets flag 4. Lines without it, like Blaubeeren,
            // leave calculateUnit false.
            SetDefaultProduct(pg, "Äpfel grün", "Granny Smith", 2.49f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Äpfel rot", "Elstar", 2.29f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Birnen", "Williams Christ", 2.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Blaubeeren", "Schale 125 g", 2.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Erdbeeren", "Schale 500 g", 3.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Pfirsiche", "", 3.49f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            // Here the true binds to main, because SetProduct's (bool main, Image) overload is
            // chosen: hell is the main variant without flag 4, while dunkel is added with main
            // false and calculateUnit true. The variant takes no image, so img advances only once
            // for Trauben.
            SetProductVariant(SetProduct(pg, "Trauben", "", "hell", 3.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]), "dunkel", 3.99f, 1, kg.Dbid, tax.Dbid, false, true);

            // pg is reused for each group; earlier groups were created through the main list's
            // CreateElement and are not touched again.
            pg = CreateShopGroup("Südfrüchte", ilBio, ref img, oCom);
            SetDefaultProduct(pg, "Ananas", "", 2.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Bananen", "", 1.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Drachenfrucht", "", 1.99f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Grapefruit", "", 0.89f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Kiwi", "", 0.39f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Limetten", "", 0.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Mango", "", 1.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Orangen", "", 2.49f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Zitronen", "", 0.39f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);

            pg = CreateShopGroup("Nüsse", ilBio, ref img, oCom);
            SetDefaultProduct(pg, "Haselnüsse", "", 9.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Maronen", "", 7.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);

            pg = CreateShopGroup("Kohl und Salat", ilBio, ref img, oCom);
            SetDefaultProduct(pg, "Blaukraut", "", 1.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Blumenkohl", "", 1.99f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Brokkoli", "", 2.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Chinakohl", "", 1.29f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Eissalat", "", 0.99f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Wirsing", "", 1.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);

            pg = CreateShopGroup("Gemüse", ilBio, ref img, oCom);
            SetDefaultProduct(pg, "Auberginen", "", 3.49f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Gurken", "Mini", 0.49f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Tomaten", "", 3.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Karotten", "", 1.49f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            // Same pattern as Trauben: festkochend is the main variant, mehlig is added with
            // calculateUnit set, and only one image is used.
            SetProductVariant(SetProduct(pg, "Kartoffeln", "", "festkochend", 1.29f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]), "mehlig", 1.29f, 1, kg.Dbid, tax.Dbid, false, true);
            SetDefaultProduct(pg, "Mais", "Kolben", 0.79f, 1, stk.Dbid, tax.Dbid, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Paprika", "rot, gelb, grün", 4.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Spargel", "weiß", 9.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Zucchini", "", 2.99f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);
            SetDefaultProduct(pg, "Zwiebeln", "", 1.49f, 1, kg.Dbid, tax.Dbid, true, ilBio.Images[img++]);

            // Persists everything created since CreateShop in one call; the reset comes only after
            // the Save, so the new groups are written before the list is reset.
            App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);
            App.GetObjectMgr().ResetProductGroupMainList();
        }

        /// <summary>
        /// Bakery data follows the same image order rule. Every product is sold in stk, and no
        /// product uses the calculateUnit overload.
        /// </summary>
        private void CreateConditorData(bool installBooking)
        {
            ICompany oCom = CreateShop("Bäckerei Muster", "Brot, Brötchen und Kuchen");
            IUnits stk = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 63));
            ITax tax = App.GetObjectMgr().GetTaxList().GetByTax(7f);
            int img = 0;

            // Images for this shop: Brot group 0, its six products 1 to 6, and Brötchen group 7.
            // There are 23 images in all (3 groups, 20 products); a shorter list makes
            // Images[img++] throw ArgumentOutOfRangeException.
            IProductGroup pg = CreateShopGroup("Brot", ilConditor, ref img, oCom);
            // 500 g is the main variant at 2.20; 1000 g is added at 3.90 with both main and
            // calculateUnit false.
            SetProductVariant(SetProduct(pg, "Bauernweizen", "", "500 g", 2.20f, 1, stk.Dbid, tax.Dbid, true, ilConditor.Images[img++]), "1000 g", 3.90f, 1, stk.Dbid, tax.Dbid, false, false);
            SetDefaultProduct(pg, "Kartoffelbrot", "750 g", 3.20f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Kürbiskernbrot", "750 g", 3.60f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Landbrot", "1000 g", 3.40f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Roggenkruste", "750 g", 3.10f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Roggenmischbrot", "1000 g", 3.30f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);

            pg = CreateShopGroup("Brötchen", ilConditor, ref img, oCom);
            SetDefaultProduct(pg, "Baguette", "", 1.20f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Kaiserbrötchen", "", 0.35f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Mehrkornbrötchen", "", 0.55f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Röggeli", "", 0.50f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Brezel", "", 0.60f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Laugenstange", "", 0.70f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Buttercroissant", "", 0.90f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Laugencroissant", "", 0.90f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);

            pg = CreateShopGroup("Kuchen / Torten", ilConditor, ref img, oCom);
            SetDefaultProduct(pg, "Apfelkuchen", "Stück", 1.80f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Käsekuchen", "Stück", 2.00f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Schwarzwälder Kirschtorte", "Stück", 2.80f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Erdbeertorte", "Stück", 2.60f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Bienenstich", "Stück", 1.90f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);
            SetDefaultProduct(pg, "Donauwelle", "Stück", 2.10f, 1, stk.Dbid, tax.Dbid, ilConditor.Images[img++]);

            App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);
            App.GetObjectMgr().ResetProductGroupMainList();
        }

        /// <summary>
        /// Butcher data: every product is priced per kg and added with calculateUnit true, apart
        /// from the Würstchen variants. 29 images are read (4 groups, 25 products).
        /// </summary>
        private void CreateMetzgerData(bool installBooking)
        {
            ICompany oCom = CreateShop("Metzgerei Muster", "Fleisch und Wurst aus eigener Schlachtung");
            IUnits kg = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 69));
            ITax tax = App.GetObjectMgr().GetTaxList().GetByTax(7f);
            int img = 0;

            IProductGroup pg = CreateShopGroup("Fleisch", ilMetzger, ref img, oCom);
            SetDefaultProduct(pg, "Rinderhackfleisch", "", 9.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Schweinekotelett", "", 8.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Schweinebauch", "", 7.50f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Schweinenacken", "", 8.50f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Rumpsteak", "", 24.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Suppenfleisch", "vom Rind", 11.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);

            // Geflügel takes image 7, right after the six Fleisch products at 1 to 6.
            pg = CreateShopGroup("Geflügel", ilMetzger, ref img, oCom);
            SetDefaultProduct(pg, "Hähnchenschenkel", "", 6.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Hähnchen", "ganz", 5.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Hähnchenflügel", "", 5.50f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Hähnchenbrust", "", 12.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);

            pg = CreateShopGroup("Wurst", ilMetzger, ref img, oCom);
            SetDefaultProduct(pg, "Jagdwurst", "", 12.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Salami", "luftgetrocknet", 19.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Mettwurst", "", 13.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Pfefferbeißer", "", 16.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Salamisticks", "", 18.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            // Wiener is the main variant with flag 4 unset; Frankfurter, at 12.90, gets
            // calculateUnit but not main. One image serves both.
            SetProductVariant(SetProduct(pg, "Würstchen", "", "Wiener", 11.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]), "Frankfurter", 12.90f, 1, kg.Dbid, tax.Dbid, false, true);
            SetDefaultProduct(pg, "Wurstroulade", "", 14.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Salami", "", 15.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Käsewurst", "", 13.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Kassler", "", 12.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Paprikalyoner", "", 11.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Pfeffersalami", "", 17.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Schwarzwälder Schinken", "", 24.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);

            // Fisch takes image 26, Lachs 27 and Forelle 28, the last index read.
            pg = CreateShopGroup("Fisch", ilMetzger, ref img, oCom);
            SetDefaultProduct(pg, "Lachs", "geräuchert", 39.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);
            SetDefaultProduct(pg, "Forelle", "geräuchert", 22.90f, 1, kg.Dbid, tax.Dbid, true, ilMetzger.Images[img++]);

            App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);
            App.GetObjectMgr().ResetProductGroupMainList();
        }

        /// <summary>
        /// Firma und ersten Mitarbeiter setzen (nicht bei ProductOnly), alte Produktgruppen löschen
        /// </summary>
        private ICompany CreateShop(string name, string desc)
        {
            // Edits the first company and, further down, the first employee of their lists;
            // neither is created here.
            ICompany oCom = (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            // With ProductOnly, company and employee data are left as they are and only the
            // product groups are replaced.
            if (!ProductOnly)
            {
                oCom.GetPerson().SetCompany(App.GUID, name);
                oCom.GetPerson().SetDescription(App.GUID, desc);
                oCom.GetPerson().SetStreet2(App.GUID, "Hauptstr. 1");
                oCom.GetPerson().SetPostcode(App.GUID, "12345");
                oCom.GetPerson().SetCity(App.GUID, "Musterstadt");
                oCom.GetPerson().SetCountry(App.GUID, "Germany");
                // The company list is saved before the employee is edited; each list has its own
                // Save.
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);

                IEmployee oEmp = (IEmployee)App.GetObjectMgr().GetEmployeeList()[0];
                oEmp.GetPerson().SetFirstName(App.GUID, "Max");
                oEmp.GetPerson().SetLastName(App.GUID, "Mustermann");
                oEmp.GetPerson().SetBirth(App.GUID, new DateTime(1978, 8, 21));
                App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
            }

            // Marks the main product group list deleted and saves the object manager before new
            // groups are added to that list.
            App.GetObjectMgr().GetProductGroupMainList().SetDeleted(App.GUID);
            App.GetObjectMgr().Save(App.GUID);
            return oCom;
        }

        private IProductGroup CreateShopGroup(string name, ImageList images, ref int img, ICompany oCom)
        {
            // Creates the group inside the main product group list, which the shop methods save at
            // the end.
            IProductGroup pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, name);
            // Uses the image at img and advances the caller's counter through ref, so the group's
            // first product takes the next image.
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(images.Images[img++]));
            pg.SetFilialeActive(App.GUID, oCom.Dbid, true);
            return pg;
        }
    }
}
