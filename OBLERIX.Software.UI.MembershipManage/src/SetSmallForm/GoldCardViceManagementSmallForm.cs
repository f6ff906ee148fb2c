/*
 * Sets up a window for a gold-card member's secondary cards: read-only main-card fields, a
 * single-row-select grid of secondary cards, three card-type check boxes and a column of action
 * buttons. The constructor builds the controls, recolours some of them from the blue theme, then
 * routes the load, grid-selection, button and check-box events to protected virtual handlers.
 * Every handler here has an empty body, so the form's behaviour comes from a subclass that
 * overrides them, working through the protected controls.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    public partial class GoldCardViceManagementSmallForm : BaseContentsFormMain
    {
        public GoldCardViceManagementSmallForm()
            : base()
        {
            // Must run first: every control used below is created here and is null before this
            // call.
            InitializeComponent();

            // These theme colours are set after the designer values, so they replace the colours
            // set in the designer.
            dgvData.RefreshTheme();
            labelEx1.ForeColor = UIBlueThemeResources.TitleTextColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            labelEx8.ForeColor = UIBlueThemeResources.TitleTextColor;

            // Each event is wired once per instance, and an override in a subclass is reached
            // through virtual dispatch without subscribing again.
            Load += GoldCardViceManagementSmallForm_Load;
            dgvData.SelectionChanged += dgvData_SelectionChanged;
            btnViceCardReclaim.Click += btnViceCardReclaim_Click;
            btnViceCardRecharge.Click += btnViceCardRecharge_Click;
            btnViceCardCash.Click += btnViceCardCash_Click;
            btnViceCardLogout.Click += btnViceCardLogout_Click;
            btnViceCardPasswordSet.Click += btnViceCardPasswordSet_Click;
            btnViceCardRechargeLog.Click += btnViceCardRechargeLog_Click;
            btnViceCardUseLog.Click += btnViceCardUseLog_Click;
            btnViceCardCashLog.Click += btnViceCardCashLog_Click;
            btnViceCardChangingCard.Click += btnViceCardChangingCard_Click;

            // The three check boxes start unchecked and are not grouped, so any rule between them
            // is left to the overrides.
            chkPoints.Click += chkPoints_Click;
            chkBackCash.Click += chkBackCash_Click;
            chkCash.Click += chkCash_Click;
        }
        /// <summary>
        /// Empty here, so without an override the main-card fields and the grid stay blank after
        /// loading.
        /// </summary>
        protected virtual void GoldCardViceManagementSmallForm_Load(object sender, EventArgs e)
        {

        }

        protected virtual void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnViceCardReclaim_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardRecharge_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardCash_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardLogout_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardPasswordSet_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardRechargeLog_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardUseLog_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardCashLog_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnViceCardChangingCard_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkPoints_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void chkBackCash_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkCash_Click(object sender, EventArgs e)
        {

        }
    }
}
