/*
 * Sets up a booking query window whose constructor only runs InitializeComponent. Its handlers for
 * showing, query, booking, same-date, close, grid double-click and a check box are all empty
 * virtual methods that a subclass overrides to add behaviour.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// 婚庆预约查询：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class WeddingReservationQuerySmallForm : BaseContentsFormMain
    {
        public WeddingReservationQuerySmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This Shown handler carries a different form's name prefix, and an override must use the
        /// name exactly as written to replace it.
        /// </summary>
        protected virtual void CameraControlQuerySmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnReservation_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSameDate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }
    }
}
