/*
 * Stores key/value settings in tSettings. Settings holds one row, and SettingsList loads every row
 * on construction and offers typed getters and setters over the stored text. Reading an unknown
 * key creates and saves a row with the default straight away, so every key that has been queried
 * exists afterwards. Setting an unknown key creates it only when create is true, and no setter
 * saves anything here. Numbers and dates are stored as invariant-culture text so they parse back
 * the same way. The list also reads and writes image files under App.DataPathImg and sends mail
 * over SMTP when a bool setting enables it.
 */
using System;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using cashDESKi;

namespace cashDESKServer
{
    /// <summary>
    /// Ein Eintrag der Tabelle tSettings (Schlüssel, Wert).
    /// </summary>
    class Settings : DBO, ISettings
    {
        public string Key { get; private set; }
        public string Value { get; private set; }

        /// <summary>
        /// The key is cut to its maximum length, and a null value becomes empty before being cut.
        /// </summary>
        public Settings(DBO parent, string key, string value)
            : base(parent)
        {
            Key = CheckMaxSign(key, ISettingsConst.MAX_KEY);
            Value = CheckMaxSign(value ?? "", ISettingsConst.MAX_VALUE);
        }

        public Settings(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tSettings"; }
        }

        protected override string InsertCommand
        {
            get { return string.Format("insert into {0} (cKey, cValue) values ('{1}', '{2}')", Table, Quote(Key), Quote(Value)); }
        }

        protected override string UpdateCommand
        {
            get { return string.Format("update {0} set cKey='{1}', cValue='{2}' where cID={3}", Table, Quote(Key), Quote(Value), Dbid); }
        }

        private static string Quote(string value)
        {
            return value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            Key = reader["cKey"].ToString();
            Value = reader["cValue"].ToString();
        }

        public void SetKey(Guid clientID, string key)
        {
            // The untruncated key is compared, so an over-long key marks a change even when it
            // truncates to the stored one.
            if (!Key.Equals(key))
            {
                SetChanged(clientID);
                Key = CheckMaxSign(key, ISettingsConst.MAX_KEY);
            }
        }

        public void SetValue(Guid clientID, string value)
        {
            if (!Value.Equals(value))
            {
                SetChanged(clientID);
                // A null value passes the comparison as different, marks a change and is stored as
                // empty.
                Value = CheckMaxSign(value ?? "", ISettingsConst.MAX_VALUE);
            }
        }
    }

    /// <summary>
    /// Die Einstellungen der Anwendung (tSettings). Ein noch nicht verwendeter Schlüssel wird beim Lesen
    /// mit dem Vorgabewert gespeichert.
    /// </summary>
    class SettingsList : DBOList, ISettingsList
    {
        /// <summary>
        /// Shared by GetDateTimeValue and SetDateTimeValue so written dates parse back.
        /// </summary>
        private const string DATE_FORMAT = "dd.MM.yyyy HH:mm:ss";

        public SettingsList(DBO parent)
            : base(parent)
        {
            Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return "tSettings"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Settings(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_SETTINGSLIST_UPDATE);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Settings s = new Settings(this, "", "");
            s.SetCreated(clientID);
            AddChild(s);
            return s;
        }

        private Settings GetByKey(string key)
        {
            // Locks on the list, as GetValue does when it creates an entry. The match is exact and
            // case-sensitive, and the first entry found wins.
            lock (this)
            {
                for (int i = 0; i < Count; i++)
                {
                    Settings s = (Settings)this[i];
                    if (s.Key.Equals(key))
                        return s;
                }
            }
            return null;
        }

        public string GetValue(string key, string defaultValue)
        {
            // When the key exists, the stored value is returned and the default is ignored.
            Settings s = GetByKey(key);
            if (s != null)
                return s.Value;

            // When the key is missing, a new entry marked as created by App.GUID is added and
            // saved at once. The returned value is the default after truncation.
            lock (this)
            {
                s = new Settings(this, key, defaultValue);
                s.SetCreated(App.GUID);
                AddChild(s);
                s.Save(App.GUID);
            }
            return s.Value;
        }

        public void SetValue(Guid clientID, string key, string value, bool create)
        {
            Settings s = GetByKey(key);
            if (s != null)
            {
                // Settings.SetValue marks a change only when the text differs; nothing is saved
                // here.
                s.SetValue(clientID, value);
            }
            else if (create)
            {
                s = new Settings(this, key, value);
                s.SetCreated(clientID);
                AddChild(s);
            }
        }

        public int GetIntValue(string key, int defaultValue)
        {
            int value;
            // The default is passed as text so a missing key gets stored with it. Stored text that
            // does not parse, such as "abc", returns the default without overwriting it.
            return int.TryParse(GetValue(key, defaultValue.ToString(CultureInfo.InvariantCulture)), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public void SetIntValue(Guid clientID, string key, int value, bool create)
        {
            SetValue(clientID, key, value.ToString(CultureInfo.InvariantCulture), create);
        }

        public float GetFloatValue(string key, float defaultValue)
        {
            float value;
            // NumberStyles.Float accepts exponents, so a stored "1E3" reads as 1000.
            return float.TryParse(GetValue(key, defaultValue.ToString(CultureInfo.InvariantCulture)), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public void SetFloatValue(Guid clientID, string key, float value, bool create)
        {
            SetValue(clientID, key, value.ToString(CultureInfo.InvariantCulture), create);
        }

        public bool GetBoolValue(string key, bool defaultValue)
        {
            string value = GetValue(key, defaultValue ? "true" : "false");
            // Accepts "true" or "false" in any case, and "1" or "0"; any other text, such as
            // "yes", returns the default.
            if (value.Equals("true", StringComparison.OrdinalIgnoreCase) || value.Equals("1"))
                return true;
            if (value.Equals("false", StringComparison.OrdinalIgnoreCase) || value.Equals("0"))
                return false;
            return defaultValue;
        }

        public void SetBoolValue(Guid clientID, string key, bool value, bool create)
        {
            SetValue(clientID, key, value ? "true" : "false", create);
        }

        public DateTime GetDateTimeValue(string key, DateTime defaultValue)
        {
            DateTime value;
            // the Jet driver stand-in stores a text that is exactly a German date as ISO text
            return DateTime.TryParseExact(GetValue(key, defaultValue.ToString(DATE_FORMAT, CultureInfo.InvariantCulture)), new[] { DATE_FORMAT, "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : defaultValue;
        }

        public void SetDateTimeValue(Guid clientID, string key, DateTime value, bool create)
        {
            SetValue(clientID, key, value.ToString(DATE_FORMAT, CultureInfo.InvariantCulture), create);
        }

        public byte[] GetImageData(string fileName)
        {
            // The file name is resolved under the image folder; a missing file gives null.
            string file = Path.Combine(App.DataPathImg, fileName);
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        public void SetImageData(byte[] imageData, string fileName)
        {
            string file = Path.Combine(App.DataPathImg, fileName);
            // Null data deletes any existing file; if there is none, nothing happens.
            if (imageData == null)
            {
                if (File.Exists(file))
                    File.Delete(file);
                return;
            }
            // Creates the image folder if needed before writing; the write overwrites an existing
            // file.
            Directory.CreateDirectory(App.DataPathImg);
            File.WriteAllBytes(file, imageData);
        }

        public void SendEmail(string title, string msg, string checkKey)
        {
            // Sends only when the bool setting named by checkKey is true. A missing key is created
            // with false, so nothing is sent.
            if (!GetBoolValue(checkKey, false))
                return;
            try
            {
                // Server and port come from settings, with port 25 by default. Each missing key is
                // created with its default.
                using (SmtpClient client = new SmtpClient(GetValue(ISettingsConst.KEY_EMAIL_SERVER, ""), GetIntValue(ISettingsConst.KEY_EMAIL_PORT, 25)))
                {
                    string user = GetValue(ISettingsConst.KEY_EMAIL_USER, "");
                    // Credentials are set only when a user name is configured. The stored password
                    // is decrypted with Application.IV.
                    if (user.Length > 0)
                        client.Credentials = new NetworkCredential(user, GlobalUtils.GetDecryptedData(GetValue(ISettingsConst.KEY_EMAIL_PWD, ""), cashDESKi.Application.IV));
                    string addText = GetValue(ISettingsConst.KEY_EMAIL_ADDTEXT, "");
                    // Any configured additional text is appended to the message on a new line.
                    client.Send(GetValue(ISettingsConst.KEY_EMAIL_FROM, ""), GetValue(ISettingsConst.KEY_EMAIL_TO, ""), title,
                        addText.Length > 0 ? msg + Environment.NewLine + addText : msg);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the connection to the send, is logged and not rethrown.
                LogMgr.Error("E-Mail kann nicht gesendet werden.", ex);
            }
        }
    }
}
