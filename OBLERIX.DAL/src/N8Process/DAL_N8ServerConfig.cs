/*
 * Reads and writes N8 server settings as JSON in a fixed file under the application base path's
 * Config folder, copying values into the inherited model properties on load and serializing this
 * object on save.
 */
using OBLERIX.WinAPI;
using Newtonsoft.Json;
using System.Linq;
using System.IO;

namespace OBLERIX.DAL.N8Process
{
    public class DAL_N8ServerConfig : Model.N8Process.N8ServerConfig
    {
        /// <summary>
        /// Fixed at construction from CustomPublicMethod.BasePath; the Config folder must exist for
        /// SaveConfig to write.
        /// </summary>
        private string configPath = string.Format("{0}\\Config\\N8ServerConfig.Json", CustomPublicMethod.BasePath);

        /// <summary>
        /// Keeps the path itself out of the JSON written by SaveConfig.
        /// </summary>
        [JsonIgnore]
        public string ConfigPath
        {
            get { return this.configPath; }
        }

        public bool LoadConfig()
        {
            if (!File.Exists(this.ConfigPath))
            {
                return false;
            }
            try
            {
                string json = File.ReadAllText(this.ConfigPath);                
                // JSON text of null deserializes to null, and the property copies below then throw
                // into the catch, returning false.
                Model.N8Process.N8ServerConfig server = JsonConvert.DeserializeObject<Model.N8Process.N8ServerConfig>(json);
                // Only these four properties are copied; a missing file or failed parse leaves all
                // current values untouched.
                this.N8ServerIpAddress = server.N8ServerIpAddress;                
                this.N8ServerUserDirectory = server.N8ServerUserDirectory;
                this.N8ServerStatisticsDirectory = server.N8ServerStatisticsDirectory;
                this.N8ProductConfigDirectory = server.N8ProductConfigDirectory;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SaveConfig()
        {
            try
            {
                // Each directory gets a trailing backslash, e.g. "D:\N8\User" becomes
                // "D:\N8\User\"; an empty or null directory makes Last throw, so saving returns
                // false, possibly after earlier directories were already changed.
                if(this.N8ServerUserDirectory.Last() != '\\') this.N8ServerUserDirectory += "\\";
                if(this.N8ServerStatisticsDirectory.Last() != '\\') this.N8ServerStatisticsDirectory += "\\";
                if(this.N8ProductConfigDirectory.Last() != '\\') this.N8ProductConfigDirectory += "\\";
                
                // Serializes every public property of this object except ConfigPath.
                string json = JsonConvert.SerializeObject(this);
                File.WriteAllText(this.ConfigPath, json);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
