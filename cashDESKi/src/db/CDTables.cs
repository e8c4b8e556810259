/*
 * Creates and later migrates the database schema of the cash desk application through an ADOX
 * catalog. InstallComplete runs five install helpers that create every table and seed default
 * rows, then reports schema number 20000. UpdateFromVersion takes the stored schema number and
 * runs each update step whose target lies above it; every step returns its new number, so the next
 * comparison sees the raised value. Each method builds its own ADODB.Command on the catalog's
 * active connection. Rows that other rows point at are inserted first, and their new key is read
 * at once with SELECT @@Identity on the same command and connection.
 */
using System;
using cashDESKlan;

namespace cashDESKi.db
{
	/// <summary>
	/// Enthält alle Tabellenbefehle für die Application.
	/// </summary>
	class CDTables
	{
		/// <summary>
		/// Default Konstrucktor.
		/// </summary>
		public CDTables()
		{}

		/// <summary>
		/// Verdoppelt Hochkommas, damit ein Text sicher in ein SQL-Literal passt.
		/// </summary>
		static string Escape(string value)
		{
			// Doubles every single quote so a localized text cannot end the SQL literal it is
			// formatted into, e.g. O'Neil becomes O''Neil inside '...'. A null value is returned
			// as null, and string.Format then writes it as an empty string.
			return value == null ? value : value.Replace("'", "''");
		}

	#region Install

		/// <summary>
		/// Runs the install helpers one after another on the same catalog. Each helper opens its
		/// own command and only reads back identities it inserted itself, so no key is passed
		/// between helpers. There is no try block here: an exception from any step propagates to
		/// the caller, and the tables already appended stay in the database because ADOX creates a
		/// table as soon as it is appended.
		/// </summary>
		public int InstallComplete(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallComplete()", true);
			// The version text logged here matches the 20000 that is written to tSettings and
			// returned below.
			LogMgr.Info("CASHDESK v. 2.00.00 wird installiert...");

			// InstallGlobalTables also creates the ValutaMgr instance as a side effect, so after
			// the first call the currency object exists for the rest of the install and for the
			// caller.
			InstallGlobalTables	(catalog);
			InstallLoginTables	(catalog);
			InstallCompanyTables(catalog);
			InstallSortimentTables(catalog);
			InstallSessionTables(catalog);

			// A database created here is at schema 20000. Passing that number to UpdateFromVersion
			// runs every update step, starting with UpdateTo20001.
			return 20000;
		}


		/// <summary>
		/// Creates the key/value settings table and seeds it with defaults, including the storage
		/// path and the currency sign. It then creates the empty alarm, message, client info and
		/// licence copy tables.
		/// </summary>
		void InstallGlobalTables(ADOX.Catalog catalog)
		{
			#region Command and Tables

			// A single command object is reused for every INSERT in this method. The as-cast
			// yields null if the catalog's connection is not an ADODB.Connection, and the first
			// Execute would then fail.
			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			// Only a placeholder for the out parameter; each Execute overwrites it.
			object RecordsAffected	= System.Type.Missing;

			ADOX.Table			tbl = new ADOX.Table();
			tbl.Name = "tSettings";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			// The column must belong to a catalog before its provider properties can be read.
			// Without this line, the AutoIncrement and Seed lookups below have no provider behind
			// them.
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			// With seed 100 the first row gets cID 100, the next 101, and so on. Every table in
			// this class uses the same pattern, so new keys always start at 100.
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cKey", ADOX.DataTypeEnum.adVarWChar, 50);
			tbl.Columns.Append("cValue", ADOX.DataTypeEnum.adVarWChar, 100);
			// The primary key is named PrimaryKey and covers only cID; cKey has no unique
			// constraint, so a second row with the same key would be accepted.
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion

			// The schema number is stored as text because cValue is a wide-character column; it
			// must match the 20000 that InstallComplete returns.
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES ('dbversion', '20000')";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES ('pwdlength', '4')";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// The keys formatted in here are fixed literals without quotes, so they need no
			// Escape.
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','true')", "log.login.info");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','true')", "log.payback.info");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','true')", "log.changemoney.info");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// This key is removed again by UpdateTo20100, so only databases still at schema 20000
			// carry it.
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','true')", "show.openforms");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','true')", "save.autoflag");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// The backup folder root depends on the platform. CommonApplicationData is the
			// default, Unix uses LocalApplicationData, and Windows with a major version below 6
			// uses CommonProgramFiles.
			string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
			if (System.Environment.OSVersion.Platform == System.PlatformID.Unix) // Mono: as the server's data folder
				path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
			else if (System.Environment.OSVersion.Version.Major < 6)
			{
				path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles);
			}
			// Path.Combine appends the relative part as written, so the stored value is the chosen
			// root followed by cashDESK\Backup, with the backslash kept even where it is not the
			// directory separator.
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','{1}')", "save.path",
				System.IO.Path.Combine(path, @"cashDESK\Backup"));
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','1')", "save.deleteflag");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// Valuta anhand der Sprache erstellen
			switch(	LanMgr.Instance.Current)
			{
				// Picks the currency from the active language: German gives Euro, Russian gives
				// Rubel, English gives USDollar, and any other language falls back to Euro.
				// CreateInstance must run before the insert below, which reads ValutaMgr.Instance.
				case LanMgr.Type.German:
					ValutaMgr.CreateInstance(ValutaMgr.Type.Euro);
					break;
				case LanMgr.Type.Russian: 
					ValutaMgr.CreateInstance(ValutaMgr.Type.Rubel);
					break;
				case LanMgr.Type.English: 
					ValutaMgr.CreateInstance(ValutaMgr.Type.USDollar);
					break;
				default:
					ValutaMgr.CreateInstance(ValutaMgr.Type.Euro);
					break;
			}
			// Stores the sign of the currency instance created just above, unescaped, as the
			// valuta setting.
			com.CommandText =
				"INSERT INTO tSettings (cKey, cValue) VALUES " + 
				string.Format("('{0}','{1}')", "valuta", ValutaMgr.Instance.Sign);
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);


			// Alarm rows carry a company key, a start date and integer object and value fields.
			// The cID_Sync column is dropped again by UpdateTo20301.
			tbl = new ADOX.Table();
			tbl.Name = "tAlarm";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cReason", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cStart", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cObject", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cValue", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// The message table keeps up to 200 characters of text per row, with a type and a
			// state integer. Its cID_Sync column is also removed by UpdateTo20301.
			tbl = new ADOX.Table();
			tbl.Name = "tMessage";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cType", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cCreate", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cText", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cState", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// The client table records host name and IP as text of at most 40 characters each,
			// plus a flag; install inserts no rows here.
			tbl.Name = "tClientInfo";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cHostname", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cIp", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// UpdateTo20301 drops this table and does not recreate it.
			tbl.Name = "tLicCopy";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cLic", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);
		}


		/// <summary>
		/// Creates three user groups and keeps their new keys in admin, worker and pay. It then
		/// inserts one tFunction row for each number in three ranges and links each function to
		/// groups through tRelRights rows. Finally it creates the user account tables, with no
		/// rows, so no program user exists after install.
		/// </summary>
		void InstallLoginTables(ADOX.Catalog catalog)
		{
			#region Tables

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			object RecordsAffected	= System.Type.Missing;

			// These hold the group keys read back after each insert. They stay 0 if the identity
			// recordset returns no fields, and the rights rows would then point at group 0.
			int admin	= 0;
			int worker	= 0;
			int pay		= 0;

			ADOX.Table			tbl;
			tbl = new ADOX.Table();
			tbl.Name = "tUserGroup";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// The first group gets flag 3. Its name and description come from the localized DB
			// texts and pass through Escape because they are placed inside quoted literals.
			com.CommandText =
				"INSERT INTO tUserGroup (cName, cDesc, cFlag) VALUES " + 
				string.Format("('{0}','{1}','3')", 
				Escape(LanMgr.Text(	LanMgr.Section.DBTxt, 
								DBTXT.ADMIN)),
				Escape(LanMgr.Text(	LanMgr.Section.DBTxt, 
								DBTXT.ALL_RIGHTS)));
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// @@Identity returns the last autoincrement value created on this connection. It must
			// run right after the matching INSERT, before any other insert on the connection. In a
			// new table the three groups get 100, 101 and 102.
			com.CommandText = "SELECT @@Identity";
			ADODB.Recordset rs = com.Execute(
				out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			if(rs.Fields.Count > 0)
			{
				// The field value is turned into text and then parsed, so any numeric identity
				// type ends up as an int.
				admin = Convert.ToInt32((rs.Fields[0].Value.ToString()));
			}
			// Closed before the command is reused, so the next Execute does not run against an
			// open result.
			rs.Close();

			// Second group, flag 5. Its key is later used as worker.
			com.CommandText =
				"INSERT INTO tUserGroup (cName, cDesc, cFlag) VALUES " + 
				string.Format("('{0}','{1}','5')", 
				Escape(LanMgr.Text(	LanMgr.Section.DBTxt, 
				DBTXT.MANAGER)),
				Escape(LanMgr.Text(	LanMgr.Section.DBTxt, 
				DBTXT.ALL_MRIGHTS)));
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "SELECT @@Identity";
			rs = com.Execute(
				out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			if(rs.Fields.Count > 0)
			{
				worker = Convert.ToInt32((rs.Fields[0].Value.ToString()));
			}
			rs.Close();

			// Third group, flag 9. Its key is later used as pay.
			com.CommandText =
				"INSERT INTO tUserGroup (cName, cDesc, cFlag) VALUES " + 
				string.Format("('{0}','{1}','9')", 
				Escape(LanMgr.Text(	LanMgr.Section.DBTxt, 
				DBTXT.CASHIER)),
				Escape(LanMgr.Text(	LanMgr.Section.DBTxt, 
				DBTXT.ALL_CRIGHTS)));
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "SELECT @@Identity";
			rs = com.Execute(
				out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			if(rs.Fields.Count > 0)
			{
				pay = Convert.ToInt32((rs.Fields[0].Value.ToString()));
			}
			rs.Close();


			// Link table: each row grants one group one function, by key. Duplicates are not
			// prevented.
			tbl = new ADOX.Table();
			tbl.Name = "tRelRights";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tUserGroup", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tFunction", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// tFunction holds one row per function number; cFlag and cData are seeded as 0 for
			// every row.
			tbl.Name = "tFunction";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cNumber", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cData", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion

			#region Rights
			// allg. Programmfunktionen

			for(int i=10100; i<=10107; i++)
			{
				// First range, 10100 to 10107, eight numbers. On a new table these rows get keys
				// 100 to 107, because tFunction starts at seed 100 and the ranges are inserted in
				// order.
				com.CommandText = "INSERT INTO tFunction (cNumber, cFlag, cData) VALUES "+
					string.Format("('{0}','0','0')", i);
				// A fresh out variable for each Execute; its value is never read.
				object r = System.Reflection.Missing.Value;
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				int tFunction = 0;
				// Reads the key of the tFunction row just inserted. It must come before the
				// tRelRights inserts, which would otherwise change the identity on this
				// connection.
				com.CommandText = "SELECT @@Identity";
				rs = com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				if(rs.Fields.Count > 0)
				{
					tFunction = Convert.ToInt32((rs.Fields[0].Value.ToString()));
				}
				rs.Close();
				// Login
				com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
					string.Format("('{0}','{1}')", admin, tFunction);
				// The admin group is linked to every function of this range.
				r = System.Reflection.Missing.Value;
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				// worker login
				switch (i)
				{
					// The worker group gets every number of this range except 10103, 10105, 10106
					// and 10107, which leaves 10100, 10101, 10102 and 10104.
					case 10103:
					case 10105:
					case 10106:
					case 10107:
						break;
					default:
						com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
							string.Format("('{0}','{1}')", worker, tFunction);
						r = System.Reflection.Missing.Value;
						com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
						break;
				}
				// pay login
				switch (i)
				{
					// The pay group also skips 10102, so it gets only 10100, 10101 and 10104.
					// Together with the admin and worker rows this range writes 8 + 4 + 3 = 15
					// rights rows.
					case 10102:
					case 10103:
					case 10105:
					case 10106:
					case 10107:
						break;
					default:
						com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
							string.Format("('{0}','{1}')", pay, tFunction);
						r = System.Reflection.Missing.Value;
						com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
						break;
				}


			}
			// Verkauf
			for(int i=10200; i<=10212; i++)
			{
				// Second range, 10200 to 10212, thirteen numbers, keys 108 to 120 on a new table.
				// Only admin and worker are linked here; the pay group gets none of these
				// functions.
				com.CommandText = "INSERT INTO tFunction (cNumber, cFlag, cData) VALUES "+
					string.Format("('{0}','0','0')", i);
				object r = System.Reflection.Missing.Value;
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				int tFunction = 0;
				com.CommandText = "SELECT @@Identity";
				rs = com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				if(rs.Fields.Count > 0)
				{
					tFunction = Convert.ToInt32((rs.Fields[0].Value.ToString()));
				}
				rs.Close();
				// admin
				com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
					string.Format("('{0}','{1}')", admin, tFunction);
				r = System.Reflection.Missing.Value;
				// Admin is granted all thirteen numbers of this range.
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

				// worker login
				switch (i)
				{
					// Worker skips 10200 and 10207, so this range writes 13 + 11 = 24 rights rows.
					case 10200:
					case 10207:
						break;
					default:
						com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
							string.Format("('{0}','{1}')", worker, tFunction);
						r = System.Reflection.Missing.Value;
						com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
						break;
				}
			}

			// Administration
			for(int i=10300; i<=10309; i++)
			{
				// Third range, 10300 to 10309, ten numbers, keys 121 to 130 on a new table. Across
				// all three ranges, 31 function rows are created.
				com.CommandText = "INSERT INTO tFunction (cNumber, cFlag, cData) VALUES "+
					string.Format("('{0}','0','0')", i);
				object r = System.Reflection.Missing.Value;
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				int tFunction = 0;
				com.CommandText = "SELECT @@Identity";
				rs = com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				if(rs.Fields.Count > 0)
				{
					tFunction = Convert.ToInt32((rs.Fields[0].Value.ToString()));
				}
				rs.Close();
				// admin1
				com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
					string.Format("('{0}','{1}')", admin, tFunction);
				r = System.Reflection.Missing.Value;
				// Admin and worker both receive every number in this range.
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
				// admin2
				com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
					string.Format("('{0}','{1}')", worker, tFunction);
				r = System.Reflection.Missing.Value;
				com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

				switch (i)
				{
					// Pay skips 10300, 10302, 10306 and 10308 and gets the other six: 10301,
					// 10303, 10304, 10305, 10307 and 10309. This range writes 10 + 10 + 6 = 26
					// rows, for 65 rights rows in total.
					case 10300:
					case 10302:
					case 10306:
					case 10308:
						break;
					default:
						// pay login
						com.CommandText = "INSERT INTO tRelRights (cID_tUserGroup, cID_tFunction) VALUES "+
							string.Format("('{0}','{1}')", pay, tFunction);
						r = System.Reflection.Missing.Value;
						com.Execute(out r, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
						break;

				}
			}


			// Benutzerkonten
			tbl = new ADOX.Table();
			// Program user accounts: a name of at most 20 characters, a 64-character password
			// column and a flag. No account is inserted here.
			tbl.Name = "tProgramuser";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cPassword", ADOX.DataTypeEnum.adVarWChar, 64);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Links program users to user groups by key; it is created empty, so no user is in any
			// group after install.
			tbl.Name = "tRelGroup";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tProgramuser", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tUserGroup", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			#endregion

		}


		void InstallCompanyTables(ADOX.Catalog catalog)
		{
			#region Commands and Tables

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			object RecordsAffected	= System.Type.Missing;
			// comp_id and person_id stay 0 if an identity read returns no fields, and the
			// dependent rows would then point at key 0.
			int comp_id = 0;
			int person_id = 0;

			ADOX.Table			tbl = new ADOX.Table();
			tbl.Name = "tPerson";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cTitle", ADOX.DataTypeEnum.adVarWChar, 30);
			tbl.Columns.Append("cFirstname", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cLastname", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cBirth", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cFon", ADOX.DataTypeEnum.adVarWChar, 30);
			tbl.Columns.Append("cFon2", ADOX.DataTypeEnum.adVarWChar, 30);
			tbl.Columns.Append("cFax", ADOX.DataTypeEnum.adVarWChar, 30);
			tbl.Columns.Append("cWeb", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cEmail", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cCountry", ADOX.DataTypeEnum.adVarWChar, 50);
			tbl.Columns.Append("cPostcode", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cCity", ADOX.DataTypeEnum.adVarWChar, 50);
			tbl.Columns.Append("cStreet", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cStreet2", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cPersonflag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// The column list spells cPersonFlag while the table defines cPersonflag; column names
			// are matched without regard to case, so both refer to the same column. cBirth
			// receives the text 01.01.1900 in day.month.year form, and the person gets personflag
			// 4 and flag 3. Only the localized branch name is filled; every other text column is
			// empty.
			com.CommandText = "INSERT INTO tPerson " + 
							"(cName, cDesc, cTitle, cFirstname, cLastname, cBirth, " +
							"cFon, cFon2, cFax, cWeb, cEmail, cCountry, " + 
							"cPostcode, cCity, cStreet, cStreet2, cPersonFlag, cFlag) " +	
							"VALUES " + string.Format("('{0}','','','','','01.01.1900','','','','','','','','','','','4','3')", 
							Escape(LanMgr.Text(LanMgr.Section.DBTxt, DBTXT.FILIALE)));

			
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// Reads the key of the branch person (100 on a new table) for the company row below.
			com.CommandText = "SELECT @@Identity";
			ADODB.Recordset rs = com.Execute(
				out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			if(rs.Fields.Count > 0)
			{
				person_id = Convert.ToInt32((rs.Fields[0].Value.ToString()));
			}
			rs.Close();

			tbl = new ADOX.Table();
			// Employees join a person and a program user by key and carry a start date.
			tbl.Name = "tEmployee";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tPerson", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tProgramuser", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cStart", ADOX.DataTypeEnum.adDate, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Signature rows keep an image in an adVariant column next to a sign of at most 20
			// characters.
			tbl.Name = "tSignature";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cSign", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 100);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cImage", ADOX.DataTypeEnum.adVariant, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Company rows reference a person and a second integer key, and keep bank and tax
			// fields as short text; cBankAccount and cBankCode hold at most 10 characters each.
			tbl.Name = "tCompany";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tPerson", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_Janitor", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cClosedDay", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cTaxNo", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cSTaxNo", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cBank", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cBankAccount", ADOX.DataTypeEnum.adVarWChar, 10);
			tbl.Columns.Append("cBankCode", ADOX.DataTypeEnum.adVarWChar, 10);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);
			// The default closed day should be yesterday
			com.CommandText = "INSERT INTO tCompany " + 
				"(cID_tPerson, cID_Janitor, cClosedDay, " +
				"cTaxNo,cSTaxNo, cBank, cBankAccount, cBankCode, " + 
				"cFlag) " +	
				"VALUES " + string.Format("('{0}','0','{1:dd.MM.yyyy}','','','','','','1')", person_id, DateTime.Now.AddDays(-1));
			// The closed day is formatted as dd.MM.yyyy from the current date minus one day; run
			// on the first day of a month, it stores the last day of the previous month.
			// cID_Janitor is 0 and cFlag is 1. UpdateTo20301 later deletes this column.
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// The company key read here links the cash station inserted below to this company.
			com.CommandText = "SELECT @@Identity";
			rs = com.Execute(
				out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			if(rs.Fields.Count > 0)
			{
				comp_id = Convert.ToInt32((rs.Fields[0].Value.ToString()));
			}
			rs.Close();

			tbl = new ADOX.Table();
			// Employee-to-company link table, created empty.
			tbl.Name = "tRelEmpComp";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tEmployee", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);
			
			tbl = new ADOX.Table();
			// One row per cash station, with device names, receipt header and footer of up to 200
			// characters each, and a prefix.
			tbl.Name = "tCashStation";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cIp", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cWarnlimit", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tSignature", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPrinter", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cScanner", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cUserDisplay", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cCashDrawer", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cBonHeader", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cBonFooter", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cPrefix", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// Seeds one station for the new company. cIp receives the machine's host name from
			// Dns.GetHostName, not an address. cWarnlimit is 5000 and cID_tSignature is 0. The
			// localized footer is escaped. The header and prefix are left empty.
			com.CommandText = "INSERT INTO tCashStation " + 
				"(cID_tCompany, cName, cDesc, cIp, cWarnlimit, " +
				"cID_tSignature, cPrinter, cScanner, cUserDisplay, cCashDrawer, " +
				"cBonHeader, cBonFooter, cPrefix, cFlag) " +	
				"VALUES " + string.Format("('{0}','{1}','','{2}', '5000', " + 
				"'0','','','','','','{3}','','{4}')", comp_id,
				Escape(LanMgr.Text(LanMgr.Section.DBTxt, DBTXT.CASHSTATION)),
				System.Net.Dns.GetHostName(),
				Escape(LanMgr.Text(LanMgr.Section.DBTxt, DBTXT.BON_FOOTER)),
				0x13 // Seitenvorschub nach Bon				
				);
			
			// This is the last insert of the method; no identity is read for the station.
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

			tbl = new ADOX.Table();
			// Station messages hold a creation date, a 200-character text and a flag, keyed to a
			// cash station. cID_Sync is removed again in UpdateTo20301.
			tbl.Name = "tCashStationMsg";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCashStation", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cCreate", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cText", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Customer rows keep money and invoice limit in currency columns, plus start and last
			// visit dates.
			tbl.Name = "tCustomer";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tPerson", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cStart", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cMoney", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cInvoiceMax", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cLastVisit", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion

		}


		/// <summary>
		/// Creates the tax, price change, unit, product group, product, variant, link and favourite
		/// tables. Only tax and units get seed rows.
		/// </summary>
		void InstallSortimentTables(ADOX.Catalog catalog)
		{
			#region Command and Tables

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			object RecordsAffected	= System.Type.Missing;

			ADOX.Table			tbl = new ADOX.Table();
			// cSign is one character long, matching the single letters A and B inserted below.
			tbl.Name = "tTax";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cSign", ADOX.DataTypeEnum.adVarWChar, 1);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 20);
			tbl.Columns.Append("cPercent", ADOX.DataTypeEnum.adCurrency, 0);	
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// Voreinstellungen
            com.CommandText = "INSERT INTO tTax (cSign, cName, cPercent, cFlag) VALUES "+
				string.Format("('A','{0}','19','1')", Escape(LanMgr.Text(LanMgr.Section.DBTxt, DBTXT.UST)));
			// Class A is stored with 19 in the currency column cPercent, so the value is a whole
			// percent, not a fraction. Both rows take their name from the same localized text.
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// 7% für Steuerklasse B
			com.CommandText = "INSERT INTO tTax (cSign, cName, cPercent, cFlag) VALUES "+
				string.Format("('B','{0}','7','1')", Escape(LanMgr.Text(LanMgr.Section.DBTxt, DBTXT.UST)));
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

			tbl = new ADOX.Table();
			// Price changes point back at an original row by key and carry a date and a flag.
			tbl.Name = "tPriceChange";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Original", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cDate", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Units keep a name of up to 40 characters and a sign of at most four characters.
			tbl.Name = "tUnits";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cSign", ADOX.DataTypeEnum.adVarWChar, 4);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// Voreinstellungen
			com.CommandText = "INSERT INTO tUnits (cName, cSign, cFlag) VALUES "+
				string.Format("('{0}','{1}','1')", 
					Escape(LanMgr.Text(LanMgr.Section.Label, 63)),
					Escape(LanMgr.Text(LanMgr.Section.Label, 64))
				);
			// Six unit rows are seeded from pairs of label texts: the name comes from the odd
			// number and the sign from the even number after it, from 63/64 up to 73/74. A
			// localized sign longer than four characters does not fit cSign.
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "INSERT INTO tUnits (cName, cSign, cFlag) VALUES "+
				string.Format("('{0}','{1}','1')", 
					Escape(LanMgr.Text(LanMgr.Section.Label, 65)),
					Escape(LanMgr.Text(LanMgr.Section.Label, 66))
				);
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "INSERT INTO tUnits (cName, cSign, cFlag) VALUES "+
				string.Format("('{0}','{1}','1')", 
					Escape(LanMgr.Text(LanMgr.Section.Label, 67)),
					Escape(LanMgr.Text(LanMgr.Section.Label, 68))
				);
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "INSERT INTO tUnits (cName, cSign, cFlag) VALUES "+
				string.Format("('{0}','{1}','1')", 
					Escape(LanMgr.Text(LanMgr.Section.Label, 69)),
					Escape(LanMgr.Text(LanMgr.Section.Label, 70))
				);
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "INSERT INTO tUnits (cName, cSign, cFlag) VALUES "+
				string.Format("('{0}','{1}','1')", 
					Escape(LanMgr.Text(LanMgr.Section.Label, 71)),
					Escape(LanMgr.Text(LanMgr.Section.Label, 72))
				);
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "INSERT INTO tUnits (cName, cSign, cFlag) VALUES "+
				string.Format("('{0}','{1}','1')", 
					Escape(LanMgr.Text(LanMgr.Section.Label, 73)),
					Escape(LanMgr.Text(LanMgr.Section.Label, 74))
				);
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);


			tbl = new ADOX.Table();
			// Product groups carry their own parent key, a colour as an integer and an image.
			tbl.Name = "tProductGroup";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Parent", ADOX.DataTypeEnum.adInteger, 0);		
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cColor", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cImage", ADOX.DataTypeEnum.adVariant, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Links product groups to companies by key, created empty.
			tbl.Name = "tRelProdComp";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tProductGroup", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Products belong to a product group and carry an identifier of at most 10 characters.
			// cPriceChange is an adVariant column.
			tbl.Name = "tProduct";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tProductGroup", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cColor", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cImage", ADOX.DataTypeEnum.adVariant, 0);
			tbl.Columns.Append("cIdNo", ADOX.DataTypeEnum.adVarWChar, 10);
			tbl.Columns.Append("cPriceChange", ADOX.DataTypeEnum.adVariant, 0);		
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Each variant points at its product, a tax row and a unit row, and keeps quantity and
			// sale price in currency columns. UpdateTo20200 and UpdateTo20303 later add columns to
			// this table.
			tbl.Name = "tProductVariant";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tProduct", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cEAN", ADOX.DataTypeEnum.adVarWChar, 20);		
			tbl.Columns.Append("cID_tTax", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cQuantity", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cID_tUnit", ADOX.DataTypeEnum.adInteger, 0);		
			tbl.Columns.Append("cSalePrice", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);
			
			tbl = new ADOX.Table();
			// A product link row points from one product to another product or to a product group.
			tbl.Name = "tProductLink";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tProduct", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_LinkProduct", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_LinkProductGroup", ADOX.DataTypeEnum.adInteger, 0);		
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Favourites tie a cash station to a product group or product with an integer PLU.
			tbl.Name = "tFavorites";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tCashStation", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tProductGroup", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tProduct", ADOX.DataTypeEnum.adInteger, 0);		
			tbl.Columns.Append("cPLU", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			#endregion
		}


		/// <summary>
		/// Creates the bonus, voucher, discount, special, session, bon, booking and invoice tables.
		/// No rows are inserted, so all of them start empty.
		/// </summary>
		void InstallSessionTables(ADOX.Catalog catalog)
		{
			#region Command and Tables

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;

			ADOX.Table			tbl = new ADOX.Table();
			// Bonus rows reference customer, employee and signature and keep create and end dates,
			// a count and a state.
			tbl.Name = "tBonus";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCustomer", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tEmployee", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tSignature", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cCreateDate", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cEndDate", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cCount", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cState", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			tbl = new ADOX.Table();
			// Vouchers point at a bonus row and carry an integer value.
			tbl.Name = "tVoucher";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tBonus", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cValue", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			tbl = new ADOX.Table();
			// Discount rows point at a bonus, keep a minimum sum as currency and an integer value,
			// and reference a gift by key.
			tbl.Name = "tDiscount";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tBonus", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_Gift", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cMinSum", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cValue", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			tbl = new ADOX.Table();
			// Special offer rows tie a bonus to a product group or product, with buy and gift
			// quantities in currency columns.
			tbl.Name = "tSpecial";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tBonus", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tProductGroup", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tProduct", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cBuyUnit", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cID_Gift", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cGiftUnit", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			tbl = new ADOX.Table();
			// This session layout exists only until UpdateTo20301, which drops the table and
			// creates it again with other columns.
			tbl.Name = "tSession";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCashStation", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tEmployee", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cCreated", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cClosed", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cChangeMoney", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cChangeMoney2", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cCredit", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cLfNr", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);


			tbl = new ADOX.Table();
			// Bon rows hang off a session here. UpdateTo20301 empties the table and renames
			// cID_tSession to cID_tCashStation, and later updates add columns to it.
			tbl.Name = "tBon";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cLfdNr", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tSession", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tCustomer", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tEmployee", ADOX.DataTypeEnum.adInteger, 0);

			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cCreated", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cTotal", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cMoney", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cState", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Booking rows copy product data at the time of sale, such as name, variant, unit
			// sign, prices, rebate, tax and tax sign, and point at their bon by key.
			tbl.Name = "tProductBooking";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tBon", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cVariant", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cIdNo", ADOX.DataTypeEnum.adVarWChar, 10);
			tbl.Columns.Append("cImage", ADOX.DataTypeEnum.adVariant, 0);
			tbl.Columns.Append("cQuantity", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cUnitDef", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cUnitSign", ADOX.DataTypeEnum.adVarWChar, 4);
			tbl.Columns.Append("cPriceDef", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cPrice", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cRebate", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cTax", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cTaxSign", ADOX.DataTypeEnum.adVarWChar, 1);
			tbl.Columns.Append("cProdFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Invoices point at a bon and keep a closing date. UpdateTo20301 drops this table
			// without recreating it.
			tbl.Name = "tInvoice";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tBon", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cClosed", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion
		}

#endregion

	#region Update

		/// <summary>
		/// Runs the update steps in ascending order. Each if compares against the number the
		/// previous step returned, so a database at 20200 skips the first three steps and runs
		/// 20201, 20202, 20204, 20205, 20301 and 20303. The method only returns the new number and
		/// never writes it to tSettings, so the caller has to store it. A failing step propagates
		/// its exception, and the steps before it stay applied.
		/// </summary>
		public int UpdateFromVersion(int fromVersion, ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".UpdateFromVersion()", true);

			if(fromVersion < 20001)
			{
				// A fresh install at 20000 enters here first; every step returns exactly its own
				// target number.
				fromVersion = UpdateTo20001(catalog);
			}
			if(fromVersion < 20100)
			{
				fromVersion = UpdateTo20100(catalog);
			}
			if(fromVersion < 20200)
			{
				fromVersion = UpdateTo20200(catalog);
			}
			if(fromVersion < 20201)
			{
				fromVersion = UpdateTo20201(catalog);
			}
			if(fromVersion < 20202)
			{
				fromVersion = UpdateTo20202(catalog);
			}
			// No step targets 20203, so a database at 20202 or 20203 goes straight to
			// UpdateTo20204.
			if(fromVersion < 20204)
			{
				fromVersion = UpdateTo20204(catalog);
			}
			if(fromVersion < 20205)
			{
				fromVersion = UpdateTo20205(catalog);
			}
			if(fromVersion < 20301)
			{
				fromVersion = UpdateTo20301(catalog);
			}
			if(fromVersion < 20303)
			{
				// UpdateTo20303 returns Application.VERSION_INT, and the else branch sets the same
				// value when the schema is already at 20303 or above. Every path through this
				// method therefore returns Application.VERSION_INT.
				fromVersion = UpdateTo20303(catalog);
			}
			else
			{
				fromVersion = Application.VERSION_INT;
			}

			// Logged on every call, including when no step ran.
			LogMgr.Info("CASHDESK wurde aktualisiert.");

			return fromVersion;
		}

		/// <summary>
		/// Installation von Tabellen für die Erweiterung CASHDESK lan Desc (20001) 
		/// für die Version ab 2.00.01.
		/// </summary>
		int UpdateTo20001(ADOX.Catalog catalog)
		{
			// The debug label says InstallVersion, while the method is UpdateTo20001; the same
			// pattern holds for every update step below.
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20001()", true);

			#region Tabellenbefehle

			ADOX.Table			tbl = new ADOX.Table();
			// Adds a description table keyed to customers, holding up to 200 characters of text
			// per row.
			tbl.Name = "tDescription";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tCustomer", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cText", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.00.01 erfolgreich aktualisiert.");
			return 20001;
		}


		/// <summary>
		/// Installation von Tabellen für die Version 20100 
		/// für die Version ab 2.01.00.
		/// </summary>
		int UpdateTo20100(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20100()", true);

			#region Tabellenbefehle

			// This step needs SQL as well as ADOX because the two settings are removed with DELETE
			// statements.
			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			object RecordsAffected	= System.Type.Missing;

			// delete 2 settings
			com.CommandText = string.Format("DELETE FROM tSettings where cKey='{0}'", "print.select");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = string.Format("DELETE FROM tSettings where cKey='{0}'", "show.openforms");
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

			// new Tables
			ADOX.Table			tbl = new ADOX.Table();
			// Adds an order table referencing bon and session by key. UpdateTo20301 drops it
			// again.
			tbl.Name = "tOrder";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_Sync", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cID_tBon", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cTarget", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cPaying", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cState", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cLastChange", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cDesc", ADOX.DataTypeEnum.adVarWChar, 200);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cClosed", ADOX.DataTypeEnum.adDate, 0);	
			tbl.Columns.Append("cID_tSession", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.01.00 erfolgreich aktualisiert.");
			return 20100;
		}

		/// <summary>
		/// Installation von Tabellen für die Version 20200 
		/// für die Version ab 2.02.00.
		/// </summary>
		int UpdateTo20200(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20200()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;

			// Adds cSFlag to the existing cash station table. Refresh reloads the table collection
			// so later lookups see the changed layout.
			ADOX.Table			tbl = catalog.Tables["tCashStation"];
			if(tbl != null)
			{
				tbl.Columns.Append("cSFlag", ADOX.DataTypeEnum.adInteger, 0);	
				catalog.Tables.Refresh();
			}

			// Adds an image column to product variants, next to the one tProduct already has.
			ADOX.Table			tbl_pv = catalog.Tables["tProductVariant"];

			if(tbl != null)
			{
				tbl_pv.Columns.Append("cImage", ADOX.DataTypeEnum.adVariant, 0);	
				catalog.Tables.Refresh();
			}


			#endregion

			LogMgr.Info("CASHDESK auf Version 2.02.00 erfolgreich aktualisiert.");
			return 20200;
		}

		
		/// <summary>
		/// Installation von Tabellen für die Version 20201 
		/// für die Version ab 2.02.01.
		/// </summary>
		int UpdateTo20201(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20201()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;

			ADOX.Table			tbl = new ADOX.Table();
			// Adds a table of integer values with a flag, created empty.
			tbl.Name = "tHappyHour";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cValue", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.02.01 erfolgreich aktualisiert.");
			return 20201;
		}
		

		/// <summary>
		/// Installation von Tabellen für die Version 20202 
		/// für die Version ab 2.02.02.
		/// </summary>
		int UpdateTo20202(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20202()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;

			// Adds a creation date to each booking. Existing rows get no value for it.
			ADOX.Table			tbl = catalog.Tables["tProductBooking"];

			if(tbl != null)
			{
				tbl.Columns.Append("cCreated", ADOX.DataTypeEnum.adDate, 0);	
				catalog.Tables.Refresh();
			}

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.02.02 erfolgreich aktualisiert.");
			return 20202;
		}

		/// <summary>
		/// Installation von Tabellen für die Version 20204 
		/// für die Version ab 2.02.04.
		/// </summary>
		int UpdateTo20204(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20204()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;

			ADOX.Table			tbl = new ADOX.Table();
			// This first table plan layout uses cNo. UpdateTo20205 drops and recreates it with
			// cName, cWidth and cHeight instead.
			tbl.Name = "tTablePlan";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cNo", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPersonMax", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPosition", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPositionX", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPositionY", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			tbl = new ADOX.Table();
			// Reservations point at a table plan row and keep a person count, a name, a reserved
			// date and an integer length.
			tbl.Name = "tReservation";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tTablePlan", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPersonCount", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cReserved", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cLength", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// The cID_tTablePlan column added here is renamed to cPercent in UpdateTo20205.
			tbl = catalog.Tables["tBon"];
			if(tbl != null)
			{
				tbl.Columns.Append("cID_tTablePlan", ADOX.DataTypeEnum.adInteger, 0);	
				catalog.Tables.Refresh();
			}

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.02.04 erfolgreich aktualisiert.");
			return 20204;
		}


		/// <summary>
		/// Installation von Tabellen für die Version 20205 
		/// für die Version ab 2.02.05.
		/// </summary>
		int UpdateTo20205(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20205()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			object RecordsAffected	= System.Type.Missing;

			// Dropping and recreating the table removes any table plan rows saved under schema
			// 20204; reservation rows keep their old cID_tTablePlan values.
			com.CommandText = "DROP TABLE tTablePlan";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

			ADOX.Table			tbl = new ADOX.Table();
			tbl.Name = "tTablePlan";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tCompany", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cName", ADOX.DataTypeEnum.adVarWChar, 40);
			tbl.Columns.Append("cPersonMax", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPosition", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPositionX", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cPositionY", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cWidth", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cHeight", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			// The new layout replaces the integer cNo with a 40-character name and adds width and
			// height.
			catalog.Tables.Append(tbl);

			tbl = catalog.Tables["tBon"];
			if(tbl != null)
			{
				// Renaming keeps the column's integer type and its values, so existing bons carry
				// their former table plan keys under the name cPercent.
				tbl.Columns["cID_tTablePlan"].Name = "cPercent";
				catalog.Tables.Refresh();
			}


			#endregion

			LogMgr.Info("CASHDESK auf Version 2.02.05 erfolgreich aktualisiert.");
			return 20205;
		}


		/// <summary>
		/// Installation von Tabellen für die Version 20301 
		/// für die Version ab 2.03.01.
		/// </summary>
		int UpdateTo20301(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20301()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;
			object RecordsAffected	= System.Type.Missing;

			// insert 1 setting
			com.CommandText = "insert into tSettings (cKey, cValue) values ('tax.second', '7')";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// delete 1 tables content
			com.CommandText = "delete * from tBon";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			// delete 4 tables
			com.CommandText = "DROP TABLE tSession";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "DROP TABLE tInvoice";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "DROP TABLE tOrder";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);
			com.CommandText = "DROP TABLE tLicCopy";
			com.Execute(out RecordsAffected, System.Reflection.Missing.Value, (int)ADODB.ExecuteOptionEnum.adOptionUnspecified);

			// new Table
			ADOX.Table			tbl = new ADOX.Table();
			// The recreated session table keys to a cash station and adds a date and a debit
			// amount next to the columns of the old layout.
			tbl.Name = "tSession";
			tbl.Columns.Append("cID", ADOX.DataTypeEnum.adInteger, 20);
			tbl.Columns["cID"].ParentCatalog = catalog;
			tbl.Columns["cID"].Properties["AutoIncrement"].Value	= true;
			tbl.Columns["cID"].Properties["Seed"].Value				= 100;
			tbl.Columns.Append("cID_tCashStation", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cDate", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cChangeMoney", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cCredit", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cDebit", ADOX.DataTypeEnum.adCurrency, 0);
			// columns Session.cs writes and reads
			tbl.Columns.Append("cID_tEmployee", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Columns.Append("cCreated", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cClosed", ADOX.DataTypeEnum.adDate, 0);
			tbl.Columns.Append("cChangeMoney2", ADOX.DataTypeEnum.adCurrency, 0);
			tbl.Columns.Append("cFlag", ADOX.DataTypeEnum.adInteger, 0);
			tbl.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "cID", null, null);
			catalog.Tables.Append(tbl);

			// add column to product booking
			tbl = catalog.Tables["tProductBooking"];
			if(tbl != null)
			{
				// Bookings gain a product key. Rows written before this step have no value in it.
				tbl.Columns.Append("cID_tProduct", ADOX.DataTypeEnum.adInteger, 0);	
				catalog.Tables.Refresh();
			}
			// add column to tCashStation
			tbl = catalog.Tables["tCashStation"];
			if(tbl != null)
			{
				// Cash stations gain a slip counter, a closing date, change money, credit, an
				// employee key and a 20-character text column.
				tbl.Columns.Append("cSlipCounter", ADOX.DataTypeEnum.adInteger, 0);	
				tbl.Columns.Append("cClosed", ADOX.DataTypeEnum.adDate, 0);
				tbl.Columns.Append("cChangeMoney", ADOX.DataTypeEnum.adCurrency, 0);
				tbl.Columns.Append("cCredit", ADOX.DataTypeEnum.adCurrency, 0);
				tbl.Columns.Append("cID_tEmployee", ADOX.DataTypeEnum.adInteger, 0);	
				tbl.Columns.Append("cCookText", ADOX.DataTypeEnum.adVarWChar, 20);	
				catalog.Tables.Refresh();
			}
			// add column to bon
			tbl = catalog.Tables["tBon"];
			if(tbl != null)
			{
				// The rename keeps the integer key column and gives it its new role of pointing at
				// a cash station; the table is already empty at this point.
				tbl.Columns["cID_tSession"].Name = "cID_tCashStation";
				tbl.Columns.Append("cSignUser", ADOX.DataTypeEnum.adVarWChar, 40);	
				tbl.Columns.Append("cSignTime", ADOX.DataTypeEnum.adDate, 0);	
				tbl.Columns.Append("cTargetTime", ADOX.DataTypeEnum.adDate, 0);	
				tbl.Columns.Append("cCreateTime", ADOX.DataTypeEnum.adDate, 0);	
				catalog.Tables.Refresh();
			}

			// delete tCompany column
			tbl = catalog.Tables["tCompany"];
			if(tbl != null)
			{
				// Removes the closed day that InstallCompanyTables writes into the seeded company
				// row; that insert runs against the older schema, before this update.
				tbl.Columns.Delete("cClosedDay");	
				catalog.Tables.Refresh();
			}

			// delete cID_Sync column
			for(int i=0; i<10; i++)
			{
				// Each pass selects one of the ten tables that were created with a cID_Sync
				// column, and every index from 0 to 9 has a case, so tbl is replaced on every
				// pass. The column is then deleted from each of them.
				switch (i)
				{
					case 0: tbl = catalog.Tables["tAlarm"];	break;
					case 1: tbl = catalog.Tables["tMessage"];	break;
					case 2: tbl = catalog.Tables["tCashStationMsg"];	break;
					case 3: tbl = catalog.Tables["tCustomer"];	break;
					case 4: tbl = catalog.Tables["tBonus"];	break;
					case 5: tbl = catalog.Tables["tVoucher"];	break;
					case 6: tbl = catalog.Tables["tDiscount"];	break;
					case 7: tbl = catalog.Tables["tSpecial"];	break;
					case 8: tbl = catalog.Tables["tBon"];	break;
					case 9: tbl = catalog.Tables["tProductBooking"];	break;
				}
				// Refresh after each delete lets the next lookup see the current layout.
				if(tbl != null)
				{
					tbl.Columns.Delete("cID_Sync");	
					catalog.Tables.Refresh();
				}
			}

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.03.01 erfolgreich aktualisiert.");
			return 20301;
		}

		/// <summary>
		/// Installation von Tabellen für die Version 20303 
		/// für die Version ab 2.03.03.
		/// </summary>
		int UpdateTo20303(ADOX.Catalog catalog)
		{
			LogMgr.Debug(typeof(CDTables).Name +".InstallVersion20303()", true);

			#region Tabellenbefehle

			ADODB.Command		com = new ADODB.Command();
			com.ActiveConnection	= catalog.ActiveConnection as ADODB.Connection;
			com.CommandType			= ADODB.CommandTypeEnum.adCmdText;

			// add column Nr to tProductVariant
			ADOX.Table			tbl = catalog.Tables["tProductVariant"];
			if(tbl != null)
			{
				// Adds an integer cNo to product variants; existing variants get no value in it.
				tbl.Columns.Append("cNo", ADOX.DataTypeEnum.adInteger, 0);	
				catalog.Tables.Refresh();
			}

			#endregion

			LogMgr.Info("CASHDESK auf Version 2.03.03 erfolgreich aktualisiert.");
			// Returns the application's version number instead of 20303, so a full chain of
			// updates ends at Application.VERSION_INT.
			return Application.VERSION_INT;
		}

	#endregion
	}
}
