/*
 * Lists rows from View_ErpSatisfactionReturningMattersSet under a caller filter, highest Id first.
 * It also deletes one matters-set row together with the survey rows that point to it.
 */
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpSatisfactionReturningMattersSet : BaseDAL_ErpSatisfactionReturningMattersSet
    {
        public DAL_ErpSatisfactionReturningMattersSet()
        { }

        public DataSet View_ErpSatisfactionReturningMattersSet(string StrWhere)
        {
            // A non-empty StrWhere is joined with "and"; null or empty lists every row.
            string strSql = "select ID,Sfrms_SurveySetID,Sfrms_Contents,Sfrms_EnableStatus,Sfrms_CreateTime,Sfrms_CreateName,Sfrms_UpdateTime,Sfrms_UpdateName,Sfss_Name,sfrms_EnableStatusName from View_ErpSatisfactionReturningMattersSet where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + "and " + StrWhere; 
            }
            strSql += "order by Id desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 删除满意度服务问题
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteMattersSet(int id)
        {
            // The matters-set row and the survey rows that reference it are removed by two
            // separate ExecuteSql calls rather than one transaction. Affected-row counts are
            // ignored, and true is returned once both calls come back.
            string strMattersSetSql = " delete from tb_ErpSatisfactionReturningMattersSet where id=" + id;
            SQLHelper.ExecuteSql(strMattersSetSql);

            string strSurveySql = " delete from tb_ErpSatisfactionSurvey where Sfs_ReturningMattersSetID=" + id;
            SQLHelper.ExecuteSql(strSurveySql);
            return true;
        }
    }
}
