/*
 * Lists rows of the Vw_TwoSalesOrder view and deletes one order together with its linked rows.
 * DeleteTwo gathers three parameterized deletes keyed on the same order number and hands them
 * together to SQLHelper.ExecuteSqlTran. The listing and UpdateConnet instead build SQL text from
 * caller fragments.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:二销订单情况
    /// </summary>
    public class DAL_ErpTwoSalesOrder : BaseDAL.BaseDAL_ErpTwoSalesOrder
    {
        public DAL_ErpTwoSalesOrder()
            : base()
        { }

        #region 二销的视图
        /// <summary>
        /// 后台二销列表视图.
        /// </summary>
        /// <returns></returns>
        public DataSet Vw_TwoSalesOrder(string StrWhere)
        {
            string sql = " select ID,Tsorder_Number,Tsorder_Name,Tsorder_CustomerName,Tsorder_Telephone,Cus_NamePinyin,Tsorder_Money,Tsorder_Quantity,Tsorder_Category,Tsorder_OpenSingle,Tsorder_PersonHandling,Tsorder_Remark,Tsorder_CreateDatetime,Tsorder_UpdateDatetime,User_Name,Tsorder_PersonHandlingName,Tsorder_UserProportionTwo,Tsorder_CategoryName,Tsorder_CustomerNumber from Vw_TwoSalesOrder where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // StrWhere is a bare condition without a leading and; null or empty returns every
                // row, highest ID first.
                sql = sql + " and " + StrWhere;
            }
            sql += " order by ID desc";
            return SQLHelper.Query(sql);
        }
        #endregion
        #region 二个字表
        /// <summary>
        /// 删除二销主表子表
        /// </summary>
        /// <param name="Tsorder_Number"></param>
        /// <returns></returns>
        public bool DeleteTwo(string Tsorder_Number)
        {
            // List order fixes the order of the deletes: payments first, then the
            // tb_ErpTwoSalesOrder row, then tb_ErpTwoPinsProjectCommissionProportion rows.
            List<CommandInfo> lstCommand = new List<CommandInfo>();
            //删除支付方式表
            StringBuilder strPAY = new StringBuilder();
            strPAY.Append("delete tb_ErpPayment ");
            strPAY.Append(" where Pay_OrdNumber=@Pay_OrdNumber ");
            // Size -1 makes this parameter nvarchar(max), while the other two parameters are
            // capped at 50 characters.
            SqlParameter[] paraPay = new SqlParameter[] {                
                                        new SqlParameter("@Pay_OrdNumber", SqlDbType.NVarChar,-1)};

            // The same order number keys all three deletes; payment rows match it on
            // Pay_OrdNumber.
            paraPay[0].Value = Tsorder_Number;
            CommandInfo comPAY = new CommandInfo(strPAY.ToString(), paraPay);
            lstCommand.Add(comPAY);
            //删除二销订单表
            StringBuilder strDate = new StringBuilder();
            strDate.Append("delete tb_ErpTwoSalesOrder ");
            strDate.Append(" where Tsorder_Number=@Tsorder_Number ");
            SqlParameter[] paraDate = new SqlParameter[] {                
                                        new SqlParameter("@Tsorder_Number", SqlDbType.NVarChar,50)};

            paraDate[0].Value = Tsorder_Number;
            CommandInfo comDate = new CommandInfo(strDate.ToString(), paraDate);
            lstCommand.Add(comDate);
            //删除分销比例子表
            StringBuilder strProject = new StringBuilder();
            strProject.Append("delete tb_ErpTwoPinsProjectCommissionProportion ");
            strProject.Append(" where Tpc_OrdNumber=@Tpc_OrdNumber ");
            SqlParameter[] parameter = new SqlParameter[] {                
                                        new SqlParameter("@Tpc_OrdNumber", SqlDbType.NVarChar,50)};
            parameter[0].Value = Tsorder_Number;
            CommandInfo com = new CommandInfo(strProject.ToString(), parameter);
            lstCommand.Add(com);
            int reslut = SQLHelper.ExecuteSqlTran(lstCommand);
            // True only when ExecuteSqlTran returns a positive number; zero or less gives false.
            if (reslut > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        public int UpdateConnet(string Connet, string StrWhere)
        {
            // Connet is the set clause and StrWhere the whole condition. StrWhere follows where
            // directly with no 1=1, so it must be non-empty and must not start with and.
            string sqli = " update tb_ErpPayment set " + Connet + " where  " + StrWhere;
            return SQLHelper.ExecuteSql(sqli.ToString());
        }
    }
}
