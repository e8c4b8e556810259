/*
 * Loads every tSignature row into Signature children when constructed, and creates new signatures
 * marked as created by the requesting client.
 */
using System;
using System.Data.Odbc;

using cashDESKi;

namespace cashDESKServer
{
	class SignatureList : DBOList, ISignatureList
	{
		public SignatureList(DBO parent) :
			base(parent)
		{
			Read();
		}
		protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
		{
			// Returning 0 makes any two signatures compare equal for every sort mode.
			return 0;
		}

		protected override string Table
		{
			get { return "tSignature"; }
		}
		protected override void Init(OdbcDataReader reader)
		{
			AddChild(new Signature(this, reader));
		}
		protected override CallbackInfo GetCallbackInfo()
		{
			return new CallbackInfo(124);
		}

		public override IDBO CreateElement(Guid clientID)
		{
			Signature entry = new Signature(this);
			entry.SetCreated(clientID);
			AddChild(entry);

			return entry;
		}
	}
}
