/*
 * Seeds the database with demo data for a shisha lounge. It fills in the first company's master
 * data, the first cash station's receipt settings and the first employee's name. It then adds four
 * units and a catalogue of product groups with products and variants, each given an image taken in
 * order from two image lists. When ProductOnly is set, company, cash station and employee are left
 * alone, and the tobacco group and the single Shisha product are skipped, but the image counters
 * still advance so later entries keep their images. Old main product groups are marked deleted and
 * saved first; the new groups are saved in one batch at the end, and then the main list is reset.
 */
using System.Resources;
using System.Windows.Forms;
using System.Timers;
using System.Management;
using System.Media;
using System.Drawing.Imaging;

using cashDESKlan;

namespace cashDESKi.test
{
    public partial class fmTestDB : Form
    {
        /// <summary>
        /// Builds the whole demo data set in one pass. It reads index 0 of the company, cash
        /// station and employee lists, so each of those lists must already hold at least one entry.
        /// The two image lists must hold at least as many images as the counters below reach.
        /// </summary>
        private void CreateShishaData(bool installBooking)
        {
            // The first company is both the target of the master data and the branch for which
            // every new product group is activated via its Dbid.
            ICompany cs = (ICompany)App.GetObjectMgr().GetCompanyList()[0];

            // Master data is written only when the catalogue is not being created on its own.
            if (!ProductOnly)
            {
                cs.GetPerson().SetCompany(App.GUID, "Musterlounge");
                cs.GetPerson().SetDescription(App.GUID, "Inh. Max Mustermann");
                // Empty strings clear the tax number and bank fields instead of leaving earlier
                // values in place.
                cs.SetTaxNumber(App.GUID, "");
                cs.SetSalesTaxNumber(App.GUID, "DE123456789");
                cs.SetBank(App.GUID, "");
                cs.SetBankAccount(App.GUID, "");
                cs.SetBankCode(App.GUID, "");
                cs.GetPerson().SetStreet2(App.GUID, "Musterstr. 1");
                cs.GetPerson().SetPostcode(App.GUID, "12345");
                cs.GetPerson().SetCity(App.GUID, "Musterstadt");
                cs.GetPerson().SetCountry(App.GUID, "Germany");
                cs.GetPerson().SetFon(App.GUID, "+49 (0) 000 0000000");
                cs.GetPerson().SetFax(App.GUID, "");
                cs.GetPerson().SetEmail(App.GUID, "info@musterlounge.example");
                cs.GetPerson().SetWeb(App.GUID, "www.musterlounge.example");
                

                // One save after all setters persists the company and person changes together.
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);
            }

            // The cash station is read in both modes, but it is only changed when ProductOnly is
            // false.
            ICashStation cst = (ICashStation)cs.GetCashStationList()[0];

            if (!ProductOnly)
            {
                cst.SetSFlag(App.GUID,1);
                
                cst.SetFlag(App.GUID,cst.Flag | 32);
                cst.SetBonPrefix(App.GUID, "Tisch");
                cst.SetFlag(App.GUID, cst.Flag | 4);
                cst.SetBonHeader(App.GUID,"Öffnungszeiten\r\nSo.-Do. 17:00 - 24:00\r\nFr.-Sa. 17:00 - 02:00");
                // The footer is appended to, not replaced, so any existing footer text stays in
                // front. Each append reads BonFooter again, so the two promotion blocks follow one
                // another, each led by a blank line.
                cst.SetBonFooter(App.GUID, cst.BonFooter + "\r\n\r\nMontag ist Shisha Tag!\r\nJede Shisha EUR 6,50");
                cst.SetBonFooter(App.GUID, cst.BonFooter + "\r\n\r\nDonnerstag ist Ladies Night!\r\nJede Dame, die eine Shisha bestellt, erhält ein Freigetränk nach Wahl!");
                // The cash station is saved through its owning company's list, not through the
                // object manager.
                cs.GetCashStationList().Save(App.GUID);
            }

            IEmployee emp = (IEmployee)App.GetObjectMgr().GetEmployeeList()[0];

            // Only the name of the first employee is changed; any other employee data stays as it
            // was.
            if (!ProductOnly)
            {
                emp.GetPerson().SetFirstName(App.GUID, "Max");
                emp.GetPerson().SetLastName(App.GUID, "Mustermann");
                App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
            }


            // The existing main product groups are flagged deleted and saved before new ones are
            // created, so the catalogue below replaces the old one instead of adding to it.
            App.GetObjectMgr().GetProductGroupMainList().SetDeleted(App.GUID);
            App.GetObjectMgr().Save(App.GUID);

            // Four new units are created. The variable names do not match the unit names: stk is
            // "Shisha", m2 is "Tasse", std is "Minuten" and p is "Getränk". The Dbid of each is
            // used below to pick the unit of a product.
            IUnits stk = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            stk.SetName(App.GUID, "Shisha");
            stk.SetSign(App.GUID, "Sh");
            IUnits m2 = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            m2.SetName(App.GUID, "Tasse");
            m2.SetSign(App.GUID, "T.");
            IUnits std = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            std.SetName(App.GUID, "Minuten");
            std.SetSign(App.GUID, "min");
            IUnits p = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
            p.SetName(App.GUID, "Getränk");
            p.SetSign(App.GUID, "Gtr");
            // The new units are saved before their Dbid values are handed to the products below.
            App.GetObjectMgr().GetUnitsList().Save(App.GUID);

            // The piece unit is found by its localized label text, so the lookup depends on the
            // current language's label matching the name of an existing unit.
            IUnits piece = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 73));
            // Every product below uses this 19 percent tax entry.
            ITax taxH = App.GetObjectMgr().GetTaxList().GetByTax(19.0f);
            App.GetObjectMgr().GetTaxList().GetByTax(7.0f);

            // imgGroup indexes ilShisha for group images and imgProduct indexes ilShishaProduct
            // for product and variant images. Images are assigned purely by call order, so
            // inserting or removing a product shifts the image of every later entry.
            int imgGroup = 0;
            int imgProduct = 0;

            // Each group follows the same steps: create it in the main list, name it, take the
            // next group image and activate it for the company. Its products are then attached
            // through pg.
            IProductGroup pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Heiße Getränke");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
            pg.SetFilialeActive(App.GUID, cs.Dbid, true); 
            // The hot drinks use the m2 unit ("Tasse") with 1 as the fifth argument, while the
            // groups that follow use the piece unit with values such as 200, 250 and 330.
            SetDefaultProduct(pg, "Espresso", "", 2.0f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Espresso Lungo", "Großer Espresso", 2.5f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Espresso Macchiato", "Espresso mit Milchschaum", 2.5f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Latte Macchiato", "", 2.5f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Cappuchino", "", 2.5f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "American Coffee", "Kaffee, American Style", 2.5f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Mokka", "Orientalischer Kaffee", 2.3f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Orientalischer Tee", "", 2.0f, 1, m2.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);

            // Reassigning pg starts a new group; the previous group stays in the main list and is
            // saved with the rest at the end.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Getränke / Red Bull");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
            pg.SetFilialeActive(App.GUID, cs.Dbid, true); 
            SetDefaultProduct(pg, "Mineralwasser", "", 2.0f, 250, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Coca-Cola", "", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Coke Zero", "", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Mezzo Mix", "", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Fanta", "", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Sprite", "", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            // SetProduct creates Red Bull with its first variant "ENERGY DRINK", and each wrapping
            // SetProductVariant adds one more variant to what the inner call returns. C# evaluates
            // arguments left to right, and the inner call is the first argument, so the innermost
            // call takes its image first. Images therefore follow reading order: ENERGY DRINK gets
            // index n, SUGARFREE n+1, and so on up to COLA at n+5, which uses six images in total.
            SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "Red Bull", "", "ENERGY DRINK", 2.5f, 250, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "SUGARFREE", 2.5f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "THE RED EDITION", 2.5f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "THE SILVER EDITION", 2.5f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "THE BLUE EDITION", 2.5f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "COLA", 2.5f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Paloma Pink", "Grapefruit Limonade", 2.5f, 250, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "moloko", "Limondade mit Zitrone, Holunder und Ingwer", 2.5f, 250, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);

            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "BIONADE / Säfte");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
            pg.SetFilialeActive(App.GUID, cs.Dbid, true);
            // The same nesting with a single wrap gives Bionade two variants, Holunder and
            // Ingwer-Orange, using two consecutive images.
            SetProductVariant(SetProduct(pg, "Bionade", "alkoholfreies Erfrischungsgetränk", "Holunder", 2.5f, 330, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "Ingwer-Orange", 2.5f, 330, piece.Dbid, taxH.Dbid, false, false,  ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Traubensaft", "STINGEL", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Orangensaft", "STINGEL", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Apfelsaft", "STINGEL", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Apfelschorle", "Teinacher Gourmet", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Bananen-Nektar", "Vaihinger", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "Sauerkirsch-Nektar", "Vaihinger", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "BaKi", "Mix aus Bananen- und Sauerkirsch-Nektar", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            // Orangina gets two variants the same way, so two product images are used.
            SetProductVariant(SetProduct(pg, "Orangina", "", "Classic (gelb)", 2.5f, 250, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "Rouge (rot)", 2.5f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "S.PELLEGRINO", "Sanbitter", 2.5f, 100, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);

            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Mixgetränke");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
            pg.SetFilialeActive(App.GUID, cs.Dbid, true); 
            // Schweppes: SetProduct plus five wraps give six variants and consume six product
            // images in reading order.
            SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "Schweppes", "", "ORIGINAL BITTER LEMON", 2.3f, 200, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "RUSSIAN WILD BERRY", 2.3f, 200, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "AMERICAN GINGER ALE", 2.3f, 200, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "GINGER B.", 2.3f, 200, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "INDIAN TONIC WATER", 2.3f, 200, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "SODA WATER", 2.3f, 200, piece.Dbid, taxH.Dbid, false, false,  ilShishaProduct.Images[imgProduct++]);
            SetProductVariant(SetProduct(pg, "Mister Free", "Zuckerfreies Naturgetränk", "Waldbeere-Kokos", 2.8f, 250, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "Citrus-Minze", 2.8f, 250, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            // Three wraps on SetProduct give four variants; the fritzis-kola, NESCAFÉ XPRESS and
            // Laziza lines below have the same shape, and fritzis-limo has one wrap more, giving
            // five.
            SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "Tradewinds", "", "LEMON-LIME ICED TEA", 2.8f, 330, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "PEACH ICED TEA", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "CRANBERRY-CASSIS", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "POMEGRANATE", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "fritzis-kola", "", "classic", 2.8f, 330, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "stevia", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "mischmasch", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "kola-kaffee-brause", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "fritzis-limo", "", "apfelschorle naturtrüb", 2.8f, 330, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "apfel-kirsch-holunder", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "melonenlimonade", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "orangenlimonade", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "zitronenlimonade", 2.8f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "NESCAFÉ XPRESS", "", "Latte Macchiato", 3.0f, 400, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "Cappuccino white", 3.0f, 400, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "Vanilla", 3.0f, 400, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "Choco", 3.0f, 400, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]);
            SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(pg, "Laziza", "Alkoholfreies arabisches Bier", "Apfel", 2.5f, 330, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]), "Pfirsich", 2.5f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "Zitrone", 2.5f, 330, piece.Dbid, taxH.Dbid, false, false, ilShishaProduct.Images[imgProduct++]), "Weizen", 2.5f, 330, piece.Dbid, taxH.Dbid, false, false,  ilShishaProduct.Images[imgProduct++]);


            // The Cocktails Specials group holds four plain products, all at the same price.
            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Cocktails Specials");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
            pg.SetFilialeActive(App.GUID, cs.Dbid, true);
            SetDefaultProduct(pg, "HAVANNA JUICER", "Orange, Maracuja, Pfirsich, schw. Johannisbeere", 3.5f, 400, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "WAKE UP", "Süß-saurer Frucht Mai Tai mit milder Mandelnote", 3.5f, 400, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "VIRGIN COLADA", "Pina Colada Variante aus Ananas und Kokos", 3.5f, 400, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            SetDefaultProduct(pg, "SAN FRANCISCO", "Sauer-Power aus Ananas, Grapefruit, Orange & Zitrone", 3.5f, 400, piece.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);

            
            // The tobacco group is created only outside ProductOnly mode, and it uses the stk
            // ("Shisha") unit.
            if (!ProductOnly)
            {
                pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
                pg.SetName(App.GUID, "Shisha-Tabak aus 1001 Nacht");
                pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
                pg.SetFilialeActive(App.GUID, cs.Dbid, true); 
                SetDefaultProduct(pg, "Scheherazade", "Minze", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Jasmin", "Traube", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Jawahir", "Traube und Minze", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Dunja", "Wassermelone", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Jamila", "Zitrone", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Layal", "Zitrone und Minze", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Aziza", "Apfel", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Ahlam", "Honigmelone", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
                SetDefaultProduct(pg, "Amira", "Kirsche", 8.0f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            }
            else
            {
                // In ProductOnly mode the counters skip exactly what the branch above would have
                // used: one group image and nine product images, one for each tobacco product. For
                // example, if imgProduct is n before the branch, the Playstation product gets
                // index n+9 in both modes. Adding or removing a tobacco product needs this 9
                // changed to match.
                imgGroup++;
                imgProduct += 9;
            }

            pg = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
            pg.SetName(App.GUID, "Sonstiges");
            pg.SetImageData(App.GUID, FileUtils.imageToByteArray(ilShisha.Images[imgGroup++]));
            pg.SetFilialeActive(App.GUID, cs.Dbid, true); 
            // This call uses the overload with two extra true arguments, with the std ("Minuten")
            // unit and 60 as its fifth argument.
            SetDefaultProduct(pg, "Playstation 3", "auf dem Big Screen, max. 4 Controller", 8.0f, 60, std.Dbid, taxH.Dbid, true, true, ilShishaProduct.Images[imgProduct++]);
            if (!ProductOnly)
            {
                // The single Shisha product also depends on ProductOnly, and the else branch skips
                // its one image so the free drink keeps the same image in both modes.
                SetDefaultProduct(pg, "Shisha", "Jede Shisha", 6.5f, 1, stk.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);
            }
            else
            {
                imgProduct++;
            }
            // The free drink has a price of 0.0 and uses the p ("Getränk") unit.
            SetDefaultProduct(pg, "Freigetränk", "nach Wahl", 0.0f, 1, p.Dbid, taxH.Dbid, ilShishaProduct.Images[imgProduct++]);

            // All new groups and their products are saved in one call, and the main list is reset
            // only after that save.
            App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);
            App.GetObjectMgr().ResetProductGroupMainList();
            
        }
    }
}
