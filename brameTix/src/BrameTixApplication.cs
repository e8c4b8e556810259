/*
 * Sets up the administration client, with its data folder under the user's roaming application
 * data folder named after the server application, its own settings class, and handlers for server
 * callbacks and wait screen updates.
 */
using System;
using System.IO;

namespace brameTix
{
	/// <summary>
	/// Application class of the administration client.
	/// </summary>
	public class BrameTixApplication : cashDESKi.ClientApplication
	{
		#region Properties
		public static string DataPath
		{
			get	{ return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_SERVER)); }
		}
		#endregion Properties

		
		#region Methods
		public BrameTixApplication() : base(cashDESKi.Application.AppID.CASHDESK_ADMIN, DataPath, "brameTix")  {}
		#endregion Methods


		protected override cashDESKi.AppSettings CreateAppSettings(String iniFileName)
		{
			return new brameTixAppSettings(iniFileName);
		}

		public brameTixAppSettings AppSettingsEx
		{
			get	{ return (brameTixAppSettings)cashDESKi.Application.App.AppSettings; }
		}

		public override void UpdateClient(cashDESKi.CallbackInfo info)
		{
			// Only callback id 3 is handled, by showing the restart message; all other ids are
			// ignored.
			if (info.Id == 3)
				ShowRestartServerMsg(); 
		}

		public override void UpdateWaitScreen(cashDESKi.WaitScreenInfo info)
		{
			// Empty caption or description and negative percent values leave the current wait
			// screen values unchanged.
			if (!string.IsNullOrEmpty(info.Caption))
				cashDESKi.forms.WaitScreenDlg.Caption = info.Caption;
			
			if (!string.IsNullOrEmpty(info.Description))
				cashDESKi.forms.WaitScreenDlg.Description = info.Description;
			
			if (info.Percent >= 0)
				cashDESKi.forms.WaitScreenDlg.Percent = info.Percent;

		}
	}
}
