/*
 * Stand-in for System.Management (WMI), which throws NotImplementedException under Mono.
 * It answers the two queries of Win32.cs from this machine: Win32_BIOS (SerialNumber from
 * /sys/class/dmi/id/product_serial, else /etc/machine-id; Caption and dates from the DMI
 * BIOS files) and Win32_LogicalDisk (FreeSpace of the drive or mount point named in the
 * WHERE clause). Compiled into cashDESKi; being in the global namespace like Win32, these
 * types take the place of the System.Management ones there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

internal class ManagementObjectSearcher
{
	private readonly string query;

	public ManagementObjectSearcher(string scope, string query) : this(query) { }

	public ManagementObjectSearcher(string query)
	{
		this.query = query;
	}

	public List<ManagementObject> Get()
	{
		List<ManagementObject> result = new List<ManagementObject>();
		if (query.Contains("Win32_BIOS"))
		{
			ManagementObject bios = new ManagementObject();
			string serial = ReadFile("/sys/class/dmi/id/product_serial");
			bios.Values["SerialNumber"] = serial.Length > 0 ? serial : ReadFile("/etc/machine-id");
			bios.Values["Caption"] = ReadFile("/sys/class/dmi/id/bios_version");
			bios.Values["ReleaseDate"] = ReadFile("/sys/class/dmi/id/bios_date");
			result.Add(bios);
		}
		else if (query.Contains("Win32_LogicalDisk"))
		{
			Match m = Regex.Match(query, "DeviceID = '(.*)'");
			string drive = m.Success ? m.Groups[1].Value.Replace("\\\\", "\\") : "/";
			ManagementObject disk = new ManagementObject();
			disk.Values["FreeSpace"] = new DriveInfo(Directory.Exists(drive) ? drive : "/").AvailableFreeSpace;
			result.Add(disk);
		}
		return result;
	}

	private static string ReadFile(string path)
	{
		try
		{
			return File.ReadAllText(path).Trim();
		}
		catch (Exception)
		{
			return "";
		}
	}
}

internal class ManagementObject
{
	internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

	public object this[string name]
	{
		get { return Values[name]; }
	}

	public object GetPropertyValue(string name)
	{
		return Values[name];
	}
}
