/*
 * Reads BIOS properties and logical-disk free space through WMI queries, returning the first
 * readable value, or "Unknown" when none can be read.
 */
using System;
using System.Management;

public static class Win32
{
	private static string GetFromWin32Bios(string name)
	{
		ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\cimv2", "SELECT * FROM Win32_BIOS");
		// Each returned instance is tried in turn; if reading the property throws, such as on a
		// null value, that instance is skipped.
		foreach (ManagementObject share in searcher.Get())	{
            try
            {
                return share.GetPropertyValue(name).ToString();
            }
            catch { }
		}
		return "Unknown";
	}

	private static string GetFromWin32LogicalDisk(string key, string whereClausel)
	{
		ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk " + whereClausel);
		foreach (ManagementObject share in searcher.Get())
		{
			try
			{
				return share[key].ToString();
			}
			catch { }
		}
		return "Unknown";
	}

	public static string Caption
	{
		get
		{
			return GetFromWin32Bios("Caption");
		}
	}

	public static string InstallDate
	{
		get
		{
			return GetFromWin32Bios("InstallDate");
		}
	}

	public static string ReleaseTime
	{
		get
		{
			return GetFromWin32Bios("ReleaseDate");
		}
	}

	public static string SerialNumber
	{
		get
		{
            return GetFromWin32Bios("SerialNumber");
		}
	}

	public static long GetFreeSpace(string driveName)
	{
		try
		{
			// A null name becomes empty, and backslashes and single quotes are escaped so the name
			// fits inside the quoted WQL string.
			string escapedDriveName = (driveName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
			// When no disk matches, "Unknown" comes back, Convert.ToInt64 throws, and the catch
			// returns 0.
			return Convert.ToInt64(GetFromWin32LogicalDisk(@"FreeSpace", string.Format("WHERE DeviceID = '{0}'", escapedDriveName)));
		}
		catch { return 0; }
	}
}
