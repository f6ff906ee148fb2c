/*
 * Composes a text message for a comma-separated list of mobile numbers and stores it as an SMS
 * record. The caller sets Phone before the form loads. Loading and sending both drop duplicate
 * numbers, keep first-seen order and rewrite the number box. Content can be typed or picked from a
 * dialog, and each change recomputes the character and message counts in the label through
 * GetSmsSizeCount. Sending validates the numbers and content, then adds a record marked as not yet
 * sent.
 */
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.Model;
using System.Text.RegularExpressions;
using OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.SmsSend
{
    /// <summary>
    /// 发短信
    /// </summary>
    public partial class FrmSendSmsBaby : OBLERIX.Software.UI.SMSManagement.SmsSend.FrmSendSmsBaby
    {
        /// <summary>
        /// Comma-separated numbers supplied by the caller; it must be set before the form loads,
        /// because a null value makes the load throw and only the error message is shown.
        /// </summary>
        public string Phone;
        /// <summary>
        /// 短信数量
        /// </summary>
        private int SumCount = 0;
        /// <summary>
        /// 短信语句长度
        /// </summary>
        private int charsPerSms = 64;
        /// <summary>
        /// 短信语句长度限制
        /// </summary>
        private int nTxetMsg = 70;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSendSmsBaby()
        {
           
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmSendSmsBaby_Load(object sender, EventArgs e)
        {
           
            try
            {
                lblName.Text = "短信内容（手机64字/条）（现0字，共0条短信)";
                // A trailing comma is removed first so that Split does not yield an empty last
                // entry.
                richTelPhone.Text = Phone.TrimEnd(',');//去掉最右边的逗号。
                string[] phones = richTelPhone.Text.Split(',');
                // Duplicates are dropped by exact string match, keeping each first occurrence in
                // its position; for example a,b,a becomes a,b.
                List<string> li = new List<string>();
                foreach (string phone in phones)
                {
                    if (!li.Contains(phone))
                        li.Add(phone);
                }
                string[] uniquePhones = li.ToArray();
                string strmobiles = "";
                for (int i = 0; i < uniquePhones.Length; i++)
                {
                    strmobiles = strmobiles + uniquePhones[i] + ",";
                }
                richTelPhone.Text = strmobiles.TrimEnd(',');
                // The count is the number of commas plus one, e.g. a,b,c has two commas and gives
                // 3; an empty box still gives 1.
                int cou = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;
                txtPhoneCount.Text = Convert.ToInt32(cou + 1).ToString();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 选择短信内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnContentSelection_Click(object sender, EventArgs e)
        {
            FrmSMSContent frmSMSContent = new FrmSMSContent();
            frmSMSContent.ShowDialog();
            // NR is read after the modal dialog closes; a null or empty value leaves the current
            // content unchanged.
            string content = frmSMSContent.NR;
            if (!string.IsNullOrEmpty(content))
            {
                richNr.Text = content;
                // SumCount keeps the message count for the picked content, and the label is built
                // the same way as in richNr_TextChanged.
                SumCount = GetSmsSizeCount(content.ToString(), charsPerSms);
                lblName.Text = "短信内容（手机64字/条）（现" + content.Length + "字，共" + SumCount + "条短信)";
            }
        }
        /// <summary>
        /// 计算手机短信条数
        /// </summary>
        /// <param name="NR">短信语句</param>
        /// <param name="MSG_LENGTH">短信长度</param>
        /// <returns></returns>
        public int GetSmsSizeCount(string NR, int MSG_LENGTH)
        {
            // Each whole block of MSG_LENGTH characters counts as one message. A leftover adds one
            // more only when it exceeds nTxetMsg - MSG_LENGTH. With 64 and 70: 71 characters give
            // 1 block with 7 left over (more than 6), so 2; 70 characters leave 6, so 1; 10
            // characters give 0 blocks with 10 left over, so 1; 5 characters give 0. A MSG_LENGTH
            // of 0 returns 0 without dividing.
            int nTxtCount = 0;
            int NR_Length = NR.Length;
            if (MSG_LENGTH != 0)
            {
                nTxtCount = NR_Length / MSG_LENGTH;
                //余数
                if (NR_Length % MSG_LENGTH > nTxetMsg - MSG_LENGTH)
                {
                    nTxtCount++;
                }
            }

            return nTxtCount;
        }

        /// <summary>
        /// 计算短信条数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void richNr_TextChanged(object sender, EventArgs e)
        {
            string content = richNr.Text;
            // Recomputed on every edit, so the label follows the current content length.
            lblName.Text = "短信内容（手机64字/条）（现" + content.Length + "字，共" + GetSmsSizeCount(content, charsPerSms) + "条短信)";
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSendSMS_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(richTelPhone.Text))
                {
                    MessageBoxCustom.Show("手机号码不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(richNr.Text))
                {
                    MessageBoxCustom.Show("短信内容不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                string newstr = richTelPhone.Text;
                // The number box was already checked for empty above, so reading its first
                // character cannot go out of range here.
                if (newstr.Substring(0, 1) == ",")
                {
                    MessageBoxCustom.Show("输入格式错误：第一个不能为“,”", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // A leading comma or two commas in a row would each produce an empty entry when
                // the list is split, so both stop the send.
                if (newstr.Contains(",,"))
                {
                    MessageBoxCustom.Show("输入格式错误：不能同时出现“,,”", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The box may have been edited since loading, so duplicates are removed again and
                // the cleaned list is written back before the numbers are validated.
                newstr = newstr.TrimEnd(',');//去掉最右边的逗号。
                string[] phones = newstr.Split(',');
                List<string> li = new List<string>();
                foreach (string phone in phones)
                {
                    if (!li.Contains(phone))
                        li.Add(phone);
                }
                string[] uniquePhones = li.ToArray();
                string strmobiles = "";
                for (int i = 0; i < uniquePhones.Length; i++)
                {
                    strmobiles = strmobiles + uniquePhones[i] + ",";
                }
                richTelPhone.Text = strmobiles.TrimEnd(',');
                // Every number must be exactly 11 characters long. The first one that is not stops
                // the send with its value shown in the message, and nothing is saved.
                for (int i = 0; i < uniquePhones.Length; i++)
                {
                    if (uniquePhones[i].Length != 11)
                    {
                        MessageBoxCustom.Show(uniquePhones[i] + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                // The record stores all numbers in one comma-separated field, with a status
                // meaning not yet sent and zero counts and expense. The sender is taken from the
                // logged-in user.
                Model_ErpSMSRecord model = new Model_ErpSMSRecord();
                BLL_ErpSMSRecord bll = new BLL_ErpSMSRecord();
                model.Smsr_RecipientNumber = richTelPhone.Text;
                model.Smsr_Content = richNr.Text;
                model.Smsr_SendCreateDatetime = DateTime.Now;
                model.Smsr_Status = "暂未发送";
                model.Smsr_SendPeople = LoginUserModel.User_Name;
                model.Smsr_SendSumCount = 0;
                model.Smsr_SendSumCount2 = 0;
                model.Smsr_SendExpense = 0;
                model.Smsr_CreateDatetime = DateTime.Now;

                // The success or failure message reflects only whether Add reports the record as
                // stored.
                if (bll.Add(model))
                {
                    MessageBoxCustom.Show("发送成功", "提示消息!", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBoxCustom.Show("发送失败", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 判断手机号码是否合格
        /// </summary>
        /// <param name="number">手机号码</param>
        /// <returns></returns>
        private bool CheckPhoneNumber(string number)
        {
            return Regex.IsMatch(number, @"^(1[3,5,8][0-9])\d{8}$");
        }
    }
}
