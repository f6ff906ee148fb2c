// Stands in for the studio's SMS sending service and its SMS gateway: the stand-in's own settings
// (appSettings of SmsGatewayStandIn.exe.config).
using System;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace SmsGatewayStandIn
{
    /// <summary>
    /// The stand-in's settings: its port, the database whose queue it sends, its sent log and the price of a message.
    /// </summary>
    public sealed class SmsGatewaySettings
    {
        public int Port = 8620;
        public string Provider = "SqlServerStandIn.SqlServerStandInFactory, SqlServerStandIn";
        public string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=OBLERIX;User ID=sa;Password=";
        public double PollSeconds = 5;
        public string SentLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sent-sms.txt");
        public decimal PricePerMessage = 0.10m;

        /// <summary>
        /// Reads the exe's appSettings; values it lacks keep their defaults.
        /// </summary>
        public static SmsGatewaySettings Load()
        {
            SmsGatewaySettings settings = new SmsGatewaySettings();
            string value = ConfigurationManager.AppSettings["Port"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.Port = int.Parse(value, CultureInfo.InvariantCulture);
            }
            value = ConfigurationManager.AppSettings["Provider"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.Provider = value;
            }
            value = ConfigurationManager.AppSettings["ConnectionString"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.ConnectionString = value;
            }
            value = ConfigurationManager.AppSettings["PollSeconds"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.PollSeconds = double.Parse(value, CultureInfo.InvariantCulture);
            }
            value = ConfigurationManager.AppSettings["SentLog"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.SentLog = Path.IsPathRooted(value) ? value : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value);
            }
            value = ConfigurationManager.AppSettings["PricePerMessage"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.PricePerMessage = decimal.Parse(value, CultureInfo.InvariantCulture);
            }
            return settings;
        }
    }
}
