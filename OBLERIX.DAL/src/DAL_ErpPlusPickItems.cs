/*
 * Reads tb_ErpPlusPickItems through SQLHelper by building SQL text. One method returns an order's
 * records with arrears and looked-up names, two others sum Plu_Amount either overall or grouped
 * per Plu_OrdNumber, and one lists rows from View_PlusPickItems. Each method builds one query and
 * runs it in a single SQLHelper call, and the methods share no state. Filter text from the caller
 * is appended unchanged after where or and.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System;
using System.Data;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据表tb_ErpPlusPickItems的数据访问层
    /// </summary>
    public class DAL_ErpPlusPickItems : BaseDAL_ErpPlusPickItems
    {

        #region 构造函数

        public DAL_ErpPlusPickItems()
        {
        }

        #endregion
        /// <summary>
        /// 根据加/提单的订单号，获取加提单数据
        /// </summary>
        /// <param name="strOrderNumber">订单号</param>
        /// <returns></returns>
        public DataTable GetPlusPickData(string strOrderNumber)
        {
            // Arrear is Plu_Amount minus the sum of tb_ErpPayment.Pay_AmountOf for rows whose
            // Pay_PlusPickNumber equals Plu_Number. Through isnull, a record with no payments owes
            // its full amount; for example, 500 with payments of 200 and 100 gives 300. SightsName
            // is empty when Plu_OrdViceNumber is null or empty, and otherwise holds the top 1
            // Ordpg_Sights found for it. The order number has its single quotes doubled so it
            // stays inside the literal, and a null order number becomes an empty string.
            string strSql = 
            "select tb_ErpPlusPickItems.ID,\r\n" +
                "Plu_Number,\r\n" +
                "isnull(Plu_OrdViceNumber,'') AS ViceNumber,\r\n" +
                "(case when Plu_OrdViceNumber is null or Plu_OrdViceNumber = '' then '' else isnull((select top 1 Ordpg_Sights from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Plu_OrdViceNumber),'') end) AS SightsName,\r\n" +
                "Plu_Amount,\r\n" +
                "(Plu_Amount - isnull((select sum(Pay_AmountOf) from tb_ErpPayment where Pay_PlusPickNumber = Plu_Number),0)) AS Arrear,\r\n" +
                "dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Plu_CreateTime)) AS PlusPickDate,\r\n" +
                "User_Name AS CreateName,\r\n" +
                "dbo.fn_CheckUserIDGetUserName(Plu_OpenSingle) AS OrderPerson,\r\n" +
                "Sc_ClassName AS PaymentCategory,\r\n" +
                "Plu_OpenSingle,\r\n" +
                "Plu_TwoPinsCategory,\r\n" +
                "Plu_Goods \r\n" +
                "from tb_ErpPlusPickItems \r\n" +
                "Left Join tb_ErpUser on User_EmployeeID = Plu_RecordedPerson \r\n" +
                "Left Join tb_ErpSystemCategory on Sc_ClassCode = Plu_TwoPinsCategory \r\n" +
                "where Plu_OrdNumber = '" + (strOrderNumber ?? "").Replace("'", "''") + "' Order By ID DESC";
            return SQLHelper.Query(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 统计加提单金额
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetSum(string strWhere)
        {
            string strSql =
                    " Select sum(Plu_Amount) as Plu_Amount from tb_ErpPlusPickItems ";
            // strWhere.Trim() needs a non-null value, so callers pass an empty string when they
            // want no filter.
            if (strWhere.Trim() != "")
            {
                strSql += "  where " + strWhere;
            }
            return SQLHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 查询加提单的商品查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_PlusPickItems(string StrWhere)
        {
            string strSql = "select ID,Plu_OrdNumber,Plu_Amount,Plu_CreateTime,Plu_Goods,Plu_RecordedPerson,Plu_RecordedPersonName  from View_PlusPickItems where 1=1 ";
            // Unlike GetSum, this check skips both null and empty filters, and it joins the filter
            // with and after the fixed where 1=1.
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += " and " + StrWhere;
            }
            strSql += " order by id desc ";
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 订单列表查询时候调用加提单的统计
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetSumCount(string strWhere)
        {
            string strSql = " Select sum(Plu_Amount) as Plu_Amount,Plu_OrdNumber from tb_ErpPlusPickItems ";
            if (strWhere.Trim() != "")
            {
                strSql += "  where " + strWhere;
            }
            // The result has one row per Plu_OrdNumber that has matching records, holding that
            // order's summed Plu_Amount.
            strSql += "GROUP BY Plu_OrdNumber";
            return SQLHelper.Query(strSql.ToString());
        }
    }
}
