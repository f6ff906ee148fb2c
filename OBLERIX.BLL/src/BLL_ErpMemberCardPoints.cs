/*
 * Manages a member card's points balance: it reads the balance that counts toward a photographer
 * return condition, and it adds gifted points or deducts exchanged points. Both save methods check
 * string fields of a dynamic input and load the card row by member number, building a new card
 * when its ID is not positive. They then adjust the balance and queue an insert or update of the
 * card plus an insert of a log row. Those two commands run together through ExecuteSqlTran, and on
 * success the card is read again so the returned totals are the stored ones.
 */
using System;
using System.Collections.Generic;
using System.Data;

using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.BLL;
using System.Dynamic;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPoints : BaseBLL.BaseBLL_ErpMemberCardPoints
    {
        public BLL_ErpMemberCardPoints()
        { }

        /// <summary>
        /// Looks up one card model by any column name and value through the DAL's generic model
        /// lookup and casts the result; being internal, only code in this assembly can call it.
        /// </summary>
        internal Model_ErpMemberCardPoints GetModelByEntity(string filterFieldName, string filterValue)
        {
            return (Model_ErpMemberCardPoints)dal.GetModelObjectByEntity<Model.Model_ErpMemberCardPoints>(filterFieldName, filterValue);
        }
        /// <summary>
        /// 获取摄影师计算返还条件的积分
        /// </summary>
        public Result GetPhotographerMyPoints(string memberNumber, ref string strReturnType)
        {
            // The MemberPhotographerNeededType configuration value picks which balance counts;
            // when no configuration row exists, strReturnType keeps whatever value the caller
            // passed in.
            DataTable dt = new DAL.DAL_ErpSystemConfigure().GetSystemConfigure("", "MemberPhotographerNeededType").Tables[0];
            if (dt.Rows.Count > 0)
            {
                strReturnType = dt.Rows[0]["Sconfig_Value"].ToString();
            }

            // Single quotes in the member number are doubled before it goes into the filter text,
            // so O'Neil becomes O''Neil. Sorting by ID descending makes row 0 the newest card row
            // if several share the number.
            DataTable dt_Points = new BLL.BLL_ErpMemberCardPoints().GetList("Mcps_Number = '" + (memberNumber ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
            int myAvailablePoints = 0;
            if (dt_Points.Rows.Count > 0)
            {
                // Trim lets padded configuration values still match. With no card rows this check
                // is skipped and the method succeeds with 0, even when the type is unset.
                if (strReturnType.Trim() == "AvailablePoints")
                {
                    myAvailablePoints = Convert.ToInt32(dt_Points.Rows[0]["Mcps_AvailablePoints"]);
                }
                else if (strReturnType.Trim() == "HistoricalPoints")
                {
                    myAvailablePoints = Convert.ToInt32(dt_Points.Rows[0]["Mcps_TotalPoints"]);
                }
                else
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = "您未设置返还条件的积分类型" };
                }
            }
            // Data holds the chosen balance: for a card with 120 available and 300 total points,
            // AvailablePoints yields 120 and HistoricalPoints yields 300.
            return new Result<int> { Data = myAvailablePoints, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        
        /// <summary>
        /// 保存赠送积分
        /// </summary>
        public Result SavePointsGift(dynamic pointsDynamic)
        {
            string strError = "";
            // Each empty field appends its bracketed name, so missing Points and Remark produce
            // the message 参数[Points][Remark]不能为空; the dynamic members are treated as strings here.
            if (String.IsNullOrEmpty(pointsDynamic.Points)) { strError += "[Points]"; }
            if (String.IsNullOrEmpty(pointsDynamic.MemberNumber)) { strError += "[MemberNumber]"; }
            if (String.IsNullOrEmpty(pointsDynamic.Remark)) { strError += "[Remark]"; }
            if (String.IsNullOrEmpty(pointsDynamic.StoreNumber)) { strError += "[StoreNumber]"; }

            if (!String.IsNullOrEmpty(strError))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数" + strError + "不能为空" };
            }

            // Convert.ToInt32 on a string throws FormatException for non-numeric text such as
            // "abc" instead of returning a Result; zero and negative amounts are rejected just
            // below.
            int giftPoints = Convert.ToInt32((string)pointsDynamic.Points);
            if (giftPoints <= 0)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[Points]必须大于0" };
            }

            List<CommandInfo> sqllist = new List<CommandInfo>();

            Model.Model_ErpMemberCardPoints model = GetModel("Mcps_Number", (string)pointsDynamic.MemberNumber);
            Model.Model_ErpMemberCardPointsLOG modelLog = new Model.Model_ErpMemberCardPointsLOG();
            // A non-positive ID marks a member with no card row, so the model is filled in as a
            // new card and the log records 0 original points.
            if (model.ID <= 0)
            {
                model.Mcps_Number = pointsDynamic.MemberNumber;
                model.Mcps_OpenCardSource = "赠送积分自动办理";
                modelLog.MPlg_OriginalPoints = 0;
            }
            else
            {
                modelLog.MPlg_OriginalPoints = model.Mcps_AvailablePoints;
            }

            // Total and available points both grow by the gift: 50 available and 200 total plus a
            // 30-point gift give 80 and 230.
            model.Mcps_TotalPoints += Convert.ToInt32(pointsDynamic.Points);
            model.Mcps_AvailablePoints += Convert.ToInt32(pointsDynamic.Points);
            model.Mcps_UpdateDateTime = DateTime.Now;
            model.Mcps_UpdateName = pointsDynamic.UserId;
            // The same ID test picks an insert or an update keyed on ID; the card and log commands
            // are both built before anything is written.
            if (model.ID <= 0)
            {
                sqllist.Add(GetAddCommandInfo(model, "ID"));
            }
            else
            {
                sqllist.Add(GetUpdateCommandInfo(model, "ID", "=", "ID", null));
            }


            // Type "2" marks a gift row here, while SavePointsExchange writes "0". ExistingPoints
            // below is the balance after the change, and OriginalPoints is the balance before it.
            modelLog.MPlg_Type = "2";
            modelLog.MPlg_Remark = "本次" + pointsDynamic.Remark + "赠送积分" + pointsDynamic.Points;
            modelLog.MPlg_DividedShop = pointsDynamic.StoreNumber;

            modelLog.MPlg_Number = model.Mcps_Number;
            modelLog.MPlg_OrderNumber = "";
            modelLog.MPlg_ExistingPoints = model.Mcps_AvailablePoints;
            modelLog.MPlg_UsePoints = Convert.ToInt32(pointsDynamic.Points);

            modelLog.MPlg_RedeemArticle = pointsDynamic.Remark;

            modelLog.MPlg_CreateDatetime = model.Mcps_UpdateDateTime;
            modelLog.MPlg_CreateName = model.Mcps_UpdateName;

            sqllist.Add(new BLL.BLL_ErpMemberCardPointsLOG().GetAddCommandInfo(modelLog, "ID"));

            // Both commands run as one list through ExecuteSqlTran, and a positive return is taken
            // as success.
            if (BaseBllOperate.ExecuteSqlTran(sqllist) > 0)
            {
                // Reloading by member number returns the stored values, including the row that was
                // just inserted for a new member.
                model = GetModel("Mcps_Number", (string)pointsDynamic.MemberNumber);
                dynamic returnData = new ExpandoObject();
                returnData.Mcps_Number = model.Mcps_Number;
                returnData.Mcps_TotalPoints = model.Mcps_TotalPoints;
                returnData.Mcps_AvailablePoints = model.Mcps_AvailablePoints;
                return new Result<object> { Data = returnData, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "保存失败" };
            }


        }
        /// <summary>
        /// 保存兑换积分
        /// </summary>
        public Result SavePointsExchange(dynamic pointsDynamic)
        {
            string strError = "";
            if (String.IsNullOrEmpty(pointsDynamic.Points)) { strError += "[Points]"; }
            if (String.IsNullOrEmpty(pointsDynamic.MemberNumber)) { strError += "[MemberNumber]"; }
            if (String.IsNullOrEmpty(pointsDynamic.Remark)) { strError += "[Remark]"; }
            // UserId is required here because it becomes the card's update name and the log's
            // creator name.
            if (pointsDynamic.UserId == null || String.IsNullOrEmpty(pointsDynamic.UserId)) { strError += "[UserId]"; }
            if (String.IsNullOrEmpty(pointsDynamic.StoreNumber)) { strError += "[StoreNumber]"; }

            if (!String.IsNullOrEmpty(strError))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数" + strError + "不能为空" };
            }

            int exchangePoints = Convert.ToInt32((string)pointsDynamic.Points);
            if (exchangePoints <= 0)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[Points]必须大于0" };
            }

            List<CommandInfo> sqllist = new List<CommandInfo>();

            Model.Model_ErpMemberCardPoints model = GetModel("Mcps_Number", (string)pointsDynamic.MemberNumber);
            Model.Model_ErpMemberCardPointsLOG modelLog = new Model.Model_ErpMemberCardPointsLOG();
            if (model.ID <= 0)
            {
                model.Mcps_Number = pointsDynamic.MemberNumber;
                model.Mcps_OpenCardSource = "赠送积分自动办理";
                modelLog.MPlg_OriginalPoints = 0;
            }
            else
            {
                modelLog.MPlg_OriginalPoints = model.Mcps_AvailablePoints;
            }

            // The balance may not go negative: with 40 available, a 50-point request is refused
            // before any command is queued, while a request of exactly 40 leaves 0.
            if (model.Mcps_AvailablePoints - Convert.ToInt32(pointsDynamic.Points) < 0)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "你的可用积分不足，兑换失败" };
            }

            // Only available points drop; total points stay as the lifetime sum, which is the
            // figure HistoricalPoints reads.
            model.Mcps_AvailablePoints -= Convert.ToInt32(pointsDynamic.Points);
            model.Mcps_UpdateDateTime = DateTime.Now;
            model.Mcps_UpdateName = pointsDynamic.UserId;
            if (model.ID <= 0)
            {
                sqllist.Add(GetAddCommandInfo(model, "ID"));
            }
            else
            {
                sqllist.Add(GetUpdateCommandInfo(model, "ID", "=", "ID", null));
            }


            // Type "0" marks an exchange row, and the log's remark and RedeemArticle carry the
            // exchanged item text from Remark.
            modelLog.MPlg_Type = "0";
            modelLog.MPlg_Remark = "本次兑换物品" + pointsDynamic.Remark + "使用积分" + pointsDynamic.Points;
            modelLog.MPlg_DividedShop = pointsDynamic.StoreNumber;

            modelLog.MPlg_Number = model.Mcps_Number;
            modelLog.MPlg_OrderNumber = "";
            modelLog.MPlg_ExistingPoints = model.Mcps_AvailablePoints;
            modelLog.MPlg_UsePoints = Convert.ToInt32(pointsDynamic.Points);

            modelLog.MPlg_RedeemArticle = pointsDynamic.Remark;

            modelLog.MPlg_CreateDatetime = model.Mcps_UpdateDateTime;
            modelLog.MPlg_CreateName = model.Mcps_UpdateName;

            sqllist.Add(new BLL.BLL_ErpMemberCardPointsLOG().GetAddCommandInfo(modelLog, "ID"));

            // As in the gift path, success depends on ExecuteSqlTran returning a positive count;
            // otherwise the caller gets 保存失败 with StatusCode -1.
            if (BaseBllOperate.ExecuteSqlTran(sqllist) > 0)
            {

                // The card is read back after the write, so the returned available points reflect
                // the stored deduction.
                model = GetModel("Mcps_Number", (string)pointsDynamic.MemberNumber);
                dynamic returnData = new ExpandoObject();
                returnData.Mcps_Number = model.Mcps_Number;
                returnData.Mcps_TotalPoints = model.Mcps_TotalPoints;
                returnData.Mcps_AvailablePoints = model.Mcps_AvailablePoints;
                return new Result<object> { Data = returnData, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "保存失败" };
            }


        }
    }
}
