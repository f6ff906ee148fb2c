/*
 * Builds the yes/no confirmation dialog and supplies empty virtual handlers, which
 * InitializeComponent attaches to the Shown and FormClosed events and to the OK button's Click, so
 * a derived form overrides them to act.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 拍照状态确认界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class PhotographedStatusConfirmedSuperSmallForm : BaseContentsFormMain
    {
        public PhotographedStatusConfirmedSuperSmallForm()
        {
            // Must run first, because it creates the controls and subscribes the handlers below.
            InitializeComponent();
        }

        protected virtual void PhotographedStatusConfirmedSuperSmallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected virtual void PhotographedStatusConfirmedSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }
    }
}
