using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 供应商信息表
    /// </summary>
    public class DAL_ErpVendor : BaseDAL_ErpVendor
    {
    }
}
