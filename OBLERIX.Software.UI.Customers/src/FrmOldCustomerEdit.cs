/*
 * Backs a two-section customer edit form: the first panel holds one guest's details and the second
 * the other's, each with its own name, phone, birthday, wedding date, region, source and grade
 * fields. The constructor builds the designer controls, restyles the panels and subscribes every
 * event to a protected virtual handler. Each handler here is empty, so a derived form that
 * overrides them supplies the load, save, lookup and validation behaviour.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers
{
    public partial class FrmOldCustomerEdit : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        #region 构造函数
        public FrmOldCustomerEdit()
        {
            // Must run first, because the designer fields are null until it creates them and every
            // later line dereferences one.
            InitializeComponent();

            // Inherited switch on the base form, set once the controls exist.
            IsCustomScrollBar = true;

            // Subscribed in the constructor so an override of the load handler runs when the form
            // is first shown.
            this.Load += new EventHandler(FrmOldCustomerEdit_Load);

            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // Key filters for the two mobile fields; the designer already caps each at 11
            // characters, and an override can set e.Handled to reject a key.
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
            this.txtCus_Telephone2.KeyPress += new KeyPressEventHandler(txtCus_Telephone2_KeyPress);
            // These fire on every text change, including text set from code, so overrides see
            // programmatic fills as well as typing.
            this.txtCus_Name.TextChanged += new EventHandler(txtCus_Name_TextChanged);
            this.txtCus_Telephone.TextChanged += new EventHandler(txtCus_Telephone_TextChanged);
            this.txtCus_Name2.TextChanged += new EventHandler(txtCus_Name2_TextChanged);
            this.txtCus_Telephone2.TextChanged += new EventHandler(txtCus_Telephone2_TextChanged);
            this.btnCusSelect.Click += new EventHandler(btnCusSelect_Click);
            this.btnCusSelect2.Click += new EventHandler(btnCusSelect2_Click);
            this.btnClear.Click += new EventHandler(btnClear_Click);

            //设置面板样式
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            // Runs after the designer code, so these theme colors replace the border colors set
            // there.
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
          
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
           
            this.panelEx4.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx4.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;
           
            this.panelEx5.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx5.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx5.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // Each 设置 button sits beside the region, source or grade list of its own panel and
            // gets its own handler.
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.btnRegion2.Click += new EventHandler(btnRegion2_Click);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
            this.btnCustomerSource2.Click += new EventHandler(btnCustomerSource2_Click);
            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);
            this.btnSetGrade2.Click += new EventHandler(btnSetGrade2_Click);
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(txtCus_QQ_KeyPress);
            this.txtCus_QQ2.KeyPress += new KeyPressEventHandler(txtCus_QQ2_KeyPress);
        }
        #endregion

        /// <summary>
        /// Every handler from here down is deliberately empty; the virtual modifier lets a derived
        /// form override each one independently.
        /// </summary>
        protected virtual void txtCus_QQ2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSetGrade2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerSource2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegion2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegion_Click(object sender, EventArgs e)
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

        protected virtual void txtCus_Telephone2_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Name2_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invoked through the Load subscription made in the constructor.
        /// </summary>
        protected virtual void FrmOldCustomerEdit_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The 保存 button calls this; in this class it does nothing.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
    }
}
