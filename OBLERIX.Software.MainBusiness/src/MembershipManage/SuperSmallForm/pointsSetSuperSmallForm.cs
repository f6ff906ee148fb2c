/*
 * Loads and saves the member points settings, which are kept as rows of a system configuration
 * table keyed by Sconfig_Code. When the form is shown it reads the rows for RMBToPoint,
 * PointToRMB, MemberUpgradeScheme and MemberDiscount. It fills two rate text boxes, and it ticks
 * two groups of check boxes by splitting the scheme values on '|'. On OK it rebuilds those values
 * from the controls and queues an update or insert command for each one. It then runs all the
 * commands together through ExecuteSqlTran and closes the form only when the result is positive.
 * The click handlers stop chk1 and chk2 from both staying ticked and make chkA1 to chkA3 act as a
 * single choice, while the key-press handlers limit the rate boxes to digits, control keys and one
 * dot.
 */
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 积分设置小型窗口
    /// </summary>
    public class PointsSetSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.PointsSetSuperSmallForm
    {
        #region 变量
        /// <summary>
        /// The Shown handler and the save handler both use this one configuration business object
        /// for every read, update command and insert command in this form.
        /// </summary>
        OBLERIX.BLL.BLL_ErpSystemConfigure bll = new OBLERIX.BLL.BLL_ErpSystemConfigure();//创建系统配置表
        #endregion

        #region 构造
        /// <summary>
        /// 积分设置
        /// </summary>
        public PointsSetSuperSmallForm()
        {

        }
        #endregion

        #region 方法
        /// <summary>
        /// 加载数据
        /// </summary>
        protected override void PointsSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // Rows come back with the highest ID first and are applied in that order. If a code
            // has several rows, the text boxes end up holding the value from the row with the
            // lowest ID. The check boxes instead collect the tokens from every row.
            DataTable dt = bll.GetList(@"Sconfig_Code in ('RMBToPoint','PointToRMB','MemberUpgradeScheme','MemberDiscount')", "ID desc").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //兑换积分加载数据
                if (dt.Rows[i]["Sconfig_Code"].ToString().Trim() == "RMBToPoint")
                {
                    // The stored value is shown trimmed but otherwise as stored; no numeric check
                    // is made when loading.
                    txtRMBToPoints.Text = dt.Rows[i]["Sconfig_Value"].ToString().Trim();

                }
                else if (dt.Rows[i]["Sconfig_Code"].ToString().Trim() == "PointToRMB")
                {
                    txtPointsToRMB.Text = dt.Rows[i]["Sconfig_Value"].ToString().Trim();
                }
                else if (dt.Rows[i]["Sconfig_Code"].ToString().Trim() == "MemberUpgradeScheme")
                {
                    // For example, "CumulativePoints|CumulativeAmount" splits into two tokens that
                    // tick chk3 and chk1. Unknown tokens are ignored, and this loop only ever
                    // ticks boxes, it never clears them.
                    string[] tokens = dt.Rows[i]["Sconfig_Value"].ToString().Trim().Split('|');
                    for (int j = 0; j < tokens.Length; j++)
                    {
                        if (tokens[j].Trim() == "MaximumAmount")
                        {
                            chk2.Checked = true;
                        }
                        else if (tokens[j].Trim() == "CumulativeAmount")
                        {
                            chk1.Checked = true;
                        }
                        else if (tokens[j].Trim() == "CumulativePoints")
                        {
                            chk3.Checked = true;
                        }
                    }

                }
                else if (dt.Rows[i]["Sconfig_Code"].ToString().Trim() == "MemberDiscount")
                {
                    // The discount tokens are matched the same way: RechargeDiscount ticks chkA1,
                    // RatingDiscount ticks chkA2 and JointlyDiscount ticks chkA3.
                    string[] tokens = dt.Rows[i]["Sconfig_Value"].ToString().Trim().Split('|');
                    for (int j = 0; j < tokens.Length; j++)
                    {
                        if (tokens[j].Trim() == "RechargeDiscount")//充值折扣
                        {
                            chkA1.Checked = true;
                        }
                        else if (tokens[j].Trim() == "RatingDiscount")//等级
                        {
                            chkA2.Checked = true;
                        }
                        else if (tokens[j].Trim() == "JointlyDiscount")
                        {
                            chkA3.Checked = true;
                        }
                    }
                }
            }
            // This runs after the loop, so chk3 ends up ticked whatever the stored upgrade scheme
            // says.
            chk3.Checked = true;
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // One timestamp and one user ID are captured here and stamped on every row that this
            // save changes.
            DateTime mynowday = DateTime.Now;
            string mySystemName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // Commands are only collected here and are executed together at the end. Any return
            // before that point writes nothing at all.
            List<CommandInfo> infoList = new List<CommandInfo>();//需要执行的T-SQL语句
            OBLERIX.Model.Model_ErpSystemConfigure model = null;

            #region * 兑换积分、赠送积分
            // An empty box skips its update. The check looks at the untrimmed text, so a box
            // holding only spaces passes it, and the ternary then stores "0".
            if (!string.IsNullOrEmpty(txtPointsToRMB.Text))
            {
                // The update built below is keyed on the ID of the row fetched by its code,
                // through the "ID", "=", "ID" arguments.
                model = bll.GetModel("Sconfig_Code", "PointToRMB");
                model.Sconfig_Value = txtPointsToRMB.Text.Trim() == "" ? "0" : txtPointsToRMB.Text.Trim();
                model.Sconfig_CreateDatetime = mynowday;
                model.Sconfig_CreateName = mySystemName;
                infoList.Add(bll.GetUpdateCommandInfo(model, "ID", "=", "ID"));
            }
            if (!string.IsNullOrEmpty(txtRMBToPoints.Text))
            {
                model = bll.GetModel("Sconfig_Code", "RMBToPoint");
                model.Sconfig_Value = txtRMBToPoints.Text.Trim() == "" ? "0" : txtRMBToPoints.Text.Trim();
                model.Sconfig_CreateDatetime = mynowday;
                model.Sconfig_CreateName = mySystemName;
                infoList.Add(bll.GetUpdateCommandInfo(model, "ID", "=", "ID"));
            }
            #endregion

            #region * 会员升级方案
            // The scheme is built as a '|'-joined list in a fixed order: CumulativePoints, then
            // CumulativeAmount, then MaximumAmount. For example, with chk3 and chk2 ticked the
            // value is "CumulativePoints|MaximumAmount".
            string upgradeScheme = "";
            if (chk3.Checked)//累计积分
            {
                upgradeScheme = "CumulativePoints";
            }
            if (chk1.Checked)//累计金额
            {
                if (upgradeScheme != "")
                {
                    upgradeScheme = upgradeScheme + "|CumulativeAmount";
                }
                else
                {
                    upgradeScheme = "CumulativeAmount";
                }
            }
            if (chk2.Checked)//单次最高金额
            {
                if (upgradeScheme != "")
                {
                    upgradeScheme = upgradeScheme + "|MaximumAmount";
                }
                else
                {
                    upgradeScheme = "MaximumAmount";
                }
            }

            // When no box is ticked, no command is queued, so the stored scheme is left as it was
            // rather than cleared.
            if (upgradeScheme != "")
            {
                string code = "MemberUpgradeScheme";
                model = bll.GetModel("Sconfig_Code", code);
                // An ID above zero is taken to mean that the configuration row already exists.
                // Otherwise a full new row is built and inserted, with name, remark, enabled flag
                // and order filled in.
                if (model.ID > 0)
                {
                    model.Sconfig_Value = upgradeScheme;
                    model.Sconfig_CreateDatetime = mynowday;
                    model.Sconfig_CreateName = mySystemName;
                    infoList.Add(bll.GetUpdateCommandInfo(model, "ID", "=", "ID"));
                }
                else
                {
                    model = new OBLERIX.Model.Model_ErpSystemConfigure();
                    model.Sconfig_Code = code;
                    model.Sconfig_Name = "会员升级方案";
                    model.Sconfig_Value = upgradeScheme;
                    model.Sconfig_IsEnabled = true;
                    model.Sconfig_Remark = "会员升级时的方案设置，MaximumAmount:充值单次最高金额；CumulativeAmount:充值累计金额；CumulativePoints:累计积分";
                    model.Sconfig_Type = "";
                    model.Sconfig_Order = 1;
                    model.Sconfig_CreateDatetime = mynowday;
                    model.Sconfig_CreateName = mySystemName;
                    infoList.Add(bll.GetAddCommandInfo(model));
                }
            }
            #endregion

            #region * 充值折扣与等级折扣设置
            string discountScheme = "";
            // Because this is an else-if chain only the first ticked box is saved, so discountScheme never
            // contains '|' and the joining branches below never add to a non-empty value.
            if (chkA1.Checked == true)//充值折扣
            {
                discountScheme = "RechargeDiscount";
            }
            else if (chkA2.Checked == true)//等级
            {
                if (discountScheme != "")
                {
                    discountScheme = discountScheme + "|RatingDiscount";
                }
                else
                {
                    discountScheme = "RatingDiscount";
                }
            }
            else if (chkA3.Checked == true)
            {
                if (discountScheme != "")
                {
                    discountScheme = discountScheme + "|JointlyDiscount";
                }
                else
                {
                    discountScheme = "JointlyDiscount";
                }
            }
            else
            {
                // With no discount box ticked, the whole save stops here. The rate and upgrade
                // commands already queued are dropped, because nothing has been executed yet.
                MessageBoxCustom.Show("《充值折扣与等级折扣设置》没选设置项", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }


            // Every path that reaches this point has set discountScheme, since the only empty path
            // returned above.
            if (discountScheme != "")
            {
                string code = "MemberDiscount";
                model = bll.GetModel("Sconfig_Code", code);
                // The same existence rule as for the upgrade scheme applies: update the row when
                // its ID is positive, insert a new row otherwise.
                if (model.ID > 0)
                {
                    model.Sconfig_Value = discountScheme;
                    model.Sconfig_CreateDatetime = mynowday;
                    model.Sconfig_CreateName = mySystemName;
                    infoList.Add(bll.GetUpdateCommandInfo(model, "ID", "=", "ID"));
                }
                else
                {
                    model = new OBLERIX.Model.Model_ErpSystemConfigure();
                    model.Sconfig_Code = code;
                    model.Sconfig_Name = "会员折扣设置";
                    model.Sconfig_Value = discountScheme;
                    model.Sconfig_IsEnabled = true;
                    model.Sconfig_Remark = "当充值折扣与等级折扣都存在时，RechargeDiscount:只用充值折扣；RatingDiscount:只用等级折扣；JointlyDiscount:充值、等级共用";
                    model.Sconfig_Type = "";
                    model.Sconfig_Order = 1;
                    model.Sconfig_CreateDatetime = mynowday;
                    model.Sconfig_CreateName = mySystemName;
                    infoList.Add(bll.GetAddCommandInfo(model));
                }
            }
            #endregion

            // The discount block always queues a command before this point, so the list is never
            // empty here.
            if (infoList.Count > 0)
            {
                // All queued commands run as one batch. A result of zero or less shows a failure
                // message and leaves the form open with the user's edits still in place.
                int result = OBLERIX.BLL.BaseBLL.BaseBLL_ErpSystemConfigure.ExecuteSqlTran(infoList);
                if (result <= 0)
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                this.Close();

            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form without saving anything.
            this.Close();
        }
        /// <summary>
        /// 兑换积分
        /// </summary>
        protected override void txtPointsToRMB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A dot is accepted only while the box has no dot yet; for example, typing "." into
            // "1.5" is blocked. Digits and control keys such as backspace pass through, and any
            // other key is suppressed by setting Handled.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (txtPointsToRMB.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 赠送积分
        /// </summary>
        protected override void txtRMBToPoints_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the other rate box: digits, control keys and at most one dot.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (txtRMBToPoints.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 单次最高金额
        /// </summary>
        protected override void chk2_Click(object sender, EventArgs e)
        {
            // This reads the box's state at the time of the click. If chk2 is ticked, chk1 is
            // cleared, so the two amount options exclude each other; if chk2 is not ticked, both
            // are cleared. chk3 is not affected.
            if (chk2.Checked == true)
            {
                chk2.Checked = true;
                chk1.Checked = false;
            }
            else
            {
                chk2.Checked = false;
                chk1.Checked = false;
            }
        }
        /// <summary>
        /// 累计充值
        /// </summary>
        protected override void chk1_Click(object sender, EventArgs e)
        {
            // Mirror of the chk2 handler: ticking chk1 clears chk2, and unticking chk1 leaves both
            // boxes clear.
            if (chk1.Checked == true)
            {
                chk1.Checked = true;
                chk2.Checked = false;
            }
            else
            {
                chk1.Checked = false;
                chk2.Checked = false;
            }
        }
        /// <summary>
        /// 充值折扣
        /// </summary>
        protected override void chkA1_Click(object sender, EventArgs e)
        {
            // Clicking any of chkA1 to chkA3 ticks that box and clears the other two. The group
            // therefore behaves like radio buttons, and a box cannot be unticked by clicking it
            // again.
            chkA1.Checked = true;
            chkA2.Checked = false;
            chkA3.Checked = false;
        }
        /// <summary>
        /// 等级折扣
        /// </summary>
        protected override void chkA2_Click(object sender, EventArgs e)
        {
            // Same single-choice rule, with chkA2 selected.
            chkA2.Checked = true;
            chkA1.Checked = false;
            chkA3.Checked = false;
        }
        /// <summary>
        /// 充值折扣、等级折扣共存
        /// </summary>
        protected override void chkA3_Click(object sender, EventArgs e)
        {
            // Same single-choice rule, with chkA3 selected.
            chkA3.Checked = true;
            chkA1.Checked = false;
            chkA2.Checked = false;
        }
        #endregion
    }
}
