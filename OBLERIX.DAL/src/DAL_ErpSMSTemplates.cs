/*
 * Adds no members of its own; all behavior comes from BaseDAL.BaseDAL_ErpSMSTemplates through the
 * parameterless base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:短信模板
    /// </summary>
    public class DAL_ErpSMSTemplates : BaseDAL.BaseDAL_ErpSMSTemplates
    {
        public DAL_ErpSMSTemplates()
            : base()
        { }
     


    }
}
