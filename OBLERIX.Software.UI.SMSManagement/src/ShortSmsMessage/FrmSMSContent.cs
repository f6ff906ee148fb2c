/*
 * Holds the message-content picker, a BaseContentsFormMain with a grid, refresh and template
 * buttons, and OK and Cancel. All of these use empty protected virtual handlers, so until
 * overridden, clicking a row picks nothing and OK returns no content.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    /// <summary>
    /// 短信内容：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmSMSContent : BaseContentsFormMain
    {
        public FrmSMSContent()
        {
            InitializeComponent();
        }

        protected virtual void FrmSMSContent_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSmsTemplates_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles a click on the grid as a whole, not on a cell, so an override must read the
        /// current row itself.
        /// </summary>
        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
