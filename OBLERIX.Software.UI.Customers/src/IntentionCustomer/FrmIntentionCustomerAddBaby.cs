/*
 * Defines the add-child intention-customer form: the designer half builds three stacked panels
 * (customer details, child details, a relation picker with a read-only grid), and this half wires
 * their events and applies the theme. Every handler is an empty protected virtual method, so the
 * form does nothing on input until a subclass overrides the handlers it needs. The subclass
 * supplies the behaviour, and this class fixes which control triggers which method.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    public partial class FrmIntentionCustomerAddBaby : BaseContentsFormMain
    {
        public FrmIntentionCustomerAddBaby()
        {
            // The control fields stay null until this call creates them, so every subscription and
            // theme setting below must come after it.
            InitializeComponent();

            // Shown is raised once, the first time the form is displayed, after construction and
            // layout.
            this.Shown += FrmIntentionCustomerAddBaby_Shown;
            //为窗体添加自定义滚动条
            this.IsCustomScrollBar = true;
            btnAdd.Click += btnAdd_Click;
            // The telephone box gets both a keystroke hook and a text-change hook; the designer
            // also caps its length at 11 characters.
            txtCus_Telephone.KeyPress += txtCus_Telephone_KeyPress;
            txtCus_Telephone.TextChanged += txtCus_Telephone_TextChanged;
            this.txtCus_Name.TextChanged += this.txtCus_Name_TextChanged;
            this.txtCus_Name2.TextChanged += this.txtCus_Name2_TextChanged;
            this.btnCusSelect.Click += this.btnCusSelect_Click;
            this.btnCusSelect2.Click += this.btnCusSelect2_Click;
            this.btnClear.Click += this.btnClear_Click;
            this.btnSave2.Click += this.btnSave2_Click;
            this.btnClose2.Click += this.btnClose2_Click;
            this.btnClear2.Click += this.btnClear2_Click;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += this.btnSave_Click;
            txtCus_Birthday2.ValueChanged += this.txtCus_Birthday2_ValueChanged;
            // These assignments run after InitializeComponent, so the theme colours replace the
            // border colours set in the designer for all three panels.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx3.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx3.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.dgv.RefreshTheme();
            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
            this.txtCus_QQ.KeyPress += txtCus_QQ_KeyPress;

        }

        /// <summary>
        /// Empty by design: a subclass overrides this to filter keystrokes in the QQ box; nothing
        /// is filtered here.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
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
        #region 基础事件
        protected virtual void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the save button in the bottom panel, beside the relation picker and grid.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {

        }


        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClear2_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClose2_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClose3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the direct-save button in the customer panel, which the red note there offers
        /// for saving when the child details are left blank.
        /// </summary>
        protected virtual void btnSave2_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnCusSelect2_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnCusSelect_Click(object sender, EventArgs e)
        {

        }

        protected virtual void txtCus_Name2_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void txtCus_Name_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {

        }





        protected virtual void btnSaveKh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid blocks user-added rows, so rows can only come from code, such as an override of
        /// this handler.
        /// </summary>
        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Overriding this is the hook for work that needs the form already on screen.
        /// </summary>
        protected virtual void FrmIntentionCustomerAddBaby_Shown(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
