/*
 * Holds four on/off switches for logging and display, and keeps them in step with the settings
 * list that the object manager holds. The constructor hands the base class an app id, a folder
 * under the user's application data and a name, then reads the switches once. After that,
 * UpdateClient reloads them whenever a settings-list update callback arrives, and a restart
 * callback shows the restart message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using cashDESKlan;
using cashDESKi;
using cashDESKi.Client;

public class CashDESKInfoApplication : ClientApplication
{
    /// <summary>
    /// All four fields start false, which is the fallback the first RefreshSettings call passes
    /// when it reads the settings.
    /// </summary>
    private bool _isLogLogin = false;
    private bool _isLogChangeMoney = false;
    private bool _isLogPayback = false;
    private bool _isShowOpenforms = false;

    public bool IsLogLogin
    {
        get { return _isLogLogin;}
        set { _isLogLogin = value;}
    }

    public bool IsLogChangeMoney
    {
        get { return _isLogChangeMoney;}
        set { _isLogChangeMoney = value;}
    }

    public bool IsLogPayback
    {
        get { return _isLogPayback;}
        set { _isLogPayback = value;}
    }

    public bool IsShowOpenforms
    {
        get { return _isShowOpenforms; }
        set { _isShowOpenforms = value; }
    }

    
    // Contructor
    // Contructor
    // Contructor
    // Contructor

    public CashDESKInfoApplication() : base(AppID.CASHDESK_INFO, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), GetAppName(AppID.CASHDESK_INFO)), "cashDeskInfo")
    {
        // Loads the switches once at start; later changes arrive through UpdateClient.
        RefreshSettings();
    }

    // Interface ==========================================================================
    // Interface ==========================================================================
    // Interface ==========================================================================

    protected override AppSettings CreateAppSettings(string iniFileName)
    {
        return new ClientAppSettings(iniFileName);
    }

    public override void UpdateClient(CallbackInfo info)
    {
        // Only these two callback ids are handled; any other id is ignored.
        if (info.Id == CallbackInfoID.ACTION_RESTART) ShowRestartServerMsg();
        else if (info.Id == CallbackInfoID.CID_SETTINGSLIST_UPDATE) RefreshSettings();
    }

    /// <summary>
    /// Wait screen updates are ignored.
    /// </summary>
    public override void UpdateWaitScreen(WaitScreenInfo info)
    {
    }

    // Methoden ===========================================================================
    // Methoden ===========================================================================
    // Methoden ===========================================================================

    public  void RefreshSettings()
    {
        // Each read passes the property's current value as the fallback, so the first load falls
        // back to false and later reloads fall back to the last value read.
        IsLogLogin = GetObjectMgr().GetSettingsList().GetBoolValue("log.login.info", IsLogLogin);
        IsLogChangeMoney = GetObjectMgr().GetSettingsList().GetBoolValue("log.changemoney.info", IsLogChangeMoney);
        IsLogPayback = GetObjectMgr().GetSettingsList().GetBoolValue("log.payback.info", IsLogPayback);
        IsShowOpenforms = GetObjectMgr().GetSettingsList().GetBoolValue("show.openforms", IsShowOpenforms);
    }
}
