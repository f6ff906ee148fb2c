/*
 * Reads the rows that SMS sending works from: customer and order views, customers whose birthday
 * or marriage date matches a given day and who have no matching send logged this year, and order
 * progress rows. Each public method builds one SELECT as text and returns the DataSet from
 * SQLHelper.Query, and no state is kept between calls. Caller values reach the SQL in two ways:
 * dates and filter values go through SqlText and sit inside quoted literals, while StrWhere and
 * Order fragments are appended as written, each method expecting its own leading form.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:短信记录表
    /// </summary>
    public class DAL_ErpSMSRecord : BaseDAL.BaseDAL_ErpSMSRecord
    {
        public DAL_ErpSMSRecord()
            : base()
        { }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null stays null, and string concatenation then adds it as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 用于判断是否有数据继续发送短信 2014-12-27

        public DataSet View_Sms_tb_ErpCustomer(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT  ID,Ord_Number,Ord_DividedShop,Ord_PhotographyCategory,Ord_Type,Ord_SeriesName,Ord_SeriesPrice,Ord_Class,Ord_CustomerListID,Ord_MainContact,Cus_Name,Cus_Sex,Cus_Birthday,Cus_BirthdayLunar,Cus_DayForMarriage,Cus_DayForMarriageLunar,Cus_Telephone,Cus_Region,Cus_Address FROM View_SmsSend where 1=1");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // StrWhere must be a bare condition without its own and; null or empty leaves the
                // view unfiltered.
                strSql.Append(" and " + StrWhere);
            }
            strSql.Append(" order by id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取客户数据库中当前年份没有发送短息且客户生日是当前月份
        /// </summary>
        /// <param name="EndTime">生日所对应的月份</param>
        /// <returns></returns>
        public DataSet View_tb_ErpCustomerNotIN_tb_ErpSMSRecord(string EndTime, string timeTwo, string Cus_ServiceType)
        {
            // The window for earlier sends starts on 1 January of the server's current year.
            string year = DateTime.Now.ToString("yyyy");

            StringBuilder strSql = new StringBuilder();
            // The NOT IN against the send log drops any customer whose phone number already has a
            // record flagged Smsr_BirthdayMarriage '0' between 1 January and timeTwo.
            strSql.Append(" select * from tb_ErpCustomer where Cus_Telephone not in ");
            strSql.Append(" (Select Smsr_RecipientNumber from tb_ErpSMSRecord where ");
            // timeTwo must be a full yyyy-MM-dd date here, e.g. 2024-06-30 gives an upper bound of
            // '2024-06-30 23:59:00.000'.
            strSql.Append(" Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + SqlText(timeTwo) + " 23:59:00.000' and Smsr_BirthdayMarriage='0')");
            // Keeps only non-lunar birthdays, skips Cus_Type '儿童', and skips birthdays stored as
            // 1753-01-01, the smallest SQL Server datetime.
            strSql.Append(" and Cus_Type!='儿童' and Cus_BirthdayLunar=0 and Cus_Birthday!='1753-01-01 00:00:00.000'  ");
            strSql.Append(" and (Cus_Telephone!='' or Cus_Telephone!=null)");
            // Style 112 renders the date as yyyymmdd and the substring from position 5 keeps its
            // last four characters, so EndTime must be MMdd: 1990-03-15 gives '19900315', then
            // '0315'. Cus_ServiceType matches anywhere in the column.
            strSql.Append("  and substring(CONVERT(varchar(8), Cus_Birthday, 112),5,9)='" + SqlText(EndTime) + "' and Cus_ServiceType like '%" + SqlText(Cus_ServiceType) + "%'");
            strSql.Append(" order by tb_ErpCustomer.id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取客户数据库中当前年份没有发送短息且客户纪念日是当前月份
        /// </summary>
        /// <param name="EndTime">纪念日所对应的月份</param>
        /// <param name="Cus_ServiceType">客户所属服务类型</param>
        /// <returns></returns>
        public DataSet View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHJNR(string EndTime, string timeTwo, string Cus_ServiceType)
        {
            string year = DateTime.Now.ToString("yyyy");

            StringBuilder strSql = new StringBuilder();
            // Same shape as the birthday lookup, but it tests the non-lunar marriage date and log
            // flag '1'; EndTime is again MMdd and timeTwo a full date.
            strSql.Append(" select * from tb_ErpCustomer where Cus_Telephone not in ");
            strSql.Append(" (Select Smsr_RecipientNumber from tb_ErpSMSRecord where ");
            strSql.Append(" Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + SqlText(timeTwo) + " 23:59:00.000' and Smsr_BirthdayMarriage='1')");
            strSql.Append(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and Cus_DayForMarriage!='1753-01-01 00:00:00.000'  ");
            strSql.Append(" and (Cus_Telephone!='' or Cus_Telephone!=null)");
            strSql.Append("  and substring(CONVERT(varchar(8), Cus_DayForMarriage, 112),5,9)='" + SqlText(EndTime) + "' and Cus_ServiceType like '%" + SqlText(Cus_ServiceType) + "%'");
            strSql.Append(" order by tb_ErpCustomer.id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取客户数据库中当前年份没有发送短息且客户登记日是今天
        /// </summary>
        /// <param name="timeTwo">所对应的月份</param>
        /// <returns></returns>
        public DataSet View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHDTZF(string starTime, string EndTime, string timeTwo, string Cus_ServiceType)
        {
            string year = DateTime.Now.ToString("yyyy");
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from tb_ErpCustomer where Cus_Telephone not in ");
            strSql.Append(" (Select Smsr_RecipientNumber from tb_ErpSMSRecord where ");
            // Unlike the two methods above, timeTwo here holds only month and day, appended after
            // the current year: year 2024 and timeTwo 06-30 give '2024-06-30 23:59:00.000'. The
            // log flag checked is '2'.
            strSql.Append(" Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + year + "-" + SqlText(timeTwo) + " 23:59:00.000' and Smsr_BirthdayMarriage='2')");
            strSql.Append(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and Cus_DayForMarriage!='1753-01-01 00:00:00.000'  ");
            strSql.Append(" and (Cus_Telephone!='' or Cus_Telephone!=null)");
            // The marriage date must equal starTime exactly, including any time part, rather than
            // matching by month and day.
            strSql.Append("   and Cus_DayForMarriage='" + SqlText(starTime) + "' and Cus_ServiceType like '%" + SqlText(Cus_ServiceType) + "%'");
            strSql.Append(" order by tb_ErpCustomer.id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取客户进度短信SQL.
        /// </summary>
        public DataSet View_ProcessSMS(string strWhere, string Order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Ord_Number,Ordv_ViceNumber,Ord_Type,Ord_Class,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,套系类别,套系名称,套系价格,拍摄名称,拍照状态,拍摄时间,初修状态,选片状态,选片时间,精修状态,设计状态,看设计状态,看设计时间,取件状态,商品取件日期,预约取件时间,录入员,接单人,下单日期,Ord_ViceOrderCount ");
            strSql.Append(" FROM View_ProcessSMS ");
            // strWhere follows 1=1 directly, so it must begin with its own and; a null strWhere
            // throws at Trim, and a blank one adds no where clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where 1=1 " + strWhere);
            }
            // Order is required; an empty value leaves a bare order by.
            strSql.Append("order by " + Order);
            return SQLHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取客户进度短信SQL.
        /// </summary>
        public DataSet View_ProcessSMSTop(int top, string strWhere, string Order)
        {
            StringBuilder strSql = new StringBuilder();

            // top is an int, so it enters the SQL as a plain number and caps the rows returned;
            // the columns, filter and ordering match View_ProcessSMS.
            strSql.Append("select top " + top + " ID,Ord_Number,Ordv_ViceNumber,Ord_Type,Ord_Class,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,套系类别,套系名称,套系价格,拍摄名称,拍照状态,拍摄时间,初修状态,选片状态,选片时间,精修状态,设计状态,看设计状态,看设计时间,取件状态,商品取件日期,预约取件时间,录入员,接单人,下单日期,Ord_ViceOrderCount ");
            strSql.Append(" FROM View_ProcessSMS ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where 1=1 " + strWhere);
            }
            strSql.Append("order by " + Order);

            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取订单及两位客户资料的短信数据.
        /// </summary>
        public DataSet View_Sms_tb_ErpCustomerHight(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ID, Ord_Number ,Ord_SinceOrderNumber,Ord_DividedShop,Ord_Type,Ord_Class,");
            // Each fn_GetCustomer call takes the order's customer list, a slot 1 or 2, and a field
            // number; the aliases pair 1 with name, 3 telephone, 4 region, 5 address, 6 and 7
            // birthday and BirthdayLunar, 10 and 11 marriage date and its lunar value.
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,1) AS Ord_CustomerName1,");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,1) AS Ord_CustomerName2,");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,3) AS Ord_CustomerTelephone1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,3) AS Ord_CustomerTelephone2, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,5) AS Ord_CustomerAddress1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,5) AS Ord_CustomerAddress2, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,4) AS Ord_CustomerRegion1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,4) AS Ord_CustomerRegion2, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,6) AS Cus_Birthday1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,7) AS Cus_BirthdayLunar1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,6) AS Cus_Birthday2, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,7) AS Cus_BirthdayLunar2, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,10) AS Cus_DayForMarriage1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 1,11) AS Cus_DayForMarriageLunar1, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,10) AS Cus_DayForMarriage2, ");
            strSql.Append("dbo.fn_GetCustomer(Ord_CustomerListID, 2,11) AS Cus_DayForMarriageLunar2, ");
            strSql.Append("Ord_SeriesName, CONVERT(varchar(20), Ord_SeriesPrice) AS Ord_SeriesPrice,");
            // These two columns carry no alias, so callers must read them by position.
            strSql.Append("dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 1,1)), ");
            strSql.Append("dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 2,1)) ,Ord_PhotographyCategory");
            strSql.Append(" from tb_ErpOrder where 1=1");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // Unlike View_Sms_tb_ErpCustomer, StrWhere gets no and in front, so it must start
                // with ' and '.
                strSql.Append(StrWhere);
            }
            strSql.Append(" order by tb_ErpOrder.id desc ");
            return SQLHelper.Query(strSql.ToString());
        }
        #endregion
    }
}
