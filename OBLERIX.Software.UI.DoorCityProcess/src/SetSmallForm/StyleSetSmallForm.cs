/*
 * The constructor creates the controls, and the Shown, grid double-click and browse, save, delete
 * and cancel methods are empty protected virtual hooks for a derived class.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 风格设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class StyleSetSmallForm : BaseContentsFormMain
    {
        public StyleSetSmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so setup placed in an
        /// override does not repeat if the form is hidden and shown again.
        /// </summary>
        protected virtual void StyleSetSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void dgvStyleData_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnBrowse_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
