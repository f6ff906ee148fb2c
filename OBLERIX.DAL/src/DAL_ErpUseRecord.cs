using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;


namespace OBLERIX.DAL
{
    /// <summary>
    /// 用户使用记录表
    /// </summary>
    public class DAL_ErpUseRecord : BaseDAL_ErpUseRecord
    {

    }
}
