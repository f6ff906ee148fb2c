/*
 * Holds the sent-message record list, a BaseContentsFormMain with a grid, a pager and refresh,
 * delete, export and close buttons. Every one of their handlers is an empty protected virtual
 * method.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    /// <summary>
    /// 发送记录：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmSendRecords : BaseContentsFormMain
    {
        public FrmSendRecords()
        {
            InitializeComponent();
        }

        protected virtual void FrmSendRecords_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other handlers this one takes only EventArgs, so an override must keep that
        /// one-parameter signature.
        /// </summary>
        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }
    }
}
