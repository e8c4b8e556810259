/*
 * Runs the info client in an AppDomain of its own against the shared in-process server and checks
 * that a settings-changed callback makes it reread four flags. The test writes the client's ini
 * before the client starts. The probe then changes the settings through the client's own
 * connection, and the test polls the probe until the flags follow.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using cashDESKi;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// A client program in its own AppDomain: Application.App is static, so a client and the in-process
    /// server can't share one domain.
    /// </summary>
    public sealed class ClientDomain : IDisposable
    {
        /// <summary>
        /// A new name per instance keeps several client domains apart; the copied setup lets the
        /// domain resolve assemblies from the same base folder.
        /// </summary>
        readonly AppDomain domain = AppDomain.CreateDomain("client" + Guid.NewGuid(), null, AppDomain.CurrentDomain.SetupInformation);

        /// <summary>
        /// Returns a proxy whose calls run inside the client domain, which is why T must derive
        /// from MarshalByRefObject.
        /// </summary>
        public T Create<T>() where T : MarshalByRefObject
        {
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
        }
    }

    public class InfoProbe : MarshalByRefObject
    {
        CashDESKInfoApplication app;

        public void Start()
        {
            app = new CashDESKInfoApplication();
        }

        public bool[] Flags()
        {
            return new[] { app.IsLogLogin, app.IsLogChangeMoney, app.IsLogPayback, app.IsShowOpenforms };
        }

        /// <summary>The settings are changed and the server announces it to the clients.</summary>
        public void ChangeSettings(bool[] flags)
        {
            var settings = app.GetObjectMgr().GetSettingsList();
            // The keys are in the order Flags returns its values, so flags[i] sets the value read
            // back at index i.
            string[] keys = { "log.login.info", "log.changemoney.info", "log.payback.info", "show.openforms" };
            for (int i = 0; i < keys.Length; i++)
                settings.SetBoolValue(app.GUID, keys[i], flags[i], true);
            ((IDBO)settings).Save(app.GUID);
            app.GetRegistrationMgr().CallClientUpdate(new CallbackInfo(CallbackInfoID.CID_SETTINGSLIST_UPDATE), Guid.Empty, Guid.Empty);
        }

        public void Stop()
        {
            app.GetRegistrationMgr().UnregisterClient(app.GUID);
        }
    }

    [Collection("Server")]
    public class InfoTests
    {
        readonly ServerFixture server;

        public InfoTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void SettingsCallbackRereadsTheLogFlags()
        {
            string config = Path.Combine(server.DataHome, "config");
            // Environment variables are process-wide, so the client domain created below sees this
            // config folder too.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            string data = Path.Combine(config, cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_INFO));
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "cashDeskInfo.ini"), "[GLOBAL]\nRemotePort=" + server.Port + "\nserver=localhost\n");

            using (var domain = new ClientDomain())
            {
                var info = domain.Create<InfoProbe>();
                info.Start();
                // Inverting the current flags makes every value change, whatever the server held
                // before.
                bool[] changed = Array.ConvertAll(info.Flags(), f => !f);

                info.ChangeSettings(changed);
                // Polls up to 100 × 100 ms, about 10 s, because the callback is not waited for by
                // ChangeSettings.
                for (int i = 0; i < 100 && !info.Flags().SequenceEqual(changed); i++)
                    Thread.Sleep(100);
                Assert.Equal(changed, info.Flags());
                info.Stop();
            }
        }
    }
}
