/*
 * Builds, without running them, the SQL commands that push a member card's validity date forward
 * after a recharge. Both public methods hand off to GetAutoValidityCommands with their validity
 * type and the code of the setting that holds the month count. That method reads the card's rows
 * of that type and plans an update plus a log entry for the first row, then plans deletes for any
 * extra rows. The caller runs the returned CommandInfo list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 会员卡有效期 业务逻辑层
    /// </summary>
    public class BLL_ErpMemberCardValidity : BaseBLL.BaseBLL_ErpMemberCardValidity
    {
        public BLL_ErpMemberCardValidity()
        { }

        #region 会员充值更新有效期

        /// <summary>
        /// 会员储值充值更新有效期
        /// </summary>
        /// <param name="memberDynamic">充值记录</param>
        /// <param name="memberModel">会员modle(更新时间、更新人已设置)</param>
        /// <returns>只生成语句,由调用方在同一事务中执行</returns>
        public List<CommandInfo> MemberRechargeUpdateValidity(dynamic memberDynamic, Model_ErpMemberCard memberModel)
        {
            // memberDynamic is not read. The extension uses only the update time and update name
            // already set on the card.
            return GetAutoValidityCommands(memberModel, EnumPublic.MemberFunctionAttribute.储值, "MemberStoredValueValidity", "[储值充值修改]");
        }

        /// <summary>
        /// 会员服务充值更新有效期
        /// </summary>
        /// <param name="memberDynamic">服务充值数据</param>
        /// <param name="card">会员modle(更新时间、更新人已设置)</param>
        /// <returns>Result&lt;object&gt;,clist 为需要执行的语句</returns>
        public Result MemberServiceRechargeUpdateValidity(dynamic memberDynamic, Model_ErpMemberCard card)
        {
            List<CommandInfo> clist = GetAutoValidityCommands(card, EnumPublic.MemberFunctionAttribute.服务, "MemberServiceValidity", "[服务充值修改]");
            // This always reports success, and an empty clist means there is nothing to change.
            return new Result<object>() { clist = clist, Data = null, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 按系统设置的延期月数(Sconfig_Code)自动延长该类型的有效期,与积分变动自动延期相同:
        /// 永久有效(无日期)不变,只处理第一条,同类型多余的记录删除
        /// </summary>
        private List<CommandInfo> GetAutoValidityCommands(Model_ErpMemberCard card, EnumPublic.MemberFunctionAttribute mcvyType, string configCode, string contentTitle)
        {
            List<CommandInfo> clist = new List<CommandInfo>();
            DateTime Stime = card.Mc_UpdateDateTime;
            string StrUserEmployeeID = card.Mc_UpdateName;

            // Ordering by ID makes the oldest row the one that is kept and updated. Any later rows
            // count as duplicates.
            DataTable dtV = SQLHelper.Query("select ID from tb_ErpMemberCardValidity where Mcvy_Number = @Mcvy_Number and Mcvy_Type = @Mcvy_Type order by ID asc",
                new SqlParameter("@Mcvy_Number", card.Mc_Number), new SqlParameter("@Mcvy_Type", (int)mcvyType)).Tables[0];
            // With no row of this type there is nothing to extend or delete.
            if (dtV.Rows.Count == 0)
            {
                return clist;
            }

            Model_ErpMemberCardValidity modelmcvy = GetModel(Convert.ToInt32(dtV.Rows[0]["ID"]));
            string strOldT = OtherCommonModel.DateTimeToString(modelmcvy.Mcvy_ValidityTime, "yyyy-MM-dd HH:mm:ss");
            Model_ErpSystemConfigure configModel = new BLL_ErpSystemConfigure().GetModel("Sconfig_Code", configCode);
            // A missing setting or a null value becomes "", which turns the extension off.
            string strMonths = configModel == null || configModel.Sconfig_Value == null ? "" : configModel.Sconfig_Value.Trim();

            // An empty old date (permanent validity) or no month setting leaves the date alone.
            // Duplicates are still deleted below.
            if (!string.IsNullOrEmpty(strOldT) && !string.IsNullOrEmpty(strMonths))
            {
                // The new date is the update time plus the months, minus one second, so T with 12
                // months gives T + 12 months − 1 s. A non-integer setting throws FormatException.
                DateTime newTime = Stime.AddMonths(Convert.ToInt32(strMonths)).AddSeconds(-1);//自动延期
                // Only the day part is compared, so an extension that lands on the same calendar
                // day writes neither an update nor a log.
                if (OtherCommonModel.DateTimeToString(newTime, "yyyy-MM-dd") != OtherCommonModel.DateTimeToString(modelmcvy.Mcvy_ValidityTime, "yyyy-MM-dd"))
                {
                    modelmcvy.Mcvy_ValidityTime = newTime;
                    modelmcvy.Mcvy_UpdateDatetime = Stime;
                    modelmcvy.Mcvy_UpdateName = StrUserEmployeeID;
                    clist.Add(GetUpdateCommandInfo(modelmcvy, "ID", "=", "ID"));

                    // The log text keeps the old date, the new date, the update time and the month
                    // count.
                    string strNewT = "‘" + strOldT + "’修改为‘" + newTime.ToString("yyyy-MM-dd HH:mm:ss") + "’,当前日期：" + Stime.ToString("yyyy-MM-dd HH:mm:ss") + ",自动延期月数：" + Convert.ToInt32(strMonths) + "个月";
                    clist.Add(OrderPayment_Member.GetValidityLogs(contentTitle, card.Mc_CradNumber, (int)mcvyType, strNewT, StrUserEmployeeID));
                }
            }

            // The loop starts at 1 so that the first row, the one updated above, survives.
            for (int i = 1; i < dtV.Rows.Count; i++)
            {
                clist.Add(GetDeleteCommandInfo("ID", "=", dtV.Rows[i]["ID"]));//删除为重复数据
            }
            return clist;
        }
        #endregion
    }
}
