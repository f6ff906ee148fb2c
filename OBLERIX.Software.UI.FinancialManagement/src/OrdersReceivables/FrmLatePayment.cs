/*
 * Builds a maximised form with two panels. The top panel shows read-only order details and totals.
 * The lower panel pairs dgv1 (rows bound to Plu_ fields) with an item-entry area and dgv2 (rows
 * bound to Pay_ fields) with a payment-entry area, and each area has its own select, save and
 * delete buttons. The constructor runs InitializeComponent first, then subscribes each virtual
 * handler, then overrides both panels' colours and refreshes the grids' themes. Nothing in the
 * class fills a grid or a field, so data arrives only through the protected and public members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    public class FrmLatePayment : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// The panels and most caption labels are private, so only this class can move or restyle
        /// them. Subclasses and other code work through the protected inputs and the public grids.
        /// </summary>
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.LabelEx lblName2;
        /// <summary>
        /// This box is read-only, like txtCope, txtPaid, txtOrd_Number and both customer-name boxes
        /// in this panel. Every value at the top therefore comes from code, and this class writes
        /// none of them.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtArrears;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrd_CustomerName2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.LabelEx lblName1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPaid;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrd_CustomerName1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCope;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrd_Number;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.ButtonEx btndelectCP;
        /// <summary>
        /// This grid is public, with MultiSelect off, FullRowSelect, ReadOnly and no user add or
        /// delete. At most one whole row is selected, and rows change only through code or binding.
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv1;
        /// <summary>
        /// Bound to the "ID" data property and hidden. It is named ID2 because the payment grid's
        /// key column already uses the field name ID.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plu_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plu_CreateTime;
        /// <summary>
        /// The column name and the bound property differ: this binds "Plu_RecordedPersonName".
        /// Renaming the column does not change what it shows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Plu_RecordedPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plu_Goods;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSaveCP;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPlusPickItems;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtLessInventory;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPlusPickTime;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtRecordedSinglePerson;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        /// <summary>
        /// Within panelEx2 the editable fields have the lowest TabIndex values. Tab therefore runs
        /// txtPlusPickAmount (0), txtPlusPickItems (2), txtPay_AmountOf (3), txtPay_CreateDatetime
        /// (5, skipped while disabled), cmbPay_TwoPinsCategory (6) and txtPay_Remark (7), then the
        /// controls numbered 111 and up.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPlusPickAmount;
        protected OBLERIX.ComponentLibrary.ButtonEx btndeleteSK;
        /// <summary>
        /// This grid is public and styled like dgv1, but MultiSelect keeps its default of true, so
        /// several rows can be selected at once.
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx23;
        /// <summary>
        /// DropDownList style lets the user pick only listed entries. No items are added here, so
        /// the list stays empty until code fills it.
        /// </summary>
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbPay_TwoPinsCategory;
        private OBLERIX.ComponentLibrary.LabelEx labelEx18;
        /// <summary>
        /// This box is read-only, as are txtPay_ThePayee, txtPay_Category and txtPay_OpenSingle. Of
        /// the payment text boxes, only the amount, the time (once enabled) and the remark accept
        /// typing.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_ReceivableProject;
        private OBLERIX.ComponentLibrary.LabelEx labelEx17;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_Remark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_CreateDatetime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_AmountOf;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        private OBLERIX.ComponentLibrary.LabelEx labelEx20;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_Category;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_ThePayee;
        private OBLERIX.ComponentLibrary.LabelEx labelEx21;
        private OBLERIX.ComponentLibrary.LabelEx labelEx22;
        /// <summary>
        /// Each of these buttons sits at the height of a nearby field, and that position is what
        /// tells the same-caption buttons apart. btnSet is at y 353 beside cmbPay_PaymentMethod
        /// (356) and btnSet2 at 477 beside cmbPay_TwoPinsCategory (480). btnSelect is at 154 beside
        /// txtPlusPickItems (155), btnSelect2 at 385 beside txtPay_OpenSingle (387), and
        /// btnUpdateTime at 442 beside the date (445).
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonForm btnUpdateTime;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet2;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSelect2;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_AmountOf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_CreateDatetime;
        /// <summary>
        /// Binds "Pay_UserName", not a property named after the column. Pay_ThePayee,
        /// Pay_PaymentMethod and Pay_TwoPinsCategory likewise bind "…Name" properties.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_OpenSingle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_ThePayee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_PaymentMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_ReceivableProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_TwoPinsCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_Remark;
        /// <summary>
        /// This asterisk label and lblNumber start hidden. Only code outside this class can make
        /// them visible.
        /// </summary>
        protected OBLERIX.ComponentLibrary.LabelEx lblPay_OpenSingle;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_OpenSingle;
        protected OBLERIX.ComponentLibrary.LabelEx lblNumber;
        /// <summary>
        /// This combo is added to panelEx2 before any other control, so it sits at index 0 and is
        /// drawn in front. Its TabIndex of 221 is the highest in the panel, so Tab reaches it last.
        /// </summary>
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbPay_PaymentMethod;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Base form for recording late-stage payments. It only builds and wires the controls, and
        /// every handler is an empty virtual method, so a subclass supplies the behaviour by
        /// overriding it. A subclass that also subscribes its override to the same event will run
        /// it twice.
        /// </summary>
        public FrmLatePayment()
        {
            // This must run before any wiring below, because the controls are created here.
            // Subscribing earlier would dereference null fields.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            // Load and Shown (subscribed further down) run in event order, not subscription order:
            // Load runs before the form is first displayed and Shown runs right after.
            this.Load += new System.EventHandler(this.FrmLatePayment_Load);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnSet2.Click += new System.EventHandler(this.btnSet2_Click);
            this.btnSaveCP.Click += new System.EventHandler(this.btnSaveCP_Click);
            // The base KeyPress handlers do nothing, so both amount fields accept any character
            // unless a subclass filters it.
            this.txtPlusPickAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlusPickAmount_KeyPress);
            this.txtPay_AmountOf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPay_AmountOf_KeyPress);
            // txtPay_CreateDatetime is created disabled, and a disabled control never takes focus.
            // These Enter and Leave handlers therefore fire only after something enables the
            // field.
            this.txtPay_CreateDatetime.Enter += new System.EventHandler(this.txtPay_CreateDatetime_Enter);
            this.txtPay_CreateDatetime.Leave += new System.EventHandler(this.txtPay_CreateDatetime_Leave);
            // TextChanged also fires when code assigns Text, not only on typing, so overrides
            // should tolerate being triggered while the form is filling fields.
            this.txtPlusPickAmount.TextChanged += new System.EventHandler(this.txtPlusPickAmount_TextChanged);
            this.txtPlusPickItems.TextChanged += new System.EventHandler(this.txtPlusPickItems_TextChanged);
            this.btnSelect2.Click += new System.EventHandler(this.btnSelect2_Click);
            // FormClosing is raised for any close request, including Close() called from code, so
            // an override that asks the user a question will also ask then.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLatePayment_FormClosing);
            this.btndelectCP.Click += new System.EventHandler(this.btndelectCP_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // btnSave lies under the payment fields (y 650) and btnSaveCP under the item fields (y
            // 192), so the two save handlers serve separate entry areas.
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // Click on the grid fires for clicks on headers and empty space too, so an override
            // may find no current row.
            this.dgv1.Click += new System.EventHandler(this.dgv1_Click);
            this.btndeleteSK.Click += new System.EventHandler(this.btndeleteSK_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);


            // These theme colours replace the BorderColor and BackColor set by the designer. They
            // only take effect because they run after InitializeComponent.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;

            this.dgv1.RefreshTheme();
            this.dgv2.RefreshTheme();

            this.Shown += new EventHandler(FrmLatePayment_Shown);
            this.btnUpdateTime.Click += new EventHandler(btnUpdateTime_Click);
            this.cmbPay_PaymentMethod.TextChanged += new EventHandler(cmbPay_PaymentMethod_TextChanged);

        }


        /// <summary>
        /// This method runs on every change of the combo's text, including assignments from code,
        /// so an override should cope with empty text.
        /// </summary>
        protected virtual void cmbPay_PaymentMethod_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdateTime_Click(object sender, EventArgs e)
        {
        }

        protected virtual void FrmLatePayment_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This button pairs with dgv2, which allows multiple selection. An override may therefore
        /// find 0, 1 or several rows in SelectedRows, for example 3 after a Shift-click range.
        /// </summary>
        protected virtual void btndeleteSK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Because MultiSelect is off on dgv1, at most one row is selected when this runs.
        /// </summary>
        protected virtual void dgv1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btndelectCP_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set e.Cancel to keep the form open.
        /// </summary>
        protected virtual void FrmLatePayment_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void btnSelect2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtPlusPickItems_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method runs once per keystroke. Typing 120 calls it three times, with Text "1",
        /// "12" and "120", so a parse in an override sees partial values.
        /// </summary>
        protected virtual void txtPlusPickAmount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For a keyboard or mouse focus change, Leave is raised before Validating, so an override
        /// can reformat the date before validation sees it.
        /// </summary>
        protected virtual void txtPay_CreateDatetime_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtPay_CreateDatetime_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Handled = true drops a key. For example, allowing only digits, one '.' and
        /// backspace ('\b') lets "12.5" be typed but rejects a second '.' and letters.
        /// </summary>
        protected virtual void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtPlusPickAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSaveCP_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSet2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void FrmLatePayment_Load(object sender, EventArgs e)
        {
        }



        private void btnSaveCP_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this test is false. The controls
            // are still released by base.Dispose as children of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base is always disposed, whether or not components was set.
            base.Dispose(disposing);
        }



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLatePayment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtArrears = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtOrd_CustomerName2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPaid = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_CustomerName1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCope = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblNumber = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_OpenSingle = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblPay_OpenSingle = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnUpdateTime = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSet2 = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSelect2 = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonForm();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbPay_TwoPinsCategory = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_ReceivableProject = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtPay_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_CreateDatetime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_AmountOf = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx20 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_Category = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtPay_ThePayee = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btndeleteSK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_AmountOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_CreateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_OpenSingle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_ThePayee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_PaymentMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_ReceivableProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_TwoPinsCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSaveCP = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPlusPickItems = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtLessInventory = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPlusPickTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtRecordedSinglePerson = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPlusPickAmount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btndelectCP = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv1 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plu_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plu_CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plu_RecordedPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plu_Goods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbPay_PaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(710, 445);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(710, 445);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(678, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(624, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.lblName2);
            this.panelEx1.Controls.Add(this.txtArrears);
            this.panelEx1.Controls.Add(this.txtOrd_CustomerName2);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.lblName1);
            this.panelEx1.Controls.Add(this.txtPaid);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.txtOrd_CustomerName1);
            this.panelEx1.Controls.Add(this.txtCope);
            this.panelEx1.Controls.Add(this.labelEx19);
            this.panelEx1.Controls.Add(this.txtOrd_Number);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(16, 13);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1310, 100);
            this.panelEx1.TabIndex = 1;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(582, 69);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 76;
            this.labelEx3.Text = "欠款：";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(315, 31);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(44, 17);
            this.lblName2.TabIndex = 70;
            this.lblName2.Text = "女宾：";
            // 
            // txtArrears
            // 
            this.txtArrears.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArrears.EmptyTextTip = null;
            this.txtArrears.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtArrears.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtArrears.Location = new System.Drawing.Point(627, 67);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.ReadOnly = true;
            this.txtArrears.Size = new System.Drawing.Size(187, 23);
            this.txtArrears.TabIndex = 75;
            // 
            // txtOrd_CustomerName2
            // 
            this.txtOrd_CustomerName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_CustomerName2.EmptyTextTip = null;
            this.txtOrd_CustomerName2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_CustomerName2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_CustomerName2.Location = new System.Drawing.Point(359, 28);
            this.txtOrd_CustomerName2.Name = "txtOrd_CustomerName2";
            this.txtOrd_CustomerName2.ReadOnly = true;
            this.txtOrd_CustomerName2.Size = new System.Drawing.Size(187, 23);
            this.txtOrd_CustomerName2.TabIndex = 69;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(303, 69);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 74;
            this.labelEx2.Text = "已收款：";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(51, 31);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(44, 17);
            this.lblName1.TabIndex = 68;
            this.lblName1.Text = "男宾：";
            // 
            // txtPaid
            // 
            this.txtPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaid.EmptyTextTip = null;
            this.txtPaid.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPaid.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPaid.Location = new System.Drawing.Point(360, 67);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.Size = new System.Drawing.Size(186, 23);
            this.txtPaid.TabIndex = 73;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(37, 70);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 72;
            this.labelEx6.Text = "应收款：";
            // 
            // txtOrd_CustomerName1
            // 
            this.txtOrd_CustomerName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_CustomerName1.EmptyTextTip = null;
            this.txtOrd_CustomerName1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_CustomerName1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_CustomerName1.Location = new System.Drawing.Point(95, 28);
            this.txtOrd_CustomerName1.Name = "txtOrd_CustomerName1";
            this.txtOrd_CustomerName1.ReadOnly = true;
            this.txtOrd_CustomerName1.Size = new System.Drawing.Size(187, 23);
            this.txtOrd_CustomerName1.TabIndex = 67;
            // 
            // txtCope
            // 
            this.txtCope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCope.EmptyTextTip = null;
            this.txtCope.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCope.Location = new System.Drawing.Point(94, 67);
            this.txtCope.Name = "txtCope";
            this.txtCope.ReadOnly = true;
            this.txtCope.Size = new System.Drawing.Size(188, 23);
            this.txtCope.TabIndex = 71;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(583, 31);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(44, 17);
            this.labelEx19.TabIndex = 66;
            this.labelEx19.Text = "单号：";
            // 
            // txtOrd_Number
            // 
            this.txtOrd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_Number.EmptyTextTip = null;
            this.txtOrd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_Number.Location = new System.Drawing.Point(627, 28);
            this.txtOrd_Number.Name = "txtOrd_Number";
            this.txtOrd_Number.ReadOnly = true;
            this.txtOrd_Number.Size = new System.Drawing.Size(187, 23);
            this.txtOrd_Number.TabIndex = 65;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(7, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 53;
            this.labelEx1.Text = "客户资料";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.cmbPay_PaymentMethod);
            this.panelEx2.Controls.Add(this.lblNumber);
            this.panelEx2.Controls.Add(this.txtPay_OpenSingle);
            this.panelEx2.Controls.Add(this.lblPay_OpenSingle);
            this.panelEx2.Controls.Add(this.btnUpdateTime);
            this.panelEx2.Controls.Add(this.btnSet2);
            this.panelEx2.Controls.Add(this.btnSet);
            this.panelEx2.Controls.Add(this.btnSelect2);
            this.panelEx2.Controls.Add(this.btnSelect);
            this.panelEx2.Controls.Add(this.labelEx23);
            this.panelEx2.Controls.Add(this.cmbPay_TwoPinsCategory);
            this.panelEx2.Controls.Add(this.labelEx18);
            this.panelEx2.Controls.Add(this.txtPay_ReceivableProject);
            this.panelEx2.Controls.Add(this.labelEx17);
            this.panelEx2.Controls.Add(this.btnPrint);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.txtPay_Remark);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.txtPay_CreateDatetime);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.txtPay_AmountOf);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.labelEx20);
            this.panelEx2.Controls.Add(this.txtPay_Category);
            this.panelEx2.Controls.Add(this.txtPay_ThePayee);
            this.panelEx2.Controls.Add(this.labelEx21);
            this.panelEx2.Controls.Add(this.labelEx22);
            this.panelEx2.Controls.Add(this.btndeleteSK);
            this.panelEx2.Controls.Add(this.dgv2);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.btnSaveCP);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.txtPlusPickItems);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtLessInventory);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtPlusPickTime);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.txtRecordedSinglePerson);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.txtPlusPickAmount);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.btndelectCP);
            this.panelEx2.Controls.Add(this.dgv1);
            this.panelEx2.Location = new System.Drawing.Point(16, 113);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1310, 690);
            this.panelEx2.TabIndex = 2;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblNumber.Location = new System.Drawing.Point(1285, 408);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(13, 17);
            this.lblNumber.TabIndex = 197;
            this.lblNumber.Text = "*";
            this.lblNumber.Visible = false;
            // 
            // txtPay_OpenSingle
            // 
            this.txtPay_OpenSingle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_OpenSingle.EmptyTextTip = null;
            this.txtPay_OpenSingle.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_OpenSingle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_OpenSingle.Location = new System.Drawing.Point(949, 387);
            this.txtPay_OpenSingle.Name = "txtPay_OpenSingle";
            this.txtPay_OpenSingle.ReadOnly = true;
            this.txtPay_OpenSingle.Size = new System.Drawing.Size(240, 23);
            this.txtPay_OpenSingle.TabIndex = 196;
            // 
            // lblPay_OpenSingle
            // 
            this.lblPay_OpenSingle.AutoSize = true;
            this.lblPay_OpenSingle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblPay_OpenSingle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblPay_OpenSingle.Location = new System.Drawing.Point(1284, 390);
            this.lblPay_OpenSingle.Name = "lblPay_OpenSingle";
            this.lblPay_OpenSingle.Size = new System.Drawing.Size(13, 17);
            this.lblPay_OpenSingle.TabIndex = 195;
            this.lblPay_OpenSingle.Text = "*";
            this.lblPay_OpenSingle.Visible = false;
            // 
            // btnUpdateTime
            // 
            this.btnUpdateTime.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateTime.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpdateTime.BackImg")));
            this.btnUpdateTime.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpdateTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdateTime.ForeColor = System.Drawing.Color.White;
            this.btnUpdateTime.IsCustomBackImg = false;
            this.btnUpdateTime.IsShowText = true;
            this.btnUpdateTime.Location = new System.Drawing.Point(1197, 442);
            this.btnUpdateTime.Name = "btnUpdateTime";
            this.btnUpdateTime.Size = new System.Drawing.Size(87, 26);
            this.btnUpdateTime.TabIndex = 193;
            this.btnUpdateTime.Text = "更改";
            this.btnUpdateTime.UseVisualStyleBackColor = false;
            // 
            // btnSet2
            // 
            this.btnSet2.BackColor = System.Drawing.Color.Transparent;
            this.btnSet2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet2.BackImg")));
            this.btnSet2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet2.ForeColor = System.Drawing.Color.White;
            this.btnSet2.IsCustomBackImg = false;
            this.btnSet2.IsShowText = true;
            this.btnSet2.Location = new System.Drawing.Point(1196, 477);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(87, 26);
            this.btnSet2.TabIndex = 192;
            this.btnSet2.Text = "设置";
            this.btnSet2.UseVisualStyleBackColor = false;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet.BackImg")));
            this.btnSet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.IsCustomBackImg = false;
            this.btnSet.IsShowText = true;
            this.btnSet.Location = new System.Drawing.Point(1196, 353);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(87, 26);
            this.btnSet.TabIndex = 191;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // btnSelect2
            // 
            this.btnSelect2.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSelect2.BackImg")));
            this.btnSelect2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSelect2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelect2.ForeColor = System.Drawing.Color.White;
            this.btnSelect2.IsCustomBackImg = false;
            this.btnSelect2.IsShowText = true;
            this.btnSelect2.Location = new System.Drawing.Point(1196, 385);
            this.btnSelect2.Name = "btnSelect2";
            this.btnSelect2.Size = new System.Drawing.Size(87, 26);
            this.btnSelect2.TabIndex = 190;
            this.btnSelect2.Text = "选择";
            this.btnSelect2.UseVisualStyleBackColor = false;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSelect.BackImg")));
            this.btnSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.IsCustomBackImg = false;
            this.btnSelect.IsShowText = true;
            this.btnSelect.Location = new System.Drawing.Point(1202, 154);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 26);
            this.btnSelect.TabIndex = 189;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = false;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.BackColor = System.Drawing.Color.Transparent;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx23.Location = new System.Drawing.Point(870, 259);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(56, 17);
            this.labelEx23.TabIndex = 179;
            this.labelEx23.Text = "收款详情";
            // 
            // cmbPay_TwoPinsCategory
            // 
            this.cmbPay_TwoPinsCategory.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbPay_TwoPinsCategory.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbPay_TwoPinsCategory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbPay_TwoPinsCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPay_TwoPinsCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPay_TwoPinsCategory.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbPay_TwoPinsCategory.FormattingEnabled = true;
            this.cmbPay_TwoPinsCategory.IsCustomColor = false;
            this.cmbPay_TwoPinsCategory.Location = new System.Drawing.Point(951, 480);
            this.cmbPay_TwoPinsCategory.Name = "cmbPay_TwoPinsCategory";
            this.cmbPay_TwoPinsCategory.ReadOnly = false;
            this.cmbPay_TwoPinsCategory.Size = new System.Drawing.Size(240, 22);
            this.cmbPay_TwoPinsCategory.TabIndex = 6;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx18.Location = new System.Drawing.Point(875, 482);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(73, 17);
            this.labelEx18.TabIndex = 175;
            this.labelEx18.Text = "*二销类别：";
            // 
            // txtPay_ReceivableProject
            // 
            this.txtPay_ReceivableProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_ReceivableProject.EmptyTextTip = null;
            this.txtPay_ReceivableProject.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_ReceivableProject.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_ReceivableProject.Location = new System.Drawing.Point(948, 289);
            this.txtPay_ReceivableProject.Name = "txtPay_ReceivableProject";
            this.txtPay_ReceivableProject.ReadOnly = true;
            this.txtPay_ReceivableProject.Size = new System.Drawing.Size(240, 23);
            this.txtPay_ReceivableProject.TabIndex = 173;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(872, 291);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(73, 17);
            this.labelEx17.TabIndex = 174;
            this.labelEx17.Text = "*收款项目：";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPrint.BackImg")));
            this.btnPrint.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.IsCustomBackImg = false;
            this.btnPrint.IsShowText = true;
            this.btnPrint.Location = new System.Drawing.Point(1048, 650);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 167;
            this.btnPrint.Text = "打单";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new System.Drawing.Point(953, 650);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 166;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // txtPay_Remark
            // 
            this.txtPay_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_Remark.EmptyTextTip = null;
            this.txtPay_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_Remark.Location = new System.Drawing.Point(951, 547);
            this.txtPay_Remark.Multiline = true;
            this.txtPay_Remark.Name = "txtPay_Remark";
            this.txtPay_Remark.Size = new System.Drawing.Size(240, 89);
            this.txtPay_Remark.TabIndex = 7;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(873, 358);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(73, 17);
            this.labelEx13.TabIndex = 170;
            this.labelEx13.Text = "*支付方式：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(875, 447);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(73, 17);
            this.labelEx14.TabIndex = 161;
            this.labelEx14.Text = "*收款时间：";
            // 
            // txtPay_CreateDatetime
            // 
            this.txtPay_CreateDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_CreateDatetime.EmptyTextTip = null;
            this.txtPay_CreateDatetime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_CreateDatetime.Enabled = false;
            this.txtPay_CreateDatetime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_CreateDatetime.Location = new System.Drawing.Point(951, 445);
            this.txtPay_CreateDatetime.Name = "txtPay_CreateDatetime";
            this.txtPay_CreateDatetime.Size = new System.Drawing.Size(240, 23);
            this.txtPay_CreateDatetime.TabIndex = 5;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(904, 549);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(44, 17);
            this.labelEx15.TabIndex = 169;
            this.labelEx15.Text = "备注：";
            // 
            // txtPay_AmountOf
            // 
            this.txtPay_AmountOf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_AmountOf.EmptyTextTip = null;
            this.txtPay_AmountOf.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_AmountOf.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_AmountOf.Location = new System.Drawing.Point(949, 324);
            this.txtPay_AmountOf.Name = "txtPay_AmountOf";
            this.txtPay_AmountOf.Size = new System.Drawing.Size(240, 23);
            this.txtPay_AmountOf.TabIndex = 3;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(886, 419);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(61, 17);
            this.labelEx16.TabIndex = 159;
            this.labelEx16.Text = "*收款人：";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx20.Location = new System.Drawing.Point(873, 326);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(73, 17);
            this.labelEx20.TabIndex = 156;
            this.labelEx20.Text = "*收款金额：";
            // 
            // txtPay_Category
            // 
            this.txtPay_Category.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_Category.EmptyTextTip = null;
            this.txtPay_Category.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_Category.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_Category.Location = new System.Drawing.Point(952, 513);
            this.txtPay_Category.Name = "txtPay_Category";
            this.txtPay_Category.ReadOnly = true;
            this.txtPay_Category.Size = new System.Drawing.Size(240, 23);
            this.txtPay_Category.TabIndex = 163;
            // 
            // txtPay_ThePayee
            // 
            this.txtPay_ThePayee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_ThePayee.EmptyTextTip = null;
            this.txtPay_ThePayee.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_ThePayee.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_ThePayee.Location = new System.Drawing.Point(951, 416);
            this.txtPay_ThePayee.Name = "txtPay_ThePayee";
            this.txtPay_ThePayee.ReadOnly = true;
            this.txtPay_ThePayee.Size = new System.Drawing.Size(240, 23);
            this.txtPay_ThePayee.TabIndex = 158;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(881, 515);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(68, 17);
            this.labelEx21.TabIndex = 165;
            this.labelEx21.Text = "收款类别：";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx22.Location = new System.Drawing.Point(884, 389);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(61, 17);
            this.labelEx22.TabIndex = 157;
            this.labelEx22.Text = "*接单人：";
            // 
            // btndeleteSK
            // 
            this.btndeleteSK.BackColor = System.Drawing.Color.Transparent;
            this.btndeleteSK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btndeleteSK.BackImg")));
            this.btndeleteSK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btndeleteSK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btndeleteSK.ForeColor = System.Drawing.Color.White;
            this.btndeleteSK.IsCustomBackImg = false;
            this.btndeleteSK.IsShowText = true;
            this.btndeleteSK.Location = new System.Drawing.Point(735, 311);
            this.btndeleteSK.Name = "btndeleteSK";
            this.btndeleteSK.Size = new System.Drawing.Size(126, 26);
            this.btndeleteSK.TabIndex = 128;
            this.btndeleteSK.Text = "删除";
            this.btndeleteSK.UseVisualStyleBackColor = false;
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Pay_AmountOf,
            this.Pay_CreateDatetime,
            this.Pay_OpenSingle,
            this.Pay_ThePayee,
            this.Pay_PaymentMethod,
            this.Pay_Category,
            this.Pay_ReceivableProject,
            this.Pay_TwoPinsCategory,
            this.Pay_Remark});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv2.EnableHeadersVisualStyles = false;
            this.dgv2.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv2.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2";
            this.dgv2.IsCompleteBonding = false;
            this.dgv2.Location = new System.Drawing.Point(3, 349);
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.RowTemplate.ReadOnly = true;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(858, 337);
            this.dgv2.TabIndex = 127;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Pay_AmountOf
            // 
            this.Pay_AmountOf.DataPropertyName = "Pay_AmountOf";
            this.Pay_AmountOf.HeaderText = "金额";
            this.Pay_AmountOf.Name = "Pay_AmountOf";
            this.Pay_AmountOf.ReadOnly = true;
            this.Pay_AmountOf.Width = 95;
            // 
            // Pay_CreateDatetime
            // 
            this.Pay_CreateDatetime.DataPropertyName = "Pay_CreateDatetime";
            this.Pay_CreateDatetime.HeaderText = "日期";
            this.Pay_CreateDatetime.Name = "Pay_CreateDatetime";
            this.Pay_CreateDatetime.ReadOnly = true;
            this.Pay_CreateDatetime.Width = 95;
            // 
            // Pay_OpenSingle
            // 
            this.Pay_OpenSingle.DataPropertyName = "Pay_UserName";
            this.Pay_OpenSingle.HeaderText = "接单人";
            this.Pay_OpenSingle.Name = "Pay_OpenSingle";
            this.Pay_OpenSingle.ReadOnly = true;
            this.Pay_OpenSingle.Width = 95;
            // 
            // Pay_ThePayee
            // 
            this.Pay_ThePayee.DataPropertyName = "Pay_ThePayeeName";
            this.Pay_ThePayee.HeaderText = "收款人";
            this.Pay_ThePayee.Name = "Pay_ThePayee";
            this.Pay_ThePayee.ReadOnly = true;
            this.Pay_ThePayee.Width = 95;
            // 
            // Pay_PaymentMethod
            // 
            this.Pay_PaymentMethod.DataPropertyName = "Pay_PaymentMethodName";
            this.Pay_PaymentMethod.HeaderText = "付款方式";
            this.Pay_PaymentMethod.Name = "Pay_PaymentMethod";
            this.Pay_PaymentMethod.ReadOnly = true;
            this.Pay_PaymentMethod.Width = 95;
            // 
            // Pay_Category
            // 
            this.Pay_Category.DataPropertyName = "Pay_Category";
            this.Pay_Category.HeaderText = "收款类别";
            this.Pay_Category.Name = "Pay_Category";
            this.Pay_Category.ReadOnly = true;
            this.Pay_Category.Width = 95;
            // 
            // Pay_ReceivableProject
            // 
            this.Pay_ReceivableProject.DataPropertyName = "Pay_ReceivableProject";
            this.Pay_ReceivableProject.HeaderText = "收款项目";
            this.Pay_ReceivableProject.Name = "Pay_ReceivableProject";
            this.Pay_ReceivableProject.ReadOnly = true;
            this.Pay_ReceivableProject.Width = 95;
            // 
            // Pay_TwoPinsCategory
            // 
            this.Pay_TwoPinsCategory.DataPropertyName = "Pay_TwoPinsCategoryName";
            this.Pay_TwoPinsCategory.HeaderText = "二销类别";
            this.Pay_TwoPinsCategory.Name = "Pay_TwoPinsCategory";
            this.Pay_TwoPinsCategory.ReadOnly = true;
            this.Pay_TwoPinsCategory.Width = 95;
            // 
            // Pay_Remark
            // 
            this.Pay_Remark.DataPropertyName = "Pay_Remark";
            this.Pay_Remark.HeaderText = "备注";
            this.Pay_Remark.Name = "Pay_Remark";
            this.Pay_Remark.ReadOnly = true;
            this.Pay_Remark.Width = 95;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.BackColor = System.Drawing.Color.Transparent;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx12.Location = new System.Drawing.Point(9, 320);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(56, 17);
            this.labelEx12.TabIndex = 126;
            this.labelEx12.Text = "全部收款";
            // 
            // btnSaveCP
            // 
            this.btnSaveCP.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveCP.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSaveCP.BackImg")));
            this.btnSaveCP.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSaveCP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaveCP.ForeColor = System.Drawing.Color.White;
            this.btnSaveCP.IsCustomBackImg = false;
            this.btnSaveCP.IsShowText = true;
            this.btnSaveCP.Location = new System.Drawing.Point(985, 192);
            this.btnSaveCP.Name = "btnSaveCP";
            this.btnSaveCP.Size = new System.Drawing.Size(87, 26);
            this.btnSaveCP.TabIndex = 125;
            this.btnSaveCP.Text = "保存";
            this.btnSaveCP.UseVisualStyleBackColor = false;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(880, 157);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 17);
            this.labelEx9.TabIndex = 123;
            this.labelEx9.Text = "*加挑物品：";
            // 
            // txtPlusPickItems
            // 
            this.txtPlusPickItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlusPickItems.EmptyTextTip = null;
            this.txtPlusPickItems.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPlusPickItems.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPlusPickItems.Location = new System.Drawing.Point(956, 155);
            this.txtPlusPickItems.Name = "txtPlusPickItems";
            this.txtPlusPickItems.Size = new System.Drawing.Size(240, 23);
            this.txtPlusPickItems.TabIndex = 2;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(895, 128);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(56, 17);
            this.labelEx8.TabIndex = 121;
            this.labelEx8.Text = "减库存：";
            // 
            // txtLessInventory
            // 
            this.txtLessInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLessInventory.EmptyTextTip = null;
            this.txtLessInventory.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtLessInventory.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtLessInventory.Location = new System.Drawing.Point(955, 122);
            this.txtLessInventory.Name = "txtLessInventory";
            this.txtLessInventory.ReadOnly = true;
            this.txtLessInventory.Size = new System.Drawing.Size(240, 23);
            this.txtLessInventory.TabIndex = 120;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(880, 98);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 17);
            this.labelEx7.TabIndex = 119;
            this.labelEx7.Text = "*加挑时间：";
            // 
            // txtPlusPickTime
            // 
            this.txtPlusPickTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlusPickTime.EmptyTextTip = null;
            this.txtPlusPickTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPlusPickTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPlusPickTime.Location = new System.Drawing.Point(955, 93);
            this.txtPlusPickTime.Name = "txtPlusPickTime";
            this.txtPlusPickTime.ReadOnly = true;
            this.txtPlusPickTime.Size = new System.Drawing.Size(240, 23);
            this.txtPlusPickTime.TabIndex = 118;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(890, 67);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(61, 17);
            this.labelEx10.TabIndex = 117;
            this.labelEx10.Text = "*录单人：";
            // 
            // txtRecordedSinglePerson
            // 
            this.txtRecordedSinglePerson.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecordedSinglePerson.EmptyTextTip = null;
            this.txtRecordedSinglePerson.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtRecordedSinglePerson.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRecordedSinglePerson.Location = new System.Drawing.Point(954, 64);
            this.txtRecordedSinglePerson.Name = "txtRecordedSinglePerson";
            this.txtRecordedSinglePerson.ReadOnly = true;
            this.txtRecordedSinglePerson.Size = new System.Drawing.Size(240, 23);
            this.txtRecordedSinglePerson.TabIndex = 116;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(877, 38);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(73, 17);
            this.labelEx11.TabIndex = 115;
            this.labelEx11.Text = "*加挑金额：";
            // 
            // txtPlusPickAmount
            // 
            this.txtPlusPickAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlusPickAmount.EmptyTextTip = null;
            this.txtPlusPickAmount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPlusPickAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPlusPickAmount.Location = new System.Drawing.Point(954, 35);
            this.txtPlusPickAmount.Name = "txtPlusPickAmount";
            this.txtPlusPickAmount.Size = new System.Drawing.Size(240, 23);
            this.txtPlusPickAmount.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx5.Location = new System.Drawing.Point(874, 14);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 113;
            this.labelEx5.Text = "加挑详情";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.BackColor = System.Drawing.Color.Transparent;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx4.Location = new System.Drawing.Point(9, 14);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 17);
            this.labelEx4.TabIndex = 77;
            this.labelEx4.Text = "全部加挑物品";
            // 
            // btndelectCP
            // 
            this.btndelectCP.BackColor = System.Drawing.Color.Transparent;
            this.btndelectCP.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btndelectCP.BackImg")));
            this.btndelectCP.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btndelectCP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btndelectCP.ForeColor = System.Drawing.Color.White;
            this.btndelectCP.IsCustomBackImg = false;
            this.btndelectCP.IsShowText = true;
            this.btndelectCP.Location = new System.Drawing.Point(735, 6);
            this.btndelectCP.Name = "btndelectCP";
            this.btndelectCP.Size = new System.Drawing.Size(126, 26);
            this.btndelectCP.TabIndex = 112;
            this.btndelectCP.Text = "删除";
            this.btndelectCP.UseVisualStyleBackColor = false;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            this.dgv1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID2,
            this.Plu_Amount,
            this.Plu_CreateTime,
            this.Plu_RecordedPerson,
            this.Plu_Goods});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv1.EnableHeadersVisualStyles = false;
            this.dgv1.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv1.GridViewUniquelyIdentify = "_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1";
            this.dgv1.IsCompleteBonding = false;
            this.dgv1.Location = new System.Drawing.Point(3, 37);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.RowTemplate.ReadOnly = true;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(858, 270);
            this.dgv1.TabIndex = 111;
            // 
            // ID2
            // 
            this.ID2.DataPropertyName = "ID";
            this.ID2.HeaderText = "编号";
            this.ID2.Name = "ID2";
            this.ID2.ReadOnly = true;
            this.ID2.Visible = false;
            // 
            // Plu_Amount
            // 
            this.Plu_Amount.DataPropertyName = "Plu_Amount";
            this.Plu_Amount.HeaderText = "加挑金额";
            this.Plu_Amount.Name = "Plu_Amount";
            this.Plu_Amount.ReadOnly = true;
            this.Plu_Amount.Width = 214;
            // 
            // Plu_CreateTime
            // 
            this.Plu_CreateTime.DataPropertyName = "Plu_CreateTime";
            this.Plu_CreateTime.HeaderText = "日期";
            this.Plu_CreateTime.Name = "Plu_CreateTime";
            this.Plu_CreateTime.ReadOnly = true;
            this.Plu_CreateTime.Width = 214;
            // 
            // Plu_RecordedPerson
            // 
            this.Plu_RecordedPerson.DataPropertyName = "Plu_RecordedPersonName";
            this.Plu_RecordedPerson.HeaderText = "录单人";
            this.Plu_RecordedPerson.Name = "Plu_RecordedPerson";
            this.Plu_RecordedPerson.ReadOnly = true;
            this.Plu_RecordedPerson.Width = 213;
            // 
            // Plu_Goods
            // 
            this.Plu_Goods.DataPropertyName = "Plu_Goods";
            this.Plu_Goods.HeaderText = "加挑商品";
            this.Plu_Goods.Name = "Plu_Goods";
            this.Plu_Goods.ReadOnly = true;
            this.Plu_Goods.Width = 214;
            // 
            // cmbPay_PaymentMethod
            // 
            this.cmbPay_PaymentMethod.AfterSelectLevelFirstNode = true;
            this.cmbPay_PaymentMethod.DropDownHeight = 220;
            this.cmbPay_PaymentMethod.DropDownShow = false;
            this.cmbPay_PaymentMethod.FormattingEnabled = true;
            this.cmbPay_PaymentMethod.IntegralHeight = false;
            this.cmbPay_PaymentMethod.IsNodeMouseClick = true;
            this.cmbPay_PaymentMethod.IsSelectParentNode = false;
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(949, 356);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = true;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(239, 20);
            this.cmbPay_PaymentMethod.StrKey = null;
            this.cmbPay_PaymentMethod.TabIndex = 221;
            // 
            // FrmLatePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmLatePayment";
            this.Text = "婚纱后期收款";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
