/*
 * Maintains vendors of category "1" in tb_ErpVendor through BLL_ErpVendor. Whether Save adds or
 * updates depends only on whether the grid has a selected row. bind and btnAdd_Click both clear
 * the selection, putting the form in add mode, and clicking a row loads that row for editing.
 * After a successful save or delete the form returns to add mode with a freshly suggested number
 * and reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 供应商设置：tb_ErpVendor 中类别为 "1" 的供应商（采购时选的商品厂商）。
    /// 表格中没有选中行时保存为新增，选中一行时保存为修改该行。
    /// </summary>
    public class FrmSupplierSet : OBLERIX.Software.UI.InitialSet.FrmSupplierSet
    {
        public FrmSupplierSet()
        {
        }

        protected override void FrmSupplierSet_Shown(object sender, EventArgs e)
        {
            try
            {
                // Binding first and then the add reset opens the form in add mode with a suggested
                // number and no selected row.
                bind();
                btnAdd_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        public void bind()
        {
            dgv.AutoGenerateColumns = false;
            // Only category "1" vendors are listed, newest first.
            dgv.DataSource = new BLL_ErpVendor().GetList("Vd_Category='1'", "ID desc").Tables[0];
            // Without this the grid could keep a selected row after binding, and the next Save
            // would update that row instead of adding.
            dgv.ClearSelection();
        }

        /// <summary>选中一行，把它的资料放到右边编辑</summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            // A click that leaves no row selected also leaves the fields unchanged.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            DataRowView row = (DataRowView)dgv.CurrentRow.DataBoundItem;
            txtVd_Number.Text = row["Vd_Number"].ToString();
            txtVd_Name.Text = row["Vd_Name"].ToString();
            txtVd_Address.Text = row["Vd_Address"].ToString();
            txtVd_Telephone.Text = row["Vd_Telephone"].ToString();
            txtVd_Fax.Text = row["Vd_Fax"].ToString();
            txtVd_URL.Text = row["Vd_URL"].ToString();
            txtVd_Remark.Text = row["Vd_Remark"].ToString();
        }

        /// <summary>增加新供应商：清空资料、给出新编号，保存时新增</summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            dgv.ClearSelection();
            // The suggested number is "GYS" plus GetMaxID's result padded on the left to six
            // digits: 42 gives "GYS000042". A longer value is not cut.
            txtVd_Number.Text = "GYS" + new BLL_ErpVendor().GetMaxID("ID").ToString().PadLeft(6, '0');
            txtVd_Name.Text = "";
            txtVd_Address.Text = "";
            txtVd_Telephone.Text = "";
            txtVd_Fax.Text = "";
            txtVd_URL.Text = "";
            txtVd_Remark.Text = "";
        }

        protected override void txtVd_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys such as backspace, and '-' are accepted, so a number with an
            // area code and hyphen can be typed.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-';
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            string message = "";
            // The checks run in this order and only the first failure is reported. Fax, URL and
            // remark may be empty.
            if (txtVd_Number.Text.Trim() == "") message = "供应商编号不能为空！";
            else if (txtVd_Name.Text.Trim() == "") message = "供应商名称不能为空！";
            else if (txtVd_Address.Text.Trim() == "") message = "供应商地址不能为空！";
            else if (txtVd_Telephone.Text.Trim() == "") message = "电话不能为空！";
            if (message != "")
            {
                MessageBoxCustom.Show(message, "提示消息!", MessageBoxButtons.OK);
                return;
            }
            try
            {
                BLL_ErpVendor bll = new BLL_ErpVendor();
                bool add = dgv.SelectedRows.Count == 0;
                // An edit loads the stored model by the selected row's ID, so fields not shown
                // here keep their values.
                Model_ErpVendor model = add ? new Model_ErpVendor() : bll.GetModel(Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem)["ID"]));
                // Uniqueness is checked only when the number differs from the model's current one,
                // so an edit that keeps its own number passes.
                if (txtVd_Number.Text.Trim() != model.Vd_Number && bll.Exists("Vd_Number", txtVd_Number.Text.Trim()))
                {
                    MessageBoxCustom.Show("供应商编号已经存在！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The category is always set to "1", so the saved vendor stays in the list this
                // form shows.
                model.Vd_Category = "1";
                model.Vd_Number = txtVd_Number.Text.Trim();
                model.Vd_Name = txtVd_Name.Text.Trim();
                model.Vd_Address = txtVd_Address.Text.Trim();
                model.Vd_Telephone = txtVd_Telephone.Text.Trim();
                model.Vd_Fax = txtVd_Fax.Text.Trim();
                model.Vd_URL = txtVd_URL.Text.Trim();
                model.Vd_Remark = txtVd_Remark.Text.Trim();
                if (add ? bll.Add(model) : bll.Update(model, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                    // Resetting to add mode before rebinding makes a second Save add a new vendor
                    // rather than update the same one again.
                    btnAdd_Click(sender, e);
                    bind();
                }
                else
                {
                    MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes the vendor behind CurrentRow, after the check above has confirmed that a
                // row is selected.
                new BLL_ErpVendor().Delete(Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem)["ID"]));
                btnAdd_Click(sender, e);
                bind();
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
