/*
 * Settings that extend the base settings with the main window's position, size and maximized
 * state, kept under the Window section of the INI file.
 */
namespace cashDESKi
{
	/// <summary>
	/// App-Settings der Clients: zusätzlich Lage und Größe des Hauptfensters.
	/// </summary>
	public class ClientAppSettings : AppSettings
	{
		public const string S_WINDOW = "Window";

		/// <summary>
		/// Pixel position of the window's left and top edge, read by Reload and written by Save.
		/// </summary>
		public int LocationX { get; set; }
		public int LocationY { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool WindowMax { get; set; }

		public ClientAppSettings(string fileName)
			: base(fileName)
		{
		}

		/// <summary>
		/// Base values load first. Missing keys give position 0,0, a 1024 by 768 window and a
		/// window that is not maximized.
		/// </summary>
		public override void Reload()
		{
			base.Reload();

			LocationX = IniFile.ReadInteger(S_WINDOW, "LocationX", 0);
			LocationY = IniFile.ReadInteger(S_WINDOW, "LocationY", 0);
			Width = IniFile.ReadInteger(S_WINDOW, "Width", 1024);
			Height = IniFile.ReadInteger(S_WINDOW, "Height", 768);
			WindowMax = IniFile.ReadBool(S_WINDOW, "WindowMax", false);
		}

		public override void Save()
		{
			IniFile.WriteInteger(S_WINDOW, "LocationX", LocationX);
			IniFile.WriteInteger(S_WINDOW, "LocationY", LocationY);
			IniFile.WriteInteger(S_WINDOW, "Width", Width);
			IniFile.WriteInteger(S_WINDOW, "Height", Height);
			IniFile.WriteBool(S_WINDOW, "WindowMax", WindowMax);

			base.Save();
		}
	}
}
