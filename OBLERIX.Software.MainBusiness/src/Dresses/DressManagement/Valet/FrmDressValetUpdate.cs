/*
 * Edits an existing dress send-wash order identified by Dsro_Number, which the caller sets before
 * showing the form. When the form is shown, it fills the header text boxes from the newest order
 * row with that number, then lists that order's detail rows in the grid through bind. Saving
 * reloads the order model by the same number, copies in the remark and the two dates from the text
 * boxes, and writes it back. Deleting removes one detail row, writes a log entry and rebinds. The
 * date boxes fill with today's date on entry when empty, and reset to today when left holding a
 * value that does not parse.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using System.Data;
using System.Drawing;
namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Valet
{
    /// <summary>
    /// 标题：礼服送洗修改
    /// </summary>
    public class FrmDressValetUpdate : OBLERIX.Software.UI.Dresses.DressManagement.Valet.FrmDressValetUpdate
    {
        /// <summary>
        /// Order number used by loading, binding and saving. It must be set before the form is
        /// shown, because an empty value makes Shown skip all loading and leaves the grid empty.
        /// </summary>
        public string Dsro_Number;
        bool saved = false; //判断送洗是否修改 
        public FrmDressValetUpdate()
        {
            // Registered in the constructor so the closing handler runs however the form is
            // closed, whether by the close button or the window frame.
            this.FormClosed += new FormClosedEventHandler(FrmDressValetUpdate_FormClosed);
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal it is
            // pasted into, e.g. A'B becomes A''B. Null passes through and concatenates as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmDressValetUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close reports OK, so the management list that opened this dialog rebinds after
            // it closes whether or not anything was saved.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmDressValetUpdate_Shown(object sender, EventArgs e)
        {
            try
            {
                // With no order number the form stays blank and nothing is queried.
                if (!string.IsNullOrEmpty(Dsro_Number))
                {
                    BLL_ErpUser bllUser = new BLL_ErpUser();//用户业务逻辑层
                    BLL.BLL_ErpDressSendWashOrder bll = new BLL_ErpDressSendWashOrder();
                    DataTable dt = new System.Data.DataTable();
                    // Rows come back ordered by ID descending, so if several orders share the
                    // number, the header shows the newest one.
                    dt = bll.GetList("  Dswo_Number='" + EscapeSql(Dsro_Number) + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtDsro_Number.Text = dt.Rows[0]["Dswo_Number"].ToString();
                        txtDsro_CreateName.Text = bllUser.GetUserName(dt.Rows[0]["Dswo_CreateName"].ToString());
                        // Dates are reparsed from their string form and shown as yyyy-MM-dd. An
                        // empty or unparseable value throws and lands in the catch below, leaving
                        // the remaining boxes unfilled.
                        txtDsro_CreateDateTime.Text = Convert.ToDateTime(dt.Rows[0]["Dswo_CreateDateTime"].ToString()).ToString("yyyy-MM-dd");
                        txtDsro_Remark.Text = dt.Rows[0]["Dswo_Remark"].ToString();
                        txtDsro_TakeDressTime.Text = Convert.ToDateTime(dt.Rows[0]["Dswo_SendWashTime"].ToString()).ToString("yyyy-MM-dd");
                        txtDsro_ReservationBackTime.Text = Convert.ToDateTime(dt.Rows[0]["Dswo_ReservationBackTime"].ToString()).ToString("yyyy-MM-dd");

                    }
                    // The grid is filled even when no order row matched, because bind queries the
                    // detail table by the same number on its own.
                    bind();
                }
            }
            catch (System.Exception err)
            {
                // Any failure while loading is shown in a message box, and the form stays open
                // with whatever was filled before the failure.
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void bind()
        {
            //清除datagridview数据
            dgv.Rows.Clear();
            // Detail rows for the order are read newest first. Each becomes one grid row whose six
            // cells are added in column order: ID, dress number, dress name, quantity, cost price
            // and sale price.
            System.Data.DataTable dt = new System.Data.DataTable();
            BLL.BLL_ErpDressSendWashDetail bllODFP = new BLL_ErpDressSendWashDetail();
            // Details are linked to their order by Dswd_Number being equal to the order number.
            dt = bllODFP.GetList(" Dswd_Number='" + EscapeSql(Dsro_Number) + "'", "ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    //id
                    cell = new DataGridViewTextBoxCell();
                    // The delete handler reads this ID value through the grid's ID column to pick
                    // the record to delete.
                    cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    //单号
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswd_DressNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    //礼服名称
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswd_DressName"].ToString().Trim();
                    row.Cells.Add(cell);
                    //数量
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswd_SendWashQuantity"].ToString().Trim();
                    row.Cells.Add(cell);
                    //成本价
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswd_CostPrice"].ToString().Trim();
                    row.Cells.Add(cell);
                    //出售价
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswd_SalePrice"].ToString().Trim();
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    // Clearing the selection after each add leaves no row selected once binding
                    // ends, so a delete needs the user to pick a row first.
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //得到id
                BLL.BLL_ErpDressSendWashOrder bll = new BLL_ErpDressSendWashOrder();
                // The order is looked up again by number rather than kept from Shown. If no row
                // matches, Rows[0] throws and the catch shows the message without saving.
                DataTable washOrderRows = bll.GetList(" Dswo_Number='" + EscapeSql(Dsro_Number) + "'", "ID desc").Tables[0];
                Model_ErpDressSendWashOrder model = bll.GetModel(Convert.ToInt32(washOrderRows.Rows[0]["ID"]));

                // Validation runs after the lookup, so a missing order is reported before an empty
                // field is.
                if (string.IsNullOrEmpty(txtDsro_Number.Text))
                {
                    MessageBoxCustom.Show("单号不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else if (string.IsNullOrEmpty(txtDsro_TakeDressTime.Text))
                {
                    MessageBoxCustom.Show("送洗时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else if (dgv.Rows.Count == 0)
                {
                    MessageBoxCustom.Show("礼服资料不能为空！请选择礼服！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // Only the remark, the two dates and the update stamp change. The order number and
                // creator keep the values read from the database, so editing txtDsro_Number does
                // not change the record.
                model.Dswo_Remark = txtDsro_Remark.Text.Trim();
                model.Dswo_SendWashTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                // The return date is not checked for emptiness above, so an empty box throws in
                // Convert.ToDateTime and the save ends in the catch with a message.
                model.Dswo_ReservationBackTime = Convert.ToDateTime(txtDsro_ReservationBackTime.Text);
                model.Dswo_UpdateDateTime = DateTime.Now;
                // The update stamp stores the logged-in user's employee ID, not a display name.
                model.Dswo_UpdateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                bll.Update(model, "ID", "=", "ID");
                saved = true;
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btndelete_Click(object sender, EventArgs e)
        {

            // Selection is checked first, but the record deleted is the grid's current row, which
            // is the row holding focus.
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);

            }
            else
            {
                if (MessageBoxCustom.

    Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The last remaining detail cannot be removed. This check comes after the
                    // confirmation prompt, so the user answers the prompt before being told.
                    if (dgv.Rows.Count == 1)
                    {
                        MessageBoxCustom.Show("礼服订单产品只有一件礼服不能删除！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    BLL.BLL_ErpDressSendWashDetail bll = new BLL_ErpDressSendWashDetail();
                    int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);

                    // The log entry and the refresh happen only when Delete reports success.
                    if (bll.Delete(id))
                    {

                        //写系统操作日志
                        BLL_ErpSystemLogs bllLogs = new BLL_ErpSystemLogs();
                        OBLERIX.Model.Model_ErpSystemLogs modelLogs = new Model_ErpSystemLogs();
                        modelLogs.Slogs_Type = "user";
                        modelLogs.Slogs_Topic = "删除送洗礼服";
                        // The log text is read from the current row before bind runs, while the
                        // grid still shows the deleted detail.
                        modelLogs.Slogs_Content = "删除送洗礼服名称：" + dgv.CurrentRow.Cells["Dsfm_DressName"].Value.ToString();
                        modelLogs.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        modelLogs.Slogs_IP = "";
                        modelLogs.Slogs_CreateDatetime = DateTime.Now;
                        modelLogs.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        bllLogs.Add(modelLogs);
                        //日志写入结束




                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        // Rebinding reloads the details from the database, so the deleted row
                        // drops out of the grid.
                        bind();
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }

        }
        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            // Acts only when the grid has rows. The dress number is taken from the current row and
            // looked up in the dress catalogue view.
            if (dgv.Rows.Count > 0)
            {
                BLL.BLL_ErpDressFrom dressFrom = new BLL_ErpDressFrom();
                DataTable dt = new DataTable();
                string DressNumber = dgv.CurrentRow.Cells["Dsfm_DressNumber"].Value.ToString();
                dt = dressFrom.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + EscapeSql(DressNumber) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // The stored picture path is joined to the dress picture folder with a
                    // backslash and made absolute before loading. When no catalogue row matches,
                    // the picture box keeps its previous image.
                    picDsfm_PicturePath.Image = System.Drawing.Image.FromFile(System.IO.Path.GetFullPath(BLL.BLL_ErpDressFrom.GetDressFromPath() + "\\" + dt.Rows[0]["Dsfm_PicturePath"]));
                }
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        //还回时间
        protected override void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
            // Empty input is accepted here; only non-empty text that fails
            // Command_Validate.IsDateTime is replaced.
            if (txtDsro_ReservationBackTime.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtDsro_ReservationBackTime.Text.Trim()))
                {
                    // The box is cleared, the message shown, and then today's date written in, so
                    // a bad entry ends as today's date in yyyy-MM-dd.
                    txtDsro_ReservationBackTime.Text = "";
                    MessageBoxCustom.Show("还回时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");

                }
            }
        }

        protected override void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
            // Entering an empty box pre-fills today's date, so tabbing through the form leaves a
            // valid date behind.
            if (txtDsro_ReservationBackTime.Text == "")
            {
                txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }

        protected override void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtDsro_TakeDressTime.Text.Trim()))
                {
                    // Same reset as the return-date box: after the message, a bad value becomes
                    // today's date.
                    txtDsro_TakeDressTime.Text = "";
                    MessageBoxCustom.Show("取衣时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");

                }
            }
        }

        protected override void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
            // Same pre-fill as the return-date box, so the send date the save requires is rarely
            // empty.
            if (txtDsro_TakeDressTime.Text == "")
            {
                txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }
    }
}
