/*
 * Builds a booking window with a customer search box and a hidden suggestion list, read-only order
 * fields, and a read-only service grid that has five hidden editor controls and a context menu.
 * The constructor first runs the designer layout and then applies theme colours. After that it
 * routes control events into empty virtual methods, so a subclass supplies all behaviour. Disposal
 * releases the component container before the base form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion.SkinControl;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// Base booking window that only lays out the search box, the order fields and the service
    /// grid. Every event is wired here to an empty virtual method, so a derived window gets
    /// behaviour by overriding, never by subscribing again.
    /// </summary>
    public class WeddingReservationSmallForm : BaseContentsFormMain
    {
        #region 控件
        private LabelEx labelEx1;
        /// <summary>
        /// Sits directly under the search box with the same left edge and width (x 89, width 157).
        /// Its 30-pixel height shows only a short list unless code resizes it.
        /// </summary>
        protected ListBox lstTextQuery;
        protected ContextMenuStripEx contextMenuStripEx1;
        private PanelEx panelEx2;
        protected TextBoxEx txtTextQuery;
        protected ButtonEx btnSave;
        /// <summary>
        /// A custom format of a single space makes the picker show blank instead of a date, which
        /// matches its empty DateValue. Code that wants a visible date must set a real format.
        /// </summary>
        protected DateTimePickerEx dtpcdgv;
        private LabelEx labelEx6;
        private PanelEx panelEx3;
        private LabelEx labelEx5;
        protected TextBoxEx txtdgv;
        protected ComboBoxTreeViewEx cmbtreevdgv;
        protected ComboBoxEx cmbdgv;
        /// <summary>
        /// The designer makes all four order fields read-only, so the user cannot type in them and
        /// only code fills them.
        /// </summary>
        protected TextBoxEx txtOrdersPerson;
        protected TextBoxEx txtName2;
        protected TextBoxEx txtName1;
        protected TextBoxEx txtSeriesName;
        protected TextBoxEx txtOrderNumber;
        /// <summary>
        /// Rows are read-only, and users cannot add, delete or resize them. Selection covers whole
        /// rows, and right-clicking shows contextMenuStripEx1, which gets no items in this class.
        /// </summary>
        protected DataGridViewEx dgvData;
        private LabelEx labelEx7;
        protected LabelEx lblName2;
        protected LabelEx lblName1;
        private LabelEx labelEx4;
        private LabelEx labelEx3;
        protected PanelEx panelEx4;
        protected PanelEx panelEx1;
        protected ButtonForm btnDelete;
        protected ButtonForm btnAddService;
        /// <summary>
        /// The designer hides this button. Its click handler is still subscribed but cannot be
        /// reached until code sets Visible to true.
        /// </summary>
        protected ButtonForm btnUpdate;
        protected ButtonForm btnAddingGuests;
        /// <summary>
        /// Mask 00:00 takes four digits around a fixed colon, so typing 0930 shows 09:30. The space
        /// prompt char leaves unfilled slots blank on screen.
        /// </summary>
        protected MaskedTextTimeEx mskdgv;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// 初始化界面
        /// </summary>
        public WeddingReservationSmallForm()
        {
            // The theme must be applied after InitializeComponent, because the designer sets its
            // own colours on these panels and labels and would overwrite the theme if this ran
            // first.
            InitializeComponent();
            this.dgvData.RefreshTheme();
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            // panelEx2 and panelEx3 are one pixel tall, so giving them a BackColor makes them draw
            // as divider lines below the search row and below the order fields.
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.labelEx5.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.labelEx6.ForeColor = UIBlueThemeResources.TitleTextColor;

            // Subscriptions are made once per instance and call the virtual methods below. If a
            // derived window also subscribes to the same event, its override runs twice for each
            // event.
            this.Shown += new EventHandler(WeddingReservationSmallForm_Shown);
            this.btnAddingGuests.Click += new EventHandler(btnAddingGuests_Click);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            this.btnAddService.Click += new EventHandler(btnAddService_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.lstTextQuery.MouseDoubleClick += new MouseEventHandler(lstTextQuery_MouseDoubleClick);
            this.lstTextQuery.KeyDown += new KeyEventHandler(lstTextQuery_KeyDown);
            // This hooks TextBoxEx's own EventTextBoxEx_TextChanged delegate rather than the
            // standard TextChanged event. Only that delegate reaches the matching virtual handler.
            this.txtTextQuery.EventTextBoxEx_TextChanged += new TextBoxEx.TextBoxEx_TextChanged(txtTextQuery_EventTextBoxEx_TextChanged);
            this.txtTextQuery.Enter += new EventHandler(txtTextQuery_Enter);
            this.txtTextQuery.KeyDown += new KeyEventHandler(txtTextQuery_KeyDown);
            this.txtTextQuery.Leave += new EventHandler(txtTextQuery_Leave);
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(dgvData_CellDoubleClick);
            // The grid editor controls start hidden, and the grid rows are read-only by template.
            // Their Leave events are the point where a derived window can take a value back from
            // the editor.
            this.cmbtreevdgv.Leave += new EventHandler(cmbtreevdgv_Leave);
            this.cmbdgv.Leave += new EventHandler(cmbdgv_Leave);
            this.mskdgv.Leave += new EventHandler(mskdgv_Leave);
            this.txtdgv.Leave += new EventHandler(txtdgv_Leave);
            this.dtpcdgv.Leave += new EventHandler(dtpcdgv_Leave);
            // This runs on the button press, ahead of the grid's context menu, so an override can
            // use e.RowIndex to choose the row the menu acts on. e.RowIndex is -1 on the header.
            this.dgvData.CellMouseDown += new DataGridViewCellMouseEventHandler(dgvData_CellMouseDown);
            this.contextMenuStripEx1.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripEx1_ItemClicked);

        }

        #region  公共方法
        /// <summary>
        /// All of these do nothing here. A window that does not override a method leaves that
        /// button or key inert, with no error.
        /// </summary>
        protected virtual void WeddingReservationSmallForm_Shown(object sender, EventArgs e) { }
        protected virtual void btnAddingGuests_Click(object sender, EventArgs e) { }
        protected virtual void btnUpdate_Click(object sender, EventArgs e) { }
        protected virtual void btnAddService_Click(object sender, EventArgs e) { }
        protected virtual void btnDelete_Click(object sender, EventArgs e) { }
        protected virtual void btnSave_Click(object sender, EventArgs e) { }
        /// <summary>
        /// The suggestion list starts hidden, so any override that fills it from the search text
        /// must also show and hide it.
        /// </summary>
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e) { }
        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e) { }
        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(Object sender, EventArgs e) { }
        protected virtual void txtTextQuery_Enter(Object sender, EventArgs e) { }
        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e) { }
        /// <summary>
        /// Clicking the suggestion list moves focus out of the search box and raises this Leave
        /// first. An override that hides the list here would hide it before the click or
        /// double-click lands on it.
        /// </summary>
        protected virtual void txtTextQuery_Leave(Object sender, EventArgs e) { }
        /// <summary>
        /// Because the row template is read-only, a double-click never puts a cell into edit mode,
        /// so the hidden editors are the only way to change a value. e.RowIndex is -1 on a header
        /// double-click and must be checked before indexing Rows.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void cmbtreevdgv_Leave(object sender, EventArgs e) { }
        protected virtual void cmbdgv_Leave(Object sender, EventArgs e) { }
        protected virtual void mskdgv_Leave(object sender, EventArgs e) { }
        protected virtual void txtdgv_Leave(object sender, EventArgs e) { }
        protected virtual void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) { }
        protected virtual void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { }
        protected virtual void dtpcdgv_Leave(object sender, EventArgs e) { }
        #endregion

        /// <summary>
        /// The components container owns the context menu and the masked time box. They are
        /// released only when disposing is true, and base disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer layout. Layout is suspended on every panel and the grid is held in
        /// BeginInit until the end, so property changes made in between do not trigger relayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeddingReservationSmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lstTextQuery = new System.Windows.Forms.ListBox();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnAddService = new OBLERIX.ComponentLibrary.ButtonForm();
            this.dtpcdgv = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtdgv = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.cmbtreevdgv = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbdgv = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtOrdersPerson = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSeriesName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnAddingGuests = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.mskdgv = new OBLERIX.ComponentLibrary.MaskedTextTimeEx(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(18, 23);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(392, 17);
            this.labelEx1.TabIndex = 8;
            this.labelEx1.Text = "查找客人：                                           (输入客人姓名，拼音或电话)";
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.lstTextQuery.FormattingEnabled = true;
            this.lstTextQuery.Location = new System.Drawing.Point(89, 43);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new System.Drawing.Size(157, 30);
            this.lstTextQuery.TabIndex = 22;
            this.lstTextQuery.Visible = false;
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.Name = "contextMenuStripEx1";
            this.contextMenuStripEx1.Size = new System.Drawing.Size(61, 4);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.btnUpdate);
            this.panelEx1.Controls.Add(this.btnAddingGuests);
            this.panelEx1.Controls.Add(this.txtTextQuery);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.lstTextQuery);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(890, 525);
            this.panelEx1.TabIndex = 24;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.BackColor = System.Drawing.Color.Transparent;
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.mskdgv);
            this.panelEx4.Controls.Add(this.btnDelete);
            this.panelEx4.Controls.Add(this.btnAddService);
            this.panelEx4.Controls.Add(this.dtpcdgv);
            this.panelEx4.Controls.Add(this.labelEx6);
            this.panelEx4.Controls.Add(this.panelEx3);
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Controls.Add(this.labelEx5);
            this.panelEx4.Controls.Add(this.txtdgv);
            this.panelEx4.Controls.Add(this.cmbtreevdgv);
            this.panelEx4.Controls.Add(this.cmbdgv);
            this.panelEx4.Controls.Add(this.txtOrdersPerson);
            this.panelEx4.Controls.Add(this.txtName2);
            this.panelEx4.Controls.Add(this.txtName1);
            this.panelEx4.Controls.Add(this.txtSeriesName);
            this.panelEx4.Controls.Add(this.txtOrderNumber);
            this.panelEx4.Controls.Add(this.dgvData);
            this.panelEx4.Controls.Add(this.labelEx7);
            this.panelEx4.Controls.Add(this.lblName2);
            this.panelEx4.Controls.Add(this.lblName1);
            this.panelEx4.Controls.Add(this.labelEx4);
            this.panelEx4.Controls.Add(this.labelEx3);
            this.panelEx4.Location = new System.Drawing.Point(3, 76);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(884, 446);
            this.panelEx4.TabIndex = 53;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(608, 147);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 288;
            this.btnDelete.Text = "  删  除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnAddService
            // 
            this.btnAddService.BackColor = System.Drawing.Color.Transparent;
            this.btnAddService.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAddService.BackImg")));
            this.btnAddService.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAddService.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddService.ForeColor = System.Drawing.Color.White;
            this.btnAddService.IsCustomBackImg = false;
            this.btnAddService.IsShowText = true;
            this.btnAddService.Location = new System.Drawing.Point(699, 147);
            this.btnAddService.Name = "btnAddService";
            this.btnAddService.Size = new System.Drawing.Size(85, 28);
            this.btnAddService.TabIndex = 287;
            this.btnAddService.Text = "  添  加";
            this.btnAddService.UseVisualStyleBackColor = false;
            // 
            // dtpcdgv
            // 
            this.dtpcdgv.CustomFormat = " ";
            this.dtpcdgv.DateValue = "";
            this.dtpcdgv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpcdgv.IsShowTime = false;
            this.dtpcdgv.Location = new System.Drawing.Point(251, 269);
            this.dtpcdgv.Name = "dtpcdgv";
            this.dtpcdgv.Size = new System.Drawing.Size(100, 21);
            this.dtpcdgv.TabIndex = 69;
            this.dtpcdgv.Visible = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(15, 158);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 68;
            this.labelEx6.Text = "服务资料";
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(10, 126);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(865, 1);
            this.panelEx3.TabIndex = 67;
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
            this.btnSave.Location = new System.Drawing.Point(790, 147);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 70;
            this.btnSave.Text = "  保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(15, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 66;
            this.labelEx5.Text = "订单资料";
            // 
            // txtdgv
            // 
            this.txtdgv.BackColor = System.Drawing.Color.Transparent;
            this.txtdgv.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtdgv.Icon = null;
            this.txtdgv.IconIsButton = false;
            this.txtdgv.IsPasswordChat = '\0';
            this.txtdgv.IsSystemPasswordChar = false;
            this.txtdgv.Lines = new string[0];
            this.txtdgv.Location = new System.Drawing.Point(505, 268);
            this.txtdgv.Margin = new System.Windows.Forms.Padding(0);
            this.txtdgv.MaxLength = 32767;
            this.txtdgv.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtdgv.MouseBack = null;
            this.txtdgv.Multiline = false;
            this.txtdgv.Name = "txtdgv";
            this.txtdgv.NormlBack = null;
            this.txtdgv.Padding = new System.Windows.Forms.Padding(5);
            this.txtdgv.ReadOnly = false;
            this.txtdgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtdgv.Size = new System.Drawing.Size(160, 25);
            this.txtdgv.TabIndex = 65;
            this.txtdgv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtdgv.Visible = false;
            this.txtdgv.WaterColor = System.Drawing.Color.DarkGray;
            this.txtdgv.WaterText = "";
            this.txtdgv.WordWrap = true;
            // 
            // cmbtreevdgv
            // 
            this.cmbtreevdgv.AfterSelectLevelFirstNode = false;
            this.cmbtreevdgv.DropDownHeight = 220;
            this.cmbtreevdgv.DropDownShow = false;
            this.cmbtreevdgv.FormattingEnabled = true;
            this.cmbtreevdgv.IntegralHeight = false;
            this.cmbtreevdgv.IsNodeMouseClick = false;
            this.cmbtreevdgv.IsSelectParentNode = false;
            this.cmbtreevdgv.Location = new System.Drawing.Point(394, 270);
            this.cmbtreevdgv.Name = "cmbtreevdgv";
            this.cmbtreevdgv.ReadOnly = true;
            this.cmbtreevdgv.Size = new System.Drawing.Size(82, 20);
            this.cmbtreevdgv.StrKey = null;
            this.cmbtreevdgv.TabIndex = 64;
            this.cmbtreevdgv.Visible = false;
            // 
            // cmbdgv
            // 
            this.cmbdgv.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbdgv.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbdgv.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbdgv.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbdgv.FormattingEnabled = true;
            this.cmbdgv.IsCustomColor = false;
            this.cmbdgv.Location = new System.Drawing.Point(153, 271);
            this.cmbdgv.Name = "cmbdgv";
            this.cmbdgv.ReadOnly = true;
            this.cmbdgv.Size = new System.Drawing.Size(78, 22);
            this.cmbdgv.TabIndex = 63;
            this.cmbdgv.Visible = false;
            // 
            // txtOrdersPerson
            // 
            this.txtOrdersPerson.BackColor = System.Drawing.Color.Transparent;
            this.txtOrdersPerson.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrdersPerson.Icon = null;
            this.txtOrdersPerson.IconIsButton = false;
            this.txtOrdersPerson.IsPasswordChat = '\0';
            this.txtOrdersPerson.IsSystemPasswordChar = false;
            this.txtOrdersPerson.Lines = new string[0];
            this.txtOrdersPerson.Location = new System.Drawing.Point(382, 41);
            this.txtOrdersPerson.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrdersPerson.MaxLength = 32767;
            this.txtOrdersPerson.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrdersPerson.MouseBack = null;
            this.txtOrdersPerson.Multiline = false;
            this.txtOrdersPerson.Name = "txtOrdersPerson";
            this.txtOrdersPerson.NormlBack = null;
            this.txtOrdersPerson.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrdersPerson.ReadOnly = true;
            this.txtOrdersPerson.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrdersPerson.Size = new System.Drawing.Size(150, 25);
            this.txtOrdersPerson.TabIndex = 61;
            this.txtOrdersPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdersPerson.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrdersPerson.WaterText = "";
            this.txtOrdersPerson.WordWrap = true;
            // 
            // txtName2
            // 
            this.txtName2.BackColor = System.Drawing.Color.Transparent;
            this.txtName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtName2.Icon = null;
            this.txtName2.IconIsButton = false;
            this.txtName2.IsPasswordChat = '\0';
            this.txtName2.IsSystemPasswordChar = false;
            this.txtName2.Lines = new string[0];
            this.txtName2.Location = new System.Drawing.Point(382, 86);
            this.txtName2.Margin = new System.Windows.Forms.Padding(0);
            this.txtName2.MaxLength = 32767;
            this.txtName2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtName2.MouseBack = null;
            this.txtName2.Multiline = false;
            this.txtName2.Name = "txtName2";
            this.txtName2.NormlBack = null;
            this.txtName2.Padding = new System.Windows.Forms.Padding(5);
            this.txtName2.ReadOnly = true;
            this.txtName2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName2.Size = new System.Drawing.Size(150, 25);
            this.txtName2.TabIndex = 60;
            this.txtName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName2.WaterText = "";
            this.txtName2.WordWrap = true;
            // 
            // txtName1
            // 
            this.txtName1.BackColor = System.Drawing.Color.Transparent;
            this.txtName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtName1.Icon = null;
            this.txtName1.IconIsButton = false;
            this.txtName1.IsPasswordChat = '\0';
            this.txtName1.IsSystemPasswordChar = false;
            this.txtName1.Lines = new string[0];
            this.txtName1.Location = new System.Drawing.Point(86, 86);
            this.txtName1.Margin = new System.Windows.Forms.Padding(0);
            this.txtName1.MaxLength = 32767;
            this.txtName1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtName1.MouseBack = null;
            this.txtName1.Multiline = false;
            this.txtName1.Name = "txtName1";
            this.txtName1.NormlBack = null;
            this.txtName1.Padding = new System.Windows.Forms.Padding(5);
            this.txtName1.ReadOnly = true;
            this.txtName1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName1.Size = new System.Drawing.Size(150, 25);
            this.txtName1.TabIndex = 59;
            this.txtName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName1.WaterText = "";
            this.txtName1.WordWrap = true;
            // 
            // txtSeriesName
            // 
            this.txtSeriesName.BackColor = System.Drawing.Color.Transparent;
            this.txtSeriesName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSeriesName.Icon = null;
            this.txtSeriesName.IconIsButton = false;
            this.txtSeriesName.IsPasswordChat = '\0';
            this.txtSeriesName.IsSystemPasswordChar = false;
            this.txtSeriesName.Lines = new string[0];
            this.txtSeriesName.Location = new System.Drawing.Point(682, 41);
            this.txtSeriesName.Margin = new System.Windows.Forms.Padding(0);
            this.txtSeriesName.MaxLength = 32767;
            this.txtSeriesName.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtSeriesName.MouseBack = null;
            this.txtSeriesName.Multiline = false;
            this.txtSeriesName.Name = "txtSeriesName";
            this.txtSeriesName.NormlBack = null;
            this.txtSeriesName.Padding = new System.Windows.Forms.Padding(5);
            this.txtSeriesName.ReadOnly = true;
            this.txtSeriesName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSeriesName.Size = new System.Drawing.Size(150, 25);
            this.txtSeriesName.TabIndex = 58;
            this.txtSeriesName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSeriesName.WaterColor = System.Drawing.Color.DarkGray;
            this.txtSeriesName.WaterText = "";
            this.txtSeriesName.WordWrap = true;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtOrderNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrderNumber.Icon = null;
            this.txtOrderNumber.IconIsButton = false;
            this.txtOrderNumber.IsPasswordChat = '\0';
            this.txtOrderNumber.IsSystemPasswordChar = false;
            this.txtOrderNumber.Lines = new string[0];
            this.txtOrderNumber.Location = new System.Drawing.Point(86, 41);
            this.txtOrderNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrderNumber.MaxLength = 32767;
            this.txtOrderNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrderNumber.MouseBack = null;
            this.txtOrderNumber.Multiline = false;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.NormlBack = null;
            this.txtOrderNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrderNumber.Size = new System.Drawing.Size(150, 25);
            this.txtOrderNumber.TabIndex = 57;
            this.txtOrderNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrderNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.WaterText = "";
            this.txtOrderNumber.WordWrap = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.ContextMenuStrip = this.contextMenuStripEx1;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = resources.GetString("dgvData.GridViewUniquelyIdentify");
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(7, 181);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(872, 255);
            this.dgvData.TabIndex = 62;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(311, 45);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 56;
            this.labelEx7.Text = "门市接单：";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(311, 90);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(68, 17);
            this.lblName2.TabIndex = 55;
            this.lblName2.Text = "女宾姓名：";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(15, 90);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(68, 17);
            this.lblName1.TabIndex = 54;
            this.lblName1.Text = "男宾姓名：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(611, 45);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 53;
            this.labelEx4.Text = "套系名称：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(27, 45);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 52;
            this.labelEx3.Text = "订单号：";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpdate.BackImg")));
            this.btnUpdate.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.IsCustomBackImg = false;
            this.btnUpdate.IsShowText = true;
            this.btnUpdate.Location = new System.Drawing.Point(508, 18);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 28);
            this.btnUpdate.TabIndex = 289;
            this.btnUpdate.Text = "   修改资料";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Visible = false;
            // 
            // btnAddingGuests
            // 
            this.btnAddingGuests.BackColor = System.Drawing.Color.Transparent;
            this.btnAddingGuests.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAddingGuests.BackImg")));
            this.btnAddingGuests.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAddingGuests.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddingGuests.ForeColor = System.Drawing.Color.White;
            this.btnAddingGuests.IsCustomBackImg = false;
            this.btnAddingGuests.IsShowText = true;
            this.btnAddingGuests.Location = new System.Drawing.Point(417, 18);
            this.btnAddingGuests.Name = "btnAddingGuests";
            this.btnAddingGuests.Size = new System.Drawing.Size(85, 28);
            this.btnAddingGuests.TabIndex = 286;
            this.btnAddingGuests.Text = "   添加客人";
            this.btnAddingGuests.UseVisualStyleBackColor = false;
            // 
            // txtTextQuery
            // 
            this.txtTextQuery.BackColor = System.Drawing.Color.Transparent;
            this.txtTextQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTextQuery.Icon = null;
            this.txtTextQuery.IconIsButton = false;
            this.txtTextQuery.IsPasswordChat = '\0';
            this.txtTextQuery.IsSystemPasswordChar = false;
            this.txtTextQuery.Lines = new string[0];
            this.txtTextQuery.Location = new System.Drawing.Point(89, 19);
            this.txtTextQuery.Margin = new System.Windows.Forms.Padding(0);
            this.txtTextQuery.MaxLength = 32767;
            this.txtTextQuery.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtTextQuery.MouseBack = null;
            this.txtTextQuery.Multiline = false;
            this.txtTextQuery.Name = "txtTextQuery";
            this.txtTextQuery.NormlBack = null;
            this.txtTextQuery.Padding = new System.Windows.Forms.Padding(5);
            this.txtTextQuery.ReadOnly = false;
            this.txtTextQuery.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTextQuery.Size = new System.Drawing.Size(157, 25);
            this.txtTextQuery.TabIndex = 40;
            this.txtTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.txtTextQuery.WaterText = "";
            this.txtTextQuery.WordWrap = true;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Location = new System.Drawing.Point(10, 72);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(867, 1);
            this.panelEx2.TabIndex = 30;
            // 
            // mskdgv
            // 
            this.mskdgv.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mskdgv.Location = new System.Drawing.Point(117, 299);
            this.mskdgv.Mask = "00:00";
            this.mskdgv.Name = "mskdgv";
            this.mskdgv.PromptChar = ' ';
            this.mskdgv.Size = new System.Drawing.Size(114, 23);
            this.mskdgv.TabIndex = 289;
            this.mskdgv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskdgv.Visible = false;
            // 
            // WeddingReservationSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.Name = "WeddingReservationSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务预约";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
