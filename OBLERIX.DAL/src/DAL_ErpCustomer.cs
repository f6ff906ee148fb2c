/*
 * Handles customer data access. It builds SQL text for customer listings, a customer's group
 * mates, the master customer of an order and an order search by order number and phone, then runs
 * that text through SQLHelper. It also runs two stored procedures whose integer output is
 * returned. Single values are quoted with SqlText.Escape, but StrWhere fragments are appended as
 * given. Because of that, each caller must match what its method expects: GetListCustomer adds "
 * and " itself, while the View_ methods expect the fragment to start with it. No state is kept
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:客户表
    /// </summary>
    public class DAL_ErpCustomer : OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomer
    {
        public DAL_ErpCustomer()
        { }
        #region  BasicMethod


        /// <summary>
        /// 获取客户资料
        /// </summary>
        /// <param name="ShowColumnName">要显示的列标题</param>
        /// <param name="StrWhere">查询条件</param>
        /// <returns></returns>
        public DataSet GetListCustomer(string ShowColumnName, string StrWhere)
        {
            // A blank condition is left empty. Otherwise it gets an " and " prefix, so
            // "Cus_Status=1" becomes " and Cus_Status=1". A null StrWhere throws here, because
            // Trim is called on it.
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            // "where 1=1" lets the optional condition be appended with a leading "and".
            // ShowColumnName is inserted as-is, so it must be a valid column list such as
            // "ID,Cus_Name".
            string strSql = "select " + ShowColumnName + " from " + TableName + " where 1=1 " + StrWhere;
            return SQLHelper.Query(strSql);
        }

        public DataSet View_tb_ErpCustomer(string StrWhere)
        {
            // Adds a computed sex text, where 0 gives '男' and any other value gives '女'. It also
            // adds a second Cus_Name produced by the database function dbo.tb_Product, so the
            // select list names Cus_Name twice.
            string strSql = @"  select ID,Cus_CustomerNumber,Cus_CustomizeNumber,Cus_Type,Cus_ServiceType,Cus_Grade,Cus_Name,Cus_Sex,Cus_Birthday,Cus_BirthdayLunar,Cus_DayForMarriage,Cus_DayForMarriageLunar,Cus_Relations,Cus_QQ,Cus_MicroSignal,Cus_Telephone,Cus_FixedPhone,Cus_Region,Cus_Address,Cus_WorkUnit,Cus_BabyWeight,Cus_BornHospital,Cus_Zodiac,Cus_CustomerSource,Cus_Status,Cus_LossReason,Cus_DegreeOfIntent,Cus_TrackName,Cus_Remark,Cus_CreateDateTime,Cus_CreateName,Cus_UpdateDateTime,Cus_UpdateName ,sex=CASE  Cus_Sex   WHEN   0   THEN   '男'   ELSE   '女'   END,dbo.tb_Product(Cus_Name) as Cus_Name from tb_ErpCustomer where 1=1 ";
           
            // Unlike GetListCustomer, no " and " is added here, so a non-empty StrWhere must begin
            // with it, e.g. " and Cus_Status=1".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }

            // Newest customers by id come first.
            strSql += " order by tb_ErpCustomer.id desc ";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 首页客户管理 热门称呼
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_ErpLikeName(string StrWhere)
        {
            // StrWhere is appended directly, so a non-empty value must begin with " and ". A null
            // value concatenates as empty text and every customer is returned.
            string strSql = @"select Cus_Name,Cus_CustomerNumber from dbo.tb_ErpCustomer where 1=1 " + StrWhere;

            // Sorts names descending.
            strSql += " order by tb_ErpCustomer.Cus_Name desc ";
            return SQLHelper.Query(strSql);
        }

        public int UpdateCus_Relations(string Cus_Relations, string Cus_CustomerNumber)
        {
            // Escape doubles single quotes, so a value such as O'Neil stays inside its quoted
            // literal. Every row with this customer number gets the new relation, and ExecuteSql's
            // result is passed back.
            string sqlupdate = " update tb_ErpCustomer set Cus_Relations='" + SqlText.Escape(Cus_Relations) + "' where Cus_CustomerNumber='" + SqlText.Escape(Cus_CustomerNumber) + "'";
            return SQLHelper.ExecuteSql(sqlupdate);
        }

        /// <summary>
        /// 根据订单编号获取主客户号
        /// </summary>
        /// <param name="strOrderNumber"></param>
        /// <returns></returns>
        public string GetOrderMainClientNumber(string strOrderNumber)
        {
            // Finds the group bound to the order and takes its member flagged GM_Master = 1.
            // Tables[0] is read directly.
            DataTable dt = SQLHelper.Query(@"select GM_CustomerID from tb_ErpCustomerGroup
                Left Join tb_ErpCustomerGroupMembers on GM_CustomerGroupID = GP_CustomerGroupID
                where GM_Master = 1 And GP_OrderNumber = '" + SqlText.Escape(strOrderNumber) + "'").Tables[0];
            // If several master rows match, only the first is used. If none match, the method
            // returns an empty string, not null.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["GM_CustomerID"].ToString().Trim();
            }
            return "";
        }


        /// <summary>
        /// 根据客户号获取同组其他客户的姓名
        /// </summary>
        /// <param name="StrClientNumber"></param>
        /// <returns></returns>
        public static string ClientNumberGetClientAllChildName(string StrClientNumber)
        {
            string result = "";
            // The CTE t collects every group the given customer belongs to. The joins then list
            // all members of those groups whose GP_CustomerType is 0 or 1, excluding the customer
            // itself, and Group By drops repeated names.
            string sql_Str = @"with t as (select GM_CustomerGroupID from tb_ErpCustomerGroupMembers where GM_CustomerID = '" + SqlText.Escape(StrClientNumber) + "')select Cus_Name from t Left Join tb_ErpCustomerGroup on GP_CustomerGroupID = t.GM_CustomerGroupID Left Join tb_ErpCustomerGroupMembers on tb_ErpCustomerGroupMembers.GM_CustomerGroupID = GP_CustomerGroupID Left Join tb_ErpCustomer on Cus_CustomerNumber = GM_CustomerID where GP_CustomerType in(0,1) And Cus_CustomerNumber != '" + SqlText.Escape(StrClientNumber) + "' Group By Cus_Name";
            DataTable dtResults = SQLHelper.Query(sql_Str).Tables[0];
            foreach (DataRow item in dtResults.Rows)
            {
                // Names are joined with '/'. For example, rows A and B build "A/B/", and TrimEnd
                // removes the final slash. No rows give an empty string.
                result += item["Cus_Name"].ToString().Trim() + "/";
            }
            return result.TrimEnd('/');
        }
        
        /// <summary>
        /// 将客户编号转换为客户名称
        /// </summary>
        /// <param name="customerNumber">客户编号</param>
        /// <returns></returns>
        public Model.Model_ErpCustomer GetCustomerNumberToCustomerName(string customerNumber)
        {
            // Despite the name, this returns the whole customer model found by Cus_CustomerNumber,
            // not just the name.
            return (Model.Model_ErpCustomer)GetModelObject("Cus_CustomerNumber", customerNumber);
        }


        /// <summary>
        /// 创建客户记录中间表
        /// </summary>
        /// <returns></returns>
        public static int UpdateAggregationCustomer(string numberID)
        {
            //创建参数集合
            SqlParameter[] parameters = {
                                     new SqlParameter("@WhereString",SqlDbType.VarChar,2000),
										 new SqlParameter("@ReturnI", SqlDbType.Int)	
										};
            // numberID is passed as @WhereString, declared as varchar with size 2000.
            parameters[0].Value = numberID;
            // @ReturnI is marked as output so its value can be read after RunProcedure.
            // Convert.ToInt32 throws on DBNull, so the procedure is expected to set it.
            parameters[1].Direction = ParameterDirection.Output;

            //执行过程返回数据
            SQLHelper.RunProcedure("PROCE_UpdateAggregationCustomer", parameters, "CustomerRecord_ds");
            return Convert.ToInt32(parameters[1].Value);

        }

        /// <summary>
        /// 重载父创建客户记录中间表
        /// </summary>
        /// <returns></returns>
        public static int UpdateAggregationCustomerAll()
        {
            // Any exception from the call or the conversion is caught and reported as 0. A result
            // of 0 therefore means either a failure or a procedure output of 0.
            try
            {
                //创建参数集合
                SqlParameter[] parameters = {
										 new SqlParameter("@ReturnI", SqlDbType.Int)	
										};
                parameters[0].Direction = ParameterDirection.Output;

                //执行过程返回数据
                SQLHelper.RunProcedure("PROCE_UpdateAggregationCustomerAll", parameters, "CustomerRecord_ds", 500);
                // An unset output parameter holds DBNull rather than null, so it passes this
                // check. Convert.ToInt32 then throws, and the catch also turns that into 0.
                if (parameters[0].Value != null)
                {
                    return Convert.ToInt32(parameters[0].Value);
                }
                else { return 0; }
            }
            catch
            { return 0; }
        }

        //获取客户姓名
        public string GetCustomerName(string Ord_OrderNumber)
        {
            string p_CustomerName = "";
            // Reads the customer name stored for the order in tempTB_AggregationCustomer. With no
            // ORDER BY, "top 1" takes whichever matching row the server returns first.
            string sql = "SELECT top 1 [Cus_Name] FROM [tempTB_AggregationCustomer] where [GP_OrderNumber]='" + SqlText.Escape(Ord_OrderNumber) + "'";
            object strcustomername = SQLHelper.GetSingle(sql);

            // No matching row gives null, and the method then returns an empty string.
            if (strcustomername != null)
            {
                p_CustomerName = strcustomername.ToString();
            }

            return p_CustomerName;

        }

        /// <summary>
        /// 获取所有客户基本信息
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_CustomerGroupAndCustomerGroupMembersAndErpCustomer(string StrWhere)
        {
            // Reads the combined group, member and customer view. As in View_tb_ErpCustomer,
            // StrWhere must supply its own leading " and ".
            string strSql = @"  select id,GP_OrderNumber,GP_CustomerGroupID,GP_GroupType,GP_CustomerType,GP_CustomerStatus,GP_LossReason,GP_DegreeOfIntent,GP_CustomerSource,GP_IntroducerCustomerID,GP_Remark,GP_BelongsPersonID,GP_CreateDatetime,GP_UpdateDatetime,GM_CustomerGroupID,GM_CustomerID,GM_Master,GM_ProtagonistCustomer,GM_RelatedPersonID,GM_Relation,GM_IsOrder,GM_IsOrderNumber,Cus_CustomerNumber,Cus_CustomizeNumber,Cus_Grade,Cus_Name,Cus_Name_py,Cus_Sex,Cus_Sex_cs,Cus_Birthday,Cus_BirthdayLunar,GregorianCalendar_Birthday,GregorianCalendar_NowYearBirthday,Age_Year,Age_Day,Age_String,Cus_DayForMarriage,Cus_DayForMarriageLunar,GregorianCalendar_DayForMarriage,GregorianCalendar_NowYearDayForMarriage,Cus_QQ,Cus_MicroSignal,Cus_Telephone,Cus_FixedPhone,Cus_Region,Cus_Address,Cus_WorkUnit,Cus_BabyWeight,Cus_BornHospital,Cus_Zodiac,Cus_CustomerSource,Cus_Status,Cus_DegreeOfIntent,Cus_TrackName,Cus_CreateDateTime,Cus_CreateName,Cus_UpdateDateTime,Cus_UpdateName from View_CustomerGroupAndCustomerGroupMembersAndErpCustomer where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }

            // Newest rows by id come first.
            strSql += " order by id desc ";
            return SQLHelper.Query(strSql);
        }


        /// <summary>
        /// 获取客户资料实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public OBLERIX.Model.Model_ErpCustomer GetModelByEntity(int ID)
        {
            // Delegates to the base class's generic mapping, keyed by the row ID.
            return (Model.Model_ErpCustomer)base.DataRowToModelByEntity<Model.Model_ErpCustomer>(ID);
        }


        /// <summary>
        /// 根据微信端查询订单 获取订单信息
        /// </summary>
        /// <param name="ordernumber"></param>
        /// <param name="mobilenumber"></param>
        /// <returns></returns>
        public DataTable GetCustomerOrderData(string ordernumber, string mobilenumber)
        {
            // Matches orders whose Ord_Number or Ord_SinceOrderNumber ends with the given text,
            // since the pattern has only a leading %. The phone must match exactly. For example,
            // "1234" finds Ord_Number "A01234" only when Cus_Telephone equals mobilenumber. Escape
            // changes only quotes, so % or _ typed in ordernumber still act as LIKE wildcards.
            string sql = @"SELECT [Ord_Number],[Ord_SinceOrderNumber],[Cus_Telephone],[Cus_OpenID] FROM [dbo].[Vw_PersonalCustomerList] where ([Ord_Number] like '%" + SqlText.Escape(ordernumber) + "' or [Ord_SinceOrderNumber] like '%" + SqlText.Escape(ordernumber) + "')  and [Cus_Telephone]='" + SqlText.Escape(mobilenumber) + "' ";
            // Runs through the base class's GetViewDataSetByCustomer instead of SQLHelper, and
            // returns only the first table.
            return GetViewDataSetByCustomer(sql).Tables[0];
        }

        #endregion  BasicMethod
    }
}
