/*
 * This declaration adds only a constructor, and behaviour comes from BaseBLL_ErpOrderPhotoPrints.
 */
using OBLERIX.BLL;
using System.Security.Cryptography; //需引用命名空间
using Newtonsoft.Json;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// ERP相片打印信息数据访问类
    /// </summary>
    public partial class BLL_ErpOrderPhotoPrints : BaseBLL_ErpOrderPhotoPrints
    {
        /// <summary>
        /// Performs no setup beyond the implicit call to the base parameterless constructor.
        /// </summary>
        public BLL_ErpOrderPhotoPrints() { }

    }
}
