/*
 * Holds the workflow text-message form, a BaseContentsFormMain with a tab control, the grid dgv2
 * and the filter buttons btnNotShoot, btnNotSelectionFilms, btnNotDesign and btnNotPickup. Every
 * handler is an empty protected virtual method, so the filters, Select All and Send do nothing
 * until overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    /// <summary>
    /// 流程短信：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmSMSProcess : BaseContentsFormMain
    {
        public FrmSMSProcess()
        {
            InitializeComponent();
        }

        protected virtual void FrmSMSProcess_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotShoot_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotSelectionFilms_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotDesign_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotPickup_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSmsSend_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CellClick reports RowIndex -1 for the header row, which an override must skip before
        /// reading cells.
        /// </summary>
        protected virtual void dgv2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
