/*
 * Runs two queries over income and expense records. Each takes an optional raw SQL condition,
 * which is joined with "and" after "where 1=1"; a null or empty condition selects every record.
 */
using System;
using OBLERIX.Helper;
using System.Data;
namespace OBLERIX.DAL
{
    public class DAL_ErpOtherIncomeAndExpenses : BaseDAL.BaseDAL_ErpOtherIncomeAndExpenses
    {
        public DAL_ErpOtherIncomeAndExpenses() : base() { }

        /// <summary>
        /// 求总和
        /// </summary>
        /// <returns></returns>
        public DataSet GetSum(string StrWhere)
        {
            // SUM over no matching rows still returns one row, holding NULL rather than zero, so
            // callers must treat DBNull as zero.
            string strSql = "  select sum(Oiae_Money) as Oiae_Money from tb_ErpOtherIncomeAndExpenses where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }

            return SQLHelper.Query(strSql);
        }


        /// <summary>
        /// 读取列表
        /// </summary>
        /// <returns></returns>
        public DataSet View_ErpOtherIncomeAndExpenses(String StrWhere)
        {
            // Reads the view instead of the table because the view supplies the user and name
            // columns. Rows come back newest ID first.
            string strSql = " SELECT ID,Oiae_Type,Oiae_ProjectName,Oiae_Money,Oiae_IEDatetime,Oiae_PersonHandling,Oiae_ThePayer,Oiae_Invoice,Oiae_Remark,Oiae_CreateDatetime,Oiae_FinancialAuditState,Oiae_FinancialAuditPeople,Oiae_ManagerAuditState,Oiae_ManagerAuditPeople,Oiae_CEOAuditState,Oiae_CEOAuditPeople,Oiae_PaymentMethod,User_Name,Oiae_PersonHandlingName,Oiae_FinancialAuditPeopleName,Oiae_ManagerAuditPeopleName,Oiae_CEOAuditPeopleName,Oiae_PaymentMethodName  from View_ErpOtherIncomeAndExpenses where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + "and " + StrWhere;
            }
            strSql += "order by Id desc";
            return SQLHelper.Query(strSql);
          
        }
    }
}
