/*
 * Lays out small modal input forms. Each AddField call puts a label and its control in one row, 30
 * pixels below the previous row. OnLoad then sizes the window to fit the rows and places OK and
 * Cancel beneath them. Subclasses add their fields in their constructors and override Accept to
 * validate them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client
{
	/// <summary>
	/// Basis der kleinen Eingabedialoge (Anmeldung, Konto, Passwort, Lizenz, Server): Felder
	/// untereinander, OK und Abbrechen; OK schließt nur, wenn Accept() zustimmt.
	/// </summary>
	public class InputDlg : Form
	{
		private int top = 12;
		protected readonly Button bnOk = new Button();
		protected readonly Button bnCancel = new Button();

		protected InputDlg(string title)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			bnOk.Text = LanMgr.Text(LanMgr.Section.Button, 6);
			bnCancel.Text = LanMgr.Text(LanMgr.Section.Button, 3);
			bnCancel.DialogResult = DialogResult.Cancel;
			// bnOk has no DialogResult of its own, so the form closes only when Accept returns
			// true. Enter also comes here, since bnOk is the AcceptButton.
			bnOk.Click += (s, e) => { if (Accept()) { DialogResult = DialogResult.OK; } };
			AcceptButton = bnOk;
			CancelButton = bnCancel;
			Controls.Add(bnOk);
			Controls.Add(bnCancel);
		}

		protected T AddField<T>(string label, T field) where T : Control
		{
			Label la = new Label();
			la.Text = label;
			la.SetBounds(12, top + 3, 110, 20);
			field.SetBounds(125, top, 200, 22);
			Controls.Add(la);
			Controls.Add(field);
			top += 30;
			return field;
		}

		protected TextBox AddText(string label, bool password)
		{
			TextBox tb = AddField(label, new TextBox());
			tb.UseSystemPasswordChar = password;
			return tb;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Runs after all fields have been added. For three fields, top is 102, so the client
			// area is 142 pixels high and the buttons sit at y 108.
			ClientSize = new Size(340, top + 40);
			bnOk.SetBounds(160, top + 6, 80, 26);
			bnCancel.SetBounds(245, top + 6, 80, 26);
			base.OnLoad(e);
		}

		protected virtual bool Accept()
		{
			return true;
		}

		protected void ShowError(string text)
		{
			MessageBox.Show(text, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
