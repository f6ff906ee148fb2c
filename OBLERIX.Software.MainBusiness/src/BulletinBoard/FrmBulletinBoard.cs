/*
 * Shows one grid in two modes: the bulletin board, with type-0 records, the attachment column and
 * the publish button, and internal mail, with type-1 records filtered to the logged-in employee as
 * recipient or sender, plus the mail panel and send button. bindBulletinBoard and bindInternalMail
 * each reset column and button visibility, reload the grid and update the row count. Radio clicks,
 * sending, publishing and deleting each end by calling the binder for the current mode. Viewing
 * opens FrmSelectAnnouncement or FrmSelectInternalMail with the current row's ID. On Shown, the
 * user's rights decide which of the publish, send and delete buttons are enabled.
 */
using System;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Data;
using System.IO;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;


namespace OBLERIX.Software.MainBusiness.BulletinBoard
{
    /// <summary>
    /// 公告栏UI
    /// </summary>
    public class FrmBulletinBoard : OBLERIX.Software.UI.BulletinBoard.FrmBulletinBoard
    {
        #region 业务逻辑层实体声明

        public FrmBulletinBoard()
        {
        }
        #endregion

        #region 事件

        //显示事件
        protected override void FrmBulletinBoard_Shown(object sender, System.EventArgs e)
        {
            try
            {
                // The board view is bound first, so the form opens in bulletin-board mode.
                bindBulletinBoard();

                //权限
                //发布公告                
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.BulletinBoardCompetence, OperatingAuthority.BulletinBoardCompetenceAnnouncement) == true)
                {
                    // Each button's Enabled state mirrors one right from the user's
                    // BulletinBoardCompetence set; Visible is switched separately by the two bind
                    // methods.
                    this.btnAnnouncement.Enabled = true;
                }
                else
                {
                    this.btnAnnouncement.Enabled = false;
                }

                //发邮件
                if(BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.BulletinBoardCompetence, OperatingAuthority.BulletinBoardCompetenceReleaseMail) == true)
                {
                    this.btnReleaseMail.Enabled = true;
                }
                else
                {
                    this.btnReleaseMail.Enabled = false;
                }

                //删除
                if(BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.BulletinBoardCompetence, OperatingAuthority.BulletinBoardCompetenceDelete) == true)
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }



            }
            catch (System.Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        //绑定公告栏
        public void bindBulletinBoard()
        {
            //改变列显示
            this.dgv.Columns["Imail_FromName"].Visible = true;
            // Board mode shows Imail_FromName and the attachment and hides Imail_FromName2 and the
            // recipient column; bindInternalMail flips all four.
            this.dgv.Columns["Imail_FromName2"].Visible = false;
            this.dgv.Columns["Imail_Attachment"].Visible = true;
            this.dgv.Columns["Imail_ToName"].Visible = false;

            this.panelBulletinBoard.Visible = false;
            this.btnReleaseMail.Visible = false;
            this.btnAnnouncement.Visible = true;

            BLL_ErpInternalMail bllbasic = new BLL_ErpInternalMail();
            // Type '0' is the value FrmAnnouncement writes, so only announcements are listed.
            DataTable dt = bllbasic.View_ErpInternalMail("Imail_Type='0'").Tables[0];

            // AutoGenerateColumns is off so only the designer columns, addressed by name above,
            // appear.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;

            this.lblCount.Text = dt.Rows.Count.ToString();
        }

        //绑定内部邮箱
        public void bindInternalMail()
        {
            //改变列显示
            this.dgv.Columns["Imail_FromName"].Visible = false;
            this.dgv.Columns["Imail_FromName2"].Visible = true;
            this.dgv.Columns["Imail_Attachment"].Visible = false;
            this.dgv.Columns["Imail_ToName"].Visible = true;

            this.panelBulletinBoard.Visible = true;
            this.btnReleaseMail.Visible = true;
            this.btnAnnouncement.Visible = false;

            BLL_ErpInternalMail bllbasic = new BLL_ErpInternalMail();
            DataTable dt = new DataTable();

            // Single quotes are doubled so the ID stays inside the quoted LIKE pattern; the
            // unescaped ID is what FilterByEmployeeID compares against.
            string employeeID = Convert.ToString(SuccessfulLogin.LoginUserModel.User_EmployeeID).Replace("'", "''");

            if (radInbox.Checked == true)
            {
                // The LIKE query is a coarse substring prefilter, and FilterByEmployeeID then
                // drops rows where the ID appears only inside a longer token. The inbox matches
                // the recipient list, which FrmInternalMail stores as comma-joined employee IDs.
                dt = FilterByEmployeeID(bllbasic.View_ErpInternalMail("Imail_Type='1' and Imail_ToName like '%" + employeeID + "%'").Tables[0], "Imail_ToName", Convert.ToString(SuccessfulLogin.LoginUserModel.User_EmployeeID));
            }

            if (radOutbox.Checked == true)
            {
                dt = FilterByEmployeeID(bllbasic.View_ErpInternalMail("Imail_Type='1' and Imail_FromName like '%" + employeeID + "%'").Tables[0], "Imail_FromName", Convert.ToString(SuccessfulLogin.LoginUserModel.User_EmployeeID));
            }

            // If neither inbox nor outbox is checked, dt is still the empty table created above
            // and the count shows 0.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;

            this.lblCount.Text = dt.Rows.Count.ToString();
        }

        //只保留整段匹配员工编号的行
        private static DataTable FilterByEmployeeID(DataTable dt, string column, string employeeID)
        {
            // An empty ID would match at every position, so the table is returned unfiltered.
            if (string.IsNullOrEmpty(employeeID))
            {
                return dt;
            }

            // Clone copies only the schema, giving an empty table with the same columns to import
            // matching rows into.
            DataTable result = dt.Clone();
            foreach (DataRow row in dt.Rows)
            {
                string value = Convert.ToString(row[column]);
                // Matching ignores case and checks every occurrence, since an early hit may sit
                // inside a longer ID while a later one stands alone.
                int index = value.IndexOf(employeeID, StringComparison.OrdinalIgnoreCase);
                while (index >= 0)
                {
                    int end = index + employeeID.Length;
                    // A hit counts only when neither neighbouring character is a letter or digit.
                    // For example, E12 matches in "E7,E12". In "E123" the next character '3' fails
                    // endOk, no later hit exists, and the row is dropped.
                    bool startOk = index == 0 || !char.IsLetterOrDigit(value[index - 1]);
                    bool endOk = end == value.Length || !char.IsLetterOrDigit(value[end]);
                    if (startOk && endOk)
                    {
                        result.ImportRow(row);
                        // One good hit is enough; break keeps the row from being imported twice.
                        break;
                    }
                    // Resuming at index + 1 also finds overlapping occurrences.
                    index = value.IndexOf(employeeID, index + 1, StringComparison.OrdinalIgnoreCase);
                }
            }
            return result;
        }

        //公告栏
        protected override void radBulletinBoard_Click(object sender, EventArgs e)
        {
            this.bindBulletinBoard();
        }

        //内部邮箱
        protected override void radInternalMail_Click(object sender, EventArgs e)
        {
            this.bindInternalMail();
        }

        //发布(公告)
        protected override void btnAnnouncement_Click(object sender, EventArgs e)
        {
            FrmAnnouncement fan = new FrmAnnouncement();
            // FrmAnnouncement returns OK only after it has published, so the list reloads only
            // then.
            if (fan.ShowDialog() == DialogResult.OK)
            {
                this.bindBulletinBoard();
            }
        }

        //查看
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.radBulletinBoard.Checked == true)
            {
                if (this.dgv.Rows.Count > 0)
                {
                    // The focused row's ID is passed, and the viewer loads the record itself by
                    // that ID.
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);

                    FrmSelectAnnouncement fsa = new FrmSelectAnnouncement();
                    fsa.ID = id;
                    fsa.ShowDialog();
                }
            }

            if (this.radInternalMail.Checked == true)
            {
                if (this.dgv.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);

                    FrmSelectInternalMail fsi = new FrmSelectInternalMail();
                    fsi.ID = id;
                    fsi.ShowDialog();
                }
            }
        }

        //双击
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Same dispatch as btnSelect_Click: the checked mode radio decides which viewer opens.
            if (this.radBulletinBoard.Checked == true)
            {
                if (this.dgv.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);

                    FrmSelectAnnouncement fsa = new FrmSelectAnnouncement();
                    fsa.ID = id;
                    fsa.ShowDialog();
                }
            }

            if (this.radInternalMail.Checked == true)
            {
                if (this.dgv.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);

                    FrmSelectInternalMail fsi = new FrmSelectInternalMail();
                    fsi.ID = id;
                    fsi.ShowDialog();
                }
            }
        }

        //发消息
        protected override void btnReleaseMail_Click(object sender, EventArgs e)
        {
            FrmInternalMail fim = new FrmInternalMail();
            if (fim.ShowDialog() == DialogResult.OK)
            {
                this.bindInternalMail();
            }
        }

        //删除
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL_ErpInternalMail bll = new BLL_ErpInternalMail();
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);

                    // The record is re-read for its stored attachment name; if no row comes back,
                    // Rows[0] throws and the catch shows the message.
                    DataTable dt = bll.GetList("Id=" + id, "ID desc").Tables[0];
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Imail_Attachment"].ToString()))
                    {
                        // Mail from FrmInternalMail stores an empty attachment and skips this; for
                        // announcements the file is removed before the record is deleted.
                        File.Delete(BLL_ErpInternalMail.GetAnnouncementPath() + "\\" + dt.Rows[0]["Imail_Attachment"].ToString());
                    }


                    if (bll.Delete(id))
                    {
                        MessageBoxCustom.Show("删除成功！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);

                        // Rebinding the active mode removes the deleted row from the grid and the
                        // count.
                        if (this.radBulletinBoard.Checked == true)
                        {
                            this.bindBulletinBoard();
                        }

                        if (this.radInternalMail.Checked == true)
                        {
                            this.bindInternalMail();
                        }

                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                    }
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

        //发件箱
        protected override void radOutbox_Click(object sender, EventArgs e)
        {
            // Inbox and outbox clicks just rebind, because bindInternalMail reads the radio states
            // itself.
            this.bindInternalMail();
        }

        //收件箱
        protected override void radInbox_Click(object sender, EventArgs e)
        {
            this.bindInternalMail();
        }
        #endregion

    }
}
