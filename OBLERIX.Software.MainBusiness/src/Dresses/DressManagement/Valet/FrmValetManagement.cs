/*
 * Lists dress send-wash orders in a grid, optionally filtered by an exact order number typed in
 * the keyword box, and opens dialogs to edit or return the selected order. bind loads the orders
 * newest first. It then runs one detail query per grid row to colour the row red when any detail
 * has back status '3' and blue otherwise, and writes the row count to lblCount. Edit, return and
 * delete all take the order number from the current row's Dsro_Number cell. The list rebinds after
 * a dialog returns OK or a delete succeeds.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data;
using System.Drawing;


namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Valet
{
    /// <summary>
    /// 标题：礼服送洗管理
    /// </summary>
    public class FrmValetManagement : OBLERIX.Software.UI.Dresses.DressManagement.Valet.FrmValetManagement
    {
        public FrmValetManagement()
        {
            // Binding in the constructor loads every order, because the keyword box is still empty
            // at this point.
            bind();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loading has already happened in the constructor, so here the wait form is shown and
        /// closed with no work in between.
        /// </summary>
        protected override void FrmValetManagement_Shown(object sender, EventArgs e)
        {
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);

            try
            {

                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;

            }
        }


        /// <summary>
        /// 数据绑定
        /// </summary>
        public void bind()
        {
            //清除datagridview数据
            dgv.Rows.Clear();
            BLL.BLL_ErpDressSendWashOrder bll = new BLL_ErpDressSendWashOrder();
            DataTable dt = new System.Data.DataTable();
            // The filter is either an exact match on the trimmed keyword or a single space. For
            // example, keyword ' W001 ' gives " (Dswo_Number='W001')". A keyword of only spaces
            // passes the IsNullOrEmpty check and becomes Dswo_Number=''.
            string sWhere = "";
            if (!string.IsNullOrEmpty(txtkeyword.Text))
            {
                sWhere += " (Dswo_Number='" + EscapeSql(txtkeyword.Text.Trim()) + "')";
            }
            else
            {
                sWhere = " ";
            }
            dt = bll.GetList(sWhere, "ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    //单号 
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswo_Number"].ToString().Trim();
                    row.Cells.Add(cell);
                    //送洗时间 
                    cell = new DataGridViewTextBoxCell();
                    // Send and expected-return dates are reparsed and shown as yyyy-MM-dd. An
                    // empty or invalid value throws out of bind.
                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Dswo_SendWashTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);
                    //预计洗回时间
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Dswo_ReservationBackTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);

                    //备注
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Dswo_Remark"].ToString().Trim();
                    row.Cells.Add(cell);
                    //创建人
                    BLL_ErpUser bllUser = new BLL_ErpUser();//用户业务逻辑层
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = bllUser.GetUserName(dt.Rows[i]["Dswo_CreateName"].ToString().Trim());
                    row.Cells.Add(cell);
                    //创建时间

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Dswo_CreateDateTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);


                    dgv.Rows.Add(row);
                    dgv.ClearSelection();

                }
            }


            // Second pass over the built grid. Each row's order number is read back from its
            // Dsro_Number cell, and its details are queried for back status '3', which the dress
            // record view labels as not returned.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                string Dsro_Number = dgv.Rows[i].Cells["Dsro_Number"].Value.ToString();
                BLL.BLL_ErpDressSendWashDetail blldetail = new BLL_ErpDressSendWashDetail();
                dt = new DataTable();
                dt = blldetail.GetList("Dswd_Number='" + EscapeSql(Dsro_Number) + "' and Dswd_BackStatus='3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Red marks an order with at least one detail still at status '3'. Blue marks
                    // every other order, including orders with no details at all.
                    dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }


            // The count is of grid rows, i.e. the orders matching the current filter.
            lblCount.Text = dgv.Rows.Count.ToString();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                // bind reads the keyword box itself, so the query button only needs to rebind. Any
                // exception is dropped after the wait form closes, leaving the grid as far as it
                // was built.
                bind();
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;

            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要修改的礼服订单", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                // The update form needs its order number before ShowDialog, because its Shown
                // handler loads by that number.
                FrmDressValetUpdate frm = new FrmDressValetUpdate();
                frm.Dsro_Number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
                // The update form reports OK on every close, so this rebinds after each edit
                // session.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }

            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);

            }
            else
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL.BLL_ErpDressSendWashOrder bll = new BLL_ErpDressSendWashOrder();
                    string Dsro_Number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
                    // DeleteLf counts as successful only when it returns exactly 1. Any other
                    // value shows the failure message and skips logging.
                    if(bll.DeleteLf(Dsro_Number)==1)
                    {

                        //写系统操作日志
                        BLL_ErpSystemLogs bllLogs = new BLL_ErpSystemLogs();
                        OBLERIX.Model.Model_ErpSystemLogs modelLogs = new Model_ErpSystemLogs();
                        modelLogs.Slogs_Type = "user";
                        modelLogs.Slogs_Topic = "删除送洗礼服";
                        // The number was captured before deleting, so the log entry can still name
                        // the order after it is gone.
                        modelLogs.Slogs_Content = "删除送洗礼服编号：" + Dsro_Number;
                        modelLogs.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        modelLogs.Slogs_IP = "";
                        modelLogs.Slogs_CreateDatetime = DateTime.Now;
                        modelLogs.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        bllLogs.Add(modelLogs);
                        //日志写入结束

                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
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
        /// 还回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAlsoback_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("选择你要还回的礼服订单", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                // The return dialog gets the order number and type "0". The list rebinds only when
                // that dialog closes with OK.
                OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmAlsoBack frm = new OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmAlsoBack();
                frm.Dsrd_Number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
                frm.type = "0";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }
    }
}
