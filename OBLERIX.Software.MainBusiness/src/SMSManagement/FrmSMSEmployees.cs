/*
 * Lists ERP users in a grid, filters them by keyword, and passes the phone numbers of the selected
 * rows to the SMS sending dialog. The constructor and the search button both fill the grid through
 * bind(), which reads the keyword box on each call, so an empty box brings back every user. When
 * the form is shown, the current user's rights decide whether the group-send button is enabled.
 * Sending checks every selected number and then opens FrmSendSmsBaby with a comma-joined list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement
{
    public class FrmSMSEmployees : OBLERIX.Software.UI.SMSManagement.FrmSMSEmployees
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSMSEmployees()
        {
            // The base-class constructor runs before this body, so bind() can fill the grid while
            // the form is being built.
            bind();

        }
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        protected override void FrmSMSEmployees_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both the success path and the failure path. An exception
            // from the rights check is swallowed, and the send button keeps whatever state it
            // already had.
            OBLERIX.ComponentLibrary.WaitForm wf = new ComponentLibrary.WaitForm();
            wf.ShowForm(this);
            try
            {
                //“员工群发”权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.SMSEmployeesCompetence, OperatingAuthority.SMSEmployeesCompetence_StaffGroup))
                {
                    this.btnSmsSend.Enabled = true;
                }
                else
                {
                    this.btnSmsSend.Enabled = false;
                }

                wf.CloseForm();
                wf = null;
            }
            catch
            {
                wf.CloseForm();
                wf = null;
            }

        }

        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            //查询数据
            BLL_ErpUser bc = new BLL_ErpUser();
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(txtKeyWords.Text))
            {
                // Single quotes are doubled because the keyword goes inside a quoted literal in
                // the filter text, so O'Neil becomes O''Neil. The same keyword is then matched as
                // a substring against the name, the telephone and the current address.
                string keyWords = txtKeyWords.Text.Replace("'", "''");
                dt = bc.GetView_tb_ErpUser("User_Name like '%" + keyWords + "%' or User_Telephone like '%" + keyWords + "%' or User_NowAddress like '%" + keyWords + "%'").Tables[0];
            }
            else
            {
                // An empty filter string asks for all rows.
                dt = bc.GetView_tb_ErpUser("").Tables[0];
            }
            // Columns are not generated from the table, so the grid shows only its own predefined
            // columns.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;
        }
        /// <summary>
        /// 查询
        /// </summary>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wf = new ComponentLibrary.WaitForm();
            wf.ShowForm(this);
            try
            {
                bind();

                wf.CloseForm();
                wf = null;
            }
            catch
            {
                wf.CloseForm();
                wf = null;
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        protected override void btnAll_Click(object sender, EventArgs e)
        {
            // This guard keeps SelectAll from running on an empty grid.
            if (dgv.Rows.Count > 0)
            {
                dgv.SelectAll();
            }
        }
        /// <summary>
        /// 群发
        /// </summary>
        protected override void btnSmsSend_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                // Nothing is sent unless at least one row is selected.
                MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            else
            {
                string Phone = "";//电话
                string TelPhone = "";//员工电话
                MainBusiness.SMSManagement.SmsSend.FrmSendSmsBaby sms = new MainBusiness.SMSManagement.SmsSend.FrmSendSmsBaby();
                for (int i = 0; i < dgv.SelectedRows.Count; i++)
                {
                    // Rows with an empty telephone are skipped. Any non-empty number whose length
                    // is not exactly 11 stops the whole send before the dialog opens, even if
                    // other numbers were valid.
                    TelPhone = dgv.SelectedRows[i].Cells["User_Telephone"].Value.ToString();

                    if (!string.IsNullOrEmpty(TelPhone))
                    {
                        if (TelPhone.Length != 11)
                        {
                            MessageBoxCustom.Show(TelPhone + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                        // Each kept number is followed by a comma, so two valid rows give "n1,n2,"
                        // with a trailing comma.
                        Phone = Phone + TelPhone + ",";
                    }
                }
                sms.Phone = Phone;
                // The sending dialog is modal, so this handler returns only after it closes.
                sms.ShowDialog();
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
        /// 关闭
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
