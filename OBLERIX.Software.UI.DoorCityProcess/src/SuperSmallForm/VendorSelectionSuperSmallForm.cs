/*
 * Builds the vendor picker and routes its Shown, grid double-click, OK and Cancel events to
 * virtual methods that a derived form overrides.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 供应商选择界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class VendorSelectionSuperSmallForm : BaseContentsFormMain
    {
        public VendorSelectionSuperSmallForm()
        {
            // Creates the eight-column grid and both buttons, and subscribes the handlers below.
            InitializeComponent();
        }

        protected virtual void VendorSelectionSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires on any double-click on the grid, including the headers.
        /// </summary>
        protected virtual void dgvVendor_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
