/*
 * Declares the dress-valet form as a shell: every handler is an empty protected virtual method, so
 * all behaviour comes from a subclass's overrides, while InitializeComponent builds the controls.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Valet
{
    /// <summary>
    /// 礼服送洗：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmDressValet : BaseContentsFormMain
    {
        public FrmDressValet()
        {
            // Controls are created here before any handler can run, so overrides may rely on them
            // existing.
            InitializeComponent();
        }

        protected virtual void FrmDressValet_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like every handler here, these do nothing until a subclass overrides them.
        /// </summary>
        protected virtual void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
        }
    }
}
