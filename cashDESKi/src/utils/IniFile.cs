/*
 * Holds an INI file in memory as an ordered list of sections, each an ordered list of key/value
 * pairs, with names matched regardless of case. LoadFromFile replaces that content from disk, the
 * Read, Write and Delete methods change only memory, and UpdateFile writes everything back, so
 * changes are lost unless UpdateFile follows them. Comment and blank lines are not kept and vanish
 * on the next write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace cashDESKi
{
	/// <summary>
	/// Liest und schreibt eine Ini-Datei ([Sektion], Schlüssel=Wert; Groß-/Kleinschreibung egal).
	/// </summary>
	public class IniFile
	{
		/// <summary>
		/// Lists rather than dictionaries keep the order of sections and keys; duplicate keys from
		/// the file are all kept, and lookups find the first.
		/// </summary>
		private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections =
			new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

		public string FileName { get; private set; }

		public IniFile(string fileName)
		{
			FileName = fileName;
		}

		public void LoadFromFile()
		{
			// A missing file leaves the content empty, with no error.
			sections.Clear();
			if (!File.Exists(FileName))
				return;
			List<KeyValuePair<string, string>> keys = null;
			foreach (string raw in File.ReadAllLines(FileName, Encoding.UTF8))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith(";"))
					continue;
				// A repeated section header reuses the existing section, so its keys merge. Key
				// lines before the first header are skipped. A key needs at least one character
				// before the first '=': "=x" is dropped, and "a=b=c" gives key "a" with value
				// "b=c".
				if (line.StartsWith("[") && line.EndsWith("]"))
					keys = GetSection(line.Substring(1, line.Length - 2).Trim(), true);
				else if (keys != null && line.IndexOf('=') > 0)
					keys.Add(new KeyValuePair<string, string>(line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim()));
			}
		}

		public void UpdateFile()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> section in sections)
			{
				text.AppendLine("[" + section.Key + "]");
				foreach (KeyValuePair<string, string> key in section.Value)
					text.AppendLine(key.Key + "=" + key.Value);
				text.AppendLine();
			}
			// The whole file is rewritten; Encoding.UTF8 writes a byte order mark, which
			// ReadAllLines with UTF-8 strips on the next load.
			File.WriteAllText(FileName, text.ToString(), Encoding.UTF8);
		}

		public string ReadString(string section, string key, string defaultValue)
		{
			List<KeyValuePair<string, string>> keys = GetSection(section, false);
			int i = keys == null ? -1 : IndexOf(keys, key);
			return i < 0 ? defaultValue : keys[i].Value;
		}

		public int ReadInteger(string section, string key, int defaultValue)
		{
			int value;
			// A missing, empty or non-numeric value gives defaultValue.
			return int.TryParse(ReadString(section, key, ""), out value) ? value : defaultValue;
		}

		public bool ReadBool(string section, string key, bool defaultValue)
		{
			// A missing key reads as "", which matches neither list, so it yields defaultValue;
			// "TRUE" counts as true, while "on" yields the default.
			string value = ReadString(section, key, "").ToLowerInvariant();
			if (value == "1" || value == "true" || value == "yes")
				return true;
			if (value == "0" || value == "false" || value == "no")
				return false;
			return defaultValue;
		}

		public void WriteString(string section, string key, string value)
		{
			List<KeyValuePair<string, string>> keys = GetSection(section, true);
			int i = IndexOf(keys, key);
			// A null value is stored as "". An existing key is replaced in place, keeping its
			// position, and takes the new spelling of its name.
			KeyValuePair<string, string> entry = new KeyValuePair<string, string>(key, value ?? "");
			if (i < 0)
				keys.Add(entry);
			else
				keys[i] = entry;
		}

		public void WriteInteger(string section, string key, int value)
		{
			WriteString(section, key, value.ToString());
		}

		public void WriteBool(string section, string key, bool value)
		{
			// Stored as "1" or "0", which ReadBool reads back.
			WriteString(section, key, value ? "1" : "0");
		}

		public void DeleteKey(string section, string key)
		{
			List<KeyValuePair<string, string>> keys = GetSection(section, false);
			int i = keys == null ? -1 : IndexOf(keys, key);
			// Only the first matching key is removed.
			if (i >= 0)
				keys.RemoveAt(i);
		}

		private List<KeyValuePair<string, string>> GetSection(string name, bool create)
		{
			foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> section in sections)
				if (string.Equals(section.Key, name, StringComparison.OrdinalIgnoreCase))
					return section.Value;
			// A new section is appended at the end, with its name as given.
			if (!create)
				return null;
			List<KeyValuePair<string, string>> keys = new List<KeyValuePair<string, string>>();
			sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(name, keys));
			return keys;
		}

		private static int IndexOf(List<KeyValuePair<string, string>> keys, string key)
		{
			return keys.FindIndex(k => string.Equals(k.Key, key, StringComparison.OrdinalIgnoreCase));
		}
	}
}
