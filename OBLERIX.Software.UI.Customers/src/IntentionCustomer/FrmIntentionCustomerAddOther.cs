/*
 * Provides a base customer-entry form with no behaviour of its own. The constructor builds the
 * designer layout, applies theme colours, then subscribes control and Shown events to empty
 * protected virtual handlers. Derived forms supply the real behaviour by overriding those
 * handlers, and the controls they read are declared protected for that reason.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    public partial class FrmIntentionCustomerAddOther : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmIntentionCustomerAddOther()
        {
            // Must run first: it creates panelEx1, panelEx2 and every control used below, so
            // touching them earlier would throw NullReferenceException.
            InitializeComponent();

            // These theme values replace the border colour the designer set on panelEx1; panelEx2
            // is only 1 pixel high, so its back colour draws a separator line above the buttons.
            panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;

            // Each handler is subscribed once here. An override that subscribes the same event
            // again would run twice per event.
            this.Shown += new System.EventHandler(this.FrmIntentionCustomerAddOther_Shown);
            this.btnSetGrade.Click += new System.EventHandler(this.btnSetGrade_Click);
            this.btnRegion.Click += new System.EventHandler(this.btnRegion_Click);
            this.btnCustomerSource.Click += new System.EventHandler(this.btnCustomerSource_Click);
            this.txtCus_Telephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Telephone_KeyPress);
            this.txtCus_Name.TextChanged += new System.EventHandler(this.txtCus_Name_TextChanged);
            this.btnCusSelect.Click += new System.EventHandler(this.btnCusSelect_Click);
            this.txtCus_Telephone.TextChanged += new System.EventHandler(this.txtCus_Telephone_TextChanged);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.txtCus_QQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ_KeyPress);
        }

        #endregion

        #region 虚方法

        /// <summary>
        /// Empty here; any key filtering for the QQ box has to come from an override.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void FrmIntentionCustomerAddOther_Shown(object sender, EventArgs e)
        {

        }

        protected virtual void FrmOldCustomerOtherAdd_Shown(object sender, EventArgs e)
        {                      

        }

        /// <summary>
        /// Saving does nothing at this level, so a derived form must override this for the Save
        /// button to act.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            
        }  

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
         

        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }

        protected virtual void BtnAddContacts_Click(object sender, EventArgs e)
        {

        }

     

        /// <summary>
        /// 手机号码改动的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {

        }
     
        /// <summary>
        /// btnCusSelect and txtCusSelect start hidden in the designer, so this fires only after a
        /// derived form makes the button visible.
        /// </summary>
        protected virtual void btnCusSelect_Click(object sender, EventArgs e)
        {

        }

        protected virtual void txtCus_Name_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer caps the phone box at 11 characters (MaxLength), but which characters are
        /// accepted is decided only by an override.
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        protected virtual void FrmOldCustomerPortraitAdd_Shown(object sender, EventArgs e)
        {

        }





        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {

        }



        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
