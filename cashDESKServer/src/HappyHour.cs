using System;
using System.Data.Odbc;

using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
	/// <summary>
	/// Happy Hour pro Tischplatz.
	/// </summary>
	internal class HappyHour : DBO, IHappyHour
	{
		public int Value
		{
			get;
			private set;
		}

		/// <summary>
		/// Initialisiert eine Happy Hour.
		/// </summary>
		/// <param name='parent'>manager</param>
		public HappyHour(DBO parent) : base(parent)
		{
			Value = 0;
		}

		/// <summary>
		/// Liest den Happy Hour aus der Datenbank.
		/// </summary>
		/// <param name='parent'>Parent.</param>
		/// <param name='dbid'>dbid des gesuchten Eintrages.</param>
		public HappyHour(DBO parent, int dbid) : base(parent, dbid)
		{
			Read();
		}

		/// <summary>
		/// Liest Happy Hour aus der Datenbank.
		/// </summary>
		/// <param name="parent">Parent.</param>
		/// <param name="reader">reader mit aktueller Zeile.</param>
		public HappyHour(DBO parent, OdbcDataReader reader) : base(parent, reader)
		{
			Init(reader);
		}

		protected override string Table
		{
			get { return "tHappyHour"; }
		}

		protected override string InsertCommand
		{
			get { return string.Format("insert into {0} (cValue, cFlag) values ({1},{2})", Table, Value, Flag); }
		}

		protected override string UpdateCommand
		{
			get { return string.Format("update {0} set cValue={1}, cFlag={2} where cID={3}", Table, Value, Flag, Dbid); }
		}

		/// <summary>
		/// Default Werte aus Datenbank holen.
		/// </summary>
		/// <param name="reader">reader mit aktueller Zeile.</param>
		protected override void Init(OdbcDataReader reader)
		{
			Value = Convert.ToInt32(reader["cValue"].ToString());
			Flag = Convert.ToInt32(reader["cFlag"].ToString());
		}

		protected override void Write()
		{
			if (Flag == 0 || Value <= 0)
			{
				CashDeskException err = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "happy hour"));
				LogMgr.Error("Daten können nicht gespeichert werden.", err);
				throw err;
			}

			base.Write();
		}

		/// <summary>
		/// Setzt den Wert.
		/// </summary>
		/// <param name="clientID">cashDESK</param>
		/// <param name="value">Wert.</param>
		public void SetValue(Guid clientID, int value)
		{
			if (Value != value)
			{
				SetChanged(clientID);
				Value = value;
			}
		}

		/// <summary>
		/// Berechnet den Verkaufspreis unter Berücksichtigung von Prozent- und Betragsrabatt.
		/// </summary>
		/// <returns>Preis.</returns>
		/// <param name="price">Listenpreis.</param>
		public float CalculatePrice(float price)
		{
			if (IsFlagExists(2))
			{
				float result = price - price * Value / 100;
				return (float)Math.Round(result, 2);
			}

			if (IsFlagExists(8))
				return Math.Max(0, (price - Value));

			return Math.Min(price, Value);
		}
	}

	/// <summary>
	/// Liste der Happy Hour.
	/// </summary>
	internal class HappyHourList : DBOList, IHappyHourList
	{
		/// <summary>
		/// Liest Daten aus der Datenbank.
		/// </summary>
		/// <param name="parent">Parent.</param>
		public HappyHourList(DBO parent) : base(parent)
		{
			Read();
		}

		protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
		{
			return 0;
		}

		protected override string Table
		{
			get { return "tHappyHour"; }
		}

		protected override CallbackInfo GetCallbackInfo()
		{
			return null;
		}

		protected override void Init(OdbcDataReader reader)
		{
			AddChild(new HappyHour(this, reader));
		}

		/// <summary>
		/// Erstellt leeren Happy Hour.
		/// </summary>
		/// <returns>Leeren Happy Hour.</returns>
		/// <param name="clientID">cashDESK.</param>
		public override IDBO CreateElement(Guid clientID)
		{
			HappyHour happyHour = new HappyHour(this);
			happyHour.SetCreated(clientID);
			AddChild(happyHour);

			return happyHour;
		}
	}
}
