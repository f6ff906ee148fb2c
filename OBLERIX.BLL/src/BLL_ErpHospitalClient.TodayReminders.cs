/*
 * Builds the reminder list for hospital clients over a date range and returns it as a successful
 * Result. It first validates the start and end dates, then reads the enabled reminder settings to
 * extend the SQL filter with configured day counts. It passes the finished filter to the data
 * layer, copies each returned row into an ExpandoObject, and maps several coded columns to display
 * text.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
using System;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using OBLERIX.StandardInterface;
using Newtonsoft.Json;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpHospitalClient : BaseBLL.BaseBLL_ErpHospitalClient
    {
        /// <summary>
        /// 搜索提醒列表
        /// </summary>
        /// <param name="orderDynamic"></param>
        /// <returns></returns>
        public Result SearchHospitalTodayReminded(dynamic orderDynamic)
        {
            #region S 数据准备
            // A null or empty DateStart falls back to today's date as "yyyy-MM-dd". Any text that
            // does not parse as a date throws before any query runs.
            string dateS = RequireDateText(string.IsNullOrEmpty(orderDynamic.DateStart) ? System.DateTime.Now.ToString("yyyy-MM-dd") : orderDynamic.DateStart);
            string dateE = RequireDateText(string.IsNullOrEmpty(orderDynamic.DateEnd) ? System.DateTime.Now.ToString("yyyy-MM-dd") : orderDynamic.DateEnd);
            #endregion E

            #region S 条件处理
            //动态获取 BCS提醒参数设置提醒的天数和条件的参数
            DataTable DtReminder = dal.GetViewDataSetByCustomer(@"select Hrs_RemindName,Hrs_RemindDays,Hrs_RemindConditions,Hrs_StartState from tb_ErpHospitalRemindSettings where (Hrs_RemindConditions = '0' or Hrs_RemindConditions = '1') And Hrs_StartState = '0'").Tables[0];
            // Starts the filter as a condition on Hcr_RemindTime between dateS and dateE. The
            // reminder-day clause below is appended to it with "or".
            string RemindTime_Where = OtherCommonModel.GetDateTime("Hcr_RemindTime", dateS, dateE, 1, "");

            if (DtReminder.Rows.Count > 0)
            {
                // Collects the Hrs_RemindDays values as a comma list with a trailing comma,
                // skipping blank ones. For example, rows "7", "30" and "" give "7,30,".
                string str = "";
                foreach (DataRow dr in DtReminder.Rows)
                {
                    string days = dr["Hrs_RemindDays"].ToString().Trim();
                    if (days != "")
                    {
                        str = str + days + ",";
                    }
                }
                // Appends nothing when every configured day value is blank, so the filter stays on
                // the time range alone.
                if (!string.IsNullOrEmpty(str.TrimEnd(',')))
                {
                    // With "7,30", a row also matches when Fun_GetAgeDay, applied to the birthday
                    // from Fun_GetGregorianCalendar, returns 7 or 30, whatever its reminder time.
                    RemindTime_Where += " or dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar)) in (" + str.TrimEnd(',') + ")";
                }
            }
            #endregion E

            List<dynamic> ds = new List<dynamic>();
            DataTable dt = dal.GetHospitalTodayReminded(RemindTime_Where);
            //转换为标准的json格式
            foreach (DataRow dr in dt.Rows)
            {
                dynamic eo = new ExpandoObject();
                eo.ID = dr["ID"].ToString();
                eo.Hct_Oddnumber = dr["Hct_Oddnumber"].ToString();//订单号
                eo.Hct_CustomerName = dr["Hct_CustomerName"].ToString();//客户姓名
                eo.Hct_BabyName = dr["Hct_BabyName"].ToString();//宝宝姓名
                eo.Hct_BabySex = dr["Hct_BabySex"].ToString();  //宝宝性别
                // Any value other than "0", including blank, is shown as 预产期.
                eo.Hct_BirthdayType = dr["Hct_BirthdayType"].ToString().Trim() == "0" ? "宝宝生日" : "预产期";    //备注：0--宝宝生日  1--预产期
                eo.BabyAge = dr["BabyAge"].ToString();  //BCS前端提醒管理（宝宝年龄）  
                eo.BabyDays = dr["BabyDays"].ToString(); // BCS前端提醒管理（宝宝月龄或天数）
                eo.IsLunar = dr["IsLunar"].ToString();  //0--阳历  1--阴历
                eo.Hct_PregnantDay = dr["Hct_PregnantDay"].ToString();  //BCS前端提醒管理(孕档现在是第几周)
                eo.Hct_MyselfMobile = dr["Hct_MyselfMobile"].ToString();   // 顾客手机
                eo.Hct_HusbandMobile = dr["Hct_HusbandMobile"].ToString();   //丈夫手机
                eo.Hct_MessageSingle = dr["Hct_MessageSingle"].ToString();   //是否接收微信信息 ：0否  1是
                eo.Hct_BabyFeeding = dr["Hct_BabyFeeding"].ToString();    //宝宝喂养方式 说明:2母乳 4奶粉 6综合
                eo.Hct_CustomerRegions = dr["Hct_CustomerRegions"].ToString();    //顾客区域
                eo.Hct_CustomerGroups = dr["Hct_CustomerGroups"].ToString();   //顾客分组
                // Every value other than "0" or "1", blank included, is shown as 已流失.
                eo.Hct_CustomerOrders = dr["Hct_CustomerOrders"].ToString().Trim() == "0" ? "未订单" : dr["Hct_CustomerOrders"].ToString().Trim() == "1" ? "已订单" : "已流失";    //0--未订单  1--已订单  3--已流失
                eo.Hcr_BusinessType = dr["Hcr_BusinessType"].ToString(); //隐藏   回访业务（类型）  
                // Kept as the raw column object rather than a string, so a database null stays
                // DBNull.Value.
                eo.Hct_BusinessIntention = dr["Hct_BusinessIntention"];  //备注:客户意向（外键tb_ErpHospitalClientIntention 的ID）
                eo.Hct_SingleHospital = dr["Hct_SingleHospital"].ToString();  //备注:0--单次 （小于6次就是单次）  1--产检
                eo.Hct_Retail = dr["Hct_Retail"].ToString();  //0--散单  1--当前进线
                eo.Hct_Remarks = dr["Hct_Remarks"].ToString();  //备注
                eo.Hct_CreateName = BLL_ErpOrderView.GetUserName(dr["Hct_CreateName"]);  //创建人
                eo.Hcr_CallTime = OtherCommonModel.DateTimeToString(dr["Hcr_CallTime"], ""); //回访时间
                eo.Hcr_CallDuration = dr["Hcr_CallDuration"].ToString();  // 回访时长
                eo.Hcr_CallType = dr["Hcr_CallType"].ToString(); //回访类型
                eo.Hcr_Homeaddress = dr["Hcr_Homeaddress"].ToString();  //回访地址
                eo.Hcr_CallStaff = dr["Hcr_CallStaff"].ToString();  //回访工作人员
                eo.Hcr_CallCases = dr["Hcr_CallCases"].ToString();  //回访情况
                eo.Hcr_CallMode = dr["Hcr_CallMode"].ToString();  //回访方式
                eo.Hcr_RemindTime = OtherCommonModel.DateTimeToString(dr["Hcr_RemindTime"], ""); //提醒时间
                eo.Hcr_Remarks = dr["Hcr_Remarks"].ToString();  //备 注
                ds.Add(eo);
            }

            // Status is true even when no rows match, and Data is then an empty list.
            return new Result<object>
            {
                Data = ds,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }

        /// <summary>
        /// 校验日期文本，只接受可解析为日期的值
        /// </summary>
        private static string RequireDateText(string value)
        {
            DateTime parsed;
            // TryParse follows the current culture, and the original text is returned unchanged
            // rather than reformatted.
            if (!DateTime.TryParse(value, out parsed))
            {
                throw new ArgumentException("日期格式不正确");
            }
            return value;
        }
    }
}
