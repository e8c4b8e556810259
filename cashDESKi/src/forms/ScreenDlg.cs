using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace cashDESKi.forms
{
	/// <summary>
	/// Basis für Start- und Wartebildschirm: das Fenster läuft auf einem eigenen UI-Thread, damit es
	/// weiter gezeichnet wird, während der Aufrufer blockiert; die Setter dürfen von jedem Thread kommen.
	/// </summary>
	public class ScreenDlg : Form
	{
		protected ScreenDlg()
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(360, 120);
		}

		protected Label AddLabel(int top, int height, Font font)
		{
			Label label = new Label();
			label.SetBounds(12, top, ClientSize.Width - 24, height);
			label.Font = font;
			Controls.Add(label);
			return label;
		}

		/// <summary>Erzeugt das Fenster auf einem eigenen Thread und wartet, bis es angezeigt wird.</summary>
		protected static T Open<T>(Func<T> create) where T : ScreenDlg
		{
			T form = null;
			ManualResetEvent shown = new ManualResetEvent(false);
			Thread thread = new Thread(() =>
			{
				form = create();
				form.Shown += (s, e) => shown.Set();
				form.FormClosed += (s, e) => shown.Set();
				System.Windows.Forms.Application.Run(form);
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			shown.WaitOne(10000);
			return form;
		}

		/// <summary>Führt die Aktion auf dem Thread des Fensters aus, wenn es noch angezeigt wird.</summary>
		protected static void Do(Form form, Action action)
		{
			try
			{
				if (form != null && form.IsHandleCreated && !form.IsDisposed)
					form.BeginInvoke(action);
			}
			catch (InvalidOperationException)
			{
			}
		}
	}
}
