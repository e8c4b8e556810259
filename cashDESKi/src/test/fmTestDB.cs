/*
 * Shows a small form naming the chosen test database, then fills that database with test data and
 * closes itself. The Shown handler sets the label and starts timer1. The first tick turns the
 * timer off again, sets the gastronomie flag for the catering variants, and calls the matching
 * creator with AddData cast to bool. It then waits one second and closes. A TestDBName value that
 * neither switch lists leaves the timer off, so the form stays open and no data is created.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace cashDESKi.test
{
    public partial class fmTestDB : Form
    {
        
        /// <summary>
        /// Runs the two-argument constructor first, so the components and the name and extra data
        /// are set before ProductOnly is stored.
        /// </summary>
        public fmTestDB(TestDBName name, object addData, bool productOnly)
            : this(name, addData)
        {
            ProductOnly = productOnly;
        }

        private Application App = Application.App;

        /// <summary>
        /// Chosen in the constructor; both switches below branch on it, so it decides both the
        /// label text and which creator runs.
        /// </summary>
        private TestDBName TestDB;
        private bool gastronomie = false; // wegen Kategorie 99

        public fmTestDB(TestDBName name, object addData)
            : base()
        {
            InitializeComponent();
            // Must be set before the form is shown, because fmTestDB_Shown reads it.
            TestDB = name;
            AddData = addData;
        }

        private void fmTestDB_Shown(object sender, EventArgs e)
        {           
            // Only the cases below start timer1. The data is created on the later tick, so this
            // handler returns before the work begins.
            switch (TestDB)
            {
                case TestDBName.Gastro:
                    labDBName.Text = "Gastro";
                    timer1.Enabled = true;
                    break;
                case TestDBName.GIG:
                    labDBName.Text = "Hair";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Emma:
                    labDBName.Text = "Tante Emma";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Shisha:
                    labDBName.Text = "la Shisha";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Schwarz:
                    labDBName.Text = "Schwarzkopf";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Barber:
                    labDBName.Text = "Friseur";
                    timer1.Enabled = true;
                    break;
                case TestDBName.GastroOld:
                    labDBName.Text = "Gastronomie";
                    timer1.Enabled = true;
                    break;
                case TestDBName.GastroEx:
                    labDBName.Text = "Gastronomie 2";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Bar:
                    labDBName.Text = "Café-Bar";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Bio:
                    labDBName.Text = "Bio-Lädle";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Conditor:
                    labDBName.Text = "Bäckerei";
                    timer1.Enabled = true;
                    break;
                case TestDBName.Metzger:
                    labDBName.Text = "Metzgerei";
                    timer1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Kept as object but cast to bool on every tick branch. A non-bool value throws
        /// InvalidCastException, and null throws NullReferenceException when unboxed.
        /// </summary>
        private object AddData;

        private bool ProductOnly;

        #region Testdaten
        private void timer1_Tick(object sender, EventArgs e)
        {            
            // Turned off first so the creation runs only once, even if it takes longer than the
            // timer interval.
            timer1.Enabled = false;  
            switch (TestDB)
            {
                case TestDBName.Gastro:
                    // Set before the creator is called so the creation code can read it. The same
                    // holds for GastroOld, GastroEx, Shisha and Bar.
                    gastronomie = true;
                    CreateOlympiaData((bool)AddData);
                    break;
                case TestDBName.GastroOld:
                    gastronomie = true;
                    CreateOlympiaData_old((bool)AddData);
                    break;
                case TestDBName.GastroEx:
                    gastronomie = true;
                    CreateOlympiaDataEx((bool)AddData);
                    break;
                case TestDBName.GIG:
                    CreateGIGData((bool)AddData);
                    break;
                case TestDBName.Emma:
                    CreateEmmaData((bool)AddData);
                    break;
                case TestDBName.Shisha:
                    gastronomie = true;
                    CreateShishaData((bool)AddData);
                    break;
                // Schwarz calls the same creator as GIG; only the label text set in Shown differs.
                case TestDBName.Schwarz:
                    CreateGIGData((bool)AddData);
                    break;
                case TestDBName.Barber:
                    CreateBarberData((bool)AddData);
                    break;
                case TestDBName.Bar:
                    gastronomie = true;
                    CreateBarData((bool)AddData);
                    break;
                case TestDBName.Bio:
                    CreateBioData((bool)AddData);
                    break;
                case TestDBName.Conditor:
                    CreateConditorData((bool)AddData);
                    break;
                case TestDBName.Metzger:
                    CreateMetzgerData((bool)AddData);
                    break;
            }
            // Blocks the UI thread for one second after creation, before the form closes.
            Thread.Sleep(1000);

            Close();
        }
        #endregion

    }
}
