/*
 * Declares a disc-burning form with eleven empty protected virtual handlers for radio, check-box,
 * button and Shown events, all of which a derived class overrides to do the actual work.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 刻录光盘界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class EngravedCDSmallForm : BaseContentsFormMain
    {
        public EngravedCDSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void EngravedCDSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A CheckedChanged event is raised on unchecking as well as on checking, so an override
        /// should read the sender's current state rather than assume it just turned on.
        /// </summary>
        protected virtual void rdoSoftwareSelect_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected virtual void chkSelectRefinementPhotos_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If an override here sets another box's Checked value, that box's CheckedChanged handler
        /// runs in turn, so the three *All handlers can trigger one another.
        /// </summary>
        protected virtual void chkDesignAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected virtual void chkEarlyRepairAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected virtual void chkOriginalPieceAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoComputerSelect_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected virtual void chkNarrowingPhotos_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnStart_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExportUDisk_Click(object sender, EventArgs e)
        {
        }
    }
}
