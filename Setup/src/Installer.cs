using System;
using System.IO;
using System.Text;
using cashDESKi;
using Microsoft.Win32;

namespace Setup
{
	/// <summary>
	/// Arbeitsschritte des Setups: Programmdateien kopieren und entfernen, Registry-Werte schreiben,
	/// die RegEditUtils und SysMgr lesen (HKLM\SOFTWARE\cashDESK).
	/// Die Programmdateien liegen neben Setup.exe (der Build legt dort die Programme 001/003/005/006
	/// mit ihren ini/xml-Vorlagen ab).
	/// </summary>
	public static class Installer
	{
		public static readonly string SERVER_FILE = "cashDeskSvr.exe";

		public static string SourceDir
		{
			get { return Path.GetDirectoryName(typeof(Installer).Assembly.Location); }
		}

		static bool IsProgramFile(string file)
		{
			string ext = Path.GetExtension(file).ToLowerInvariant();
			return ext == ".exe" || ext == ".dll" || ext == ".ini" || ext == ".xml" || ext == ".config";
		}

		/// <summary>Kopiert die Programmdateien; die Serverdateien nur, wenn der Server installiert wird.</summary>
		public static void CopyFiles(string target, bool server)
		{
			Directory.CreateDirectory(target);
			foreach (string file in Directory.GetFiles(SourceDir))
			{
				string name = Path.GetFileName(file);
				if (!IsProgramFile(file) || name.Equals("setup.xml", StringComparison.OrdinalIgnoreCase) ||
					(!server && name.StartsWith(Path.GetFileNameWithoutExtension(SERVER_FILE), StringComparison.OrdinalIgnoreCase)))
					continue;
				string dest = Path.Combine(target, name);
				if (!file.Equals(Path.GetFullPath(dest)))
					File.Copy(file, dest, true);
			}
		}

		/// <summary>Entfernt die Programmdateien, die das Setup mitbringt, und den Ordner, wenn er leer ist.</summary>
		public static void RemoveFiles(string target)
		{
			if (string.IsNullOrEmpty(target) || !Directory.Exists(target))
				return;
			foreach (string file in Directory.GetFiles(SourceDir))
			{
				string dest = Path.Combine(target, Path.GetFileName(file));
				if (IsProgramFile(file) && File.Exists(dest))
					File.Delete(dest);
			}
			if (Directory.GetFileSystemEntries(target).Length == 0)
				Directory.Delete(target);
		}

		/// <summary>
		/// Entfernt die Anwendungsdaten (Datenbank, Sicherungen, Protokolle) der Programme; unter Mono liegen Datenbank
		/// und Sicherungen in LocalApplicationData (cashDESKsvrApplication.DataPath, CDTables save.path), die Protokolle
		/// in log/ des Installationsordners.
		/// </summary>
		public static void RemoveData(string target)
		{
			string server = cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_SERVER);
			string info = cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_INFO);
			string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			foreach (string dir in new string[] {
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), server),
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), server),
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), info),
				Path.Combine(local, server), Path.Combine(local, "cashDESK", "Backup"),
				string.IsNullOrEmpty(target) ? "" : Path.Combine(target, "log") })
			{
				if (Directory.Exists(dir))
					Directory.Delete(dir, true);
			}
		}

		/// <summary>Programme mit Menüeintrag und Desktopverknüpfung, und ihre Namen.</summary>
		static readonly string[,] LINKS = {
			{ "brameTix.exe", cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_ADMIN) },
			{ "cashDESKInfo.exe", cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_INFO) } };

		/// <summary>Menü (freedesktop: ~/.local/share/applications) und Desktop, sofern es ihn gibt.</summary>
		static string[] LinkDirs()
		{
			string menu = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "applications");
			Directory.CreateDirectory(menu);
			string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			return Directory.Exists(desktop) ? new string[] { menu, desktop } : new string[] { menu };
		}

		/// <summary>Legt Menüeinträge und Desktopverknüpfungen (.desktop) der installierten Programme an.</summary>
		public static void CreateLinks(string installDir)
		{
			foreach (string dir in LinkDirs())
				for (int i = 0; i < LINKS.GetLength(0); i++)
				{
					string exe = Path.Combine(installDir, LINKS[i, 0]);
					if (File.Exists(exe))
						File.WriteAllText(Path.Combine(dir, Path.GetFileNameWithoutExtension(exe) + ".desktop"),
							"[Desktop Entry]\nType=Application\nName=" + LINKS[i, 1] + "\nPath=" + installDir +
							"\nExec=env LANG=de_DE.UTF-8 MONO_IOMAP=all mono \"" + exe + "\"\n");
				}
		}

		public static void RemoveLinks()
		{
			foreach (string dir in LinkDirs())
				for (int i = 0; i < LINKS.GetLength(0); i++)
					File.Delete(Path.Combine(dir, Path.GetFileNameWithoutExtension(LINKS[i, 0]) + ".desktop"));
		}

		/// <summary>
		/// Schreibt Installationsordner, Installationsart und Version; mit startCode auch den Startcode
		/// (Installationsdatum), den SysMgr.CheckInstallDate prüft.
		/// </summary>
		public static void WriteRegistry(string installDir, int installFlag, bool startCode)
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegEditUtils.KEY))
			{
				key.SetValue(RegEditUtils.INSTALL_DIR, installDir);
				key.SetValue(RegEditUtils.INSTALL_FLAG, installFlag, RegistryValueKind.DWord);
				key.SetValue(RegEditUtils.VERSION, cashDESKi.Application.VERSION);
				if (startCode)
					key.SetValue(RegEditUtils.START_CODE, CreateStartCode(DateTime.Today), RegistryValueKind.Binary);
			}
		}

		public static void RemoveRegistry()
		{
			Registry.LocalMachine.DeleteSubKeyTree(RegEditUtils.KEY, false);
		}

		/// <summary>Installierte Version ("2.03.08"), oder null.</summary>
		public static string GetVersion()
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegEditUtils.KEY))
			{
				return key == null ? null : key.GetValue(RegEditUtils.VERSION) as string;
			}
		}

		/// <summary>Installationsdatum ddMMyyyy und Seriennummer des Rechners, wie SysMgr sie bildet, verschlüsselt.</summary>
		public static byte[] CreateStartCode(DateTime installDate)
		{
			string serNo = Win32.SerialNumber.Replace(" ", "").Replace(".", "");
			if (serNo.Length == 0)
			{
				serNo = Win32.Caption.Replace(".", "").Replace(" ", "");
				if (serNo.Length > 8)
					serNo = serNo.Substring(0, 8);
			}
			byte[] code = new ASCIIEncoding().GetBytes(installDate.ToString("ddMMyyyy") + serNo);
			return GlobalUtils.Encrypt(code, "<START_CODE_PASSWORD>", "<START_CODE_SALT>");
		}
	}
}
