using System;
using System.Collections;
using System.Data.Odbc;

using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
	/// <summary>
	/// Liste der Filialen.
	/// </summary>
	internal class FilialeList : DBOList, ICompanyList
	{
		/// <summary>
		/// Liest Filialen aus Datenbank.
		/// </summary>
		/// <param name="parent">parent.</param>
		public FilialeList(DBO parent) : base(parent)
		{
			Read();
		}

		protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
		{
			if (!(obj_1 is ICompany) || !(obj_2 is ICompany))
				return 0;

			ICompany k1 = (ICompany)obj_1;
			ICompany k2 = (ICompany)obj_2;

			int result = 0;
			switch (sortMode)
			{
				case IDBC.SortMode.Name:
					result = k1.GetPerson().Company.CompareTo(k2.GetPerson().Company);
					break;
			}
			if (!ascending)
				result *= -1;
			return result;
		}

		protected override string Table
		{
			get { return "tCompany"; }
		}

		protected override void Init(OdbcDataReader reader)
		{
			AddChild(new Company(this, reader));
		}

		protected override CallbackInfo GetCallbackInfo()
		{
			return new CallbackInfo(122);
		}

		/// <summary>
		/// Erstellt leere Filiale.
		/// </summary>
		/// <returns>Leere Filiale.</returns>
		/// <param name="clientID">cashDESK.</param>
		public override IDBO CreateElement(Guid clientID)
		{
			Company company = new Company(this);
			company.SetCreated(clientID);
			AddChild(company);

			return company;
		}

		/// <summary>
		/// Sucht einen Kassenplatz anhand der IP.
		/// </summary>
		/// <param name="ip">IP des gesuchten Kassenplatzes.</param>
		/// <returns>Kassenplatz oder null.</returns>
		public ICashStation SearchCashStation(string ip)
		{
			CheckCashStationActivity();

			ICashStation result = null;
			for (int i = 0; i < Count; i++)
			{
				ICompany comp = (ICompany)this[i];
				result = comp.GetCashStationList().SearchCashDesk(ip);
				if (result != null)
					return result;
			}

			return result;
		}

		/// <summary>
		/// Sucht ein Kassenplatz per dbid.
		/// </summary>
		/// <param name="cashStationID">dbid.</param>
		/// <returns>Kassenplatz oder null.</returns>
		public ICashStation SearchCashStation(int cashStationID)
		{
			CheckCashStationActivity();

			ICashStation result = null;
			for (int i = 0; i < Count; i++)
			{
				ICompany comp = (ICompany)this[i];
				result = (ICashStation)comp.GetCashStationList().GetByDbid(cashStationID);
				if (result != null)
					return result;
			}

			return result;
		}

		/// <summary>
		/// Kassenplätze über die lizenzierte Anzahl hinaus sind inaktiv (ohne Lizenz im Testzeitraum keiner,
		/// nach dessen Ablauf alle).
		/// </summary>
		public void CheckCashStationActivity()
		{
			// ohne geladene Lizenzen gilt der Testzeitraum (offline die Freigabe des Servers) für alle Kassen, sonst die lizenzierte Anzahl
			ILicenseMgr lic = App.GetLicenseMgr();
			int free = lic.LoadAll().Length > 0 ? lic.GetMaxCashStation() : (App.IsOffline || lic.getOutOfTestDay() > 0 ? int.MaxValue : 0);
			for (int i = 0; i < Count; i++)
			{
				IKasseList stations = ((ICompany)this[i]).GetCashStationList();
				for (int j = 0; j < stations.Count; j++)
				{
					CashStation cs = (CashStation)stations[j];
					cs.Inactive = cs.Deleted || free <= 0;
					if (!cs.Inactive)
						free--;
				}
			}
		}

		/// <summary>
		/// Liefert die Daten als Array.
		/// Argumente: siehe: Hashtable GetReportData(REPORT_TYPE, REPORT_FILTER, DateTime, object)
		/// </summary>
		/// <returns>ReportObj Array</returns>
		public object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj)
		{
			ArrayList arr = new ArrayList();
			for (int i = 0; i < Count; i++)
			{
				ICompany filiale = (ICompany)this[i];
				arr.AddRange(filiale.GetReportData(type, filter, beginn, end, obj, new ReportObjHashtable()).Values);
			}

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
		/// <param name="end">Endedatum..</param>
		/// <param name="obj">null</param>
		/// <param name="init">Vorinitialisiertes Objekt. - Ergebnisobjekte</param>		
		/// <returns>Hashtable mit ReportObj - Die items aus denen dann REPORT_TYPE.GET_OBJECTS bzw REPORT_TYPE.GET_ARTICLECLASSES erzeugt wird..</returns>
		public ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj, ReportObjHashtable init)
		{
			for (int i = 0; i < Count; i++)
			{
				init = ((ICompany)this[i]).GetReportData(type, filter, beginn, end, obj, init);
			}
			return init;
		}

		/// <summary>
		/// Kassenbericht aller Filialen im Rechnungszeitraum.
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
			for (int i = 0; i < Count; i++)
			{
				ICompany filiale = (ICompany)this[i];
				report = filiale.GetCashDeskReport(start, end, report, obj);
			}

			return report;
		}

		/// <summary>
		/// Statistik der Filiale.
		/// </summary>
		/// <returns></returns>
		/// <param name="start">Start.</param>
		/// <param name="end">Ende.</param>
		/// <param name="comp">dbid Filiale (0: egal)</param>
		/// <param name="cs">dbid Kassenplatz (0: egal)</param>
		/// <param name="cid">dbid Kellner (0: egal)</param>
		/// <param name="eid">dbid Mitarbeiter (0: egal)</param>
		/// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
		{
			if (init == null)
				init = new Statistic();
			for (int i = 0; i < Count; i++)
			{
				init = ((ICompany)this[i]).GetStatistic(start, end, comp, cs, cid, eid, init);
			}
			return init;
		}

		/// <summary>
		/// Liefert die Statistikdaten aller Kassenplätze.
		/// </summary>
		/// <returns></returns>
		/// <param name="start">Start.</param>
		/// <param name="end">Ende.</param>
		/// <param name="cs">dbid Kassenplatz (0: egal).</param>
		/// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
		{
			if (init == null)
				init = new DiffStatistic();
			for (int i = 0; i < Count; i++)
			{
				init = ((ICompany)this[i]).GetStatistic(start, end, cs, init);
			}
			return init;
		}

		/// <summary>
		/// Statistik der einzelnen Rechnungen.
		/// </summary>
		/// <returns></returns>
		/// <param name="cid">dbid Kunde</param>
		/// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init)
		{
			if (init == null)
				init = new InvoiceStatistic();
			for (int i = 0; i < Count; i++)
			{
				init = ((ICompany)this[i]).GetStatistic(cid, init);
			}
			return init;
		}

		/// <summary>
		/// Statistik der Bestellungen.
		/// </summary>
		/// <returns></returns>
		/// <param name="cid">dbid Kunde</param>
		/// <param name="init">Objekt zu initialisierung; wenn null wird ein neues Objekt angelegt.</param>
		public OrderStatistic GetStatistic(int cid, OrderStatistic init)
		{
			if (init == null)
				init = new OrderStatistic();
			for (int i = 0; i < Count; i++)
			{
				init = ((ICompany)this[i]).GetStatistic(cid, init);
			}
			return init;
		}

		/// <summary>
		/// Sucht die Filiale anhand einer Rechnung.
		/// </summary>
		/// <returns>Filiale oder <c>null</c>.</returns>
		/// <param name='bonID'>Rechnungs-ID.</param>
		public ICompany GetByBonID(int bonID)
		{
			for (int i = 0; i < Count; i++)
			{
				ICompany comp = (ICompany)this[i];
				for (int j = 0; j < comp.GetCashStationList().Count; j++)
				{
					ICashStation cs = (ICashStation)comp.GetCashStationList()[j];
					for (int k = 0; k < cs.GetBonList().Count; k++)
					{
						if (cs.GetBonList()[k].Dbid == bonID)
							return comp;
					}
				}
			}
			return null;
		}

		public int GetActiveCashStation()
		{
			int count = 0;
			for (int i = 0; i < Count; i++)
			{
				ICompany filiale = (ICompany)this[i];
				if (!filiale.Deleted)
					count += filiale.GetActiveCashStation();
			}

			return count;
		}

		/// <summary>
		/// Löscht alle Bons, die auf Kassenplätzen liegen, bis zur Zeit id / start.
		/// </summary>
		/// <param name='id'>Cashdesk.</param>
		/// <param name='start'>Startzeitpunkt.</param>
		public void ClearTo(Guid id, DateTime start)
		{
			for (int i = 0; i < Count; i++)
			{
				ICompany comp = (ICompany)this[i];
				comp.GetCashStationList().ClearTo(id, start);
			}
		}

		/// <summary>
		/// Hebt abgelaufene Reservierungen auf.
		/// </summary>
		public void CheckReservations()
		{
			for (int i = 0; i < Count; i++)
			{
				ICompany comp = (ICompany)this[i];
				comp.GetTablePlanList().CheckReservations();
			}
		}
	}
}
