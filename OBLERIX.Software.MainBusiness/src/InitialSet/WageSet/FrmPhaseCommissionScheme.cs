/*
 * Maintains a tiered commission scheme stored under one type code and shows it as a grid of
 * performance ranges. bind reads every record for Wcs_TypeCode in ID order into the grid and sets
 * the checkbox from the first record. Each action that changes data calls bind again afterwards.
 * Adding accepts a tier only when the ranges stay contiguous from 0 upward, and deleting accepts
 * only the last grid row, so the tiers never gain a gap. The caller sets Wcs_TypeCode,
 * Wcs_TypeName and Wcs_Type before showing the form, because Load reads them. The result button
 * hands a typed figure and the type code to the business layer, which returns the commission
 * amount.
 */
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InitialSet.WageSet
{
    /// <summary>
    /// The grid, text boxes and checkbox used below are declared by the base form; this class
    /// supplies the overridden handlers and the binding.
    /// </summary>
    public class FrmPhaseCommissionScheme : UI.InitialSet.WageSet.FrmPhaseCommissionScheme
    {
          /// <summary>
          /// Display name of the type, appended to the window title; Load binds the grid only when
          /// this is non-empty.
          /// </summary>
          public string Wcs_TypeName;
        /// <summary>
        /// Filter key for every read, update and delete the form makes, and the code saved on each
        /// new tier; a null value turns into an empty string through EscapeSql.
        /// </summary>
        public string Wcs_TypeCode;
        /// <summary>
        /// Copied onto a new tier only when it equals "前期方案" or "后期方案"; any other value leaves the
        /// model's Wcs_Type unassigned.
        /// </summary>
        public string Wcs_Type;
        public FrmPhaseCommissionScheme()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null yields an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        protected override void FrmPhaseCommissionScheme_Load(object sender, EventArgs e)
        {
            // Any exception from the title update or from bind is shown in a message box instead
            // of leaving Load.
            try
            { if (!string.IsNullOrEmpty(Wcs_TypeName))
                {
                    this.Text = "阶梯提成方案-" + Wcs_TypeName;
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        ///  绑定方法
        /// </summary>
        public void bind()
        {
            // Clearing first keeps repeated calls after add, delete or a checkbox change from
            // stacking duplicate rows.
            dgv.Rows.Clear();
            BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
            // ID ascending matches range order, because add only accepts a tier that starts one
            // above the current highest end; delete's last-row rule depends on this order.
            DataTable Temp = bll.GetList("Wcs_TypeCode='" + EscapeSql(Wcs_TypeCode) + "'", "ID asc").Tables[0];
            if (Temp.Rows.Count > 0)
            {
                // Only the first record decides the checkbox state; when the code has no records
                // the checkbox keeps whatever state it had.
                bool result = Convert.ToBoolean(Temp.Rows[0]["Wcs_PerformanceHight"]);
                if (result)
                {
                    chkWcs_PerformanceHight.Checked = true;
                }
                else
                {
                    chkWcs_PerformanceHight.Checked = false;
                }
                // One grid row per record, with three cells in order: type code, a readable label
                // and the begin value.
                for (int i = 0; i < Temp.Rows.Count; i++)
                {
                    DataGridViewRow _Row = new DataGridViewRow();
                    DataGridViewCell _newCell = null;
                    _newCell = new DataGridViewTextBoxCell();
                    _newCell.Value = Temp.Rows[i]["Wcs_TypeCode"].ToString().Trim();
                    _Row.Cells.Add(_newCell);
                    _newCell = new DataGridViewTextBoxCell();
                    // The label joins begin and end as integers with the percentage, so begin 0
                    // and end 1000 read "0-1000 提:" followed by the percentage and "%".
                    _newCell.Value = Convert.ToInt32(Temp.Rows[i]["Wcs_PerformanceBeginValue"]) + "-" + Convert.ToInt32(Temp.Rows[i]["Wcs_PerformanceEndValue"]) + " 提:" + Convert.ToDecimal(Temp.Rows[i]["Wcs_Percentage"]) + "%";
                    _Row.Cells.Add(_newCell);
                    _newCell = new DataGridViewTextBoxCell();
                    // Delete reads this cell through the column named Wcs_PerformanceBeginValue,
                    // so the third cell must stay in that column.
                    _newCell.Value = Temp.Rows[i]["Wcs_PerformanceBeginValue"].ToString().Trim();
                    _Row.Cells.Add(_newCell);
                    dgv.Rows.Add(_Row);
                }
                // Leaves nothing selected, so the user has to pick a row before delete does
                // anything.
                dgv.ClearSelection();
            }
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtWcs_PerformanceBeginValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass; any other key is swallowed by
            // setting Handled, keeping the text parseable by add's Convert.ToInt32.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtWcs_PerformanceEndValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter as the begin box.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtWcs_Percentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys and at most one '.', so a percentage such as 2.5 can be
            // typed; other punctuation is swallowed. The check looks for a '.' anywhere in the
            // current text, so after "3.5" a further '.' is refused.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsPunctuation(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                if (char.IsPunctuation(e.KeyChar))
                {
                    if (e.KeyChar == '.')
                    {
                        if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the percentage box, so the figure can carry one decimal point for
            // Convert.ToDecimal.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsPunctuation(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                if (char.IsPunctuation(e.KeyChar))
                {
                    if (e.KeyChar == '.')
                    {
                        if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // All three boxes must hold text before any parsing happens.
                if (string.IsNullOrEmpty(txtWcs_PerformanceBeginValue.Text) || string.IsNullOrEmpty(txtWcs_PerformanceEndValue.Text) || string.IsNullOrEmpty(txtWcs_Percentage.Text))
                {
                    MessageBoxCustom.Show("请输入数字！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Input of 11 or more characters is cut to its first 10 and written back, so
                // "123456789012" becomes "1234567890"; a 10-digit value above 2147483647 still
                // makes Convert.ToInt32 throw, and the catch shows that message.
                if (txtWcs_PerformanceBeginValue.Text.Length >= 11)
                {
                    string beginValue = txtWcs_PerformanceBeginValue.Text;
                    txtWcs_PerformanceBeginValue.Text = beginValue.Substring(0, 10);
                }
                if (txtWcs_PerformanceEndValue.Text.Length >= 11)
                {
                    string endValue = txtWcs_PerformanceEndValue.Text;
                    txtWcs_PerformanceEndValue.Text = endValue.Substring(0, 10);
                }
                DataTable dtRuleByTypeCode = new DataTable();
                BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                Model_ErpWageCommissionSet model = new Model_ErpWageCommissionSet();
                // The existing tiers for the code decide which set of checks applies.
                dtRuleByTypeCode = bll.GetList("Wcs_TypeCode='" + EscapeSql(Wcs_TypeCode) + "'", "ID asc").Tables[0];
                // With no tiers yet, the first one must start at 0 and end at a nonzero value: 0
                // to 1000 passes, while 1 to 1000 or 0 to 0 is refused.
                if (dtRuleByTypeCode.Rows.Count <= 0)
                {
                    if (Convert.ToInt32(txtWcs_PerformanceBeginValue.Text) != 0)
                    {
                        MessageBoxCustom.Show("业绩范围出错！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (Convert.ToInt32(txtWcs_PerformanceEndValue.Text) == 0)
                    {
                        MessageBoxCustom.Show("业绩范围出错！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    // Both the new begin and the new end must exceed the end of every existing
                    // tier; with a tier 0-1000, a begin of 1000 or an end of 900 is refused.
                    for (int i = 0; i < dtRuleByTypeCode.Rows.Count; i++)
                    {
                        int wcs_PerformanceEndValue = Convert.ToInt32(dtRuleByTypeCode.Rows[i]["Wcs_PerformanceEndValue"]);
                        if (Convert.ToInt32(txtWcs_PerformanceBeginValue.Text) <= wcs_PerformanceEndValue)
                        {
                            MessageBoxCustom.Show("起始业绩已包含在已有的规则中", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        if (Convert.ToInt32(txtWcs_PerformanceEndValue.Text) <= wcs_PerformanceEndValue)
                        {
                            MessageBoxCustom.Show("终止业绩已包含在已有的规则中", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    // MaxValue returns the highest end in a column named "value". The new tier
                    // must begin exactly one above it, so after 0-1000 and 1001-5000 only a begin
                    // of 5001 passes.
                    dtRuleByTypeCode = bll.MaxValue("Wcs_PerformanceEndValue", "Wcs_TypeCode='" + EscapeSql(Wcs_TypeCode) + "'").Tables[0];
                    int wcs_PerformanceEndValueMax = Convert.ToInt32(dtRuleByTypeCode.Rows[0]["value"]) + 1;
                    if (Convert.ToInt32(txtWcs_PerformanceBeginValue.Text) != wcs_PerformanceEndValueMax)
                    {
                        MessageBoxCustom.Show("业绩段不连续,起始业绩应比上一规则段终止业绩大1", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                //前期方案
                if (Wcs_Type == "前期方案")
                {
                    model.Wcs_Type = "前期方案";
                }
                //后期方案
                if (Wcs_Type == "后期方案")
                {
                    model.Wcs_Type = "后期方案";
                }
                model.Wcs_TypeCode = Wcs_TypeCode;
                model.Wcs_PerformanceBeginValue = Convert.ToInt32(txtWcs_PerformanceBeginValue.Text);
                model.Wcs_PerformanceEndValue = Convert.ToInt32(txtWcs_PerformanceEndValue.Text);
                model.Wcs_Percentage = Convert.ToDecimal(txtWcs_Percentage.Text);
                // New tiers are saved with the flag shown by the checkbox, so all tiers of the code agree.
                model.Wcs_PerformanceHight = chkWcs_PerformanceHight.Checked;
                model.Wcs_CreateTime = System.DateTime.Now;
                // After saving, bind reloads the grid so the new tier appears as the last row.
                bll.Add(model);
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid the click does nothing and shows no message.
                if (dgv.Rows.Count > 0)
                {
                    // Because bind clears the selection, the user must click a row first.
                    if (dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选择你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    // Only the last row may go, and its position is taken from CurrentRow.
                    // Removing a middle tier would leave a gap that add could never refill, since
                    // a new begin must exceed every existing end.
                    if (dgv.CurrentRow.Index != dgv.Rows.Count - 1)
                    {
                        MessageBoxCustom.Show("此条规则不能删除，请删除最后一条（从后往前删）！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBoxCustom.Show("你确定要删除此规则吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                        // Type code plus begin value picks out one tier, because add makes each
                        // new begin exceed every earlier end.
                        bll.DeleteWageCommissionSet("Wcs_TypeCode='" + EscapeSql(Wcs_TypeCode) + "' and Wcs_PerformanceBeginValue='" + EscapeSql(Convert.ToString(dgv.CurrentRow.Cells["Wcs_PerformanceBeginValue"].Value)) + "'");
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        bind();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        ///  业绩级别自动调高
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkWcs_PerformanceHight_Click(object sender, EventArgs e)
        {
            try
            {
                // By the time Click runs, the CheckBox has already toggled Checked, so the branch
                // follows the new state.
                if (chkWcs_PerformanceHight.Checked)
                {
                    BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                    // The flag goes out as "1" with a filter on the type code, which selects every
                    // tier of the code; bind then re-reads the flag from the first record.
                    bll.UpdateWageCommissionSet("1", "Wcs_TypeCode='" + EscapeSql(Wcs_TypeCode) + "'");
                    bind();
                }
                else
                {
                    BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                    // Same update with "0"; when the code has no tiers, bind leaves the checkbox
                    // as the user clicked it.
                    bll.UpdateWageCommissionSet("0", "Wcs_TypeCode='" + EscapeSql(Wcs_TypeCode) + "'");
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 实际提成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnResults_Click(object sender, EventArgs e)
        {
            try
            {
                // A commission is computed only once the grid shows at least one tier.
                if (dgv.Rows.Count == 0)
                {
                    MessageBoxCustom.Show("请设置规则！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtValue.Text))
                {
                    MessageBoxCustom.Show("请输入数字！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Same 10-character cut as the range boxes before parsing.
                if (txtValue.Text.Length >= 11)
                {
                    string value = txtValue.Text;
                    txtValue.Text = value.Substring(0, 10);
                }
                BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                // "N2" shows the returned amount with group separators and two decimals in the
                // current culture, such as 1234.5 as 1,234.50.
                txtResults.Text = bll.GetCommissionSpecifications(Wcs_TypeCode, Convert.ToDecimal(txtValue.Text)).ToString("N2");
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
