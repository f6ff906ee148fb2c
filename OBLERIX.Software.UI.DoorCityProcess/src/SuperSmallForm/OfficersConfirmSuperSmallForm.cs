/*
 * The constructor creates the controls, and the Shown, OK, Cancel and FormClosed methods are empty
 * protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 人员确认界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OfficersConfirmSuperSmallForm : BaseContentsFormMain
    {
        public OfficersConfirmSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void OfficersConfirmSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// FormClosed is raised after the form has closed, however it was closed, so an override
        /// here cannot keep it open. Only a FormClosing handler can cancel.
        /// </summary>
        protected virtual void OfficersConfirmSuperSmallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
