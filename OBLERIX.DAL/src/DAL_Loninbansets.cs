/*
 * Extends BaseDAL_Loninbansets with helpers that assemble raw SQL text from caller fragments: a
 * generic select against any named view or table, a generic insert, and a rest-day lookup on
 * loninbansets.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_Loninbansets : BaseDAL.BaseDAL_Loninbansets
    {
        public DAL_Loninbansets()
            : base()
        { 
        
        }
        public DataSet GetView_Custom(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "*", int TopCount = -1, string GroupBy = "", string orderBy = "")
        {
            // Fragments are prefixed here so callers pass bare clauses; for example StrViewName
            // "v", StrWhere "a=1" and TopCount 5 give "select  top 5  * from v where 1=1  and
            // a=1".
            if (StrWhere != "")
            {
                StrWhere = " and " + StrWhere;
            }
            if (filedOrder != "")
            {
                filedOrder = " order by " + filedOrder;
            }
            // The default -1 adds no TOP; 0 is accepted and yields "top 0", which returns no rows.
            if (TopCount >= 0)
            {
                ShowColumnName = " top " + TopCount + "  " + ShowColumnName;
            }
            if (orderBy != "")
            {
                orderBy = " order by " + orderBy;
            }
            string cmdtext = "select " + ShowColumnName + " from " + StrViewName + " where 1=1 " + StrWhere;
            if (GroupBy != "")
            {
                cmdtext += " group by " + GroupBy;
            }
            // GroupBy is placed before orderBy, then filedOrder is appended last.
            cmdtext += orderBy;
            cmdtext += filedOrder;
            return SQLHelper.Query(cmdtext);
        }

        public bool contentAPP(string StrViewName, string content)
        {
            // The content text must supply whatever follows the table name, such as a column list
            // with VALUES; true means at least one row was inserted.
            string cmdtext = "insert " + StrViewName + " " + content;
            int n = SQLHelper.ExecuteSql(cmdtext);
            if (n > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据休息日获取个人休息日设置
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetLoninbansetsByFixed(string strWhere)
        {
            // strWhere follows a trailing "and", so it must be a non-empty condition.
            string StrCmdType = " select * from " +
               " loninbansets where fixed = '休息'  and " + strWhere;
            return GetViewDataSetByCustomer(StrCmdType).Tables[0];
        }

    }

}
