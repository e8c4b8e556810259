/*
 * Extends the client settings with a touch display flag and a one-time test database entry. Reload
 * reads both after the base values. Save writes the flag before the base save runs.
 */
#region Imports
#endregion

namespace brameTix
{	
	/// <summary>
    /// Settingsklasse für die cashDESK Kundeninstallation 
	/// </summary>
    public class brameTixAppSettings : cashDESKi.ClientAppSettings
	{
        #region Constanten

        // Sections
        public const string S_DISPLAY = "Display";

        // Keys
        public const string K_TOUCH_ADMIN = "TouchAdmin";      

        #endregion

        #region Felder
        #endregion

        #region Eigenschaften

        public bool UseTouch { get; set; }

        public string TestDB { get; private set; }        
        #endregion

        #region Konstruktoren

        /// <summary>
		/// Konstruktor
		/// </summary>
        public brameTixAppSettings(string fileName) : base (fileName)
		{
		}

		#endregion        

        #region Methoden
        
        public override void Reload()
        {
            base.Reload();

            // When the key is missing, UseTouch is false.
            UseTouch = IniFile.ReadBool(S_DISPLAY, K_TOUCH_ADMIN, false);

            // A non-empty TestDB is removed from the file right after it is read, so it affects
            // only one Reload; later reloads read an empty string.
            TestDB = IniFile.ReadString("GLOBAL", "TestDB", "");

            if (!string.IsNullOrEmpty(TestDB))
            {
                IniFile.DeleteKey("GLOBAL", "TestDB");
                IniFile.UpdateFile();
            }
        }

        public override void Save()
        {
            // The flag is written first so it is already in the ini data when base.Save runs.
            IniFile.WriteBool(S_DISPLAY, K_TOUCH_ADMIN, UseTouch);

            base.Save();
        }

        #endregion                
    }      
}
