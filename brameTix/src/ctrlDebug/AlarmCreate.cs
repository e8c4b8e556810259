/*
 * Lets the user pick a branch and one of its cash stations from two drop-down lists, then raise a
 * test alarm for that station. Each list shows display names and keeps the matching objects in its
 * Tag array, so a selected index maps straight to an object. Choosing a branch stores it and
 * refills the station list, and choosing a station stores it. The radio buttons set the header
 * text and pick the alarm reason. The button creates the alarm only once both a branch and a
 * station are set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cashDESKi;

namespace brameTix.ctrlDebug
{
    public partial class AlarmCreate : Form
    {
        /// <summary>
        /// The cast throws InvalidCastException if the global application object is not a
        /// BrameTixApplication.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)(cashDESKi.Application.App);
        public BrameTixApplication App
        {
            get { return app; }            
        }

        ICompany _filialObj;
        public ICompany FilialObj
        {
            get { return _filialObj; }
            set { _filialObj = value; }
        }
        ICashStation _kasseObj;
        public ICashStation KasseObj
        {
            get { return _kasseObj; }
            set { _kasseObj = value; }
        }

        public AlarmCreate()
        {
            InitializeComponent();
            LoadFiliale();
        }

        private void cbFiliale_SelectedIndexChanged(object sender, EventArgs e)
        {
            IDBO[] _child = (IDBO[])cbFiliale.Tag;
            // Index i of the Tag array matches item i of the list, because LoadFiliale adds items
            // in array order.
            FilialObj = (ICompany)_child[cbFiliale.SelectedIndex];
            LoadKasse();
        }
        private void cbKasse_SelectedIndexChanged(object sender, EventArgs e)
        {
            IDBO[] _child = (IDBO[])cbKasse.Tag;
            KasseObj = (ICashStation)_child[cbKasse.SelectedIndex];
        }

        private void rb_Click(object sender, EventArgs e)
        {
            if( rbInvConnection.Checked )
            {
                header.Caption = "Verbindungsunterbrechung";
                // The station name is read only at click time, and an empty name is shown while no
                // station is chosen.
                header.Description = string.Format("Verbindung zur '{0}' wurde unterbrochen.", KasseObj != null ? KasseObj.Name : "" );
            }
            else if (rbInvLogin.Checked)
            {
                header.Caption = "Fehlanmeldung";
                header.Description = string.Format("An der Station '{0}' wurden mehrere aufeinander folgende Fehlanmeldeversuche festgestellt.", KasseObj != null ? KasseObj.Name : "");
            }
        }
        private void button_Click(object sender, EventArgs e)
        {
            // Without both selections nothing happens and no message is shown.
            if (FilialObj == null || KasseObj == null)
                return;

            // The connection reason is the default and is replaced only when the login button is
            // checked.
            IAlarmConst.ReasonID _alarmID = IAlarmConst.ReasonID.AbortClientConnection;
            if (rbInvLogin.Checked)
            {
                _alarmID = IAlarmConst.ReasonID.InvalidLogin;
            }

            App.GetObjectMgr().GetAlarmList().CreateAlarm(App.GUID, FilialObj.Dbid, _alarmID, KasseObj.Dbid);
        }

        private void LoadFiliale()
        {
            // Clearing first drops the design-time placeholder items, so item indices line up with
            // the Tag array.
            cbFiliale.Items.Clear();
            
            ICompanyList _companyList = App.GetObjectMgr().GetCompanyList();
            IDBO[] _filiale = (IDBO[])_companyList.GetAllClientsObj(this.App.GUID);

            for (int i = 0; i < _filiale.Length; i++)
            {
                ICompany _e = (ICompany)_filiale[i];
                cbFiliale.Items.Add(_e.GetPerson().Company);
            }

            cbFiliale.Tag = _filiale;
            // With exactly one branch it is selected automatically, which raises
            // SelectedIndexChanged and so loads its stations.
            if (_filiale.Length == 1)
            {
                cbFiliale.SelectedIndex = 0;
            }
            cbFiliale.Update();
        }

        private void LoadKasse()
        {
            cbKasse.Items.Clear();
            KasseObj = null;

            if (FilialObj == null)
                return;

            IKasseList _kasseList = FilialObj.GetCashStationList();
            IDBO[] _kasse = (IDBO[])_kasseList.GetAllClientsObj(this.App.GUID);

            for (int i = 0; i < _kasse.Length; i++)
            {
                ICashStation _e = (ICashStation)_kasse[i];
                cbKasse.Items.Add(_e.Name);
            }

            cbKasse.Tag = _kasse;
            // A lone station is also selected automatically, which sets KasseObj through its
            // handler.
            if (_kasse.Length == 1)
            {
                cbKasse.SelectedIndex = 0;
            }
            cbKasse.Update();
        }
    }
}
