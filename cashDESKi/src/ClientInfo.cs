/*
 * Declares the delegate types a client hands over for liveness checks, update callbacks and
 * progress updates. ClientInfo bundles the client's identity, locale, language and these callbacks
 * into one serializable object. WaitScreenInfo carries the caption, text and percentage shown on a
 * progress screen.
 */
using System;
using System.Globalization;
using cashDESKlan;

namespace cashDESKi {
  /* Deklaration Delegates */
  public delegate bool IsAlive();

  /// <summary>Verbindung zum Server trennen.</summary>
  public delegate void Disconnect();

  /// <summary>Callback im Server aufrufen.</summary>
  /// <param name="abainfo">CallbackInfo Objekt</param>
  public delegate void UpdateClient(CallbackInfo abainfo);

  /// <summary>Update WaitScreen</summary>
  /// <param name="info">Aktuelles WaitScreenInfo Objekt</param>
  public delegate void UpdateWaitScreen(WaitScreenInfo info);

  /// <summary>Client Info Struktur</summary>
  [Serializable]
  public class ClientInfo {
    public string application = "";
    public string hostname = "";
    public string ip = "localhost";
    public int version;
    public CultureInfo cultureInfo;
    public LanMgr.Type languageID;
    public Disconnect disconnectFct = null;
    public UpdateClient updateClientFct = null;
    public UpdateWaitScreen updateWaitScreenFct = null;
    public IsAlive isAlive = null;

    /// <summary>
    /// Formats cultureInfo through string.Format, so a ClientInfo whose cultureInfo was never set
    /// shows an empty locale here.
    /// </summary>
    public override string ToString() {
      string s = "{0} host:{1}, ip{2}, locale:{3}, version:{4}";
      return string.Format(s, application, hostname, ip, cultureInfo, version);
    }
  }

  /// <summary>WaitScreen Info Struktur</summary>
  [Serializable]
  public class WaitScreenInfo {
    public string Caption        = "";
    public string Description    = "";
    public int    Percent        = 0;
  }
}
