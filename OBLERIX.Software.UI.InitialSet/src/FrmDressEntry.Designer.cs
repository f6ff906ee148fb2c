using System;
using System.Windows.Forms;
using System.Drawing;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmDressEntry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmDressEntry() 
        {
            InitializeComponent();
            dgv1.RefreshTheme();

            this.Load += new System.EventHandler(this.FrmDressEntry_Load);
            this.IsCustomScrollBar = true;
            //礼服类别
            this.btnAddFd_Category.Click += new System.EventHandler(this.btnAddFd_Category_Click);
            this.btnRefreshFd_Category.Click += new System.EventHandler(this.btnRefreshFd_Category_Click);

            //摆放区域
            this.btnAddFd_PlacedArea.Click += new System.EventHandler(this.btnAddFd_PlacedArea_Click);
            this.btnRefreshFd_PlacedArea.Click += new System.EventHandler(this.btnRefreshFd_PlacedArea_Click);

            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.txtFd_Quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFd_Quantity_KeyPress);
            this.txtFd_RentalPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFd_RentalPrice_KeyPress);
            this.txtFd_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFd_SalePrice_KeyPress);

            this.dgv1.Click += new System.EventHandler(this.dgv1_Click);
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            this.btnPicDelete.Click += new System.EventHandler(this.btnPicDelete_Click);

            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.Shown += new System.EventHandler(this.FrmDressEntry_Shown);
        }

        /// <summary>
        /// Form强度打开后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmDressEntry_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 分页事件
        /// </summary>
        protected virtual void pagerEx1_EventPaging(System.EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPicDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpload_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv1_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// 出售价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtFd_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// 出租价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtFd_RentalPrice_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// 礼服件数
        /// </summary>
        protected virtual void txtFd_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {


        }

        protected virtual void FrmDressEntry_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 刷新摆放区域数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnRefreshFd_PlacedArea_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 添加摆放区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnAddFd_PlacedArea_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 刷新礼服类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnRefreshFd_Category_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 添加礼服类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnAddFd_Category_Click(object sender, EventArgs e)
        {
        }

        private void groupBoxEx1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(FrmDressEntry));
           DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
           DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
           DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
           this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
           this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
           this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
           this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
           this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
           this.btnRefreshFd_PlacedArea = new OBLERIX.ComponentLibrary.ButtonForm();
           this.btnAddFd_PlacedArea = new OBLERIX.ComponentLibrary.ButtonForm();
           this.btnRefreshFd_Category = new OBLERIX.ComponentLibrary.ButtonForm();
           this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
           this.btnAddFd_Category = new OBLERIX.ComponentLibrary.ButtonForm();
           this.btnPicDelete = new OBLERIX.ComponentLibrary.ButtonEx();
           this.btnUpload = new OBLERIX.ComponentLibrary.ButtonEx();
           this.txtFd_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
           this.picFd_PhotoAlbum = new OBLERIX.ComponentLibrary.PictureBoxEx();
           this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
           this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
           this.txtFd_BuyDatetime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
           this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
           this.txtFd_SalePrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
           this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
           this.txtFd_RentalPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
           this.cmbFd_PlacedArea = new OBLERIX.ComponentLibrary.ComboBoxEx();
           this.cmbFd_Category = new OBLERIX.ComponentLibrary.ComboBoxEx();
           this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
           this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
           this.txtFd_Quantity = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
           this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
           this.txtFd_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
           this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
           this.txtFd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
           this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
           this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
           this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
           this.dgv1 = new OBLERIX.ComponentLibrary.DataGridViewEx();
           this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_PlacedAreaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_RentalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.Fd_BuyDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.plExMainContainer.SuspendLayout();
           this.plFormMainContent.SuspendLayout();
           this.panelEx1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.picFd_PhotoAlbum)).BeginInit();
           this.panelEx2.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
           this.SuspendLayout();
           // 
           // plExMainContainer
           // 
           this.plExMainContainer.AutoScroll = true;
           this.plExMainContainer.Controls.Add(this.panelEx1);
           this.plExMainContainer.Controls.Add(this.panelEx2);
           this.plExMainContainer.Size = new System.Drawing.Size(1150, 486);
           this.plExMainContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.plExMainContainer_Paint);
           // 
           // plFormMainContent
           // 
           this.plFormMainContent.Size = new System.Drawing.Size(1150, 486);
           // 
           // btnAppFormMaximize
           // 
           this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnAppFormMaximize.BackImg")));
           this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
           // 
           // btnAppFormExit
           // 
           this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnAppFormExit.BackImg")));
           this.btnAppFormExit.Location = new System.Drawing.Point(1118, 0);
           // 
           // btnAppFormMinimize
           // 
           this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnAppFormMinimize.BackImg")));
           this.btnAppFormMinimize.Location = new System.Drawing.Point(1091, 0);
           // 
           // openFileDialog1
           // 
           this.openFileDialog1.FileName = "openFileDialog1";
           // 
           // panelEx1
           // 
           this.panelEx1.BorderColor = System.Drawing.Color.Black;
           this.panelEx1.BorderWidth = 1;
           this.panelEx1.Controls.Add(this.btnClose);
           this.panelEx1.Controls.Add(this.btnClear);
           this.panelEx1.Controls.Add(this.btnDelete);
           this.panelEx1.Controls.Add(this.btnRefreshFd_PlacedArea);
           this.panelEx1.Controls.Add(this.btnAddFd_PlacedArea);
           this.panelEx1.Controls.Add(this.btnRefreshFd_Category);
           this.panelEx1.Controls.Add(this.btnSave);
           this.panelEx1.Controls.Add(this.btnAddFd_Category);
           this.panelEx1.Controls.Add(this.btnPicDelete);
           this.panelEx1.Controls.Add(this.btnUpload);
           this.panelEx1.Controls.Add(this.txtFd_Remark);
           this.panelEx1.Controls.Add(this.picFd_PhotoAlbum);
           this.panelEx1.Controls.Add(this.labelEx8);
           this.panelEx1.Controls.Add(this.labelEx14);
           this.panelEx1.Controls.Add(this.txtFd_BuyDatetime);
           this.panelEx1.Controls.Add(this.labelEx7);
           this.panelEx1.Controls.Add(this.txtFd_SalePrice);
           this.panelEx1.Controls.Add(this.labelEx4);
           this.panelEx1.Controls.Add(this.txtFd_RentalPrice);
           this.panelEx1.Controls.Add(this.cmbFd_PlacedArea);
           this.panelEx1.Controls.Add(this.cmbFd_Category);
           this.panelEx1.Controls.Add(this.labelEx19);
           this.panelEx1.Controls.Add(this.labelEx12);
           this.panelEx1.Controls.Add(this.txtFd_Quantity);
           this.panelEx1.Controls.Add(this.labelEx9);
           this.panelEx1.Controls.Add(this.txtFd_Name);
           this.panelEx1.Controls.Add(this.labelEx6);
           this.panelEx1.Controls.Add(this.txtFd_Number);
           this.panelEx1.Controls.Add(this.labelEx1);
           this.panelEx1.Controls.Add(this.labelEx5);
           this.panelEx1.Location = new System.Drawing.Point(17, 20);
           this.panelEx1.Name = "panelEx1";
           this.panelEx1.Size = new System.Drawing.Size(347, 449);
           this.panelEx1.TabIndex = 0;
           // 
           // btnClose
           // 
           this.btnClose.BackColor = System.Drawing.Color.Transparent;
           this.btnClose.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnClose.BackImg")));
           this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnClose.ForeColor = System.Drawing.Color.White;
           this.btnClose.IsCustomBackImg = false;
           this.btnClose.IsShowText = true;
           this.btnClose.Location = new System.Drawing.Point(260, 409);
           this.btnClose.Name = "btnClose";
           this.btnClose.Size = new System.Drawing.Size(80, 25);
           this.btnClose.TabIndex = 158;
           this.btnClose.Text = "关闭";
           this.btnClose.UseVisualStyleBackColor = false;
           // 
           // btnClear
           // 
           this.btnClear.BackColor = System.Drawing.Color.Transparent;
           this.btnClear.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnClear.BackImg")));
           this.btnClear.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnClear.ForeColor = System.Drawing.Color.White;
           this.btnClear.IsCustomBackImg = false;
           this.btnClear.IsShowText = true;
           this.btnClear.Location = new System.Drawing.Point(174, 409);
           this.btnClear.Name = "btnClear";
           this.btnClear.Size = new System.Drawing.Size(80, 25);
           this.btnClear.TabIndex = 159;
           this.btnClear.Text = "重填";
           this.btnClear.UseVisualStyleBackColor = false;
           // 
           // btnDelete
           // 
           this.btnDelete.BackColor = System.Drawing.Color.Transparent;
           this.btnDelete.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnDelete.BackImg")));
           this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnDelete.ForeColor = System.Drawing.Color.White;
           this.btnDelete.IsCustomBackImg = false;
           this.btnDelete.IsShowText = true;
           this.btnDelete.Location = new System.Drawing.Point(88, 409);
           this.btnDelete.Name = "btnDelete";
           this.btnDelete.Size = new System.Drawing.Size(80, 25);
           this.btnDelete.TabIndex = 160;
           this.btnDelete.Text = "删除";
           this.btnDelete.UseVisualStyleBackColor = false;
           // 
           // btnRefreshFd_PlacedArea
           // 
           this.btnRefreshFd_PlacedArea.BackColor = System.Drawing.Color.Transparent;
           this.btnRefreshFd_PlacedArea.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnRefreshFd_PlacedArea.BackImg")));
           this.btnRefreshFd_PlacedArea.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnRefreshFd_PlacedArea.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnRefreshFd_PlacedArea.ForeColor = System.Drawing.Color.White;
           this.btnRefreshFd_PlacedArea.IsCustomBackImg = false;
           this.btnRefreshFd_PlacedArea.IsShowText = true;
           this.btnRefreshFd_PlacedArea.Location = new System.Drawing.Point(241, 68);
           this.btnRefreshFd_PlacedArea.Name = "btnRefreshFd_PlacedArea";
           this.btnRefreshFd_PlacedArea.Size = new System.Drawing.Size(57, 25);
           this.btnRefreshFd_PlacedArea.TabIndex = 186;
           this.btnRefreshFd_PlacedArea.Text = "刷新";
           this.btnRefreshFd_PlacedArea.UseVisualStyleBackColor = false;
           this.btnRefreshFd_PlacedArea.Visible = false;
           // 
           // btnAddFd_PlacedArea
           // 
           this.btnAddFd_PlacedArea.BackColor = System.Drawing.Color.Transparent;
           this.btnAddFd_PlacedArea.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnAddFd_PlacedArea.BackImg")));
           this.btnAddFd_PlacedArea.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnAddFd_PlacedArea.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnAddFd_PlacedArea.ForeColor = System.Drawing.Color.White;
           this.btnAddFd_PlacedArea.IsCustomBackImg = false;
           this.btnAddFd_PlacedArea.IsShowText = true;
           this.btnAddFd_PlacedArea.Location = new System.Drawing.Point(241, 40);
           this.btnAddFd_PlacedArea.Name = "btnAddFd_PlacedArea";
           this.btnAddFd_PlacedArea.Size = new System.Drawing.Size(57, 25);
           this.btnAddFd_PlacedArea.TabIndex = 185;
           this.btnAddFd_PlacedArea.Text = "添加";
           this.btnAddFd_PlacedArea.UseVisualStyleBackColor = false;
           // 
           // btnRefreshFd_Category
           // 
           this.btnRefreshFd_Category.BackColor = System.Drawing.Color.Transparent;
           this.btnRefreshFd_Category.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnRefreshFd_Category.BackImg")));
           this.btnRefreshFd_Category.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnRefreshFd_Category.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnRefreshFd_Category.ForeColor = System.Drawing.Color.White;
           this.btnRefreshFd_Category.IsCustomBackImg = false;
           this.btnRefreshFd_Category.IsShowText = true;
           this.btnRefreshFd_Category.Location = new System.Drawing.Point(241, 101);
           this.btnRefreshFd_Category.Name = "btnRefreshFd_Category";
           this.btnRefreshFd_Category.Size = new System.Drawing.Size(57, 25);
           this.btnRefreshFd_Category.TabIndex = 184;
           this.btnRefreshFd_Category.Text = "刷新";
           this.btnRefreshFd_Category.UseVisualStyleBackColor = false;
           this.btnRefreshFd_Category.Visible = false;
           // 
           // btnSave
           // 
           this.btnSave.BackColor = System.Drawing.Color.Transparent;
           this.btnSave.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnSave.BackImg")));
           this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnSave.ForeColor = System.Drawing.Color.White;
           this.btnSave.IsCustomBackImg = false;
           this.btnSave.IsShowText = true;
           this.btnSave.Location = new System.Drawing.Point(2, 409);
           this.btnSave.Name = "btnSave";
           this.btnSave.Size = new System.Drawing.Size(80, 25);
           this.btnSave.TabIndex = 157;
           this.btnSave.Text = "保存";
           this.btnSave.UseVisualStyleBackColor = false;
           // 
           // btnAddFd_Category
           // 
           this.btnAddFd_Category.BackColor = System.Drawing.Color.Transparent;
           this.btnAddFd_Category.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnAddFd_Category.BackImg")));
           this.btnAddFd_Category.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnAddFd_Category.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnAddFd_Category.ForeColor = System.Drawing.Color.White;
           this.btnAddFd_Category.IsCustomBackImg = false;
           this.btnAddFd_Category.IsShowText = true;
           this.btnAddFd_Category.Location = new System.Drawing.Point(241, 6);
           this.btnAddFd_Category.Name = "btnAddFd_Category";
           this.btnAddFd_Category.Size = new System.Drawing.Size(57, 25);
           this.btnAddFd_Category.TabIndex = 183;
           this.btnAddFd_Category.Text = "添加";
           this.btnAddFd_Category.UseVisualStyleBackColor = false;
           // 
           // btnPicDelete
           // 
           this.btnPicDelete.BackColor = System.Drawing.Color.Transparent;
           this.btnPicDelete.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnPicDelete.BackImg")));
           this.btnPicDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnPicDelete.Enabled = false;
           this.btnPicDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnPicDelete.ForeColor = System.Drawing.Color.White;
           this.btnPicDelete.IsCustomBackImg = false;
           this.btnPicDelete.IsShowText = true;
           this.btnPicDelete.Location = new System.Drawing.Point(199, 327);
           this.btnPicDelete.Name = "btnPicDelete";
           this.btnPicDelete.Size = new System.Drawing.Size(80, 25);
           this.btnPicDelete.TabIndex = 166;
           this.btnPicDelete.Text = "删除";
           this.btnPicDelete.UseVisualStyleBackColor = false;
           // 
           // btnUpload
           // 
           this.btnUpload.BackColor = System.Drawing.Color.Transparent;
           this.btnUpload.BackImg = ((System.Drawing.Bitmap)(res.GetObject("btnUpload.BackImg")));
           this.btnUpload.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
           this.btnUpload.Enabled = false;
           this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
           this.btnUpload.ForeColor = System.Drawing.Color.White;
           this.btnUpload.IsCustomBackImg = false;
           this.btnUpload.IsShowText = true;
           this.btnUpload.Location = new System.Drawing.Point(199, 283);
           this.btnUpload.Name = "btnUpload";
           this.btnUpload.Size = new System.Drawing.Size(80, 25);
           this.btnUpload.TabIndex = 165;
           this.btnUpload.Text = "上传";
           this.btnUpload.UseVisualStyleBackColor = false;
           // 
           // txtFd_Remark
           // 
           this.txtFd_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.txtFd_Remark.EmptyTextTip = null;
           this.txtFd_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
           this.txtFd_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.txtFd_Remark.Location = new System.Drawing.Point(83, 245);
           this.txtFd_Remark.Name = "txtFd_Remark";
           this.txtFd_Remark.Size = new System.Drawing.Size(215, 23);
           this.txtFd_Remark.TabIndex = 182;
           // 
           // picFd_PhotoAlbum
           // 
           this.picFd_PhotoAlbum.BackColor = System.Drawing.Color.Silver;
           this.picFd_PhotoAlbum.Cursor = System.Windows.Forms.Cursors.Hand;
           this.picFd_PhotoAlbum.Enabled = false;
           this.picFd_PhotoAlbum.Location = new System.Drawing.Point(82, 276);
           this.picFd_PhotoAlbum.Name = "picFd_PhotoAlbum";
           this.picFd_PhotoAlbum.Size = new System.Drawing.Size(109, 125);
           this.picFd_PhotoAlbum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
           this.picFd_PhotoAlbum.TabIndex = 164;
           this.picFd_PhotoAlbum.TabStop = false;
           // 
           // labelEx8
           // 
           this.labelEx8.AutoSize = true;
           this.labelEx8.BackColor = System.Drawing.Color.Transparent;
           this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx8.Location = new System.Drawing.Point(10, 249);
           this.labelEx8.Name = "labelEx8";
           this.labelEx8.Size = new System.Drawing.Size(68, 17);
           this.labelEx8.TabIndex = 181;
           this.labelEx8.Text = "服装描述：";
           // 
           // labelEx14
           // 
           this.labelEx14.AutoSize = true;
           this.labelEx14.BackColor = System.Drawing.Color.Transparent;
           this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx14.Location = new System.Drawing.Point(35, 277);
           this.labelEx14.Name = "labelEx14";
           this.labelEx14.Size = new System.Drawing.Size(44, 17);
           this.labelEx14.TabIndex = 163;
           this.labelEx14.Text = "预览：";
           // 
           // txtFd_BuyDatetime
           // 
           this.txtFd_BuyDatetime.Checked = false;
           this.txtFd_BuyDatetime.CustomFormat = "yyyy-MM-dd";
           this.txtFd_BuyDatetime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
           this.txtFd_BuyDatetime.IsShowTime = false;
           this.txtFd_BuyDatetime.Location = new System.Drawing.Point(85, 218);
           this.txtFd_BuyDatetime.Name = "txtFd_BuyDatetime";
           this.txtFd_BuyDatetime.ShowCheckBox = true;
           this.txtFd_BuyDatetime.Size = new System.Drawing.Size(150, 21);
           this.txtFd_BuyDatetime.TabIndex = 180;
           this.txtFd_BuyDatetime.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
           // 
           // labelEx7
           // 
           this.labelEx7.AutoSize = true;
           this.labelEx7.BackColor = System.Drawing.Color.Transparent;
           this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx7.Location = new System.Drawing.Point(10, 221);
           this.labelEx7.Name = "labelEx7";
           this.labelEx7.Size = new System.Drawing.Size(73, 17);
           this.labelEx7.TabIndex = 179;
           this.labelEx7.Text = "*购置日期：";
           // 
           // txtFd_SalePrice
           // 
           this.txtFd_SalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.txtFd_SalePrice.EmptyTextTip = null;
           this.txtFd_SalePrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
           this.txtFd_SalePrice.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.txtFd_SalePrice.Location = new System.Drawing.Point(85, 189);
           this.txtFd_SalePrice.Name = "txtFd_SalePrice";
           this.txtFd_SalePrice.Size = new System.Drawing.Size(150, 23);
           this.txtFd_SalePrice.TabIndex = 178;
           // 
           // labelEx4
           // 
           this.labelEx4.AutoSize = true;
           this.labelEx4.BackColor = System.Drawing.Color.Transparent;
           this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx4.Location = new System.Drawing.Point(8, 191);
           this.labelEx4.Name = "labelEx4";
           this.labelEx4.Size = new System.Drawing.Size(73, 17);
           this.labelEx4.TabIndex = 177;
           this.labelEx4.Text = "*出售价格：";
           // 
           // txtFd_RentalPrice
           // 
           this.txtFd_RentalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.txtFd_RentalPrice.EmptyTextTip = null;
           this.txtFd_RentalPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
           this.txtFd_RentalPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.txtFd_RentalPrice.Location = new System.Drawing.Point(85, 160);
           this.txtFd_RentalPrice.Name = "txtFd_RentalPrice";
           this.txtFd_RentalPrice.Size = new System.Drawing.Size(150, 23);
           this.txtFd_RentalPrice.TabIndex = 176;
           // 
           // cmbFd_PlacedArea
           // 
           this.cmbFd_PlacedArea.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
           this.cmbFd_PlacedArea.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
           this.cmbFd_PlacedArea.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
           this.cmbFd_PlacedArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.cmbFd_PlacedArea.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
           this.cmbFd_PlacedArea.Font = new System.Drawing.Font("宋体", 10.5F);
           this.cmbFd_PlacedArea.FormattingEnabled = true;
           this.cmbFd_PlacedArea.IsCustomColor = false;
           this.cmbFd_PlacedArea.Location = new System.Drawing.Point(86, 41);
           this.cmbFd_PlacedArea.Name = "cmbFd_PlacedArea";
           this.cmbFd_PlacedArea.ReadOnly = false;
           this.cmbFd_PlacedArea.Size = new System.Drawing.Size(148, 22);
           this.cmbFd_PlacedArea.TabIndex = 175;
           // 
           // cmbFd_Category
           // 
           this.cmbFd_Category.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
           this.cmbFd_Category.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
           this.cmbFd_Category.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
           this.cmbFd_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.cmbFd_Category.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
           this.cmbFd_Category.Font = new System.Drawing.Font("宋体", 10.5F);
           this.cmbFd_Category.FormattingEnabled = true;
           this.cmbFd_Category.IsCustomColor = false;
           this.cmbFd_Category.Location = new System.Drawing.Point(86, 8);
           this.cmbFd_Category.Name = "cmbFd_Category";
           this.cmbFd_Category.ReadOnly = false;
           this.cmbFd_Category.Size = new System.Drawing.Size(149, 22);
           this.cmbFd_Category.TabIndex = 174;
           // 
           // labelEx19
           // 
           this.labelEx19.AutoSize = true;
           this.labelEx19.BackColor = System.Drawing.Color.Transparent;
           this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx19.Location = new System.Drawing.Point(8, 163);
           this.labelEx19.Name = "labelEx19";
           this.labelEx19.Size = new System.Drawing.Size(73, 17);
           this.labelEx19.TabIndex = 173;
           this.labelEx19.Text = "*出租价格：";
           // 
           // labelEx12
           // 
           this.labelEx12.AutoSize = true;
           this.labelEx12.BackColor = System.Drawing.Color.Transparent;
           this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx12.Location = new System.Drawing.Point(8, 134);
           this.labelEx12.Name = "labelEx12";
           this.labelEx12.Size = new System.Drawing.Size(73, 17);
           this.labelEx12.TabIndex = 171;
           this.labelEx12.Text = "*礼服件数：";
           // 
           // txtFd_Quantity
           // 
           this.txtFd_Quantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.txtFd_Quantity.EmptyTextTip = null;
           this.txtFd_Quantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
           this.txtFd_Quantity.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.txtFd_Quantity.Location = new System.Drawing.Point(85, 131);
           this.txtFd_Quantity.Name = "txtFd_Quantity";
           this.txtFd_Quantity.Size = new System.Drawing.Size(150, 23);
           this.txtFd_Quantity.TabIndex = 172;
           // 
           // labelEx9
           // 
           this.labelEx9.AutoSize = true;
           this.labelEx9.BackColor = System.Drawing.Color.Transparent;
           this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx9.Location = new System.Drawing.Point(7, 107);
           this.labelEx9.Name = "labelEx9";
           this.labelEx9.Size = new System.Drawing.Size(73, 17);
           this.labelEx9.TabIndex = 169;
           this.labelEx9.Text = "*礼服名称：";
           // 
           // txtFd_Name
           // 
           this.txtFd_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.txtFd_Name.EmptyTextTip = null;
           this.txtFd_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
           this.txtFd_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.txtFd_Name.Location = new System.Drawing.Point(85, 103);
           this.txtFd_Name.Name = "txtFd_Name";
           this.txtFd_Name.Size = new System.Drawing.Size(150, 23);
           this.txtFd_Name.TabIndex = 170;
           // 
           // labelEx6
           // 
           this.labelEx6.AutoSize = true;
           this.labelEx6.BackColor = System.Drawing.Color.Transparent;
           this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx6.Location = new System.Drawing.Point(8, 76);
           this.labelEx6.Name = "labelEx6";
           this.labelEx6.Size = new System.Drawing.Size(73, 17);
           this.labelEx6.TabIndex = 167;
           this.labelEx6.Text = "*礼服编号：";
           // 
           // txtFd_Number
           // 
           this.txtFd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.txtFd_Number.EmptyTextTip = null;
           this.txtFd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
           this.txtFd_Number.Enabled = false;
           this.txtFd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.txtFd_Number.Location = new System.Drawing.Point(85, 73);
           this.txtFd_Number.Name = "txtFd_Number";
           this.txtFd_Number.Size = new System.Drawing.Size(150, 23);
           this.txtFd_Number.TabIndex = 168;
           // 
           // labelEx1
           // 
           this.labelEx1.AutoSize = true;
           this.labelEx1.BackColor = System.Drawing.Color.Transparent;
           this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx1.Location = new System.Drawing.Point(9, 42);
           this.labelEx1.Name = "labelEx1";
           this.labelEx1.Size = new System.Drawing.Size(73, 17);
           this.labelEx1.TabIndex = 162;
           this.labelEx1.Text = "*摆放区域：";
           // 
           // labelEx5
           // 
           this.labelEx5.AutoSize = true;
           this.labelEx5.BackColor = System.Drawing.Color.Transparent;
           this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
           this.labelEx5.Location = new System.Drawing.Point(9, 10);
           this.labelEx5.Name = "labelEx5";
           this.labelEx5.Size = new System.Drawing.Size(73, 17);
           this.labelEx5.TabIndex = 161;
           this.labelEx5.Text = "*礼服类别：";
           // 
           // panelEx2
           // 
           this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
           this.panelEx2.BorderColor = System.Drawing.Color.Black;
           this.panelEx2.BorderWidth = 1;
           this.panelEx2.Controls.Add(this.dgv1);
           this.panelEx2.Location = new System.Drawing.Point(364, 20);
           this.panelEx2.Name = "panelEx2";
           this.panelEx2.Size = new System.Drawing.Size(774, 415);
           this.panelEx2.TabIndex = 1;
           // 
           // dgv1
           // 
           this.dgv1.AllowUserToAddRows = false;
           this.dgv1.AllowUserToDeleteRows = false;
           this.dgv1.AllowUserToResizeRows = false;
           dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
           this.dgv1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
           this.dgv1.BackgroundColor = System.Drawing.Color.White;
           this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.dgv1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
           dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
           dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
           dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
           this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
           this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Fd_CategoryName,
            this.Fd_Number,
            this.Fd_Name,
            this.Fd_PlacedAreaName,
            this.Fd_Remark,
            this.Fd_Quantity,
            this.Fd_RentalPrice,
            this.Fd_SalePrice,
            this.Fd_BuyDatetime});
           dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.dgv1.DefaultCellStyle = dataGridViewCellStyle3;
           this.dgv1.EnableHeadersVisualStyles = false;
           this.dgv1.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
           this.dgv1.GridViewUniquelyIdentify = "_plExMainContainer_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dg" +
    "v1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1_dgv1";
           this.dgv1.IsCompleteBonding = false;
           this.dgv1.Location = new System.Drawing.Point(5, 8);
           this.dgv1.MultiSelect = false;
           this.dgv1.Name = "dgv1";
           this.dgv1.ReadOnly = true;
           this.dgv1.RowHeadersVisible = false;
           this.dgv1.RowTemplate.Height = 23;
           this.dgv1.RowTemplate.ReadOnly = true;
           this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.dgv1.Size = new System.Drawing.Size(766, 426);
           this.dgv1.TabIndex = 22;
           // 
           // ID
           // 
           this.ID.DataPropertyName = "ID";
           this.ID.HeaderText = "序号";
           this.ID.Name = "ID";
           this.ID.ReadOnly = true;
           this.ID.Visible = false;
           // 
           // Fd_CategoryName
           // 
           this.Fd_CategoryName.DataPropertyName = "Fd_CategoryName";
           this.Fd_CategoryName.HeaderText = "礼服类别";
           this.Fd_CategoryName.Name = "Fd_CategoryName";
           this.Fd_CategoryName.ReadOnly = true;
           this.Fd_CategoryName.Width = 80;
           // 
           // Fd_Number
           // 
           this.Fd_Number.DataPropertyName = "Fd_Number";
           this.Fd_Number.HeaderText = "编号";
           this.Fd_Number.Name = "Fd_Number";
           this.Fd_Number.ReadOnly = true;
           this.Fd_Number.Width = 80;
           // 
           // Fd_Name
           // 
           this.Fd_Name.DataPropertyName = "Fd_Name";
           this.Fd_Name.HeaderText = "名称";
           this.Fd_Name.Name = "Fd_Name";
           this.Fd_Name.ReadOnly = true;
           this.Fd_Name.Width = 80;
           // 
           // Fd_PlacedAreaName
           // 
           this.Fd_PlacedAreaName.DataPropertyName = "Fd_PlacedAreaName";
           this.Fd_PlacedAreaName.HeaderText = "摆放区域";
           this.Fd_PlacedAreaName.Name = "Fd_PlacedAreaName";
           this.Fd_PlacedAreaName.ReadOnly = true;
           this.Fd_PlacedAreaName.Width = 80;
           // 
           // Fd_Remark
           // 
           this.Fd_Remark.DataPropertyName = "Fd_Remark";
           this.Fd_Remark.HeaderText = "服装描述";
           this.Fd_Remark.Name = "Fd_Remark";
           this.Fd_Remark.ReadOnly = true;
           // 
           // Fd_Quantity
           // 
           this.Fd_Quantity.DataPropertyName = "Fd_Quantity";
           this.Fd_Quantity.HeaderText = "数量";
           this.Fd_Quantity.Name = "Fd_Quantity";
           this.Fd_Quantity.ReadOnly = true;
           this.Fd_Quantity.Width = 80;
           // 
           // Fd_RentalPrice
           // 
           this.Fd_RentalPrice.DataPropertyName = "Fd_RentalPrice";
           this.Fd_RentalPrice.HeaderText = "租价";
           this.Fd_RentalPrice.Name = "Fd_RentalPrice";
           this.Fd_RentalPrice.ReadOnly = true;
           this.Fd_RentalPrice.Width = 80;
           // 
           // Fd_SalePrice
           // 
           this.Fd_SalePrice.DataPropertyName = "Fd_SalePrice";
           this.Fd_SalePrice.HeaderText = "售价";
           this.Fd_SalePrice.Name = "Fd_SalePrice";
           this.Fd_SalePrice.ReadOnly = true;
           this.Fd_SalePrice.Width = 80;
           // 
           // Fd_BuyDatetime
           // 
           this.Fd_BuyDatetime.DataPropertyName = "Fd_BuyDatetime";
           this.Fd_BuyDatetime.HeaderText = "购置日期";
           this.Fd_BuyDatetime.Name = "Fd_BuyDatetime";
           this.Fd_BuyDatetime.ReadOnly = true;
           this.Fd_BuyDatetime.Width = 110;
           // 
           // FrmDressEntry
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BottomBgImage = ((System.Drawing.Bitmap)(res.GetObject("$this.BottomBgImage")));
           this.ClientSize = new System.Drawing.Size(1150, 551);
           this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
           this.MaximizeBox = false;
           this.MaximumSize = new System.Drawing.Size(1340, 728);
           this.Name = "FrmDressEntry";
           this.Text = "礼服录入";
           this.TitleBgImage = ((System.Drawing.Bitmap)(res.GetObject("$this.TitleBgImage")));
           this.plExMainContainer.ResumeLayout(false);
           this.plFormMainContent.ResumeLayout(false);
           this.panelEx1.ResumeLayout(false);
           this.panelEx1.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.picFd_PhotoAlbum)).EndInit();
           this.panelEx2.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
           this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        private PanelEx panelEx1;
        protected ButtonForm btnRefreshFd_PlacedArea;
        protected ButtonForm btnAddFd_PlacedArea;
        protected ButtonForm btnRefreshFd_Category;
        protected ButtonForm btnAddFd_Category;
        protected ButtonEx btnPicDelete;
        protected ButtonEx btnUpload;
        protected TextBoxBasicEx txtFd_Remark;
        protected PictureBoxEx picFd_PhotoAlbum;
        private LabelEx labelEx8;
        private LabelEx labelEx14;
        protected DateTimePickerEx txtFd_BuyDatetime;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtFd_SalePrice;
        private LabelEx labelEx4;
        protected TextBoxBasicEx txtFd_RentalPrice;
        protected ComboBoxEx cmbFd_PlacedArea;
        protected ComboBoxEx cmbFd_Category;
        private LabelEx labelEx19;
        private LabelEx labelEx12;
        protected TextBoxBasicEx txtFd_Quantity;
        private LabelEx labelEx9;
        protected TextBoxBasicEx txtFd_Name;
        private LabelEx labelEx6;
        protected TextBoxBasicEx txtFd_Number;
        private LabelEx labelEx1;
        private LabelEx labelEx5;
        protected ButtonEx btnClear;
        protected ButtonEx btnDelete;
        protected ButtonEx btnSave;
        private PanelEx panelEx2;
        protected DataGridViewEx dgv1;
        protected ButtonEx btnClose;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Fd_CategoryName;
        private DataGridViewTextBoxColumn Fd_Number;
        private DataGridViewTextBoxColumn Fd_Name;
        private DataGridViewTextBoxColumn Fd_PlacedAreaName;
        private DataGridViewTextBoxColumn Fd_Remark;
        private DataGridViewTextBoxColumn Fd_Quantity;
        private DataGridViewTextBoxColumn Fd_RentalPrice;
        private DataGridViewTextBoxColumn Fd_SalePrice;
        private DataGridViewTextBoxColumn Fd_BuyDatetime;

        private void plExMainContainer_Paint(object sender, PaintEventArgs e)
        {

        }

        
    }
}
