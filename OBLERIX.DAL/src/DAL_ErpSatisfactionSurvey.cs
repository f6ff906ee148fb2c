/*
 * Uses the view Vw_ErpSatisfactionSurvey for listings, distinct employees, a row count and a score
 * total. It also deletes a survey set with its dependent rows and maps a score to a rating name.
 * Most methods append the caller's StrWhere to a "where 1=1" query and return the DataSet from
 * SQLHelper.Query.
 */
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpSatisfactionSurvey : BaseDAL_ErpSatisfactionSurvey
    {
        public DAL_ErpSatisfactionSurvey()
        {
        }

        public DataSet Vw_ErpSatisfactionSurvey(string StrWhere)
        {
            // A non-empty StrWhere is joined with "and", and results come highest Id first.
            string strSql = "select ID,Sfs_OrderNumber,Sfs_OrderNumberDeputy,Sfs_EmployeeID,Sfs_EmployeeName,Sfs_Type,Sfs_SurveySetID,Sfs_SurveySetName,Sfs_ReturningMattersSetID,Sfrms_Contents,Sfs_RatingSetID,Sfs_RatingSetName,Sfs_Remark,Sfs_CreateNameID,Sfs_CreateName,Sfs_CreateTime,Sfs_UpdateTime,Sfs_UpdateNameID,Sfs_UpdateName,Cus_Name,Cus_Name_py,Cus_Telephone,Sfrs_Scores,SatisfactionReturningMattersSetCount  from Vw_ErpSatisfactionSurvey where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + "and " + StrWhere;
            }
            strSql += "order by Id desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 删除满意度调查问卷，以及下面内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteSurveySet(int id)
        {
            // Deletes run parent first: the survey set, then matters sets with that
            // Sfrms_SurveySetID, then surveys with that Sfs_SurveySetID. These are three separate
            // calls outside a transaction, and true is returned whatever they affect.
            string strSurveySql = " delete from tb_ErpSatisfactionSurveySet where id=" + id;
            SQLHelper.ExecuteSql(strSurveySql);

            string strMattersSetSql = " delete from tb_ErpSatisfactionReturningMattersSet where Sfrms_SurveySetID=" + id;
            SQLHelper.ExecuteSql(strMattersSetSql);

            string strSql = " delete from tb_ErpSatisfactionSurvey where Sfs_SurveySetID=" + id;
            SQLHelper.ExecuteSql(strSql);
            return true;
        }

        public DataSet GetSatisfactionEmployeeName(string StrWhere)
        {
            // This method and the next two append StrWhere directly after "where 1=1", so a filter
            // must start with " and ".
            string strSql = "  select distinct Sfs_EmployeeID,Sfs_EmployeeName from Vw_ErpSatisfactionSurvey where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }

        public DataSet GetSatisfactionSumCount(string StrWhere)
        {
            // count(id) counts only rows with a non-null id and returns 0, not NULL, when nothing
            // matches.
            string strSql = "  select count(id) as SumCount from Vw_ErpSatisfactionSurvey where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }

        public DataSet GetSatisfactionSumSumOut(string StrWhere)
        {
            // SUM over no matching rows, or over only NULL scores, gives NULL, so the returned row
            // then holds DBNull.
            string strSql = "  select sum(Sfrs_Scores) as Sfrs_Scores from Vw_ErpSatisfactionSurvey where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }

        public string GetSatisfactionName(int Value)
        {
            string strSql = "";
            // Values of 0 or below return an empty string without a query. Otherwise the first
            // row's Sfrs_Name with that score is returned, or an empty string if none matches; for
            // example, 3 with no rating set scored 3 gives "".
            if (Value > 0)
            {
                strSql = " "; 
                strSql += " select Sfrs_Name from tb_ErpSatisfactionRatingSet where Sfrs_Scores=" + Value + "";
                DataTable dt = SQLHelper.Query(strSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    strSql = dt.Rows[0]["Sfrs_Name"].ToString();
                }
                else
                {
                    strSql = "";
                }
            }
            return strSql;
        }
    }
}
