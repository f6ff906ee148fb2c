/*
 * Searches active member cards for a recharge screen from one free-text input. The input's
 * character type picks which name, phone or card-number columns to match, and the method builds a
 * SQL filter from it. It then maps each returned row into a dynamic object.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.StandardInterface;
using OBLERIX.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBLERIX.ImageFunction;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpMemberCard : BaseBLL.BaseBLL_ErpMemberCard
    {
        /// <summary>
        /// 会员主卡充值时搜索内容
        /// </summary>
        /// <param name="searchText"></param>
        /// <returns></returns>
        public Result SearchMemberPayment_SearchText(string searchText)
        {
            string strWhere = "";
            // Doubling apostrophes keeps the text inside the quoted SQL literals below; the raw
            // searchText, not this copy, decides which branch applies.
            string safeText = (searchText ?? "").Replace("'", "''");
            if (Command_Validate.IsChinese(searchText))
            {
                strWhere = strWhere + " And (Cus_Name like '%" + safeText + "%' or Mc_SecondQueryName like '%" + safeText + "%')";
            }
            else if (Command_Validate.IsNumber(searchText))
            {
                // An 11-digit number is matched exactly against phone or card number (e.g.
                // "13800000000"), while any other length such as "1380" matches as a substring.
                if (searchText.Length == 11)
                {
                    strWhere = strWhere + " And (Cus_Telephone = '" + safeText + "'" + "or Mc_CradNumber = '" + safeText + "')";
                }
                else
                {
                    strWhere = strWhere + " And (Cus_Telephone like '%" + safeText + "%' or Mc_CradNumber like '%" + safeText + "%')";
                }
            }
            else if (Command_Validate.IsEnglish(searchText))
            {
                // Latin letters are matched against dbo.fn_ChineseToSpell applied to both name
                // columns, not against the raw names.
                strWhere = strWhere + " And (dbo.fn_ChineseToSpell(Cus_Name) like '%" + safeText + "%' or dbo.fn_ChineseToSpell(Mc_SecondQueryName) like '%" + safeText + "%')";
            }
            else if (Command_Validate.IsOrderNumber(searchText))
            {
                strWhere = strWhere + " And Mc_CradNumber like '%" + safeText + "%'";
            }
            var rtn = new List<dynamic>();
            // Input that fits none of the branches leaves the filter empty, so no query runs and
            // an empty list is returned.
            if (strWhere.Trim().Length > 0)
            {
                strWhere += " And Mc_Status = '1'";

                DataTable dt = BLL_ErpOrderView.GetData_MemberMainGoldMember(strWhere, 20);
                foreach (DataRow dr in dt.Rows)
                {
                    dynamic item = new System.Dynamic.ExpandoObject();
                    // Every field is copied as a trimmed string. Apart from Mc_Number, the columns
                    // are read by their Chinese aliases.
                    item.Mc_Number = dr["Mc_Number"].ToString().Trim();
                    item.Mc_CradNumber = dr["会员卡号"].ToString().Trim();
                    item.Mc_Money = dr["金额"].ToString().Trim();
                    item.Mcps_AvailablePoints = dr["积分"].ToString().Trim();
                    item.Mc_CreateDatetime = dr["办卡日期"].ToString().Trim();
                    item.Mcgs_GradeName = dr["等级"].ToString().Trim();
                    item.Mcdt_Discount = dr["折扣"].ToString().Trim();
                    item.Cus_Name = dr["持卡人"].ToString().Trim();
                    // A true value maps to 女 and false to 男.
                    item.Cus_Sex = Convert.ToBoolean(dr["性别"]) ? "女" : "男";
                    item.Cus_Telephone = dr["电话"].ToString().Trim();
                    rtn.Add(item);
                }
            }
            // Status is reported as success even when no card matched.
            return new Result<object> { Data = rtn, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
