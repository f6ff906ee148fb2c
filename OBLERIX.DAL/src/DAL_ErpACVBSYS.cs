using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System.Data.SqlClient;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpACVBSYS(前期价格系数)
    /// </summary>
    public class DAL_ErpACVBSYS : BaseDAL_ErpACVBSYS
    {

    }
}
