/*
 * Runs a sequence of named pre-save checks on an order model and stops at the first one that
 * fails, returning that step's Result. When every step passes, it returns a success Result with
 * StatusCode 1. The step list is built as strings, with a general or a service data check chosen
 * by order type, and a switch on each name calls the matching validator from the related business
 * classes. The ref parameter indx carries the list position both ways: the loop starts there and
 * writes back the index of the step it is on. Passing bSelect true moves one step past that index
 * and clears the flag, so checking resumes after the step that stopped it. The marriage-date step
 * fills two local strings that the package-service step reads, so those two steps depend on
 * running in that order within one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Sql;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.Common;
namespace OBLERIX.BLL
{
	#region BLL_ErpOrder
	/// <summary>
    ///销售订单业务类
	/// </summary>
    public partial class BLL_ErpOrder : OBLERIX.BLL.BaseBLL.BaseBLL_ErpOrder
	{
        #region 订单保存及校验
         /// <summary>
        /// 保存订单数据（校验利用当前的bSelect与indx参数来控制选择执行特定的查询）
        /// </summary>
        /// <param name="erpOrder">要处理的订单实体</param>
        /// <param name="indx">执行步骤</param>
        /// <param name="bSelect">是否启用当前定义的操作序列，如果false表示使用方法里面定义的顺序依次执行，如果true表示indx必须大于0，表示按照当前的执行步骤依次开始执行</param>
        /// <returns></returns>
        public Result SaveErpOrderDataByCheck(OBLERIX.Model.API.Api_ErpOrderModel erpOrder,
            ref int indx, ref bool bSelect)
        {
            BLL_ErpOrder bllOrder = new BLL_ErpOrder();

            BLL_ErpProduct erpProductInfo = new BLL_ErpProduct();
            BLL_SMSTemplates smsTemplate = new BLL_SMSTemplates();
            BLL_SMSRecord smsRecord = new BLL_SMSRecord();
            BLL_ErpPayment paymentInfo = new BLL_ErpPayment();
            BLL_ErpHospitalClient bllHospitalClient = new BLL_ErpHospitalClient();
            BLL_ErpCustomerGroup clientGroupInfo = new BLL_ErpCustomerGroup();
            BLL_ErpOrdersPerson bllOrdersPerson = new BLL_ErpOrdersPerson();
            BLL_ErpOrderDigital orderDigital = new BLL_ErpOrderDigital();
            BLL_ErpCustomerGroupMembers orderClientSource = new BLL_ErpCustomerGroupMembers();
            BLL_ErpOrderDigitalStatus orderDigitalStatus = new BLL_ErpOrderDigitalStatus();
            BLL_ErpOrdersPhotography bllErpOrdersPhotography = new BLL_ErpOrdersPhotography();
            BLL_ErpSystemConfigure systemConfig = new BLL_ErpSystemConfigure();
            BLL_ErpWeddingService bllWeddingService = new BLL_ErpWeddingService();
            BLL_ErpOrderProductList bllErpOrderProductInfo = new BLL_ErpOrderProductList();
            BLL_ErpPackagesGiftMerchandise bllPackagesGiftMerchandise = new BLL_ErpPackagesGiftMerchandise();

            #region 积分日志表
            //积分日志表
            BLL_ErpOrderProductLOG erpOrderProductLOG = new BLL_ErpOrderProductLOG();
            #endregion

            #region 储值记录表处理
            BLL_ErpMemberCardBackCash erpMCBackCashDB = new BLL_ErpMemberCardBackCash();
            #endregion

            #region 会员子卡卡表
            BLL_ErpMemberCardViceCard erpViceCardDB = new BLL_ErpMemberCardViceCard();
            #endregion

            #region 会员子卡操作日志记录表
            BLL_ErpMemberCardOperateLOG erpOperateLOGDB = new BLL_ErpMemberCardOperateLOG();
            #endregion

            #region  储值反佣标准设置表
            BLL_ErpMemberCardBackCashSet erpBackCashSetDB = new BLL_ErpMemberCardBackCashSet();
            #endregion

            #region 会员聊天记录
            BLL_ErpSystemLogs bllErpSystemLogs = new BLL_ErpSystemLogs();
            #endregion
            #region 子卡操作
            //会员管理（更改会员管理里面的余额以及上次消费额）
            BLL_ErpMemberCard memberClientInfo = new BLL_ErpMemberCard();
            #endregion

            #region 积分日志记录

            //日志
            BLL_ErpMemberCardPoints errpMemberCardPoints = new BLL_ErpMemberCardPoints();
            //积分对接接口数据表
            BLL_ErpMemberCardInterfaceManagement erpMemberCardInterfaceManageB = new BLL_ErpMemberCardInterfaceManagement();

            #endregion
            BLL_ErpMemberCardPointsLOG erpMemberCardPointsLOG = new BLL_ErpMemberCardPointsLOG();

            // Its CheckMarriageData is the validator the marriage-date step calls; the month and
            // day it writes back are later read by the package-service step.
            BLL_ErpCustomer erpCusInfo = new BLL_ErpCustomer();

            //索引加一
            if (bSelect)
            { bSelect = false; indx = indx + 1; }

            #region 保存订单数据

            //保存前的检查-----------------------开始

            List<string> strCheckType = new List<string>();// 创建校验序列集
            // The order of these Add calls defines the indexes that indx counts: the customer
            // check is always index 0 and the marriage check is always index 1.
            strCheckType.Add("客户信息检查");
   
            strCheckType.Add("婚期校验");

            #region 订单类型校验
            // Adds at most one data check at index 2. Order types named in neither group get no
            // data check, so every later step shifts down by one and the list has nine entries
            // instead of ten.
            switch (erpOrder.orderType)
            {
                case EnumPublic.OrderType.客照订单:
                case EnumPublic.OrderType.工作室订单:
                case EnumPublic.OrderType.量房订单:
                case EnumPublic.OrderType.婚纱摄影接单:
                    strCheckType.Add("普通订单数据校验");
                    break;
                // Service orders are validated by ServiceCheck instead of OrderCheck.
                case EnumPublic.OrderType.服务订单:
            strCheckType.Add("服务订单数据校验");
                    break;
            }
            strCheckType.Add("订单客户组检查");
            strCheckType.Add("接单人员检查");
            strCheckType.Add("景点与阶段资料检查");
            strCheckType.Add("套系服务检查");
            strCheckType.Add("检查商品是否加急");
        
            strCheckType.Add("成本检查");
            
            #endregion
            
            // Each validator step stores its Result here and returns it unchanged on failure, so
            // the caller sees that validator's own status and message.
            Result result;
            // Filled by the marriage-date step and passed to the package-service step. If the loop
            // starts past the marriage step, or customerData is empty, both keep their initial
            // values.
            string weddingDate_month = "";//心意表限定修改的婚姻日期
            string weddingDate_day = "";//心意表限定修改的婚姻日期
           
            // Starts at indx rather than 0, so a resumed call skips steps that already passed. For
            // a 客照订单 the steps are 0 customer, 1 marriage, 2 general data, 3 client group, 4 order
            // person and 5 photography. If step 4 fails, indx comes back as 4; a call with bSelect
            // true raises it to 5 and begins at the photography step. If indx is already at or
            // past the list length, no step runs and success is returned.
            for (int i = indx; i < strCheckType.Count; i++)
            {
                // Written before the step runs, so on an early return indx names the failed step.
                // After a full pass it holds the last index.
                indx = i;
                switch (strCheckType[i])
                {
                    #region 客户信息校验
                    case ("客户信息检查"):
                        {
                            // Every customer entry is checked in turn, and the first failing entry
                            // ends the whole call.
                            foreach (var item in erpOrder.customerData)
                            {
                                //姓名
                                if (string.IsNullOrEmpty(item.ClientModel.Cus_Name.Trim()))
                                {
                                    // Every failure built inside this method uses StatusCode -1
                                    // with Data 参数错误; only the message differs, and for child
                                    // entries it asks for the baby's name.
                                    return new Result<EnumReturnMsg>()
                                    {
                                        Status = false,
                                        StatusCode = -1,
                                        Data = EnumReturnMsg.参数错误,
                                        StatusMsg = item.cus_Type == "儿童" ? "宝贝姓名不能为空！" : "姓名不能为空！"
                                    };
                                }

                                #region 生日校验
                                // CheckDateValue receives both the solar and the lunar birthday
                                // fields. The code treats 1 as a malformed date and 2 as a date
                                // not valid on the solar calendar; any other value passes.
                                var intCheckResult = OBLERIX.BLL.Common.BLL_Com_Data.CheckDateValue(
                                    item.ClientModel.Cus_Birthday,
                                    item.ClientModel.Cus_BirthdayLunar, "");

                                if (intCheckResult == 1)
                                {
                                    return new Result<EnumReturnMsg>()
                                    {
                                        Status = false,
                                        StatusCode = -1,
                                        Data = EnumReturnMsg.参数错误,
                                        StatusMsg = string.Concat(item.ClientModel.Cus_Name, "生日日期格式输入错误！")
                                    };
                                }
                                else if (intCheckResult == 2)
                                {
                                    return new Result<EnumReturnMsg>()
                                    {
                                        Status = false,
                                        StatusCode = -1,
                                        Data = EnumReturnMsg.参数错误,
                                        StatusMsg = string.Concat(item.ClientModel.Cus_Name, "生日：", item.ClientModel.Cus_Birthday, "不是公历日期，若要保存请勾上农历！")
                                    };
                                }
                                #endregion

                                //如果不为儿童
                                if (item.cus_Type != "儿童")
                                {
                                    //性别
                                    if (item.cusAttr == "Man_")
                                    {
                                        // Phone rules apply only to non-child entries whose
                                        // cusAttr is "Man_". The equality test runs first, so when
                                        // mobile and fixed phone are both empty, the same-number
                                        // message is reported rather than the empty-number one.
                                        if (item.ClientModel.CusTelephone == item.ClientModel.CusFixedPhone)
                                        {
                                            return new Result<EnumReturnMsg>()
                                            {
                                                Status = false,
                                                StatusCode = -1,
                                                Data = EnumReturnMsg.参数错误,
                                                StatusMsg = item.ClientModel.Cus_Name + "手机号与固定电话不能一样！"
                                            };
                                        }

                                        if (string.IsNullOrEmpty(item.ClientModel.CusTelephone))
                                        {
                                            return new Result<EnumReturnMsg>()
                                            {
                                                Status = false,
                                                StatusCode = -1,
                                                Data = EnumReturnMsg.参数错误,
                                                StatusMsg = item.ClientModel.Cus_Name + "手机号不能为空！"
                                            };
                                        }

                                        // Only an exact length of 11 is accepted. The message
                                        // speaks of too few digits, but a longer number is
                                        // rejected here as well.
                                        if (item.ClientModel.CusTelephone.Length != 11)
                                        {
                                            return new Result<EnumReturnMsg>()
                                            {
                                                Status = false,
                                                StatusCode = -1,
                                                Data = EnumReturnMsg.参数错误,
                                                StatusMsg = item.ClientModel.Cus_Name + "手机号长度不足11位！"
                                            };
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    #endregion
                    #region 婚期校验
                    case ("婚期校验"):
                        {
                            // The call below does not use item, so the same order-level marriage
                            // check runs once per customer entry, and not at all when customerData
                            // is empty.
                            foreach (var item in erpOrder.customerData)
                            {
                                // Receives the order type, the marriage-date text and the checkbox
                                // flag, and writes the wedding month and day back through the two
                                // ref strings.
                                result = erpCusInfo.CheckMarriageData(erpOrder.orderType, erpOrder.strMskMarriage, erpOrder.bChkCheckBox, ref weddingDate_month, ref weddingDate_day);
                                if (result.Status == false)
                                {
                                    return result;
                                }
                            }
                        }
                        break;
                    #endregion
                    #region 普通订单数据项检查
                    case ("普通订单数据校验"):
                        // Reached only for the four order types grouped in the switch above.
                        result = OrderCheck(erpOrder);//订单检查
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                    #region 服务订单数据项检查
                    case ("服务订单数据校验"):
                        result = ServiceCheck(erpOrder);//订单检查
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                    #region 订单客户来源检查
                    case ("订单客户组检查"):
                        // Only the client source string is passed; the whole decision is made by
                        // the customer group class.
                        result = clientGroupInfo.CheckClientSource(erpOrder.StrClientSource);
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                    #region 接单人员检查
                    case ("接单人员检查"):
                        result = bllOrdersPerson.CheckOrderPerson(erpOrder.strOrderPerson);
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                    #region 景点与阶段资料检查
                    case ("景点与阶段资料检查"):
                        // Service and studio orders skip the shooting-count check. All other types
                        // pass the number of entries in OrderSightData.
                        if (erpOrder.orderType != EnumPublic.OrderType.服务订单 && erpOrder.orderType != EnumPublic.OrderType.工作室订单)
                        {
                            result = bllErpOrdersPhotography.CheckPaishiCiShu(erpOrder.OrderSightData.Count);
                            if (result.Status == false)
                            {
                                return result;
                            }
                        }
                        break;
                    #endregion
                    #region 套系服务检查
                    case ("套系服务检查"):
                        // Uses the month and day captured by the marriage-date step, then checks
                        // the service group data. Whichever of the two fails first is returned.
                        result = bllWeddingService.CheckSceneIntroMarriageLunar(weddingDate_month, weddingDate_day);
                        if (result.Status == false)
                        {
                            return result;
                        }
                        result = bllWeddingService.CheckSceneGroupData(erpOrder.OrderServiceData);
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                    #region 检查商品是否加急
                    case ("检查商品是否加急"):
                        // Both product-list checks, this one and the cost check, receive the whole
                        // order model rather than selected fields.
                        result = bllErpOrderProductInfo.CheckOrderProductInfo(erpOrder);
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                  
                    #region 成本检查
                    case ("成本检查"):
                        // Last step in the list; passing it ends the loop with indx at the final
                        // index.
                        result = bllErpOrderProductInfo.CheckDingDanChengBenGuanKong(erpOrder);
                        if (result.Status == false)
                        {
                            return result;
                        }
                        break;
                    #endregion
                }
            }
            #endregion

            // Reached only when no step returned early, including when indx started beyond the
            // last step.
            return new Result(){Status = true, StatusCode = 1, StatusMsg = "成功"};
        }
        #endregion
    }
	#endregion
}
