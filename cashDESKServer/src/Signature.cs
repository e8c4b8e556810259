/*
 * Keeps a signature record (sign, name, description, flag) in tSignature, and its optional image
 * as a PNG file in the image folder. The row holds only a flag saying that an image exists.
 * GetImageData loads the bytes lazily, and Write writes them after the row, so the flag and the
 * held bytes must agree for the file to be written or read.
 */
using System;
using System.IO;
using System.Data.Odbc;

using cashDESKi;

namespace cashDESKServer
{
	class Signature : DBO, ISignature
	{
		private byte[] imageData = null;

		public string Sign { get; private set; }
		public string Name { get; private set; }
		public string Description { get; private set; }
		private bool Image { get; set; }
		/// <summary>
		/// The name depends on Dbid, so a record always maps to sig&lt;Dbid&gt;.png in the image
		/// folder.
		/// </summary>
		private string ImageFileName
		{
			get { return Path.Combine(App.DataPathImg, string.Format("sig{0}.png", Dbid.ToString())); }
		}

		public Signature(DBO parent)
			: base(parent)
		{
			Sign = Name = Description = "";
			Image = false;
		}
		public Signature(DBO parent, int dbid)
			: base(parent, dbid)
		{
			Read();
		}
		public Signature(DBO parent, OdbcDataReader reader) : base(parent, reader)
		{
			Init(reader);
		}
		protected override string Table
		{
			get { return "tSignature"; }
		}
		protected override string InsertCommand
		{
			get { return string.Format("insert into {0} (cSign, cName, cDesc, cImage, cFlag) values ('{1}', '{2}', '{3}', {4}, {5})", Table, EscapeSql(Sign), EscapeSql(Name), EscapeSql(Description), Image, Flag); }
		}
		protected override string UpdateCommand
		{
			get { return string.Format("update {0} set cSign='{1}', cName='{2}', cDesc='{3}', cImage={4}, cFlag={5} where cID={6}", Table, EscapeSql(Sign), EscapeSql(Name), EscapeSql(Description), Image, Flag, Dbid); }
		}
		private static string EscapeSql(string value)
		{
			// Doubling each single quote keeps a value such as it's inside its quoted SQL literal
			// as it''s.
			return value == null ? null : value.Replace("'", "''");
		}
		protected override void Init(OdbcDataReader reader)
		{
			Sign = reader["cSign"].ToString();
			Name = reader["cName"].ToString();
			Description = reader["cDesc"].ToString();
			Image = Convert.ToBoolean(reader["cImage"].ToString());
			Flag = Convert.ToInt32(reader["cFlag"].ToString());
		}
		protected override void Write()
		{
			base.Write();

			// The file is written only when bytes are held and the flag is set; the image folder
			// is created if it is missing.
			if (imageData != null && Image)
			{
				string directory = Directory.GetParent(ImageFileName).FullName;
				if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);

				File.WriteAllBytes(ImageFileName, imageData);
			}
		}

		public void SetSign(Guid clientID, string sign)
		{
			// An empty current value is always replaced, even by an equal one. The stored text
			// goes through CheckMaxSign with limit 20.
			if (string.IsNullOrEmpty(Sign) || !Sign.Equals(sign))
			{
				SetChanged(clientID);
				Sign = CheckMaxSign(sign, 20);
			}
		}
		public void SetName(Guid clientID, string name)
		{
			if (string.IsNullOrEmpty(Name) || !Name.Equals(name))
			{
				SetChanged(clientID);
				Name = CheckMaxSign(name, 100);
			}
		}
		public void SetDescription(Guid clientID, string desc)
		{
			if (string.IsNullOrEmpty(Description) || !Description.Equals(desc))
			{
				SetChanged(clientID);
				Description = CheckMaxSign(desc, 200);
			}
		}
		public byte[] GetImageData()
		{
			// Read errors are swallowed, so a missing or unreadable file yields null and the next
			// call tries again.
			if (imageData == null && Image && File.Exists(ImageFileName))
			{
				try
				{
					imageData = File.ReadAllBytes(ImageFileName);
				}
				catch { }
			}
			return imageData;
		}
		public void SetImageData(Guid clientID, byte[] imageData)
		{
			this.imageData = imageData;

			SetChanged(clientID);
			// Every call marks the record changed. A null array clears the flag, after which Write
			// writes no file and GetImageData loads none.
			if (this.imageData == null)
			{
				Image = false;
			}
			else
			{
				Image = true;
			}
		}
	}
}
