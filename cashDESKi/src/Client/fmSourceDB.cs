/*
 * Dialog that picks one of three start sources in a combo box, next to a text entry prefilled with
 * the remote server from the settings. Callers read Server and InputText after it closes.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client
{
	/// <summary>
	/// Wahl der Datenquelle, wenn der Server nicht erreichbar ist: anderer Server, Offline-Server
	/// oder Offline-Server mit neuen Daten aus einer Datei.
	/// </summary>
	public class fmSourceDB : InputDlg
	{
		public enum StartServer { Online, Offline, NewOffline }

		private readonly ComboBox cbServer;
		private readonly TextBox tbInput;

		/// <summary>
		/// The combo index is cast straight to the enum, so the order of the three items added
		/// below must match Online, Offline and NewOffline.
		/// </summary>
		public StartServer Server { get { return (StartServer)cbServer.SelectedIndex; } }

		public string InputText { get { return tbInput.Text; } }

		public fmSourceDB(ClientApplication app)
			: base(LanMgr.Text(LanMgr.Section.Title, 48))
		{
			cbServer = AddField(LanMgr.Text(LanMgr.Section.Label, 247), new ComboBox());
			cbServer.DropDownStyle = ComboBoxStyle.DropDownList;
			cbServer.Items.AddRange(new object[] {
				LanMgr.Text(LanMgr.Section.Label, 270), LanMgr.Text(LanMgr.Section.Label, 271), LanMgr.Text(LanMgr.Section.Menu, 21) });
			cbServer.SelectedIndex = 0;
			tbInput = AddText("", false);
			tbInput.Text = app.AppSettings.RemoteServer;
		}

		protected override bool Accept()
		{
			// Only Offline needs no text. Online and NewOffline require non-blank input.
			return Server == StartServer.Offline || tbInput.Text.Trim().Length > 0;
		}
	}
}
