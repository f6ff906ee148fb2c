/*
 * Confirms a member-card payment. The caller fills htData with the member number (StrNumber), the
 * amount to pay (PaymentAmount), an optional PackageClass and a DiscountAmount used as the lower
 * bound, then shows the form. On showing, the discounted amount is worked out from the system
 * discount setting and the member's data, and the member details are displayed. Pay checks the
 * confirmed amount; on success it sets ReturnStr to amount|payment tag|remark|discount text and
 * IsSaveed to true, then closes, and the caller reads both afterwards. The recharge button can top
 * up the card and then repeats the show step to refresh the balance.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.BLL;

using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员卡功能——支付窗口
    /// </summary>
    public class MemberPaymentSuperSmallForm : UI.MembershipManage.SuperSmallForm.MemberPaymentSuperSmallForm
    {
        /// <summary>
        /// 存储数据(属性)
        /// </summary>
        public Hashtable htData = new Hashtable();

        /// <summary>
        /// 保存按钮是否被单击(属性)
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// 返回的字符信息(属性)
        /// </summary>
        public string ReturnStr = "";

        /// <summary>
        /// 会员卡信息(实例)
        /// </summary>
        private BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        /// <summary>
        /// 系统配置表(实例)
        /// </summary>
        private BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// 会员卡等级设置表(实例)
        /// </summary>
        private BLL_ErpMemberCardGradeSet mcgsbll = new BLL_ErpMemberCardGradeSet();

        /// <summary>
        /// 会员卡Model
        /// </summary>
        private Model_ErpMemberCard modelmc = null;

        /// <summary>
        /// 窗口激活显示事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void MemberPaymentSuperSmallForm_Shown(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Stays 0 unless a branch below sets it, so a member with no matching discount data
            // shows 0.00 as the discounted amount.
            decimal DiscountAmount = 0;
            // 检查是否属于套餐支出
            if (htData.ContainsKey("PackageClass") && htData["PackageClass"].ToString().Trim().Length > 0)
            {
                // A package payment takes the full amount with no member discount.
                DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]);
            }
            else
            {
                // 获取会员折扣方案
                Model_ErpSystemConfigure modelsc = sgbll.GetModel("Sconfig_Code", "MemberDiscount");
                // Without the MemberDiscount setting the method returns after the message, leaving
                // the display fields unfilled.
                if (modelsc.ID <= 0)
                {
                    MessageBoxCustom.Show("会员折扣方案未设置，请先到：会员管理 -> 参数设置 -> 方案设置 《充值折扣与等级折扣设置》 设置", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // 先将这个参数找出来
                string[] Item = modelsc.Sconfig_Value.Trim().Split('|');
        
                // 然后循环这个参数
                for (int i = 0; i < Item.Length; i++)
                {
                    // The setting holds method names separated by |. Each name that finds data
                    // overwrites DiscountAmount, so a later name replaces an earlier one's result.
                    switch (Item[i].Trim())
                    {
                        case "RechargeDiscount": // 充值折扣
                            // 获取该会员充值折扣
                            dt = mcbll.GetView_Custom("tb_ErpMemberCardDiscount", "Mcdt_Number = '" + Convert.ToString(htData["StrNumber"]).Replace("'", "''") + "'", "", "Mcdt_Discount").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                decimal DiscountRate = Convert.ToDecimal(dt.Rows[0]["Mcdt_Discount"]);
                                // 判断是否存在充值折扣
                                if (DiscountRate > 0)
                                {
                                    // Rates are on a ten-point scale: a rate of 8.5 on 100.00
                                    // gives 100 × 8.5 / 10 = 85.00. A rate of 0 or less means full
                                    // price.
                                    DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]) * (DiscountRate / 10);
                                }
                                else
                                {
                                    DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]);
                                }
                            }
                            break;
                        case "RatingDiscount": // 等级折扣
                            // 获取会员的资料信息
                            modelmc = mcbll.GetModel("Mc_Number", htData["StrNumber"]);
                            // An ID of 0 or less is treated as not found, which leaves
                            // DiscountAmount unchanged.
                            if (modelmc.ID > 0)
                            {
                                // 根据会员等级查询折扣
                                Model_ErpMemberCardGradeSet modelmcgs = mcgsbll.GetModel("Mcgs_GradeName", modelmc.Mc_CardType.Trim());
                                // The grade setting is looked up by matching the card's type text
                                // against the grade name.
                                if (modelmcgs.ID > 0)
                                {
                                    // 判断是否存在会员等级折扣
                                    if (modelmcgs.Mcgs_Discount > 0)
                                    {
                                        DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]) * (modelmcgs.Mcgs_Discount / 10);
                                    }
                                    else
                                    {
                                        DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]);
                                    }
                                }
                            }
                            break;
                        case "JointlyDiscount": // 联合折扣
                            // 获取该会员充值折扣
                            dt = mcbll.GetView_Custom("tb_ErpMemberCardDiscount", "Mcdt_Number = '" + Convert.ToString(htData["StrNumber"]).Replace("'", "''") + "'", "", "Mcdt_Discount").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                decimal DiscountRate = Convert.ToDecimal(dt.Rows[0]["Mcdt_Discount"]);
                                // 判断是否存在充值折扣
                                if (DiscountRate > 0)
                                {
                                    DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]) * (DiscountRate / 10);
                                }
                                else
                                {
                                    DiscountAmount = Convert.ToDecimal(htData["PaymentAmount"]);
                                }
                            }
        
                            // 判断是否存在折扣
                            if (DiscountAmount > 0)
                            {
                                // 获取会员的资料信息
                                modelmc = mcbll.GetModel("Mc_Number", htData["StrNumber"]);
                                if (modelmc.ID > 0)
                                {
                                    // 根据会员等级查询折扣
                                    Model_ErpMemberCardGradeSet modelmcgs = mcgsbll.GetModel("Mcgs_GradeName", modelmc.Mc_CardType.Trim());
                                    if (modelmcgs.ID > 0)
                                    {
                                        // 判断是否会员等级折扣
                                        if (modelmcgs.Mcgs_Discount > 0)
                                        {
                                            // The grade rate is applied on top of the recharge
                                            // result: 100.00 at rate 8 gives 80.00, and a grade
                                            // rate of 9 then gives 80 × 9 / 10 = 72.00.
                                            DiscountAmount = DiscountAmount * (modelmcgs.Mcgs_Discount / 10);
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            // 获取会员的资料信息
            dt = mcbll.GetView_Custom("NewView_MemberMain_GoldMember",
                                      "Mc_Number = '" + Convert.ToString(htData["StrNumber"]).Replace("'", "''") + "'",
                                      "",
                                      "会员卡号,姓名,类型,金额,折扣").Tables[0];
            // 显示会员的基本信息
            txtMemberNumber.Text = dt.Rows[0]["会员卡号"].ToString().Trim();
            txtName.Text = dt.Rows[0]["姓名"].ToString().Trim();
            // The member type is kept in the name box's Tag so that the recharge button can hand
            // it to the recharge form.
            txtName.Tag = dt.Rows[0]["类型"].ToString().Trim();
            txtAvailableAmount.Text = dt.Rows[0]["金额"].ToString().Trim();
            // The original amount is shown beside the discounted one.
            txtConsumeAmount.Text = htData["PaymentAmount"].ToString().Trim();
            txtMemberDiscount.Text = dt.Rows[0]["折扣"].ToString().Trim();
            txtDiscountAmount.Text = DiscountAmount.ToString("0.00");
            // 支付方式
            txtPaymentMethod.Text = "储值卡扣款";
            // This tag value marks a stored-value card payment. The pay handler checks the card
            // balance only for it and returns it as the second part of ReturnStr.
            txtPaymentMethod.Tag = "BEBACCAFEGECFBJFD";
            // 确认金额
            txtConfirmAmount.Text = DiscountAmount.ToString("0.00");
            // The confirmed amount starts at the discounted amount and gets focus, so the user can
            // accept or change it.
            txtConfirmAmount.Focus();
        }

        /// <summary>
        /// 确认金额输入法框输入控制事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void txtConfirmAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, control keys such as backspace, and one decimal point; a second
            // point is rejected when the text already contains one.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (txtConfirmAmount.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 备注输入法框输入控制事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The | character separates the parts of ReturnStr, so it cannot be typed into the
            // remark.
            if (Convert.ToString(e.KeyChar) == "|")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 支付按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // 判断确认金额是否为空
            decimal confirmAmount;
            // TryParse also rejects text that the key filter lets through but that is not a
            // number, such as a lone point.
            if (txtConfirmAmount.Text.Trim() == "" || !decimal.TryParse(txtConfirmAmount.Text, out confirmAmount))
            {
                MessageBoxCustom.Show("确认金额不能为空", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            // 判断确认金额是否少于折后金额
            if (Convert.ToDecimal(htData["DiscountAmount"]) > Convert.ToDecimal(txtConfirmAmount.Text))
            {
                MessageBoxCustom.Show("确认金额不能少至折后金额", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            // 判断使用储值卡扣款是否会员卡的可用金额大于确认金额
            if (txtPaymentMethod.Tag.ToString().Trim() == "BEBACCAFEGECFBJFD")
            {
                // The balance shown on screen must cover the confirmed amount, so 50.00 available
                // against 60.00 confirmed is refused.
                if (Convert.ToDecimal(txtAvailableAmount.Text) < Convert.ToDecimal(txtConfirmAmount.Text))
                {
                    MessageBoxCustom.Show("储值卡可用金额不足，请先充值后再支付", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
            }
            // 设置属性值
            ReturnStr = txtConfirmAmount.Text.Trim() + "|" +
                        txtPaymentMethod.Tag.ToString().Trim() + "|" +
                        txtRemark.Text.Trim() + "|" +
                        txtMemberDiscount.Text.Trim();

            // Set only on this path; cancel closes with it still false, which is how the caller
            // tells a payment from a cancel.
            IsSaveed = true;
            // 关闭窗口
            this.Close();
        }

        /// <summary>
        /// 取消按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // 关闭窗口
            this.Close();
        }

        /// <summary>
        /// 会员充值按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnRecharge_Click(object sender, EventArgs e)
        {
            GoldCardRechargeSuperSmallForm rechargeform = new GoldCardRechargeSuperSmallForm();
            // 编码
            rechargeform.StrNumber = htData["StrNumber"].ToString().Trim();
            // 会员卡号
            rechargeform.CardNumber = txtMemberNumber.Text.Trim();
            // 姓名
            rechargeform.CardName = txtName.Text.Trim();
            // 会员卡类型
            rechargeform.CardType = txtName.Tag.ToString().Trim();
            rechargeform.ShowDialog();
            // After a successful recharge the show handler runs again to reload the balance and
            // recompute the discount.
            if (rechargeform.IsSaveed)
            {
                MemberPaymentSuperSmallForm_Shown(this, null);
            }
        }
    }
}
