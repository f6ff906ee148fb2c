using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBLERIX.BLL
{
    /// <summary> 
    /// 打印配置
    /// </summary>
    [Serializable]
    public class PrintConfig
    {
        /// <summary>
        /// 配置类型：01-吊牌，02-小票，03-条码
        /// </summary>
        public List<string> TypeList = new List<string>();

        /// <summary>
        /// 文本内容
        /// </summary>
        public string TextInfo = "";
    }


}
