/*
 * Offers two AES schemes, one keyed by a SHA-256 hash of a text key and one keyed by a password
 * and salt through PBKDF2. It also starts processes, sending .exe files through mono when running
 * under Mono, gives the first and last instant of a day, and launches the on-screen keyboard. The
 * methods share no state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace cashDESKi
{
	/// <summary>
	/// Allgemeine Hilfsfunktionen: Verschlüsselung, Programmaufrufe, Zeiträume, Bildschirmtastatur.
	/// </summary>
	public static class GlobalUtils
	{
		/// <summary>
		/// Verschlüsselt einen Text mit dem Schlüssel; gleiche Eingaben ergeben denselben Text (Base64).
		/// </summary>
		public static string GetEncryptedData(string data, string key)
		{
			// A null text is encrypted as the empty string.
			byte[] plain = Encoding.UTF8.GetBytes(data ?? "");
			return Convert.ToBase64String(Transform(plain, key, true));
		}

		public static string GetDecryptedData(string data, string key)
		{
			if (string.IsNullOrEmpty(data))
				return "";
			// Null or empty input gives "" without decrypting. Input that is not Base64 throws
			// FormatException, and a wrong key can throw during unpadding.
			return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(data), key, false));
		}

		private static byte[] Transform(byte[] data, string key, bool encrypt)
		{
			using (Aes aes = Aes.Create())
			using (SHA256 sha = SHA256.Create())
			{
				// SHA-256 gives 32 bytes. All of them form the 256-bit AES key, and bytes 16 to 31
				// are reused as the IV, so the same text and key always yield the same ciphertext.
				byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
				aes.Key = hash;
				aes.IV = CopyIV(hash);
				ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
				// Aes defaults to CBC mode with PKCS7 padding, so the output is the input rounded
				// up to the next multiple of 16 bytes: 5 bytes give 16, and 16 bytes give 32.
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}

		private static byte[] CopyIV(byte[] hash)
		{
			byte[] iv = new byte[16];
			Array.Copy(hash, 16, iv, 0, 16);
			return iv;
		}

		public static byte[] Encrypt(byte[] data, string password, string salt)
		{
			return Crypt(data, password, salt, true);
		}

		public static byte[] Decrypt(byte[] data, string password, string salt)
		{
			return Crypt(data, password, salt, false);
		}

		private static byte[] Crypt(byte[] data, string password, string salt, bool encrypt)
		{
			using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(salt)))
			using (Aes aes = Aes.Create())
			{
				// The key and then the IV are taken in this order from one derived byte stream, so
				// Encrypt and Decrypt match only with the same password, salt and order.
				// Rfc2898DeriveBytes throws for a salt shorter than 8 bytes.
				aes.Key = derive.GetBytes(32);
				aes.IV = derive.GetBytes(16);
				ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Startet ein Programm; ein .exe läuft unter Mono über mono.
		/// </summary>
		public static void ExecuteCommand(string fileName, string arguments, bool wait, bool asAdmin)
		{
			Process process = new Process();
			process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			process.StartInfo.UseShellExecute = false;
			// Type.GetType("Mono.Runtime") is non-null only under Mono. In that branch the file
			// name is quoted, the arguments are appended as they are, and asAdmin has no effect.
			if (Type.GetType("Mono.Runtime") != null && fileName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
			{
				process.StartInfo.FileName = "mono";
				process.StartInfo.Arguments = "\"" + fileName + "\" " + arguments;
			}
			else
			{
				process.StartInfo.FileName = fileName;
				process.StartInfo.Arguments = arguments;
				if (asAdmin)
				{
					// The runas verb takes effect only through the shell, so shell execute is
					// switched back on here.
					process.StartInfo.UseShellExecute = true;
					process.StartInfo.Verb = "runas";
				}
			}
			process.Start();
			// With wait, the caller blocks until the program exits, with no timeout.
			if (wait)
				process.WaitForExit();
		}

		public static DateTime GetWithMinTimeRange(DateTime date)
		{
			return date.Date;
		}

		public static DateTime GetWithMaxTimeRange(DateTime date)
		{
			// Yields 23:59:59.999 of the same day, one millisecond before the next midnight.
			return date.Date.AddDays(1).AddMilliseconds(-1);
		}

		/// <summary>
		/// Startet die Bildschirmtastatur, sofern eine vorhanden ist.
		/// </summary>
		public static void StartKeyboard()
		{
			try
			{
				// Any failure, such as no keyboard program on this system, is swallowed.
				Process.Start("osk");
			}
			catch (Exception)
			{
			}
		}
	}
}
