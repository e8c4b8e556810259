using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace cashDESKi
{

    public interface ISettingsList : IDBOList, IDBO
	{
		/// <summary>Liest einen Wert aus der Datenbank. Wurde der Schl√ºssel noch
		/// nicht verwendet, wird der angegebenen Wert gespeichert, so dass ein
		/// Vorgabewert m√∂glich wird.
		/// </summary>
		/// <param name="key">Der Schl√ºssel zu Bestimmung des Wertes.</param>
		/// <param name="defaultValue">Ein optionaler Vorgabewert.</param>
		/// <returns>Der abgefragte Wert.</returns>
		string GetValue(string key, string defaultValue);
        /// <summary>Speichert einen Wert in der Datenbank unter einem bestimmten
        /// Schl√ºssel.
        /// </summary>
        /// <param name="clientID">Die beteiligte Client-ID.</param>
        /// <param name="key">Der Schl√ºssel zur Bestimmung der Position in der Datenbank.</param>
        /// <param name="value">Der zu speichernde Wert.</param>
        /// <param name="create">Wenn <c>true</c>, wird ein neuer Eintrag erzeugt,
        /// wenn <c>false</c>, wird nur aktualisiert.
        /// </param>
		void SetValue(Guid clientID, string key, string value, bool create);
		/// <summary>Liest einen Integer-Wert aus der Datenbank. Wurde der Schl√ºssel noch
		/// nicht verwendet, wird der angegebenen Wert gespeichert, so dass ein
		/// Vorgabewert m√∂glich wird.
		/// </summary>
		/// <param name="key">Der Schl√ºssel zu Bestimmung des Wertes.</param>
		/// <param name="defaultValue">Ein optionaler Vorgabewert.</param>
		/// <returns>Der abgefragte Wert.</returns>
		int GetIntValue(string key, int defaultValue);
		/// <summary>Speichert einen Integerwert in der Datenbank unter einem
		/// bestimmten Schl√ºssel.
		/// </summary>
		/// <param name="clientID">Die beteiligte Client-ID.</param>
		/// <param name="key">Der Schl√ºssel zur Bestimmung der Position in der Datenbank.</param>
		/// <param name="value">Der zu speichernde Wert.</param>
		/// <param name="create">Wenn <c>true</c>, wird ein neuer Eintrag erzeugt,
		/// wenn <c>false</c>, wird nur aktualisiert.
		/// </param>
		void SetIntValue(Guid clientID, string key, int value, bool create);
		/// <summary>Liest einen Gleitkommawert aus der Datenbank. Wurde der Schl√ºssel noch
		/// nicht verwendet, wird der angegebenen Wert gespeichert, so dass ein
		/// Vorgabewert m√∂glich wird.
		/// </summary>
		/// <param name="key">Der Schl√ºssel zu Bestimmung des Wertes.</param>
		/// <param name="defaultValue">Ein optionaler Vorgabewert.</param>
		/// <returns>Der abgefragte Wert.</returns>
		float GetFloatValue(string key, float defaultValue);
		/// <summary>Speichert einen Dezimalwert in der Datenbank unter einem
		/// bestimmten Schl√ºssel.
		/// </summary>
		/// <param name="clientID">Die beteiligte Client-ID.</param>
		/// <param name="key">Der Schl√ºssel zur Bestimmung der Position in der Datenbank.</param>
		/// <param name="value">Der zu speichernde Wert.</param>
		/// <param name="create">Wenn <c>true</c>, wird ein neuer Eintrag erzeugt,
		/// wenn <c>false</c>, wird nur aktualisiert.
		/// </param>
		void SetFloatValue(Guid clientID, string key, float value, bool create);
		/// <summary>Liest einen Booleschen Wert aus der Datenbank. Wurde der Schl√ºssel noch
		/// nicht verwendet, wird der angegebenen Wert gespeichert, so dass ein
		/// Vorgabewert m√∂glich wird.
		/// </summary>
		/// <param name="key">Der Schl√ºssel zu Bestimmung des Wertes.</param>
		/// <param name="defaultValue">Ein optionaler Vorgabewert.</param>
		/// <returns>Der abgefragte Wert.</returns>
		bool GetBoolValue(string key, bool defaultValue);
		/// <summary>Speichert einen Booleschen Wert in der Datenbank unter einem
		/// bestimmten Schl√ºssel.
		/// </summary>
		/// <param name="clientID">Die beteiligte Client-ID.</param>
		/// <param name="key">Der Schl√ºssel zur Bestimmung der Position in der Datenbank.</param>
		/// <param name="value">Der zu speichernde Wert.</param>
		/// <param name="create">Wenn <c>true</c>, wird ein neuer Eintrag erzeugt,
		/// wenn <c>false</c>, wird nur aktualisiert.
		/// </param>
		void SetBoolValue(Guid clientID, string key, bool value, bool create);
		DateTime GetDateTimeValue(string key, DateTime defaultValue);
		void SetDateTimeValue(Guid clientID, string key, DateTime value, bool create);
		byte[] GetImageData(string fileName);
		void SetImageData(byte[] imageData, string fileName);
        void SendEmail( string title, string msg, string checkKey );
    }

	public interface ISignature : IDBO
	{
		string Sign { get; }
		string Name { get; }
		string Description { get; }
		void SetSign(Guid clientID, string sign);
		void SetName(Guid clientID, string name);
		void SetDescription(Guid clientID, string desc);
		byte[] GetImageData();
		void SetImageData(Guid clientID, byte[] imageData);
	}

	public interface ISignatureList : IDBOList
	{
	}

	public interface ISpecial : IDBO, IArchive, IBonusTransform
	{
		IBonus GetBonus();
		IProductGroup GetGroup();
		IProduct GetProduct();
		IDBO GetGiftObject();

		int ProductGroupID { get; }
		int ProductID { get; }
		float BuyUnit { get; }
		int GiftID { get; }
		float GiftUnit { get; }
		void SetGroupID(Guid clientID, int id);
		void SetProductID(Guid clientID, int id);
		void SetBuyUnit(Guid clientID, float unit);
		void SetGiftID(Guid clientID, int id);
		void SetGiftUnit(Guid clientID, float unit);
	}

	public interface ISpecialList : IDBOList, IDBO, IArchiveList
	{
		IDBO[] GetByCustomer(Guid clientID, int customerID);
		ISpecial GetSpecial(Guid clientID, string code);
		void CheckEnddate();
	}

    public interface IStatistic
    {
        Statistic GetStatistic(
            DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init );
        DiffStatistic GetStatistic( DateTime start, DateTime end, int cs, DiffStatistic init );
        InvoiceStatistic GetStatistic( int cid, InvoiceStatistic init );
        OrderStatistic GetStatistic( int cid, OrderStatistic init );
    }

	public interface IStatisticMgr : _new_IDBOMgr, IDBO
	{
		int GetOpenInvoiceCount(int customerID);
		float GetOpenInvoiceSum(int customerID);
		int GetAllInvoiceCount(int customerID);
		float GetAllInvoiceSum(int customerID);
		int GetOpenOrderCount(int customerID);
		float GetOpenOrderSum(int customerID);
		int GetAllOrderCount(int customerID);
		float GetAllOrderSum(int customerID);
		float GetOpenOrderPayingSum(int customerID);
        int GetProductSalesCount( int customerID, string productName, DateTime date, IDBC.Filter filter );
        int GetCustomerTopSale( int customerID, DateTime date, IDBC.Filter filter, out string productName );
        int GetCustomerVisits( int customerID, DateTime date, IDBC.Filter filter, out int allVisits );

        /// <summary>
        /// Liefert die Filiale, mit dessen DB die angegebene Rechnung erzeugt
        /// wurde.
        /// </summary>
        int GetFilialeDBID(int bonID);
	}

	public interface ITablePlan : IDBO
	{
		IBon CurrentBon { get; set; }

		string Name { get; }
		int MaxPerson { get; }
		int Position { get; }
		int PositionX { get; }
		int PositionY { get; }
		int Width { get; }
		int Height { get; }
		int CompanyID { get; }
		void SetName(Guid clientID, string name);
		void SetMaxPerson(Guid clientID, int value);
		void SetPosition(Guid clientID, int group);
		void SetPositionX(Guid clientID, int pos);
		void SetPositionY(Guid clientID, int pos);
		void SetWidth(Guid clientID, int val);
		void SetHeight(Guid clientID, int val);
		void SetFilialeID(Guid clientID, int id);

        IReservationList GetReservationList();
    }

	public interface ITablePlanList : IDBOList, IDBO
	{
		byte[] GetImageData(int group);
		void SetImageData(Guid clientID, byte[] imageData, int group);
        void CheckReservations();
	}

	public interface ITax : IDBO
	{
		string Sign { get; }
		string Name { get; }
		float Percent { get; }
		void SetSign(Guid clientID, string sign);
        void SetName(Guid clientID, string name);
		void SetPercent(Guid clientID, float percent);
	}

	public interface ITaxList : IDBOList, IDBO
	{
		ITax GetByTax(float tax);
	}

	public interface IUnits : IDBO
	{
		string Name { get; }
		string Sign { get; }
		void SetName(Guid clientID, string name);
		void SetSign(Guid clientID, string sign);
	}

	public interface IUnitsList : IDBOList, IDBO
	{
		IUnits GetByName(string name);
	}

	public interface IUserGroup : IDBO
	{
		string Name { get; }
		string Description { get; }
		void SetName(Guid clientID, string name);
		void SetDescription(Guid clientID, string desc);
		bool IsFunctionActive(int no);
		void SetFunctionActive(Guid clientID, int no, bool active);
	}

	public interface IUserGroupList : IDBOList
	{
	}

	public interface IVoucher : IDBO, IArchive, IBonusTransform
	{
		IBonus GetBonus();
		int Value { get; }
		void SetValue(Guid clientID, int value);
	}

	public interface IVoucherList : IDBOList, IDBO, IArchiveList
	{
		IDBO[] GetByCustomer(Guid clientID, int customerID);
		IVoucher GetVoucher(Guid clientID, string code);
		void CheckEnddate();
	}
}
