using System;
using cashDESKlan;


namespace cashDESKi
{
	/// <summary>
	/// AppSettings, base class to read and write a ini file.
	/// </summary>
	public abstract class AppSettings
	{
		/// <summary>
		/// The GLOBAL section of the ini file.
		/// </summary>
		public const string S_GLOBAL = "GLOBAL";

		/// <summary>
		/// The RemotePort key.
		/// </summary>
		public const String K_REMOTE_PORT = "RemotePort";

		/// <summary>
		/// The Server
		/// </summary>
		public const String K_REMOTESERVER = "server";

		/// <summary>
		/// The Language
		/// </summary>
		public const String K_LANGUAGE = "Language";

		/// <summary>
		/// The ini file.
		/// </summary>
		protected IniFile IniFile
		{
			get;
			private set;
		}

		/// <summary>
		/// The ini file name.
		/// </summary>
		public string IniFileName
		{
			get
			{
				return IniFile.FileName;
			}
		}

		/// <summary>
		/// The language.
		/// </summary>
		public LanMgr.Type Language 
		{ 
			get; 
			set;
		}

		/// <summary>
		/// The remote server port.
		/// </summary>
		public int RemotePort
		{
			get;
			set;
		}

		/// <summary>
		/// The ip or hostname of the remote server.
		/// </summary>
		public string RemoteServer 
		{ 
			get;
			set; 
		}

		/// <summary>
		/// Construct a new instance.
		/// </summary>
		/// <param name="fileName"></param>
		public AppSettings(string fileName)
		{
			// Init
			IniFile = new IniFile(fileName);
			IniFile.LoadFromFile();
			Reload();
		}

		/// <summary>
		/// Reload the settings.
		/// </summary>
		public virtual void Reload()
		{
			// Get the language
			String languageString = IniFile.ReadString(S_GLOBAL, K_LANGUAGE, "");
			if (languageString.Equals("EN"))
			{
				Language = LanMgr.Type.English;
			}
			else if (languageString.Equals("RU"))
			{
				Language = LanMgr.Type.Russian;
			}
			else
			{
				Language = LanMgr.Type.German;
			}

			RemotePort = IniFile.ReadInteger(S_GLOBAL, K_REMOTE_PORT, 0);
			RemoteServer = IniFile.ReadString(S_GLOBAL, K_REMOTESERVER, "-");
		}

		/// <summary>
		/// Save the settings.
		/// </summary>
		public virtual void Save()
		{
			// Convert the enum to a string
			String languageString = "";
			switch (Language)
			{
				case LanMgr.Type.English:
					languageString = "EN";
					break;
				case LanMgr.Type.Russian:
					languageString = "RU";
					break;
				default:
					languageString = "DE";
					break;				
			}
			
			// Save the language

			IniFile.WriteString(S_GLOBAL, K_LANGUAGE, languageString);
			IniFile.WriteInteger(S_GLOBAL, K_REMOTE_PORT, RemotePort);
			IniFile.WriteString(S_GLOBAL, K_REMOTESERVER, RemoteServer);
			IniFile.UpdateFile();
		}
	}
}
