/*
 * Exposes the designer-built grid and pager through public properties and sends the Shown, Resize,
 * query-button and checkbox Click events (subscribed in InitializeComponent) to overridable
 * handlers, so a derived form supplies all behavior by overriding them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 数码工作安排界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class AnPaiWorkDigitalSmallForm : BaseContentsFormMain
    {
        public AnPaiWorkDigitalSmallForm()
        {
            // InitializeComponent must run first: it creates dgvData and ucPagerEx1, so the
            // properties below return null until it has run, and it also attaches the event
            // handlers.
            InitializeComponent();
        }

        public OBLERIX.ComponentLibrary.DataGridViewEx DataGridViewEx1
        {
            get { return dgvData; }
            // Setting this replaces only the field; the grid already added to plExMainContainer
            // stays on screen.
            set { dgvData = value; }
        }

        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }

        protected virtual void AnPaiWorkDigitalSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkOneWeek_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkHalfMonth_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkShowCompleted_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void AnPaiWorkDigitalSmallForm_Resize(object sender, EventArgs e)
        {
        }
    }
}
