/*
 * Logo data access. All behaviour comes from BaseDAL_ErpKepanLogo, and only an empty public
 * constructor is declared.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:更换LOGO
    /// </summary>
    public class DAL_ErpKepanLogo : OBLERIX.DAL.BaseDAL.BaseDAL_ErpKepanLogo
    {
        public DAL_ErpKepanLogo()
        { }
    }
}
