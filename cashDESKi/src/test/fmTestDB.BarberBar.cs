/*
 * Fills the data store with demo content for a hair salon (CreateBarberData) or a bar
 * (CreateBarData). Each method takes the first company and first employee records and, unless
 * ProductOnly is set, writes sample contact, tax and bank data into them and saves. It then marks
 * all existing main product groups deleted and saves, adds its own units, looks up a tax entry by
 * rate, and builds new product groups with their products. Group and product pictures come from
 * the form's image lists by running counters, so the order of the calls decides which picture each
 * entry gets. The main product group list is saved and then reset at the end.
 */
#pragma warning disable 1591

namespace cashDESKi.test
{
    using cashDESKlan;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for fmTestDB.
    /// </summary>
    public partial class fmTestDB : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the salon catalog: five main groups, two of which own a cosmetics subgroup, plus
        /// three new units. Products use the "Schnitt" unit, except the "Strähnchen" entries, which
        /// use "Folie", and the tattoo entries, which use "Kreativ". The installBooking argument is
        /// not read in this body.
        /// </summary>
        private void CreateBarberData( bool installBooking )
        {
            // CREATE COMPANY
            ICompany oCom = (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            // With ProductOnly set, the company and employee records stay as they are and only the
            // units and product groups are rebuilt.
            if( !ProductOnly )
            {
                // Name, address and contact fields go to the company's person object, while tax
                // and bank fields are set on the company itself. Every setter takes App.GUID as
                // its first argument.
                oCom.GetPerson().SetCompany( App.GUID, "Friseur Muster" );
                oCom.GetPerson().SetDescription( App.GUID, "" );
                oCom.SetTaxNumber( App.GUID, "12345/00123" );
                oCom.SetSalesTaxNumber( App.GUID, "DE123456789" );
                oCom.SetBank( App.GUID, "Musterbank" );
                oCom.SetBankAccount( App.GUID, "123456" );
                oCom.SetBankCode( App.GUID, "12345678" );
                oCom.GetPerson().SetStreet2( App.GUID, "Hauptstr. 1" );
                oCom.GetPerson().SetPostcode( App.GUID, "12345" );
                oCom.GetPerson().SetCity( App.GUID, "Musterstadt" );
                oCom.GetPerson().SetCountry( App.GUID, "Germany" );
                oCom.GetPerson().SetFon( App.GUID, "+49 (0) 1234 567890" );
                oCom.GetPerson().SetFax( App.GUID, "+49 (0) 1234 567891" );
                oCom.GetPerson().SetEmail( App.GUID, "mail@demo-shop.example" );
                oCom.GetPerson().SetWeb( App.GUID, "www.demo-shop.example" );
                // Only the company list is saved here. The employee list is saved separately
                // below, and the object manager as a whole is saved after the groups are marked
                // deleted.
                App.GetObjectMgr().GetCompanyList().Save( App.GUID );
            }

            // CREATE EMPLOYEES
            IEmployee oEmp1 = (IEmployee)App.GetObjectMgr().GetEmployeeList()[0];
            // Uses the same ProductOnly guard as the company block. Only the first employee in the
            // list is changed, and no new employees are created.
            if( !ProductOnly )
            {
                oEmp1.GetPerson().SetFirstName( App.GUID, "Max" );
                oEmp1.GetPerson().SetLastName( App.GUID, "Mustermann" );
                oEmp1.GetPerson().SetBirth( App.GUID, new DateTime( 1978, 8, 21 ) );
                // Saving right after the three person setters stores the employee before the
                // catalog is torn down and rebuilt.
                App.GetObjectMgr().GetEmployeeList().Save( App.GUID );
            }

            // Delete old product groups
            App.GetObjectMgr().GetProductGroupMainList().SetDeleted( App.GUID );
            // Saves the deletion of the old groups through the object manager before any new group
            // is created in the same main list.
            App.GetObjectMgr().Save( App.GUID );

            // CREATE UNITS LIST
            IUnits oSchnitt;
            // Each new unit comes from the units list's CreateElement and gets a name and a short
            // sign. Its Dbid is later handed to the products that are counted in that unit.
            oSchnitt = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oSchnitt.SetName( App.GUID, "Schnitt" );
            oSchnitt.SetSign( App.GUID, "Sch" );

            IUnits oFolie;
            oFolie = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oFolie.SetName( App.GUID, "Folie" );
            oFolie.SetSign( App.GUID, "F." );

            IUnits oKreativ;
            oKreativ = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oKreativ.SetName( App.GUID, "Kreativ" );
            oKreativ.SetSign( App.GUID, "Kr." );

            // Saves all three new units in one call, before their Dbid values are passed to any
            // product.
            App.GetObjectMgr().GetUnitsList().Save( App.GUID );

            // GET STANDARD UNIT
            App.GetObjectMgr().GetUnitsList().GetByName( LanMgr.Text( LanMgr.Section.Label, 73 ) );

            // CREATE TAX LIST
            ITax oTax = App.GetObjectMgr().GetTaxList().GetByTax( 19f );

            // Indexes ilGIG for main group pictures and is post-incremented at each use. Women,
            // Men, Kids, Tattoo and Pflegeprodukte take indices 0 to 4 in that order, so ilGIG
            // must hold at least five images.
            int iImgIdx = 0;


            // CREATE PRODUCT GROUPS
            IProductGroup oPGWomen1;
            IProductGroup oPGWomen2;
            IProductGroup oPGMen1;
            IProductGroup oPGMen2;

            // Top-level groups are created in the main list; the cosmetics groups below are
            // created in a parent group's own list instead.
            oPGWomen1 = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGWomen1.SetName( App.GUID, "Frauen Haarschnitt" );
            oPGWomen1.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilGIG.Images[iImgIdx++] ) );
            // Turns the group on for the company read at the top, linked through its Dbid. Only
            // the main groups make this call; the two subgroups do not.
            oPGWomen1.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // Every salon product gets count 1 and the 19 percent tax entry found above. Only the
            // name, the description text, the float value and the unit change between calls.
            this.SetDefaultProduct( oPGWomen1, "Waschen / Schneiden / Fönen", "", 37f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen1, "Waschen / Fönen", "", 18f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen1, "Tönung", "", 22, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen1, "Coloration", "", 27, 1, oSchnitt.Dbid, oTax.Dbid );
            // This is the only salon call with a trailing true argument; the men's "Strähnchen"
            // entry further down passes the same values without it.
            this.SetDefaultProduct( oPGWomen1, "Strähnchen", "bis 30 Folien", 1.5f, 1, oFolie.Dbid, oTax.Dbid, true );
            this.SetDefaultProduct( oPGWomen1, "Dauerwelle", "", 45, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen1, "Kurbehandlung", "", 6f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen1, "Sonstiges", "", 0f, 1, oSchnitt.Dbid, oTax.Dbid );

            // Creating the group through oPGWomen1's own product group list places "Kosmetik (F)"
            // under the women's group instead of in the main list.
            oPGWomen2 = (IProductGroup)oPGWomen1.GetProductGroupList().CreateElement( App.GUID );
            oPGWomen2.SetName( App.GUID, "Kosmetik (F)" );
            // Subgroups pass null to imageToByteArray instead of an image-list entry, so they do
            // not advance iImgIdx.
            oPGWomen2.SetImageData( App.GUID, FileUtils.imageToByteArray( null ) );

            this.SetDefaultProduct( oPGWomen2, "Wimpern färben", "", 8, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen2, "Augenbrauen färben", "", 6f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGWomen2, "Augenbrauen zupfen", "", 8, 1, oSchnitt.Dbid, oTax.Dbid );

            // Takes the second ilGIG image (index 1), since the women's group used index 0.
            oPGMen1 = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGMen1.SetName( App.GUID, "Männer Haarschnitt" );
            oPGMen1.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilGIG.Images[iImgIdx++] ) );
            oPGMen1.SetFilialeActive( App.GUID, oCom.Dbid, true );

            this.SetDefaultProduct( oPGMen1, "Waschen / Schneiden / Fönen", "", 19f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Tönung", "", 15f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Coloration", "", 15f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Strähnchen", "bis 30 Folien", 1.5f, 1, oFolie.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Dauerwelle", "", 45f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Kurbehandlung", "", 6f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Rasur", "", 10f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Schnitt trocken", "", 15f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen1, "Sonstiges", "", 0f, 1, oSchnitt.Dbid, oTax.Dbid );

            // Mirrors the women's subgroup: it is created in the men's own list, gets a null
            // image, and holds the same three cosmetics products with the same values.
            oPGMen2 = (IProductGroup)oPGMen1.GetProductGroupList().CreateElement( App.GUID );
            oPGMen2.SetName( App.GUID, "Kosmetik (M)" );
            oPGMen2.SetImageData( App.GUID, FileUtils.imageToByteArray( null ) );

            this.SetDefaultProduct( oPGMen2, "Wimpern färben", "", 8, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen2, "Augenbrauen färben", "", 6f, 1, oSchnitt.Dbid, oTax.Dbid );
            this.SetDefaultProduct( oPGMen2, "Augenbrauen zupfen", "", 8, 1, oSchnitt.Dbid, oTax.Dbid );

            // Takes ilGIG index 2. Its only product carries the age note as description text.
            IProductGroup oPGKids;
            oPGKids = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGKids.SetName( App.GUID, "Kid´s Haarschnitt" );
            oPGKids.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilGIG.Images[iImgIdx++] ) );
            oPGKids.SetFilialeActive( App.GUID, oCom.Dbid, true );

            this.SetDefaultProduct( oPGKids, "Schnitt Kid´s", "bis 15 Jahre", 15f, 1, oSchnitt.Dbid, oTax.Dbid );

            // Takes ilGIG index 3 and uses the "Kreativ" unit for all of its entries.
            IProductGroup oPGTattoo;
            oPGTattoo = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGTattoo.SetName( App.GUID, "Haar-Tattoos" );
            oPGTattoo.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilGIG.Images[iImgIdx++] ) );
            oPGTattoo.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // The innermost SetProduct runs first, and each SetProductVariant receives the value
            // returned by the call inside it. The entries are therefore added in reading order:
            // "Tattoo" with 10, then "Schnelle Tattoo" with 5, then "Kreatives Tattoo" with 20.
            SetProductVariant( SetProductVariant( SetProduct( oPGTattoo, "Haar-Tattoo", "", "Tattoo", 10, 1, oKreativ.Dbid, oTax.Dbid ), "Schnelle Tattoo", 5, 1, oKreativ.Dbid, oTax.Dbid, false, false ), "Kreatives Tattoo", 20, 1, oKreativ.Dbid, oTax.Dbid, false, false );

            // Takes the last ilGIG image (index 4). This group is created, named and activated but
            // gets no products.
            IProductGroup oPGProdukt;
            oPGProdukt = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGProdukt.SetName( App.GUID, "Pflegeprodukte" );
            oPGProdukt.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilGIG.Images[iImgIdx++] ) );
            oPGProdukt.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // Saves all new main groups, together with their subgroups and products, in one call.
            // It runs only after every group has been filled.
            App.GetObjectMgr().GetProductGroupMainList().Save( App.GUID );
            // The main product group list is reset right after the save, which ends the method.
            App.GetObjectMgr().ResetProductGroupMainList();
        }

        /// <summary>
        /// Builds the bar catalog: four new units, up to six picture groups plus a "Sonstiges"
        /// group, and many products with variants. It differs from the salon method by keeping the
        /// standard unit, by giving each product and variant its own picture from ilShishaProduct,
        /// and by leaving out the shisha entries when ProductOnly is set. The installBooking
        /// argument is not read here either.
        /// </summary>
        private void CreateBarData( bool installBooking )
        {
            // CREATE COMPANY
            ICompany oCom = (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            // Same guard and the same company values as the salon method; only the company name
            // differs.
            if( !this.ProductOnly )
            {
                oCom.GetPerson().SetCompany( App.GUID, "Bar Muster" );
                oCom.GetPerson().SetDescription( App.GUID, "" );
                oCom.SetTaxNumber( App.GUID, "12345/00123" );
                oCom.SetSalesTaxNumber( App.GUID, "DE123456789" );
                oCom.SetBank( App.GUID, "Musterbank" );
                oCom.SetBankAccount( App.GUID, "123456" );
                oCom.SetBankCode( App.GUID, "12345678" );
                oCom.GetPerson().SetStreet2( App.GUID, "Hauptstr. 1" );
                oCom.GetPerson().SetPostcode( App.GUID, "12345" );
                oCom.GetPerson().SetCity( App.GUID, "Musterstadt" );
                oCom.GetPerson().SetCountry( App.GUID, "Germany" );
                oCom.GetPerson().SetFon( App.GUID, "+49 (0) 1234 567890" );
                oCom.GetPerson().SetFax( App.GUID, "+49 (0) 1234 567891" );
                oCom.GetPerson().SetEmail( App.GUID, "mail@demo-shop.example" );
                oCom.GetPerson().SetWeb( App.GUID, "www.demo-shop.example" );
                App.GetObjectMgr().GetCompanyList().Save( App.GUID );
            }

            // CREATE EMPLOYEES
            IEmployee oEmp1 = (IEmployee)App.GetObjectMgr().GetEmployeeList()[0];
            // Fills the same sample name and birth date into the first employee, skipped when
            // ProductOnly is set.
            if( !this.ProductOnly )
            {
                oEmp1.GetPerson().SetFirstName( App.GUID, "Max" );
                oEmp1.GetPerson().SetLastName( App.GUID, "Mustermann" );
                oEmp1.GetPerson().SetBirth( App.GUID, new DateTime( 1978, 8, 21 ) );
                App.GetObjectMgr().GetEmployeeList().Save( App.GUID );
            }

            // Delete old product groups
            App.GetObjectMgr().GetProductGroupMainList().SetDeleted( App.GUID );
            // Saves the deletion through the object manager before the units and new groups are
            // created.
            App.GetObjectMgr().Save( App.GUID );

            // CREATE UNITS LIST
            IUnits oShisha;
            // "Shisha" is the unit for the tobacco products and the shisha rental, "Tasse" for hot
            // drinks, "Minuten" for the timed entry and "Getränk" for the free drink. Bottled
            // drinks use the standard unit instead.
            oShisha = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oShisha.SetName( App.GUID, "Shisha" );
            oShisha.SetSign( App.GUID, "Sh" );

            IUnits oTasse;
            oTasse = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oTasse.SetName( App.GUID, "Tasse" );
            oTasse.SetSign( App.GUID, "T." );

            IUnits oMinuten;
            oMinuten = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oMinuten.SetName( App.GUID, "Minuten" );
            oMinuten.SetSign( App.GUID, "min" );

            IUnits oDrink;
            oDrink = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement( App.GUID );
            oDrink.SetName( App.GUID, "Getränk" );
            oDrink.SetSign( App.GUID, "Gtr" );

            // Saves the four units in one call, before any product refers to their Dbid values.
            App.GetObjectMgr().GetUnitsList().Save( App.GUID );

            // GET STANDARD UNIT
            IUnits oStdUnit = App.GetObjectMgr().GetUnitsList().GetByName( LanMgr.Text( LanMgr.Section.Label, 73 ) );

            // CREATE TAX LIST
            ITax oTax = App.GetObjectMgr().GetTaxList().GetByTax( 19f );
            App.GetObjectMgr().GetTaxList().GetByTax( 7f );

            // Indexes ilShisha for group pictures. Hot, Red Bull, Bionade, Mix, Cocktail and,
            // unless ProductOnly is set, Orient use indices 0 to 5; "Sonstiges" sets no picture.
            int iImgIdx = 0;
            // Indexes ilShishaProduct, with one picture for every product and every variant, so
            // ilShishaProduct must hold at least 79 images. Counted in call order: hot drinks take
            // 0 to 7, the Red Bull group 8 to 21, Bionade and juices 22 to 33, mixed drinks 34 to
            // 62, cocktails 63 to 66, tobacco 67 to 75, and the last three products 76 to 78.
            int iImgSndIdx = 0;


            // CREATE PRODUCT GROUPS
            IProductGroup oPGHot;
            IProductGroup oPGRedBull;
            IProductGroup oPGBioNade;
            IProductGroup oPGMixGetraenk;
            IProductGroup oPGCocktail;
            IProductGroup oPGOrient;
            IProductGroup oPGCig;

            // STANDARD CASH DESK GROUPS
            oPGHot = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            // Hot drinks use the "Tasse" unit with count 1, while the cold drink groups below use
            // the standard unit with counts such as 200, 250 or 330.
            oPGHot.SetName( App.GUID, "Heiße Getränke" );
            oPGHot.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilShisha.Images[iImgIdx++] ) );
            oPGHot.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // The image argument is read and post-incremented in this call, so inserting or
            // removing any product call shifts every picture that follows.
            this.SetDefaultProduct( oPGHot, "Espresso", "", 2f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "Espresso Lungo", "Großer Espresso", 2.5f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "Espresso Macchiato", "Espresso mit Milchschaum", 2.5f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "Latte Macchiato", "", 2.5f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "Cappuchino", "", 2.5f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "American Coffee", "Kaffee, American Style", 2.5f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "Mokka", "Orientalischer Kaffee", 2.3f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGHot, "Orientalischer Tee", "", 2f, 1, oTasse.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            // STANDARD CASH DESK GROUPS
            oPGRedBull = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGRedBull.SetName( App.GUID, "Getränke / Red Bull" );
            oPGRedBull.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilShisha.Images[iImgIdx++] ) );
            oPGRedBull.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // From here on, bottled drinks pass oStdUnit, which was looked up by the localized
            // label text. If no unit has that name, every use of oStdUnit.Dbid in these calls
            // depends on what GetByName returned.
            this.SetDefaultProduct( oPGRedBull, "Mineralwasser", "", 2, 250, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGRedBull, "Coca-Cola", "", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGRedBull, "Coke Zero", "", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGRedBull, "Mezzo Mix", "", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGRedBull, "Fanta", "", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGRedBull, "Sprite", "", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            // C# evaluates arguments left to right, so the inner SetProduct takes its image (index
            // 14) before each outer variant takes the next one. "ENERGY DRINK" gets 14,
            // "SUGARFREE" 15, and so on up to "COLA" at 19.
            SetProductVariant( SetProductVariant( SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGRedBull, "Red Bull", "", "ENERGY DRINK", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "SUGARFREE", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "THE RED EDITION", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "THE SILVER EDITION", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "THE BLUE EDITION", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "COLA", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            // These two products follow the Red Bull chain and take images 20 and 21.
            this.SetDefaultProduct( oPGRedBull, "Paloma Pink", "Grapefruit Limonade", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGRedBull, "moloko", "Limondade mit Zitrone, Holunder und Ingwer", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            // STANDARD CASH DESK GROUPS
            oPGBioNade = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGBioNade.SetName( App.GUID, "BIONADE / Säfte" );
            oPGBioNade.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilShisha.Images[iImgIdx++] ) );
            oPGBioNade.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // Two-entry chain: "Holunder" comes from SetProduct with image 22, and "Ingwer-Orange"
            // is added as a variant with image 23.
            SetProductVariant( SetProduct( oPGBioNade, "Bionade", "alkoholfreies Erfrischungsgetränk", "Holunder", 2.5f, 330, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "Ingwer-Orange", 2.5f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            this.SetDefaultProduct( oPGBioNade, "Traubensaft", "STINGEL", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGBioNade, "Orangensaft", "STINGEL", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGBioNade, "Apfelsaft", "STINGEL", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGBioNade, "Apfelschorle", "Teinacher Gourmet", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGBioNade, "Bananen-Nektar", "Vaihinger", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGBioNade, "Sauerkirsch-Nektar", "Vaihinger", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGBioNade, "BaKi", "Mix aus Bananen- und Sauerkirsch-Nektar", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            // Two-entry chain with images 31 and 32. The single product after it takes 33.
            SetProductVariant( SetProduct( oPGBioNade, "Orangina", "", "Classic (gelb)", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "Rouge (rot)", 2.5f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            this.SetDefaultProduct( oPGBioNade, "S.PELLEGRINO", "Sanbitter", 2.5f, 100, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            oPGMixGetraenk = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGMixGetraenk.SetName( App.GUID, "Mixgetränke" );
            oPGMixGetraenk.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilShisha.Images[iImgIdx++] ) );
            oPGMixGetraenk.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // Six Schweppes entries take images 34 to 39. The base call sets the product name with
            // an empty description, and each variant passes false, false and the shared values
            // 2.3f, 200 and the standard unit.
            SetProductVariant( SetProductVariant( SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGMixGetraenk, "Schweppes", "", "ORIGINAL BITTER LEMON", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "RUSSIAN WILD BERRY", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "AMERICAN GINGER ALE", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "GINGER B.", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "INDIAN TONIC WATER", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "SODA WATER", 2.3f, 200, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            SetProductVariant( SetProduct( oPGMixGetraenk, "Mister Free", "Zuckerfreies Naturgetränk", "Waldbeere-Kokos", 2.8f, 250, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "Citrus-Minze", 2.8f, 250, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGMixGetraenk, "Tradewinds", "", "LEMON-LIME ICED TEA", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "PEACH ICED TEA", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "CRANBERRY-CASSIS", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "POMEGRANATE", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGMixGetraenk, "fritzis-kola", "", "classic", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "stevia", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "mischmasch", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "kola-kaffee-brause", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            // Five entries, the longest chain in this group, with images 50 to 54. NESCAFÉ and
            // Laziza then take 55 to 58 and 59 to 62.
            SetProductVariant( SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGMixGetraenk, "fritzis-limo", "", "apfelschorle naturtrüb", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "apfel-kirsch-holunder", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "melonenlimonade", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "orangenlimonade", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "zitronenlimonade", 2.8f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGMixGetraenk, "NESCAFÉ XPRESS", "", "Latte Macchiato", 3, 400, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "Cappuccino white", 3, 400, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "Vanilla", 3, 400, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "Choco", 3, 400, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            SetProductVariant( SetProductVariant( SetProductVariant( SetProduct( oPGMixGetraenk, "Laziza", "Alkoholfreies arabisches Bier", "Apfel", 2.5f, 330, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] ), "Pfirsich", 2.5f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "Zitrone", 2.5f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] ), "Weizen", 2.5f, 330, oStdUnit.Dbid, oTax.Dbid, false, false, this.ilShishaProduct.Images[iImgSndIdx++] );

            // STANDARD CASH DESK GROUPS
            oPGCocktail = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            oPGCocktail.SetName( App.GUID, "Cocktails Specials" );
            oPGCocktail.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilShisha.Images[iImgIdx++] ) );
            oPGCocktail.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // Cocktails take images 63 to 66 and share the values 3.5f and 400 with the standard
            // unit.
            this.SetDefaultProduct( oPGCocktail, "HAVANNA JUICER", "Orange, Maracuja, Pfirsich, schw. Johannisbeere", 3.5f, 400, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGCocktail, "WAKE UP", "Süß-saurer Frucht Mai Tai mit milder Mandelnote", 3.5f, 400, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGCocktail, "VIRGIN COLADA", "Pina Colada Variante aus Ananas und Kokos", 3.5f, 400, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            this.SetDefaultProduct( oPGCocktail, "SAN FRANCISCO", "Sauer-Power aus Ananas, Grapefruit, Orange & Zitrone", 3.5f, 400, oStdUnit.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            // With ProductOnly set, the tobacco group is not created. The else branch skips one
            // group picture and exactly nine product pictures, one for each call below, so
            // "Playstation 3" still gets image 76 in both modes.
            if( !this.ProductOnly )
            {
                // STANDARD CASH DESK GROUPS
                oPGOrient = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
                oPGOrient.SetName( App.GUID, "Shisha-Tabak aus 1001 Nacht" );
                oPGOrient.SetImageData( App.GUID, FileUtils.imageToByteArray( this.ilShisha.Images[iImgIdx++] ) );
                oPGOrient.SetFilialeActive( App.GUID, oCom.Dbid, true );

                // All nine tobacco entries use the "Shisha" unit, the value 8 and count 1; they
                // differ only in name and flavour text.
                this.SetDefaultProduct( oPGOrient, "Scheherazade", "Minze", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Jasmin", "Traube", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Jawahir", "Traube und Minze", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Dunja", "Wassermelone", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Jamila", "Zitrone", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Layal", "Zitrone und Minze", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Aziza", "Apfel", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Ahlam", "Honigmelone", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
                this.SetDefaultProduct( oPGOrient, "Amira", "Kirsche", 8, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            }
            else
            {
                // Advances the group picture counter past the Orient picture that was not used.
                iImgIdx++;
                // The nine must match the number of tobacco product calls above; changing one
                // without the other makes every later product take a different picture.
                iImgSndIdx = iImgSndIdx + 9;
            }

            // STANDARD CASH DESK GROUPS
            oPGCig = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement( App.GUID );
            // This group calls no SetImageData, so it does not read iImgIdx.
            oPGCig.SetName( App.GUID, "Sonstiges" );
            oPGCig.SetFilialeActive( App.GUID, oCom.Dbid, true );

            // Only this call passes 60 with the "Minuten" unit and two true arguments before the
            // image.
            this.SetDefaultProduct( oPGCig, "Playstation 3", "auf dem Big Screen, max. 4 Controller", 8, 60, oMinuten.Dbid, oTax.Dbid, true, true, this.ilShishaProduct.Images[iImgSndIdx++] );
            // The shisha rental exists only in the full data set. In ProductOnly mode the else
            // branch skips its picture (index 77), so "Freigetränk" takes index 78 in both modes.
            if( !this.ProductOnly )
                this.SetDefaultProduct( oPGCig, "Shisha", "Jede Shisha", 6.5f, 1, oShisha.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );
            else
                iImgSndIdx++;
            // The free drink is created with 0f and the "Getränk" unit.
            this.SetDefaultProduct( oPGCig, "Freigetränk", "nach Wahl", 0f, 1, oDrink.Dbid, oTax.Dbid, this.ilShishaProduct.Images[iImgSndIdx++] );

            // Saves every new main group and its products in one call.
            App.GetObjectMgr().GetProductGroupMainList().Save( App.GUID );

            // As in the salon method, the main product group list is reset after the save.
            App.GetObjectMgr().ResetProductGroupMainList();
        }
    }
}
