/*
 * The constructor creates the controls, and the Shown, two radio-button and OK methods are empty
 * protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 返工原因界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ReworkReasonSuperSmallForm : BaseContentsFormMain
    {
        public ReworkReasonSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void ReworkReasonSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These methods run on Click rather than CheckedChanged, so setting Checked from code does
        /// not call them.
        /// </summary>
        protected virtual void rdoFactory_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoUserName_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }
    }
}
