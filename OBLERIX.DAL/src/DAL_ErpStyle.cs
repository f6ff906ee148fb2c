/*
 * Adds no members of its own; all behavior comes from BaseDAL.BaseDAL_ErpStyle through the
 * parameterless base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:ErpStyle 样式管理
    /// </summary>
    public class DAL_ErpStyle : BaseDAL.BaseDAL_ErpStyle
    {
        public DAL_ErpStyle()
            : base()
        { }

       
    }
}
