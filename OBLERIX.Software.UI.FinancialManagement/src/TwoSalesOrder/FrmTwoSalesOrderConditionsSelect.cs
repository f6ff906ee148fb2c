/*
 * A condition-selection dialog whose handlers for load, the time check box and the three buttons
 * are all empty virtual methods, so any behaviour comes from overrides in derived forms. The
 * constructor builds the controls, attaches those handlers and then recolors the panel; controls
 * the handlers read are protected so overrides can use them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    ///功能描述：二销查询状态选择
    /// </summary>
    public partial class FrmTwoSalesOrderConditionsSelect : BaseContentsFormMain
    {
        public FrmTwoSalesOrderConditionsSelect()
        {
            InitializeComponent();
            // Wiring must follow InitializeComponent, because the controls are null until it
            // creates them.
            this.chkTime.Click += new EventHandler(chkTime_Click);
            this.Load += new EventHandler(FrmTwoSalesOrderConditionsSelect_Load);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCanle.Click += new EventHandler(btnCanle_Click);


            // Runs after InitializeComponent, so these theme colors replace the border color set
            // in the designer.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor=UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

        }


        #region 方法

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected  virtual void btnSelect_Click(object sender, EventArgs e)
        {

        }

 

        protected virtual void FrmTwoSalesOrderConditionsSelect_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// chkTime starts unchecked and both date pickers start disabled; this empty handler leaves
        /// them disabled unless an override enables them.
        /// </summary>
        protected virtual void chkTime_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
