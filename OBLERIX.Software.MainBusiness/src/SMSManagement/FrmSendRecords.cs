/*
 * Shows the stored SMS send records with the highest ID first, and lets the user refresh, export,
 * view or delete them. bind() reloads the whole list into the grid and writes the row count into
 * lblName; the constructor, the refresh button, the pager event and a successful delete all go
 * through it. When the form is shown, the delete and export buttons are enabled according to the
 * current user's rights. A delete removes the record in the grid's current row, writes a system
 * log entry and then reloads the list.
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
    public class FrmSendRecords : OBLERIX.Software.UI.SMSManagement.FrmSendRecords
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSendRecords()
        {
            // The base-class constructor has already run, so the grid can be bound here and
            // records are visible as soon as the form opens.
            bind();
        }
        /// <summary>
        /// 控制权限
        /// </summary>
        protected override void FrmSendRecords_Shown(object sender, EventArgs e)
        {
            // The wait form is closed whether or not the rights checks throw. If they do throw,
            // the exception is swallowed and both buttons keep their current state.
            OBLERIX.ComponentLibrary.WaitForm wf = new ComponentLibrary.WaitForm();
            wf.ShowForm(this);
            try
            {
                //删除权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.SendRecordsCompetence, OperatingAuthority.SendRecordsCompetence_Delete))
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }
                //导出权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.SendRecordsCompetence, OperatingAuthority.SendRecordsCompetence_Export))
                {
                    this.btnExport.Enabled = true;
                }
                else
                {
                    this.btnExport.Enabled = false;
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
            BLL_ErpSMSRecord bc = new BLL_ErpSMSRecord();
            DataTable dt = new DataTable();
            // Every record is fetched and sorted by descending ID, so the newest entries come
            // first.
            dt = bc.GetAllList("ID desc").Tables[0];
            // Only the grid's predefined columns are shown; the handlers below read the cells
            // named ID and Smsr_Content.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;
            // lblName shows how many records were loaded, not a count of selected rows.
            lblName.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, refresh calls bind() without a try block.
            OBLERIX.ComponentLibrary.WaitForm wf = new ComponentLibrary.WaitForm();
            wf.ShowForm(this);
            bind();
            wf.CloseForm();
            wf = null;
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A selection is required, but the record that is deleted is the one in the grid's
                // current row.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                {
                    BLL_ErpSMSRecord bc = new BLL_ErpSMSRecord();
                    // The ID cell is converted to an int; a value that cannot be converted throws
                    // and is shown by the catch below.
                    int ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                    if (bc.Delete(ID))
                    {
                        //添加系统日志
                        BLL_ErpSystemLogs blls = new BLL_ErpSystemLogs();
                        // The log entry is built only after a successful delete, and it reads the
                        // content while the grid still shows the deleted row.
                        Model_ErpSystemLogs models = new Model_ErpSystemLogs();
                        models.Slogs_Type = "user";
                        models.Slogs_Topic = "删除短信记录";
                        models.Slogs_Content = "删除短信记录内容：" + dgv.CurrentRow.Cells["Smsr_Content"].Value.ToString() + " ";
                        // The logged user name and the creator both come from the logged-in user's
                        // employee ID, and the IP address is left empty.
                        models.Slogs_UserName = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        models.Slogs_IP = "";
                        models.Slogs_CreateDatetime = DateTime.Now;
                        models.Slogs_CreateName = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        blls.Add(models);


                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK, null);
                        // bind() runs last because it replaces the grid's data source; the deleted
                        // row disappears only here.
                        bind();

                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the delete, the logging or the row access is shown as a
                // message and is not rethrown.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            // This guard is needed because CurrentRow is read and would not exist in an empty
            // grid.
            if (dgv.Rows.Count > 0)
            {
                string Content = dgv.CurrentRow.Cells["Smsr_Content"].Value.ToString();
                // The content of the current row is shown in a modal viewer.
                OBLERIX.Software.MainBusiness.SMSManagement.SendRecords.FrmSMSContent frmContent = new MainBusiness.SMSManagement.SendRecords.FrmSMSContent();
                frmContent.Content = Content;
                frmContent.ShowDialog();
            }
        }
        /// <summary>
        /// 修改页数
        /// </summary>
        /// <param name="e"></param>
        protected override void pagerEx1_EventPaging(EventArgs e)
        {
            // A page change reloads the full list through bind(); bind() does not read any page
            // value from the pager.
            bind();
        }

        protected override void btnExport_Click(object sender, EventArgs e)
        {
            // The grid's own ExportDataTable is called; the export uses whatever rows the grid
            // currently holds.
            this.dgv.ExportDataTable();
        }
    }
}
