/*
 * Builds and runs raw SQL text for two daily-work lists: customers to follow up on a given date,
 * and shop bulletins. Reminder day offsets are read from a settings table and turned into DATEDIFF
 * filters. Those filters are joined by UNION ALL to a query for group reminders. Bulletins come
 * back newest first and can be wrapped in a row-numbered query for paging. Both queries run
 * through orbll.GetView_Custom, and each method returns the first table of the result.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using System;
using System.Linq;
using System.Net.Mail;
using System.Data;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单视图业务逻辑
    /// </summary>
    public partial class BLL_ErpOrderView
    {
                /// <summary>
        /// 获取今日有需追踪的客户
        /// </summary>
        /// <param name="StrDateTime">日期</param>
        /// <returns>客户信息</returns>
        public static DataTable GetData_DailyWork_TodayTrackClient(string StrDateTime)
        {
            // A null date becomes empty, and each single quote is doubled so the value can sit
            // inside the quoted SQL date literals built below.
            StrDateTime = (StrDateTime ?? "").Replace("'", "''");

            //获取指定的已提醒的内容
            String strA = "";
            String strB = "";
            String strC = "";
            
            //获取今日提醒
            String strGroupReminderTime = " And convert(datetime,GP_ReminderTime,120) = '"+ StrDateTime + "' ";
            //获取生日及周年纪念ach
            DataTable dtsetting = orbll.GetView_Custom("tb_ErpHospitalRemindSettings", "Hrs_RemindConditions in (2, 3, 4) and Hrs_StartState='0'", "", "Hrs_RemindDays,Hrs_RemindConditions", -1, "").Tables[0];
            //先将提醒的客户取出来
            
            if (dtsetting.Rows.Count > 0)
            {
                //遍历需要提醒的条件
                foreach (DataRow dr in dtsetting.Rows)
                {
                    // Rows with blank day counts are skipped, so no empty entry enters an IN list.
                    if (dr["Hrs_RemindDays"].ToString().Trim() == "") continue;
                    // Each matching row adds its day count plus a comma to one list, so settings
                    // of 3 and 7 for code 2 give strA "3,7,".
                    switch (dr["Hrs_RemindConditions"].ToString().Trim())
                    {
                        case "2"://提醒天数 生日
                            strA = strA + dr["Hrs_RemindDays"].ToString()+",";
                            break;
                        case "3"://提醒天数 婚庆
                            strB = strB + dr["Hrs_RemindDays"].ToString() + ",";
                            break;
                        case "4"://提醒天数 结婚纪念日
                            strC = strC +dr["Hrs_RemindDays"].ToString() + ",";
                            break;
                    }
                }
                // Continuing the example, "3,7," is trimmed to "3,7", so a customer matches when
                // this year's birthday falls 3 or 7 days after StrDateTime.
                if (!String.IsNullOrEmpty(strA))
                {
                    //截取生日条件 生日不分农历公历
                    strA = " And DATEDIFF(day, convert(datetime,'" + StrDateTime + "'), dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_Birthday,Cus_BirthdayLunar)) in (" + strA.TrimEnd(',') + ") ";
                }
                if (!String.IsNullOrEmpty(strB))
                {
                    // This filter calls Fun_GetGregorianCalendar, while the strA and strC filters
                    // call Fun_GetGregorianCalendarNowYearBirthday.
                    strB = " And DATEDIFF(day, convert(datetime,'" + StrDateTime + "'), dbo.Fun_GetGregorianCalendar(Cus_DayForMarriage,Cus_DayForMarriageLunar)) in (" + strB.TrimEnd(',') + ") ";
                }
                if (!String.IsNullOrEmpty(strC))
                {
                    strC = " And DATEDIFF(day, convert(datetime,'" + StrDateTime + "'), dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_DayForMarriage,Cus_DayForMarriageLunar)) in (" + strC.TrimEnd(',') + ") ";
                }
            }
            
            // The base query is always present and returns group-type-2 reminders whose reminder
            // time equals the given date. The string ends with a space, so the appended "UNION
            // ALL" stays a separate word.
            String Sqlwhere = "select Cus_CustomerNumber AS 数码编号,'' AS 订单号,'指定提醒' AS 订单类型,Cus_Name as 客户姓名,cus_telephone as 客户电话,GP_RemindEvent AS 工作内容,'' AS 员工姓名,CONVERT(varchar(12) ,GP_ReminderTime , 23) AS 工作时间 from tb_ErpCustomer left join tb_ErpCustomerGroupMembers on GM_CustomerID = Cus_CustomerNumber left join tb_ErpCustomerGroup on GM_CustomerGroupID = GP_CustomerGroupID where Gp_groupType = 2 And GP_ReminderTime is not null "+ strGroupReminderTime ;
            // Each appended branch needs group type null or not 2 and no reminder time, so its
            // joined rows never match the base query's rows. Every branch must keep the same eight
            // columns in the same order for UNION ALL to work.
            if (strA.Trim().Length>0)
            {
                // The day count in 工作内容 is measured from GETDATE(), the server's current date, not
                // from StrDateTime, which is used only in the filter.
                Sqlwhere += "UNION ALL select Cus_CustomerNumber AS 数码编号,'' AS 订单号,'生日提醒' AS 订单类型,Cus_Name as 客户姓名,cus_telephone as 客户电话,'客户生日前' + CONVERT(nvarchar(50), DATEDIFF(day, GETDATE(), dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_Birthday, Cus_BirthdayLunar))) + '天提醒' AS 工作内容,'' AS 员工姓名,CONVERT(varchar(12) ,dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_Birthday, Cus_BirthdayLunar) , 23) AS 工作时间 from tb_ErpCustomer left join tb_ErpCustomerGroupMembers on GM_CustomerID = Cus_CustomerNumber left join tb_ErpCustomerGroup on GM_CustomerGroupID = GP_CustomerGroupID where (Gp_groupType is null Or Gp_groupType != 2) And GP_ReminderTime is null And Cus_Birthday is not null And Cus_Birthday != '' "+ strA;
            }
            if (strB.Trim().Length > 0)
            {
                // This branch uses the same 订单类型 label as the birthday branch, so only the 工作内容
                // text tells these rows apart.
                Sqlwhere += "UNION ALL select Cus_CustomerNumber AS 数码编号,'' AS 订单号,'生日提醒' AS 订单类型,Cus_Name as 客户姓名,cus_telephone as 客户电话,'客户婚庆前' + CONVERT(nvarchar(50), DATEDIFF(day, GETDATE(), dbo.Fun_GetGregorianCalendar(Cus_DayForMarriage, Cus_DayForMarriageLunar))) + '天提醒' AS 工作内容,'' AS 员工姓名,CONVERT(varchar(12) ,dbo.Fun_GetGregorianCalendar(Cus_DayForMarriage, Cus_DayForMarriageLunar) , 23) AS 工作时间 from tb_ErpCustomer left join tb_ErpCustomerGroupMembers on GM_CustomerID = Cus_CustomerNumber left join tb_ErpCustomerGroup on GM_CustomerGroupID = GP_CustomerGroupID where (Gp_groupType is null Or Gp_groupType != 2) And GP_ReminderTime is null And Cus_DayForMarriage is not null And Cus_DayForMarriage != '' " + strB;
            }
            if (strC.Trim().Length > 0)
            {
                Sqlwhere += "UNION ALL select Cus_CustomerNumber AS 数码编号,'' AS 订单号,'生日提醒' AS 订单类型,Cus_Name as 客户姓名,cus_telephone as 客户电话,'客户结婚纪念日前' + CONVERT(nvarchar(50), DATEDIFF(day, GETDATE(), dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_DayForMarriage, Cus_DayForMarriageLunar))) + '天提醒' AS 工作内容,'' AS 员工姓名,CONVERT(varchar(12) ,dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_DayForMarriage, Cus_DayForMarriageLunar) , 23) AS 工作时间 from tb_ErpCustomer left join tb_ErpCustomerGroupMembers on GM_CustomerID = Cus_CustomerNumber left join tb_ErpCustomerGroup on GM_CustomerGroupID = GP_CustomerGroupID where (Gp_groupType is null Or Gp_groupType != 2) And GP_ReminderTime is null And Cus_DayForMarriage is not null And Cus_DayForMarriage != ''" + strC;
            }
            // The first table holds the combined rows of the base query and every branch that was
            // added.
            return orbll.GetView_Custom(Sqlwhere).Tables[0];
        }


        /// <summary>
        /// Returns bulletins joined to their designated-announcement rows. StrQueryCondition is raw
        /// WHERE text without the keyword. StrQueryCondition2 filters the numbered rows, for
        /// example "AutoID between 21 and 40" for the second page of 20.
        /// </summary>
        public static DataTable GetData_BulletinList(string StrQueryCondition,string StrQueryCondition2)
        {
            // Both arguments must be non-null, because Trim is called on them. An empty or blank
            // condition leaves the query unfiltered.
            if (StrQueryCondition.Trim().Length > 0)
            {
                StrQueryCondition = "Where " + StrQueryCondition;
            }
            // The left join can give one row per matching designated-announcement record, so a
            // bulletin may appear more than once. TOP 10000 caps the rows and is what lets ORDER
            // BY stay valid inside the CTE below.
            string Strsql = "select top 10000 tb_ErpShopBulletin.ID,Bulletin_issuerID AS 发布人姓名,Bulletin_announcement AS 公告类型,Bulletin_Title AS 标题,Bulletin_content AS 内容,Bulletin_ReleaseTime AS 发布时间,Bulletin_Accessory AS 文件路径,Bulletin_TheID AS 公告ID,readID AS 已读人员 from tb_ErpShopBulletin Left Join tb_ErpShopDesignatedAnnounced on Bulletin_TheID = Announced_announcement " + StrQueryCondition+" Order By tb_ErpShopBulletin.ID DESC";

            if (StrQueryCondition2.Trim().Length > 0)
            {
                // row_number numbers the rows by ID, newest first, so AutoID 1 is the latest
                // bulletin row.
                Strsql = "With t AS ("+ Strsql + "),t1 AS (select row_number() over(order by ID DESC) AS AutoID,* from t)select * from t1 Where " + StrQueryCondition2;
            }
            return orbll.GetView_Custom(Strsql).Tables[0];
        }
    }
}
