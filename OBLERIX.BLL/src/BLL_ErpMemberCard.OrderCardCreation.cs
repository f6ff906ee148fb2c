/*
 * Builds, for one order, the database commands that create or update the main customer's member
 * card, its interface record and its points row, and the card and referral points of the customer
 * group's introducer. CreateMemberCard reads the stored rows first, then appends insert and update
 * commands to one list in a fixed order: member-number counter, interface record, card, points
 * row, validity commands, then the introducer's records. The member card found or built is passed
 * back through the ref parameter, and the open-card SMS flag is raised only when a card number is
 * assigned from the customer's telephone. The private GetModelByEntity helper backs the introducer
 * lookup.
 */
using System;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;

using OBLERIX.Helper;
using OBLERIX.Model;

using OBLERIX.Command;
using OBLERIX.Model.API;

using Json;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpMemberCard : BLL.BaseBLL.BaseBLL_ErpMemberCard
    {
        /// <summary>
        /// 组件会员，积分。会员，积分操作记录
        /// </summary>
        /// <param name="orderBll"></param>
        /// <param name="systemConfigbll"></param>
        /// <param name="memberCardPointbll"></param>
        /// <param name="memberCardInfaceManagebll"></param>
        /// <param name="memberCardPointsLogbll"></param>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <param name="modelCilentMain"></param>
        /// <param name="modelChildCilent"></param>
        /// <param name="ctmlist"></param>
        /// <param name="modelClientGroup"></param>
        /// <param name="IsOpenCardSendSMS"></param>
        /// <param name="modelMc"></param>
        /// <returns></returns>
        public OBLERIX.Command.Result CreateMemberCard(OBLERIX.BLL.BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardPoints memberCardPointbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, BLL_ErpMemberCardPointsLOG memberCardPointsLogbll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, List<Model_ErpCustomer> ctmlist, Model_ErpCustomerGroup modelClientGroup, ref bool IsOpenCardSendSMS, ref Model_ErpMemberCard modelMc)
        {
            // Collects every insert and update this method decides on. The list is returned in the
            // result's clist, so the order of the Add calls is the order in which the commands
            // appear there.
            List<CommandInfo> clist = new List<CommandInfo>();

            // Finds the card by the main customer's number. An ID of zero or less means no card
            // exists, and the new-member branch below runs. Either the found card or the new one
            // is handed back to the caller through modelMc.
            modelMc = this.GetModel("Mc_CustomerNumber", modelCilentMain.Cus_CustomerNumber);
            //  4，验证会员：根据客户编号在卡券管理表查询
            //     如果不存在：按照会员编号生成规则，新建会员
            if (modelMc.ID <= 0)
            {
                #region MyRegion

                // Takes the next member number from the system configuration. It queues the
                // counter row's update, matched on ID, ahead of the card insert, so both go into
                // the same command list.
                Model_ErpSystemConfigure modelTempScon_MemberNum = OrderPayment_Member.GetNewMenberNumber(0);
                clist.Add(systemConfigbll.GetUpdateCommandInfo(modelTempScon_MemberNum, "ID", "=", "ID"));

                modelMc = new Model_ErpMemberCard();
                modelMc.Mc_DividedShop = erpOrder.dividedShop;
                modelMc.Mc_Number = modelTempScon_MemberNum.Sconfig_Value;
                modelMc.Mc_CradNumber = "";
                // A card number is assigned only when the order asks to join, and it is the main
                // customer's telephone. Otherwise the new member keeps an empty card number, which
                // the existing-member branch below can fill in on a later order.
                if (erpOrder.chkTransactmemberCard == true)
                {
                    modelMc.Mc_CradNumber = modelCilentMain.Cus_Telephone;

                    //发送开卡短信。Flag == true
                    IsOpenCardSendSMS = true;

                    //     操作人操作记录
                    //       会员卡数据接口管理
                    Model_ErpMemberCardInterfaceManagement modelMCIM = memberCardInfaceManagebll.GetModelByEntity("Mcim_Number", modelMc.Mc_Number);
                    // An interface-management row is queued only if none is stored yet for this
                    // member number.
                    if (modelMCIM.ID <= 0)
                    {
                        // Builds a one-row table of five flags whose JSON form becomes the
                        // interface settings: Points and StoredValue on, the other three off. The
                        // DataRow converts the "True" and "False" strings to the bool column type.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("Points", typeof(bool));
                        dt.Columns.Add("StoredValue", typeof(bool));
                        dt.Columns.Add("BackCash", typeof(bool));
                        dt.Columns.Add("Service", typeof(bool));
                        dt.Columns.Add("NewTaken", typeof(bool));

                        DataRow newRow = dt.NewRow();
                        newRow["Points"] = "True";
                        newRow["StoredValue"] = "True";
                        newRow["BackCash"] = "False";
                        newRow["Service"] = "False";
                        newRow["NewTaken"] = "False";

                        dt.Rows.Add(newRow);

                        modelMCIM = new Model_ErpMemberCardInterfaceManagement();
                        modelMCIM.Mcim_Number = modelMc.Mc_Number;
                        modelMCIM.Mcim_InterfaceName = new JsontoDataTable().toJson(dt);
                        modelMCIM.Mcim_UpdateDatetime = erpOrder.strTime;
                        modelMCIM.Mcim_UpdateName = erpOrder.strUserID;

                        clist.Add(memberCardInfaceManagebll.GetAddCommandInfoByEntity(modelMCIM, "ID"));
                    }
                }

                modelMc.Mc_CustomerNumber = modelCilentMain.Cus_CustomerNumber;
                modelMc.Mc_CardType = "无";
                modelMc.Mc_TotalMoney = 0;
                modelMc.Mc_Money = 0;
                modelMc.Mc_TraderPassword = "";
                modelMc.Mc_UsedNumber = "";
                modelMc.Mc_Status = "1";
                modelMc.Mc_Remark = "";
                if (modelOrder.ID <= 0)
                {
                    // Records where the card was opened. The prefix separates a save of a new
                    // order (ID zero or less) from an edit, and is followed by the text of a
                    // single stack frame for this method, with file information requested.
                    modelMc.Mc_OpenCardSource = "订单保存，" + new StackTrace(new StackFrame(true)).ToString();
                }
                else
                {
                    modelMc.Mc_OpenCardSource = "订单修改，" + new StackTrace(new StackFrame(true)).ToString();
                }
                // Collapses this method's parameter list inside the frame text to "...". The
                // search text must match the signature exactly. After a parameter change the text
                // is no longer shortened here and relies only on the length cut below.
                modelMc.Mc_OpenCardSource = modelMc.Mc_OpenCardSource.Replace("BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardPoints memberCardPointbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, BLL_ErpMemberCardPointsLOG memberCardPointsLogbll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, List`1 ctmlist, Model_ErpCustomerGroup modelClientGroup, Boolean& IsOpenCardSendSMS, Model_ErpMemberCard& modelMc", "...");

                // Keeps the source text short. For example, a 450-character text is cut to its
                // first 299 characters.
                if (modelMc.Mc_OpenCardSource.Length > 300)
                {
                    modelMc.Mc_OpenCardSource = modelMc.Mc_OpenCardSource.Substring(0, 299);
                }

                modelMc.Mc_CreateDatetime = erpOrder.strTime;
                modelMc.Mc_CreateName = erpOrder.strUserID;
                modelMc.Mc_TouchAccount = 0;
                modelMc.Mc_TotalTouchAccount = 0;

                // 经办人姓名
                string strTempProxyUserID = "";
                // For 客户结账 orders, the handler names are all child names of the main customer,
                // with the child customer's name appended after a slash. For 二维 orders, it is the
                // first name in ctmlist. For any other order type it stays empty.
                if (erpOrder.orderType == EnumPublic.OrderType.客户结账)
                {
                    strTempProxyUserID = DAL_ErpCustomer.ClientNumberGetClientAllChildName(modelCilentMain.Cus_CustomerNumber);
                    // 客户姓名
                    if (modelChildCilent != null)
                    {
                        // Contains is a substring test, so a child name found anywhere inside the
                        // joined names is not added again. Example: names "A/B" with child "C"
                        // give "A/B/C"; no names with child "C" give "C".
                        if (modelChildCilent.Cus_Name.Trim().Length > 0 && strTempProxyUserID.Contains(modelChildCilent.Cus_Name.Trim()) == false)
                        {
                            if (strTempProxyUserID.Trim().Length > 0)
                            {
                                strTempProxyUserID = strTempProxyUserID + "/";
                            }
                            strTempProxyUserID = strTempProxyUserID + modelChildCilent.Cus_Name.Trim();
                        }
                    }
                }
                else if (erpOrder.orderType == EnumPublic.OrderType.二维)
                {
                    if (ctmlist.Count > 0)
                    {
                        strTempProxyUserID = ctmlist[0].Cus_Name;
                    }
                }
                // Trailing slashes are stripped before the names are stored on the card.
                modelMc.Mc_SecondQueryName = strTempProxyUserID.TrimEnd('/');

                // Queues the new card's insert. It comes after the counter update and any
                // interface record queued above.
                clist.Add(this.GetAddCommandInfo(modelMc, "ID"));

                #endregion
            }
            else
            {
                //如果：传来的“是否入会”==true且会员卡表的“会员卡号”=""
                //修改该会员的：会员卡号
                if (modelMc.Mc_CradNumber == "" && erpOrder.chkTransactmemberCard == true)
                {
                    #region
                    //发送开卡短信。Flag == true
                    IsOpenCardSendSMS = true;
                    modelMc.Mc_CradNumber = modelCilentMain.Cus_Telephone;
                    modelMc.Mc_UpdateDateTime = erpOrder.strTime;
                    modelMc.Mc_UpdateName = erpOrder.strUserID;
                    // Queues an update of the whole card entity, matched on ID.
                    clist.Add(this.GetUpdateCommandInfoByEntity(modelMc, "ID", "=", "ID"));
                    #endregion
                }
                else
                {
                    // 经办人姓名
                    //如果：取得的经办人、客户姓名不为空
                    //修改该会员的最后经办人、最后消费客户查询
                    #region
                    string strTempProxyUserID = "";
                    // Applies the same name rules as for a new member. The card is updated only
                    // when a non-empty name results, so other order types or an empty lookup leave
                    // the stored names untouched.
                    if (erpOrder.orderType == EnumPublic.OrderType.客户结账)
                    {
                        strTempProxyUserID = DAL_ErpCustomer.ClientNumberGetClientAllChildName(modelCilentMain.Cus_CustomerNumber);
                        // 客户姓名
                        if (modelChildCilent != null)
                        {
                            if (modelChildCilent.Cus_Name.Trim().Length > 0 && strTempProxyUserID.Contains(modelChildCilent.Cus_Name.Trim()) == false)
                            {
                                if (strTempProxyUserID.Trim().Length > 0)
                                {
                                    strTempProxyUserID = strTempProxyUserID + "/";
                                }
                                strTempProxyUserID = strTempProxyUserID + modelChildCilent.Cus_Name.Trim();
                            }
                        }
                    }
                    else if (erpOrder.orderType == EnumPublic.OrderType.二维)
                    {
                        if (ctmlist.Count > 0)
                        {
                            strTempProxyUserID = ctmlist[0].Cus_Name;
                        }
                    }
                    if (strTempProxyUserID.Trim().Length > 0)
                    {
                        modelMc.Mc_SecondQueryName = strTempProxyUserID.TrimEnd('/');
                        clist.Add(this.GetUpdateCommandInfoByEntity(modelMc, "ID", "=", "ID"));
                    }
                    #endregion
                }
            }

            // 会员积分记录
            //      会员积分
            Model_ErpMemberCardPoints modelmcp = memberCardPointbll.GetModelByEntity("Mcps_Number", modelMc.Mc_Number);
            // A missing points row is queued with zero total and zero available points. Its open
            // source is built and shortened the same way as the card's.
            if (modelmcp.ID <= 0)
            {
                #region
                modelmcp = new Model_ErpMemberCardPoints();
                modelmcp.Mcps_Number = modelMc.Mc_Number;
                modelmcp.Mcps_TotalPoints = 0;
                modelmcp.Mcps_AvailablePoints = 0;
                if (modelOrder.ID <= 0)
                {
                    modelmcp.Mcps_OpenCardSource = "服务保存，" + new StackTrace(new StackFrame(true)).ToString();
                }
                else
                {
                    modelmcp.Mcps_OpenCardSource = "服务修改，" + new StackTrace(new StackFrame(true)).ToString();
                }
                modelmcp.Mcps_OpenCardSource = modelmcp.Mcps_OpenCardSource.Replace("BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardPoints memberCardPointbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, BLL_ErpMemberCardPointsLOG memberCardPointsLogbll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, List`1 ctmlist, Model_ErpCustomerGroup modelClientGroup, Boolean& IsOpenCardSendSMS, Model_ErpMemberCard& modelMc", "...");

                if (modelmcp.Mcps_OpenCardSource.Length > 300)
                {
                    modelmcp.Mcps_OpenCardSource = modelmcp.Mcps_OpenCardSource.Substring(0, 299);
                }

                modelmcp.Mcps_UpdateDateTime = erpOrder.strTime;
                modelmcp.Mcps_UpdateName = erpOrder.strUserID;
                clist.Add(memberCardPointbll.GetAddCommandInfoByEntity(modelmcp, "ID"));
                // Appends the commands from PointsChangeAutoValidity for this card, passing the
                // web user's employee ID. They follow the points insert in the list.
                clist.AddRange(OrderPayment_Member.PointsChangeAutoValidity(modelMc.Mc_Number, modelMc.Mc_CradNumber, erpOrder.StrWebUserEmployeeID));

                #endregion
            }


            // 会员，介绍人
            if (modelClientGroup.GP_IntroducerCustomerID != "")
            {
                // Runs only when the customer group names an introducer. The introducer's card is
                // looked up by that customer number through the private helper at the end of the
                // class.
                Model_ErpMemberCard modelmc2 = this.GetModelByEntity("Mc_CustomerNumber", modelClientGroup.GP_IntroducerCustomerID);
                if (modelmc2.ID <= 0)
                {
                    #region
                    // A new introducer gets its own member number from the counter and a queued
                    // counter update, as the main member does.
                    Model_ErpSystemConfigure modelTempScon_MemberNum = OrderPayment_Member.GetNewMenberNumber(1);
                    clist.Add(systemConfigbll.GetUpdateCommandInfo(modelTempScon_MemberNum, "ID", "=", "ID"));

                    modelmc2 = new Model_ErpMemberCard();
                    modelmc2.Mc_DividedShop = erpOrder.dividedShop;
                    modelmc2.Mc_Number = modelTempScon_MemberNum.Sconfig_Value;
                    // The introducer's card number comes only from the order's referral card
                    // number. An interface record is queued only when that number is given and no
                    // record is stored for the new member number.
                    if (!string.IsNullOrEmpty(erpOrder.StrReferralsMemberCardNumber))
                    {
                        modelmc2.Mc_CradNumber = erpOrder.StrReferralsMemberCardNumber;
                        //     操作人操作记录
                        //       会员卡数据接口管理
                        Model_ErpMemberCardInterfaceManagement modelMCIM = memberCardInfaceManagebll.GetModel("Mcim_Number", modelmc2.Mc_Number);
                        if (modelMCIM.ID <= 0)
                        {
                            DataTable dt = new DataTable();
                            dt.Columns.Add("Points", typeof(bool));
                            dt.Columns.Add("StoredValue", typeof(bool));
                            dt.Columns.Add("BackCash", typeof(bool));
                            dt.Columns.Add("Service", typeof(bool));
                            dt.Columns.Add("NewTaken", typeof(bool));

                            DataRow newRow = dt.NewRow();
                            newRow["Points"] = "True";
                            newRow["StoredValue"] = "True";
                            newRow["BackCash"] = "False";
                            newRow["Service"] = "False";
                            newRow["NewTaken"] = "False";

                            dt.Rows.Add(newRow);

                            modelMCIM = new Model_ErpMemberCardInterfaceManagement();
                            modelMCIM.Mcim_Number = modelmc2.Mc_Number;
                            modelMCIM.Mcim_InterfaceName = new JsontoDataTable().toJson(dt);
                            modelMCIM.Mcim_UpdateDatetime = erpOrder.strTime;
                            modelMCIM.Mcim_UpdateName = erpOrder.strUserID;

                            clist.Add(memberCardInfaceManagebll.GetAddCommandInfoByEntity(modelMCIM, "ID"));
                        }
                    }
                    else
                    {
                        // Without a referral card number, the new introducer card has an empty
                        // card number.
                        modelmc2.Mc_CradNumber = "";
                    }

                    modelmc2.Mc_CustomerNumber = modelClientGroup.GP_IntroducerCustomerID;
                    modelmc2.Mc_CardType = "无";
                    modelmc2.Mc_TotalMoney = 0;
                    modelmc2.Mc_Money = 0;
                    modelmc2.Mc_TraderPassword = "";
                    modelmc2.Mc_UsedNumber = "";
                    modelmc2.Mc_Status = "1";
                    modelmc2.Mc_Remark = "";
                    // The open source uses its own prefixes for introducer cards and goes through
                    // the same shortening as the main card.
                    if (modelOrder.ID <= 0)
                    {
                        modelmc2.Mc_OpenCardSource = "订单介绍保存，" + new StackTrace(new StackFrame(true)).ToString();
                    }
                    else
                    {
                        modelmc2.Mc_OpenCardSource = "订单介绍修改，" + new StackTrace(new StackFrame(true)).ToString();
                    }
                    modelmc2.Mc_OpenCardSource = modelmc2.Mc_OpenCardSource.Replace("BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardPoints memberCardPointbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, BLL_ErpMemberCardPointsLOG memberCardPointsLogbll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, List`1 ctmlist, Model_ErpCustomerGroup modelClientGroup, Boolean& IsOpenCardSendSMS, Model_ErpMemberCard& modelMc", "...");

                    if (modelmc2.Mc_OpenCardSource.Length > 300)
                    {
                        modelmc2.Mc_OpenCardSource = modelmc2.Mc_OpenCardSource.Substring(0, 299);
                    }

                    modelmc2.Mc_CreateDatetime = erpOrder.strTime;
                    modelmc2.Mc_CreateName = erpOrder.strUserID;
                    modelmc2.Mc_TouchAccount = 0;
                    modelmc2.Mc_TotalTouchAccount = 0;
                    // The introducer's handler names are all child names of the introducer
                    // customer. No child name is appended here.
                    modelmc2.Mc_SecondQueryName = DAL_ErpCustomer.ClientNumberGetClientAllChildName(modelClientGroup.GP_IntroducerCustomerID);

                    // Queues the new introducer card's insert.
                    clist.Add(this.GetAddCommandInfoByEntity(modelmc2, "ID"));

                    #endregion
                }
                else
                {
                    //如果：传来的“推荐人会员卡号”！=""
                    //修改该会员的：会员卡号
                    #region MyRegion
                    if (!string.IsNullOrEmpty(erpOrder.StrReferralsMemberCardNumber))
                    {
                        // For an existing introducer, a given referral card number overwrites the
                        // stored one, whether or not a card number was already set.
                        modelmc2.Mc_CradNumber = erpOrder.StrReferralsMemberCardNumber;
                        clist.Add(this.GetUpdateCommandInfoByEntity(modelmc2, "ID", "=", "ID"));
                    }
                    #endregion
                }
                //     会员，介绍人记录
                //      如果：推荐人累积消费达到赠送积分标准
                if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReferralAmountPaidPoints == false)
                {
                    #region
                    // Referral points are paid once per order: an existing type '3' log row for
                    // the order number the log records skips the award, so re-saving or editing
                    // the order does not pay twice. Single quotes in the order number are doubled
                    // so they cannot end the SQL string literal early.
                    DataTable dtlog = orderBll.GetView_Custom("tb_ErpMemberCardPointsLOG", "MPlg_Type = '3' and MPlg_OrderNumber = '" + ((modelOrder.Ord_SinceOrderNumber ?? "").Trim() != "" ? modelOrder.Ord_SinceOrderNumber.Trim() : (modelOrder.Ord_Number ?? "")).Replace("'", "''") + "'", "", "ID", -1, "").Tables[0];
                    // The award is computed only when the lookup found no earlier type '3' log row
                    // for this order.
                    if (dtlog.Rows.Count <= 0)
                    {
                        // The log entry is filled in while the points row is found or created,
                        // because MPlg_OriginalPoints is set inside that branch.
                        Model_ErpMemberCardPointsLOG modelmlog = new Model_ErpMemberCardPointsLOG();

                        // Points come from GetPoints_AgoPeriod for the introducer-payment type,
                        // using the order's series price, the shop and the introducer. A result of
                        // zero or less queues nothing at all.
                        int intPoints = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.介绍人付款赠送, modelOrder.Ord_SeriesPrice, erpOrder.dividedShop, modelClientGroup.GP_IntroducerCustomerID, true);
                        if (intPoints > 0)
                        {
                            // Reads the introducer's points row by member number. For an
                            // introducer created in this call, that is the number just taken from
                            // the counter.
                            Model_ErpMemberCardPoints modelmcp1 = memberCardPointbll.GetModel("Mcps_Number", modelmc2.Mc_Number);
                            // With no points row, one is queued that holds exactly the awarded
                            // points, and the log's original points are zero.
                            if (modelmcp1.ID <= 0)
                            {
                                modelmcp1 = new Model_ErpMemberCardPoints();
                                modelmlog.MPlg_OriginalPoints = 0;
                                modelmcp1.Mcps_Number = modelmc2.Mc_Number;
                                modelmcp1.Mcps_TotalPoints = intPoints;
                                modelmcp1.Mcps_AvailablePoints = intPoints;
                                if (modelOrder.ID <= 0)
                                {
                                    modelmcp1.Mcps_OpenCardSource = "订单介绍保存，" + new StackTrace(new StackFrame(true)).ToString();
                                }
                                else
                                {
                                    modelmcp1.Mcps_OpenCardSource = "订单介绍修改，" + new StackTrace(new StackFrame(true)).ToString();
                                }
                                modelmcp1.Mcps_OpenCardSource = modelmcp1.Mcps_OpenCardSource.Replace("BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardPoints memberCardPointbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, BLL_ErpMemberCardPointsLOG memberCardPointsLogbll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, List`1 ctmlist, Model_ErpCustomerGroup modelClientGroup, Boolean& IsOpenCardSendSMS, Model_ErpMemberCard& modelMc", "...");

                                if (modelmcp1.Mcps_OpenCardSource.Length > 300)
                                {
                                    modelmcp1.Mcps_OpenCardSource = modelmcp1.Mcps_OpenCardSource.Substring(0, 299);
                                }

                                modelmcp1.Mcps_UpdateDateTime = erpOrder.strTime;
                                modelmcp1.Mcps_UpdateName = erpOrder.strUserID;
                                clist.Add(memberCardPointbll.GetAddCommandInfoByEntity(modelmcp1, "ID"));
                            }
                            else
                            {
                                // Otherwise the award is added to both total and available points.
                                // Example: available 120 with an award of 30 gives original 120
                                // and available 150, and the log below records existing 150 and
                                // used 30.
                                modelmlog.MPlg_OriginalPoints = modelmcp1.Mcps_AvailablePoints;
                                modelmcp1.Mcps_TotalPoints = modelmcp1.Mcps_TotalPoints + intPoints;
                                modelmcp1.Mcps_AvailablePoints = modelmcp1.Mcps_AvailablePoints + intPoints;
                                modelmcp1.Mcps_UpdateDateTime = erpOrder.strTime;
                                modelmcp1.Mcps_UpdateName = erpOrder.strUserID;
                                clist.Add(memberCardPointbll.GetUpdateCommandInfoByEntity(modelmcp1, "ID", "=", "ID"));
                            }

                            // The log's shop comes from OrderPayment_Member.StrInfoID, not from
                            // the order's divided shop.
                            modelmlog.MPlg_DividedShop = OrderPayment_Member.StrInfoID;
                            modelmlog.MPlg_Number = modelmcp1.Mcps_Number;
                            // Type "3" is the value the duplicate check searches for. Changing it
                            // would let the same order pay referral points again.
                            modelmlog.MPlg_Type = "3";
                            modelmlog.MPlg_ExistingPoints = modelmcp1.Mcps_AvailablePoints;
                            modelmlog.MPlg_UsePoints = intPoints;
                            modelmlog.MPlg_RedeemArticle = "";
                            modelmlog.MPlg_RedeemAmount = 0;
                            // The log records the since-order number when it is non-blank, and the
                            // duplicate check searches by the same number. Changing either side
                            // changes which earlier log row blocks a repeat award.
                            if (modelOrder.Ord_SinceOrderNumber.Trim() != "")
                            {
                                modelmlog.MPlg_OrderNumber = modelOrder.Ord_SinceOrderNumber.Trim();
                            }
                            else
                            {
                                modelmlog.MPlg_OrderNumber = modelOrder.Ord_Number;
                            }
                            modelmlog.MPlg_ViceCardNumber = "";
                            // The remark names the referred customer, the logged order number and
                            // the points awarded.
                            modelmlog.MPlg_Remark = "你介绍" + modelCilentMain.Cus_Name + "来订单，订单号：" + modelmlog.MPlg_OrderNumber + "付款，获得积分：" + intPoints;
                            modelmlog.MPlg_CreateDatetime = erpOrder.strTime;
                            modelmlog.MPlg_CreateName = erpOrder.strUserID;
                            clist.Add(memberCardPointsLogbll.GetAddCommandInfoByEntity(modelmlog, "ID"));
                            // Validity commands for the introducer's card follow the points and
                            // log commands. An empty employee ID is passed here, unlike for the
                            // main card.
                            clist.AddRange(OrderPayment_Member.PointsChangeAutoValidity(modelmc2.Mc_Number, modelmc2.Mc_CradNumber, ""));

                        }
                    }
                    #endregion
                }
            }

            // Every path ends here with success and the collected commands. Exceptions from the
            // lookups are not caught in this method.
            return new Result<Model_ErpMemberCard>() { Status = true, StatusCode = 1, StatusMsg = "成功", clist = clist };
        }

        /// <summary>
        /// Reads one member card whose filterFieldName column equals filterValue through the DAL
        /// and casts it to the card type. Callers treat an ID of zero or less as "no card found".
        /// </summary>
        private Model_ErpMemberCard GetModelByEntity(string filterFieldName, string filterValue)
        {
            return (Model_ErpMemberCard)this.dal.GetModelObjectByEntity<Model_ErpMemberCard>(filterFieldName, filterValue);
        }
    }
}
