using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;


namespace OBLERIX.DAL
{
    /// <summary>
    /// 员工附表
    /// </summary>
    public class DAL_ErpUserExpandInfo : BaseDAL_ErpUserExpandInfo
    {

    }
}
