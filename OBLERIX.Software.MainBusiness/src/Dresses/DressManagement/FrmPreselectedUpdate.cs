/*
 * Edits an existing dress sale or rental order, chosen by order number. When the form is shown, it
 * fills the header text boxes from the order view and calls bind to fill the detail grid. Delete
 * removes one detail row and writes a log entry, and Save writes the edited header fields back
 * through the order model. The caller must set Dsro_Number, and type where needed, before showing
 * the form: type "0" hides and clears the mortgage amount and return date. A successful save sets
 * a flag, and closing the form then returns DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.Software.UI.Dresses.DressManagement;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement
{
    /// <summary>
    /// Overrides the event handlers of the designer-side form of the same name in the UI namespace.
    /// </summary>
    public class FrmPreselectedUpdate : OBLERIX.Software.UI.Dresses.DressManagement.FrmPreselectedUpdate
    {
        /// <summary>
        /// Mode flag compared only against "0". "0" drops the mortgage amount and return date from
        /// display, validation and save; any other value, including null, keeps them.
        /// </summary>
        public string type;
        /// <summary>
        /// Set only after order.Update succeeds in btnSave_Click, and read when the form closes.
        /// </summary>
        bool saved = false;
        /// <summary>
        /// Order number that every query in this form filters on. If it is null or empty, the Shown
        /// handler loads nothing.
        /// </summary>
        public string Dsro_Number;

        public FrmPreselectedUpdate()
        {
            // Wired here rather than in the designer, so the saved flag can turn into the dialog
            // result however the form is closed.
            this.FormClosed += new FormClosedEventHandler(FrmPreselectedUpdate_FormClosed);
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside the quoted string literals of the
        /// filter text sent to the BLL queries; for example, O'B becomes O''B. Null passes through
        /// unchanged.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        void FrmPreselectedUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without a save, the DialogResult set by the closing process is left as it is, so a
            // caller can tell a saved edit from a cancelled one.
            if (saved)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        protected override void FrmPreselectedUpdate_Shown(object sender, EventArgs e)
        {
            try
            {


                // With no order number, nothing is queried and the grid stays empty.
                if (!string.IsNullOrEmpty(Dsro_Number))
                {

                    BLL_ErpUser user = new BLL_ErpUser();
                    BLL_ErpDressSaleRentalOrder orde = new BLL_ErpDressSaleRentalOrder();
                    DataTable table = new DataTable();
                    // Hides the labels and boxes first, so they stay hidden even when no order row
                    // is found.
                    if (type == "0")
                    {
                        lbl1.Visible = false;
                        lbl2.Visible = false;
                        txtDsro_MortgageAmount.Visible = false;
                        txtDsro_ReservationBackTime.Visible = false;
                    }
                    // The filter starts with " and " because it is appended to an existing
                    // condition; GetList filters below pass a bare condition.
                    table = orde.View_DressSaleRentalOrder(" and Dsro_Number='" + EscapeSql(Dsro_Number) + "'").Tables[0];
                    // If no order matches, the header boxes stay blank, but bind still runs.
                    if (table.Rows.Count > 0)
                    {

                        this.txtDsro_Number.Text = table.Rows[0]["Dsro_Number"].ToString();
                        this.txtDsro_Amount.Text = table.Rows[0]["Dsro_Amount"].ToString();
                        if (type == "0")
                        {
                            txtDsro_MortgageAmount.Text = ""; 
                        }
                        else
                        {
                            this.txtDsro_MortgageAmount.Text = table.Rows[0]["Dsro_MortgageAmount"].ToString();
                        }
                        this.txtDsro_CreateName.Text = user.GetUserName(table.Rows[0]["Dsro_CreateName"].ToString());
                        // Stored date-times are shown as yyyy-MM-dd. A null or unparsable value
                        // throws here, and the catch below reports it.
                        this.txtDsro_CreateDateTime.Text = Convert.ToDateTime(table.Rows[0]["Dsro_CreateDateTime"].ToString()).ToString("yyyy-MM-dd");
                        this.txtDsro_Remark.Text = table.Rows[0]["Dsro_Remark"].ToString();
                        this.txtDsro_TakeDressTime.Text = Convert.ToDateTime(table.Rows[0]["Dsro_TakeDressTime"].ToString()).ToString("yyyy-MM-dd");
                        if (type == "0")
                        {
                            this.txtDsro_ReservationBackTime.Text = "";
                        }
                        else
                        {
                            // Reached only in rental mode, where the return date must parse.
                            this.txtDsro_ReservationBackTime.Text = Convert.ToDateTime(table.Rows[0]["Dsro_ReservationBackTime"].ToString()).ToString("yyyy-MM-dd");
                        }
                    }
                    bind();
                }


            }
            catch (Exception ex)
            {
                // Any failure during loading, including a date conversion, is reported in a
                // message box and leaves the form open and partly filled.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Rebuilds the detail grid from the detail rows whose Dsrd_Number equals the order number,
        /// newest ID first. It is called after loading and again after each delete.
        /// </summary>
        public void bind()
        {

            // Clears existing rows first, so repeated calls do not duplicate lines.
            dgv.Rows.Clear();
            DataTable source = new DataTable();
            BLL_ErpDressSaleRentalDetail sales = new BLL_ErpDressSaleRentalDetail();
            source = sales.GetList(" Dsrd_Number='" + EscapeSql(Dsro_Number) + "'", "ID desc").Tables[0];
            if (source.Rows.Count > 0)
            {
                for (int i = 0; i < source.Rows.Count; i++)
                {

                    // Cells are matched to the grid's columns by position, so this order must
                    // follow the grid's column order: ID, dress number, dress name, quantity, cost
                    // price, sale price.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell newDataCell = null;
                    newDataCell = new DataGridViewTextBoxCell();
                    newDataCell.Value = source.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(newDataCell);
                    newDataCell = new DataGridViewTextBoxCell();
                    newDataCell.Value = source.Rows[i]["Dsrd_DressNumber"].ToString().Trim();
                    row.Cells.Add(newDataCell);
                    newDataCell = new DataGridViewTextBoxCell();
                    newDataCell.Value = source.Rows[i]["Dsrd_DressName"].ToString().Trim();
                    row.Cells.Add(newDataCell);
                    newDataCell = new DataGridViewTextBoxCell();
                    newDataCell.Value = source.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim();
                    row.Cells.Add(newDataCell);
                    newDataCell = new DataGridViewTextBoxCell();
                    newDataCell.Value = source.Rows[i]["Dsrd_CostPrice"].ToString().Trim();
                    row.Cells.Add(newDataCell);
                    newDataCell = new DataGridViewTextBoxCell();
                    newDataCell.Value = source.Rows[i]["Dsrd_SalePrice"].ToString().Trim();
                    row.Cells.Add(newDataCell);
                    dgv.Rows.Add(row);
                    // Leaves no row selected, so Delete asks the user to pick a row before
                    // anything is removed.
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// Shows the picture of the clicked line's dress, taken from the first dress record whose
        /// number matches.
        /// </summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count>0)
            {
                BLL_ErpDressFrom fors = new BLL_ErpDressFrom();
                DataTable dressForms = new DataTable();
                string dressNumber = dgv.CurrentRow.Cells["Dsfm_DressNumber"].Value.ToString();
                dressForms = fors.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + EscapeSql(dressNumber) + "'").Tables[0];
                if (dressForms.Rows.Count > 0)
                {
                    // The image path is the configured dress folder joined to the stored relative
                    // picture path. Image.FromFile throws if the file is missing, and this handler
                    // has no catch.
                    picDsfm_PicturePath.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + "\\"+ dressForms.Rows[0]["Dsfm_PicturePath"]));
                }
            }
        }

        /// <summary>
        /// Deletes the current detail line after confirmation, but never deletes the last remaining
        /// line of an order.
        /// </summary>
        protected override void btndelete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The count check comes after the confirmation, so the user confirms first and
                // only then learns a one-line order cannot be changed.
                if (dgv.Rows.Count == 1)
                {
                    MessageBoxCustom.Show("礼服订单产品只有一件礼服不能删除！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                BLL_ErpDressSaleRentalDetail detail = new BLL_ErpDressSaleRentalDetail();
                // Uses CurrentRow, not the selected row, to find the detail ID to delete.
                int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                if (detail.Delete(id))
                {
                    BLL_ErpSystemLogs slogs = new BLL_ErpSystemLogs();
                    Model_ErpSystemLogs larc = new Model_ErpSystemLogs();
                    larc.Slogs_Type = "user";
                    larc.Slogs_Topic = "删除礼服";
                    // Reads the dress name before bind rebuilds the grid, while CurrentRow still
                    // points at the deleted line.
                    larc.Slogs_Content = "删除礼服名称：" + dgv.CurrentRow.Cells["Dsfm_DressName"].Value.ToString();//添加内容
                    larc.Slogs_UserName = LoginUserModel.User_EmployeeID;
                    larc.Slogs_IP = "";
                    larc.Slogs_CreateDatetime = DateTime.Now;
                    larc.Slogs_CreateName = LoginUserModel.User_EmployeeID;
                    slogs.Add(larc);//写入日志

                    MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                    bind();
                }
                else
                {
                    MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// Validates the text boxes, copies them onto the stored order model and updates it. Every
        /// failure, including date and decimal parsing, ends in the catch message.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                BLL_ErpDressSaleRentalOrder order = new BLL_ErpDressSaleRentalOrder();
                // The order is loaded before any validation. If no order has this number, Rows[0]
                // throws and the catch shows the error.
                DataTable orderRows = order.GetList(" Dsro_Number='" + EscapeSql(Dsro_Number) + "'", "ID desc").Tables[0];
                Model_ErpDressSaleRentalOrder sale = order.GetModel(Convert.ToInt32(orderRows.Rows[0]["ID"]));
         
                if (dgv.Rows.Count == 0)
                {
                    MessageBoxCustom.Show("礼服资料不能为空！请选择礼服！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtDsro_Number.Text))
                {
                    MessageBoxCustom.Show("单号不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                if (string.IsNullOrEmpty(txtDsro_TakeDressTime.Text))
                {
                    MessageBoxCustom.Show("取衣时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Only rental mode requires a return date and checks the order of the two dates.
                if (type != "0")
                {
                    if (string.IsNullOrEmpty(txtDsro_ReservationBackTime.Text))
                    {
                        MessageBoxCustom.Show("还回时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (!string.IsNullOrEmpty(txtDsro_TakeDressTime.Text) && !string.IsNullOrEmpty(txtDsro_ReservationBackTime.Text))
                    {
                        // Equal dates pass; only a pick-up date later than the return date is
                        // rejected.
                        if (Convert.ToDateTime(txtDsro_TakeDressTime.Text) > Convert.ToDateTime(txtDsro_ReservationBackTime.Text))
                        {
                            MessageBoxCustom.Show("取衣时间必须小于还衣时间！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
                // An empty amount box saves as 0. Text that is not a number throws FormatException
                // and goes to the catch.
                sale.Dsro_Amount = Convert.ToDecimal(txtDsro_Amount.Text == "" ? "0.00" : txtDsro_Amount.Text);
                if (type == "0")
                {
                    sale.Dsro_MortgageAmount =  Convert.ToDecimal("0"); 
                }
                else
                {
                    sale.Dsro_MortgageAmount = Convert.ToDecimal(txtDsro_MortgageAmount.Text == "" ? "0.00" : txtDsro_MortgageAmount.Text);
                }
                sale.Dsro_TakeDressTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                if (type == "0")
                {
                    // Convert.ToDateTime of a null string returns DateTime.MinValue, so in sale
                    // mode the return date is saved as that value.
                    sale.Dsro_ReservationBackTime = Convert.ToDateTime((string)null);
                }
                else
                {
                    sale.Dsro_ReservationBackTime = Convert.ToDateTime(txtDsro_ReservationBackTime.Text);
                }
                sale.Dsro_Remark = txtDsro_Remark.Text.Trim();
                sale.Dsro_UpdateDateTime = DateTime.Now;
                sale.Dsro_UpdateName = LoginUserModel.User_EmployeeID;
                order.Update(sale, "ID", "=", "ID");
                // Set only after Update returns without throwing, so the close handler reports OK
                // just for a completed save.
                saved = true;
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK); 
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks a non-blank return date when the box loses focus. If it fails validation, the
        /// text is replaced with today's date as yyyy-MM-dd, so the box is never left holding an
        /// invalid date.
        /// </summary>
        protected override void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        { 

            if (txtDsro_ReservationBackTime.Text.Trim() != "")
            {


                if (!Command_Validate.IsDateTime(txtDsro_ReservationBackTime.Text.Trim()))
                {

                    // Cleared before the message box so the invalid text is not shown while the
                    // message is open.
                    txtDsro_ReservationBackTime.Text = "";
                    MessageBoxCustom.Show("还回时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    txtDsro_ReservationBackTime.Text = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");
                    
                    return;
                }
            }

        }

        /// <summary>
        /// Entering an empty box pre-fills today's date. Whitespace alone does not count as empty
        /// here, although the Leave check trims it.
        /// </summary>
        protected override void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
            if (txtDsro_ReservationBackTime.Text == "")
            {
                txtDsro_ReservationBackTime.Text = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Same rule as the return-date Leave handler, applied to the pick-up date.
        /// </summary>
        protected override void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtDsro_TakeDressTime.Text.Trim()))
                {
                    txtDsro_TakeDressTime.Text = "";
                    MessageBoxCustom.Show("取衣时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    txtDsro_TakeDressTime.Text = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");
                    return;
                }
            }
        }

        /// <summary>
        /// Pre-fills today's date when the pick-up box is entered while empty, as the return-date
        /// box does.
        /// </summary>
        protected override void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text == "")
            {
                txtDsro_TakeDressTime.Text = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");
            }
        }
 
    }
}
