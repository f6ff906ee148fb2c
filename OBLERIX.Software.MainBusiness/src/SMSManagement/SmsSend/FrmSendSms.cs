/*
 * Prepares an SMS for the comma-separated phone numbers a caller puts in the public Phone field.
 * On load the list loses its trailing comma and duplicates, and the count is shown. The radio
 * handlers rebuild the list from Phone, either unfiltered or limited to customers whose sex is 男
 * or 女. Content is typed or picked through FrmSMSContent, and GetSmsSizeCount keeps the label's
 * character and message count current. Send validates the numbers and saves one Model_ErpSMSRecord
 * with status 暂未发送 through BLL_ErpSMSRecord.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.Data;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Text.RegularExpressions;
using OBLERIX.BLL;
using OBLERIX.Command;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.SmsSend
{
    public class FrmSendSms : OBLERIX.Software.UI.SMSManagement.SmsSend.FrmSendSms
    {
        /// <summary>
        /// Must be set before the form loads. A null Phone makes TrimEnd throw, and the error shows
        /// in the message box.
        /// </summary>
        public string Phone;
        /// <summary>
        /// Written only after a template is chosen. The label text never reads it back.
        /// </summary>
        int SumCount = 0;
        int charsPerSms = 64;//每页多少字
        /// <summary>
        /// Used together with charsPerSms in GetSmsSizeCount. Their difference, 70 - 64 = 6, is the
        /// remainder that still fits without adding a message.
        /// </summary>
        int nTxetMsg = 70;//超过70后分页

        public FrmSendSms()
        {
            
        }

        protected override void FrmSendSms_Load(object sender, EventArgs e)
        {
            try
            {
                //查询选择中会员的手机号码，然后放到对应的文本框中显示带外面
                lblName.Text = "短信内容（手机64字/条）（现0字，共0条短信)";
                // Duplicates are removed by first occurrence, keeping order. For example, "a,b,a,"
                // becomes "a,b".
                richTelPhone.Text = Phone.TrimEnd(',');

                //把有重复手机号码的过滤掉
                string phone1 = richTelPhone.Text;
                string[] PhoneArray = phone1.Split(',');

                List<string> list = new List<string>();

                foreach(string p in PhoneArray)
                {
                    if (!list.Contains(p)) list.Add(p);
                }
                string[] PhoneArrayResult = list.ToArray();

                string PhoneResult = "";
                for(int i=0; i<PhoneArrayResult.Length; i++)
                {
                   PhoneResult = PhoneResult + PhoneArrayResult[i] + ",";
            
                }
                richTelPhone.Text = PhoneResult.TrimEnd(',');

                //统计一共有多少个手机号码(统计逗号的个数+1就等于手机号码的个数)
                int count = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;  //逗号个数
                // The count is the number of commas plus one, so "a,b" shows 2. An empty list
                // still shows 1.
                txtPhoneCount.Text = Convert.ToInt32(count + 1).ToString();

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Restores the raw Phone list without removing duplicates, unlike the load handler.
        /// </summary>
        protected override void radN_M_Click(object sender, EventArgs e)
        {
            txtPhoneCount.Text = "";
            richTelPhone.Text = "";
            //查询选择中会员的手机号码，然后放到对应的文本框中显示带外面
            richTelPhone.Text = Phone.TrimEnd(',');
            //统计一共有多少个手机号码(统计逗号的个数+1就等于手机号码的个数)
            int count = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;  //逗号个数
            txtPhoneCount.Text = Convert.ToInt32(count + 1).ToString();
        }



        /// <summary>
        /// Looks each number up in the customer view and keeps those whose sex is 男. The count is
        /// written only when a number is kept, so an empty result leaves the count box blank.
        /// Repeated numbers in Phone are appended again.
        /// </summary>
        protected override void radN_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Phone))
            {
                txtPhoneCount.Text = "";
                richTelPhone.Text = "";

                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                string phone = Phone.TrimEnd(',');
                string[] P = phone.Split(',');
                for (int i = 0; i < P.Length; i++)
                {
                    DataTable table = bll.View_tb_ErpCustomer("Cus_Telephone='" + P[i].Replace("'", "''") + "'").Tables[0];
                    if (table.Rows[0]["sex"].ToString() == "男")
                    {
                        richTelPhone.Text = string.IsNullOrEmpty(richTelPhone.Text) ? P[i] : richTelPhone.Text + "," + P[i];

                        //统计一共有多少个手机号码(统计逗号的个数+1就等于手机号码的个数)
                        int count = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;  //逗号个数
                        txtPhoneCount.Text = Convert.ToInt32(count + 1).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as radN_Click, but keeps customers whose sex is 女.
        /// </summary>
        protected override void radM_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Phone))
            {
                txtPhoneCount.Text = "";
                richTelPhone.Text = "";

                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                string phone = Phone.TrimEnd(',');
                string[] P = phone.Split(',');
                for (int i = 0; i < P.Length; i++)
                {
                    DataTable table = bll.View_tb_ErpCustomer("Cus_Telephone='" + P[i].Replace("'", "''") + "'").Tables[0];
                    if (table.Rows[0]["sex"].ToString() == "女")
                    {
                        richTelPhone.Text = string.IsNullOrEmpty(richTelPhone.Text) ? P[i] : richTelPhone.Text + "," + P[i];

                        //统计一共有多少个手机号码(统计逗号的个数+1就等于手机号码的个数)
                        int count = richTelPhone.Text.Length - richTelPhone.Text.Replace(",", "").Length;  //逗号个数
                        txtPhoneCount.Text = Convert.ToInt32(count + 1).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// A cancelled or empty choice leaves the current content unchanged. Setting richNr.Text
        /// also raises TextChanged, which recomputes the label.
        /// </summary>
        protected override void btnContentSelection_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage.FrmSMSContent frm = new OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage.FrmSMSContent();
            frm.ShowDialog();
            string F = frm.NR;
            if (!string.IsNullOrEmpty(F))
            {
                richNr.Text = F;
                SumCount = GetSmsSizeCount(F.ToString(), charsPerSms);

                lblName.Text = "短信内容（手机64字/条）（现" + F.Length + "字，共" + SumCount + "条短信)";
            }
        }
        //计算短信条数
        public int GetSmsSizeCount(string NR, int MSG_LENGTH)
        {
            // Counts whole 64-character pages, then adds one for a remainder above nTxetMsg -
            // MSG_LENGTH (6). Otherwise it counts 1 only when the text is non-empty but shorter
            // than a page. For example, 70 characters gives 1 with remainder 6, so 1; 71 gives 2;
            // 5 gives 1; 130 gives 2 with remainder 2, so 2; 0 gives 0. A MSG_LENGTH of 0 returns
            // 0.
            int count = 0;
            int nTxetmsg = NR.Length;
            if (MSG_LENGTH != 0)
            {
                count = nTxetmsg / MSG_LENGTH;
                if (nTxetmsg % MSG_LENGTH > nTxetMsg - MSG_LENGTH)
                {
                    count++;
                }
                else
                {
                    if (count == 0 && nTxetmsg > 0) count = 1;
                }
            }
            return count;
        }

        protected override void richNr_TextChanged(object sender, EventArgs e)
        {
           

            string nr = richNr.Text;
            // Recomputes on every edit, including text typed directly into the box.
            lblName.Text = "短信内容（手机64字/条）（现" + nr.Length + "字，共" + GetSmsSizeCount(nr, charsPerSms) + "条短信)";
        }

        /// <summary>
        /// Checks run in order: numbers present, content present, no leading comma, no ",,". Then
        /// duplicates are removed and each number's length is checked. The first failure shows a
        /// message and returns before anything is saved.
        /// </summary>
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

                //验证手机号码的输入格式规范
                string tel = richTelPhone.Text;

                // Safe to take the first character because the empty case has already returned.
                if (tel.Substring(0, 1) == ",")
                {
                    MessageBoxCustom.Show("输入格式错误：第一个不能为“,”", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                if (tel.Contains(",,"))
                {
                    MessageBoxCustom.Show("输入格式错误：不能同时出现“,,”", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                //对最后一个逗号进行截取
                tel = tel.TrimEnd(',');

                //把有重复手机号码的过滤掉
                string phone1 = tel;
                string[] PhoneArray = phone1.Split(',');

                List<string> list = new List<string>();

                foreach (string p in PhoneArray)
                {
                    if (!list.Contains(p)) list.Add(p);
                }
                string[] PhoneArrayResult = list.ToArray();

                string PhoneResult = "";
                for (int i = 0; i < PhoneArrayResult.Length; i++)
                {
                    PhoneResult = PhoneResult + PhoneArrayResult[i] + ",";

                }
                // The deduplicated list is written back to the box, and that is what the record
                // stores.
                richTelPhone.Text = PhoneResult.TrimEnd(',');

                // Only the length is checked, and it must be exactly 11 characters. The first
                // number that fails stops the whole send.
                for (int i = 0; i < PhoneArrayResult.Length; i++)
                {
                    //验证手机号长度
                    if (PhoneArrayResult[i].Length != 11)
                    {
                        MessageBoxCustom.Show(PhoneArrayResult[i] + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                //保存到短信记录表

                Model_ErpSMSRecord modle = new Model_ErpSMSRecord();
                BLL_ErpSMSRecord bll = new BLL_ErpSMSRecord();

                // All recipients go into one record as the joined list. The send counts and
                // expense start at 0, and the sender is the logged-in user's name.
                modle.Smsr_RecipientNumber = richTelPhone.Text;
                modle.Smsr_Content = richNr.Text;
                modle.Smsr_SendCreateDatetime = DateTime.Now;
                modle.Smsr_Status = "暂未发送";
                modle.Smsr_SendPeople = LoginUserModel.User_Name;
                modle.Smsr_SendSumCount = 0;
                modle.Smsr_SendSumCount2 = 0;
                modle.Smsr_SendExpense = 0;
                modle.Smsr_CreateDatetime = DateTime.Now;
                if (bll.Add(modle))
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
        /// 手机格式验证
        /// </summary>
        private bool CheckPhoneNumber(string number)
        {
            // Matches exactly 11 characters: a 1, then one character from the class [3,5,8], then
            // a digit, then eight more digits.
            return System.Text.RegularExpressions.Regex.IsMatch(number, @"^(1[3,5,8][0-9])\d{8}$");
        }


    }
}
