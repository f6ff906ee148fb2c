/*
 * Shows a read-only grid of all rows in tb_ErpMemberCardServicePackageContent, giving package
 * name, service content and count, sorted by package number and then ID. The query runs on every
 * Shown event, so showing the form again reloads the current data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 服务套餐内容：列出各服务套餐包含的服务与次数（放在会员设置窗体旁边显示）
    /// </summary>
    public class DataSetServicePackageContentSetSetSmallForm : Form
    {
        private readonly DataGridViewEx dgv;

        public DataSetServicePackageContentSetSetSmallForm()
        {
            Text = "服务套餐内容";
            ClientSize = new Size(420, 480);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            dgv = new DataGridViewEx { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(dgv);
            Shown += DataSetServicePackageContentSetSetSmallForm_Shown;
        }

        private void DataSetServicePackageContentSetSetSmallForm_Shown(object sender, EventArgs e)
        {
            // The columns are aliased to their display headers, so the grid shows them with no
            // column setup.
            dgv.DataSource = SQLHelper.Query("select MscPc_PackageName as 套餐, MscPc_MemberServiceContent as 服务内容, MscPc_MemberServiceCount as 次数"
                + " from tb_ErpMemberCardServicePackageContent order by MscPc_PackageNumber, ID").Tables[0];
        }
    }
}
