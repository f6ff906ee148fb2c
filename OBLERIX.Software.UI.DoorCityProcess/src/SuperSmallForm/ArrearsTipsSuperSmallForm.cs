/*
 * Shows an arrears notice whose only handler, for the close button, is virtual and empty, so any
 * closing behaviour must come from an override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 欠款提示界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ArrearsTipsSuperSmallForm : BaseContentsFormMain
    {
        public ArrearsTipsSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
