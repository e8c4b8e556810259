using System;
using System.Collections;
using System.Data.Odbc;

using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
	/// <summary>
	/// Filiale.
	/// </summary>
	internal class Company : DBO, ICompany
	{
		private Person _person;
		private Person _janitor;
		private KasseList _cashStationList;
		private TablePlanList _tablePlanList;	// alle Tische + TablePlan

		/// <summary>
		/// Die dbid der Hauptadresse.
		/// </summary>
		/// <value></value>
		public int ID_Person
		{
			get;
			private set;
		}

		/// <summary>
		/// Die dbid der Hausmeisteradresse.
		/// </summary>
		/// <value></value>
		public int ID_Janitor
		{
			get;
			private set;
		}

		/// <summary>
		/// Steuernummer.
		/// </summary>
		/// <value></value>
		public string TaxNumber
		{
			get;
			private set;
		}
		/// <summary>
		/// Umsazsteuernummer.
		/// </summary>
		/// <value></value>
		public string SalesTaxNumber
		{
			get;
			private set;
		}
		/// <summary>
		/// Bankname.
		/// </summary>
		/// <value></value>
		public string Bank
		{
			get;
			private set;
		}
		/// <summary>
		/// Kontonummer.
		/// </summary>
		/// <value></value>
		public string BankAccount
		{
			get;
			private set;
		}
		/// <summary>
		/// Bankleitzahl.
		/// </summary>
		/// <value></value>
		public string BankCode
		{
			get;
			private set;
		}

		/// <summary>
		/// Adresse der Filiale.
		/// </summary>
		/// <returns></returns>
		public IPerson GetPerson()
		{
			if (_person == null)
			{
				if (ID_Person == 0)
					_person = new Person(IPersonConst.Person.Company, 2, this);
				else
					_person = new Person(this, ID_Person);

				AddChild(_person);
			}

			return _person;
		}

		/// <summary>
		/// Adresse des Hausmeisters/Chef der Filiale.
		/// </summary>
		/// <returns></returns>
		public IPerson GetJanitor()
		{
			if (_janitor == null)
			{
				if (ID_Janitor == 0)
					_janitor = new Person(IPersonConst.Person.Employee, 0, this);
				else
					_janitor = new Person(this, ID_Janitor);

				AddChild(_janitor);
			}

			return _janitor;
		}

		/// <summary>
		/// Die Kassenplätze einer Filiale.
		/// </summary>
		/// <returns></returns>
		public IKasseList GetCashStationList()
		{
			if (_cashStationList == null)
			{
				_cashStationList = new KasseList(this, Dbid);
				AddChild(_cashStationList);
			}

			return _cashStationList;
		}

		/// <summary>
		/// Die Lokalplätze einer Filiale.
		/// </summary>
		/// <returns></returns>
		public ITablePlanList GetTablePlanList()
		{
			if (_tablePlanList == null)
			{
				_tablePlanList = new TablePlanList(this, Dbid);
				AddChild(_tablePlanList);
			}

			return _tablePlanList;
		}

		/// <summary>
		/// Neue Filiale.
		/// </summary>
		/// <param name="parent">parent.</param>
		public Company(DBO parent) : base(parent)
		{
			TaxNumber = SalesTaxNumber = Bank = BankAccount = BankCode = "";
		}

		/// <summary>
		/// Liest Filiale aus Datenbank.
		/// </summary>
		/// <param name="parent">parent.</param>
		/// <param name="dbid">dbid.</param>
		public Company(DBO parent, int dbid) : base(parent, dbid)
		{
			Read();
		}

		/// <summary>
		/// Liest Filiale aus Datenbank.
		/// </summary>
		/// <param name="parent">parent.</param>
		/// <param name="reader">reader.</param>
		public Company(DBO parent, OdbcDataReader reader) : base(parent, reader)
		{
			Init(reader);
		}

		protected override string Table
		{
			get { return "tCompany"; }
		}

		protected override string InsertCommand
		{
			get { return string.Format("insert into {0} (cID_tPerson, cID_Janitor, cTaxNo, cSTaxNo, cBank, cBankAccount, " +
					"cBankCode, cFlag) values ({1}, {2}, '{3}', '{4}', '{5}', '{6}', '{7}', {8})", Table,
					ID_Person, ID_Janitor, EscapeSql(TaxNumber), EscapeSql(SalesTaxNumber), EscapeSql(Bank),
					EscapeSql(BankAccount), EscapeSql(BankCode), Flag); }
		}

		protected override string UpdateCommand
		{
			get { return string.Format("update {0} set cID_tPerson={1}, cID_Janitor={2}, cTaxNo='{3}', cSTaxNo='{4}', cBank='{5}', " +
					"cBankAccount='{6}', cBankCode='{7}', cFlag={8} where cID={9}", Table,
					ID_Person, ID_Janitor, EscapeSql(TaxNumber), EscapeSql(SalesTaxNumber), EscapeSql(Bank),
					EscapeSql(BankAccount), EscapeSql(BankCode), Flag, Dbid); }
		}

		/// <summary>
		/// Maskiert Hochkommas für SQL-Zeichenketten.
		/// </summary>
		/// <param name="value">Text.</param>
		/// <returns>Maskierter Text.</returns>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Liest Default-Werte aus Datenbank.
		/// </summary>
		/// <param name="reader">reader.</param>
		protected override void Init(OdbcDataReader reader)
		{
			ID_Person = Convert.ToInt32(reader["cID_tPerson"].ToString());
			ID_Janitor = Convert.ToInt32(reader["cID_Janitor"].ToString());
			TaxNumber = reader["cTaxNo"].ToString();
			SalesTaxNumber = reader["cSTaxNo"].ToString();
			Flag = Convert.ToInt32(reader["cFlag"].ToString());
			Bank = reader["cBank"].ToString();
			BankAccount = reader["cBankAccount"].ToString();
			BankCode = reader["cBankCode"].ToString();
			GetPerson();
			GetJanitor();
			GetCashStationList();
			GetTablePlanList();
		}

		protected override void Write()
		{
			GetPerson();
			if (ID_Person == 0 && _person != null)
			{
				_person.SetChanged(LockedGuid);
				_person.Save(LockedGuid);
				ID_Person = _person.Dbid;
			}

			if (_person.PersonType != IPersonConst.Person.Company)
			{
				CashDeskException err = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "company type"));
				LogMgr.Error("Daten können nicht gespeichert werden.", err);
				throw err;
			}

			GetJanitor();
			if (ID_Janitor == 0 && _janitor != null)
			{
				_janitor.SetChanged(LockedGuid);
				_janitor.Save(LockedGuid);
				ID_Janitor = _janitor.Dbid;
			}

			if (_janitor.PersonType != IPersonConst.Person.Employee)
			{
				CashDeskException err = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "janitor type"));
				LogMgr.Error("Daten können nicht gespeichert werden.", err);
				throw err;
			}

			base.Write();
		}

		/// <summary>
		/// Löscht die Filiale inkl. der Kassenplätze.
		/// </summary>		
		protected override void Delete()
		{
			base.Delete();
			if (Dbid > 0)
			{
				Database.ExecuteSQL(string.Format("delete from tRelEmpComp where cID_tCompany={0}", Dbid));
				App.GetObjectMgr().ResetEmployeeList();
			}
		}

		#region set-Methoden, die den Change setzen..
		/// <summary>
		/// Setzt die Steuernummer.
		/// </summary>		
		/// <param name="taxNumber">String.</param>
		public void SetTaxNumber(Guid clientID, string taxNumber)
		{
			if (string.IsNullOrEmpty(TaxNumber) || !TaxNumber.Equals(taxNumber))
			{
				SetChanged(clientID);
				TaxNumber = CheckMaxSign(taxNumber, 20);
			}
		}

		/// <summary>
		/// Setzt die Umsatzsteuernummer.
		/// </summary>		
		/// <param name="salesTaxNumber">String.</param>
		public void SetSalesTaxNumber(Guid clientID, string salesTaxNumber)
		{
			if (string.IsNullOrEmpty(SalesTaxNumber) || !SalesTaxNumber.Equals(salesTaxNumber))
			{
				SetChanged(clientID);
				SalesTaxNumber = CheckMaxSign(salesTaxNumber, 20);
			}
		}

		/// <summary>
		/// Setzt den Namen der Bank.
		/// </summary>		
		/// <param name="txt">String..</param>
		public void SetBank(Guid clientID, string txt)
		{
			if (string.IsNullOrEmpty(Bank) || !Bank.Equals(txt))
			{
				SetChanged(clientID);
				Bank = CheckMaxSign(txt, 40);
			}
		}

		/// <summary>
		/// Setzt die Kontonummer.
		/// </summary>		
		/// <param name="txt">String.</param>
		public void SetBankAccount(Guid clientID, string txt)
		{
			if (string.IsNullOrEmpty(BankAccount) || !BankAccount.Equals(txt))
			{
				SetChanged(clientID);
				BankAccount = CheckMaxSign(txt, 10);
			}
		}

		/// <summary>
		/// Setzt die Bankleitzahl.
		/// </summary>		
		/// <param name="txt">String..</param>
		public void SetBankCode(Guid clientID, string txt)
		{
			if (string.IsNullOrEmpty(BankCode) || !BankCode.Equals(txt))
			{
				SetChanged(clientID);
				BankCode = CheckMaxSign(txt, 10);
			}
		}
		#endregion

		#region Reportausgabe
		/// <summary>
		/// Liefert die Daten als Array.
		/// Argumente: siehe: Hashtable GetReportData(REPORT_TYPE, REPORT_FILTER, DateTime, object)
		/// </summary>
		/// <returns>ReportObj Array</returns>
		public object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj)
		{
			ArrayList arr = new ArrayList();
			arr.AddRange(GetReportData(type, filter, beginn, end, obj, new ReportObjHashtable()).Values);
			if (type == ReportObj.REPORT_TYPE.PRODUCT && (filter & ReportObj.REPORT_FILTER.fREPORT_SELECTED_SEPERATE) != 0)
				arr.Sort(new ReportObjCaptionComparer());
			else if (type == ReportObj.REPORT_TYPE.PRODUCT)
				arr.Sort(new ReportObjValueComparer());
			else
				arr.Sort(new ReportObjComparer());

			return arr.ToArray();
		}

		/// <summary>
		/// Sammelt alle verwendeten Produkte. Dabei ist es unerheblich, ob es die Artikel noch gibt.
		/// </summary>
		/// <param name="type">REPORT_FILTER.FILTER_USE_ARTICLE: verwendete Produkte, sonst: verwendete Artikelgruppen.</param>
		/// <param name="beginn">Beginndatum.</param>
		/// <param name="end">Endedatum.</param>
		/// <param name="obj">null</param>
		/// <param name="init">Vorinitialisiertes Objekt. - Ergebnisobjekte</param>		
		/// <returns>Hashtable mit ReportObj - Die items aus denen dann REPORT_TYPE.GET_OBJECTS bzw REPORT_TYPE.GET_ARTICLECLASSES erzeugt wird..</returns>
		public ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj, ReportObjHashtable init)
		{
			for (int i = 0; i < GetCashStationList().Count; i++)
			{
				ICashStation cs = (ICashStation)GetCashStationList()[i];
				init = cs.GetReportData(type, filter, beginn, end, obj, init);
			}
			DateTime searchDt = beginn;
			do
			{
				IBonList bList = App.GetObjectMgr().GetArchiveBonList(searchDt, 0);
				if (bList != null)
					init = bList.GetReportData(type, filter, searchDt, end, obj, init);
				searchDt = searchDt.AddMonths(1);
				TimeSpan ts = searchDt.Subtract(end);
				if (ts.TotalMilliseconds >= 0)
					break;
			}
			while (true);
			return init;
		}

		/// <summary>
		/// Kassenbericht der Monate.
		/// </summary>
		/// <returns>Report.</returns>
		/// <param name="start">Beginndatum.</param>
		/// <param name="end">Endedatum.</param>
		/// <param name="report">null</param>
		/// <param name="obj">null - muss null sein.</param>
		public Report GetCashDeskReport(DateTime start, DateTime end, Report report, object obj)
		{
			if (report == null)
				report = new Report();

			for (int i = 0; i < GetCashStationList().Count; i++)
			{
				ICashStation cs = (ICashStation)GetCashStationList()[i];
				report = cs.GetCashDeskReport(start, end, report, obj);
			}

			DateTime searchDt = start;
			do
			{
				IBonList bList = App.GetObjectMgr().GetArchiveBonList(searchDt, 0);
				if (bList != null)
					report = bList.GetCashDeskReport(searchDt, end, report, obj);

				searchDt = searchDt.AddMonths(1);

				TimeSpan ts = searchDt.Subtract(end);
				if (ts.TotalMilliseconds >= 0)
					break;
			}
			while (true);

			return report;
		}
		#endregion

		/// <summary>
		/// Liefert Statistik-Daten der Filiale.
		/// </summary>
		/// <returns></returns>
		/// <param name="start">Start.</param>
		/// <param name="end">Ende.</param>
		/// <param name="comp">dbid Filiale (0: egal).</param>
		/// <param name="cs">dbid Kassenplatz (0: egal)</param>
		/// <param name="cid">dbid Kellner (0: egal)</param>
		/// <param name="eid">dbid Mitarbeiter (0: egal)</param>
		/// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
		{
			if (init == null)
				init = new Statistic();
			init = GetCashStationList().GetStatistic(start, end, comp, cs, cid, eid, init);

			DateTime searchDt = start;
			do
			{
				IBonList bList = App.GetObjectMgr().GetArchiveBonList(searchDt, 0);
				if (bList != null)
					init = bList.GetStatistic(searchDt, end, comp, cs, cid, eid, init);

				searchDt = searchDt.AddMonths(1);

				TimeSpan ts = searchDt.Subtract(end);
				if (ts.TotalMilliseconds >= 0)
					break;
			}
			while (true);

			if (comp > 0 && (Dbid == comp))
			{
				init.Save = new Statistic();
				init.Save.Customer = init.Customer;
				init.Save.Sales = init.Sales;
				init.Save.Products = init.Products;
			}

			return init;
		}

		/// <summary>
		/// Liefert die Statistikdaten aller Kassenplätze.
		/// </summary>
		/// <returns></returns>
		/// <param name="start">Start.</param>
		/// <param name="end">Ende.</param>
		/// <param name="cs">dbid Kassenplatz (0: egal)</param>
		/// /// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
		{
			if (init == null)
				init = new DiffStatistic();
			return GetCashStationList().GetStatistic(start, end, cs, init);
		}

		/// <summary>
		/// Statistik der einzelnen Rechnungen.
		/// </summary>
		/// <returns></returns>
		/// <param name="cid">dbid Kunde</param>
		/// /// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init)
		{
			if (init == null)
				init = new InvoiceStatistic();
			return GetCashStationList().GetStatistic(cid, init);
		}

		/// <summary>
		/// Statistik Bestellungen.
		/// </summary>
		/// <returns></returns>
		/// <param name="cid">dbid Kunde</param>
		/// /// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public OrderStatistic GetStatistic(int cid, OrderStatistic init)
		{
			if (init == null)
				init = new OrderStatistic();
			return GetCashStationList().GetStatistic(cid, init);
		}

		public int GetActiveCashStation()
		{
			int count = 0;
			for (int i = 0; i < GetCashStationList().Count; i++)
			{
				ICashStation cs = (ICashStation)GetCashStationList()[i];
				if (!cs.Deleted && !cs.Inactive)
					count++;
			}

			return count;
		}
	}
}
