/*
 * Sets up the staff award and penalty entry form. The constructor builds the designer layout, then
 * wires the load, select, save, cancel and money-keypress events to protected virtual handlers
 * that are empty here, so a derived form supplies the behavior by overriding them. The panel's
 * border and background come from the shared blue theme.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;
namespace OBLERIX.Software.UI.FinancialManagement.StaffAwardPunish
{
    public partial class FrmStaffAwardPunishEntry : BaseContentsFormMain
    {
         #region --属性--

        #endregion

        #region --构造--
        public FrmStaffAwardPunishEntry()
        {
            InitializeComponent();

            // This wiring must follow InitializeComponent, because the controls it hooks are
            // created there and are null before it runs.
            Load += new EventHandler(FrmStaffAwardPunishEntry_Load);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCanle.Click += new EventHandler(btnCanle_Click);
            this.txtRp_Money.KeyPress += new KeyPressEventHandler(txtRp_Money_KeyPress);
            // Replaces the designer's panel border color with theme values at runtime.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            
        }

        protected virtual void txtRp_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
            
        }


        protected virtual void FrmStaffAwardPunishEntry_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region --方法--




        #endregion


    }
}
