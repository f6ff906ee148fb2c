/*
 * Defines a Windows Forms base form for SMS settings, with three tab pages that each hold their
 * own save and close buttons and their own set of checkbox, text box and number controls. The
 * constructor builds the controls, themes two panels and two tab pages, sets the title and
 * subscribes every event handler. Each handler is an empty protected virtual method, so clicking,
 * loading, showing or switching tabs does nothing unless a derived class overrides it. The
 * controls are protected fields, so a derived form can read and fill them directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    /// <summary>
    /// 短信设置界面。
    /// </summary>
    public partial class FrmSMSSettings : BaseContentsFormMain
    {
        /// <summary>
        /// The panels and labels are private because only the constructor and the layout code touch
        /// them; derived forms see only the protected input controls and buttons.
        /// </summary>
        private PanelEx panelEx1;
        private LabelEx labelEx1;
        /// <summary>
        /// The account, password, balance, usage and send-type fields hold shared settings, while
        /// most of the other inputs come in checkbox and text box pairs with the same name part,
        /// such as chkSMSCashSpending and txtSMSCashSpending.
        /// </summary>
        protected TextBoxBasicEx txtSMSCashSpending;
        protected CheckBoxEx chkSMSCashSpending;
        protected RadioButtonEx radSmsa_SendTypes1;
        protected RadioButtonEx radSmsa_SendTypes0;
        protected TextBoxBasicEx txtSmsa_MoneyBalances;
        private LabelEx labelEx3;
        protected TextBoxBasicEx txtUsed;
        private LabelEx labelEx4;
        protected TextBoxBasicEx txtSmsa_Password;
        private LabelEx labelEx2;
        protected TextBoxBasicEx txtSmsa_AccountNumber;
        private LabelEx labelEx34;
        protected CheckBoxEx chkHangSMS;
        private PanelEx panelEx2;
        protected ButtonEx btncs;
        protected TabControlEx tab;
        protected TabPage tabPage1;
        private LabelEx labelEx22;
        protected ButtonEx btnClose;
        protected ButtonEx btnSave;
        protected CheckBoxEx chkSMSRedeem;
        protected TextBoxBasicEx txtSMSRedeem;
        private PanelEx panelEx5;
        protected TextBoxBasicEx txtSMSReferrals;
        protected CheckBoxEx chkSMSReferrals;
        protected TextBoxBasicEx txtSMSMembershipCard;
        protected TextBoxBasicEx txtShopName;
        protected CheckBoxEx chkSMSMembershipCard;
        protected TextBoxBasicEx txtSMSAutoFinance;
        private LabelEx labelEx17;
        /// <summary>
        /// A NumericUpDownEx sits beside some checkbox and text box pairs, for example
        /// numSMSAutoFinance beside chkSMSAutoFinance and txtSMSAutoFinance, giving that setting a
        /// number as well as an on/off flag and a text.
        /// </summary>
        protected NumericUpDownEx numSMSAutoFinance;
        protected CheckBoxEx chkSMSAutoFinance;
        private PanelEx panelEx4;
        protected TextBoxBasicEx txtCustomerPickup;
        private LabelEx labelEx14;
        protected CheckBoxEx chkCustomerPickup;
        protected TextBoxBasicEx txtCustomersLikeToSee;
        private LabelEx labelEx13;
        protected CheckBoxEx chkCustomersLikeToSee;
        private PanelEx panelEx3;
        protected TextBoxBasicEx txtCustomerSelectionOfFilms;
        private LabelEx labelEx12;
        protected CheckBoxEx chkCustomerSelectionOfFilms;
        protected TextBoxBasicEx txtCustomerPictures;
        private LabelEx labelEx11;
        protected CheckBoxEx chkCustomerPictures;
        protected TextBoxBasicEx txtCustomerPiecesTogether;
        private LabelEx labelEx10;
        protected CheckBoxEx chkCustomerPiecesTogether;
        protected TextBoxBasicEx txtCustomerOrderFulfillment;
        private LabelEx labelEx9;
        protected CheckBoxEx chkCustomerOrderFulfillment;
        private LabelEx labelEx5;
        private PanelEx panelEx6;
        protected TextBoxBasicEx txtBlessingWeddingDay;
        private LabelEx labelEx7;
        protected CheckBoxEx chkBlessingWeddingDay;
        protected TextBoxBasicEx txtWeddingAnniversary;
        private LabelEx labelEx6;
        protected NumericUpDownEx numWeddingAnniversary;
        protected CheckBoxEx chkWeddingAnniversary;
        protected TextBoxBasicEx txtCustomersBirthday;
        private LabelEx labelEx8;
        protected NumericUpDownEx numCustomersBirthday;
        protected CheckBoxEx chkCustomersBirthday;
        private PanelEx panelEx7;
        protected TabPage tabPage2;
        /// <summary>
        /// Fields ending in 2 repeat the unsuffixed set one for one, from the save and close
        /// buttons down to the birthday controls, so a derived form that handles one set usually
        /// has to handle the matching one too.
        /// </summary>
        protected ButtonEx btnClose2;
        protected ButtonEx btnSave2;
        protected TextBoxBasicEx txtSMSRedeem2;
        protected CheckBoxEx chkSMSRedeem2;
        private PanelEx panelEx10;
        protected TextBoxBasicEx txtSMSReferrals2;
        private LabelEx labelEx16;
        protected CheckBoxEx chkSMSReferrals2;
        protected TextBoxBasicEx txtSMSMembershipCard2;
        protected TextBoxBasicEx txtShopName2;
        protected CheckBoxEx chkSMSMembershipCard2;
        private LabelEx labelEx15;
        protected TextBoxBasicEx txtSMSAutoFinance2;
        private LabelEx labelEx23;
        protected NumericUpDownEx numSMSAutoFinance2;
        protected CheckBoxEx chkSMSAutoFinance2;
        private PanelEx panelEx9;
        protected TextBoxBasicEx txtCustomerPickup2;
        private LabelEx labelEx25;
        protected CheckBoxEx chkCustomerPickup2;
        protected TextBoxBasicEx txtCustomersLikeToSee2;
        private LabelEx labelEx26;
        protected CheckBoxEx chkCustomersLikeToSee2;
        protected TextBoxBasicEx txtCustomerSelectionOfFilms2;
        private LabelEx labelEx27;
        protected CheckBoxEx chkCustomerSelectionOfFilms2;
        private PanelEx panelEx8;
        protected TextBoxBasicEx txtCustomerPictures2;
        private LabelEx labelEx28;
        protected CheckBoxEx chkCustomerPictures2;
        protected TextBoxBasicEx txtCustomerPiecesTogether2;
        private LabelEx labelEx29;
        protected CheckBoxEx chkCustomerPiecesTogether2;
        protected TextBoxBasicEx txtCustomerOrderFulfillment2;
        private LabelEx labelEx30;
        protected CheckBoxEx chkCustomerOrderFulfillment2;
        private PanelEx panelEx11;
        protected TextBoxBasicEx txtBlessingWeddingDay2;
        private LabelEx labelEx31;
        protected CheckBoxEx chkBlessingWeddingDay2;
        protected TextBoxBasicEx txtWeddingAnniversary2;
        private LabelEx labelEx32;
        protected NumericUpDownEx numWeddingAnniversary2;
        protected CheckBoxEx chkWeddingAnniversary2;
        protected TextBoxBasicEx txtCustomersBirthday2;
        private LabelEx labelEx33;
        protected NumericUpDownEx numCustomersBirthday2;
        protected CheckBoxEx chkCustomersBirthday2;
        private PanelEx panelEx12;
        private LabelEx labelEx18;
        protected TabPage tabPage3;
        private PanelEx panelEx17;
        private PanelEx panelEx18;
        /// <summary>
        /// Fields ending in 3 form a third copy of the same set, with buttons btnSave3 and
        /// btnClose3.
        /// </summary>
        protected ButtonEx btnClose3;
        protected ButtonEx btnSave3;
        protected TextBoxBasicEx txtSMSRedeem3;
        protected CheckBoxEx chkSMSRedeem3;
        protected TextBoxBasicEx txtSMSReferrals3;
        private LabelEx labelEx21;
        protected CheckBoxEx chkSMSReferrals3;
        protected TextBoxBasicEx txtSMSMembershipCard3;
        protected TextBoxBasicEx txtShopName3;
        protected CheckBoxEx chkSMSMembershipCard3;
        private LabelEx labelEx39;
        protected TextBoxBasicEx txtSMSAutoFinance3;
        private LabelEx labelEx37;
        protected NumericUpDownEx numSMSAutoFinance3;
        protected CheckBoxEx chkSMSAutoFinance3;
        private PanelEx panelEx15;
        private PanelEx panelEx16;
        protected TextBoxBasicEx txtCustomerPickup3;
        private LabelEx labelEx36;
        protected CheckBoxEx chkCustomerPickup3;
        protected TextBoxBasicEx txtCustomersLikeToSee3;
        private LabelEx labelEx35;
        protected CheckBoxEx chkCustomersLikeToSee3;
        protected TextBoxBasicEx txtCustomerSelectionOfFilms3;
        private LabelEx labelEx19;
        protected CheckBoxEx chkCustomerSelectionOfFilms3;
        private PanelEx panelEx13;
        protected TextBoxBasicEx txtCustomerPictures3;
        private LabelEx labelEx24;
        protected CheckBoxEx chkCustomerPictures3;
        protected TextBoxBasicEx txtCustomerPiecesTogether3;
        private LabelEx labelEx20;
        protected CheckBoxEx chkCustomerPiecesTogether3;
        protected TextBoxBasicEx txtCustomerOrderFulfillment3;
        private LabelEx labelEx38;
        protected CheckBoxEx chkCustomerOrderFulfillment3;
        private PanelEx panelEx14;
        private PanelEx panelEx19;
        protected TextBoxBasicEx txtBlessingWeddingDay3;
        private LabelEx labelEx40;
        protected CheckBoxEx chkBlessingWeddingDay3;
        protected TextBoxBasicEx txtWeddingAnniversary3;
        private LabelEx labelEx41;
        protected NumericUpDownEx numWeddingAnniversary3;
        protected CheckBoxEx chkWeddingAnniversary3;
        protected TextBoxBasicEx txtCustomersBirthday3;
        private LabelEx labelEx42;
        protected NumericUpDownEx numCustomersBirthday3;
        protected CheckBoxEx chkCustomersBirthday3;
        private PanelEx panelEx20;
        private LabelEx labelEx43;
        protected TabPage tabPage4;
        /// <summary>
        /// Holds components that have to be released with the form; it starts as null, which is why
        /// Dispose checks it before use.
        /// </summary>
        private IContainer components = null;

        #region Initialization
        /// <summary>
        /// Any derived form runs this constructor first, so every subscription below is already in
        /// place before its own constructor body runs.
        /// </summary>
        public FrmSMSSettings()
        {
            // Has to come first: every later line reads a control field, and those fields are null
            // until InitializeComponent has run.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            // Each event is wired to a virtual method, so a derived form changes the behavior by
            // overriding that method and never needs to subscribe again.
            this.Load += new EventHandler(FrmSMSSettings_Load);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.chkHangSMS.Click += new EventHandler(chkHangSMS_Click);
            this.btncs.Click += new EventHandler(btncs_Click);
            this.tab.SelectedIndexChanged += new EventHandler(tab_SelectedIndexChanged);
            this.btnSave2.Click += new EventHandler(btnSave2_Click);
            this.btnClose2.Click += new EventHandler(btnClose2_Click);
            // Sets the title shown by the inherited navigation control.
            this.UcNavigationTool.LabTitle = "短信设置";

            // Only panelEx1, panelEx2, tabPage1 and tabPage2 get the blue theme colors here; every
            // other panel and tab page keeps whatever the layout code gave it.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.tabPage1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.tabPage2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // Shown is raised after Load, once the form is first displayed, so an override of
            // FrmSMSSettings_Shown runs after FrmSMSSettings_Load.
            this.Shown += new EventHandler(FrmSMSSettings_Shown);
            this.btnSave3.Click += new EventHandler(btnSave3_Click);
            this.btnClose3.Click += new EventHandler(btnClose3_Click);
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to handle the close button of the third
        /// set.
        /// </summary>
        protected virtual void btnClose3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to save the controls that end in 3.
        /// </summary>
        protected virtual void btnSave3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; the override runs once, on first display, after the Load handler.
        /// </summary>
        protected virtual void FrmSMSSettings_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to handle the close button of the second
        /// set.
        /// </summary>
        protected virtual void btnClose2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to save the controls that end in 2.
        /// </summary>
        protected virtual void btnSave2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; raised whenever the selected page of tab changes, so an override can
        /// load or refresh the controls of the page that just became visible.
        /// </summary>
        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to give btncs its behavior.
        /// </summary>
        protected virtual void btncs_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to handle the first close button.
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; wired to Click rather than to a checked-changed event, so an override
        /// runs when the box is clicked.
        /// </summary>
        protected virtual void chkHangSMS_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; a derived form overrides it to save the unsuffixed controls.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; Load comes before the form is first shown, which makes the override
        /// the place to fill controls with their first values.
        /// </summary>
        protected virtual void FrmSMSSettings_Load(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Follows the standard dispose pattern: when disposing is false, no managed objects are
        /// touched, and base.Dispose always runs so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
