/*
 * Shows the stock quantity of a chosen set of products in an editable grid and writes the edited
 * quantities back. The caller sets ID to a comma-separated list of product IDs before showing the
 * form, and Shown loads one row per matching product. Save writes every row's quantity and sets
 * saved, which makes the form set DialogResult to OK when it closes. A quantity edit that is empty
 * or not numeric is replaced with the stored value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InventoryManagement
{
    /// <summary>
    /// 库存管理
    /// </summary>
    public class FrmInventory : OBLERIX.Software.UI.InventoryManagement.FrmInventory
    {
        #region 构造函数
        /// <summary>
        /// Comma-separated product IDs such as "3,7", read only in Shown; a null or empty value
        /// leaves the grid empty.
        /// </summary>
        public string ID;
        /// <summary>
        /// Set by a completed save and read only when the form closes.
        /// </summary>
        bool saved = false;
        public FrmInventory()
        {
            this.FormClosed += new FormClosedEventHandler(FrmInventory_FormClosed);
        }

        /// <summary>
        /// Marks DialogResult as OK once any save has run, however the form was closed.
        /// </summary>
        private void FrmInventory_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region 当form加载时，实例化相对应的事件
        /// <summary>
        /// Form加载过程执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmInventory_Shown(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm sp = new OBLERIX.ComponentLibrary.WaitForm();
            sp.ShowForm(this);
            try
            {
                if (!string.IsNullOrEmpty(ID))
                {
                    // Each ID is queried separately, with quotes doubled so it stays one literal,
                    // so a repeated ID adds the same product twice. Cells are added in the order
                    // ID, name, quantity, class name and are placed by position, so this order
                    // must match the grid's column order.
                    string[] idlist = ID.Split(',');
                    for (int j = 0; j < idlist.Length; j++)
                    {
                        BLL.BLL_ErpProduct ddc = new BLL.BLL_ErpProduct();
                        DataTable dts = ddc.GetList("Id='" + idlist[j].Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dts.Rows.Count > 0)
                        {
                            for (int i = 0; i < dts.Rows.Count; i++)
                            {
                                DataGridViewRow dgvrow = new DataGridViewRow();

                                DataGridViewCell dgvc = null;
                                dgvc = new DataGridViewTextBoxCell();
                                dgvc.Value = dts.Rows[i]["ID"].ToString().Trim();
                                dgvrow.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell();
                                dgvc.Value = dts.Rows[i]["Prod_Name"].ToString().Trim();
                                dgvrow.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell();
                                dgvc.Value = dts.Rows[i]["Prod_Quantity"].ToString().Trim();
                                dgvrow.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell();
                                dgvc.Value = dts.Rows[i]["Prod_ClassName"].ToString().Trim();
                                dgvrow.Cells.Add(dgvc);

                                dgv1.Rows.Add(dgvrow);
                            }
                        }
                    }
                    // lblcount shows how many rows were loaded, for example 2 for "3,7" when both
                    // products exist.
                    lblcount.Text = dgv1.Rows.Count.ToString();
                    dgv1.ClearSelection();
                }
                sp.CloseForm();
                sp = null;
            }
            catch
            {
                sp.CloseForm();
                sp = null;
            }
        }
        #endregion

        #region 保存事件
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row is written, whether edited or not. The update result is not checked,
                // so saved is set even if some update returned false.
                if (dgv1.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv1.Rows.Count; i++)
                    {
                        // Each row is read back through its ID and Prod_Quantity cells and applied
                        // to a freshly fetched model. Only the quantity and the update time and
                        // user change on that model.
                        int id = Convert.ToInt32(dgv1.Rows[i].Cells["ID"].Value);
                        int Prod_Quantity = Convert.ToInt32(dgv1.Rows[i].Cells["Prod_Quantity"].Value);

                        BLL.BLL_ErpProduct ddc = new BLL.BLL_ErpProduct();
                        Model.Model_ErpProduct model_ddc = ddc.GetModel(id);

                        model_ddc.Prod_Quantity = Prod_Quantity;
                        model_ddc.Prod_UpdateDateTime = DateTime.Now;
                        model_ddc.Prod_UpdateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                        ddc.Update(model_ddc, "ID", "=", "ID");
                    }
                    saved = true;
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {

                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion
        #region 库存数量值改变时
        //库存数量
        protected override void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Checks the current row rather than e.RowIndex. When the quantity is empty or not
                // a number, the stored quantity is read back into the cell. That assignment raises
                // this event again, and the stored value then passes both checks.
                if (dgv1.Rows.Count > 0)
                {
                    if (dgv1.CurrentRow.Cells["Prod_Quantity"].Value == null)
                    {
                        MessageBoxCustom.Show("库存数量不能为空！", "提示消息!", MessageBoxButtons.OK);
                        int id = Convert.ToInt32(dgv1.CurrentRow.Cells["ID"].Value);
                        BLL.BLL_ErpProduct ddc = new BLL.BLL_ErpProduct();
                        dgv1.CurrentRow.Cells["Prod_Quantity"].Value = ddc.GetList("ID=" + id, "ID desc").Tables[0].Rows[0]["Prod_Quantity"].ToString();
                        return;
                    }
                    if (!Command.Command_Validate.IsNumber(dgv1.CurrentRow.Cells["Prod_Quantity"].Value.ToString()))
                    {
                        MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK);
                        int id = Convert.ToInt32(dgv1.CurrentRow.Cells["ID"].Value);
                        BLL.BLL_ErpProduct ddc = new BLL.BLL_ErpProduct();
                        dgv1.CurrentRow.Cells["Prod_Quantity"].Value = ddc.GetList("ID=" + id, "ID desc").Tables[0].Rows[0]["Prod_Quantity"].ToString();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 关闭事件
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
