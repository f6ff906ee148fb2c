/*
 * Business-layer logic for member vice cards. Plain queries, card opening and deletion pass
 * straight to the data layer; deletion first checks the card's status and the current user's
 * rights. The cash-back listing turns each row into a dynamic object with a readable status label.
 * UpdateViceCardIntoUnused and FriendsIntroduceUsed write nothing themselves: they return
 * CommandInfo entries in the result's clist for the caller to execute. FriendsIntroduceUsed marks
 * a consumed vice card as used, logs it and, for cash-back cards, links it to the main card's
 * first unassigned cash-back rule and records the payout on the main card's cash-back record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.CustomAttributes;
using System.Data;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// BLL_ErpMemberCardViceCard
    /// </summary>

    public class BLL_ErpMemberCardViceCard : BaseBLL.BaseBLL_ErpMemberCardViceCard
    {
        #region 初始化
        public BLL_ErpMemberCardViceCard() { }

        #endregion

        /// <summary>
        /// Doubles every single quote so that a value placed between quotes in a SQL filter string
        /// cannot end that literal early; null becomes an empty string, so the filter compares
        /// against ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #region 查询会员副卡
        /// <summary>
        /// 查询会员副卡
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="StrWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetMemberViceCard(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            return dal.GetMemberViceCard(ShowColumnName, StrWhere, filedOrder);
        }
        #endregion

        #region 查询会员副卡——top1
        /// <summary>
        /// 查询会员副卡——top1
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="StrWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetMemberViceCard_TopOne(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            return dal.GetMemberViceCard_TopOne(ShowColumnName, StrWhere, filedOrder);
        }
        #endregion

        #region 事务 开通副卡
        /// <summary>
        /// 事务 开通副卡
        /// </summary>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public int OpenMemberViceCard_Tran(List<Model_ErpMemberCardViceCard> listModel)
        {
            return dal.OpenMemberViceCard_Tran(listModel);
        }
        #endregion

        #region 获取主卡返现副卡（只包含没使用和激活的副卡，已使用的不再显示）
        /// <summary>
        /// 获取主卡返现副卡（只包含没使用和激活的副卡，已使用的不再显示）
        /// </summary>
        /// <param name="memberNumber">会员编号</param>
        /// <returns></returns>
        public OBLERIX.Command.Result GetMemberViceCard_BackCash(string memberNumber)
        {
            //创建结果返回list
            List<dynamic> listResult = new List<dynamic>();
            //根据会员编号查询副卡——查所有副卡，状态不为注销，并且副卡类型为返现副卡
            DataTable dt = dal.GetList("Mvc_ViceCardType = '返现副卡' and Mvc_Status != '3' and Mvc_Number = '" + SqlEscape(memberNumber) + "'"
               , "Mvc_CashBackGroup DESC,ID ASC").Tables[0];
            // Rows arrive ordered by cash-back group descending, then by ID, and excluding status
            // '3'; the list keeps that order, so cards of the same group stay together.
            foreach (DataRow item in dt.Rows)
            {
                dynamic dy = new ExpandoObject();
                dy.Mvc_ViceNumber = item["Mvc_ViceNumber"].ToString();
                dy.Mvc_ViceCardNumber = item["Mvc_ViceCardNumber"].ToString();
                dy.Mvc_ViceCardType = item["Mvc_ViceCardType"].ToString();
                dy.Mvc_CreateDatetime = item["Mvc_CreateDatetime"].ToString();
                dy.Mvc_UpdateDateTime = item["Mvc_UpdateDateTime"].ToString();
                // Status '0' is labelled cancelled and '1' in use; any other stored value, such as
                // '2', falls through to the used label.
                string strStatus = item["Mvc_Status"].ToString().Trim() == "0" ? "已注销" : item["Mvc_Status"].ToString().Trim() == "1" ? "正在使用" : "已使用";
                //如果备注不为空，则把备注信息也显示出来，供前端看吧
                if (!string.IsNullOrEmpty(item["Mvc_Remark"].ToString().Trim()))
                {
                    // A non-empty remark is appended after an underscore, e.g.
                    // "已使用_主卡返现有效期已过，不支持返现！" for a card consumed after the main card's cash-back
                    // period ended.
                    strStatus += "_" + item["Mvc_Remark"].ToString().Trim();
                }
                dy.Mvc_Status =strStatus;
                listResult.Add(dy);
            }
            // Success is returned even when no rows match, with an empty list as Data.
            return new Result<object>
            {
                Data = listResult,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
        #endregion

        #region 删除副卡

        /// <summary>
        /// 删除会员副卡
        /// </summary>
        /// <returns></returns>
        public Result DeleteMemberViceCard(int Id)
        {
            // The card is read first so its status can be checked before any permission check or
            // deletion.
            Model_ErpMemberCardViceCard Mvc = dal.GetModel(Id);
            // Cancelled ('0') and used ('2') cards are refused before rights are checked, so those
            // messages appear even to users without delete rights.
            if (Mvc.Mvc_Status.Trim() == "0")
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "副卡已注销，不能删除"
                };
            }
            else if (Mvc.Mvc_Status.Trim() == "2")
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "此副卡已使用，不能删除"
                };
            }
            else if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MemberManage, OperatingAuthority.MemberView_Delete))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "您无权限删除副卡"
                };
            }
            else
            {
                // Deletion runs only after both status checks and the MemberView_Delete right have
                // passed; a false return from the data layer becomes the generic failure result.
                if (dal.Delete(Id))
                {
                    return new Result
                    {
                        Status = true,
                        StatusCode = 1,
                        StatusMsg = "成功"
                    };
                }
                else
                    return new Result
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "失败"
                    };

            }
        }

        #endregion

        /// <summary>
        /// 更新副卡状态转为未使用，对应是副卡已经添加过，但是未添加规则信息时由该接口进行修副卡状态
        /// </summary>
        /// <param name="backCashSetModel">规则信息</param>
        /// <returns></returns>
        public Result UpdateViceCardIntoUnused(Model_ErpMemberCardBackCashSet backCashSetModel)
        {
            // Looks up the vice card by the vice number stored on the cash-back rule, so the rule
            // must already carry Mcb_ViceNumber.
            Model_ErpMemberCardViceCard viceCardModel = GetModel("Mvc_ViceNumber", backCashSetModel.Mcb_ViceNumber);
            // An ID that is not above zero is treated as no matching card and leads to the failure
            // result below.
            if (viceCardModel.ID > 0)
            {
                viceCardModel.Mvc_Status = "1";
                // Update time is reset through GetNullDateTime and the updater cleared, so the
                // card looks as if it had never been consumed.
                viceCardModel.Mvc_UpdateDateTime = OBLERIX.WinAPI.CustomPublicMethod.GetNullDateTime();
                viceCardModel.Mvc_UpdateName = null;
                List<OBLERIX.Helper.CommandInfo> listCommand = new List<OBLERIX.Helper.CommandInfo>();
                // The update is keyed on ID and only queued; nothing is written until the caller
                // executes the returned clist.
                listCommand.Add(GetUpdateCommandInfo(viceCardModel, "ID", "="));
                return new Result<object>
                {
                    clist = listCommand,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功"
                };
            }
            // Reached when no card matched; clist is not set, so there is nothing for the caller
            // to run.
            return new Result
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "副卡不存在或已被删除"
            };
        }

      

        /// <summary>
        /// 会员朋友介绍人情况使用掉
        /// </summary>
        /// <param name="orderBll">订单bll</param>
        /// <param name="memberCardBackCashbll">会员卡返现bll</param>
        /// <param name="memberCardOperateLogpBll">会员卡操作日志bll</param>
        /// <param name="memberCardBackCashSetbll">会员卡返现规则bll</param>
        /// <param name="erpOrder">订单api接口</param>
        /// <param name="modelOrder">订单信息</param>
        /// <returns>执行结果</returns>
        public Result FriendsIntroduceUsed(BLL_ErpOrder orderBll, BLL_ErpMemberCardBackCash memberCardBackCashbll, BLL_ErpMemberCardOperateLOG memberCardOperateLogpBll, BLL_ErpMemberCardBackCashSet memberCardBackCashSetbll, OBLERIX.Model.API.Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder)
        {
            // Collects every write this method decides on; the caller receives them in the result
            // and runs them.
            List<OBLERIX.Helper.CommandInfo> clist = new List<OBLERIX.Helper.CommandInfo>();
            // With no vice card on the order, or a card whose status is not '1', the method
            // succeeds with an empty clist.
            if (erpOrder.modelViceCard != null)//产品使用
            {
                if (erpOrder.modelViceCard.Mvc_Status == "1")
                {
                    #region 副卡已开启
                    if (erpOrder.modelViceCard.Mvc_ViceCardType == "返现副卡")
                    {
                        string strRemark = "";
                        // The validity check runs against the main card number (Mvc_Number), not
                        // the vice number; when it fails, the card is still consumed but receives
                        // the expiry remark and no cash-back.
                        bool isInDate = OrderPayment_Member.VerifiedValidity(erpOrder.modelViceCard.Mvc_Number, EnumPublic.MemberFunctionAttribute.返现有效期);
                        if (!isInDate)
                        {
                            strRemark = "主卡返现有效期已过，不支持返现！";
                        }
                        //是否享受大套系优惠
                        decimal dccoefficient = 1;
                        // The coefficient defaults to 1 when the configuration row is missing. It
                        // scales the main card's package money before comparing it with the
                        // order's series price.
                        DataTable dtCoefficient = orderBll.GetView_Custom("tb_ErpSystemConfigure", " Sconfig_Code = 'BackCashCoefficient'", "", "Sconfig_Value").Tables[0];
                        if (dtCoefficient.Rows.Count > 0)
                        {
                            //获得系统后台——会员—基础套餐返现，金额调节系数，进入订单快速核算返现页面,实付金额系数 * 调节系数=参与返现的实付金额系数
                            dccoefficient = Convert.ToDecimal(dtCoefficient.Rows[0]["Sconfig_Value"].ToString().Trim());
                        }
                        // The main card's cash-back record is fetched here because the rule branch
                        // below both reads its PackagesMoney and adds to its AlreadyCashBack.
                        Model_ErpMemberCardBackCash memberCardBackCashModel = memberCardBackCashbll.GetModel("Mcbc_Number", erpOrder.modelViceCard.Mvc_Number);
                        // Status '2' marks the card as used; the remark stays empty unless the
                        // validity check failed.
                        erpOrder.modelViceCard.Mvc_Status = "2";
                        erpOrder.modelViceCard.Mvc_UpdateDateTime = erpOrder.strTime;
                        erpOrder.modelViceCard.Mvc_UpdateName = erpOrder.strUserID;
                        erpOrder.modelViceCard.Mvc_Remark = strRemark;
                        clist.Add(GetUpdateCommandInfoByEntity<Model_ErpMemberCardViceCard>(erpOrder.modelViceCard, "ID", "="));
                        //记录日志
                        Model_ErpMemberCardOperateLOG modelLog = new Model_ErpMemberCardOperateLOG();
                        modelLog.mcol_DividedShop = erpOrder.dividedShop;
                        modelLog.mcol_Number = erpOrder.modelViceCard.Mvc_ViceNumber;
                        modelLog.mcol_Type = "4";
                        modelLog.mcol_Remark = strRemark;
                        modelLog.mcol_CreateDatetime = erpOrder.strTime;
                        modelLog.mcol_CreateName = erpOrder.strUserID;
                        clist.Add(memberCardOperateLogpBll.GetAddCommandInfoByEntity<Model_ErpMemberCardOperateLOG>(modelLog));
                        // Only an in-date main card gets a rule assigned; otherwise the result
                        // holds just the card update and the log entry.
                        if (isInDate)
                        {
                            // Takes rules for this main card that have no vice number yet, and the
                            // first one returned is used, whichever cash-back group it belongs to.
                            List<Model_ErpMemberCardBackCashSet> listBackCashSet = memberCardBackCashSetbll.GetModelList("Mcb_Number = '" + SqlEscape(erpOrder.modelViceCard.Mvc_Number) + "' and (Mcb_ViceNumber = '' or Mcb_ViceNumber is NULL)");
                            if (listBackCashSet.Count > 0)
                            {
                                Model_ErpMemberCardBackCashSet backCashSetModel = listBackCashSet[0];
                                // Example: package money 1000 with coefficient 1.2 gives 1200, so
                                // an order series price of 1200 or more qualifies and 1100 is
                                // rejected.
                                if (memberCardBackCashModel.Mcbc_PackagesMoney * dccoefficient <= modelOrder.Ord_SeriesPrice)
                                {
                                    //回填规则的订单编号、副卡编号，并添加返现金额
                                    backCashSetModel.Mcb_IsSpending = 1;
                                    backCashSetModel.Mcb_ViceNumber = erpOrder.modelViceCard.Mvc_ViceNumber;
                                    backCashSetModel.Mcb_OrderNumber = modelOrder.Ord_Number;
                                    backCashSetModel.Mcb_SpendingTime = erpOrder.strTime;
                                    backCashSetModel.Mcb_UpdateDateTime = erpOrder.strTime;
                                    backCashSetModel.Mcb_UpdateName = erpOrder.strUserID;
                                    // Reads every rule in this card's cash-back group from stored
                                    // data, where the rule being assigned here has not yet been
                                    // marked spent.
                                    DataTable dtBackCashViewData = orderBll.GetView_Custom("tb_ErpMemberCardBackCashSet", "Mcb_Number = '" + SqlEscape(erpOrder.modelViceCard.Mvc_Number) + "' and Mcb_CashBackGroup = '" + SqlEscape(erpOrder.modelViceCard.Mvc_CashBackGroup.ToString()) + "'", "", "Mcb_CashBackAmount,Mcb_IsSpending").Tables[0];
                                    // Counts rules in the group still stored as unspent; when only
                                    // one is left, that one receives the remainder.
                                    DataRow[] drBackCashSet = dtBackCashViewData.Select("Mcb_IsSpending = '0'");
                                    decimal cashBackMoney = 0;
                                    // Final payout takes whatever is left of the package money, so
                                    // rounding in earlier proportional payouts cannot leave money
                                    // unpaid or overpaid.
                                    if (drBackCashSet.Length == 1)
                                    {
                                        //最后一次返现,返现金额=返现总金额-其余已经消费的副卡返现总额
                                        for (int inum = 0; inum < dtBackCashViewData.Rows.Count; inum++)
                                        {
                                            if (dtBackCashViewData.Rows[inum]["Mcb_IsSpending"].ToString().Trim() == "1")
                                            {
                                                if (dtBackCashViewData.Rows[inum]["Mcb_CashBackAmount"].ToString().Trim() != "")
                                                {
                                                    cashBackMoney += Convert.ToDecimal(dtBackCashViewData.Rows[inum]["Mcb_CashBackAmount"]);
                                                }
                                            }
                                        }
                                        // Example: package money 1000 with earlier spent amounts
                                        // 300 and 300 gives a final cash-back of 1000 - 600 = 400;
                                        // blank amounts are skipped in the sum.
                                        cashBackMoney = memberCardBackCashModel.Mcbc_PackagesMoney - cashBackMoney;
                                    }
                                    else
                                    {
                                        // Proportion is a percentage: 30 with package money 1000
                                        // gives 30 / 100 * 1000 = 300.
                                        cashBackMoney = backCashSetModel.Mcb_Proportion / 100 * memberCardBackCashModel.Mcbc_PackagesMoney;
                                    }
                                    //清空内存中的返现分组价格和当前返现比例
                                    List<Model_ErpMemberCardViceCard> lstviceCard = GetModelList("Mvc_Number = '" + SqlEscape(erpOrder.modelViceCard.Mvc_Number) + "' and Mvc_ViceCardType = '返现副卡' and Mvc_CashBackGroup = '" + SqlEscape(erpOrder.modelViceCard.Mvc_CashBackGroup.ToString()) + "' and Mvc_Status = '1'");
                                    // If the stored data shows only one active cash-back card left
                                    // in this group, the group is ending, so the main card's
                                    // package money, cash-back count and proportion are cleared.
                                    if (lstviceCard.Count == 1)
                                    {

                                        // Clearing happens after cashBackMoney was computed, so
                                        // the payout above still uses the original package money.
                                        memberCardBackCashModel.Mcbc_PackagesMoney = 0;
                                        memberCardBackCashModel.Mcbc_CashBackNumber = 0;
                                        memberCardBackCashModel.Mcbc_CashBackProportion = "";
                                    }
                                    //内存累积可替换已返现
                                    memberCardBackCashModel.Mcbc_AlreadyCashBack += cashBackMoney;
                                    // AlreadyCashBack was increased by this payout just above, so
                                    // the main card's running total includes the amount written to
                                    // the rule.
                                    memberCardBackCashModel.Mcbc_UpdateDateTime = erpOrder.strTime;
                                    memberCardBackCashModel.Mcbc_UpdateName = erpOrder.strUserID;
                                    clist.Add(memberCardBackCashbll.GetUpdateCommandInfoByEntity<Model_ErpMemberCardBackCash>(memberCardBackCashModel));
                                    //返回规则中添加分配金额
                                    backCashSetModel.Mcb_CashBackAmount = cashBackMoney;
                                    // The rule update carries the vice number, order number,
                                    // spending flag and amount set earlier, all queued together
                                    // with the main-card update.
                                    clist.Add(memberCardBackCashSetbll.GetUpdateCommandInfoByEntity<Model_ErpMemberCardBackCashSet>(backCashSetModel));
                                }
                                else
                                {
                                    // The card update and log entry already queued in clist are
                                    // discarded here, because this result carries no clist.
                                    return new Result
                                    {
                                        Status = false,
                                        StatusCode = -1,
                                        StatusMsg = "订单套系不在返现套系范围内！"
                                    };
                                }
                            }
                        }
                    }
                    else if (erpOrder.modelViceCard.Mvc_ViceCardType == "积分副卡")
                    {
                        //执行修改副卡的状态，执行会员卡操作日志表的添加
                        erpOrder.modelViceCard.Mvc_Status = "2";
                        erpOrder.modelViceCard.Mvc_UpdateDateTime = erpOrder.strTime;
                        erpOrder.modelViceCard.Mvc_UpdateName = erpOrder.strUserID;
                        clist.Add(GetUpdateCommandInfoByEntity<Model_ErpMemberCardViceCard>(erpOrder.modelViceCard, "ID", "="));
                        //记录日志
                        Model_ErpMemberCardOperateLOG modelLog = new Model_ErpMemberCardOperateLOG();
                        modelLog.mcol_DividedShop = erpOrder.dividedShop;
                        // For points cards the log records the main card number and a remark
                        // naming the order, whereas the cash-back branch logs the vice number.
                        modelLog.mcol_Number = erpOrder.modelViceCard.Mvc_Number;
                        modelLog.mcol_Type = "4";
                        modelLog.mcol_Remark = "副卡消费订单" + modelOrder.Ord_Number;
                        modelLog.mcol_CreateDatetime = erpOrder.strTime;
                        modelLog.mcol_CreateName = erpOrder.strUserID;
                        clist.Add(memberCardOperateLogpBll.GetAddCommandInfoByEntity<Model_ErpMemberCardOperateLOG>(modelLog));
                    }
                    #endregion
                }
            }
            // Vice card types other than the two handled above also reach here, with an empty
            // clist and a success status.
            return new Result<Model_ErpMemberCardViceCard>
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                clist = clist
            };
        }

    }

}
