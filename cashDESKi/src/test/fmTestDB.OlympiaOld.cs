/*
 * Builds a demo data set for a restaurant menu. It fills in the first company and first employee
 * unless ProductOnly is set, marks the existing main product groups as deleted, and adds three
 * units. It then rebuilds a two-level tree of product groups and products and saves it. Every call
 * passes App.GUID and goes through the object manager from App.GetObjectMgr(). Creation order
 * matters because each new group takes the next image from the ilOlympia image list through one
 * shared counter. The unit, tax and company Dbid values fetched near the top are passed to every
 * product and top-level group created later.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.test
{
    public partial class fmTestDB : Form
    {
        /// <summary>
        /// Runs as one straight sequence with no branches except the two ProductOnly checks.
        /// Company and employee data are saved first, then the deletion of the old groups, then the
        /// units, and the whole new group tree last. Groups, subgroups and products are created
        /// through CreateElement, SetDefaultProduct, SetProduct and SetProductVariant. Apart from
        /// the ProductOnly checks, nothing here reads or compares existing data, so each run adds a
        /// new set of units. The old main groups are marked deleted rather than merged.
        /// </summary>
        private void CreateOlympiaData_old(bool installBooking)
        {
            // Expects the company list to hold at least one entry and casts index 0 to ICompany.
            // The company is fetched even when ProductOnly is true, because c.Dbid is passed to
            // SetFilialeActive on every top-level group further down.
            ICompany c = (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            // With ProductOnly set, the company's person, tax, bank and contact data stay as they
            // are. Only the product part of the data set is rebuilt.
            if (!ProductOnly)
            {
                // Most contact fields are set through the company's person object from
                // GetPerson(). The tax and bank fields are set on the company object itself.
                c.GetPerson().SetCompany(App.GUID, "Olympia");
                c.GetPerson().SetDescription(App.GUID, "Griechische Spezialitäten");
                c.SetTaxNumber(App.GUID, "12345/00123");
                c.SetSalesTaxNumber(App.GUID, "DE123456789");
                c.SetBank(App.GUID, "Sparkasse Rottweil");
                c.SetBankAccount(App.GUID, "123456");
                c.SetBankCode(App.GUID, "64250040");
                c.GetPerson().SetStreet2(App.GUID, "Hauptstr. 1");
                c.GetPerson().SetPostcode(App.GUID, "78727");
                c.GetPerson().SetCity(App.GUID, "Oberndorf a.N.");
                c.GetPerson().SetCountry(App.GUID, "Germany");
                c.GetPerson().SetFon(App.GUID, "+49 (0) 7423 123456");
                c.GetPerson().SetFax(App.GUID, "+49 (0) 7423 123457");
                c.GetPerson().SetEmail(App.GUID, "mail@wellevio.com");
                c.GetPerson().SetWeb(App.GUID, "www.wellevio.com");
                // Saves the whole company list through the object manager, not just the company
                // changed here, right after its fields are set.
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);


            }

            // Takes the first employee in the same way as the company, so the employee list must
            // also have at least one entry. It is read even when ProductOnly skips the changes
            // below.
            IEmployee e = (IEmployee)App.GetObjectMgr().GetEmployeeList()[0];
            if (!ProductOnly)
            {
                e.GetPerson().SetFirstName(App.GUID, "Max");
                e.GetPerson().SetLastName(App.GUID, "Mustermann");
                e.GetPerson().SetBirth(App.GUID, new DateTime(1978, 8, 21));
                // The employee list is saved on its own, separate from the company list and before
                // any product data is touched.
                App.GetObjectMgr().GetEmployeeList().Save(App.GUID);

            }


            // Marks every existing main product group as deleted. The object manager then saves
            // the deletion before any new group is created in the same list. New groups are added
            // to this list from here on.
            App.GetObjectMgr().GetProductGroupMainList().SetDeleted(App.GUID);
            // Saves through the object manager as a whole rather than through the main group list
            // alone. This persists the deletion before the rebuild begins.
            App.GetObjectMgr().Save(App.GUID);

            // The three units are kept in local variables because their Dbid values are passed to
            // products later. units1 is used for all food, units2 for the hot drinks, and units3
            // for the spirits.
            IUnits units1 = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            units1.SetName(App.GUID, "Portion");
            units1.SetSign(App.GUID, "P.");

            IUnits units2 = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            units2.SetName(App.GUID, "Tasse");
            units2.SetSign(App.GUID, "T.");

            IUnits units3 = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            units3.SetName(App.GUID, "Centiliter");
            units3.SetSign(App.GUID, "cl");

            // The new units are saved in one call before any product refers to them by Dbid.
            App.GetObjectMgr().GetUnitsList().Save(App.GUID);

            // Unlike the three units above, this unit is not created here but looked up by name.
            // The name comes from the localized label text that LanMgr.Text returns. All cold
            // drinks and beers use it, with amounts of 200 to 500 as the fifth argument.
            IUnits unitsBeer = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 73));

            // Looks up the tax entry by the value 19 and passes its Dbid to every product in the
            // method, food and drinks alike.
            ITax tax = App.GetObjectMgr().GetTaxList().GetByTax(19);

            // Shared index into ilOlympia.Images, advanced once for every group and subgroup
            // created below. There are 23 such calls, so indexes 0 through 22 are read in creation
            // order. Adding, removing or reordering a group shifts the image of every later group
            // by one.
            int iImage = 0;
            // First top-level group. Each top-level group is created in the main list, named,
            // given an image as a byte array, and marked active for the company c. Only then are
            // products added.
            IProductGroup pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Vorspeise / Salate");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            // SetFilialeActive is called only on top-level groups, passing the company's Dbid.
            // None of the subgroups created through GetProductGroupList gets this call.
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            // SetDefaultProduct arguments in order are the group, name, description, price as a
            // float, an amount, the unit Dbid and the tax Dbid. For food the amount is 1 with
            // units1, except the two platters for two, which pass 2.
            SetDefaultProduct(pg, "Tsatsiki", "mit orig. gr. Joghurt", 3.50f, 1, units1.Dbid, tax.Dbid);        
            SetDefaultProduct(pg, "Taramas", "nach altem gr. Rezept", 3.40f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Oliven u. Peperoni", "", 2.90f, 1, units1.Dbid, tax.Dbid);
            // The escaped quotes become part of the stored name, so the product name itself
            // contains quote characters. The same happens at the Jemista product further down.
            SetDefaultProduct(pg, "\"Tiri Feta\"", "gr. Schafskäse (natur)", 3.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Tirokafteri", "geriebener Schafskäse, pikant", 4.40f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Meze für 1 Person", "große Auswahl", 6.50f, 1, units1.Dbid, tax.Dbid);


            // Creates a subgroup inside the current top-level group's own product group list, not
            // in the main list. This gives the tree its second level. pgSub2 is reused for every
            // subgroup that follows.
            IProductGroup pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);

            pgSub2.SetName(App.GUID, "Warme Vorspeise");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Skordopsomo", "mit Knoblauchsoße", 3.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Gegrillte Peperoni", "mit Knoblauch", 4.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Tiropitakia", "Schafskäse in Blätterteigtaschen", 4.80f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Saganaki", "gebackener Schafskäse", 4.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Grillfeta", "in Alufolie gegrillt", 5.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Spezialplatte für 2 Pers.", "versch. Auswahl", 11.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Dolmadakia", "eingelegte Weinblätter, gefüllt mit Reis", 4.30f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Gefüllte Paprikaschote", "vom Grill, mit Käse gefüllt", 5.20f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Geb. Zucchini u. Auberginen", "mit Tsatsiki", 5.90f, 1, units1.Dbid, tax.Dbid);

              // pg still refers to the first top-level group here, so this second subgroup becomes
              // a sibling of the warm starters. It is not nested under them.
              pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Salate");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Fantasia", "mit Thunfisch und Mais", 6.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Horiatiki", "gr. Bauernsalat", 6.40f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Gyros-Salat", "gr. Bauernsalat mit Gyros", 7.40f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Irini-Salat", "gr. Bauernsalat mit Putenstreifen", 7.40f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Oktopus-Salat", "fein gewürzt", 5.90f, 1, units1.Dbid, tax.Dbid);


            // Reassigning pg starts a new top-level group. The previous group stays reachable
            // through the main list it was created in, which is saved at the end.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Beilagen");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            SetDefaultProduct(pg, "Grüne Bohnen", "", 3.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Folienkartoffel", "mit Tsatsiki", 2.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Pitta", "gr. Fladenbrot", 3.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Portion Tomatenreis", "", 2.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Gigantes", "dicke Bohnen, mit Schafskäse", 4.80f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Pommes Frites", "", 2.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Gemüse der Saison", "", 3.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Butterreis", "", 2.90f, 1, units1.Dbid, tax.Dbid);


            // Top-level groups without subgroups follow the same four steps as the first group and
            // then receive their products directly.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Suppen");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            SetDefaultProduct(pg, "Gulaschsuppe", "", 3.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Griech. Bohnensuppe", "", 3.30f, 1, units1.Dbid, tax.Dbid);

            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Kinderteller");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            SetDefaultProduct(pg, "Pinocchio", "Gyrosfleisch mit Pommes", 6.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Asterix", "Pan. Schnitzel mit Pommes", 6.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Rotläpchen", "Souvlaki mit Pommes", 6.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Mickymaus", "Fleischküchle mit Pommes", 6.00f, 1, units1.Dbid, tax.Dbid);

            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Seniorenteller");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            SetDefaultProduct(pg, "Ioannis-Teller", "Hähnchenbrustfilet mit Pommes, Reis, Tsatziki und Salat", 8.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Androiki-Teller", "Schweinefilet mit Metaxa-Sauce, Pommes, Reis und Salat", 8.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Kalbsleber", "vom Grill, mit Pommes, Reis, Tsatsiki und Salat", 7.50f, 1, units1.Dbid, tax.Dbid);

            // This top-level group gets its image but no products of its own. All of its products
            // go into the five subgroups created below. Its image is taken before the first
            // subgroup's, so they use consecutive indexes.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Hauptspeise");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Feines aus dem Backofen");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Moussaka", "Kartoffeln, Auberginen, Salat, Hackfleisch mit Soße überbacken", 10.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "\"Jemista\" veget. Teller", "Paprika und Tomaten gefüllt mit Tomatenreis. Dazu Tsatsiki und Salat", 9.50f, 1, units1.Dbid, tax.Dbid);

            // SetProduct takes an extra string before the price, here the text of the first
            // variant. It returns the product so that further variants can be attached with
            // SetProductVariant. The variant call on the next line discards its return value.
            IProduct product = SetProduct(pgSub2, "Lammhaxe", "mit dicken Bohnen oder Reisnudeln und Salat", "mit dicken Bohnen", 10.90f, 1, units1.Dbid, tax.Dbid);
            SetProductVariant(product, "mit Reisnudeln", 10.90f, 1, units1.Dbid, tax.Dbid);

            SetDefaultProduct(pgSub2, "Natur-Steak", "mit Käse überbacken, Pommes, Reis, Tsatziki und Salat", 12.50f, 1, units1.Dbid, tax.Dbid);

            SetDefaultProduct(pgSub2, "Hähnchenfiletspieß", "mit Käse überbacken, Pommen, Reis, Tsatziki und Salat", 13.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kotopoulo Filet", "Hähnchenfilet mit Pommes, Reis, Tsatziki und Salat", 12.50f, 1, units1.Dbid, tax.Dbid);


            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Pfannengerichte");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Gyrospfanne", "in Metaxasauce, dazu Butterreis und Salat", 10.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Schweinefilet", "in Metaxasauce, dazu Butterreis und Salat", 12.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kotopoulofilet", "Hähnchenfilet mit Butterreis und Salat", 12.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Elada Teller", "Kalbsleber in Rotweinsauce mit Butterreis und Salat", 10.50f, 1, units1.Dbid, tax.Dbid);

            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Gyros");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));

            // The Gyros base product passes an empty variant text. Then product is replaced by
            // what each SetProductVariant call returns, and the following variant call is made on
            // that value.
            product = SetProduct(pgSub2, "Gyros", "mit Pommes, Tsatziki und Salat", "", 9.50f, 1, units1.Dbid, tax.Dbid);
            product = SetProductVariant(product, "vom Spieß", 9.7f, 1, units1.Dbid, tax.Dbid);
            product = SetProductVariant(product, "in Metaxasauce", 10.90f, 1, units1.Dbid, tax.Dbid);

            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Feines vom Grill");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Souvlakia", "2 Fleischspieße mit Pommes, Reis, Tsatziki und Salat", 9.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Bifteki", "Großes Hacksteak mit Käse gefüllt", 9.70f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Sparta-Teller", "Lammkotelett mit Pommes, Reis, Tsatziki und Salat", 13.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Trikala-Teller", "Souvlaki, Kalbsleber, Souzoukia", 9.70f, 1, units1.Dbid, tax.Dbid);
            // The platter for two passes 2 as the amount with the portion unit, where other plates
            // pass 1. The same pattern appears for the fish platter for two.
            SetDefaultProduct(pgSub2, "Akropolis Platte", "für 2, mit Gyros, 2 Souvlaki, 2 Lammkoteletts, 2 Steaks", 26.00f, 2, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Lammfilet", "mit hausgemachter Knoblauchsoße", 14.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Matala Teller", "Schweinefilet in Tomatensoße, mit Zwiebeln garniert", 12.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Souvlaki-Mix", "3 versch. Fleischspieße, Hähnchenspieß, Lammspieß", 13.80f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Hersonisos-Teller", "Zarte Steaks mit Käse und Ananas überbacken", 13.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kosta Teller", "Gyros und Kalamari", 11.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Filoxenia Teller", "Gyros und Moussaka", 10.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Syrtaki Teller", "Souvlaki und Gyros", 10.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Paniertes Schnitzel", "vom Schwein mit Pommes, Reis, Tsatziki und Salat", 9.50f, 1, units1.Dbid, tax.Dbid);

            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Grillteller");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Korfu Teller", "Souzoukia, Gyros, Lammkotelett", 10.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Rhodos Teller", "Souvlaki, Gyros, Steak", 11.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Karpathos Teller", "Gyros, 2 Souzoukia", 10.20f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kalimnos Teller", "Schweinefilet, Souvlaki, Gyros", 12.00f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Mykonos Teller", "Schweinefilet in Metaxasauce, mit mildem Käse überbacken", 12.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Europa Teller", "Kalbsleber vom Grill mit feinen Zwiebeln garniert", 9.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Mythos Spezial Teller", "Rumsteak vom Grill mit feinen Zweibeln garniert", 15.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Stavros Teller", "Großer saftiger Schweinespieß", 13.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Knossos Teller", "Hacksteak, Kalbsleber, Spieß, Steak", 13.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Phestos Teller", "Gyros, Kalbsleber, Spieß, Lammkotelett", 13.80f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Mallia Teller", "Gyros, Spieß, Hacksteak, Kalbsleber", 13.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kreta Teller", "Gyros, Lammfilet, Schweinefilet, Steak", 15.60f, 1, units1.Dbid, tax.Dbid);

            // Top-level fish group with products added directly and no subgroups.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Fischspezialitäten");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            SetDefaultProduct(pg, "Kalamaria", "Frischer Tintenfisch gebacken", 10.30f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Kalamaria Ringe", "Tintenfischringe gebacken", 9.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Artemis Teller", "Seezungenfilet gebacken", 13.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Bakalaos", "Seehechtsteak gebacken", 10.40f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Solomis", "Lachssteak vom Grill", 11.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Neptun Teller", "Kalamaris, Seezungenfilet, Seehecht", 13.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Garides", "Scampis gebacken mit Knoblauch und Oregano", 15.30f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Chalkidiki Teller", "Scampis vom Grill", 15.30f, 1, units1.Dbid, tax.Dbid);
            // Amount 2 with units1, matching the other platter for two.
            SetDefaultProduct(pg, "Santorini für 2", "2 Seezungenfilet, 2 Seehechtfilet, 4 Kalamaris", 31.50f, 2, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Sardellen gebacken", "mit Butterreis, Tsatziki und Salat", 10.50f, 1, units1.Dbid, tax.Dbid);
            // The dessert group is started right after the last fish product, with no blank line,
            // but it is still a separate top-level group in the main list.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Nachspeisen");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            SetDefaultProduct(pg, "Gemischtes Eis", "mit Sahne", 3.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Galaktoboureko", "griech. Blätterteigkuchen mit Eis und Sahne", 3.90f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Griech. Joghurt", "mit Honig und Walnüssen", 3.50f, 1, units1.Dbid, tax.Dbid);
            SetDefaultProduct(pg, "Warmer Apfelstrudel", "mit Eis und Sahne", 3.90f, 1, units1.Dbid, tax.Dbid);

            // Like the main course group, the drinks group holds no direct products. It has seven
            // subgroups, each taking its own image index in turn.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Getränke");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            pg.SetFilialeActive(App.GUID, c.Dbid, true);
            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Alkoholfreie Getränke");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            // Cold drinks follow a fixed pattern. SetProduct creates the groß variant with amount
            // 400, and SetProductVariant adds klein with 200, both in the looked-up drink unit.
            // For example, Cola is 2.80 for 400 and 1.80 for 200.
            product = SetProduct(pgSub2, "Cola", "", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.80f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Fanta", "", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.80f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Spezi", "", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.80f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Apfelsaft", "", "groß", 3.10f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 2.00f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Apfelschorle", "", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.80f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Orangensaft", "", "groß", 3.10f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 2.00f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Multivitaminsaft", "", "groß", 3.10f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 2.00f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Sprite", "", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.80f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Bitter Lemon", "", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.80f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Bad Dürrheimer", "Minerallwasser", "groß", 2.60f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 1.60f, 200, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Eistee", "Pfirsich oder Zitrone", "groß", 3.00f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 2.00f, 200, unitsBeer.Dbid, tax.Dbid);
            // Drinks with only one size use SetDefaultProduct directly, with amounts of 300, 200
            // and 400 in the same drink unit.
            SetDefaultProduct(pgSub2, "Red Bull", "", 2.90f, 300, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kiba", "Kirsch-Bananensaft", 2.40f, 200, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Nescafe Frappe", "gr. Eiskaffee", 3.90f, 400, unitsBeer.Dbid, tax.Dbid);
            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Heisse Getränke");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            // Hot drinks use units2 with amount 1, not the drink unit used for cold drinks.
            SetDefaultProduct(pgSub2, "Griech. Mokka", "", 2.00f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kaffee", "", 2.00f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Espresso", "", 1.90f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Cappuccino", "", 2.60f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Schokolade", "", 2.40f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Milchkaffee", "", 2.20f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Tee", "versch. Sorten", 2.00f, 1, units2.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Glühwein", "", 2.30f, 1, units2.Dbid, tax.Dbid);


            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Biere");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            // Draft beers use 400 for groß as the other drinks do, but klein passes 300 here
            // instead of 200.
            product = SetProduct(pgSub2, "Pils", "vom Fass", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 2.40f, 300, unitsBeer.Dbid, tax.Dbid);
            product = SetProduct(pgSub2, "Veltins", "vom Fass", "groß", 2.80f, 400, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "klein", 2.40f, 300, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Radler", "", 2.40f, 300, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "süß / sauer", "", 2.60f, 400, unitsBeer.Dbid, tax.Dbid);
            // Here the two variants are hell and dunkel rather than sizes. Both pass the same
            // price and amount of 500.
            product = SetProduct(pgSub2, "Hefeweizen", "", "hell", 2.70f, 500, unitsBeer.Dbid, tax.Dbid);
            product = SetProductVariant(product, "dunkel", 2.70f, 500, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Kristalweizen", "", 2.70f, 500, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Colaweizen", "", 2.80f, 500, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Alkoholfreies Weizen", "", 2.80f, 500, unitsBeer.Dbid, tax.Dbid);

            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            // The group name carries the size in its text, and each product in it passes 200 in
            // the drink unit.
            pgSub2.SetName(App.GUID, "Longdrinks 0,2");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            SetDefaultProduct(pgSub2, "Wodka-Lemon", "", 3.20f, 200, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Campari Orange", "", 3.90f, 200, unitsBeer.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Batida de Coco", "mit Eis", 3.20f, 200, unitsBeer.Dbid, tax.Dbid);

            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Whiskey");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));

            // Spirits switch to units3 with small amounts: 4 for the whiskeys, and 2, 4 or 5 in
            // the groups below.
            SetDefaultProduct(pgSub2, "Jack Daniels", "", 3.90f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Jim Beam", "", 3.70f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Jonnie Walker", "", 3.90f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Chivas Regal", "", 4.50f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Ballantines", "", 3.70f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Southern Comfort", "", 3.90f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Dimple", "", 4.50f, 4, units3.Dbid, tax.Dbid);


            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Aperitifs");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            // The same name is also created in the longdrink subgroup, with 200 in the drink unit.
            // Here it passes 5 with units3, so two separate products share the name.
            SetDefaultProduct(pgSub2, "Campari Orange", "", 3.90f, 5, units3.Dbid, tax.Dbid);
            // Ouzo is created here as a product with two variants. It is created again in the
            // spirits subgroup below as a single default product with a different price and
            // amount.
            product = SetProduct(pgSub2, "Ouzo", "", "mit Orange", 3.10f, 4, units3.Dbid, tax.Dbid);
            product = SetProductVariant(product, "mit Eis", 2.60f, 4, units3.Dbid, tax.Dbid);

            pgSub2 = (IProductGroup)pg.GetProductGroupList().CreateElement(App.GUID);
            pgSub2.SetName(App.GUID, "Spirituosen");
            pgSub2.SetImageData(App.GUID, FileUtils.imageToByteArray(ilOlympia.Images[iImage++]));
            // Four variants in all. The first comes from SetProduct and the next three are chained
            // through the returned product, each passing amount 2 with units3.
            product = SetProduct(pgSub2, "Metaxa", "", "* * * * *", 2.20f, 2, units3.Dbid, tax.Dbid);
            product = SetProductVariant(product, "* * * * * * *", 2.60f, 2, units3.Dbid, tax.Dbid);
            product = SetProductVariant(product, "40 Jahre", 4.60f, 2, units3.Dbid, tax.Dbid);
            product = SetProductVariant(product, "flambiert", 3.60f, 2, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Ouzo", "", 1.8f, 2, units3.Dbid, tax.Dbid);

            SetDefaultProduct(pgSub2, "Ramazotti", "", 2.8f, 4, units3.Dbid, tax.Dbid);

            SetDefaultProduct(pgSub2, "Williams", "", 2.0f, 2, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Fernet Branca", "", 2f, 2, units3.Dbid, tax.Dbid); ;
            SetDefaultProduct(pgSub2, "Kümmerling", "", 2f, 2, units3.Dbid, tax.Dbid); ;
            SetDefaultProduct(pgSub2, "Jägermeister", "", 2.2f, 2, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Bayles", "", 2.9f, 4, units3.Dbid, tax.Dbid);
            SetDefaultProduct(pgSub2, "Tequilla", "Gold oder Silver", 2.2f, 2, units3.Dbid, tax.Dbid);

            // Save is called on the main group list only once, after every group, subgroup and
            // product has been created.
            App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);

            // Runs only after the save above has returned, at the very end of the rebuild.
            App.GetObjectMgr().ResetProductGroupMainList();
        }

    }
}
