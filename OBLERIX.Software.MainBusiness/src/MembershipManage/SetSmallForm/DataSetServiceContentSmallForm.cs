/*
 * Lets the user list, add and edit member card service entries in a small form. When the form is
 * shown, it fills the grid from a query on tb_ErpMemberCardServiceContentSet and fills the status
 * combo box. Double-clicking a row copies that row into the edit boxes, keeps its service number
 * in txtName.Tag and remembers the row index. Saving adds a new record when that tag is empty and
 * otherwise updates the record the tag names, then mirrors the change in the grid and clears the
 * boxes. The two key filters keep the price boxes to digits, control keys and one decimal point.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    public class DataSetServiceContentSmallForm : OBLERIX.Software.UI.MembershipManage.SetSmallForm.DataSetServiceContentSmallForm
    {
        /// <summary>
        /// Index of the grid row last loaded by a double-click; the edit branch of btnSave_Click
        /// writes the saved values back into this row.
        /// </summary>
        private int DoubleRowsIndex;
        /// <summary>
        /// Service-content business object used on save for Add, GetModel and Update.
        /// </summary>
        OBLERIX.BLL.BLL_ErpMemberCardServiceContentSet mcscset = new OBLERIX.BLL.BLL_ErpMemberCardServiceContentSet();
        /// <summary>
        /// Used here only to run the view query that fills the grid when the form is shown.
        /// </summary>
        OBLERIX.BLL.BLL_ErpMemberCard mcbll = new OBLERIX.BLL.BLL_ErpMemberCard();
        /// <summary>
        /// Holds the record being saved; it is reassigned on every save, so no state carries from
        /// one save to the next.
        /// </summary>
        OBLERIX.Model.Model_ErpMemberCardServiceContentSet modelset = null;
        public DataSetServiceContentSmallForm()
        {

        }
        protected override void MemberServicesCardContentSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            #region 加载服务数据
            // The SELECT list gives seven columns in a fixed order: number, name, type, cost, sale
            // price, status and remark. Rows are copied cell by cell by column position, so the
            // grid's columns must keep this order for the named reads in the double-click handler
            // to line up.
            DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardServiceContentSet", "", "", "Msc_MemberServiceNumber AS 服务编号,Msc_MemberServiceContent AS 服务名称,Msc_Type AS 服务类型,Msc_CostPrice AS 成本价,Msc_SalePrice AS 销售价,Msc_Status AS 状态,Msc_ServiceRemark AS 服务说明").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                #region 数据赋值
                DataGridViewRow dgv_r = new DataGridViewRow();
                DataGridViewCell dg_c = null;
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    dg_c = new DataGridViewTextBoxCell();
                    // Each value is stored as trimmed text, so the prices in the grid are strings,
                    // not decimals.
                    dg_c.Value = dt.Rows[i][dt.Columns[k].ToString().Trim()].ToString().Trim();
                    dgv_r.Cells.Add(dg_c);
                }
                dgvData.Rows.Add(dgv_r);
                #endregion
            }
            #endregion
            #region 绑定状态下拉框
            // Status is later saved from cmbStatus.Text, so the shown text, not an item index, is
            // what ends up in Msc_Status.
            cmbStatus.Items.Add("上架");
            cmbStatus.Items.Add("下架");
            #endregion
        }
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            #region 数据验证
            // The checks run in order and stop at the first failure with a message: empty name,
            // empty cost, empty sale price, then a cost or sale price that does not parse as a
            // decimal.
            if (txtName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("服务名称不能空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (txtCostPrice.Text.Trim() == "")
            {
                MessageBoxCustom.Show("成本价不能空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (txtSalePrice.Text.Trim() == "")
            {
                MessageBoxCustom.Show("销售价不能空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            decimal parsedPrice;
            if (!decimal.TryParse(txtCostPrice.Text, out parsedPrice))
            {
                MessageBoxCustom.Show("成本价格式不正确", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (!decimal.TryParse(txtSalePrice.Text, out parsedPrice))
            {
                MessageBoxCustom.Show("销售价格式不正确", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            #endregion
            // One timestamp feeds both the generated number and the create or update time, so the
            // two agree.
            DateTime now = DateTime.Now;
            string username = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // The mode is chosen by txtName.Tag. Null or blank means a new record; anything else
            // is the service number of the row that was double-clicked for editing.
            if (txtName.Tag == null || txtName.Tag.ToString().Trim() == "")
            {
                #region 新增
                modelset = new OBLERIX.Model.Model_ErpMemberCardServiceContentSet();
                // 以下时间编号类的每一类请保证生成方式一样
                string number = "F_" + now.ToString("yyyyMMddHHmmssfff");
                // The number is F_ followed by 17 digits taken from the timestamp: year (4), then
                // month, day, hour, minute and second (2 each), then milliseconds (3).
                modelset.Msc_MemberServiceNumber = number;
                modelset.Msc_MemberServiceContent = txtName.Text.Trim();
                // The type is always saved empty from this form, and the new grid row below shows
                // an empty type to match.
                modelset.Msc_Type = "";
                // This runs after the empty and format checks. The text is parsed as entered.
                modelset.Msc_CostPrice = Convert.ToDecimal(txtCostPrice.Text);
                modelset.Msc_SalePrice = Convert.ToDecimal(txtSalePrice.Text);
                modelset.Msc_Status = cmbStatus.Text;
                modelset.Msc_ServiceRemark = txtRemark.Text;
                modelset.Msc_CreateDatetime = now;
                modelset.Msc_CreateName = username;
                // On failure nothing is added to the grid, and the boxes keep their values so the
                // user can retry.
                if (!mcscset.Add(modelset))
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The new row is built in the same seven-column order as the query and holds the
                // trimmed texts rather than the parsed decimals.
                DataGridViewRow dgv_r = new DataGridViewRow();
                DataGridViewCell dg_c = null;
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = number;
                dgv_r.Cells.Add(dg_c);
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = txtName.Text.Trim();
                dgv_r.Cells.Add(dg_c);
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = "";
                dgv_r.Cells.Add(dg_c);
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = txtCostPrice.Text.Trim();
                dgv_r.Cells.Add(dg_c);
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = txtSalePrice.Text.Trim();
                dgv_r.Cells.Add(dg_c);
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = cmbStatus.Text.Trim();
                dgv_r.Cells.Add(dg_c);
                dg_c = new DataGridViewTextBoxCell();
                dg_c.Value = txtRemark.Text.Trim();
                dgv_r.Cells.Add(dg_c);
                dgvData.Rows.Add(dgv_r);
                #endregion
            }
            else
            {
                #region 修改
                // The record is reloaded by the service number in the tag, so fields this form
                // does not edit, such as type and creation data, keep their stored values.
                modelset = mcscset.GetModel("Msc_MemberServiceNumber", txtName.Tag.ToString().Trim());
                modelset.Msc_MemberServiceContent = txtName.Text.Trim();
                modelset.Msc_CostPrice = Convert.ToDecimal(txtCostPrice.Text);
                modelset.Msc_SalePrice = Convert.ToDecimal(txtSalePrice.Text);
                modelset.Msc_Status = cmbStatus.Text;
                modelset.Msc_ServiceRemark = txtRemark.Text;
                modelset.Msc_UpdateDateTime = now;
                modelset.Msc_UpdateName = username;
                // On failure the grid row and the boxes are left unchanged.
                if (!mcscset.Update(modelset, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Only the five edited cells are refreshed in the remembered row; the number and
                // type cells stay as they were.
                dgvData.Rows[DoubleRowsIndex].Cells["Column2"].Value = txtName.Text.Trim();
                dgvData.Rows[DoubleRowsIndex].Cells["Column4"].Value = txtCostPrice.Text.Trim();
                dgvData.Rows[DoubleRowsIndex].Cells["Column5"].Value = txtSalePrice.Text.Trim();
                dgvData.Rows[DoubleRowsIndex].Cells["Column6"].Value = cmbStatus.Text.Trim();
                dgvData.Rows[DoubleRowsIndex].Cells["Column7"].Value = txtRemark.Text.Trim();
                #endregion
            }
            // Clearing must run after the grid updates, because those updates read the text boxes.
            // It also empties the tag, so the next save adds a record.
            btnClear_Click(this, null);
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
        }
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            #region 窗体清空
            // Emptying the tag is what switches the next save back to add mode.
            txtName.Tag = "";
            txtName.Text = "";
            txtCostPrice.Text = "";
            txtSalePrice.Text = "";
            cmbStatus.Text = "";
            txtRemark.Text = "";
            #endregion
        }

        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region 双击显示方法
            if (dgvData.Rows.Count > 0)
            {
                // The service number goes into the name box's Tag rather than a visible box, and
                // it becomes the key for the update path.
                txtName.Tag = dgvData.CurrentRow.Cells["Column1"].Value.ToString().Trim();
                txtName.Text = dgvData.CurrentRow.Cells["Column2"].Value.ToString().Trim();
                txtCostPrice.Text = dgvData.CurrentRow.Cells["Column4"].Value.ToString().Trim();
                txtSalePrice.Text = dgvData.CurrentRow.Cells["Column5"].Value.ToString().Trim();
                cmbStatus.Text = dgvData.CurrentRow.Cells["Column6"].Value.ToString().Trim();
                txtRemark.Text = dgvData.CurrentRow.Cells["Column7"].Value.ToString().Trim();
                // Kept so that a later save writes back to this row; btnClear_Click does not reset
                // it.
                DoubleRowsIndex = dgvData.CurrentRow.Index;
            }
            #endregion
        }

        protected override void txtCostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region 限制输入小数点
            // For example, with "12.5" in the box a typed '.' finds a point at index 2 and is
            // dropped, while with "12" it is let through. Digits and control keys such as
            // Backspace pass; any other key sets Handled and is discarded.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (!(txtCostPrice.Text.Trim().IndexOf('.') == -1))
                {
                    e.Handled = true;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

            #endregion
        }

        protected override void txtSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region 限制输入小数点
            // Applies the same rule as the cost price filter to the sale price box.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (!(txtSalePrice.Text.Trim().IndexOf('.') == -1))
                {
                    e.Handled = true;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

            #endregion
        }

    }
}
