/*
 * Places this settings form at a fixed screen position and opens one settings side panel at a time
 * next to it. The field frm holds the panel that is currently open. Each settings button first
 * closes that panel, then creates a new settings form, gives it this form's height, places it one
 * pixel past this form's right edge at the same top, shows it without blocking, and stores it in
 * frm. The home page button only closes the open panel. Because every panel's position is computed
 * from this form's Location and Width, the panels follow wherever this form sits when a button is
 * clicked.
 */
using System;
using System.Windows.Forms;
using OBLERIX.Software.UI.Customers;
using OBLERIX.Software.UI.SMSManagement;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;

namespace OBLERIX.Software.MainBusiness.MembershipManage
{
    /// <summary>
    /// 会员数据设置小窗体
    /// </summary>
    public class MemberDataSetSmallForm : OBLERIX.Software.UI.MembershipManage.MemberDataSetSmallForm
    {
        private int IntWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;

        /// <summary>
        /// The one side panel currently open, or null before any settings button has been clicked;
        /// each handler closes it before opening the next, so at most one panel is left open.
        /// </summary>
        private Form frm = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberDataSetSmallForm()
        {
        }

        protected override void MemberDataSetSmallForm_Load(object sender, EventArgs e)
        {
            // This fixed position is the anchor for every side panel; for example, with a width of
            // 300, panels open at (501, 110).
            this.Location = new System.Drawing.Point(200, 110);
        }

        protected override void btnHomePage_Click(object sender, EventArgs e)
        {
            // Closes the open side panel without opening another; frm still refers to the closed
            // form afterwards.
            if (frm != null)
            {
                frm.Close();
            }
           
        }

        protected override void btnPointsSet_Click(object sender, EventArgs e)
        {
            // Closing first keeps a single panel on screen when switching between settings.
            if (frm != null)
            {
                frm.Close();
            }
            // A new panel is created on every click, so each one starts with fresh state.
            SuperSmallForm.PointsSetSuperSmallForm PointsSetSuperSmallForm = new SuperSmallForm.PointsSetSuperSmallForm();

            // Matching heights lets the panel line up as an extension of this form.
            PointsSetSuperSmallForm.Height = this.Height;
            // Manual start position is required, or the Location set on the next line would be
            // ignored.
            PointsSetSuperSmallForm.StartPosition = FormStartPosition.Manual;
            // X is this form's right edge plus one pixel; for example, a form at (200, 110) with
            // width 300 puts the panel at (501, 110).
            PointsSetSuperSmallForm.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
            // Show is non-modal, so this handler returns at once and both forms stay usable.
            PointsSetSuperSmallForm.Show();
            // Stored so that the next button click, including home page, can close this panel.
            frm = PointsSetSuperSmallForm;
        }

        protected override void btnCashBackSet_Click(object sender, EventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
            }
            // Same open-beside pattern as the points panel, for the cash back settings.
            SetSmallForm.DataSetCashBackSmallForm DataSetCashBackSmallForm = new SetSmallForm.DataSetCashBackSmallForm();

            DataSetCashBackSmallForm.Height = this.Height;
            DataSetCashBackSmallForm.StartPosition = FormStartPosition.Manual;
            DataSetCashBackSmallForm.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
            DataSetCashBackSmallForm.Show();
            frm = DataSetCashBackSmallForm;
        }

        protected override void btnServiceContentSet_Click(object sender, EventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
            }
            // Same open-beside pattern, for the service content settings.
            SetSmallForm.DataSetServiceContentSmallForm DataSetServiceContentSmallForm = new SetSmallForm.DataSetServiceContentSmallForm();

            DataSetServiceContentSmallForm.Height = this.Height;
            DataSetServiceContentSmallForm.StartPosition = FormStartPosition.Manual;
            DataSetServiceContentSmallForm.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
            DataSetServiceContentSmallForm.Show();
            frm = DataSetServiceContentSmallForm;
        }

        protected override void btnPackageServiceSet_Click(object sender, EventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
            }
            // Same open-beside pattern, for the service package settings.
            SetSmallForm.DataSetServicePackageContentSetSetSmallForm DataSetServicePackageContentSetSetSmallForm = new SetSmallForm.DataSetServicePackageContentSetSetSmallForm();

            DataSetServicePackageContentSetSetSmallForm.Height = this.Height;
            DataSetServicePackageContentSetSetSmallForm.StartPosition = FormStartPosition.Manual;
            DataSetServicePackageContentSetSetSmallForm.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
            DataSetServicePackageContentSetSetSmallForm.Show();
            frm = DataSetServicePackageContentSetSetSmallForm;
        }

        protected override void btnGradeSet_Click(object sender, EventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
            }
            // Same open-beside pattern, for the card grade settings.
            SuperSmallForm.MemberCardGradeSetSuperSmallForm MemberCardGradeSetSuperSmallForm = new SuperSmallForm.MemberCardGradeSetSuperSmallForm();

            MemberCardGradeSetSuperSmallForm.Height = this.Height;
            MemberCardGradeSetSuperSmallForm.StartPosition = FormStartPosition.Manual;
            MemberCardGradeSetSuperSmallForm.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
            MemberCardGradeSetSuperSmallForm.Show();
            frm = MemberCardGradeSetSuperSmallForm;
        }

        protected override void btnRechargeType_Click(object sender, EventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
            }
            // Same open-beside pattern, for the recharge type settings; the type is written with
            // its full namespace here.
            SuperSmallForm.MemberCardRechargeTypeSetSuperSmallForm MemberCardRechargeTypeSetSuperSmallForm = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.MemberCardRechargeTypeSetSuperSmallForm();

            MemberCardRechargeTypeSetSuperSmallForm.Height = this.Height;
            MemberCardRechargeTypeSetSuperSmallForm.StartPosition = FormStartPosition.Manual;
            MemberCardRechargeTypeSetSuperSmallForm.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
            MemberCardRechargeTypeSetSuperSmallForm.Show();
            frm = MemberCardRechargeTypeSetSuperSmallForm;
        }
    }
}
