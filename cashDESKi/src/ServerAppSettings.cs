/*
 * Settings for client-server use. Reload runs the base reload and then always sets RemoteServer to
 * localhost. Save only calls the base Save.
 */
using System.Xml.XPath;

namespace cashDESKi
{
  /// <summary>
  /// App-Settings für Client-Server-Kommunikation
  /// </summary>

  public abstract class ServerAppSettings : AppSettings
  {
    public ServerAppSettings(string fileName)
      : base(fileName)
    {
    }

    public override void Reload()
    {
      base.Reload();

      RemoteServer = "localhost";
    }

    public override void Save()
    {
      base.Save();
    }
  }

} // namespace
