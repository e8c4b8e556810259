namespace cashDESKi.device
{
	using System;
	using System.IO.Ports;
	using System.Text;

	/// <summary>
	/// DisplayDeviceRS232: customer display (2 lines of 20 characters) on a serial port. The port is
	/// the COM number ("1" = COM1, /dev/ttyS0 on Linux) or a device path.
	/// </summary>
	public class DisplayDeviceRS232
	{
		public enum CharacterSet
		{
			Germany,
			USA,
			Russian
		}

		private const int COLUMNS = 20;
		private const byte ESC = 0x1B;
		private const byte CLEAR = 0x0C;
		private const byte HOME = 0x0B;

		private readonly SerialPort port;
		private readonly CharacterSet set;
		private readonly Encoding encoding;

		public DisplayDeviceRS232(string port, int baudrate, CharacterSet set)
		{
			int number;
			string name = port;
			if (int.TryParse(port, out number))
			{
				name = Environment.OSVersion.Platform == PlatformID.Unix ? "/dev/ttyS" + (number - 1) : "COM" + number;
			}
			this.port = new SerialPort(name, baudrate, Parity.None, 8, StopBits.One);
			this.set = set;
			try
			{
				encoding = Encoding.GetEncoding(set == CharacterSet.Russian ? 866 : 437);
			}
			catch (Exception)
			{
				encoding = Encoding.ASCII;
			}
		}

		public void ConnectToDisplay()
		{
			port.Open();
			// international character set: ESC R n (0 = USA, 2 = Germany); Russian through the code page
			Send(new byte[] { ESC, (byte)'R', (byte)(set == CharacterSet.Germany ? 2 : 0) });
			ClearScreen();
		}

		public void DisconnectFromDisplay()
		{
			if (port.IsOpen)
			{
				port.Close();
			}
		}

		public void ClearScreen()
		{
			Send(new byte[] { CLEAR });
		}

		/// <summary>Shows the text from the first line on (up to two lines), centred per line if asked.</summary>
		public void WriteTextLine(string text, bool center)
		{
			StringBuilder lines = new StringBuilder();
			text = text ?? "";
			for (int i = 0; i < 2; i++)
			{
				string line = text.Length > COLUMNS ? text.Substring(0, COLUMNS) : text;
				text = text.Substring(line.Length).TrimStart();
				if (center)
				{
					line = new string(' ', (COLUMNS - line.Length) / 2) + line;
				}
				lines.Append(line.PadRight(COLUMNS));
			}
			ClearScreen();
			Send(encoding.GetBytes(lines.ToString()));
		}

		/// <summary>Shows left and right text on the first line, the left one cut to leave room for the right one.</summary>
		public void SetText(string left, string right)
		{
			left = left ?? "";
			right = right ?? "";
			if (left.Length + right.Length + 1 > COLUMNS)
			{
				left = left.Substring(0, Math.Max(0, COLUMNS - right.Length - 1));
			}
			ClearScreen();
			Send(new byte[] { HOME });
			Send(encoding.GetBytes(left.PadRight(COLUMNS - right.Length) + right));
		}

		private void Send(byte[] data)
		{
			port.Write(data, 0, data.Length);
		}
	}
}
