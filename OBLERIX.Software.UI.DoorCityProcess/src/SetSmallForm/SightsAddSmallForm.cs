/*
 * The constructor creates the controls, and the grid click, grid double-click, OK and Close
 * methods are empty protected virtual hooks, so the base form reacts to none of them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 添加景点界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class SightsAddSmallForm : BaseContentsFormMain
    {
        public SightsAddSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void SightsAddSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void dgvSightsAddData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click raises Click first, so if both methods are overridden,
        /// dgvSightsAddData_Click runs before this one for the same gesture.
        /// </summary>
        protected virtual void dgvSightsAddData_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsAddOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsAddClose_Click(object sender, EventArgs e)
        {
        }
    }
}
