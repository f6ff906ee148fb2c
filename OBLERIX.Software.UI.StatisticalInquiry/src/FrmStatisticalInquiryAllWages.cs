/*
 * Holds the wage statistics form, a BaseContentsFormMain with start and end time boxes and query,
 * details, export, print and close buttons. All of them are wired to empty protected virtual
 * handlers.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StatisticalInquiry
{
    /// <summary>
    /// 工资统计界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmStatisticalInquiryAllWages : BaseContentsFormMain
    {
        public FrmStatisticalInquiryAllWages()
        {
            InitializeComponent();
        }

        protected virtual void FrmStatisticalInquiryAllWages_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leave fires when focus moves off the box, before a click on btnSelect is handled, so an
        /// override here runs ahead of the query.
        /// </summary>
        protected virtual void txtTimeStart_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtTimeStart_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtTimeEnd_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtTimeEnd_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnViewDetails_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
