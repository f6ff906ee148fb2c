/*
 * Holds the send-message form, a BaseContentsFormMain with tabs and select, region query, send and
 * close buttons. All their handlers are empty protected virtual methods, so until overridden,
 * switching tabs or pressing Send has no effect.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    /// <summary>
    /// 发短信：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmSmsSend : BaseContentsFormMain
    {
        public FrmSmsSend()
        {
            InitializeComponent();
        }

        protected virtual void FrmSmsSend_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelcet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegionQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSmsSend_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires after the selected tab has already changed.
        /// </summary>
        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
