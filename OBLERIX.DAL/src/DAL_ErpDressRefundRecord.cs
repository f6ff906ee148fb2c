/*
 * Extends BaseDAL_ErpDressRefundRecord with one query that totals DRR_Money over
 * tb_ErpDressRefundRecord, optionally narrowed by caller-supplied SQL.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpDressRefundRecord : BaseDAL.BaseDAL_ErpDressRefundRecord
    {
        public DAL_ErpDressRefundRecord()
            : base()
        { }


        public DataSet GetSun(string StrWhere)
        {
            // The "where 1=1" lets StrWhere be appended verbatim, so a non-empty StrWhere must
            // begin with a connector such as " and ...".
            string sql = "  select sum(DRR_Money) as DRR_Money from tb_ErpDressRefundRecord where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                sql = sql + StrWhere;
            }
            return SQLHelper.Query(sql);         
        
        }
    }
}
