/*
 * Lets staff confirm use of a member's prepaid service counts: it fills a grid from the Hashtables
 * in Servicelist, lets each row's count be edited through the overlaid txtCount box, then deducts
 * the counts and writes use logs. When the SMSCashSpending setting is enabled, it also queues an
 * SMS record, and all of these writes run in one transaction. Servicelist must be filled before
 * the form is shown. IsSaveed tells both the closing prompt and the caller whether the deduction
 * was committed.
 */
#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.CameraControlBook.SuperSmallForm;
using OBLERIX.ComponentLibrary;
#endregion
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// Overrides the base form's event handlers, so the grid columns Column1 to Column4 and the
    /// txtCount box come from the base class.
    /// </summary>
    public class ServiceKoufeiSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.ServiceKoufeiSuperSmallForm
    {
        /// <summary>
        /// 短信记录操作BLL
        /// </summary>
        private OBLERIX.BLL.BLL_ErpSMSRecord rbll = new BLL_ErpSMSRecord();
        /// <summary>
        /// 统一配置操作BLL
        /// </summary>
        private OBLERIX.BLL.BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// 会员卡服务内容操作BLL
        /// </summary>
        private BLL_ErpMemberCardServiceContent mcscbll = new BLL_ErpMemberCardServiceContent();
        /// <summary>
        /// 会员卡服务内容使用明细
        /// </summary>
        private BLL_ErpMemberCardServiceContentUseLog mcsculog = new BLL_ErpMemberCardServiceContentUseLog();
        /// <summary>
        /// 需要消费的数据
        /// </summary>
        public System.Collections.ArrayList Servicelist = new System.Collections.ArrayList();
        /// <summary>
        /// 是否提交数据
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// 会员卡号
        /// </summary>
        string StrMemberCardNumber = "";
        /// <summary>
        /// 会员编号
        /// </summary>
        string StrNumber = "";
        /// <summary>
        /// 会员电话
        /// </summary>
        string StrTelephone = "";
        /// <summary>
        /// 编辑框的X方向偏移量
        /// </summary>
        int Location_X = 0;
        /// <summary>
        /// 编辑框的Y方向偏移量
        /// </summary>
        int Location_Y = 0;
        /// <summary>
        /// 编辑框单元格的值
        /// </summary>
        private int cellValue = 0;

        public ServiceKoufeiSuperSmallForm()
        {
        }
        /// <summary>
        /// 窗体载入事件
        /// </summary>  
        protected override void ServiceKoufeiSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // Each entry adds one row whose cells are, in order, service number, name, use count
            // and service ID, which the buttons read as Column1 to Column4.
            for (int i = 0; i < Servicelist.Count; i++)
            {
                Hashtable htData = (Hashtable)Servicelist[i];
                DataGridViewRow dgvRow = new DataGridViewRow();
                DataGridViewCell dgvCell = null;
                //序号
                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = htData["ServiceNumber"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);
                //名称
                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = htData["ServiceName"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);
                //次数
                dgvCell = new DataGridViewTextBoxCell();
                // The count starts at 1 use per service, and the user can change it by
                // double-clicking the cell.
                dgvCell.Value = "1";
                dgvRow.Cells.Add(dgvCell);
                //ID
                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = htData["ServiceID"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                // These member fields are overwritten on every pass, so if the entries belong to
                // different members, the last entry's values are the ones used.
                StrNumber = htData["MemberNumber"].ToString().Trim();
                StrMemberCardNumber = htData["MemberCardNumber"].ToString().Trim();
                StrTelephone = htData["strTelephone"].ToString().Trim();

                dgvData.Rows.Add(dgvRow);
            }
        }
        /// <summary>
        /// 限制文本框录入只能为数字
        /// </summary>
        protected override void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '0' typed into an empty box is swallowed, so no leading zero can be entered. A '0'
            // after other digits is accepted.
            if (Convert.ToString(e.KeyChar) == "0")
            {
                if (txtCount.Text.Trim() == "")
                {
                    e.Handled = true;
                }
            }
            else
            {
                // A non-digit, non-control key clears the whole box as well as being dropped.
                // Control keys such as Backspace still pass.
                if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
                {
                    txtCount.Text = "";
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 文本框控件失去焦点事件
        /// </summary>
        protected override void txtCount_Leave(object sender, EventArgs e)
        {
            if (txtCount.Tag != null)
            {
                if (txtCount.Tag.ToString().Trim() == "A")
                {
                    // An empty box restores the value saved in cellValue on double-click. For
                    // example, if the cell held 3 and the box is cleared, the cell stays 3.
                    dgvData.CurrentRow.Cells["Column3"].Value = txtCount.Text.Trim() == "" ? cellValue.ToString() : txtCount.Text.Trim();
                    // Row Tag "1" marks the row as edited.
                    dgvData.CurrentRow.Tag = "1";
                }
                txtCount.Visible = false;
            }
        }
        /// <summary>
        /// dgvDataGridView表格中有原始值才去编辑
        /// </summary>
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header cell gives index -1, so header double-clicks are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (dgvData.Columns[e.ColumnIndex].Name == "Column3")
                {
                    DataGridViewCell dgvEditCell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle rect = dgvData.GetCellDisplayRectangle(dgvEditCell.ColumnIndex, dgvEditCell.RowIndex, true);
                    // The box is placed over the cell's display rectangle, shifted by Location_X
                    // and Location_Y. Both are 0 as shown.
                    txtCount.Location = new Point(rect.Location.X + Location_X, rect.Location.Y + Location_Y);
                    txtCount.Size = rect.Size;
                    txtCount.Visible = true;
                    txtCount.Text = dgvEditCell.Value.ToString().Trim();
                    if (dgvEditCell.Value.ToString().Trim() != "")
                    {
                        // The original count is kept so txtCount_Leave can fall back to it if the
                        // box is left empty.
                        cellValue = Convert.ToInt32(dgvEditCell.Value);
                    }
                    else
                    {
                        cellValue = 0;
                    }
                    // Tag "A" is what txtCount_Leave checks before it writes back to the grid.
                    txtCount.Tag = "A";
                    txtCount.Focus();
                }
                else
                {
                    txtCount.Visible = false;
                }
            }
        }
        /// <summary>
        /// A single click anywhere in the grid hides the edit box.
        /// </summary>
        protected override void dgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            txtCount.Visible = false;
        }
        /// <summary>
        /// 确认消费按钮处理
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            List<OBLERIX.Helper.CommandInfo> commandInfo = new List<OBLERIX.Helper.CommandInfo>();
            Model_ErpMemberCardServiceContent mcscmodel = null;
            // The member's service-content rows are fetched again through mcscbll on every click,
            // with single quotes doubled in the member number. The in-memory decrements below
            // therefore do not build up if a confirmation is declined.
            List<Model_ErpMemberCardServiceContent> mcsclist = mcscbll.GetModelList("Mcse_Number = '" + StrNumber.Trim().Replace("'", "''") + "'");

            DateTime dateTimeNow = DateTime.Now;
            string strLoginName = SuccessfulLogin.LoginUserModel.User_EmployeeID;

            string strConsumerRecord = "";
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                for (int j = 0; j < mcsclist.Count; j++)
                {
                    // Grid rows are matched to service content by the ID in Column4. A row with no
                    // match adds no commands.
                    if (dgvData.Rows[i].Cells["Column4"].Value.ToString().Trim() == mcsclist[j].ID.ToString().Trim())
                    {
                        mcscmodel = mcsclist[j];

                        if (Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value) > mcscmodel.Mcse_ServiceCount)
                        {
                            MessageBoxCustom.Show(dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim() + "剩余可使用次数不足", "提示消息!", MessageBoxButtons.OK);
                            // Returning here leaves the database unchanged, because commands only
                            // run after the loop and the confirmation.
                            return;
                        }

                        //消费记录处理
                        strConsumerRecord += "使用" + dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim() + Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value) + "次，剩余可使用次数" + (mcscmodel.Mcse_ServiceCount - Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value)) + "次；";

                        // Nothing checks that the count is positive; counts above the
                        // remaining uses are refused above.
                        mcscmodel.Mcse_ServiceCount = mcscmodel.Mcse_ServiceCount - Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        mcscmodel.Mcse_UpdateDateTime = dateTimeNow;
                        mcscmodel.Mcse_UpdateName = strLoginName;

                        // The update is keyed by "ID" with "=", so it targets the matched
                        // service-content row.
                        commandInfo.Add(mcscbll.GetUpdateCommandInfo(mcscmodel, "ID", "="));


                        //消费记录
                        Model_ErpMemberCardServiceContentUseLog tl = new Model_ErpMemberCardServiceContentUseLog();
                        tl.Mcsl_Number = StrNumber;
                        tl.Mcsl_MemberServiceNumber = dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim();
                        tl.Mcsl_ServiceContent = dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim();
                        tl.Mcsl_ServiceUesNumber = Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        tl.Mcsl_UpdateDateTime = dateTimeNow;
                        tl.Mcsl_UpdateName = strLoginName;

                        // Each matched row produces two commands: the count update and a use-log
                        // insert.
                        commandInfo.Add(mcsculog.GetAddCommandInfo(tl));
                    }
                }
            }

            // If no grid row matched, nothing is written and no message is shown.
            if (commandInfo.Count > 0)
            {
                //发送短信记录
                DataTable dtConfig = sgbll.GetSystemConfigureCustom("Sconfig_IsEnabled", "Sconfig_Code = 'SMSCashSpending'").Tables[0];
                // The SMS is queued only if the SMSCashSpending configuration row exists and its
                // Sconfig_IsEnabled value is true.
                if (dtConfig.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dtConfig.Rows[0]["Sconfig_IsEnabled"]) == true)
                    {

                        Model_ErpSMSRecord sms = new Model_ErpSMSRecord();
                        sms.Smsr_RecipientNumber = StrTelephone;
                        // The text joins the card number, the time as month-day hour:minute, and
                        // the consumption text gathered in the loop.
                        sms.Smsr_Content = "您会员卡" + StrMemberCardNumber + "于日期" + dateTimeNow.ToString("MM-dd HH:mm") + "消费：" + strConsumerRecord + "。";
                        sms.Smsr_SendCreateDatetime = dateTimeNow;
                        sms.Smsr_Status = "暂未发送";
                        sms.Smsr_SendPeople = strLoginName;
                        sms.Smsr_CreateDatetime = dateTimeNow;

                        // The SMS record is added to the same command list, so it is saved in the
                        // same transaction as the deductions. It is stored with the status "暂未发送".
                        commandInfo.Add(rbll.GetAddCommandInfo(sms));
                    }
                }

                // The confirmation comes after every command is built. Answering No discards them.
                if (MessageBoxCustom.Show("确定要消费吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // Success is judged by a result greater than 0 from ExecuteSqlTran.
                if (OBLERIX.BLL.BaseBllOperate.ExecuteSqlTran(commandInfo) > 0)
                {
                    // IsSaveed is set before Close so the closing handler skips its "close?"
                    // prompt.
                    IsSaveed = true;
                    MessageBoxCustom.Show("扣费成功！", "提示消息!", MessageBoxButtons.OK);
                    Close();
                }
                else
                {
                    MessageBoxCustom.Show(@"消费扣除次数失败", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 取消按钮处理
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing from here still goes through FormClosing, which asks for confirmation unless
            // the deduction was saved.
            Close();
        }
        /// <summary>
        /// 窗体关闭处理
        /// </summary>
        protected override void ServiceKoufeiSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close before a successful save, whether from the cancel button or the window
            // frame, asks first. Answering No keeps the form open.
            if (!IsSaveed)
            {
                if (MessageBoxCustom.Show("确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
