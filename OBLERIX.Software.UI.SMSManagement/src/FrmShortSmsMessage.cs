/*
 * Holds the text-message composing form, a BaseContentsFormMain with the rich text box richNr, a
 * grid and buttons to choose content, filter, select, clear, delete, import numbers and send. All
 * handlers are empty protected virtual methods, so until they are overridden nothing is sent.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    /// <summary>
    /// 短信：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmShortSmsMessage : BaseContentsFormMain
    {
        public FrmShortSmsMessage()
        {
            InitializeComponent();
        }

        protected virtual void FrmShortSmsMessage_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnContentSelection_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fires on every edit, including text set from code, so an override also runs when content
        /// is filled in programmatically.
        /// </summary>
        protected virtual void richNr_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnScreening_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnImportNumbers_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSendSMS_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }
    }
}
