/*
 * Gathers a filter from a tree drop-down and a low/high pair of price text boxes, with OK and
 * Cancel buttons. The constructor restyles the panel from the blue theme. It then routes the
 * Shown, button-click and key-press events to protected virtual handlers, which hold no logic
 * here.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    public partial class FrmHigehrSelect : BaseContentsFormMain
    {
        public FrmHigehrSelect()
        {
            InitializeComponent();
            // These three lines run after InitializeComponent, so the theme colours replace the
            // border colour set in the designer.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.Shown += new EventHandler(FrmHigehrSelect_Shown);
            // Shown, unlike Load, fires after the form first becomes visible.
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCanle.Click += new EventHandler(btnCanle_Click);
            this.txtPrice1.KeyPress += new KeyPressEventHandler(txtPrice1_KeyPress);
            this.txtprice2.KeyPress += new KeyPressEventHandler(txtprice2_KeyPress);
        }

        protected virtual void txtprice2_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void txtPrice1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
           
        }

        protected virtual void FrmHigehrSelect_Shown(object sender, EventArgs e)
        {
            
        }
    }
}
