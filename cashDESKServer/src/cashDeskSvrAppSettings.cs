/*
 * Loads the server settings and adds a one-time start argument read from the GLOBAL section's
 * StartArg entry. A value starting with "cashDeskReinstall" or "cashDeskClear" (case-insensitive)
 * sets the matching flag, and the clear variant also carries a date. Save clears the entry and
 * both flags, so the argument takes effect only until the next save.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    /// <summary>
    /// Einstellungsdatei laden.
    /// </summary>
    public class cashDeskSvrAppSettings : ServerAppSettings
    {
        public const string K_START_ARG = "StartArg";

        public bool IsReinstall { get; private set; }

        public bool IsClear { get; private set; }

        public DateTime ClearDate { get; private set; }

        public cashDeskSvrAppSettings(string fileName)
            :base(fileName)
        {
        }

        public override void Reload()
        {
            base.Reload();

            String value = IniFile.ReadString("GLOBAL", K_START_ARG, "");
            // An empty entry leaves both flags as they were before this reload.
            if (!String.IsNullOrEmpty(value))
            {
                // The match must start at the first character of the value; the same text later in
                // the value does not count.
                IsReinstall = value.ToUpper().IndexOf("cashDeskReinstall".ToUpper()) == 0;
                IsClear = value.ToUpper().IndexOf("cashDeskClear".ToUpper()) == 0;
            }
            if (IsClear)
            {
                try
                {
                    // The date text starts one character after "cashDeskClear", skipping a single
                    // separator. If that text is missing or cannot be parsed, ClearDate keeps its
                    // previous value and no error is raised.
                    ClearDate = GlobalUtils.GetWithMinTimeRange(Convert.ToDateTime(value.Substring("cashDeskClear".Length + 1)));
                }
                catch { }
            }
        }

        public override void Save()
        {
            // The stored entry and both flags are cleared before base.Save, so the start argument
            // is not applied again after the save.
            IniFile.WriteString("GLOBAL", K_START_ARG, "");
            IsClear = IsReinstall = false;

            base.Save();
        }
    }
}
