/*
 * Builds a customer service-order form on a themed base form, with order fields, customer contact
 * and date fields, and a read-only grid of service items. The constructor first lets the designer
 * code create and lay out the controls, then applies blue-theme colors, then attaches every event.
 * Each event goes to a protected virtual handler that is empty here. Clicks, loading, closing and
 * keystrokes therefore do nothing until a derived form overrides the matching handler.
 */
namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    public partial class OpenServiceOrderSmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// InitializeComponent must run before the theme lines, because it creates panelEx2, the
        /// labels and dgvData. The theme colors then replace the designer's border and label
        /// colors.
        /// </summary>
        public OpenServiceOrderSmallForm()
        {
            InitializeComponent();
            this.dgvData.RefreshTheme();
            this.panelEx2.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEx1.ForeColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            this.labelEx2.ForeColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            // Handlers are attached once per instance, in this constructor. Because each target is
            // virtual, an override in a derived form receives the event without subscribing again.
            // Several handler names differ from their controls (Load goes to
            // AddingGuestsSuperSmallForm_Load, btnDial to btnDial1_Click), and overrides must use
            // these names.
            this.Load += new System.EventHandler(this.AddingGuestsSuperSmallForm_Load);
            this.btnIntSave.Click += new System.EventHandler(this.btnIntSave_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDial.Click += new System.EventHandler(this.btnDial1_Click);
            this.btnQQCall1.Click += new System.EventHandler(this.btnQQCall1_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnOrdersPersonnelSelection.Click += new System.EventHandler(this.btnOrdersPersonnelSelection_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenServiceOrderSmallForm_FormClosing);
            this.btnTips.Click += new System.EventHandler(this.btnTips_Click);
            this.txtCus_Telephone.TextChanged += new System.EventHandler(this.txtCus_Telephone_TextChanged);
            this.txtOrdAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrdAmount_KeyPress);
            this.txtCus_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Name1_KeyPress);
            this.txtCus_QQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ1_KeyPress);
            this.txtCus_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Address1_KeyPress);
            this.txtCus_WorkUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_WorkUnit1_KeyPress);
            this.txtCus_FixedPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_FixedPhone_KeyPress);
        }

        /// <summary>
        /// Does nothing here, so the form opens with only the designer defaults.
        /// </summary>
        protected virtual void AddingGuestsSuperSmallForm_Load(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnIntSave_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnQQCall1_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnDial1_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnOrdersPersonnelSelection_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Empty, so closing is never cancelled; an override can set e.Cancel to keep the form
        /// open.
        /// </summary>
        protected virtual void OpenServiceOrderSmallForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        protected virtual void btnTips_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every change to the masked phone text; the base version ignores it.
        /// </summary>
        protected virtual void txtCus_Telephone_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Each KeyPress handler here lets every character through. An override that sets e.Handled
        /// to true stops a key from reaching its text box, for example to limit the amount box to
        /// digits.
        /// </summary>
        protected virtual void txtOrdAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Name1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_QQ1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Address1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_WorkUnit1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_FixedPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
    }
}
