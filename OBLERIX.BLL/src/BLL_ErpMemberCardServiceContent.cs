/*
 * Business logic for the per-service usage counts on a member card. GetMemberServiceGroupList
 * reads a member's grouped service rows into loosely typed objects. SaveMemberServiceContent takes
 * a dynamic request and first validates it. It then adds service counts, prices the purchase from
 * the service catalogue, and optionally debits the card balance. It records order, payment,
 * detail, balance and points entries, and finally applies the card changes. Every insert and
 * update is collected as a CommandInfo in one list and only handed to ExecuteSqlTran at the end,
 * so a validation return before that point discards everything queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Data;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Inherits the base class whose dal field supplies the queries, row-to-model mapping and
    /// command builders used below.
    /// </summary>
    public class BLL_ErpMemberCardServiceContent : BaseBLL.BaseBLL_ErpMemberCardServiceContent
    {
        public BLL_ErpMemberCardServiceContent()
		{
		}

        /// <summary>
        /// 获得数据列表-针对当前实体
        /// </summary>
        public DataSet GetServiceContent_Left_ServiceContentSet(string strWhere)
        {
            // The filter text is handed to the data layer unchanged, so the caller is responsible
            // for building the whole condition.
            return dal.GetServiceContent_Left_ServiceContentSet(strWhere);
        }

        /// <summary>
        /// 获取会员服务分组列表
        /// </summary>
        public Result GetMemberServiceGroupList(string memberNumber)
        {
            // A null or empty member number is rejected with StatusCode -1 before any query runs.
            if (string.IsNullOrEmpty(memberNumber))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[memberNumber]不能为空" };
            }

            List<dynamic> list = new List<dynamic>();
            // Each returned row becomes one entry in the list, carrying the member number,
            // content, remaining count and total count.
            System.Data.DataTable dt = dal.GetServiceContentGroup(memberNumber);
            foreach (DataRow dr in dt.Rows)
            {
                // ExpandoObject gives callers four named string properties; ToString on a DBNull
                // column yields an empty string rather than throwing.
                dynamic tr = new System.Dynamic.ExpandoObject();
                tr.Mcse_Number = dr["Mcse_Number"].ToString();
                tr.Mcse_ServiceContent = dr["Mcse_ServiceContent"].ToString();
                tr.Mcse_ServiceCount = dr["Mcse_ServiceCount"].ToString();
                tr.Mcse_ServiceTotalCount = dr["Mcse_ServiceTotalCount"].ToString();

                list.Add(tr);

            }

            // An empty table still produces success, with an empty list as Data.
            return new Result<object>() { Data = list, Status = true, StatusCode = 1, StatusMsg = "成功" };

        }

        /// <summary>
        /// 保存会员服务内容
        /// </summary>
        /// <param name="memberDynamic">会员动态对象</param>
        /// <returns></returns>
        public Result SaveMemberServiceContent(dynamic memberDynamic)
        {

            //判断是否为空
            string n = "";
            // Missing required fields are appended to n so one message names all of them, e.g.
            // missing Mc_Number and UserId gives "参数[Mc_Number][UserId]不能为空".
            if (string.IsNullOrEmpty(memberDynamic.Mc_Number))
            {
                n += "[Mc_Number]";
            }

            if (string.IsNullOrEmpty(memberDynamic.Mcpt_PaymentAmount))
            {
                n += "[Mcpt_PaymentAmount]";
            }
            else
            {
                // A present but non-numeric amount returns immediately, before the remaining
                // fields are checked.
                if (!Command_Validate.IsNumeric((string)memberDynamic.Mcpt_PaymentAmount))
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "支付金额格式错，金额只能输入小数或整数" };
                }
            }

            if (string.IsNullOrEmpty(memberDynamic.Mcpt_PaymentMethod))
            {
                n += "[Mcpt_PaymentMethod]";
            }

            if (string.IsNullOrEmpty(memberDynamic.Mcpo_OrderPerson))
            {
                n += "[Mcpo_OrderPerson]";
            }

            if (string.IsNullOrEmpty(memberDynamic.ServiceList))
            {
                n += "[ServiceList]";
            }

            if (string.IsNullOrEmpty(memberDynamic.UserId))
            {
                n += "[UserId]";
            }

            if (string.IsNullOrEmpty(memberDynamic.StoreNumber))
            {
                n += "[StoreNumber]";
            }

            if (!string.IsNullOrEmpty(n))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数" + n + "不能为空" };
            }

            if (string.IsNullOrEmpty(memberDynamic.ServiceList))
            {

                return new Result() { Status = false, StatusCode = -1, StatusMsg = "至少要有一项服务项目" };

            }


            // ServiceList is JSON text whose top level must be an array, since the result is cast
            // to JArray. Each element is read for MscPc_MemberServiceNumber and
            // MscPc_MemberServiceCount.
            var serviceContetList = (Newtonsoft.Json.Linq.JArray)Newtonsoft.Json.JsonConvert.DeserializeObject((string)memberDynamic.ServiceList);

            //计算项目
            List<string> ItemList = new List<string>();
            // First pass: validate every entry and collect the service numbers before anything is
            // queued, so one bad entry rejects the whole request.
            foreach (var item in serviceContetList)
            {
                if (string.IsNullOrEmpty(item["MscPc_MemberServiceNumber"].ToString()))
                {

                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "[MscPc_MemberServiceNumber]不能为空" };

                }


                if (string.IsNullOrEmpty(item["MscPc_MemberServiceCount"].ToString()))
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "每个服务项目的次数不能为空" };

                }
                else
                {
                    // Counts are parsed with Convert.ToInt32, and zero or negative values are
                    // rejected. Text that is not an integer throws instead of returning a Result.
                    if (!(Convert.ToInt32(item["MscPc_MemberServiceCount"].ToString()) > 0))
                    {
                        return new Result() { Status = false, StatusCode = -1, StatusMsg = "每个服务项目的次数必须大于0" };

                    }
                }

                ItemList.Add(item["MscPc_MemberServiceNumber"].ToString());

            }

            //获取服务列表数据
            var ItemDT = new BLL_ErpMemberCardServiceContentSet().GetList("Msc_MemberServiceNumber in ('" + string.Join("','", ItemList.Select(c => c.Replace("'", "''"))) + "')", "ID desc").Tables[0];
            // Keying the catalogue table on the service number lets Rows.Find fetch each requested
            // service's content and sale price below.
            ItemDT.PrimaryKey = new DataColumn[] { ItemDT.Columns["Msc_MemberServiceNumber"] };

            decimal totalservicemoney = 0;
            DateTime now = DateTime.Now;
            string remark = "";
            string memberNumber = (string)memberDynamic.Mc_Number;

            // The payment number is "PN" followed by the current time down to milliseconds. The
            // same value links the detail rows, the order, the payment and the balance log.
            var Mcpt_PaymentNumber = "PN" + Command_Validate.DateTimeToString(now, "yyyyMMddHHmmssfff", false);

            List<Helper.CommandInfo> list_ci_mscinfo = new List<Helper.CommandInfo>();

            // The member's existing service rows, keyed by service number, decide whether each
            // purchased service updates a row or inserts a new one.
            DataTable dtitems = GetList("Mcse_Number = '" + memberNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
            dtitems.PrimaryKey = new DataColumn[] { dtitems.Columns["Mcse_MemberServiceNumber"] };

            BLL_ErpMemberCardPaymentContentDetail paymentContentDetailBll = new BLL_ErpMemberCardPaymentContentDetail();

            //需要写入服务详情
            foreach (var item in serviceContetList)
            {
                var old = dtitems.Rows.Find(item["MscPc_MemberServiceNumber"].ToString());

                // A service number missing from the catalogue stops the save with its number in
                // the message.
                if (ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString()) == null)
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "服务项目不能存，项目编号为：" + item["MscPc_MemberServiceNumber"].ToString() };

                }

                Model_ErpMemberCardServiceContent serviceContentInfo;

                if (old != null)
                {

                    serviceContentInfo = dal.DataRowToModel(old);

                    // Both the total and the remaining count grow by the purchased count, e.g. 3
                    // remaining of 10 plus 5 gives 8 remaining of 15.
                    serviceContentInfo.Mcse_ServiceTotalCount = serviceContentInfo.Mcse_ServiceTotalCount + Convert.ToInt32(item["MscPc_MemberServiceCount"].ToString());
                    serviceContentInfo.Mcse_ServiceCount = serviceContentInfo.Mcse_ServiceCount + Convert.ToInt32(item["MscPc_MemberServiceCount"].ToString());
                    serviceContentInfo.Mcse_UpdateDateTime = now;
                    serviceContentInfo.Mcse_UpdateName = memberDynamic.UserId.ToString();

                    list_ci_mscinfo.Add(dal.GetUpdateCommandInfo(serviceContentInfo, "ID", "=", "ID", null, EffentNextType.None));
                }
                else
                {

                    // First purchase of this service: both counts start at the purchased count,
                    // and the number and content are copied from the catalogue row.
                    serviceContentInfo = new Model_ErpMemberCardServiceContent();


                    serviceContentInfo.Mcse_Number = memberNumber;

                    serviceContentInfo.Mcse_MemberServiceNumber = ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString())["Msc_MemberServiceNumber"].ToString();
                    serviceContentInfo.Mcse_ServiceContent = ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString())["Msc_MemberServiceContent"].ToString();
                    serviceContentInfo.Mcse_ServiceTotalCount = Convert.ToInt32(item["MscPc_MemberServiceCount"].ToString());
                    serviceContentInfo.Mcse_ServiceCount = Convert.ToInt32(item["MscPc_MemberServiceCount"].ToString());
                    serviceContentInfo.Mcse_UpdateDateTime = now;
                    serviceContentInfo.Mcse_UpdateName = memberDynamic.UserId.ToString();
                    list_ci_mscinfo.Add(dal.GetAddCommandInfo(serviceContentInfo, "ID", EffentNextType.None));
                }

                // One payment detail row per requested service, priced at the catalogue sale price
                // at the time of purchase.
                Model_ErpMemberCardPaymentContentDetail paymentsrevicedetailinfo = new Model_ErpMemberCardPaymentContentDetail();

                paymentsrevicedetailinfo.Mcpcd_PaymentNumber = Mcpt_PaymentNumber;
                paymentsrevicedetailinfo.Mcpcd_ServiceNumber = ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString())["Msc_MemberServiceNumber"].ToString();
                paymentsrevicedetailinfo.Mcpcd_ServiceContent = ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString())["Msc_MemberServiceContent"].ToString();
                paymentsrevicedetailinfo.Mcpcd_Count = Convert.ToInt32(item["MscPc_MemberServiceCount"].ToString());
                paymentsrevicedetailinfo.Mcpcd_SalePrice = Convert.ToDecimal(ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString())["Msc_SalePrice"]);
                paymentsrevicedetailinfo.Mcpcd_CreateDatetime = now;
                paymentsrevicedetailinfo.Mcpcd_CreateName = memberDynamic.UserId.ToString();

                list_ci_mscinfo.Add(paymentContentDetailBll.GetAddCommandInfo(paymentsrevicedetailinfo, "ID"));

                // Running total of sale price times count, e.g. 2 × 50 + 1 × 30 = 130. It becomes
                // the order amount when no package is chosen.
                totalservicemoney += Convert.ToDecimal(ItemDT.Rows.Find(item["MscPc_MemberServiceNumber"].ToString())["Msc_SalePrice"]) * paymentsrevicedetailinfo.Mcpcd_Count;

                // The remark collects one segment per service with the purchased count and the
                // resulting remaining count. It is passed to MemberServiceCardUse later.
                if (old != null)
                {
                    remark = remark + paymentsrevicedetailinfo.Mcpcd_ServiceContent + "(充值" + paymentsrevicedetailinfo.Mcpcd_Count + "次，可使用次数为" + serviceContentInfo.Mcse_ServiceCount + "次)；";
                }
                else
                {

                    remark = remark + paymentsrevicedetailinfo.Mcpcd_ServiceContent + "(充值" + paymentsrevicedetailinfo.Mcpcd_Count + "次，可使用次数为" + serviceContentInfo.Mcse_ServiceCount + "次)；";
                }

            }

            //更新数据先
            BLL_ErpMemberCard cardBll = new BLL_ErpMemberCard();
            // The card model is edited in memory (balance, update fields, card type). Those edits
            // are only written by the update queued after the points section, so they must happen
            // before that point.
            Model_ErpMemberCard card = cardBll.GetModel("Mc_Number", memberNumber);

            card.Mc_UpdateDateTime = now;
            card.Mc_UpdateName = memberDynamic.UserId.ToString();

            Model_ErpMemberCardDiscount discountInfo = new BLL_ErpMemberCardDiscount().GetModel("Mcdt_Number", memberNumber);
            decimal discountRate = 0;
            // ID > 0 means a discount record exists. Otherwise the rate stays 0, which the next
            // step treats as no discount.
            if (discountInfo.ID > 0)
            {
                discountRate = discountInfo.Mcdt_Discount;
            }

            decimal paymentAmount = Convert.ToDecimal(memberDynamic.Mcpt_PaymentAmount);
            decimal needpaymentmoney = paymentAmount;//真正支付的金额
            if (discountRate > 0)
            {
                // The rate is on a ten-point scale: 8.5 means 85 percent, so 200 becomes 200 × 8.5
                // / 10 = 170.
                needpaymentmoney = needpaymentmoney * discountRate / 10;
            }

            // Only this payment method code draws on the card balance, and it requires the trade
            // password plus a sufficient balance. Other methods skip the deduction and the balance
            // log.
            if (!string.IsNullOrEmpty(memberDynamic.Mcpt_PaymentMethod) && ((string)memberDynamic.Mcpt_PaymentMethod).Trim() == "BEBACCAFEGECFBJFD")
            {
                if (string.IsNullOrEmpty(memberDynamic.Mc_TraderPassword))
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "支付密码不能为空" };
                }

                // The stored password, trimmed, must equal MD5 applied twice to the entered
                // password.
                if (card.Mc_TraderPassword.Trim() != Command_MD5.md5(Command_MD5.md5((string)memberDynamic.Mc_TraderPassword)))
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "支付密码不正确" };
                }
                //需要支付的金额大于会员现有的金额
                if (needpaymentmoney > card.Mc_Money)
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "会员可用金额不足" };
                }

                //写消费记录 轨迹.
                Model_ErpMemberCardAmountChangeLOG amountlogInfo = new Model_ErpMemberCardAmountChangeLOG();

                // The original balance is captured before subtracting, so the log shows before and
                // after, e.g. 500 paying 170 logs 500 original, 330 existing and 170 used.
                amountlogInfo.Mcacl_OriginalAmount = card.Mc_Money;
                card.Mc_Money = card.Mc_Money - needpaymentmoney;
                amountlogInfo.Mcacl_Number = memberNumber;
                amountlogInfo.Mcacl_Type = "5";
                amountlogInfo.Mcacl_ExistingAmount = card.Mc_Money;
                amountlogInfo.Mcacl_UseAmount = needpaymentmoney;
                amountlogInfo.Mcacl_GiveAmount = 0;
                amountlogInfo.Mcacl_PaymentMethod = memberDynamic.Mcpt_PaymentMethod.ToString();//额外字段 支付方式.
                amountlogInfo.Mcacl_PaymentBank = "";//额外字段 支付卡行
                amountlogInfo.Mcacl_OrderNumber = "";//额外字段 订单号
                amountlogInfo.Mcacl_Remark = "购买服务,应付:" + paymentAmount + ",会员折扣:" + discountRate.ToString("0.00") + ",支付:" + needpaymentmoney.ToString("0.00") + "元;具体详情请查询:(tb_ErpMemberCardPaymentContentDetail|会员收款内容详情)表,收款编号:" + Mcpt_PaymentNumber;
                amountlogInfo.Mcacl_CreateDatetime = now;
                amountlogInfo.Mcacl_CreateName = memberDynamic.UserId.ToString();
                // A new Guid without hyphens, in upper case, gives each balance log a 32-character
                // identifier.
                amountlogInfo.Mcacl_Guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                list_ci_mscinfo.Add(new BLL_ErpMemberCardAmountChangeLOG().GetAddCommandInfo(amountlogInfo, "ID"));
            }

            Model_ErpMemberCardPaymentOrder orderinfo = new Model_ErpMemberCardPaymentOrder();

            orderinfo.Mcpo_Number = memberNumber;
            orderinfo.Mcpo_OrderNumber = Mcpt_PaymentNumber;
            orderinfo.Mcpo_OrderType = "服务消费";
            orderinfo.Mcpo_OrderPerson = memberDynamic.Mcpo_OrderPerson.ToString();


            // Without a package, the order amount is the catalogue total with no order discount.
            // With a package, the amount is the package price and the member's rate is stored as
            // the order discount.
            if (string.IsNullOrEmpty(memberDynamic.Mcpo_PackageClass))
            {
                orderinfo.Mcpo_PackageClass = "";
                orderinfo.Mcpo_PackagePrice = 0;
                orderinfo.Mcpo_OrderDiscount = 0;//无折扣	
                orderinfo.Mcpo_OrderAmount = totalservicemoney;
            }
            else
            {
                orderinfo.Mcpo_PackageClass = (memberDynamic.Mcpo_PackageClass.ToString());
                orderinfo.Mcpo_OrderDiscount = discountRate;
                Model_ErpMemberCardServicePackageSet package = new BLL_ErpMemberCardServicePackageSet().GetModel("MscPs_PackageNumber", (string)memberDynamic.Mcpo_PackageClass);
                orderinfo.Mcpo_PackagePrice = package.MscPs_PackagePrice;
                orderinfo.Mcpo_OrderAmount = orderinfo.Mcpo_PackagePrice;
            }

            orderinfo.Mcpo_CreateDatetime = now;
            orderinfo.Mcpo_CreateName = memberDynamic.UserId.ToString();
            list_ci_mscinfo.Add(new BLL_ErpMemberCardPaymentOrder().GetAddCommandInfo(orderinfo, "ID"));

            // The entered amount, before discount, may not exceed the order amount, e.g. 150
            // entered against services totalling 130 is rejected. The in-memory balance change is
            // discarded with the unexecuted list.
            if (paymentAmount > orderinfo.Mcpo_OrderAmount)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "收金额不能大于应付金额" };
            }

            Model_ErpMemberCardPayment paymentinfo = new Model_ErpMemberCardPayment();

            paymentinfo.Mcpt_DividedShop = memberDynamic.StoreNumber.ToString();
            paymentinfo.Mcpt_PaymentNumber = Mcpt_PaymentNumber;
            paymentinfo.Mcpt_Number = memberNumber;
            paymentinfo.Mcpt_PaymentType = "服务消费";
            // The payment stores the discounted amount actually charged, and the discount amount
            // is the difference, e.g. 200 − 170 = 30.
            paymentinfo.Mcpt_PaymentAmount = needpaymentmoney;
            paymentinfo.Mcpt_PaymentMethod = (memberDynamic.Mcpt_PaymentMethod.ToString());
            paymentinfo.Mcpt_PaymentBank = "";//额外字段
            paymentinfo.Mcpt_PackageClass = (string)memberDynamic.Mcpo_PackageClass;
            paymentinfo.Mcpt_PackagePrice = orderinfo.Mcpo_PackagePrice;
            paymentinfo.Mcpt_Discount = discountRate;
            paymentinfo.Mcpt_DiscountAmount = (paymentAmount - needpaymentmoney);
            paymentinfo.Mcpt_OrderPerson = (memberDynamic.Mcpo_OrderPerson.ToString());
            // An absent remark is stored as an empty string.
            if (string.IsNullOrEmpty(memberDynamic.Mcpt_PaymentRemark))
            {
                paymentinfo.Mcpt_PaymentRemark = "";
            }
            else 
            {

                paymentinfo.Mcpt_PaymentRemark = (memberDynamic.Mcpt_PaymentRemark.ToString());
            }
            
            
            paymentinfo.Mcpt_FinancialAudit = "";//额外字段
            paymentinfo.Mcpt_FinancialAuditName = "";//额外字段
            paymentinfo.Mcpt_FinancialAuditRemark = "";//额外字段
            paymentinfo.Mcpt_CreateDatetime = now;
            paymentinfo.Mcpt_CreateName = memberDynamic.UserId.ToString();

            //主收款内容 详情轨迹.
            list_ci_mscinfo.Add(new BLL_ErpMemberCardPayment().GetAddCommandInfo(paymentinfo, "ID"));

            //写积分变化记录 轨迹.
            int Points = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.首单, needpaymentmoney, paymentinfo.Mcpt_DividedShop, card.Mc_CustomerNumber, false);
            // Points are computed from the discounted amount as the first-order type. When none
            // are earned, no points, log, validity or upgrade commands are added.
            if (Points > 0)
            {
                var pointsdal = new BLL_ErpMemberCardPoints();
                var mcps_info = pointsdal.GetModel("Mcps_Number", memberNumber);

                var log = new Model_ErpMemberCardPointsLOG();
                log.MPlg_DividedShop = paymentinfo.Mcpt_DividedShop;
                log.MPlg_Number = memberNumber;
                log.MPlg_Type = "1";
                log.MPlg_OriginalPoints = 0;
                log.MPlg_ExistingPoints = Points;
                log.MPlg_UsePoints = Points;
                log.MPlg_RedeemArticle = "";//额外字段. 兑换物品名称
                log.MPlg_RedeemAmount = 0;//额外字段. 兑换金额
                log.MPlg_OrderNumber = "";//额外字段. 订单号
                log.MPlg_ViceCardNumber = "";//额外字段. 副卡卡号
                log.MPlg_Remark = "";//额外备注
                log.MPlg_CreateDatetime = now;
                log.MPlg_CreateName = memberDynamic.UserId.ToString();

                // With no points record for the member, a new one starts with these points, and
                // the log keeps 0 as original and Points as existing.
                if (!(mcps_info.ID > 0))
                {

                    mcps_info = new Model_ErpMemberCardPoints();

                    mcps_info.Mcps_Number = memberNumber;
                    mcps_info.Mcps_TotalPoints = Points;
                    mcps_info.Mcps_AvailablePoints = Points;
                    mcps_info.Mcps_OpenCardSource = "服务箱付款办理积分，" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).ToString();//额外字段 开卡来源

                    mcps_info.Mcps_UpdateDateTime = now;
                    mcps_info.Mcps_UpdateName = memberDynamic.UserId.ToString();
                    list_ci_mscinfo.Add(pointsdal.GetAddCommandInfo(mcps_info, "ID"));
                }
                else
                {

                    // With an existing record, the log's original value is the previous available
                    // points and its existing value is previous plus new. Total and available each
                    // rise by Points, e.g. 40 available plus 17 gives 57.
                    log.MPlg_OriginalPoints = mcps_info.Mcps_AvailablePoints;
                    log.MPlg_ExistingPoints = log.MPlg_ExistingPoints + mcps_info.Mcps_AvailablePoints;
                    log.MPlg_UsePoints = log.MPlg_ExistingPoints + Points;

                    mcps_info.Mcps_TotalPoints = mcps_info.Mcps_TotalPoints + Points;
                    mcps_info.Mcps_AvailablePoints = mcps_info.Mcps_AvailablePoints + Points;
                    mcps_info.Mcps_UpdateDateTime = now;
                    mcps_info.Mcps_UpdateName = memberDynamic.UserId.ToString();
                    list_ci_mscinfo.Add(pointsdal.GetUpdateCommandInfo(mcps_info, "ID", "=", "ID", null));

                }

                list_ci_mscinfo.Add(new BLL_ErpMemberCardPointsLOG().GetAddCommandInfo(log, "ID"));

                // Commands for the points validity change join the same transaction list.
                list_ci_mscinfo.AddRange(OrderPayment_Member.PointsChangeAutoValidity(card.Mc_Number, card.Mc_CradNumber, (string)memberDynamic.UserId));

                // A non-empty result is the new card type. It is set on the card before the card
                // update is queued, so it is saved with that update.
                var upgradedata = OrderPayment_Member.GetMemberUpgradeData(card.Mc_Number, Points, decimal.Zero, decimal.Zero);
                
                if (upgradedata != "")
                {
                    card.Mc_CardType = upgradedata;
                }
            }

            // Queued after the balance and card type edits so the single card update carries both.
            list_ci_mscinfo.Add(cardBll.GetUpdateCommandInfo(card, "ID", "=", "ID", null));

            // This call is made directly, not added to the command list, so it runs before the
            // transaction and whatever its outcome.
            OrderPayment_Member.MemberServiceCardUse(card.Mc_CustomerNumber, card.Mc_CradNumber, remark, paymentinfo.Mcpt_DividedShop);//其他终端同步用
            // The validity commands are appended only when Status is true, read from clist after a
            // cast to Result<object>. A false status is not returned to the caller.
            Result validityresult = new BLL_ErpMemberCardValidity().MemberServiceRechargeUpdateValidity(memberDynamic, card);

            if (validityresult.Status)
            {
                list_ci_mscinfo.AddRange(((Result<object>)validityresult).clist);
            }

            // Every queued insert and update runs in one transaction, and a return value greater
            // than 0 counts as success.
            if (BaseBllOperate.ExecuteSqlTran(list_ci_mscinfo) > 0)
            {

                return new Result<object>() { Data = null, Status = true, StatusCode = 1, StatusMsg = "成功" };

    
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
        
    }
}
