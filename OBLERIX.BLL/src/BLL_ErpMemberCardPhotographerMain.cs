/*
 * Lists and redeems a member's photographer return records. GetMyPhotographer first gets the
 * member's point total from BLL_ErpMemberCardPoints, then loads the main return rows and the vice
 * rows once each, nests each main row's vice rows under it, and marks which main rows can be
 * redeemed now. SaveMyPhotographerReturn validates its input and the card's 新摄会 validity, gets the
 * point total the same way, and marks one main record as returned inside a transaction. In both
 * methods, a failed points lookup is returned unchanged to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPhotographerMain : BaseBLL.BaseBLL_ErpMemberCardPhotographerMain
    {
        public BLL_ErpMemberCardPhotographerMain()
        {

        }
        /// <summary>
        /// 获取摄影师返还数据 BY 会员编号
        /// </summary>
        /// <param name="memberNumber">会员编号</param>
        /// <returns></returns>
        public Result GetMyPhotographer(string memberNumber)
        {
            // A null or empty member number is rejected with StatusCode -1 before any lookup.
            if (string.IsNullOrEmpty(memberNumber))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[memberNumber]不能为空" };
            }
            // Filled by reference in the points call, then passed back unchanged as ReturnType.
            string memberPoints = "";
            //先检查会员积分是否存在
            Result r = new BLL_ErpMemberCardPoints().GetPhotographerMyPoints(memberNumber, ref memberPoints);
            if (!r.Status)
            {
                return r;
            }
            // On success the result is read as a Result<int>, and its Data is the point total that
            // every eligibility check below compares against.
            int points = ((Result<int>)r).Data;
            var backDynamicList = new List<dynamic>();
            //第二步 ：
            System.Data.DataTable dtReturn = dal.GetList("Mcpm_Number = '" + memberNumber.Replace("'", "''") + "'", "Mcpm_BackAoumnt").Tables[0];
            System.Data.DataTable dtViceList = new BLL_ErpMemberCardPhotographerVice().GetList("Mcpv_Number = '" + memberNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
            //遍历会员返还记录(主)
            foreach (System.Data.DataRow dtRow in dtReturn.Rows)
            {
                dynamic backDynamic = new System.Dynamic.ExpandoObject();
                backDynamic.Mcpm_MyNumber = dtRow["Mcpm_MyNumber"].ToString();
                backDynamic.Mcpm_Number = dtRow["Mcpm_Number"].ToString();
                backDynamic.Mcpm_GradeName = dtRow["Mcpm_GradeName"].ToString();
                backDynamic.Mcpm_UpgradeAoumnt = dtRow["Mcpm_UpgradeAoumnt"].ToString();
                backDynamic.Mcpm_UpgradePoints = dtRow["Mcpm_UpgradePoints"].ToString();
                backDynamic.Mcpm_BackAoumnt = dtRow["Mcpm_BackAoumnt"].ToString();
                backDynamic.Mcpm_OKBackAoumnt = dtRow["Mcpm_OKBackAoumnt"].ToString();
                // Only a trimmed status of "0" shows as 未返, and any other value, including an
                // empty one, shows as 已返.
                backDynamic.Mcpm_BackStatus = dtRow["Mcpm_BackStatus"].ToString().Trim() == "0" ? "未返" : "已返";
                backDynamic.Mcpm_CreateDatetime = dtRow["Mcpm_CreateDatetime"].ToString();
                // A row is redeemable only if the points reach its Mcpm_UpgradePoints and it is
                // not yet returned. For example, points 500 and required 300 with status "0" give
                // true, and the same numbers with status "1" give false.
                if (points >= Convert.ToInt32(dtRow["Mcpm_UpgradePoints"]) && dtRow["Mcpm_BackStatus"].ToString().Trim() == "0")
                {
                    backDynamic.IsCanReturn = true;
                }
                else
                {
                    backDynamic.IsCanReturn = false;
                }
                //遍历会员返还记录(副)
                var viceList = new List<dynamic>();
                // The trimmed Mcpm_MyNumber is compared exactly with Mcpv_MyNumber, and matches
                // keep the ID-descending order. A main row with no matches gets an empty List.
                List<System.Data.DataRow> viceRows = dtViceList.AsEnumerable().Where(t => t.Field<string>("Mcpv_MyNumber") == dtRow["Mcpm_MyNumber"].ToString().Trim()).ToList();
                foreach (System.Data.DataRow dtVice in viceRows)
                {
                    dynamic viceBack = new System.Dynamic.ExpandoObject();
                    viceBack.ID = dtVice["ID"].ToString();
                    viceBack.Mcpv_GradeNumber = dtVice["Mcpv_GradeNumber"].ToString();
                    viceBack.Mcpv_GradeName = dtVice["Mcpv_GradeName"].ToString();
                    viceBack.Mcpv_GiftNumber = dtVice["Mcpv_GiftNumber"].ToString();
                    viceBack.Mcpv_GiftName = dtVice["Mcpv_GiftName"].ToString();
                    viceBack.Mcpv_GiftClassCode = dtVice["Mcpv_GiftClassCode"].ToString();
                    viceBack.Mcpv_GiftClassName = dtVice["Mcpv_GiftClassName"].ToString();
                    // Gift type "0" is labelled 套系, and any other value is labelled 产品. The type
                    // also picks the wording of the use status below.
                    viceBack.Mcpv_GiftType = dtVice["Mcpv_GiftType"].ToString().Trim() == "0" ? "套系" : "产品";
                    if (dtVice["Mcpv_GiftType"].ToString().Trim() == "0")
                    {
                        viceBack.Mcpv_UseStatus = dtVice["Mcpv_UseStatus"].ToString().Trim() == "0" ? "未开单" : "已开单";
                    }
                    else
                    {
                        viceBack.Mcpv_UseStatus = dtVice["Mcpv_UseStatus"].ToString().Trim() == "0" ? "未领" : "已领";
                    }
                    viceBack.Mcpv_JingShouRen = dtVice["Mcpv_JingShouRen"].ToString();
                    viceBack.Mcpv_UseDatetime = dtVice["Mcpv_UseDatetime"].ToString();
                    viceList.Add(viceBack);
                }
                backDynamic.List = viceList;
                backDynamicList.Add(backDynamic);
            }
            // The result has the raw memberPoints string, the point total, and the nested list of
            // main rows with their vice lists.
            dynamic returnDynamic = new System.Dynamic.ExpandoObject();
            returnDynamic.ReturnType = memberPoints;
            returnDynamic.CurrentPoints = points;//要使用大写，和dynamic区分开
            returnDynamic.List = backDynamicList;
            return new Result<object>() { Data = returnDynamic, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 保存摄影师返还
        /// </summary>
        /// <param name="memberDynamic"></param>
        /// <returns></returns>
        public Result SaveMyPhotographerReturn(dynamic memberDynamic)
        {
            string error = "";
            // Every missing field is added to one message. For example, a missing memberNumber and
            // userId give "参数[memberNumber][userId]不能为空".
            if (string.IsNullOrEmpty(memberDynamic.memberNumber))
            {
                error += "[memberNumber]";
            }
            if (string.IsNullOrEmpty(memberDynamic.Mcpm_MyNumber))
            {
                error += "[Mcpm_MyNumber]";
            }
            if (string.IsNullOrEmpty(memberDynamic.userId))
            {
                error += "[userId]";
            }
            if (!string.IsNullOrEmpty(error))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数" + error + "不能为空" };
            }
            // The card's 新摄会 validity is checked before points or records are read.
            if (!OrderPayment_Member.VerifiedValidity((string)memberDynamic.memberNumber, EnumPublic.MemberFunctionAttribute.新摄会))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "您的会员卡新摄会有效期已过期" };
            }
            string memberPoints = "";
            //先检查会员积分是否存在
            Result r = new BLL_ErpMemberCardPoints().GetPhotographerMyPoints((string)memberDynamic.memberNumber, ref memberPoints);
            if (!r.Status)
            {
                return r;
            }
            int points = ((Result<int>)r).Data;
            //第二步 ：
            DateTime dtNow = SDateTime.Now;
            //执行事物
            List<Helper.CommandInfo> comlist = new List<Helper.CommandInfo>();
            // The record is looked up by Mcpm_MyNumber alone, so the next check makes sure it
            // belongs to this member. The match is trimmed and case-insensitive, and another
            // member's record gets the same "not found" reply as a missing one.
            Model.Model_ErpMemberCardPhotographerMain backModel = GetModel("Mcpm_MyNumber", (string)memberDynamic.Mcpm_MyNumber);
            if (backModel == null || !string.Equals((backModel.Mcpm_Number ?? "").Trim(), ((string)memberDynamic.memberNumber).Trim(), StringComparison.OrdinalIgnoreCase))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "返还记录不存在" };
            }
            // Only status "0" can be redeemed, and any other status is refused as already
            // returned.
            if (backModel.Mcpm_BackStatus.Trim() == "0")
            {
                // The threshold is checked again at save time, because points may have changed
                // since the list was shown.
                if (points < backModel.Mcpm_UpgradePoints)
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "您的积分未达到返还条件" };
                }
                backModel.Mcpm_BackStatus = "1";
                // The full Mcpm_BackAoumnt is paid out as Mcpm_OKBackAoumnt. The userId is stored
                // as both the handler and the updater, and one timestamp is used for the return
                // and update times.
                backModel.Mcpm_OKBackAoumnt = backModel.Mcpm_BackAoumnt;
                backModel.Mcpm_JingShouRen = (string)memberDynamic.userId;
                backModel.Mcpm_BackDatetime = dtNow;
                backModel.Mcpm_UpdateDatetime = dtNow;
                backModel.Mcpm_UpdateName = backModel.Mcpm_JingShouRen;
                // The update is matched on ID, and success is reported only when the transaction
                // affects more than zero rows.
                comlist.Add(dal.GetUpdateCommandInfo(backModel, "ID", "=", "ID"));
                if (BaseBllOperate.ExecuteSqlTran(comlist) > 0)
                {
                    return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
                }
            }
            else
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "已返还过不能重复返还" };
        }
    }
}
