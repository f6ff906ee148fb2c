// Stands in for the WeChat micro-album service and the WeChat interface pages: the stand-in's own settings
// (appSettings of MicroAlbumStandIn.exe.config).
using System;
using System.Configuration;
using System.Globalization;

namespace MicroAlbumStandIn
{
    /// <summary>
    /// The stand-in's settings: its port and the one micro-album account it knows.
    /// </summary>
    public sealed class MicroAlbumSettings
    {
        public int Port = 8650;
        public string Username = "";
        public string Password = "";
        public bool AccountEnabled = true;

        /// <summary>
        /// Reads the exe's appSettings; values it lacks keep their defaults.
        /// </summary>
        public static MicroAlbumSettings Load()
        {
            MicroAlbumSettings settings = new MicroAlbumSettings();
            string value = ConfigurationManager.AppSettings["Port"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.Port = int.Parse(value, CultureInfo.InvariantCulture);
            }
            value = ConfigurationManager.AppSettings["Username"];
            if (value != null)
            {
                settings.Username = value;
            }
            value = ConfigurationManager.AppSettings["Password"];
            if (value != null)
            {
                settings.Password = value;
            }
            value = ConfigurationManager.AppSettings["AccountEnabled"];
            if (!string.IsNullOrEmpty(value))
            {
                settings.AccountEnabled = bool.Parse(value);
            }
            return settings;
        }
    }
}
