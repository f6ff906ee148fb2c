/*
 * Composes a message for a list of phone numbers and stores it as an SMS record. Numbers reach the
 * recipient box in three ways: from an import dialog, or from a grid that the screening dialog
 * fills with customers found for chosen order numbers, by clicking rows or selecting all. A label
 * shows the content length and a message count from GetSmsSizeCount, updated on every text change.
 * Sending checks the format of the number list, removes duplicates, requires 11 characters per
 * number and adds a record with zero counts and zero expense. On success, every input and the grid
 * are cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
//项目引用
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement
{
    /// <summary>
    /// 短信
    /// </summary>
    public class FrmShortSmsMessage : OBLERIX.Software.UI.SMSManagement.FrmShortSmsMessage
    {
        /// <summary>
        /// SumCount holds the message count computed when content is picked from the selection
        /// dialog; the live label computes its own count instead.
        /// </summary>
        private int SumCount = 0;
        /// <summary>
        /// charsPerSms is the number of characters counted per message, as shown in the label text.
        /// </summary>
        private int charsPerSms = 64;
        /// <summary>
        /// nTxetMsg sets how long the leftover must be before it counts as one more message: with
        /// 64 characters per message, a remainder above 70 - 64 = 6 characters adds one.
        /// </summary>
        private int nTxetMsg = 70;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmShortSmsMessage()
        {
        }
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        protected override void FrmShortSmsMessage_Shown(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wf = new ComponentLibrary.WaitForm();
            wf.ShowForm(this);
            try
            {
                // The label starts at zero characters and zero messages, before any content is
                // entered.
                lblName.Text = "短信内容（手机64字/条）（现0字，共0条短信)";
                //“发送”按钮权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.ShortSmsMessageCompetence, OperatingAuthority.ShortSmsMessageCompetence_Send))
                {
                    this.btnSendSMS.Enabled = true;
                }
                else
                {
                    this.btnSendSMS.Enabled = false;
                }

                wf.CloseForm();
                wf = null;
            }
            catch
            {
                // An exception from the rights check is swallowed after the wait form is closed.
                wf.CloseForm();
                wf = null;
            }

        }
        /// <summary>
        /// 选择按钮事件
        /// </summary>
        protected override void btnContentSelection_Click(object sender, System.EventArgs e)
        {
            MainBusiness.SMSManagement.ShortSmsMessage.FrmSMSContent SmsContent = new MainBusiness.SMSManagement.ShortSmsMessage.FrmSMSContent();
            // The content dialog is modal, so NR is read only after it closes; an empty or null NR
            // leaves the current content unchanged.
            SmsContent.ShowDialog();
            string SC = SmsContent.NR;
            if (!string.IsNullOrEmpty(SC))
            {
                // Setting richNr.Text also raises TextChanged, which rewrites the label; the line
                // below then writes the same values again and stores the count in SumCount.
                richNr.Text = SC;
                SumCount = GetSmsSizeCount(SC.ToString(), charsPerSms);
                lblName.Text = "短信内容（手机64字/条）（现" + SC.Length + "字，共" + SumCount + "条短信)";
            }
        }

        /// <summary>
        /// The result is the number of whole MSG_LENGTH blocks, plus one if the remainder is longer
        /// than nTxetMsg - MSG_LENGTH. With 64: 70 characters gives 1 (remainder 6, not above 6),
        /// 71 gives 2 (remainder 7), 10 gives 1, and 5 gives 0. A MSG_LENGTH of 0 returns 0 and
        /// avoids dividing by zero.
        /// </summary>
        public int GetSmsSizeCount(string NR, int MSG_LENGTH)
        {
            int result = 0;
            int txtlen = NR.Length;
            if (MSG_LENGTH != 0)
            {
                result = txtlen / MSG_LENGTH;
                if ((txtlen % MSG_LENGTH) > nTxetMsg - MSG_LENGTH)
                {
                    result++;
                }
            }
            return result;
        }


        protected override void richNr_TextChanged(object sender, EventArgs e)
        {
            string SC = richNr.Text;
            // The label is recomputed on every edit, with charsPerSms as the block size.
            lblName.Text = "短信内容（手机64字/条）（现" + SC.Length + "字，共" + GetSmsSizeCount(SC, charsPerSms) + "条短信)";
        }


        /// <summary>
        /// 筛选按钮事件
        /// </summary>
        protected override void btnScreening_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage.FrmScreening frmScreening = new ShortSmsMessage.FrmScreening();
            // FrmScreening is modal; its ListArray is read after it closes and holds order
            // numbers.
            frmScreening.ShowDialog();

            if (frmScreening.ListArray.Count > 0)
            {
                OBLERIX.BLL.BLL_ErpSMSRecord bs = new BLL_ErpSMSRecord();
                OBLERIX.BLL.BLL_ErpCustomer bc = new BLL_ErpCustomer();
                DataTable dt = new DataTable();
                for (int i = 0; i < frmScreening.ListArray.Count; i++)
                {
                    string Ord_Number = frmScreening.ListArray[i].ToString();
                    if (!string.IsNullOrEmpty(Ord_Number))
                    {
                        //查询订单的宾客信息
                        dt = bs.View_ProcessSMS(" and Ord_Number='" + Ord_Number.Replace("'", "''") + "'", "Id desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            //男宾数据
                            DataTable dtM = bc.GetList("Cus_Telephone='" + dt.Rows[0]["男宾电话"].ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dtM.Rows.Count > 0)
                            {
                                //重复删除
                                if (dgv.Rows.Count > 0)
                                {
                                    for (int k = 0; k < dgv.Rows.Count; k++)
                                    {
                                        // A grid row with the same customer ID is removed before
                                        // the new one is added, so screening the same order twice
                                        // does not list that customer twice.
                                        if (Convert.ToInt32(this.dgv.Rows[k].Cells["ID"].Value).ToString() == dtM.Rows[0]["ID"].ToString().Trim())
                                        {
                                            this.dgv.Rows.RemoveAt(k);
                                        }

                                    }
                                }
                                // The cells are added in the order ID, name, phone; the other
                                // handlers read the phone back through the column named TelPhone.
                                DataGridViewRow dr = new DataGridViewRow();
                                DataGridViewCell cell = null;

                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dtM.Rows[0]["ID"].ToString().Trim();
                                dr.Cells.Add(cell);

                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dtM.Rows[0]["Cus_Name"].ToString().Trim();
                                dr.Cells.Add(cell);

                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dtM.Rows[0]["Cus_Telephone"].ToString().Trim();
                                dr.Cells.Add(cell);
                                dgv.Rows.Add(dr);
                            }
                            //女宾数据
                            if (!string.IsNullOrEmpty(dt.Rows[0]["女宾电话"].ToString()))
                            {
                                dtM = new DataTable();
                                // This is the same lookup, de-duplication and row building as for
                                // the male guest, applied to the female guest's phone.
                                dtM = bc.GetList("Cus_Telephone='" + dt.Rows[0]["女宾电话"].ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
                                if (dtM.Rows.Count > 0)
                                {
                                    //重复删除
                                    if (dgv.Rows.Count > 0)
                                    {
                                        for (int k = 0; k < dgv.Rows.Count; k++)
                                        {
                                            if (Convert.ToInt32(this.dgv.Rows[k].Cells["ID"].Value).ToString() == dtM.Rows[0]["ID"].ToString().Trim())
                                            {
                                                this.dgv.Rows.RemoveAt(k);
                                            }

                                        }
                                    }
                                    DataGridViewRow dr = new DataGridViewRow();
                                    DataGridViewCell cell = null;

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dtM.Rows[0]["ID"].ToString().Trim();
                                    dr.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dtM.Rows[0]["Cus_Name"].ToString().Trim();
                                    dr.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dtM.Rows[0]["Cus_Telephone"].ToString().Trim();
                                    dr.Cells.Add(cell);
                                    dgv.Rows.Add(dr);
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全选事件
        /// </summary>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // The recipient box is rebuilt from every grid row, not only from the selected ones,
            // and is emptied first.
            this.richTelPhone.Text = "";
            if (dgv.Rows.Count > 0)
            {
                dgv.SelectAll();
                string Number = "";
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    Number = Number + dgv.Rows[i].Cells["TelPhone"].Value.ToString() + ",";
                }
                // The trailing comma is dropped, and the count is the number of commas plus one,
                // so "a,b,c" has 2 commas and gives 3.
                richTelPhone.Text = Number.Substring(0, Number.Length - 1);
                int j = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;
                this.txtPhoneCount.Text = Convert.ToInt32(j + 1).ToString();
            }
            else
            {
                this.txtPhoneCount.Text = "";
            }
        }

        //清除所有
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Only the grid is cleared; the recipient box and the count keep their text.
            this.dgv.Rows.Clear();
        }
        /// <summary>
        /// 删除选中
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要删除的姓名！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                else
                {
                    // Only the current row is removed, even when several rows are selected.
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                }
            }


        }
        /// <summary>
        /// 导入
        /// </summary>
        protected override void btnImportNumbers_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage.FrmImportNumbers FrmImportNumbers = new ShortSmsMessage.FrmImportNumbers();
            FrmImportNumbers.ShowDialog();
            // The import dialog is modal; a null or empty Telphone leaves the recipient box and
            // count as they were.
            if (!string.IsNullOrEmpty(FrmImportNumbers.Telphone))
            {
                richTelPhone.Text = "";//清空所有
                txtPhoneCount.Text = "";//清空所有
                richTelPhone.Text = FrmImportNumbers.Telphone;
                int i = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;
                // The count is the number of commas plus one, the same rule used for select-all.
                txtPhoneCount.Text = Convert.ToInt32(i + 1).ToString();
            }
        }
        /// <summary>
        /// 发送
        /// </summary>
        protected override void btnSendSMS_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order: numbers present, content present, no leading comma, no
                // empty entry between two commas. The first failure shows a message and stops.
                if (string.IsNullOrEmpty(richTelPhone.Text))
                {
                    MessageBoxCustom.Show("手机号码不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (string.IsNullOrEmpty(richNr.Text))
                {
                    MessageBoxCustom.Show("短信内容不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                //判断输入格式错误
                string Phone = richTelPhone.Text;
                if (Phone.Substring(0, 1) == ",")
                {
                    MessageBoxCustom.Show("输入格式错误：第一个不能为“,”", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (Phone.Contains(",,"))
                {
                    MessageBoxCustom.Show("输入格式错误：不能同时出现“,,”", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                // Trailing commas are trimmed so the split yields no empty last entry.
                Phone = Phone.TrimEnd(',');
                string[] p = Phone.Split(',');
                List<string> lists = new List<string>();
                foreach (String s in p)
                {
                    // Duplicates are dropped while the order of first appearance is kept, so
                    // "a,b,a" becomes a and b.
                    if (!lists.Contains(s)) lists.Add(s);
                }
                string[] ps = lists.ToArray();

                string phoneList = "";
                for (int k = 0; k < ps.Length; k++)
                {
                    phoneList = phoneList + ps[k] + ",";
                }
                // The box is rewritten with the de-duplicated list before the length check, so the
                // cleaned list stays in the box even if a number is then rejected.
                richTelPhone.Text = phoneList.TrimEnd(',');

                for (int j = 0; j < ps.Length; j++)
                {
                    // Every number must be exactly 11 characters; the first one that is not stops
                    // the send with a message naming it.
                    if (ps[j].Length != 11)
                    {
                        MessageBoxCustom.Show(ps[j] + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                // Only a record is added here: the status is the not-yet-sent text, the two send
                // counts and the expense start at zero, and the sender is the logged-in user's
                // name.
                Model_ErpSMSRecord model = new Model_ErpSMSRecord();
                BLL_ErpSMSRecord bllARDR = new BLL_ErpSMSRecord();
                model.Smsr_RecipientNumber = richTelPhone.Text;
                model.Smsr_Content = richNr.Text;
                model.Smsr_SendCreateDatetime = DateTime.Now;
                model.Smsr_Status = "暂未发送";
                model.Smsr_SendPeople = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                model.Smsr_SendSumCount = 0;
                model.Smsr_SendSumCount2 = 0;
                model.Smsr_SendExpense = 0;
                model.Smsr_CreateDatetime = DateTime.Now;

                // The inputs and the grid are cleared only when the record was added; on failure
                // they stay for another attempt.
                if (bllARDR.Add(model))
                {
                    MessageBoxCustom.Show("发送成功", "提示消息!", MessageBoxButtons.OK, null);

                    this.txtPhoneCount.Text = "";
                    this.richNr.Text = "";
                    this.richTelPhone.Text = "";
                    this.dgv.Rows.Clear();
                }
                else
                {
                    MessageBoxCustom.Show("发送失败", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation or saving is shown as a message and is not
                // rethrown.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 验证手机号码正则表达式
        /// </summary>
        private bool CheckPhoneNumber(string number)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(number, @"^(1[3,5,8][0-9])\d{8}$");
        }

        /// <summary>
        /// Clicking the grid replaces the recipient box with the numbers from the selected rows. With
        /// no row selected the box is left as it is.
        /// </summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            string Number = "";
            if (dgv.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dgv.SelectedRows.Count; i++)
                {
                    Number = Number + dgv.SelectedRows[i].Cells["TelPhone"].Value.ToString() + ",";
                }
                richTelPhone.Text = Number.Substring(0, Number.Length - 1);
                // The count again equals the number of commas plus one, taken over the selected
                // rows in the order of SelectedRows.
                int j = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;
                this.txtPhoneCount.Text = Convert.ToInt32(j + 1).ToString();
            }
        }
    }
}
