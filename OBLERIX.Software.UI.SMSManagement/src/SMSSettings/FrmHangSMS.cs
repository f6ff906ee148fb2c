/*
 * Builds the hang-up SMS form, whose Load and Save/Close clicks reach virtual handlers that do
 * nothing here until overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.SMSSettings
{
    /// <summary>
    /// 挂机短信：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmHangSMS : BaseContentsFormMain
    {
        public FrmHangSMS()
        {
            // Must run first: it creates every control and subscribes all three handlers.
            InitializeComponent();
        }

        protected virtual void FrmHangSMS_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
