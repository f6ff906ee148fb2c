/*
 * Builds the cash-expenditure entry form. The constructor runs the designer layout, connects the
 * load, button and amount-keypress events to protected virtual handlers, then restyles the panel.
 * Every handler here is empty, so all behaviour comes from overrides in a derived class.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.UI.FinancialManagement.CashExpenditures
{
    public partial class FrmCashExpendituresEntry : BaseContentsFormMain
    {
        public FrmCashExpendituresEntry()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the controls are created
            // there; before it, these fields are still null.
            this.Load += new EventHandler(FrmCashExpendituresEntry_Load);
            this.btnSet.Click += new EventHandler(btnSet_Click);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCanle.Click += new EventHandler(btnCanle_Click);
            this.txtOiae_Money.KeyPress += new KeyPressEventHandler(txtOiae_Money_KeyPress);
            // Set after InitializeComponent, so these theme values replace the border colour the
            // designer gave panelEx1.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;//边框样式-固定单一。
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        /// <summary>
        /// Empty here, so the amount box accepts any key until an override checks e.KeyChar or sets
        /// e.Handled.
        /// </summary>
        protected virtual void txtOiae_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }

        protected virtual void dgv_Click(object sender, EventArgs e)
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

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
           
        }

        protected virtual void FrmCashExpendituresEntry_Load(object sender, EventArgs e)
        {
          
        }

    }
}
