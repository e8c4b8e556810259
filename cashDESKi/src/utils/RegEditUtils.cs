using System;
using Microsoft.Win32;

namespace cashDESKi
{
	/// <summary>
	/// Liest die Werte, die das Setup in der Registry ablegt (HKLM\SOFTWARE\cashDESK).
	/// </summary>
	public static class RegEditUtils
	{
		public const string KEY = @"SOFTWARE\cashDESK";
		public const string INSTALL_DIR = "InstallDir";
		public const string INSTALL_FLAG = "InstallFlag";
		public const string START_CODE = "StartCode";
		public const string VERSION = "Version";

		private static object GetValue(string name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KEY))
			{
				return key == null ? null : key.GetValue(name);
			}
		}

		/// <summary>Installationsverzeichnis; null, wenn nicht installiert.</summary>
		public static string GetInstallDir()
		{
			return GetValue(INSTALL_DIR) as string;
		}

		/// <summary>Installierte Teile (SysMgr.Installation); 0, wenn nicht installiert.</summary>
		public static int GetInstallFlag()
		{
			object value = GetValue(INSTALL_FLAG);
			return value == null ? 0 : Convert.ToInt32(value);
		}

		/// <summary>Verschlüsselter Startcode; null, wenn keiner vorhanden ist.</summary>
		public static byte[] GetStartCode()
		{
			return GetValue(START_CODE) as byte[];
		}
	}
}
