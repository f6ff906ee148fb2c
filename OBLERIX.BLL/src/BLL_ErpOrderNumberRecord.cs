/*
 * Adds no members of its own, so all its behaviour comes from BaseBLL_ErpOrderNumberRecord.
 */
using OBLERIX.BLL;
using System.Security.Cryptography; //需引用命名空间
using Newtonsoft.Json;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 单号记录表数据访问类
    /// </summary>
    public class BLL_ErpOrderNumberRecord : BaseBLL_ErpOrderNumberRecord
    {
        /// <summary>
        /// Does nothing beyond the implicit call to the base class's parameterless constructor.
        /// </summary>
        public BLL_ErpOrderNumberRecord() { }
    }
}
