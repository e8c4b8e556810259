/*
 * Seeds a demo restaurant database. When ProductOnly is false, it first fills in the first
 * company's address and tax data, the first cash station's receipt texts and flags, and the first
 * employee's name, saving each list after editing it. It then marks the existing top-level product
 * groups deleted, adds four units and builds a new menu of top-level groups, subgroups, products
 * and size variants, all using the tax found by the rate 19. Each group takes the next picture
 * from ilOlympiaNew through the shared counter cnt. The group list is saved twice before
 * ResetProductGroupMainList is called.
 */
using System.Windows.Forms;
using cashDESKlan;


namespace cashDESKi.test {
	public partial class fmTestDB : System.Windows.Forms.Form {

		/// <summary>
		/// Works entirely through App.GetObjectMgr(), passing App.GUID to every setter and Save. It
		/// relies on the object manager already holding a company with at least one cash station,
		/// an employee, a tax entry with rate 19 and the two units found by label text further
		/// down.
		/// </summary>
		private void CreateOlympiaData(bool installBooking) {
			// Takes the first company from the list, so the list must not be empty and its first
			// element must be an ICompany. The company is needed even when ProductOnly is true,
			// because every top-level group below is activated for its Dbid.
			ICompany company=(ICompany)App.GetObjectMgr().GetCompanyList()[0];
			// ProductOnly only skips the company, cash station and employee edits; the menu
			// rebuild below runs in both cases.
			if(!ProductOnly) {
				// Name and description are set on the company's person record, while the tax
				// numbers and bank fields are set on the company object itself.
				company.GetPerson().SetCompany(App.GUID,"Trattoria Esempio");
				company.GetPerson().SetDescription(App.GUID,"Italienische Spezialitäten");
				company.SetTaxNumber(App.GUID,"12345/00123");
				company.SetSalesTaxNumber(App.GUID,"DE123456789");
				company.SetBank(App.GUID,"");
				company.SetBankAccount(App.GUID,"");
				company.SetBankCode(App.GUID,"");
				company.GetPerson().SetStreet2(App.GUID,"Musterstr. 1");
				company.GetPerson().SetPostcode(App.GUID,"12345");
				company.GetPerson().SetCity(App.GUID,"Musterstadt");
				company.GetPerson().SetCountry(App.GUID,"Germany");
				company.GetPerson().SetFon(App.GUID,"+49 (0) 1234 567890");
				company.GetPerson().SetFax(App.GUID,"");
				company.GetPerson().SetEmail(App.GUID, "");
				company.GetPerson().SetWeb(App.GUID, "");
				// The whole company list is saved once, after all person, tax and bank fields have
				// been set; until this call the edits exist only in memory.
				App.GetObjectMgr().GetCompanyList().Save(App.GUID);
			}
			
			// Takes index 0 again: the first cash station of the chosen company receives the
			// receipt settings, and it is fetched even in ProductOnly mode.
			ICashStation cashStation=(ICashStation)company.GetCashStationList()[0];
			if(!ProductOnly) {
				cashStation.SetSFlag(App.GUID,1); //mit Scan 
				// The flags are combined with OR so that bits already set survive. For example, a
				// Flag of 0 becomes 4128 (32 plus 4096), and a Flag that already has both bits
				// stays the same.
				cashStation.SetFlag(App.GUID,cashStation.Flag|32|4096);
				cashStation.SetBonPrefix(App.GUID,"Tisch");
				// Flag is read again after the previous SetFlag, so this call builds on whatever
				// the property holds at this point. Starting from 4128, it yields 4132.
				cashStation.SetFlag(App.GUID,cashStation.Flag|4);
				// The header is a single string with CRLF separators between its four lines.
				cashStation.SetBonHeader(App.GUID,"Öffnungszeiten\r\nDi.-So. 11:30-14:30, 17:30-22:30\r\nSa. ab 17:00\r\nMontag Ruhetag");
				// The new sentence is appended to the existing BonFooter after a blank line
				// instead of replacing it, so running this method twice on the same station adds
				// the sentence a second time.
				cashStation.SetBonFooter(App.GUID,cashStation.BonFooter+"\r\n\r\nFür besondere Anlässe haben wir durchgehend geöffnet!");
				// Saves through the company's own cash station list, the same list the station was
				// taken from, so the receipt edits are persisted here.
				company.GetCashStationList().Save(App.GUID);
			}

			// Renames the first employee of the global employee list, which is not tied to the
			// company chosen above.
			IEmployee employee=(IEmployee)App.GetObjectMgr().GetEmployeeList()[0];
			if(!ProductOnly) {
				employee.GetPerson().SetFirstName(App.GUID,"Demo");
				employee.GetPerson().SetLastName(App.GUID,"Admin");
				App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
			}
			
			// Marks the existing top-level groups deleted and saves the whole object manager
			// before any new group is created, so the deletion is persisted before the new groups
			// join the same main list.
			App.GetObjectMgr().GetProductGroupMainList().SetDeleted(App.GUID);
			App.GetObjectMgr().Save(App.GUID);
			
			// Creates four units and keeps them in locals, because their Dbid values are passed to
			// the products below; unitsP is used by every food item.
			IUnits unitsP=(IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
			unitsP.SetName(App.GUID,"Portion");
			unitsP.SetSign(App.GUID,"P.");
			
			IUnits unitsT=(IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
			unitsT.SetName(App.GUID,"Tasse");
			unitsT.SetSign(App.GUID,"T.");
			
			IUnits unitsF=(IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
			unitsF.SetName(App.GUID,"Flasche");
			unitsF.SetSign(App.GUID,"Fl.");
			
			// The centiliter unit is used by the aperitifs and spirits, which pass the small
			// amounts 4 and 2 with it.
			IUnits unitsM=(IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
			unitsM.SetName(App.GUID,"Centiliter");
			unitsM.SetSign(App.GUID,"cl");
			
			// Saves the units before any product refers to them.
			App.GetObjectMgr().GetUnitsList().Save(App.GUID);
			
			// These two units are not created here. They are looked up by the localized label text
			// that LanMgr returns for the current language, so units with exactly that name must
			// already exist. Their Dbid is read below without a null check.
			IUnits unitsGlass=App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label,73));
			IUnits unitsL=App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label,71));

			// A single tax entry, found by the rate 19, is used for every product and variant in
			// this method. Its Dbid is read without a check, so the lookup must find a match.
			ITax mwst=App.GetObjectMgr().GetTaxList().GetByTax(19);
			
			// cnt is the shared picture index. Each group or subgroup reads
			// ilOlympiaNew.Images[cnt++], which takes the current value and then advances it, so
			// the first group gets picture 0 and the twentieth gets picture 19. The image list
			// must therefore hold at least 20 pictures in the same order in which the groups are
			// created.
			int cnt=0; //zur Bildernummer
			// prod and cat are reused for each new product and group. Only the latest reference is
			// needed, because each one is fully set up before the next is created.
			IProduct prod;
			IProductGroup cat;
			
			// Top-level groups are created from the main list, and subgroups from the parent's
			// GetProductGroupList; which list creates an element decides where it sits in the
			// tree.
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			cat.SetName(App.GUID,"Vorspeise / Salate");
			// FileUtils.imageToByteArray turns the picture into bytes stored with the group. Here
			// cnt++ yields 0 and leaves cnt at 1.
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Each top-level group is activated for the company's Dbid; the subgroups created
			// below never get this call.
			cat.SetFilialeActive(App.GUID,company.Dbid,true);

			// SetDefaultProduct returns the product, so its Flag can be extended right away. The
			// number after the price (1 here) is paired with the portion unit. ORing in 4096 keeps
			// any bits the helper already set, so a Flag of 0 becomes 4096.
			prod=SetDefaultProduct(cat,"Carpaccio dela Casa","Rinder Carpaccio",9.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Antipasto Italiano","Gemischter Aufschnitt mit frischem Gemüse",10.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Prosciutto Di Parma e Melone","Parmaschinken mit Melone",9.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Bruschetta della Casa","Brotscheiben mit frischen Tomaten Art des Hauses",4.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Bruschetta L´ Antico","Brotscheiben mit frischen Tomaten, Rucola, Oliven und geh. Parmesan",5.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Gamberetti all ´Aglio","Crevetten in einer feinen Knoblauchsoße (scharf)",11.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"IL Formaggino","Verschiedene Käsesorten mit bruscetta und grüne Pepperoni",10.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			// Pizza-Brot
			IProductGroup subcat=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			// This subgroup hangs under the starters group because subcat is created from the
			// current cat; it takes picture index 1.
			subcat.SetName(App.GUID,"Pizza - Brot");
			subcat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			prod=SetDefaultProduct(subcat,"Pizza Panne Bianco","Pizzabrot",3.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Pizza Pane Aglio","Pizzabrot mit Knoblauch",3.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Pizza Pane Rosso","Pizzabrot mit Knoblauch und Tomatensoße",4.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Pizza Pane Italiano","Pizzabrot mit fr. Tomatenscheiben, Rucola und geh. Parmesan",6.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			// Salate
			subcat=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			// subcat is overwritten with a fresh element from the same parent, giving a second
			// sibling subgroup with picture index 2.
			subcat.SetName(App.GUID,"Salate");
			subcat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			prod=SetDefaultProduct(subcat,"Insalata Verde","Grüner Salat",3.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Insalata Mista","Gemischter Salat mit Gurken, Tomaten und Zwiebeln",4.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Insalata di Pomodori","Tomatensalat mit Zwiebeln, Essig und Öl",4.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Insalata Emanuele","Blattsalat mit Scampis, Champignons, Rucola und geh. Parmesan",8.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Insalata Nizza","Blattsalat mit Thunfisch, Tomaten, Gurken, Zwiebeln, Ei und Pepperoni",8.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Insalata Giuseppe","Gemischter Salat mit Mozzarella, Schinken und Ei",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Insalata Sardegna","Gemischter Salat mit Sardellen, grüne Pepperoni, Zwiebel und Mozzarella",7.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Suppen
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The second top-level group takes picture index 3 and, like every top-level group, is
			// activated for the company.
			cat.SetName(App.GUID,"Suppen");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			prod=SetDefaultProduct(cat,"Zuppe del Porto","Meeresfrüchte Suppe",8.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Zuppe Fantasia","Mit Tortellini und geschlagenem Ei",4.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Zuppe di Pomodoro","Tomatencreme Suppe",3.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Zuppe Minestrone","Mit frischem Gemüse",4.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Beilagen
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The side dishes group takes picture index 4; its four products pass an empty
			// description.
			cat.SetName(App.GUID,"Beilagen");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			prod=SetDefaultProduct(cat,"Pommes Frites","",2.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Tomatenreis","",2.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Butterreis","",2.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Nudeln","",2.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Hauptspeisen
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The main-course group takes picture index 5 and mixes single-price products with
			// products that have several variants.
			cat.SetName(App.GUID,"Hauptspeise");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			// SetProduct takes an extra text before the price (here Alla Pescarese at 9.30). The
			// five SetProductVariant calls that follow each pass a further name, price, amount,
			// unit and tax to the same prod, with both trailing booleans false.
			prod=SetProduct(cat,"Spaghetti","","Alla Pescarese",9.30F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Aglio Olio e Pomodorini",7.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Napoli",6.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Alla Carbonara",7.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Frutti di Mare",8.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Melazane",7.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			// The flag is added only after all variants are attached, and only on the product
			// itself; this line sets no 4096 bit on the variants.
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Variant prices here are all lower than the 12.50 passed to SetProduct, so no
			// ordering between the first price and the variant prices is assumed.
			prod=SetProduct(cat,"Fettuccine","","della Casa",12.50F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Al Tonno",8.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Della Nonna",9.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Al Salmone",8.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Gamberetti è Zucchine",8.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Campagnola",8.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			prod=SetProduct(cat,"Tortellini","","al Ragù",7.00F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Napoli",6.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Luigi",7.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"al Gorgonzola e Rucola",8.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			prod=SetProduct(cat,"Tortellini - Speciali","","Neri Al Salmone",11.50F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Verdi Ai Spinaci",10.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Ai Porcini",12.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			
			prod=SetProduct(cat,"Gnocchi","Kartoffelnudeln","Napoli",6.00F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"al Ragù",7.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Caprese",8.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Alle Verdure",8.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			prod=SetProduct(cat,"Rigatoni","","Proscutto è Funghi",7.50F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Amatriciana",8.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Gorgonzola",7.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Arrabbiata",6.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Anna",8.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// In the opposite direction, these variants cost more than the SetProduct price: 16.00
			// to 19.50 against 14.50.
			prod=SetProduct(cat,"Bistecca","Rumpsteak vom Rind","alla Griglia",14.50F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Gorgonzola",16.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"ai Porcini",17.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Antico",19.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"alla Pavarotti",17.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Schnitzel uses SetDefaultProduct inside the same group, so one group can hold both
			// single-price and multi-variant products.
			prod=SetDefaultProduct(cat,"Schnitzel","",9.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetProduct(cat,"Scaloppina","Schweinemedaillon","alla Crema",13.50F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"al Vino Bianco",13.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"ai Funghi",13.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Alla Romana",14.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Piccata Milanese",15.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			prod=SetProduct(cat,"Lammkotelett","","al Gorgonzola",15.50F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"alla Griglia",14.00F,1,unitsP.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"Mediterran",15.50F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Nudelngerichte
			subcat=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			// This subgroup is created from the current cat, so it sits under the main-course
			// group; it takes picture index 6.
			subcat.SetName(App.GUID,"Paste Al Forno - Überbackene Nudeln");
			subcat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			prod=SetDefaultProduct(subcat,"Combinazione di Pasta","Verschiedene Nudelsorten",9.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Cannelloni","Mit Hackfleisch",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Cannelloni Ricotta e Spinaci","",9.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(subcat,"Lasagne al Ragù","",9.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Pizzen
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The pizza group takes picture index 7; every pizza is a single-price product with
			// the portion unit and flag 4096.
			cat.SetName(App.GUID,"Pizza");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			prod=SetDefaultProduct(cat,"Pizza Margherita","",5.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Funghi","mit Champignons",5.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Salami","",6.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Prosciutto","mit Formvorderschinken",6.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Del Pastore","mit 4 versch. Käsesorten",6.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Frutti di Mare","mit meeresfrüchte und Knoblauch",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Melanzane","mit frischen Auberginen, Knoblauch und Parmesan",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Parma","mit Parmaschinken",7.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Antico","mit Parmaschinken, Rucola, Gorgonzola und geh. Parmesan",9.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Italia","mit Rucola, frischen Tomaten und Mozzarella",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Capricciosa","mit Salami, Champignongs, Paprika und Oliven",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza 4 Stagioni","mit Schinken, Salami, Artischocken und Champignons",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Antonio","mit Oliven, Sardellen, Thunfisch (scharf)",8.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Tonno","mit Thunfisch, Zwiebeln und Knoblauch",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Boscaiola","mit Steinpilze, Champignons und Parmesan",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Sardinara","mit Sardellen und Oliven",7.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Calzone","mit Schinken, Salami und Mozzarella",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Mamma Mia (Calzone)","mit Rigatoni, Hackfleisch (scharf)",9.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Mare e Monti","mit Scampis, Meeresfrüchte und Steinpilze",9.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Gamberetti","Mit Crevetten und Knoblauch",8.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Puglia","mit Zwiebeln und Knoblauch",6.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Mariarosa","mit Broccoli und Salami",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Amico","mit frischen Tomaten, Mozzarella und Basilikum",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Romana","mit Schinken und Salami",7.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza Casa","mit Lachs, Tomaten, Rucola und geh. Parmesan",9.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pizza La Storia","mit Thunfisch, Artischocken, Champignons, Zwiebeln (scharf)",9.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			
			// Fischspezialitäten
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The fish group takes picture index 8.
			cat.SetName(App.GUID,"Fischspezialitäten");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			prod=SetDefaultProduct(cat,"Salmone alla Griglia","gegrilltes Lachsfilet",13.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Calamari alla Griglia","gegrillte Calamari",12.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Scampi alla Griglia","gegrillte Scampis",21.00F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Pescespada alle Pizzaiola","Schwertfisch mit Kapern, Oliven und Tomatensoße",14.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Gamberoni alla Griglia","gegrillte Hummerkraben",24.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// Nachspeisen
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The dessert group takes picture index 9.
			cat.SetName(App.GUID,"Nachspeisen");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			prod=SetDefaultProduct(cat,"Apfelstrudel","mit Vanilleeis und Sahne",3.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Galaktompouriko","mit Vanilleeis und Sahne",3.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			// The ice cream product gets one variant at the same 3.90 price as its first entry.
			prod=SetProduct(cat,"Vanilleeis","","mit heißen Himbeeren",3.90F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"mit heißer Schokolade",3.90F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Gemischtes Eis","mit Sahne",3.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// First save of the main list, covering every group and product created so far. The
			// drinks and lunch groups created after this line are persisted only by the second
			// save further down.
			App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);


			// Getränke
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The drinks group takes picture index 10, and its eight subgroups take 11 to 18.
			cat.SetName(App.GUID,"Getränke");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);

			//subs
			IProductGroup sub;

			// sub is a separate variable from subcat. Drinks use other units, and they OR in 2048
			// instead of 4096.
			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Warme Getränke");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Hot drinks pair 1 with the cup unit. Starting from a Flag of 0, each product ends
			// with 2048.
			prod=SetDefaultProduct(sub,"Kaffee","",1.90F,1,unitsT.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Espresso","",1.60F,1,unitsT.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Cappuccino","",2.40F,1,unitsT.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Latte Macchiatto","",2.60F,1,unitsT.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Tee","versch. Sorten",1.80F,1,unitsT.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Espresso Corretto","",3.40F,1,unitsT.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Aperitifs");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Both the product and its variant pair 4 with the centiliter unit.
			prod=SetProduct(sub,"Martini","","Bianco",3.20F,4,unitsM.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Rosso",3.20F,4,unitsM.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Campari","(longdrink)","Soda",3.80F,4,unitsM.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Orange",4.30F,4,unitsM.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"San Bitter","",2.80F,4,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Crodino","",2.80F,4,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			// This entry pairs 100 with the glass unit that was looked up by label, not with
			// centiliters.
			prod=SetDefaultProduct(sub,"Prosecco","",2.80F,100,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Alkoholfreie Getränke");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Soft drinks come in two sizes of the glass unit: the SetProduct entry uses 400 at
			// 2.60, and the variant uses 200 at 1.80.
			prod=SetProduct(sub,"Coca Cola","","groß",2.60F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.80F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Fanta","","groß",2.60F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.80F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Sprite","","groß",2.60F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.80F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Spezi","","groß",2.60F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.80F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Apfelschorle","","groß",2.50F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.90F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Orangenschorle","","groß",2.50F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.90F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Apfelsaft","","groß",2.70F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",2.10F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Orangensaft","","groß",2.70F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",2.10F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Cola Light","","groß",2.60F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",2.10F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Tafel Wasser","","groß",1.90F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.40F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Bitter Lemon","","groß",2.60F,400,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",1.90F,200,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			// Ice Tea has a single size, 500 with the glass unit, so it uses SetDefaultProduct.
			prod=SetDefaultProduct(sub,"Ice Tea","1 Flasche",3.50F,500,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			// This product uses the second looked-up unit with 1, 0.75F and 0.5F, so the amount
			// parameter accepts fractions; the three prices fall from 5.30 to 3.30.
			prod=SetProduct(sub,"San Pellegrino","","groß",5.30F,1,unitsL.Dbid,mwst.Dbid);
				SetProductVariant(prod,"mittel",4.20F,0.75F,unitsL.Dbid,mwst.Dbid,false,false);
				SetProductVariant(prod,"klein",3.30F,0.5F,unitsL.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Biere");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Beers pair 500 and 300 with the glass unit. The five single-size beers that follow
			// use 500 only.
			prod=SetProduct(sub,"Pils","Stuttgarter Hofbräu","groß",2.80F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",2.10F,300,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Radler","Stuttgarter Hofbräu","groß",2.80F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",2.10F,300,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Hefeweizen","",2.80F,500,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Kristallweizen","",2.80F,500,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Colaweizen","",2.80F,500,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Diesel","",2.80F,500,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Alkoholfreies Weizen","Hefeweizen",2.80F,500,unitsGlass.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Offene Rotweine");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Open wines pair 500 and 250, and the small size costs a little over half of the
			// large one, for example 4.20 against 7.90.
			prod=SetProduct(sub,"Montepulciano D`Abruzzo","fruchtig mild","groß",7.90F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",4.20F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Barbera","trocken fruchtig","groß",7.80F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",4.10F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Chianti","trocken","groß",8.90F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",4.60F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			// The names Haus Wein and Weinschorle are created again in the white wine subgroup.
			// They become separate products, because each call creates a new element under a
			// different parent.
			prod=SetProduct(sub,"Haus Wein","mild","groß",7.40F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.90F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Lambrusco","süß","groß",6.80F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.80F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Weinschorle","mit Wasser","groß",6.40F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.40F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Offene Weißweine");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			prod=SetProduct(sub,"Orvieto","mild","groß",7.80F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",4.10F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Frizzantino","süß","groß",6.80F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.60F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Frascati","trocken fruchtig","groß",7.60F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",4.10F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Rosè","mild","groß",7.20F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.80F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Haus Wein","mild","groß",7.20F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.90F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetProduct(sub,"Weinschorle","mit Wasser","groß",6.40F,500,unitsGlass.Dbid,mwst.Dbid);
				SetProductVariant(prod,"klein",3.40F,250,unitsGlass.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Qualitätsweine aus Italien");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Bottle wines are created at price 0.0F with the bottle unit. Instead of a product
			// flag they set bit 32 on the first variant, and they get no 2048.
			prod=SetDefaultProduct(sub,"Italienischer Rotwein","1 Flasche",0.0F,1,unitsF.Dbid,mwst.Dbid);
			// GetFirstVariant is called twice, once to read Flag and once to set it, so the OR
			// keeps the existing bits only if both calls return the same variant.
			prod.GetFirstVariant().SetFlag(App.GUID,prod.GetFirstVariant().Flag|32);	// isValuated=true
			prod=SetDefaultProduct(sub,"Italienischer Weißwein","1 Flasche",0.0F,1,unitsF.Dbid,mwst.Dbid);
			prod.GetFirstVariant().SetFlag(App.GUID,prod.GetFirstVariant().Flag|32);	// isValuated=true

			sub=(IProductGroup)cat.GetProductGroupList().CreateElement(App.GUID);
			sub.SetName(App.GUID,"Spirituosen");
			sub.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			// Spirits pair 2 with the centiliter unit.
			prod=SetDefaultProduct(sub,"Ramazotti","",2.80F,2,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Fernet Branca","",2.80F,2,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Sambuca Molinari","",2.80F,2,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Marsala","",2.80F,2,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			prod=SetDefaultProduct(sub,"Amaretto","",2.80F,2,unitsM.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus
			// Grappa gets one variant, Speciale, at 5.80 against 3.40 for the first entry.
			prod=SetProduct(sub,"Grappa","","della casa",3.40F,2,unitsM.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Speciale",5.80F,2,unitsM.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|2048);	// plusBonus

			// Mittagstisch
			cat=(IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The lunch group takes picture index 19, the last one used. It repeats names from the
			// main menu, such as Spaghetti, Tortellini and Scaloppina, at lower prices; these are
			// new products, not links to the earlier ones.
			cat.SetName(App.GUID,"Mittagstisch");
			cat.SetImageData(App.GUID,FileUtils.imageToByteArray(ilOlympiaNew.Images[cnt++]));
			cat.SetFilialeActive(App.GUID,company.Dbid,true);
			prod=SetDefaultProduct(cat,"Tomatensalat","",5.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Insalata Nizza","Gemischter Salat",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Insalata Giuseppe","Blattsalat",7.50F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			// Both lunch choices of this product cost 5.90, and the variant repeats the unit, tax
			// and amount of the first entry.
			prod=SetProduct(cat,"Spaghetti","","alla Carbonara",5.90F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Frutti di Mare",5.90F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Fettuccine al Tonno","",5.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetProduct(cat,"Tortellini","","al Ragù",5.90F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Luigi",5.90F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetProduct(cat,"Gnocchi","","Napoli",5.90F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"Caprese",5.90F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Combinazione di Pasta","",5.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Lasagne","Hausgemachte mit Käse überbacken",5.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetProduct(cat,"Scaloppina","","alla Crema",7.90F,1,unitsP.Dbid,mwst.Dbid);
				SetProductVariant(prod,"ai Funghi",7.90F,1,unitsP.Dbid,mwst.Dbid,false,false);
			prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true
			prod=SetDefaultProduct(cat,"Bistecca alla Gorgonzola","In Gorgonzolasoße",9.90F,1,unitsP.Dbid,mwst.Dbid);	prod.SetFlag(App.GUID,prod.Flag|4096);	// uePreis=true

			// The second save persists the drinks and lunch groups together with anything changed
			// since the first save.
			App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);

			// The reset comes after the final save, so it runs only once every group created above
			// has been stored.
			App.GetObjectMgr().ResetProductGroupMainList();

		}

	}

}
