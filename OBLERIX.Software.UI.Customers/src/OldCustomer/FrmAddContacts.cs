/*
 * Builds a contact-entry form for a customer record. The constructor first lays out the controls,
 * then restyles the outer panel with theme colors. It then wires the buttons, key presses in the
 * phone and QQ boxes, and the Shown event to protected virtual handlers. Those handlers are empty
 * here, so all behaviour comes from a derived form that overrides them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.OldCustomer
{
    public partial class FrmAddContacts : BaseContentsFormMain
    {
        /// <summary>
        /// Input controls and buttons are protected so a derived form can read and fill them;
        /// labels and panels stay private.
        /// </summary>
        private PanelEx panelEx1;
        protected ButtonEx btnClose;
        protected ButtonEx btnSave;
        private LabelEx labelEx21;
        protected TextBoxBasicEx txtCus_Remark;
        protected ButtonForm btnSetGrade;
        protected ComboBoxEx cmbCus_Grade;
        private LabelEx labelEx20;
        private LabelEx labelEx19;
        protected TextBoxBasicEx txtCus_WorkUnit;
        protected RadioButtonEx radCus_DayForMarriageLunar1;
        protected RadioButtonEx radCus_DayForMarriageLunar0;
        private LabelEx labelEx2;
        protected DateTimePickerEx txtCus_DayForMarriage;
        private LabelEx labelEx12;
        protected ButtonForm btnRegion;
        protected ComboBoxEx cmbtxtCus_Region;
        private LabelEx labelEx10;
        private LabelEx labelEx11;
        protected TextBoxBasicEx txtCus_Address;
        private LabelEx labelEx9;
        protected TextBoxBasicEx txtCus_FixedPhone;
        private LabelEx labelEx6;
        protected TextBoxBasicEx txtCus_QQ;
        protected ButtonForm btnCustomerSource;
        protected ComboBoxEx cmbCus_CustomerSource;
        private LabelEx labelEx18;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtCus_MicroSignal;
        private PanelEx panelEx4;
        protected RadioButtonEx radCus_BirthdayLunar0;
        protected RadioButtonEx radCus_BirthdayLunar1;
        private LabelEx labelEx17;
        protected DateTimePickerEx txtCus_Birthday;
        private LabelEx labelEx26;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtCus_Telephone;
        private LabelEx labelEx39;
        protected TextBoxBasicEx txtCus_CustomizeNumber1;
        protected ComboBoxEx cmbCus_Sex;
        private LabelEx labelEx4;
        private LabelEx labelEx41;
        protected TextBoxBasicEx txtCus_Name;
        private LabelEx labelEx1;
        protected ComboBoxEx cmbCus_Relations;
        private LabelEx labelEx15;

        public FrmAddContacts()
            : base()
        {
            // Must run first: it creates panelEx1 and every button and text box used below, so
            // styling or subscribing earlier would throw a NullReferenceException.
            InitializeComponent();

            // Runs after InitializeComponent, so these theme colors replace the border color the
            // layout code set on panelEx1.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // Each handler is subscribed once here; because they are virtual, an override in a
            // derived form receives the events without subscribing again.
            this.Shown += new EventHandler(FrmAddContacts_Shown);

            this.btnSetGrade.Click += btnSetGrade_Click;
            this.btnRegion.Click += btnRegion_Click;
            this.btnCustomerSource.Click += btnCustomerSource_Click;
            this.btnSave.Click += btnSave_Click;
            this.btnClose.Click += btnClose_Click;
            // The key-press hooks let an override reject typed characters by setting e.Handled;
            // the phone box is already capped at 11 characters by its MaxLength.
            this.txtCus_Telephone.KeyPress += txtCus_Telephone_KeyPress;
            this.txtCus_QQ.KeyPress += txtCus_QQ_KeyPress;
        }

        /// <summary>
        /// With this empty body, every keystroke is accepted unchanged.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty here, so clicking the save button does nothing unless overridden; this class does
        /// not check the fields whose labels carry an asterisk.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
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


        /// <summary>
        /// Runs once the form is first shown. This class loads no items into the grade, region,
        /// source or relation lists; only the sex list has fixed items.
        /// </summary>
        protected virtual void FrmAddContacts_Shown(object sender, EventArgs e)
        {
        }
    }
}
