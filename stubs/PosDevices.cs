/*
 * Stand-in for the OPOS / POS for .NET receipt printer and cash drawer (Windows-only COM and SDK
 * libraries that can't be had here). PrinterDevice and CashDrawerDevice drive these in their place.
 * A device is a file in the device folder ($CASHDESK_DEVICES, else <LocalApplicationData>/cashDESK/devices):
 * the printer NAME prints its paper into NAME.txt (42 characters a line, UnifiedPOS escapes applied as
 * plain text: centred or right-aligned, double width spaced out, bold and underline dropped; a cut is a
 * form feed); the drawer NAME keeps its state in NAME.drawer ("open" / "closed"). Compiled into cashDESKi.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace cashDESKi.device
{
	internal static class PosDeviceFolder
	{
		public static string Path
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable("CASHDESK_DEVICES");
				if (string.IsNullOrEmpty(dir))
				{
					dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "cashDESK", "devices");
				}
				Directory.CreateDirectory(dir);
				return dir;
			}
		}

		/// <summary>Names of the devices of one kind (file extension) found in the folder.</summary>
		public static string[] Names(string extension)
		{
			List<string> names = new List<string>();
			foreach (string file in Directory.GetFiles(Path, "*" + extension))
			{
				names.Add(System.IO.Path.GetFileNameWithoutExtension(file));
			}
			names.Sort();
			return names.ToArray();
		}
	}

	internal class PosPrinterStandIn
	{
		private static readonly Regex Escape = new Regex("\x1B\\|(\\d*)([a-z]?[A-Z])");
		private readonly string file;
		private StringBuilder transaction;

		public PosPrinterStandIn(string name)
		{
			if (string.IsNullOrEmpty(name) || name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
			{
				throw new ArgumentException("no receipt printer '" + name + "'");
			}
			file = System.IO.Path.Combine(PosDeviceFolder.Path, name + ".txt");
		}

		public int RecLineChars
		{
			get { return 42; }
		}

		public void Open()
		{
			File.AppendAllText(file, "");
		}

		public void Close()
		{
			TransactionPrint(false);
		}

		/// <summary>true: buffer what is printed; false: print the buffer.</summary>
		public void TransactionPrint(bool begin)
		{
			if (begin)
			{
				transaction = transaction ?? new StringBuilder();
				return;
			}
			if (transaction != null)
			{
				string text = transaction.ToString();
				transaction = null;
				Write(text);
			}
		}

		/// <summary>Prints text; each line may start with UnifiedPOS escapes.</summary>
		public void PrintNormal(string data)
		{
			StringBuilder paper = new StringBuilder();
			string[] lines = data.Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				if (i == lines.Length - 1 && lines[i].Length == 0)
				{
					break;
				}
				paper.Append(Render(lines[i]));
				if (i < lines.Length - 1)
				{
					paper.Append('\n');
				}
			}
			Write(paper.ToString());
		}

		public void PrintBarCode(string data, bool textBelow)
		{
			string bars = Regex.Replace(data, ".", "|");
			Write(Align(bars, 'c', RecLineChars) + "\n" + (textBelow ? Align(data, 'c', RecLineChars) + "\n" : ""));
		}

		public void CutPaper()
		{
			Write("\f\n");
		}

		private string Render(string line)
		{
			char align = 'l';
			bool wide = false;
			foreach (Match m in Escape.Matches(line))
			{
				switch (m.Groups[2].Value)
				{
					case "cA": align = 'c'; break;
					case "rA": align = 'r'; break;
					case "C": wide = m.Groups[1].Value == "2" || m.Groups[1].Value == "4"; break;
				}
			}
			string text = Escape.Replace(line, "");
			if (wide)
			{
				text = string.Join(" ", Array.ConvertAll(text.ToCharArray(), c => c.ToString()));
			}
			StringBuilder result = new StringBuilder();
			do
			{
				string part = text.Length > RecLineChars ? text.Substring(0, RecLineChars) : text;
				text = text.Substring(part.Length);
				result.Append(Align(part, align, RecLineChars));
				if (text.Length > 0)
				{
					result.Append('\n');
				}
			}
			while (text.Length > 0);
			return result.ToString();
		}

		private static string Align(string text, char align, int width)
		{
			int space = width - text.Length;
			if (space <= 0 || align == 'l')
			{
				return text;
			}
			return new string(' ', align == 'c' ? space / 2 : space) + text;
		}

		private void Write(string text)
		{
			if (transaction != null)
			{
				transaction.Append(text);
				return;
			}
			File.AppendAllText(file, text, new UTF8Encoding(false));
		}
	}

	internal class PosDrawerStandIn
	{
		private readonly string file;

		public PosDrawerStandIn(string name)
		{
			if (string.IsNullOrEmpty(name) || name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
			{
				throw new ArgumentException("no cash drawer '" + name + "'");
			}
			file = System.IO.Path.Combine(PosDeviceFolder.Path, name + ".drawer");
		}

		public bool DrawerOpened
		{
			get { return File.Exists(file) && File.ReadAllText(file).Trim() == "open"; }
		}

		public void Open()
		{
			if (!File.Exists(file))
			{
				File.WriteAllText(file, "closed\n");
			}
		}

		public void OpenDrawer()
		{
			File.WriteAllText(file, "open\n");
		}

		/// <summary>Waits until the drawer is closed (someone writes "closed" into its file), at most timeout ms.</summary>
		public void WaitForDrawerClose(int timeout)
		{
			for (int waited = 0; DrawerOpened && waited < timeout; waited += 200)
			{
				Thread.Sleep(200);
			}
		}
	}
}
