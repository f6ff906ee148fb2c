/*
 * Adds no members of its own, so all its behaviour comes from BaseBLL_ErpOrderProcessMonitor.
 */
using OBLERIX.BLL;
using System.Security.Cryptography; //需引用命名空间
using Newtonsoft.Json;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 进程监控数据访问类
    /// </summary>
    public class BLL_ErpOrderProcessMonitor : BaseBLL_ErpOrderProcessMonitor
    {
        /// <summary>
        /// Does nothing beyond the implicit call to the base class's parameterless constructor.
        /// </summary>
        public BLL_ErpOrderProcessMonitor() { }
    }
} 
