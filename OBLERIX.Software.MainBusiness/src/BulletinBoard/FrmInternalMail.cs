/*
 * Composes an internal mail, stored as a type-1 record, to a set of users. The constructor fills a
 * department combo with a leading blank entry. The blank entry lists every user, while a
 * department lists only its users, and all listed rows start selected as recipients. Display names
 * go to txtImail_ToName and the matching employee IDs to lblImail_ToName; Xz or the department
 * handler keep the two in step. btnRelease_Click stores the ID list as the recipient, and a
 * successful send sets a flag that FormClosed turns into DialogResult.OK.
 */
using System;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Data;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.MainBusiness.BulletinBoard
{
    public class FrmInternalMail : OBLERIX.Software.UI.BulletinBoard.FrmInternalMail
    {
        #region 业务逻辑层实体声明

        //字段,属性                

        private bool sent = false;

        /// <summary>
        /// 默认构造函数,初始化
        /// </summary>
        public FrmInternalMail()
        {
            //部门
            BLL_ErpDepartment dbll = new BLL_ErpDepartment();
            DataTable dt = dbll.GetAllList("ID desc").Tables[0];
            this.cmbUser_Department.DataSource = dt;
            this.cmbUser_Department.ValueMember = "ID";
            this.cmbUser_Department.DisplayMember = "Dt_Name";

            // The blank row with ID -1 is inserted after binding and then selected, so the form
            // starts with no department; its empty text sends the change handler to bind(),
            // listing every user.
            DataRow dr = dt.NewRow();
            dr["ID"] = "-1";
            dr["Dt_Name"] = "";
            dt.Rows.InsertAt(dr, 0);

            this.cmbUser_Department.SelectedIndex = 0;

            //窗体关闭
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmInternalMail_FormClosed);


        }

        //窗体关闭
        private void FrmInternalMail_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (sent == true)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #endregion

        #region 事件

        //加载
        protected override void FrmInternalMail_Load(object sender, EventArgs e)
        {
            try
            {
                this.bind();
            }
            catch (System.Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        //绑定
        public void bind()
        {
            BLL_ErpUser bll = new BLL_ErpUser();
            DataTable dt = bll.GetView_tb_ErpUser("").Tables[0];
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;

            // Selecting all rows makes everyone shown the default recipient list, which Xz turns
            // into the name and ID strings.
            this.dgv.SelectAll();

            this.Xz();
        }

        //部门选择
        protected override void cmbUser_Department_SelectedValueChanged(object sender, EventArgs e)
        {
            // Empty combo text means the blank row, which falls back to bind().
            if (!string.IsNullOrEmpty(this.cmbUser_Department.Text))
            {
                BLL_ErpUser bll = new BLL_ErpUser();
                // Users are filtered by the selected department ID, with single quotes doubled to
                // stay inside the literal.
                DataTable dt = bll.GetView_tb_ErpUser("User_Department='" + Convert.ToString(this.cmbUser_Department.SelectedValue).Replace("'", "''") + "'").Tables[0];
                this.dgv.AutoGenerateColumns = false;
                this.dgv.DataSource = dt;

                this.dgv.SelectAll();


                // Clearing first means a department with no users leaves no stale recipients.
                this.txtImail_ToName.Text = "";
                this.lblImail_ToName.Text = "";
                this.txtCount.Text = "";
                //用户名
                if (this.dgv.Rows.Count > 0)
                {
                    string userNames = "";
                    string strEmployeeID = "";
                    // Unlike Xz this walks every grid row, which matches the selection right after
                    // SelectAll.
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        userNames = userNames + this.dgv.Rows[i].Cells["User_Name"].Value.ToString() + ",";
                        strEmployeeID = strEmployeeID + this.dgv.Rows[i].Cells["User_EmployeeID"].Value.ToString() + ",";
                    }

                    // Substring drops the trailing comma the loop leaves, e.g. "Li,Wang," becomes
                    // "Li,Wang".
                    this.txtImail_ToName.Text = userNames.Substring(0, userNames.Length - 1);
                    this.lblImail_ToName.Text = strEmployeeID.Substring(0, strEmployeeID.Length - 1);

                    // Recipients are counted as commas plus one: "Li,Wang,Zhao" has 2 commas,
                    // giving 3.
                    int len = this.txtImail_ToName.Text.Length - this.txtImail_ToName.Text.Replace(",", "").Length;
                    this.txtCount.Text = Convert.ToInt32(len + 1).ToString();
                }
                else
                {
                    this.txtCount.Text = "";
                }
            }
            else
            {
                this.bind();
            }
        }

        //选择
        protected override void dgv_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the recipients from the current selection.
            Xz();
        }

        //选中
        public void Xz()
        {
            // With no selection all three recipient fields are cleared, which makes
            // btnRelease_Click refuse to send.
            if (this.dgv.Rows.Count > 0 && this.dgv.SelectedRows.Count > 0)
            {
                string strName = "";
                string strEmployeeID = "";
                for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
                {
                    strName = strName + this.dgv.SelectedRows[i].Cells["User_Name"].Value.ToString() + ",";
                    strEmployeeID = strEmployeeID + this.dgv.SelectedRows[i].Cells["User_EmployeeID"].Value.ToString() + ",";
                }

                this.txtImail_ToName.Text = strName.Substring(0, strName.Length - 1);
                // The employee IDs, not display names, become Imail_ToName, and the board's inbox
                // filter matches against this list.
                this.lblImail_ToName.Text = strEmployeeID.Substring(0, strEmployeeID.Length - 1);

                int len = this.txtImail_ToName.Text.Length - this.txtImail_ToName.Text.Replace(",", "").Length;
                this.txtCount.Text = Convert.ToInt32(len + 1).ToString();
            }
            else
            {
                this.txtImail_ToName.Text = "";
                this.lblImail_ToName.Text = "";
                this.txtCount.Text = "";
            }
        }

        //发布
        protected override void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                Model_ErpInternalMail model = new Model_ErpInternalMail();
                BLL_ErpInternalMail bll = new BLL_ErpInternalMail();

                //用户名
                if (string.IsNullOrEmpty(this.txtImail_ToName.Text))
                {
                    // Only the display-name box is checked; lblImail_ToName is filled in step with
                    // it.
                    MessageBoxCustom.Show("接收人不能为空！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                //消息内容
                if (string.IsNullOrEmpty(this.txtImail_Content.Text))
                {
                    MessageBoxCustom.Show("消息内容不能为空！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                //类型(0系统公告，1内部邮箱)
                model.Imail_Type = "1";
                //标题
                model.Imail_Title = "";
                //消息内容
                model.Imail_Content = this.txtImail_Content.Text;
                //发件人
                model.Imail_FromName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                //收件人
                model.Imail_ToName = this.lblImail_ToName.Text;
                //附件
                model.Imail_Attachment = "";
                //状态(保存·OK,发送SD,已读RO,未读UN)
                model.Imail_Status = "OK";
                //已读列表
                model.Imail_ReadList = "";
                //拥有者名单
                model.Imail_OwnerList = "";
                //发送时间
                model.Imail_ToSendDatetime = System.DateTime.Now;
                //删除名单(Yes_No_Empty)
                model.Imail_DeleteList = "";
                //创建时间
                model.Imail_CreateDatetime = System.DateTime.Now;
                //最后更新时间
                model.Imail_UpdateDatetime = System.DateTime.Now;

                if (bll.Add(model))
                {
                    MessageBoxCustom.Show("发送成功！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);

                    //初始化
                    this.txtImail_Content.Text = "";

                    // Only the content is cleared, so the same recipients can get another message.
                    sent = true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        //关闭
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
