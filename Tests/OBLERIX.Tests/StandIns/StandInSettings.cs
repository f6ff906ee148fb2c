using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Web;

namespace OBLERIX.Tests.StandIns
{
    /// <summary>
    /// Points the program's settings (appSettings, as the exe's config holds them) at a stand-in started by a test,
    /// and finds a free port on 127.0.0.1 for it.
    /// </summary>
    internal static class StandInSettings
    {
        public static void SetAppSetting(string key, string value)
        {
            // Under Mono, System.Web puts its own configuration system in place the first time it encodes non-ASCII text
            // (as the Alipay client does), and that one reads the settings afresh; put it in place first, so that the
            // setting made here is the one every later read sees.
            HttpUtility.UrlEncode("支付", Encoding.UTF8);
            NameValueCollection settings = ConfigurationManager.AppSettings;
            if (ReferenceEquals(settings, ConfigurationManager.AppSettings))
            {
                typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false, null);
                settings[key] = value;
                return;
            }
            // A configuration system that reads the settings each time: write them into the configuration file.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
