/*
 * Lets an admin pick a branch, choose a message kind and enter a text, previews it in the header,
 * and sends it to the message list. The constructor fills the combo box and keeps the loaded
 * company objects in its Tag, in item order. The radio buttons and text box only change the
 * preview. The button reads the radio buttons again and passes the branch Dbid, kind and text to
 * CreateMessage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace brameTix.ctrlDebug
{
    public partial class MsgCreate : Form
    {
        BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        public BrameTixApplication App { get { return app; } }

        private cashDESKi.ICompany _filialObj;

        public cashDESKi.ICompany FilialObj { get { return _filialObj; } set { _filialObj = value; } }

        public MsgCreate()
        {
            InitializeComponent();
            LoadFiliale();
        }

        #region SelectedEvents

        private void cbFiliale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag holds the array from LoadFiliale in the same order as the items, so
            // SelectedIndex 2 maps to the third loaded client.
            cashDESKi.IDBO[] colDBO = (cashDESKi.IDBO[])cbFiliale.Tag;

            FilialObj = (cashDESKi.ICompany)colDBO[cbFiliale.SelectedIndex];
        }

        private void rb_Click(object sender, EventArgs e)
        {
            // Each kind swaps the caption and the icon, taken from the hidden 48-pixel picture
            // boxes, and recopies the text so the preview stays current.
            if (rbError.Checked)
            {
                header.Caption = "Fehler";
                header.Image = picError48.Image;
                header.Description = txtDesc.Text;
            }

            else if (rbWarning.Checked)
            {
                header.Caption = "Warnung"; 
                header.Image = picWarning48.Image;
                header.Description = txtDesc.Text;
            }

            else
            {
                header.Caption = "Information"; 
                header.Image = picInfo48.Image;
                header.Description = txtDesc.Text;
            }

        }

        #endregion

        #region Events

        private void button_Click(object sender, EventArgs e)
        {
            // Error is the default, matching rbError being checked at start, so only the other two
            // buttons need testing.
            cashDESKi.IMessageConst.MsgType type = cashDESKi.IMessageConst.MsgType.Error;

            if (rbWarning.Checked)
                type = cashDESKi.IMessageConst.MsgType.Warning;
            else if (rbInfo.Checked)
                type = cashDESKi.IMessageConst.MsgType.Info;

            if (FilialObj == null)
                return;

            App.GetObjectMgr().GetMessageList().CreateMessage(App.GUID, FilialObj.Dbid, type, txtDesc.Text);
        }

        #endregion        

        #region Functions
        
        private void LoadFiliale()
        {
            // Clearing removes the items set in the designer, so only loaded branches remain.
            cbFiliale.Items.Clear();

            cashDESKi.ICompanyList cmpList = App.GetObjectMgr().GetCompanyList();

            cashDESKi.IDBO[] colDBO = cmpList.GetAllClientsObj(App.GUID);

            for (int i = 0; i < colDBO.Length; i++)
            {
                cashDESKi.ICompany company = (cashDESKi.ICompany)colDBO[i];

                cbFiliale.Items.Add(company.GetPerson().Company);
            }
            
            cbFiliale.Tag = colDBO; 

            // With a single branch, setting index 0 raises SelectedIndexChanged, which sets
            // FilialObj without any user action.
            if (colDBO.Length == 1)
                cbFiliale.SelectedIndex = 0;

            cbFiliale.Update();
        }

        #endregion

        private void txtDesc_TextChanged(object sender, EventArgs e)
        {
            header.Description = txtDesc.Text;
        }
    }
}
