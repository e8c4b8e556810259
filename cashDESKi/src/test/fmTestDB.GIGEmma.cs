/*
 * Fills the database with one of two demo catalogs for the test form, and both methods follow the
 * same sequence. Unless ProductOnly is set, fixed demo contact, tax and bank details are written
 * to the first company and a name to the first employee. Then every existing main product group is
 * marked deleted and saved, and new units are created and saved. Tax entries are looked up by
 * rate, and main groups, subgroups, products and variants are built through SetDefaultProduct,
 * SetProduct and SetProductVariant. Group pictures come from the form's image lists ilGIG and
 * ilEmma, read in order through a running index, and each method ends by saving the main group
 * list and then resetting it on the object manager.
 */
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.test 
{
    public partial class fmTestDB : System.Windows.Forms.Form
    {
		// Test DB
		private void CreateGIGData( bool installBooking )
		{
			// Index 0 of the company list is used as the root company, so the list must hold at
			// least one entry that implements ICompany. Otherwise the as cast gives null and the
			// first member call throws NullReferenceException. Its Dbid is still needed further
			// down even when ProductOnly skips the profile update.
			ICompany rootCompany = (this.App.GetObjectMgr ().GetCompanyList ()[0]) as ICompany;
			// With ProductOnly set, the company and employee records are left untouched and only
			// the units and the product catalog are rebuilt.
			if( !this.ProductOnly )
			{
                // Name and contact fields go through the company's person object, while tax
                // numbers and bank fields are set on the company itself. Every setter takes
                // App.GUID as its first argument.
                rootCompany.GetPerson().SetCompany( App.GUID, "Haarstudio Beispiel");
                rootCompany.GetPerson().SetDescription( App.GUID, "Inh. Max Mustermann");
                rootCompany.SetTaxNumber( App.GUID, "12345/00123");
                rootCompany.SetSalesTaxNumber(App.GUID, "DE123456789");
                rootCompany.SetBank( App.GUID, "Sparkasse Rottweil");
                rootCompany.SetBankAccount( App.GUID, "123456");
                rootCompany.SetBankCode( App.GUID, "64250040");
                rootCompany.GetPerson().SetStreet2( App.GUID, "Musterstr. 1");
				rootCompany.GetPerson().SetPostcode( App.GUID, "12345");
				rootCompany.GetPerson().SetCity( App.GUID, "Musterstadt");
                rootCompany.GetPerson().SetCountry( App.GUID, "Germany");
                rootCompany.GetPerson().SetFon( App.GUID, "+49 (0) 1234 567890");
                rootCompany.GetPerson().SetFax( App.GUID, "+49 (0) 1234 567891");
                rootCompany.GetPerson().SetEmail( App.GUID, "mail@salon.example");
                rootCompany.GetPerson().SetWeb( App.GUID, "www.salon.example");
                // The company list is saved once, after all fields are set, and only inside this
                // branch.
                this.App.GetObjectMgr().GetCompanyList ().Save( App.GUID);
			}

			// As with the company, the employee is index 0 of its list and must exist and
			// implement IEmployee. It is fetched even when ProductOnly is set, but it is only
			// changed inside the branch below.
			IEmployee emp = ( this.App.GetObjectMgr().GetEmployeeList()[0] ) as IEmployee;
			if( !this.ProductOnly )
			{
                emp.GetPerson().SetFirstName(App.GUID, "Max");
                emp.GetPerson().SetLastName(App.GUID, "Mustermann");

                // Only the employee list is saved here, which stores the demo first and last name
                // on the first employee.
                this.App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
			}

			// Delete all Groups
            this.App.GetObjectMgr().GetProductGroupMainList().SetDeleted( App.GUID);
            // Saving through the object manager stores the deletion of the old main groups before
            // any new group is created on the same list.
            this.App.GetObjectMgr().Save( App.GUID);

			// Units
			IUnits unitSchnitt = (this.App.GetObjectMgr ().GetUnitsList ().CreateElement ( App.GUID)) as IUnits;
            // Each unit is created through CreateElement on the units list and then given a name
            // and a short sign. These three units are passed by Dbid as the unit argument of the
            // products below.
            unitSchnitt.SetName(App.GUID, "Schnitt");
            unitSchnitt.SetSign(App.GUID, "Sch");
			IUnits unitFolie = (this.App.GetObjectMgr ().GetUnitsList ().CreateElement ( App.GUID)) as IUnits;
            unitFolie.SetName(App.GUID, "Folie");
            unitFolie.SetSign(App.GUID, "F.");
			IUnits unitKreativ = (this.App.GetObjectMgr ().GetUnitsList ().CreateElement ( App.GUID)) as IUnits;
            unitKreativ.SetName(App.GUID, "Kreativ");
            unitKreativ.SetSign(App.GUID, "Kr.");
            // The units list is saved here, before any product receives a unit Dbid.
            this.App.GetObjectMgr().GetUnitsList().Save( App.GUID);

			this.App.GetObjectMgr ().GetUnitsList ().GetByName ( cashDESKlan.LanMgr.Text( LanMgr.Section.Label, 73 ) );
            // GetByTax finds the tax entry by its rate. Every product call below reads iTax.Dbid
            // without a check, so an entry with this rate must already exist.
            ITax iTax = this.App.GetObjectMgr().GetTaxList().GetByTax( 19); // MWST 19

			// iImage is the running index into ilGIG.Images. Each main group with a picture reads
			// the current value and then increments it, so the order of the groups decides which
			// picture each one gets. The five groups below read indices 0 to 4, so the image list
			// needs at least five images, or the indexer throws ArgumentOutOfRangeException.
			int iImage = 0;

			// Frau Haarschnitt
			IProductGroup grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // A main group is created on the main list, named, given the next picture and switched
            // active for the root company through its Dbid. The same four steps repeat for every
            // main group in this method.
            grp0.SetName(App.GUID, "Frauen Haarschnitt");
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilGIG.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);

            // SetDefaultProduct is called with the group, a name, a description, a float amount, a
            // further number, the unit Dbid and the tax Dbid. For example, this entry goes into
            // grp0 with 37 and 1, measured in unitSchnitt and taxed with iTax.
            SetDefaultProduct(grp0, "Waschen / Schneiden / Fönen" , "", 37, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Waschen / Fönen" , "", 18, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Tönung" , "", 22, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Coloration" , "", 27, 1, unitSchnitt.Dbid, iTax.Dbid);
			// Strähnchen
            SetDefaultProduct(grp0, "Strähnchen" , "bis 30 Folien", 1.5f, 1, unitFolie.Dbid, iTax.Dbid, true);
            SetDefaultProduct(grp0, "Dauerwelle" , "", 45, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Kurbehandlung" , "", 6, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Sonstiges" , "", 0, 1, unitSchnitt.Dbid, iTax.Dbid);

			// Kosmetik
			{
				// The subgroup is created through grp0's own group list rather than the main list,
				// which nests it under the current grp0. Unlike a main group, it gets no
				// SetFilialeActive call and no picture from ilGIG, so iImage does not advance.
				IProductGroup grp0s1 = ( grp0.GetProductGroupList().CreateElement( App.GUID) ) as IProductGroup;
                grp0s1.SetName(App.GUID, "Kosmetik (F)");
                // The subgroup's image data is taken from imageToByteArray called with null
                // instead of an image from the list.
                grp0s1.SetImageData(App.GUID, FileUtils.imageToByteArray(null));

			    SetDefaultProduct(grp0s1, "Wimpern färben" , "", 8, 1, unitSchnitt.Dbid, iTax.Dbid);
			    SetDefaultProduct(grp0s1, "Augenbrauen färben" , "", 6, 1, unitSchnitt.Dbid, iTax.Dbid);
			    SetDefaultProduct(grp0s1, "Augenbrauen zupfen" , "", 8, 1, unitSchnitt.Dbid, iTax.Dbid);
            }



			// Mann Haarschnitt
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // grp0 is reassigned for each new main group, so every call below targets this group
            // until the next reassignment.
            grp0.SetName(App.GUID, "Männer Haarschnitt");
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilGIG.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);

            // Several service names from the women's group appear again here with their own
            // amounts, for example 19 instead of 37. The hair-strand entry a few lines down passes
            // no trailing true flag, unlike its counterpart in the women's group.
            SetDefaultProduct(grp0, "Waschen / Schneiden / Fönen" , "", 19, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Tönung" , "", 15, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Coloration" , "", 15, 1, unitSchnitt.Dbid, iTax.Dbid);
			// Strähnchen
            SetDefaultProduct(grp0, "Strähnchen" , "bis 30 Folien", 1.5f, 1, unitFolie.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Dauerwelle" , "", 45, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Kurbehandlung" , "", 6, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Rasur" , "", 10, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Schnitt trocken" , "", 15, 1, unitSchnitt.Dbid, iTax.Dbid);
            SetDefaultProduct(grp0, "Sonstiges" , "", 0, 1, unitSchnitt.Dbid, iTax.Dbid);
			// Kosmetik
			{
				// This follows the same subgroup pattern as above and is named with (M), so the
				// two cosmetics subgroups can be told apart by name.
				IProductGroup grp0s1 = ( grp0.GetProductGroupList().CreateElement( App.GUID) ) as IProductGroup;
                grp0s1.SetName(App.GUID, "Kosmetik (M)");
                grp0s1.SetImageData(App.GUID, FileUtils.imageToByteArray(null));

			    SetDefaultProduct(grp0s1, "Wimpern färben" , "", 8, 1, unitSchnitt.Dbid, iTax.Dbid);
			    SetDefaultProduct(grp0s1, "Augenbrauen färben" , "", 6, 1, unitSchnitt.Dbid, iTax.Dbid);
			    SetDefaultProduct(grp0s1, "Augenbrauen zupfen" , "", 8, 1, unitSchnitt.Dbid, iTax.Dbid);
            }


			// This is the third main group, and it takes image index 2.
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            grp0.SetName(App.GUID, "Kid´s Haarschnitt");
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilGIG.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);

            // This group holds a single product, and its description gives an age limit.
            SetDefaultProduct(grp0, "Schnitt Kid´s" , "bis 15 Jahre", 15, 1, unitSchnitt.Dbid, iTax.Dbid);


			// Tattoo
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // The fourth main group reads image index 3.
            grp0.SetName(App.GUID, "Haar-Tattoos");
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilGIG.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            {
                // Unlike SetDefaultProduct, SetProduct returns the IProduct and takes one extra
                // string after the description. The returned product is kept so that variants can
                // be attached to it.
                IProduct tattoo = SetProduct(grp0, "Haar-Tattoo", "", "Tattoo", 10, 1, unitKreativ.Dbid, iTax.Dbid);
                // The nested calls run innermost first. The first variant is added to tattoo, and
                // the outer call then adds the second variant to whatever the inner call returned.
                // Each variant passes its own name, amount, further number, unit and tax, followed
                // by two false flags.
                SetProductVariant(SetProductVariant(tattoo, "Schnelle Tattoo", 5, 1, unitKreativ.Dbid, iTax.Dbid, false, false), "Kreatives Tattoo", 20, 1, unitKreativ.Dbid, iTax.Dbid, false, false);
            }


			// Pflegeprodukte
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // The last main group reads image index 4 and is activated for the root company, but
            // it gets no products.
            grp0.SetName(App.GUID, "Pflegeprodukte");
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilGIG.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);


            // This is the only save of the main group list after the new groups are built. It
            // comes after every group, subgroup, product and variant above has been created.
            this.App.GetObjectMgr().GetProductGroupMainList().Save( App.GUID);
            // The reset runs only after the save call has returned.
            this.App.GetObjectMgr().ResetProductGroupMainList();
		}

		/// <summary>
		/// Builds the second demo catalog with the same steps as CreateGIGData. It differs in using
		/// its own units, two tax rates, a trailing digit string on each product and variant, and
		/// subgroups under several main groups.
		/// </summary>
		private void CreateEmmaData( bool installBooking )
		{
			// The same precondition holds as in CreateGIGData: the first company must exist and
			// implement ICompany.
			ICompany rootCompany = (this.App.GetObjectMgr ().GetCompanyList ()[0]) as ICompany;
			if( !this.ProductOnly )
			{
                rootCompany.GetPerson().SetCompany( App.GUID, "Naturkost Beispiel");
                rootCompany.GetPerson().SetDescription( App.GUID, "Inh. Erika Musterfrau");
                rootCompany.SetTaxNumber( App.GUID, "12345/00123");
                rootCompany.SetSalesTaxNumber(App.GUID, "DE123456789");
                rootCompany.SetBank( App.GUID, "Sparkasse Rottweil");
                rootCompany.SetBankAccount( App.GUID, "123456");
                rootCompany.SetBankCode( App.GUID, "64250040");
                rootCompany.GetPerson().SetStreet2( App.GUID, "Beispielplatz 2");
                rootCompany.GetPerson().SetPostcode( App.GUID, "12345");
                rootCompany.GetPerson().SetCity( App.GUID, "Musterstadt");
                rootCompany.GetPerson().SetCountry( App.GUID, "Germany");
                rootCompany.GetPerson().SetFon( App.GUID, "+49 (0) 1234 567892");
                rootCompany.GetPerson().SetFax( App.GUID, "+49 (0) 1234 567891");
                rootCompany.GetPerson().SetEmail( App.GUID, "mail@naturkost.example");
                rootCompany.GetPerson().SetWeb( App.GUID, "www.naturkost.example");
                // The company list is saved only when the profile was changed, after all fields
                // are set.
                this.App.GetObjectMgr().GetCompanyList().Save( App.GUID);
			}

			// The first employee must exist even when ProductOnly is set, because it is fetched
			// before the check.
			IEmployee emp = ( this.App.GetObjectMgr().GetEmployeeList()[0] ) as IEmployee;
			if( !this.ProductOnly )
			{
                emp.GetPerson().SetFirstName(App.GUID, "Erika");
                emp.GetPerson().SetLastName(App.GUID, "Musterfrau");

                this.App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
			}

			// Delete all Groups
            this.App.GetObjectMgr().GetProductGroupMainList().SetDeleted( App.GUID);
            // The old main groups are marked deleted and saved before the new units and groups are
            // created.
            this.App.GetObjectMgr().Save( App.GUID);

			// Units
			IUnits unitKiste = (this.App.GetObjectMgr ().GetUnitsList ().CreateElement ( App.GUID)) as IUnits;
            // Only two new units are created here. The other four are not created but looked up
            // below by name.
            unitKiste.SetName(App.GUID, "Kiste");
            unitKiste.SetSign(App.GUID, "Ki");
			IUnits unitPack = (this.App.GetObjectMgr ().GetUnitsList ().CreateElement ( App.GUID)) as IUnits;
            unitPack.SetName(App.GUID, "Pack");
            unitPack.SetSign(App.GUID, "P");
            // The units list is saved before the name lookups and before any unit Dbid is used.
            this.App.GetObjectMgr().GetUnitsList().Save( App.GUID);

			// unitStk, unitL, unitPf and unitKg are found by the localized text that LanMgr.Text
			// returns for the Label section and the given index. Each lookup therefore depends on
			// the active language table and on a unit under that text already existing, since its
			// Dbid is read below without a check.
			IUnits unitStk = this.App.GetObjectMgr ().GetUnitsList ().GetByName ( cashDESKlan.LanMgr.Text( LanMgr.Section.Label, 73 ) );
			IUnits unitL = this.App.GetObjectMgr ().GetUnitsList ().GetByName ( cashDESKlan.LanMgr.Text( LanMgr.Section.Label, 71 ) );
			IUnits unitPf = this.App.GetObjectMgr ().GetUnitsList ().GetByName ( cashDESKlan.LanMgr.Text( LanMgr.Section.Label, 67 ) );
			IUnits unitKg = this.App.GetObjectMgr ().GetUnitsList ().GetByName ( cashDESKlan.LanMgr.Text( LanMgr.Section.Label, 63 ) );
            // iTaxVL is used only by the Blumenerde group, and every product after that group uses
            // iTaxRM.
            ITax iTaxVL = this.App.GetObjectMgr().GetTaxList().GetByTax( 19); // MWST 19
			ITax iTaxRM = this.App.GetObjectMgr ().GetTaxList ().GetByTax ( 7); // MWST 7

			// iImage counts reads from ilEmma.Images across six calls: index 0 for Blumenerde, 1
			// for the Kuchen subgroup, 2 for Süß- / Backwaren, 3 for Getränke, 4 for Limonaden and
			// 5 for Biere. The list therefore needs at least six images, and groups with no image
			// call do not advance the index.
			int iImage = 0;

			// Blumenerde
			IProductGroup grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            grp0.SetName(App.GUID, "Blumenerde");
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilEmma.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            // In this method SetDefaultProduct gets two more arguments than in CreateGIGData: a
            // false flag and a trailing digit string.
            SetDefaultProduct(grp0, "Aktiv Grünpflanzerde" , "", 5.95f, 20, unitL.Dbid, iTaxVL.Dbid, false, "10403556");
			// SetProduct also accepts the trailing digit string after the unit and tax Dbids, and
			// the returned product receives one variant on the next line.
			IProduct aktivErde = SetProduct(grp0, "Aktiv Pflanzenerde" , "", "Erde", 5.95f, 20, unitL.Dbid, iTaxVL.Dbid, "10402757");
            // The variant's digit string follows its two false flags.
            SetProductVariant(aktivErde, "+20% Gratis", 9.95f, 50, unitL.Dbid, iTaxVL.Dbid, false, false, "10401552");
            SetDefaultProduct(grp0, "Universal Rasenerde" , "", 4.99f, 40, unitL.Dbid, iTaxVL.Dbid, false, "10401750");
            SetDefaultProduct(grp0, "Bio Erde" , "", 10.95f, 50, unitL.Dbid, iTaxVL.Dbid, false, "10401958");


			// Milchprodukte
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // This main group has no SetImageData call, so it reads no image and leaves iImage
            // unchanged.
            grp0.SetName(App.GUID, "Milchprodukte");
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            IProduct hMilch = SetProduct(grp0, "H-Milch" , "", "3,5%", 1.19f, 1, unitL.Dbid, iTaxRM.Dbid, "00305150");
            SetProductVariant(hMilch, "1,5%", 0.99f, 1, unitL.Dbid, iTaxRM.Dbid, false, false, "00311250");
            SetDefaultProduct(grp0, "SWM Vollmilch" , "", 0.99f, 500, unitPf.Dbid, iTaxRM.Dbid, false, "00309950");
            SetDefaultProduct(grp0, "Nesquik Trinkgetränk" , "", 0.69f, 330, unitStk.Dbid, iTaxRM.Dbid, false, "00312554");
            SetDefaultProduct(grp0, "H-Schokotrunk" , "", 0.79f, 500, unitStk.Dbid, iTaxRM.Dbid, false, "00306058");
            SetDefaultProduct(grp0, "SWM-Schoki" , "", 0.89f, 500, unitPf.Dbid, iTaxRM.Dbid, false, "00311854");


			// Tiefkühlprodukte
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            grp0.SetName(App.GUID, "Tiefkühlprodukte");
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            // Units can differ within one product: this product uses unitKg, while every variant
            // on the next line uses unitPf.
            IProduct brot = SetProduct(grp0, "TK-Brötchen" , "", "Mehrkorn 6er", 2.19f, 6, unitKg.Dbid, iTaxRM.Dbid, "052375555");
            // Five variants are chained together. The innermost call adds Ciabatta first, and each
            // outer call adds to the object the previous call returned, so the variants are added
            // in reading order.
            SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(brot, "Ciabatta", 2.19f, 390, unitPf.Dbid, iTaxRM.Dbid, false, false, "19658650"), "Bio Roggen 6x70", 3.19f, 420, unitPf.Dbid, iTaxRM.Dbid, false, false, "09930650"), "Dunkel 6x70", 3.19f, 420, unitPf.Dbid, iTaxRM.Dbid, false, false, "09930650"), "Kürbeskern", 3.19f, 420, unitPf.Dbid, iTaxRM.Dbid, false, false, "19658759"), "Goldstück 9x50", 2.19f, 450, unitPf.Dbid, iTaxRM.Dbid, false, false, "05201853");
            SetDefaultProduct(grp0, "TK-Baguette" , "Mini-Baguettes", 2.19f, 9, unitKg.Dbid, iTaxRM.Dbid, false, "09529953");
            // The result of SetProduct is passed straight into SetProductVariant when the product
            // needs no local variable.
            SetProductVariant(SetProduct(grp0, "Laugengebäck" , "", "Mix 8x", 2.39f, 400, unitPf.Dbid, iTaxRM.Dbid, "09953253"), "Brezel 8x", 2.29f, 752, unitPf.Dbid, iTaxRM.Dbid, false, false, "09952959");
				// kuchen is a subgroup of Tiefkühlprodukte, created through grp0's group list
				// while grp0 still points to that group. The deeper indentation has no effect on
				// the nesting.
				IProductGroup kuchen = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
                kuchen.SetName(App.GUID, "Kuchen / Torten");
                // This call reads image index 1 and advances iImage, which fixes index 2 for the
                // next main group that takes a picture.
                kuchen.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilEmma.Images[iImage++]));
                kuchen.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
                SetDefaultProduct(kuchen, "Mandeltorte" , "mit Dunkelschokolade", 5.49f, 350, unitPf.Dbid, iTaxRM.Dbid, false, "19774459");
                SetDefaultProduct(kuchen, "Kuchen der Saison" , "", 3.99f, 500, unitPf.Dbid, iTaxRM.Dbid, false, "19919959");
                SetDefaultProduct(kuchen, "Apfel-Muskat-Kuchen" , "", 7.99f, 1350, unitPf.Dbid, iTaxRM.Dbid, false, "19766355");
                SetDefaultProduct(kuchen, "Käse Kuchen" , "", 7.99f, 1400, unitPf.Dbid, iTaxRM.Dbid, false, "19651552");
                SetDefaultProduct(kuchen, "Mini-Berliner" , "", 2.49f, 175, unitPf.Dbid, iTaxRM.Dbid, false, "19619453");
		    // kartoffel is a second subgroup of Tiefkühlprodukte, added to the same group list as
		    // kuchen.
		    IProductGroup kartoffel = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
            kartoffel.SetName(App.GUID, "Kartoffelprodukte");
            kartoffel.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
            IProduct pomme = SetProduct(kartoffel, "Pommes Frites" , "", "Julien", 1.59f, 750, unitPf.Dbid, iTaxRM.Dbid, "12519552");
            // Three variants are chained onto pomme and added in the order Friteuse, Fein 2,5kg,
            // then the last one.
            SetProductVariant(SetProductVariant(SetProductVariant(pomme, "Friteuse", 1.19f, 1000, unitPf.Dbid, iTaxRM.Dbid, false, false, "12382859"), "Fein 2,5kg", 3.39f, 2500, unitPf.Dbid, iTaxRM.Dbid, false, false, "12249657"), "Cain 1/2/3 Curvers", 2.99f, 600, unitPf.Dbid, iTaxRM.Dbid, false, false, "19897554");
            // Here SetProduct is innermost, so the product is created first and Lang is added
            // before Backofen.
            SetProductVariant(SetProductVariant(SetProduct(kartoffel, "Kroketten" , "", "Back", 1.59f, 4500, unitPf.Dbid, iTaxRM.Dbid, "09552753"), "Lang", 1.69f, 750, unitPf.Dbid, iTaxRM.Dbid, false, false, "09577558"), "Backofen", 1.29f, 750, unitPf.Dbid, iTaxRM.Dbid, false, false, "12281558");
            SetDefaultProduct(kartoffel, "Rösti-Ecken" , "", 1.29f, 750, unitPf.Dbid, iTaxRM.Dbid, false, "12281756");
            SetDefaultProduct(kartoffel, "Kartoffelpuffer" , "", 1.59f, 600, unitPf.Dbid, iTaxRM.Dbid, false, "09552852");


			// Süß- / Backwaren
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            grp0.SetName(App.GUID, "Süß- / Backwaren");
            // This main group reads image index 2.
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilEmma.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            SetDefaultProduct(grp0, "Toblerone" , "", 1.29f, 100, unitPf.Dbid, iTaxRM.Dbid, false, "03990155");
            SetDefaultProduct(grp0, "Kinderschokolade" , "", 1.09f, 100, unitPf.Dbid, iTaxRM.Dbid, false, "03942659");
			IProduct milka = SetProduct(grp0, "Milka Alpenmilch" , "", "100g", 0.99f, 100, unitPf.Dbid, iTaxRM.Dbid, "03920053");
            SetProductVariant(milka, "300g", 2.69f, 300, unitPf.Dbid, iTaxRM.Dbid, false, false, "03914755");
            // Four variants are chained onto a product created inline, and all five entries share
            // the same amount, further number, unit and tax.
            SetProductVariant(SetProductVariant(SetProductVariant(SetProductVariant(SetProduct(grp0, "Schogetten" , "", "Joghurt/Erdbeere", 0.79f, 100, unitPf.Dbid, iTaxRM.Dbid, "03999257"), "Sahne/Nougat", 0.79f, 100, unitPf.Dbid, iTaxRM.Dbid, false, false, "03998755"), "Vollmilch/Nuss", 0.79f, 100, unitPf.Dbid, iTaxRM.Dbid, false, false, "03998953"), "Vollmilch", 0.79f, 100, unitPf.Dbid, iTaxRM.Dbid, false, false, "03998854"), "Zartbitter", 0.79f, 100, unitPf.Dbid, iTaxRM.Dbid, false, false, "03999653");
            SetProductVariant(SetProduct(grp0, "Puffreisschokolade" , "", "choc n choc", 2.69f, 200, unitPf.Dbid, iTaxRM.Dbid, "11630654"), "choco & rice", 2.69f, 200, unitPf.Dbid, iTaxRM.Dbid, false, false, "11630456");
				// praline is a subgroup of Süß- / Backwaren, because grp0 was reassigned to that
				// group above.
				IProductGroup praline = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
                praline.SetName(App.GUID, "Pralinen");
                praline.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
                SetProductVariant(SetProduct(praline, "Ferrero Küsschen" , "", "Beutel", 2.39f, 124, unitPf.Dbid, iTaxRM.Dbid, "07307652"), "Schachtel", 2.99f, 178, unitPf.Dbid, iTaxRM.Dbid, false, false, "03949658");
                SetDefaultProduct(praline, "Amicelli Praline" , "", 2.99f, 225, unitPf.Dbid, iTaxRM.Dbid, false, "11941552");
                SetProductVariant(SetProduct(praline, "Edle Tropfen" , "mit Alkohol", "Klass-Brände", 3.29f, 250, unitPf.Dbid, iTaxRM.Dbid, "03997659"), "Nuss-Obstbr.", 3.29f, 250, unitPf.Dbid, iTaxRM.Dbid, false, false, "03997451");
			// schoko is a second subgroup under Süß- / Backwaren.
			IProductGroup schoko = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
            schoko.SetName(App.GUID, "Schokoriegel");
            schoko.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
            SetDefaultProduct(schoko, "Leo-Riegel" , "", 0.65f, 45, unitPf.Dbid, iTaxRM.Dbid, false, "12236855");
            SetDefaultProduct(schoko, "Milkinis Milch" , "", 1.09f, 87, unitPf.Dbid, iTaxRM.Dbid, false, "09431454");
            SetDefaultProduct(schoko, "Mars" , "", 1.59f, 130, unitPf.Dbid, iTaxRM.Dbid, false, "03770054");
            SetDefaultProduct(schoko, "Snickers" , "", 1.59f, 130, unitPf.Dbid, iTaxRM.Dbid, false, "03770252");
            SetDefaultProduct(schoko, "Twix" , "", 1.59f, 130, unitPf.Dbid, iTaxRM.Dbid, false, "03799055");


			// Knabberartikel
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // This main group has no picture, so iImage stays at 3 for Getränke.
            grp0.SetName(App.GUID, "Knabber-Artikel");
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            SetProductVariant(SetProduct(grp0, "Mikrow. Popcorn" , "", "Salz", 1.09f, 100, unitPf.Dbid, iTaxRM.Dbid, "03023556"), "Zucker", 1.09f, 100, unitPf.Dbid, iTaxRM.Dbid, false, false, "03023457");
            SetProductVariant(SetProduct(grp0, "Puffreis VM-Schoko" , "", "100g", 0.75f, 100, unitPf.Dbid, iTaxRM.Dbid, "03916353"), "200g", 1.69f, 200, unitPf.Dbid, iTaxRM.Dbid, false, false, "03916452");
            SetDefaultProduct(grp0, "Mix-Nuss" , "geröstet", 2.79f, 150, unitPf.Dbid, iTaxRM.Dbid, false, "12097357");
            SetDefaultProduct(grp0, "Studentenfutter" , "", 2.29f, 200, unitPf.Dbid, iTaxRM.Dbid, false, "03048351");
            SetDefaultProduct(grp0, "Paprika-Chips" , "leicht gesalzen", 2.79f, 150, unitPf.Dbid, iTaxRM.Dbid, false, "12247356");
            SetDefaultProduct(grp0, "Salzstangen" , "", 0.59f, 250, unitPf.Dbid, iTaxRM.Dbid, false, "12301959");
			// nuss is a subgroup of Knabber-Artikel.
			IProductGroup nuss = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
            nuss.SetName(App.GUID, "Nüsse");
            nuss.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
            SetDefaultProduct(nuss, "Macadamia" , "", 3.49f, 150, unitPf.Dbid, iTaxRM.Dbid, false, "12097159");
            SetProductVariant(SetProduct(nuss, "Pistazien" , "", "mit Schale", 2.79f, 150, unitPf.Dbid, iTaxRM.Dbid, "12097555"), "ohne Schale", 3.49f, 125, unitPf.Dbid, iTaxRM.Dbid, false, false, "12095650");
            SetProductVariant(SetProduct(nuss, "Mandeln" , "", "gewürzt & geröstet", 2.29f, 150, unitPf.Dbid, iTaxRM.Dbid, "03054352"), "honig geröstet", 2.29f, 125, unitPf.Dbid, iTaxRM.Dbid, false, false, "03054451");
            SetProductVariant(SetProduct(nuss, "Cashewkerne" , "", "gesalzen", 2.19f, 150, unitPf.Dbid, iTaxRM.Dbid, "12309955"), "gewürzt", 2.19f, 125, unitPf.Dbid, iTaxRM.Dbid, false, false, "12310050");
            SetDefaultProduct(nuss, "Erdnüsse" , "gesalzen", 0.79f, 50, unitPf.Dbid, iTaxRM.Dbid, false, "03048757");
			// schoko2 is a subgroup under Knabber-Artikel and holds the same five entries as
			// schoko under Süß- / Backwaren.
			IProductGroup schoko2 = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
            schoko2.SetName(App.GUID, "Schokoriegel");
            schoko2.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
            SetDefaultProduct(schoko2, "Leo-Riegel" , "", 0.65f, 45, unitPf.Dbid, iTaxRM.Dbid, false, "12236855");
            SetDefaultProduct(schoko2, "Milkinis Milch" , "", 1.09f, 87, unitPf.Dbid, iTaxRM.Dbid, false, "09431454");
            SetDefaultProduct(schoko2, "Mars" , "", 1.59f, 130, unitPf.Dbid, iTaxRM.Dbid, false, "03770054");
            SetDefaultProduct(schoko2, "Snickers" , "", 1.59f, 130, unitPf.Dbid, iTaxRM.Dbid, false, "03770252");
            SetDefaultProduct(schoko2, "Twix" , "", 1.59f, 130, unitPf.Dbid, iTaxRM.Dbid, false, "03799055");


			// Brot
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            // This main group gets no picture and contains only plain products.
            grp0.SetName(App.GUID, "Brot");
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            SetDefaultProduct(grp0, "Vollkorn" , "", 1.69f, 250, unitPf.Dbid, iTaxRM.Dbid, false, "07342752");
            SetDefaultProduct(grp0, "Walnussbrot" , "", 1.79f, 250, unitPf.Dbid, iTaxRM.Dbid, false, "07343155");
            SetDefaultProduct(grp0, "Sesam-Knäckebrot" , "", 1.19f, 200, unitStk.Dbid, iTaxRM.Dbid, false, "09825451");
            SetDefaultProduct(grp0, "Roggen dünn" , "", 1.19f, 205, unitStk.Dbid, iTaxRM.Dbid, false, "03616055");


			// Getränke
			grp0 = (this.App.GetObjectMgr ().GetProductGroupMainList ().CreateElement ( App.GUID)) as IProductGroup;
            grp0.SetName(App.GUID, "Getränke");
            // Getränke reads image index 3.
            grp0.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilEmma.Images[iImage++]));
            grp0.SetFilialeActive( App.GUID, rootCompany.Dbid, true);
            SetDefaultProduct(grp0, "Apfelschorle" , "", 0.69f, 500, unitStk.Dbid, iTaxRM.Dbid, false, "00605854");
            IProduct wasser = SetProduct(grp0, "Mineralwasser" , "", "Römer Naturel", 0.39f, 500, unitStk.Dbid, iTaxRM.Dbid, "00638258");
            SetProductVariant(wasser, "Römer sanft", 0.39f, 500, unitStk.Dbid, iTaxRM.Dbid, false, false, "12372553");
            // unitKiste, created at the top of this method, is used here with a further number of
            // 1.
            SetDefaultProduct(grp0, "Volvic naturel" , "6 x 1,5l", 5.99f, 1, unitKiste.Dbid, iTaxRM.Dbid, false, "00581455");
			IProductGroup limo = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
            limo.SetName(App.GUID, "Limonaden");
            // The Limonaden subgroup reads image index 4.
            limo.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilEmma.Images[iImage++]));
            limo.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
            SetDefaultProduct(limo, "Cola-Mix" , "", 0.55f, 500, unitStk.Dbid, iTaxRM.Dbid, false, "00605755");
            SetDefaultProduct(limo, "Bio Birne" , "", 0.85f, 330, unitStk.Dbid, iTaxRM.Dbid, false, "12227853");
            SetDefaultProduct(limo, "Bio Kirsche" , "", 0.85f, 330, unitStk.Dbid, iTaxRM.Dbid, false, "12227754");
            SetDefaultProduct(limo, "Fanta Mango" , "", 11.99f, 1, unitKiste.Dbid, iTaxRM.Dbid, false, "12218653");
            SetProductVariant(SetProduct(limo, "Bionade" , "", "Holunder", 0.89f, 330, unitStk.Dbid, iTaxRM.Dbid, "12290550"), "Ingwer-Orange", 0.89f, 330, unitStk.Dbid, iTaxRM.Dbid, false, false, "12290659");
            // Two variants are chained onto the can product, and the second one uses a different
            // amount and further number from the first.
            SetProductVariant(SetProductVariant(SetProduct(limo, "Coca Cola" , "", "Dose", 0.55f, 250, unitStk.Dbid, iTaxRM.Dbid, "12157358"), "Zero Dose", 0.55f, 250, unitStk.Dbid, iTaxRM.Dbid, false, false, "12157457"), "Light", 0.69f, 330, unitStk.Dbid, iTaxRM.Dbid, false, false, "00642255");
			IProductGroup bier = (grp0.GetProductGroupList().CreateElement( App.GUID)) as IProductGroup;
            bier.SetName(App.GUID, "Biere");
            // The Biere subgroup reads image index 5, the last one used.
            bier.SetImageData(App.GUID, FileUtils.imageToByteArray(this.ilEmma.Images[iImage++]));
            bier.SetImageData(App.GUID, FileUtils.imageToByteArray(null));
            // Each product in this subgroup uses unitPack, while its single variant uses
            // unitKiste.
            SetProductVariant(SetProduct(bier, "Rothaus Tannenzäpfle" , "", "6er", 4.39f, 1, unitPack.Dbid, iTaxRM.Dbid, "00806756"), "Kiste", 14.29f, 1, unitKiste.Dbid, iTaxRM.Dbid, false, false, "00801355");
            SetProductVariant(SetProduct(bier, "Alpirsbacher Spezial" , "", "6er", 4.99f, 1, unitPack.Dbid, iTaxRM.Dbid, "11737759"), "Kiste", 14.49f, 1, unitKiste.Dbid, iTaxRM.Dbid, false, false, "00814355");
            SetProductVariant(SetProduct(bier, "Becks Pils" , "", "6er", 3.49f, 1, unitPack.Dbid, iTaxRM.Dbid, "00818254"), "Kiste", 12.99f, 1, unitKiste.Dbid, iTaxRM.Dbid, false, false, "00853453");


            // This is the only save of the main group list after everything above has been built.
            this.App.GetObjectMgr().GetProductGroupMainList().Save( App.GUID);
            // The reset runs only after the save call has returned, as in CreateGIGData.
            this.App.GetObjectMgr().ResetProductGroupMainList();
		}
	}

}
