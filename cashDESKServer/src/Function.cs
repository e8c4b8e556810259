/*
 * Keeps one numbered function record, with a flag and an integer value, in the tFunction table. A
 * record is either built fresh, loaded by id through Read, or filled from an open reader through
 * Init. The base class runs the insert and update text built here.
 */
using System;
using System.Data.Odbc;

using cashDESKi;

namespace cashDESKServer
{
	class Function : DBO, IFunction
	{
		public int Number { get; private set; }
		public int Data { get; private set; }

		public Function(DBO parent)
			: base(parent)
		{
			// New records start with number 10000 until SetNumber changes it.
			Number = 10000;
		}
		public Function(DBO parent, int dbid)
			: base(parent, dbid)
		{
			Read();
		}
		public Function(DBO parent, OdbcDataReader reader)
			: base(parent, reader)
		{
			Init(reader);
		}
		protected override string Table
		{
			get { return "tFunction"; }
		}
		protected override string InsertCommand
		{
			get { return string.Format("insert into {0} (cNumber, cFlag, cData) values ({1}, {2}, {3})", Table, Number, Flag, Data); }
		}
		protected override string UpdateCommand
		{
			get { return string.Format("update {0} set cNumber={1}, cFlag={2}, cData={3} where cID={4}", Table, Number, Flag, Data, Dbid); }
		}
		protected override void Init(OdbcDataReader reader)
		{
			Number = Convert.ToInt32(reader["cNumber"].ToString());
			Flag = Convert.ToInt32(reader["cFlag"].ToString());
			Data = Convert.ToInt32(reader["cData"].ToString());
		}

		public void SetNumber(Guid clientID, int number)
		{
			// Only a real change marks the record changed for the calling client, so setting the
			// same value again leaves the record unchanged.
			if (Number != number)
			{
				SetChanged(clientID);
				Number = number;
			}
		}
		public void SetData(Guid clientID, int data)
		{
			if (Data != data)
			{
				SetChanged(clientID);
				Data = data;
			}
		}
	}
}
