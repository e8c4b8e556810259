// Stand-in for the ADOX (ADO Ext. for DDL) and ADODB COM libraries, which exist only on Windows: only the members
// that cashDESKi/src/db/CDTables.cs and CDArchiveDB.cs call. A catalog is the file named by "Data Source=",
// opened through the ODBC driver "Microsoft Access Driver (*.mdb)" (on Linux stubs/jetodbc.c on SQLite); tables and
// columns become CREATE/ALTER TABLE (currency NUMERIC(19,4), dates TIMESTAMP, autoincrement keys with their seed),
// commands run as written.
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Text.RegularExpressions;

namespace ADODB
{
	public enum CommandTypeEnum { adCmdText = 1 }
	public enum ExecuteOptionEnum { adOptionUnspecified = -1 }
	public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }

	public class Connection
	{
		internal OdbcConnection Odbc { get; private set; }

		public int State
		{
			get { return (int)(Odbc != null && Odbc.State == System.Data.ConnectionState.Open ? ObjectStateEnum.adStateOpen : ObjectStateEnum.adStateClosed); }
		}

		/// <summary>
		/// Only Data Source is taken from the connection string here; UserID, Password and Options
		/// are ignored, whereas ADO passes them on.
		/// </summary>
		public void Open(string ConnectionString, string UserID, string Password, int Options)
		{
			var file = Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
			Odbc = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb)};DBQ=" + file + ";");
			Odbc.Open();
		}

		public void Close()
		{
			if (Odbc != null)
				Odbc.Close();
			Odbc = null;
		}

		internal int Execute(string sql, params object[] values)
		{
			using (var cmd = new OdbcCommand(sql, Odbc))
			{
				foreach (var value in values)
					cmd.Parameters.Add(new OdbcParameter { Value = value });
				return cmd.ExecuteNonQuery();
			}
		}
	}

	public class ConnectionClass : Connection { }

	public class Field
	{
		public string Name { get; internal set; }
		public object Value { get; internal set; }
	}

	public class Fields
	{
		internal readonly List<Field> List = new List<Field>();
		public int Count { get { return List.Count; } }
		public Field this[int index] { get { return List[index]; } }
	}

	public class Recordset
	{
		public Fields Fields { get; private set; }
		internal Recordset() { Fields = new Fields(); }

		/// <summary>Drops the row it holds.</summary>
		public void Close() { Fields.List.Clear(); }
	}

	public class Command
	{
		public Connection ActiveConnection { get; set; }
		public CommandTypeEnum CommandType { get; set; }
		public string CommandText { get; set; }

		/// <summary>Runs CommandText; the Recordset holds the first row (DBNull without one).</summary>
		public Recordset Execute(out object RecordsAffected, object Parameters, int Options)
		{
			// Only the first row is kept here, and Parameters and Options are ignored; an ADO
			// Recordset can be moved through every row.
			var rs = new Recordset();
			using (var cmd = new OdbcCommand(CommandText, ActiveConnection.Odbc))
			using (var reader = cmd.ExecuteReader())
			{
				var row = reader.FieldCount > 0 && reader.Read();
				for (int i = 0; i < reader.FieldCount; i++)
					rs.Fields.List.Add(new Field { Name = reader.GetName(i), Value = row ? reader.GetValue(i) : DBNull.Value });
				RecordsAffected = reader.RecordsAffected;
			}
			return rs;
		}
	}
}

namespace ADOX
{
	public enum DataTypeEnum { adInteger = 3, adCurrency = 6, adDate = 7, adVariant = 12, adVarWChar = 202 }
	public enum KeyTypeEnum { adKeyPrimary = 1 }

	public class Catalog
	{
		public object ActiveConnection { get; set; }
		public Tables Tables { get; private set; }
		internal ADODB.Connection Connection { get { return (ADODB.Connection)ActiveConnection; } }

		public Catalog() { Tables = new Tables(this); }

		/// <summary>Opens the file (the driver creates a missing one) and makes it the ActiveConnection.</summary>
		public object Create(string ConnectionString)
		{
			// ADOX Create makes a new database and fails when the file already exists; here an
			// existing file is simply opened.
			var cn = new ADODB.ConnectionClass();
			cn.Open(ConnectionString, "", "", 0);
			ActiveConnection = cn;
			return cn;
		}
	}

	public class CatalogClass : Catalog { }

	public class Tables
	{
		readonly Catalog _catalog;
		internal Tables(Catalog catalog) { _catalog = catalog; }

		/// <summary>The table in the file with its columns, null when there is none.</summary>
		public Table this[string name]
		{
			// ADOX raises an error for a table not in the collection, where this returns null;
			// every column found here comes back as adVariant, whatever its real type.
			get
			{
				try
				{
					using (var cmd = new OdbcCommand("SELECT * FROM " + name + " WHERE 1=0", _catalog.Connection.Odbc))
					using (var reader = cmd.ExecuteReader())
					{
						var tbl = new Table { Name = name };
						for (int i = 0; i < reader.FieldCount; i++)
							tbl.Columns.Append(reader.GetName(i), DataTypeEnum.adVariant, 0);
						tbl.Catalog = _catalog;
						return tbl;
					}
				}
				catch (OdbcException)
				{
					return null;
				}
			}
		}

		public void Append(Table table)
		{
			var cols = table.Columns.List.Select(c => c.Name + " " + c.Definition(c.Name == table.Keys.Primary));
			if (table.Keys.Primary != null && !table.Columns[table.Keys.Primary].IsAutoIncrement)
				cols = cols.Concat(new[] { "PRIMARY KEY (" + table.Keys.Primary + ")" });
			_catalog.Connection.Execute("CREATE TABLE " + table.Name + " (" + string.Join(", ", cols) + ")");
			foreach (var c in table.Columns.List.Where(c => c.IsAutoIncrement && c.Properties["Seed"].Value != null))
				_catalog.Connection.Execute("INSERT INTO sqlite_sequence (name, seq) VALUES (?, ?)",
					table.Name, Convert.ToInt32(c.Properties["Seed"].Value) - 1);
			table.Catalog = _catalog;
		}

		/// <summary>
		/// Does nothing here, whereas ADOX reloads the collection.
		/// </summary>
		public void Refresh() { }
	}

	public class Table
	{
		public string Name { get; set; }
		public Columns Columns { get; private set; }
		public Keys Keys { get; private set; }
		/// <summary>Set once the table stands in the file: column changes then go to it at once.</summary>
		internal Catalog Catalog { get; set; }

		public Table()
		{
			Columns = new Columns(this);
			Keys = new Keys();
		}
	}

	public class Columns
	{
		readonly Table _table;
		internal readonly List<Column> List = new List<Column>();
		internal Columns(Table table) { _table = table; }

		public Column this[string name]
		{
			get
			{
				var col = List.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
				if (col == null)
					throw new ArgumentException("Column " + name + " not in table " + _table.Name);
				return col;
			}
		}

		public void Append(string Name, DataTypeEnum Type, int DefinedSize)
		{
			var col = new Column(_table, Name, Type, DefinedSize);
			if (_table.Catalog != null)
				_table.Catalog.Connection.Execute("ALTER TABLE " + _table.Name + " ADD COLUMN " + Name + " " + col.Definition(false));
			List.Add(col);
		}

		public void Delete(string Name)
		{
			if (_table.Catalog != null)
				_table.Catalog.Connection.Execute("ALTER TABLE " + _table.Name + " DROP COLUMN " + Name);
			List.Remove(this[Name]);
		}
	}

	public class Column
	{
		readonly Table _table;
		string _name;
		readonly DataTypeEnum _type;
		readonly int _size;

		internal Column(Table table, string name, DataTypeEnum type, int size)
		{
			_table = table;
			_name = name;
			_type = type;
			_size = size;
			Properties = new Properties();
		}

		public Catalog ParentCatalog { get; set; }
		public Properties Properties { get; private set; }

		/// <summary>Renaming a column of a table in the file renames it there.</summary>
		public string Name
		{
			get { return _name; }
			set
			{
				if (_table.Catalog != null)
					_table.Catalog.Connection.Execute("ALTER TABLE " + _table.Name + " RENAME COLUMN " + _name + " TO " + value);
				_name = value;
			}
		}

		internal bool IsAutoIncrement
		{
			get { return Convert.ToBoolean(Properties["AutoIncrement"].Value ?? false); }
		}

		internal string Definition(bool primaryKey)
		{
			if (primaryKey && IsAutoIncrement)
				return "INTEGER PRIMARY KEY AUTOINCREMENT";
			switch (_type)
			{
				case DataTypeEnum.adInteger: return "INTEGER";
				case DataTypeEnum.adCurrency: return "NUMERIC(19,4)";
				case DataTypeEnum.adDate: return "TIMESTAMP";
				case DataTypeEnum.adVarWChar: return "VARCHAR(" + (_size > 0 ? _size : 255) + ")";
				default: return "BIT";
			}
		}
	}

	public class Properties
	{
		readonly Dictionary<string, Property> _items = new Dictionary<string, Property>(StringComparer.OrdinalIgnoreCase);

		public Property this[string name]
		{
			// An unknown name adds an empty property here instead of raising an error as in ADOX.
			get
			{
				Property p;
				if (!_items.TryGetValue(name, out p))
					_items.Add(name, p = new Property());
				return p;
			}
		}
	}

	public class Property
	{
		public object Value { get; set; }
	}

	public class Keys
	{
		internal string Primary { get; private set; }

		public void Append(string Name, KeyTypeEnum Type, string Column, string RelatedTable, string RelatedColumn)
		{
			// Keys other than a primary key are dropped here, whereas ADOX creates them.
			if (Type == KeyTypeEnum.adKeyPrimary)
				Primary = Column;
		}
	}
}
