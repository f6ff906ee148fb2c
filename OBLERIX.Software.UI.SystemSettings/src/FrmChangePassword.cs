/*
 * Builds the change-password form's controls, while its load, save and close handlers are empty
 * and act only when a subclass overrides them.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SystemSettings
{
    /// <summary>
    /// 修改密码界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmChangePassword : BaseContentsFormMain
    {
        public FrmChangePassword()
        {
            // Creates the controls and hooks the handlers below to the Load and Click events.
            InitializeComponent();
        }

        protected virtual void FrmChangePassword_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void BtnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
