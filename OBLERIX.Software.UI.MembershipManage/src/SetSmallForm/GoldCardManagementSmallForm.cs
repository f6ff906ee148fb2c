/*
 * Builds a membership-card panel of eight captioned text boxes and a grid of buttons, some placed
 * directly and some grouped into four flow-layout rows. InitializeComponent attaches the form's
 * Load and every button's Click to one protected virtual method each, all defined below with empty
 * bodies. Nothing happens on load or click until a derived class overrides them; the text boxes
 * and buttons are protected so those overrides can reach them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 会员卡管理界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class GoldCardManagementSmallForm : BaseContentsFormMain
    {
        public GoldCardManagementSmallForm()
        {
            // Creates the controls and attaches all handlers; because a base constructor runs
            // first, a derived class's constructor already sees every control built and wired.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load under this exact name in InitializeComponent, so renaming it means editing
        /// both files.
        /// </summary>
        protected virtual void GoldManagementSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each handler is subscribed once here in the base, so an override replaces its behaviour
        /// without subscribing again; a second subscription in a subclass would run the override
        /// twice per click.
        /// </summary>
        protected virtual void btnRecharge_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCash_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnChangingCard_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnModifyData_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPassword_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRetrievePassword_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSendPoint_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnTurnPoints_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRedeemPoint_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnLogout_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRedeemLog_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUseLog_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCashbackInfo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOpenPointsCard_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOpenCashCard_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOpenBackCashCard_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnService_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnServiceUseRecord_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRechargeLog_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnBackCashTakeCash_Click(object sender, EventArgs e)
        {
        }
    }
}
