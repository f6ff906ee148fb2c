namespace OBLERIX.BLL
{
    /// <summary>
    /// 本机设置(系统配置文件 Config\System.config 的 sys_configuration 节点下)
    /// </summary>
    public class MY_LocalSettings
    {
        private static MY_LocalSettings myLocalSettings = null;

        /// <summary>
        /// 本机设置,第一次读取时从配置文件加载
        /// </summary>
        public static MY_LocalSettings MyLocalSettings
        {
            get
            {
                // The settings are read from the config file once per process. Later edits to the
                // file are not seen until restart.
                if (myLocalSettings == null)
                {
                    myLocalSettings = new MY_LocalSettings();
                    // 没有配置节点时默认按订单号搜索
                    myLocalSettings.Ordernumbersearch = BLL_Config.GetNodeNameToInnerText("Ordernumbersearch") != "0";
                }
                return myLocalSettings;
            }
        }

        /// <summary>
        /// 输入数字搜索时是否同时按订单号搜索(否则只按电话);节点值 0 为否
        /// </summary>
        public bool Ordernumbersearch { get; set; }
    }
}
