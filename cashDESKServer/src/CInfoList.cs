/*
 * Holds the tClientInfo rows as CInfo children and decides whether an admin client with a given
 * hostname and IP is accepted, registering new clients up to a limit.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
	internal class CInfoList : DBOList, ICInfoList
	{
		public CInfoList(DBO parent)
			: base(parent)
		{
			Read();
		}

		protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
		{
			return 0;
		}

		protected override string Table
		{
			get { return "tClientInfo"; }
		}

		protected override void Init(OdbcDataReader reader)
		{
			AddChild(new CInfo(this, reader));
		}

		protected override CallbackInfo GetCallbackInfo()
		{
			return new CallbackInfo(106);
		}

		public override IDBO CreateElement(Guid clientID)
		{
			CInfo obj = new CInfo(this);
			obj.SetCreated(clientID);
			AddChild(obj);
			return obj;
		}

		/// <summary>
		/// Searches only the first max entries for a matching hostname and IP. Failing that, with
		/// create set, it adds and saves a new entry while Count is below max or the list is empty;
		/// for example, max 0 on an empty list still creates one entry and returns true.
		/// </summary>
		public bool AdminClientAccept(int max, string hostname, string ip, bool create)
		{
			lock (this)
			{
				for (int i = 0; i < Count && i < max; i++)
				{
					ICInfo info = (ICInfo)this[i];
					if (info.Hostname.Equals(hostname) &&
						info.IP.Equals(ip))
						return true;
				}
				if (create &&
					(Count == 0 || Count < max))
				{
					Application app = (Application)App;
					// The application GUID serves as client id for creating, setting and saving
					// the entry.
					ICInfo info = (ICInfo)CreateElement(app.GUID);
					info.SetHostname(app.GUID, hostname);
					info.SetIP(app.GUID, ip);
					Save(app.GUID);
					return true;
				}
			}
			return false;
		}
	}
}
