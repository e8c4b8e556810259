using System.ComponentModel;
using System.Configuration.Install;

namespace cahsDESKServer
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
    }
}
