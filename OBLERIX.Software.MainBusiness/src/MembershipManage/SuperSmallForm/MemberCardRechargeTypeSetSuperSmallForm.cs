/*
 * Maintains the list of member-card recharge names: when shown, it loads every record newest first
 * into the grid and marks as expired any valid record whose end time has passed. The buttons then
 * add, edit or delete one record at a time. The field strNumber carries the state between
 * handlers: double-clicking a grid row loads that record into the inputs and sets it, which makes
 * the next save an update and lets delete and the discount setup dialog act on it. The clear
 * handler empties it again so the next save adds a new record. Each successful database write is
 * copied into the grid directly instead of reloading it, and IsSaveed tells the closing handler
 * whether anything was saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.BLL;

using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员卡功能——充值名称设置窗口
    /// </summary>
    public class MemberCardRechargeTypeSetSuperSmallForm : UI.MembershipManage.SuperSmallForm.MemberCardRechargeTypeSetSuperSmallForm
    {
        /// <summary>
        /// 用于判断是否保存了充值名称(属性)
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// 编码(属性)
        /// </summary>
        private string strNumber = "";

        /// <summary>
        /// 会员充值名称表(实例化)
        /// </summary>
        private BLL_ErpMemberCardRechargeTypeSet mcrtsbll = new BLL_ErpMemberCardRechargeTypeSet();

        /// <summary>
        /// 窗口激活显示事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void MemberCardRechargeTypeSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // Filled only when a row has to be expired, and reused for each such row.
            Model_ErpMemberCardRechargeTypeSet modelmcrts = null;
            // Taken once so that every expiry check and update stamp in this pass uses the same
            // moment.
            DateTime currDatatime = System.DateTime.Now;
            // Collects one update per expired record so they all run together in a single
            // transaction after the loop.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            string UserID = LoginUserModel.User_EmployeeID;

            // 提取所有信息
            DataTable dt = mcrtsbll.GetAllList("ID desc").Tables[0];
            // Each row gets six text cells in a fixed order: number, name, start date, end date,
            // status, remark. The other handlers read them back through the grid's column names.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dgvRow = new DataGridViewRow();
                DataGridViewCell dgvCell = null;

                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = dt.Rows[i]["Mcrts_Number"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = dt.Rows[i]["Mcrts_RechargeName"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                dgvCell = new DataGridViewTextBoxCell();
                // A blank start date shows as an empty cell; otherwise only the date part is
                // shown, so any stored time of day is dropped from the display.
                if (dt.Rows[i]["Mcrts_DateStart"].ToString().Trim() != "")
                {
                    dgvCell.Value = Convert.ToDateTime(dt.Rows[i]["Mcrts_DateStart"]).ToString("yyyy-MM-dd");
                }
                else
                {
                    dgvCell.Value = "";
                }
                dgvRow.Cells.Add(dgvCell);

                dgvCell = new DataGridViewTextBoxCell();
                if (dt.Rows[i]["Mcrts_DateEnd"].ToString().Trim() != "")
                {
                    dgvCell.Value = Convert.ToDateTime(dt.Rows[i]["Mcrts_DateEnd"]).ToString("yyyy-MM-dd");
                }
                else
                {
                    dgvCell.Value = "";
                }
                dgvRow.Cells.Add(dgvCell);

                // Status "0" shows as expired and any other value as valid; only a record with
                // status "1" is then checked against its end time.
                string strStatus = dt.Rows[i]["Mcrts_Status"].ToString().Trim() == "0" ? "过期" : "有效";
                if (dt.Rows[i]["Mcrts_Status"].ToString().Trim() == "1")
                {
                    if (dt.Rows[i]["Mcrts_DateEnd"].ToString().Trim() != "")
                    {
                        // End times are saved as the last second of the chosen day, so a record
                        // ending on day D stays valid through D 23:59:59 and is expired by the
                        // first load from the following midnight.
                        if (currDatatime >= Convert.ToDateTime(dt.Rows[i]["Mcrts_DateEnd"]))
                        {
                            // The record is fetched by its number so that only status, the change
                            // flag and the update stamp are changed on it before the update
                            // command is built.
                            modelmcrts = mcrtsbll.GetModel("Mcrts_Number", dt.Rows[i]["Mcrts_Number"].ToString().Trim());

                            modelmcrts.Mcrts_Status = 0;
                            // The change flag "1" marks an expiry made by this load, while the
                            // save handler sets "0" when a user picks expired by hand.
                            modelmcrts.Mcrts_StatusChange = "1";
                            // 修改时间
                            modelmcrts.Mcrts_UpdateDatetime = currDatatime;
                            // 修改人
                            modelmcrts.Mcrts_UpdateName = UserID;

                            // The command is only queued here; nothing is written until the
                            // transaction after the loop.
                            cmdList.Add(mcrtsbll.GetUpdateCommandInfo(modelmcrts, "ID", "=", "ID"));

                            strStatus = "过期";
                        }
                    }
                }

                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = strStatus;
                dgvRow.Cells.Add(dgvCell);

                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = dt.Rows[i]["Mcrts_Remark"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                dgvData.Rows.Add(dgvRow);
            }

            // The grid already shows these rows as expired before the transaction runs, and a
            // result of zero or less only produces a message; the displayed status is not changed
            // back.
            if (cmdList.Count > 0)
            {
                if (BLL_ErpMemberCardRechargeTypeSet.ExecuteSqlTran(cmdList) <= 0)
                {
                    MessageBoxCustom.Show("数据错误！", "提示消息!", MessageBoxButtons.OK, null);
                }
            }

            // Fills the status choices after loading so that the selector starts with nothing
            // chosen.
            GetStatus();
        }

        /// <summary>
        /// 获取状态
        /// </summary>
        private void GetStatus()
        {
            // Clearing both the items and the text before re-adding keeps the two choices from
            // piling up when the clear handler calls this again. The save handler turns the chosen
            // text 有效 into status 1 and anything else into 0.
            cmbStatus.Items.Clear();
            cmbStatus.Text = "";
            cmbStatus.Items.Add("有效");
            cmbStatus.Items.Add("过期");
        }

        /// <summary>
        /// 鼠标双击单元格事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 判断是否有记录
            if (dgvData.Rows.Count > 0)
            {
                // An index of -1 means a header cell was double-clicked, which selects no record.
                if (e.ColumnIndex != -1 && e.RowIndex != -1)
                {
                    // 编码
                    strNumber = dgvData.CurrentRow.Cells["Column1"].Value.ToString().Trim();
                    // 充值名称
                    txtRechargeName.Text = dgvData.CurrentRow.Cells["Column2"].Value.ToString().Trim();
                    // 开始日期
                    if (dgvData.CurrentRow.Cells["Column3"].Value.ToString().Trim() != "")
                    {
                        // The date cell already holds yyyy-MM-dd text, which is passed straight to
                        // the picker.
                        dtpStart.DateValue = dgvData.CurrentRow.Cells["Column3"].Value.ToString().Trim();
                    }
                    else
                    {
                        // The start picker has no check box to show an empty date, so it goes back
                        // to today's date as on a fresh form rather than keeping the last record's.
                        dtpStart.Value = DateTime.Now;
                    }
                    // 结束日期
                    if (dgvData.CurrentRow.Cells["Column4"].Value.ToString().Trim() != "")
                    {
                        dtpEnd.DateValue = dgvData.CurrentRow.Cells["Column4"].Value.ToString().Trim();
                    }
                    else
                    {
                        // An empty end-date cell clears the end picker, and a save then stores
                        // DateTime.MinValue as the end date.
                        dtpEnd.DateValue = "";
                    }
                    // 状态
                    cmbStatus.Text = dgvData.CurrentRow.Cells["Column6"].Value.ToString().Trim();
                    // 备注
                    txtRemark.Text = dgvData.CurrentRow.Cells["Column7"].Value.ToString().Trim();

                    // Setting strNumber above is what makes the next save an update; the
                    // relabelled button only shows this.
                    btnSaveed.Text = "  修  改";
                }
            }
        }

        /// <summary>
        /// 优惠方案设置按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnSet_Click(object sender, EventArgs e)
        {
            // The discount setup needs an existing record, so it opens only after a row has been
            // double-clicked. It receives the current name text and the selected number, and this
            // form waits until the modal dialog closes.
            if (strNumber != "")
            {
                MemberCardRechargeDonateSetSuperSmallForm svform = new MemberCardRechargeDonateSetSuperSmallForm();
                svform.strActivityName = txtRechargeName.Text.Trim();
                svform.strActivityNumber = strNumber;
                svform.ShowDialog();
            }
            else
            {
                MessageBoxCustom.Show("请先选择充值名称", "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 保存按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnSaveed_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first empty required input; the end date and
            // the remark may be left empty.
            if (txtRechargeName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("充值名称不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            if (dtpStart.Value.ToString().Trim() == "")
            {
                MessageBoxCustom.Show("开始日期不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            if (cmbStatus.Text.Trim() == "")
            {
                MessageBoxCustom.Show("状态不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            DateTime currDatatime = System.DateTime.Now;
            string UserID = LoginUserModel.User_EmployeeID;

            // A non-empty strNumber, set only by double-clicking a row, selects update; otherwise
            // a new record is added.
            if (strNumber != "")
            {
                // 有编码则表示修改
                Model_ErpMemberCardRechargeTypeSet modelmcrts = mcrtsbll.GetModel("Mcrts_Number", strNumber);
        
                modelmcrts.Mcrts_RechargeName = txtRechargeName.Text.Trim();
                if (dtpStart.DateValue.ToString().Trim() != "")
                {
                    modelmcrts.Mcrts_DateStart = Convert.ToDateTime(dtpStart.DateValue);
                }
                if (dtpEnd.DateValue.ToString().Trim() != "")
                {
                    // The chosen end day is moved to its last second: a picked day D becomes D + 1
                    // day − 1 s = D 23:59:59, which matches the expiry check in the load handler.
                    modelmcrts.Mcrts_DateEnd = Convert.ToDateTime(dtpEnd.DateValue).AddDays(1).AddSeconds(-1);
                }
                else
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue, so an empty end picker
                    // stores that value instead of keeping the old end date.
                    modelmcrts.Mcrts_DateEnd = Convert.ToDateTime(null);
                }
                // Any text other than 有效 becomes status 0.
                modelmcrts.Mcrts_Status = cmbStatus.Text.Trim() == "有效" ? 1 : 0;
                // Only an explicit expired choice resets the change flag to "0"; choosing valid
                // leaves the record's existing flag as it was.
                if (cmbStatus.Text.Trim() == "过期")
                {
                    modelmcrts.Mcrts_StatusChange = "0";
                }
                modelmcrts.Mcrts_Remark = txtRemark.Text.Trim();
                // 修改时间
                modelmcrts.Mcrts_UpdateDatetime = currDatatime;
                // 修改人
                modelmcrts.Mcrts_UpdateName = UserID;

                // On failure the method returns before IsSaveed is set and before the grid
                // changes.
                if (!mcrtsbll.Update(modelmcrts, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("修改失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                else
                {
                    // The grid is updated in place rather than reloaded: the first row whose
                    // number matches is changed, and the search stops there.
                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        if (dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim() == strNumber)
                        {
                            dgvData.Rows[i].Cells["Column2"].Value = txtRechargeName.Text.Trim();
                            dgvData.Rows[i].Cells["Column3"].Value = dtpStart.DateValue.Trim();
                            if (dtpStart.DateValue.Trim() != "")
                            {
                                dgvData.Rows[i].Cells["Column4"].Value = dtpEnd.DateValue.Trim();
                            }
                            else
                            {
                                dgvData.Rows[i].Cells["Column4"].Value = "";
                            }
                            // The status cell gets the combo text itself, so it shows exactly what
                            // the user picked, without the end-time check that the load handler
                            // applies.
                            dgvData.Rows[i].Cells["Column6"].Value = cmbStatus.Text.Trim();
                            dgvData.Rows[i].Cells["Column7"].Value = txtRemark.Text.Trim();
                            break;
                        }
                    }

                    MessageBoxCustom.Show("修改成功", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
            else
            {
                //无编码则表示新增
                Model_ErpMemberCardRechargeTypeSet modelmcrts = new Model_ErpMemberCardRechargeTypeSet();
        
                // The new number is RT_ followed by the save time to the millisecond, 17 digits in
                // yyyyMMddHHmmssfff form.
                modelmcrts.Mcrts_Number = "RT_" + currDatatime.ToString("yyyyMMddHHmmssfff");
                modelmcrts.Mcrts_RechargeName = txtRechargeName.Text.Trim();
                if (dtpStart.DateValue.ToString().Trim() != "")
                {
                    modelmcrts.Mcrts_DateStart = Convert.ToDateTime(dtpStart.DateValue);
                }
                if (dtpEnd.DateValue.ToString().Trim() != "")
                {
                    modelmcrts.Mcrts_DateEnd = Convert.ToDateTime(dtpEnd.DateValue).AddDays(1).AddSeconds(-1);
                }
                else
                {
                    modelmcrts.Mcrts_DateEnd = Convert.ToDateTime(null);
                }
                // A new valid record gets an empty change flag, and an expired one gets "0".
                modelmcrts.Mcrts_Status = cmbStatus.Text.Trim() == "有效" ? 1 : 0;
                if (cmbStatus.Text.Trim() == "过期")
                {
                    modelmcrts.Mcrts_StatusChange = "0";
                }
                else
                {
                    modelmcrts.Mcrts_StatusChange = "";
                }
                modelmcrts.Mcrts_ParentNumber = "0";
                modelmcrts.Mcrts_Remark = txtRemark.Text.Trim();
                // 创建时间
                modelmcrts.Mcrts_CreateDatetime = currDatatime;
                // 创建人
                modelmcrts.Mcrts_CreateName = UserID;

                // As with an update, a failed add returns without touching the grid or IsSaveed.
                if (!mcrtsbll.Add(modelmcrts))
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                else
                {
                    // The new row is appended at the end of the grid, even though the load handler
                    // lists records newest first.
                    DataGridViewRow dgvRow = new DataGridViewRow();
                    DataGridViewCell dgvCell = null;

                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = modelmcrts.Mcrts_Number.Trim();
                    dgvRow.Cells.Add(dgvCell);

                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = modelmcrts.Mcrts_RechargeName.Trim();
                    dgvRow.Cells.Add(dgvCell);

                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = modelmcrts.Mcrts_DateStart.ToString("yyyy-MM-dd").Trim();
                    dgvRow.Cells.Add(dgvCell);

                    dgvCell = new DataGridViewTextBoxCell();
                    // The end cell stays empty when no end date was picked, so the
                    // DateTime.MinValue stored above is not shown.
                    if (dtpEnd.DateValue.ToString().Trim() != "")
                    {
                        dgvCell.Value = modelmcrts.Mcrts_DateEnd.ToString("yyyy-MM-dd").Trim();
                    }
                    else
                    {
                        dgvCell.Value = "";
                    }
                    dgvRow.Cells.Add(dgvCell);

                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = modelmcrts.Mcrts_Status == 0 ? "过期" : "有效";
                    dgvRow.Cells.Add(dgvCell);

                    dgvCell = new DataGridViewTextBoxCell();
                    dgvCell.Value = modelmcrts.Mcrts_Remark.Trim();
                    dgvRow.Cells.Add(dgvCell);

                    dgvData.Rows.Add(dgvRow);

                    // Clearing the form empties strNumber, so another save creates a further
                    // record instead of updating the one just added.
                    btnCreate_Click(this, null);

                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                }
            }

            // Reached only after a successful add or update, and it stays true for the rest of the
            // form's life.
            IsSaveed = true;
        }

        /// <summary>
        /// 清空按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnCreate_Click(object sender, EventArgs e)
        {
            // Resetting strNumber returns the form to add mode: delete then does nothing, and the
            // discount setup button shows a prompt instead of opening.
            strNumber = "";
            txtRechargeName.Text = "";
            txtRemark.Text = "";
            dtpStart.DateValue = "";
            dtpEnd.DateValue = "";

            GetStatus();

            btnSaveed.Text = "  保  存";
        }

        /// <summary>
        /// 删除按钮单击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a selected record the click is ignored with no message.
            if (strNumber != "")
            {
                // 删除充值名称

                // 判断是否确定要删除
                if (MessageBoxCustom.Show("确定要删除吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                {
                    return;
                }
                // 删除
                if (!mcrtsbll.Delete(strNumber, "Mcrts_Number", "="))
                {
                    // A failed delete leaves the grid, the inputs and the selection unchanged.
                    MessageBoxCustom.Show("删除失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                // Removes only the first grid row with the deleted number; the break also ends the
                // loop right after RemoveAt, before later indexes shift.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim() == strNumber)
                    {
                        dgvData.Rows.RemoveAt(i);
                        break;
                    }
                }

                // Clears the inputs so the deleted number can no longer be edited or deleted
                // again.
                btnCreate_Click(this, null);

                MessageBoxCustom.Show("删除成功", "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void MemberCardRechargeTypeSetSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only while a record is loaded and nothing has been saved since
            // the form opened, and answering No cancels the close. After an add the form has been
            // cleared, so no prompt appears.
            if (strNumber != "")
            {
                if (!IsSaveed)
                {
                    if (MessageBoxCustom.Show("确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }        
    }
}
