/*
 * Fills the database with demo data built from clothing, curtain, bedding and similar items.
 * Unless ProductOnly is set, it first overwrites the first company, its first cash station and the
 * first employee with sample values and saves each of their lists. The product part runs in every
 * case: it marks the existing main product groups deleted, adds a square-metre unit, looks up the
 * units and tax it needs, and then builds main groups, some with subgroups, filled through
 * SetDefaultProduct, SetProduct and SetProductVariant. Two running counters, icon and iProduct,
 * step through the image lists iTextil and iTextilProduct in creation order, so the order of the
 * calls decides which picture each group and product gets. The new main groups are saved together
 * at the end, and only then is ResetProductGroupMainList called.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.test {
	public partial class fmTestDB : Form
	{
		/// <summary>
		/// Every setter receives App.GUID as its first argument. The lists are read at index 0, so
		/// the sample values always go to the first company, the first cash station of that company
		/// and the first employee.
		/// </summary>
		private void CreateTorbeviaData(Boolean installBooking) {

			//Company
			ICompany company = (ICompany)App.GetObjectMgr().GetCompanyList()[0];
			// When ProductOnly is true, company master data is left as it is and only the
			// catalogue is replaced. The company is still fetched above this check because its
			// Dbid is passed to SetFilialeActive for every main group further down.
			if(!ProductOnly) {

				// Name and description are set on the person object returned by GetPerson, while
				// the tax and bank values below are set on the company itself.
				company.GetPerson().SetCompany(App.GUID, "Wäscherei Muster");
				company.GetPerson().SetDescription(App.GUID, "Inh. Max Muster");
				company.SetTaxNumber(App.GUID, "12345/67890");
				company.SetSalesTaxNumber(App.GUID, "DE123456789");
				company.SetBank(App.GUID, "Musterbank");
				company.SetBankAccount(App.GUID, "123456");
				company.SetBankCode(App.GUID, "12345678");
				
				// Address and contact fields also go to the company's person object, not to the
				// company.
				company.GetPerson().SetStreet2(App.GUID, "Musterstr. 1");
				company.GetPerson().SetPostcode(App.GUID, "12345");
				company.GetPerson().SetCity(App.GUID, "Musterstadt");
				company.GetPerson().SetCountry(App.GUID, "Germany");
				company.GetPerson().SetFon(App.GUID, "+49 (0) 1234 567890");
				company.GetPerson().SetFax(App.GUID, "+49 (0) 1234 567899");
				company.GetPerson().SetEmail(App.GUID, "info@waescherei-muster.example");
				company.GetPerson().SetWeb(App.GUID, "www.waescherei-muster.example");

				// The changes are written by saving the whole company list once, after all setters
				// have run.
				App.GetObjectMgr().GetCompanyList().Save(App.GUID);

			}

			//Kassen
			ICashStation cs = (ICashStation)company.GetCashStationList()[0];
			if(!ProductOnly) {
				// OR-ing with 4 turns on that one bit and keeps every other bit. A flag of 1
				// becomes 5, and a flag that already has the bit, such as 4 or 5, stays the same,
				// so running the method again leaves the flag unchanged.
				cs.SetFlag(App.GUID, cs.Flag | 4);
				// The receipt header is three lines joined with CRLF.
				cs.SetBonHeader(App.GUID,
					"Öffnungszeiten\r\n" +
					"Mo.-Fr. 08-12 Uhr / 14-19 Uhr\r\n" +
					"Sa. 09-14 Uhr"
				);
				// The cash station is saved through the company's cash station list, the same list
				// it was read from.
				company.GetCashStationList().Save(App.GUID);
			}

			//Employee
			IEmployee emp = (IEmployee)App.GetObjectMgr().GetEmployeeList()[0];

			if(!ProductOnly) {
				// Only the first and last name of the first employee are replaced, and the
				// employee list is saved straight away.
				emp.GetPerson().SetFirstName(App.GUID, "Max");
				emp.GetPerson().SetLastName(App.GUID, "Muster");
				App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
			}



			//Products

			App.GetObjectMgr().GetProductGroupMainList().SetDeleted(App.GUID);
			// Marking the old main groups deleted and saving through the object manager happens
			// before any new group exists. The groups created below are written by the main-group
			// list save at the very end.
			App.GetObjectMgr().Save(App.GUID);
			
			//Units
			IUnits unitsoff = (IUnits)App.GetObjectMgr().GetUnitsList().CreateElement(App.GUID);
			// A new unit is created, named and saved with its own list before the units are looked
			// up by name below.
			unitsoff.SetName(App.GUID, "Quadratmeter");
			unitsoff.SetSign(App.GUID, "m²");
			App.GetObjectMgr().GetUnitsList().Save(App.GUID);

			// Both units are found by their LanMgr label text rather than by Dbid, so the names
			// stored in the units list must match those texts. Only their Dbid is used afterwards.
			IUnits unitsArea = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 69));
			IUnits unitsPiece = App.GetObjectMgr().GetUnitsList().GetByName(LanMgr.Text(LanMgr.Section.Label, 63));

			// The tax entry is looked up by the value 19, and its Dbid is passed to every product
			// and variant in the catalogue.
			ITax tax19 = App.GetObjectMgr().GetTaxList().GetByTax(19);

			// icon indexes iTextil and goes up by one for each group, main or sub. The twelve
			// groups take images 0 to 11 in creation order: for example, Bekleidung gets 0, Hosen
			// 1, Vorhänge 6 and Sonstiges 11.
			int icon = 0;
			// iProduct indexes iTextilProduct. Most calls post-increment it, so Hut gets image 0,
			// Pullover 1, Pulli 2 and Wollpullover 3. Calls that read Images[iProduct] without ++
			// leave it unchanged, so the next call gets the same picture. Adding or removing any
			// call shifts the images of every later product.
			int iProduct = 0;

			//IProductGroups
			IProductGroup pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			pgMain.SetName(App.GUID, "Bekleidung");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			// SetFilialeActive with the company's Dbid is called only on main groups. Subgroups
			// are created through a main group's own group list and get no such call.
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			// A single entry with no variant call after it. The trailing argument is the next
			// product image, so the increment here moves iProduct on for the next entry.
			SetDefaultProduct(pgMain,
				"Hut", "", 5, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			// SetProduct returns the new product, which is kept in p so the variant call below can
			// receive it.
			IProduct p = SetProduct(pgMain,
				"Pullover", "", "Standard", 6.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// p is overwritten with the returned variant, so the Wollpullover call below receives
			// the Pulli variant, not the Pullover product, as its first argument.
			p = SetProductVariant(p,
				"Pulli", 6.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Wollpullover (dick)", 7.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Strickweste", "", 6.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Sweatshirt", "", 4.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Krawatte", "", 6, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Schal", "", 5, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Unterhose", "", "klein", 1.85f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// The return value is dropped here; p is reassigned by the next SetProduct call.
			SetProductVariant(p,
				"lang", 2.25f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);



			// A subgroup is created in pgMain's group list. No separate save call is made for
			// subgroups; the only save after this point is the main-group list save at the end.
			IProductGroup pgS = (IProductGroup)pgMain.GetProductGroupList().CreateElement(App.GUID);
			pgS.SetName(App.GUID, "Hosen");
			pgS.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			SetDefaultProduct(pgS,
				"Hose", "", 5.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Leinenhose", "", 6.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Seidenhose", "", 7.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Blue Jeans", "", 5, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Smokinghose", "", 5.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Latzhose", "", 5.7f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Narrenanzug", "", 16, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Arbeitsanzug", "", 6, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Ski", "", 10, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Hosenanzug", "", 13.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);


			// pgS is reused for the next subgroup. The previous subgroup stays in pgMain's list,
			// and icon moves on, giving Röcke image 2.
			pgS = (IProductGroup)pgMain.GetProductGroupList().CreateElement(App.GUID);
			pgS.SetName(App.GUID, "Röcke");
			pgS.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			SetDefaultProduct(pgS,
				"Rock", "", 6.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Trachtenrock", "", 7.65f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Faltenrock", "", 7.4f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Seidenrock", "", "normal", 8.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"mit Falten", 10.55f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Schürze", "", "normal", 3.75f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Seide", 5.45f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);



			pgS = (IProductGroup)pgMain.GetProductGroupList().CreateElement(App.GUID);
			pgS.SetName(App.GUID, "Blusen / Hemden");
			pgS.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			p = SetProduct(pgS,
				"Hemd", "", "normal", 2.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Seide", 5.6f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"T-Shirt", "", 2.55f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Bluse", "", "normal", 2.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// pv carries the chain: kurzarm receives the Bluse product, and each later variant
			// (mit Rüschen, Leinen, Seide) receives the variant returned just before it, while p
			// still holds Bluse.
			IProduct pv = SetProductVariant(p,
				"kurzarm", 4.85f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			pv = SetProductVariant(pv,
				"mit Rüschen", 7.45f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			pv = SetProductVariant(pv,
				"Leinen", 5.35f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(pv,
				"Seide", 5.6f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Kittel", "", 4.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);



			pgS = (IProductGroup)pgMain.GetProductGroupList().CreateElement(App.GUID);
			pgS.SetName(App.GUID, "Kleider / Sakko");
			pgS.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			// Kleid passes "einfach" as its second string, while the other entries in this file
			// pass an empty string there.
			SetDefaultProduct(pgS,
				"Kleid", "einfach", 8f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Trachtenkleid", "", 16.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Seidenkleid", "", 10.4f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Brautkleid", "", 60f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Abendkleid", "", 19.8f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Cocktailkleid", "", 18.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Abendbluse", "", 7.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Sakko", "", "normal", 8f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// The same chaining as for Bluse: Trachten receives Sakko, Smoking receives Trachten,
			// and Weste receives Smoking.
			pv = SetProductVariant(p,
				"Trachten", 9.4f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			pv = SetProductVariant(pv,
				"Smoking", 8, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(pv,
				"Weste", 6, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);



			pgS = (IProductGroup)pgMain.GetProductGroupList().CreateElement(App.GUID);
			pgS.SetName(App.GUID, "Mäntel / Jacken");
			pgS.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			p = SetProduct(pgS,
				"Wintermantel", "", "normal", 12, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// Here p itself is overwritten at each step, so mit Pelzfutter receives mit Pelzkragen
			// and mit Leder receives mit Pelzfutter.
			p = SetProductVariant(p,
				"mit Pelzkragen", 13, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			p = SetProductVariant(p,
				"mit Pelzfutter", 17.35f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"mit Leder", 17.2f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Winterjacke", "", "normal", 9.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Wetterjacke", 10.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Wollmantel", "", 11.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Daunenjacke", "", 15.8f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgS,
				"Daunenmantel", "", 19, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Weste", "", "normal", 4.25f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Daunen", 12.4f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Popelinemantel", "", "normal", 11.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"lang", 14f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Ski", "", "Jacke", 15, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Overall", 25, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Goretex-, Sympatex", "", "Jacke", 16.4f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Mantel", 18.6f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgS,
				"Parker", "", "normal", 12.3f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			p = SetProductVariant(p,
				"mit Fell", 16.25f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"mit Leder", 16.55f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);



			// pgMain now points to a new main group. The clothing group built above stays in the
			// main list, and icon continues with image 6.
			pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			pgMain.SetName(App.GUID, "Vorhänge");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			// Entries priced by the area unit use an overload with an extra true argument. The
			// variant calls for area-unit entries likewise pass true as their last boolean, while
			// piece-unit variants pass false.
			SetDefaultProduct(pgMain,
				"Vorhänge Deko", "", 8.5f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Seidenvorhänge", "", 10.95f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);

			// Raffrollos and its "über 3 m²" variant share one image, because only the variant
			// call increments iProduct.
			p = SetProduct(pgMain,
				"Raffrollos", "", "bis 3 m²", 8.8f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"über 3 m²", 9, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Stores", "1-10 m²", "bügelfrei", 1.3f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"bügeln", 1.8f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Vorhänge", "", "Baumolle, leicht", 9.8f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct]);
			pv = SetProductVariant(p,
				"Baumwolle, schwer", 6.8f, 1, unitsArea.Dbid, tax19.Dbid, false, true, iTextilProduct.Images[iProduct++]);
			pv = SetProductVariant(pv,
				"Synthetisch, leicht", 8.6f, 1, unitsArea.Dbid, tax19.Dbid, false, true, iTextilProduct.Images[iProduct]);
			pv = SetProductVariant(pv,
				"Synthetisch, schwer", 6.2f, 1, unitsArea.Dbid, tax19.Dbid, false, true, iTextilProduct.Images[iProduct++]);
			SetProductVariant(pv,
				"Leinen, schwer", 6.8f, 1, unitsArea.Dbid, tax19.Dbid, false, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Tischhussen / Tischröcke", "", 6.8f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);


			pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			pgMain.SetName(App.GUID, "Wolldecken");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			// Wolldecke and its "groß" variant share one image, and icon gives this group image 7.
			p = SetProduct(pgMain,
				"Wolldecke", "", "klein", 9.8f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"groß", 12.4f, 1, unitsArea.Dbid, tax19.Dbid, false, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Steppdecke", "", 15.95f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Pferdedecke", "", 25, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Satteldecke", "", 12.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			// Oberbett and "Synthetik, klein" share one image; the two later variants each get
			// their own.
			p = SetProduct(pgMain,
				"Oberbett", "", "Synthetik", 18.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			pv = SetProductVariant(p,
				"Synthetik, klein", 13.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			pv = SetProductVariant(pv,
				"Daunenfüllung", 26.8f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(pv,
				"Wollfüllung", 18.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Kissen", "", "Synthetik", 8.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Daunen", 10.8f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Matratzenbezug", "", 20, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Schafsfell", "", 15, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);


			pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			pgMain.SetName(App.GUID, "Bettwäsche / Mangelwäsche");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			// Bettbezug, Laken and Kissen each share their image with their Mangelwäsche variant.
			// Tischdecke and both of its variants increment the counter normally.
			p = SetProduct(pgMain,
				"Bettbezug", "", "normal", 2.6f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"Mangelwäsche", 1.7f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Laken", "", "normal", 2.4f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"Mangelwäsche", 1.6f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Kissen", "", "normal", 1.7f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct]);
			SetProductVariant(p,
				"Mangelwäsche", 1.1f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Tischdecke", "", "klein", 3.3f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			p = SetProductVariant(p,
				"groß", 4.8f, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);
			SetProductVariant(p,
				"Mangelwäsche", 2, 1, unitsPiece.Dbid, tax19.Dbid, false, false, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Handtuch", "", 1, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Kittel", "", 3.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Duschvorleger", "", 2.8f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Matratzenschoner", "", 20, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Geschirrtuch", "", 0.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Kochjacke", "", 2.2f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Kochhose", "", 1.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);


			// The ninth group in creation order, so icon gives it image 9. All six of its entries
			// use the piece unit.
			pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			pgMain.SetName(App.GUID, "Teppiche / Leder");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			SetDefaultProduct(pgMain,
				"Teppich", "", 18.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Schmutzfangmatte", "", 15, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Ledertasche", "", 28.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Leder Weste", "", 28.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Lederjacke", "", 39.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Lederhose", "", 42.9f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);


			pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			pgMain.SetName(App.GUID, "Zusatzleistungen");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			SetDefaultProduct(pgMain,
				"Imprägnierung", "", 4.5f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);

			p = SetProduct(pgMain,
				"Stärken", "", "normal", 1.7f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// This variant call has no image argument, so iProduct does not move for it.
			SetProductVariant(p,
				"Mangelwäsche", 0.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);

			p = SetProduct(pgMain,
				"Bügeln", "", "Hosen / Röcke", 3.7f, 1, unitsPiece.Dbid, tax19.Dbid, iTextilProduct.Images[iProduct++]);
			// None of the Bügeln variants pass an image, so the next product image after Bügeln
			// goes to Wäsche in the last group.
			p = SetProductVariant(p,
				"Leinenhose", 3.9f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);
			p = SetProductVariant(p,
				"Seidehose", 4.55f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);
			p = SetProductVariant(p,
				"Rock mit Falten", 4.7f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);
			p = SetProductVariant(p,
				"Trachtenrock", 4.15f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);
			p = SetProductVariant(p,
				"Pullover", 2.5f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);
			p = SetProductVariant(p,
				"Hemd / Bluse", 2, 1, unitsPiece.Dbid, tax19.Dbid, false, false);
			SetProductVariant(p,
				"Seidenhemd / Seidenbluse", 2.4f, 1, unitsPiece.Dbid, tax19.Dbid, false, false);


			//Single Boxen

			pgMain = (IProductGroup)App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
			// The last group takes iTextil image 11, which ends the icon sequence.
			pgMain.SetName(App.GUID, "Sonstiges");
			pgMain.SetImageData(App.GUID, FileUtils.imageToByteArray(iTextil.Images[icon++]));
			pgMain.SetFilialeActive(App.GUID, company.Dbid, true);

			// All five entries of this group use the area unit and the overload with the extra
			// true argument.
			SetDefaultProduct(pgMain,
				"Wäsche", "", 2.5f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Single BOX", "", 4.9f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Doppel BOX", "", 4.8f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Familien BOX", "", 4.6f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);

			SetDefaultProduct(pgMain,
				"Maxi BOX", "", 4.2f, 1, unitsArea.Dbid, tax19.Dbid, true, iTextilProduct.Images[iProduct++]);



			// One save writes the seven main groups created in this method. The five subgroups are
			// made only through their main groups' lists.
			App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);
			// Called only after the save, so the new groups are written before the main-group list
			// is reset.
			App.GetObjectMgr().ResetProductGroupMainList();
		}
	}
}
