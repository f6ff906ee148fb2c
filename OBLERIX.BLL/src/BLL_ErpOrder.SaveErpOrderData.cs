/*
 * Saves a merchant's order in one database transaction. Every helper call adds its insert or
 * update commands to one shared list, and nothing is written until that list runs through
 * BaseBllOperate.ExecuteSqlTran. The flow is: save and sort the customers, bind the order, then
 * add the hospital, contract group, members, order staff, scenic, digital, wedding, product and
 * companion-card commands, then the order row, two logs, any member card and any referral update.
 * A new order's number is checked for clashes before the commit. After the commit a background
 * thread starts and the order and main customer are returned. GetOtherDetail gathers an order's
 * track records, payment and member card data, and order details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.BLL.Common;
using OBLERIX.DAL;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Collections;
using OBLERIX.Model.API;
using System.Web.Script.Serialization;
using System.Data.Sql;
using System.Threading;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 商家处理订单的相关方法
    /// </summary>
    public partial class BLL_ErpOrder:BaseBLL_ErpOrder
    {
        /// <summary>
        /// 获取订单的跟踪记录、付款与会员卡信息以及订单详情
        /// </summary>
        /// <param name="OrdNumber"></param>
        /// <returns></returns>
        private dynamic GetOtherDetail(string OrdNumber)
        {
            // Runs three separate lookups keyed on the same order number and puts the results on
            // an ExpandoObject under Record, PaymentAndMemberCard and OrderDetail. A fresh
            // BLL_ErpOrder instance serves the detail lookup.
            BLL_ErpOrder bll = new BLL_ErpOrder();
            BLL_ErpPayment bllPayment = new BLL_ErpPayment();
            BLL_ErpCustomersTrackRecord bllTrackRecord = new BLL_ErpCustomersTrackRecord();
            dynamic eoOther = new System.Dynamic.ExpandoObject();
            string sOrdNumber = OrdNumber;
            eoOther.Record = bllTrackRecord.CustomersTrackRecordByOrderNumber(sOrdNumber);

            List<dynamic> dPaymentAndMemberCardInfo = bllPayment.GetPaymentAndMemberCardInfo(sOrdNumber);
            eoOther.PaymentAndMemberCard = dPaymentAndMemberCardInfo;

            Dictionary<string, DataTable> dOrderInfo = bll.GetOrderDetails(sOrdNumber);
            eoOther.OrderDetail = dOrderInfo;

            return eoOther;
        }

        /// <summary>
        /// 商家保存订单信息
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <returns></returns>
        public OBLERIX.Command.Result SaveErpOrderData(Api_ErpOrderModel erpOrder,ref bool isAddOrder)
        {
            //服务器订单数据绑定开始******************************

            BLL_ErpOrder bll = new BLL_ErpOrder();//订单

            // Several of these instances (bll, bllProduct, bll_Digital, bll_Status, bll_cfg and
            // the member card helpers) are passed into more than one helper call below, so those
            // calls share the same objects.
            BLL_ErpProduct bllProduct = new BLL_ErpProduct();//产品

            BLL_SMSTemplates bll_SMST = new BLL_SMSTemplates();//短信

            BLL_SMSRecord bll_SMSR = new BLL_SMSRecord();//短信发送记录

            BLL_ErpPayment bll_Payment = new BLL_ErpPayment();

            BLL_ErpHospitalClient bhc = new BLL_ErpHospitalClient();//婴儿医院信息

            BLL_ErpCustomerGroup bcg = new BLL_ErpCustomerGroup();//签约客户组

            BLL_ErpOrdersPerson bOesPerson = new BLL_ErpOrdersPerson();

            BLL_ErpOrderDigital bll_Digital = new BLL_ErpOrderDigital();//数码

            BLL_ErpCustomerGroupMembers bCustomerGroupMembers = new BLL_ErpCustomerGroupMembers();//签约客户组成员列表

            BLL_ErpOrderDigitalStatus bll_Status = new BLL_ErpOrderDigitalStatus();//数码状态

            BLL_ErpOrdersPhotography bllOrderPhotography = new BLL_ErpOrdersPhotography();

            BLL_ErpSystemConfigure bll_cfg = new BLL_ErpSystemConfigure();//系统配置

            BLL_ErpWeddingService weddingService = new BLL_ErpWeddingService();//婚庆服务项目简介

            BLL_ErpOrderProductList bllProductList = new BLL_ErpOrderProductList();//订单产品关系

            BLL_ErpPackagesGiftMerchandise bll_PackGIMer = new BLL_ErpPackagesGiftMerchandise();//订单产品内礼品商品

            BLL_ErpOrderProductLOG OrderProuctLog = new BLL_ErpOrderProductLOG();//订单产品操作记录

            BLL_ErpMemberCardBackCash bll_CardBackCash = new BLL_ErpMemberCardBackCash();//提成

            BLL_ErpMemberCardViceCard bll_Vice = new BLL_ErpMemberCardViceCard();//伴侣卡
        
            BLL_ErpMemberCardOperateLOG bll_CardOperateLOG = new BLL_ErpMemberCardOperateLOG();//会员卡操作记录

            BLL_ErpMemberCardBackCashSet bll_BackCashSet = new BLL_ErpMemberCardBackCashSet();//约束，防止重复提成；一个订单使用一个会员卡的时候只能提成一次

            BLL_ErpSystemLogs bll_SystemLogs = new BLL_ErpSystemLogs();//系统日志
	        
			BLL_ErpMemberCard bll_MemberCard=new BLL_ErpMemberCard();//会员卡信息

            BLL_ErpMemberCardPoints bll_CardPoints = new BLL_ErpMemberCardPoints();//会员卡的积分信息

            BLL_ErpMemberCardInterfaceManagement bll_InterfaceManagement = new BLL_ErpMemberCardInterfaceManagement();//会员卡资料限制，比如当前卡开放多少个的相关信息

            BLL_ErpMemberCardPointsLOG bll_CardPointsLOG = new BLL_ErpMemberCardPointsLOG(); //会员卡积分流水记录表
            
            BLL_ErpCustomer bll_cus = new BLL_ErpCustomer();

            // The prefix derived from the order type is handed to BindOderModelData when the order
            // model is built.
            string tempOrderClass = BLL_Com_Data.GetOrderCustomPrefix(erpOrder.orderType);

            //新客户
            Model_ErpCustomer ecusMan = null, ecusChild = null;
            // Holds every non-child customer whose cusAttr is not "Man_". relationList gets one
            // entry per added customer, so the two lists stay aligned by index.
            List<Model_ErpCustomer> customerList = new List<Model_ErpCustomer>();

            Model_ErpOrder oder = null;
            // Gathers every command for the one transaction. Any early return drops the whole
            // list, so a failure in a step writes none of the earlier steps.
            List<CommandInfo> cmdinfoList = new List<CommandInfo>();

            //客户关系
            string relationMan = "本人", relationChild = "本人";
            List<string> relationList = new List<string>();

            //订单其他关系
            Hashtable ho = new Hashtable();

            // Passed by ref into each customer save and then into SceneIntro, so whatever the
            // customer saves leave here reaches the wedding step.
            string strHossWeddingDate = "", strHossWeddingLunar = "";
            // The same instance goes to BindOderModelData and then to CheckAndBindScenicData, so
            // anything the first call puts in it is seen by the second.
            Api_RegisterAndBottomQuantity couponAndSKUQuantity = new Api_RegisterAndBottomQuantity();
            OBLERIX.Command.Result res = new Command.Result();
            // Saves each customer in turn. The first failed save is returned at once and the order
            // is not saved.
            foreach (Api_CustomerModel c in erpOrder.customerData)
            {
                Command.Result clientRes = bll_cus.SaveMainErpCustomer(erpOrder, erpOrder.orderType, erpOrder.strTime, erpOrder.strUserID, erpOrder.dividedShop, c, ref strHossWeddingDate,ref strHossWeddingLunar);
                if (!clientRes.Status)
                {
                    return clientRes;
                }
                // The cast assumes SaveMainErpCustomer returns a Result<Model_ErpCustomer>
                // whenever Status is true.
                cmdinfoList.AddRange(((Command.Result<Model_ErpCustomer>)clientRes).clist);
                // Sorting rules: a non-child with cusAttr "Man_" becomes the main customer, and a
                // later one replaces an earlier one. Other non-children go into customerList. Any
                // child, whatever its cusAttr, becomes ecusChild, and the last one wins. An empty
                // relation defaults to "本人" and is written back onto the input model.
                if (c.cusAttr.Equals("Man_") && !c.cus_Type.Equals("儿童"))
                {
                    if (string.IsNullOrEmpty(c.userRelation))
                    {
                        c.userRelation = "本人";
                    }
                    relationMan = c.userRelation;
                    ecusMan = ((Command.Result<Model_ErpCustomer>)clientRes).Data;
                }
                else if (!c.cusAttr.Equals("Man_") && !c.cus_Type.Equals("儿童"))
                {
                    if (string.IsNullOrEmpty(c.userRelation))
                    {
                        c.userRelation = "本人";
                    }
                    relationList.Add(c.userRelation);
                    customerList.Add(((Command.Result<Model_ErpCustomer>)clientRes).Data);
                }
                else if (c.cus_Type.Equals("儿童"))
                {
                    if (string.IsNullOrEmpty(c.userRelation))
                    {
                        c.userRelation = "本人";
                    }
                    relationChild = c.userRelation;
                    ecusChild = ((Command.Result<Model_ErpCustomer>)clientRes).Data;
                }
            }

            // Builds the order entity from the request. A failed bind ends the save before any
            // command runs.
            res = bll.BindOderModelData(erpOrder, tempOrderClass, couponAndSKUQuantity);
            if (!res.Status)
            {
                return res;
            }
            oder = ((Command.Result<Model_ErpOrder>)res).Data;
            // A null order is an error for StrSaveClass "1". For "0" a minimal order is built from
            // the request fields instead.
            if (oder == null)
            {
                if (erpOrder.StrSaveClass == "1")//订单
                {
                    //订单提示
                    return new Command.Result
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "失败，订单对象为空，可能未填写订单信息！"
                    };
                }
                else if (erpOrder.StrSaveClass == "0")
                {
                    // A minimal order uses the number supplied in the request and copies it into
                    // Ord_SinceOrderNumber. Ord_Type holds the order type enum's numeric value as
                    // text.
                    oder = new Model_ErpOrder();
                    oder.Ord_Number = erpOrder.StrNewOrderNumber;
                    oder.Ord_SinceOrderNumber = oder.Ord_Number;
                    oder.Ord_Type = Convert.ToInt32(erpOrder.orderType).ToString();
                    oder.Ord_DividedShop = erpOrder.dividedShop;
                    oder.Ord_Class = erpOrder.StrSaveClass;
                    oder.Ord_CustomerSource = erpOrder.StrClientSource;
                    oder.Ord_LovedStyle = erpOrder.strStyle;
                    oder.Ord_CreateDateTime = erpOrder.strTime;
                    oder.Ord_CreateName = erpOrder.strUserID;
                }
            }

            // Hospital client data is bound only for StrSaveClass "1". A failure aborts the save.
            if (erpOrder.StrSaveClass == "1")//婴儿医院
            {
                res = bhc.BindHotalClientData(erpOrder, oder);
                if (!res.Status)
                {
                    return res;
                }
                cmdinfoList.AddRange(((Command.Result<Model_ErpHospitalClient>)res).clist);
            }

            //客户签约组的绑定
            res = bcg.OrderClientGroup(erpOrder, oder);
            if (!res.Status)
            {
                return res;
            }
            // The group entity is kept because both the member binding and member card creation
            // need it.
            Model_ErpCustomerGroup modelGroup = ((Command.Result<Model_ErpCustomerGroup>)res).Data;
            cmdinfoList.AddRange(((Command.Result<Model_ErpCustomerGroup>)res).clist);

            //签约组成员
            res = bCustomerGroupMembers.OrderCustomerGroupMember(erpOrder, oder, modelGroup, customerList, ecusMan, ecusChild, relationMan, relationChild, relationList);
            if (!res.Status)
            {
                return res;
            }
            cmdinfoList.AddRange(((Command.Result<Model_ErpCustomerGroupMembers>)res).clist);

            //接单人员
            res = bOesPerson.CheckAndBindOrderPerson(erpOrder, oder);
            if (!res.Status)
            {
                return res;
            }
            cmdinfoList.AddRange(((Command.Result<Model_ErpOrdersPerson>)res).clist);

            //景点
            res = bllOrderPhotography.CheckAndBindScenicData(bll, bll_Digital, bll_Status, bll_cfg, couponAndSKUQuantity, erpOrder, oder);
            // Success with this exact message means no scenic commands and an empty ho. Any other
            // success supplies commands and the hashtable. A failure aborts.
            if (res.Status && !res.StatusMsg.Equals("进入服务订单或婚庆订单"))
            {
                cmdinfoList.AddRange(((Command.Result<Hashtable>)res).clist);
                ho = ((Command.Result<Hashtable>)res).Data;
            }
            else if (!res.Status)
            {
                return res;
            }

            // Digital data is saved only for the THREE and FOUR order types. A failed result adds
            // no commands and does not stop the save.
            switch (erpOrder.orderType)
            {
                case EnumPublic.OrderType.THREE://影视
                case EnumPublic.OrderType.FOUR://画册
                    res = bll_Digital.SaveErpOrderDigitalData(bll, bll_Digital, bll_Status, erpOrder, oder);
                    if (res.Status)
                    {
                        cmdinfoList.AddRange(((Command.Result<Model_ErpOrderDigital>)res).clist);
                    }
                    break;
                default:
                    break;
            }
            
            // Uses ho and the wedding date strings gathered earlier. On failure it adds nothing
            // and the save goes on.
            res = weddingService.SceneIntro(erpOrder, oder, ho, strHossWeddingDate, strHossWeddingLunar);
            if (res.Status)
            {
                cmdinfoList.AddRange(((Command.Result<Model_ErpWeddingService>)res).clist);
            }

            // Product list binding takes most of the shared helpers plus ho. Unlike the digital
            // and wedding steps, a failure here aborts the save.
            res = bllProductList.TaoXiShangPing(bll, bllProduct, bllProductList, bllOrderPhotography, OrderProuctLog, bll_PackGIMer, erpOrder, oder, ho);
            if(!res.Status)
            {
                return res;
            }
            cmdinfoList.AddRange(((Command.Result<Model_ErpOrderProductList>)res).clist);
            // Companion card use is handled only for StrSaveClass "1". A failure is ignored.
            if (erpOrder.StrSaveClass=="1")
            {
                //伴侣卡
                res = bll_Vice.FriendsIntroduceUsed(bll, bll_CardBackCash, bll_CardOperateLOG, bll_BackCashSet, erpOrder, oder);
                if (res.Status)
                {
                    cmdinfoList.AddRange(((Command.Result<Model_ErpMemberCardViceCard>)res).clist);
                }
            }

            // Reset before the choice so the caller's flag matches only this call. A positive ID
            // gives an update keyed on ID, anything else an insert.
            isAddOrder = false;
            if (oder.ID > 0)
            {
                cmdinfoList.Add(bll.GetUpdateCommandInfoByEntity(oder, "ID", "=", "ID", null));
            }
            else
            {
                isAddOrder = true;
                cmdinfoList.Add(bll.GetAddCommandInfoByEntity(oder, "ID"));
            }
            //写入订单日志

            string orderLogDetail = "";
            // The log type and text follow the same ID test as the insert/update choice, so a new
            // order is logged as ERPADDORDER.
            EnumPublic.SystemLogsType logType;
            if (oder.ID > 0)
            {
                logType = EnumPublic.SystemLogsType.ERPUPDATEORDER;
                orderLogDetail = "[修改为订单] 订单号为:" + oder.Ord_Number + "；接单人员为:" + erpOrder.strOrderPersonName.Trim() +
                                       "；订单类别为:" + oder.Ord_OrderClass + "；套系名称为:" + oder.Ord_SeriesName + "；套系价格为:" + oder.Ord_SeriesPrice;
            }
            else
            {
                logType = EnumPublic.SystemLogsType.ERPADDORDER;
                orderLogDetail = "[新开订单] 订单号为:" + oder.Ord_Number + "；接单人员为:" + erpOrder.strOrderPersonName.Trim() +
                                       "；订单类别为:" + oder.Ord_OrderClass + "；套系名称为:" + oder.Ord_SeriesName + "；套系价格为:" + oder.Ord_SeriesPrice;
            }

            // The system log row goes into the same transaction, so it is written only if the
            // order is.
            cmdinfoList.Add(bll_SystemLogs.GetAddCommandInfoByEntity(BLL_ErpSystemLogs.GetWriteLogModel(logType, orderLogDetail, erpOrder.strUserID, erpOrder.strUserName, erpOrder.User_IP, "-"), "ID"));

            // Joins the sights, stages, product and service detail text into one note for the
            // second log entry.
            string tempAnnotationContent = "";
            tempAnnotationContent += erpOrder.GetOrderSightsContentDetails();
            tempAnnotationContent += erpOrder.GetOrderStagesContentDetails();
            tempAnnotationContent += erpOrder.GetOrderProuctContentDetails();
            tempAnnotationContent += erpOrder.GetOrderServiceContentDetails();
            // Adds a second log entry through BLL_Com_Data.GetModelLog that carries the same log
            // type and summary plus the joined detail note. It is also part of the transaction.
            cmdinfoList.Add(new BLL_ErpACVBSYS().GetAddCommandInfoByEntity(BLL_Com_Data.GetModelLog(logType.ToString(), orderLogDetail, tempAnnotationContent, erpOrder.strTime, "", "", ""), "ID"));

            /************ 订单操作日志 结束 ***********/

            //会员卡的创建
            bool isCreateCard = false;//确认是否是首次成为会员,true=是
            // Both are filled by ref in CreateMemberCard and read only after the commit to decide
            // on and send the card SMS.
            Model_ErpMemberCard modelCard = null;
            if (erpOrder.StrSaveClass == "1")
            {
                // For a formal order (StrSaveClass "1") the full card creation runs with points
                // and limit helpers. A failed result is skipped without aborting.
                res = bll_MemberCard.CreateMemberCard(bll,bll_cfg,bll_CardPoints, bll_InterfaceManagement, bll_CardPointsLOG, erpOrder, oder, ecusMan, ecusChild, customerList, modelGroup, ref isCreateCard, ref modelCard);//会员卡
                if (res.Status)
                {
                    cmdinfoList.AddRange(((Command.Result<Model_ErpMemberCard>)res).clist);
                }
            }
            else if (erpOrder.StrSaveClass == "0" && !string.IsNullOrEmpty(erpOrder.StrReferralsMemberCardNumber))
            {
                // For StrSaveClass "0" a card is created only when a referrer's card number was
                // given, using the shorter overload.
                res = bll_MemberCard.CreateMemberCard(erpOrder,bll_cfg, bll_InterfaceManagement, oder, modelGroup);
                if (res.Status)
                {
                    cmdinfoList.AddRange(((Command.Result<Model_ErpMemberCard>)res).clist);
                }
            }

            // When a referral phone is present, the referred customer held in modelFriends is
            // updated by ID in the same transaction.
            if (!string.IsNullOrEmpty(erpOrder.StrReferralsClientPhone))
            {
                //被邀请用户的信息绑定
                cmdinfoList.Add(bll_cus.GetUpdateCommandInfoByEntity(erpOrder.modelFriends, "ID", "=", "ID", null));
            }
            // The order command and both log commands are always added above, so the list is never
            // empty here.
            if (cmdinfoList.Count > 0)
            {
                //新开订单保存前，先判断订单编号是否冲突
                bool isRetry = false;
                // Only new orders are checked. Quotes in the number are doubled before it goes
                // into the filter, so A'1 becomes Ord_Number = 'A''1'.
                if (oder.ID <= 0)
                {
                    DataTable tableOrder = bll.GetView_Custom("tb_ErpOrder", "Ord_Number = '" + (oder.Ord_Number ?? "").Replace("'", "''") + "'", "", "Ord_Number", -1, "").Tables[0];
                    if (tableOrder.Rows.Count > 0)
                    {
                        // On a clash, UpdateOrderNumberRecord is called with that number and
                        // isRetry stays false. Nothing is executed, and the method ends with the
                        // "未保存" result.
                        UpdateOrderNumberRecord(oder.Ord_Number, erpOrder.strUserID, SDateTime.Now);
                        isRetry = false;
                    }
                    else
                    {
                        isRetry = true;
                    }
                }
                else
                {
                    isRetry = true;
                }
                if (isRetry)
                {
                    // A return value above zero counts as a committed transaction. Zero or less
                    // returns "保存失败" with nothing else done.
                    if (BaseBllOperate.ExecuteSqlTran(cmdinfoList) > 0)
                    {
                        // For new orders, UpdateOrderNumberRecord runs again, but only after the
                        // commit succeeds.
                        if (oder.ID <= 0)//定制化开启事务式的编号计数
                        {
                            UpdateOrderNumberRecord(oder.Ord_Number, erpOrder.strUserID, SDateTime.Now);
                        }
                        //统一发送短信
                        if (erpOrder.StrSaveClass == "1")
                        {
                            // The card SMS is sent only when this save created the member's first
                            // card. It uses the main customer's number and the new card number.
                            if (isCreateCard)
                            {
                                OrderPayment_Member.OpenMemberSendSMS(ecusMan.Cus_CustomerNumber, modelCard.Mc_CradNumber, erpOrder.dividedShop);
                            }
                            // GenerateOriginalFilmsNextView runs on its own thread and is not
                            // awaited. The result with the order and main customer is returned at
                            // once.
                            ThreadStart ts = new ThreadStart(GenerateOriginalFilmsNextView);
                            new Thread(ts).Start();
                            return new Command.Result<object>
                            {
                                Status = true,
                                StatusCode = 1,
                                StatusMsg = "保存成功！",
                                Data = new
                                {
                                    Order = oder,
                                    Customer = ecusMan
                                },
                            };
                        }
                        else
                        {
                            // Orders whose save class is not "1" start UpdateClientToSoonOpen on a
                            // background thread instead and return the same success shape.
                            ThreadStart ts = new ThreadStart(UpdateClientToSoonOpen);
                            new Thread(ts).Start();
                            return new Command.Result<object>
                            {
                                Status = true,
                                StatusCode = 1,
                                StatusMsg = "保存成功！",
                                Data = new
                                {
                                    Order = oder,
                                    Customer = ecusMan
                                },
                            };
                        }
                    }
                    else
                    {
                        return new Command.Result
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "保存失败"
                        };
                    }
                }
            }
            // Reached when a new order's number already exists in tb_ErpOrder, so the transaction
            // was never run.
            res = new Command.Result<string>
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "未保存"
            };
            return res;
            //服务器订单数据绑定结束******************************

        }
    }
}
