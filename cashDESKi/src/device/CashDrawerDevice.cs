namespace cashDESKi.device
{
	/// <summary>
	/// CashDrawerDevice: cash drawer (OPOS or POS for .NET) by its logical name.
	/// </summary>
	public class CashDrawerDevice
	{
		/// <summary>how long OpenDrawer(true) waits for the drawer to be closed (ms)</summary>
		private const int CLOSE_TIMEOUT = 60000;

		private PosDrawerStandIn drawer;

		public CashDrawerDevice(bool usePOS4NET, string name)
		{
			UsePOS4NET = usePOS4NET;
			Name = name;
		}

		public string Name { get; private set; }
		public bool UsePOS4NET { get; private set; }

		public void ConnectToDrawer()
		{
			drawer = new PosDrawerStandIn(Name);
			drawer.Open();
		}

		public void DisconnectFromDrawer()
		{
			drawer = null;
		}

		public void OpenDrawer(bool waitForClose)
		{
			if (drawer == null)
			{
				return;
			}
			drawer.OpenDrawer();
			LogMgr.Info(Name + ": drawer opened");
			if (waitForClose)
			{
				drawer.WaitForDrawerClose(CLOSE_TIMEOUT);
			}
		}
	}
}
