using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion.SkinControl;
namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// 拍照预约
    /// </summary>
    public class PhotographedReservationSmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// 拍照预约窗体
        /// </summary>
        public PhotographedReservationSmallForm()
        {
            InitializeComponent();
            dgvData.RefreshTheme();
            dgvDate.RefreshTheme();
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelEx12.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx5.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx6.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.Shown += new global::System.EventHandler(this.PhotographedReservationSmallForm_Shown);
            this.nudFew.Leave += new global::System.EventHandler(this.nudFew_Leave);
            this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
            this.Resize += new global::System.EventHandler(this.PhotographedReservationSmallForm_Resize);
            this.lstTextQuery.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.lstTextQuery_MouseDoubleClick);
            this.lstTextQuery.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.lstTextQuery_KeyDown);
            this.txtTextQuery.EventTextBoxEx_TextChanged += new ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtTextQuery_EventTextBoxEx_TextChanged);
            this.txtTextQuery.Enter += new global::System.EventHandler(this.txtTextQuery_Enter);
            this.txtTextQuery.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtTextQuery_KeyDown);
            this.txtTextQuery.Leave += new global::System.EventHandler(this.txtTextQuery_Leave);
            this.dgvDate.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDate_CellDoubleClick);
            this.cmbtreevdgv.Leave += new global::System.EventHandler(this.cmbtreevdgv_Leave);
            this.cmbdgv.Leave += new global::System.EventHandler(this.cmbdgv_Leave);
            this.mskdgv.Leave += new global::System.EventHandler(this.mskdgv_Leave);
            this.txtdgv.Leave += new global::System.EventHandler(this.txtdgv_Leave);
            this.dgvDate.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.dgvDate_MouseDown);
            this.contextMenuStripEx1.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripEx1_ItemClicked);
            this.dtpcdgv.Leave += new global::System.EventHandler(this.dtpcdgv_Leave);
        }
        #region 基础
        /// <summary>
        /// 预约计时
        /// </summary>
        protected virtual void PhotographedReservationSmallForm_Shown(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 放弃保存焦点
        /// </summary>
        protected virtual void nudFew_Leave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        ///  保存
        /// </summary>
        protected virtual void btnSave_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 修改窗体尺寸定位
        /// </summary>
        protected virtual void PhotographedReservationSmallForm_Resize(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region 拍照预约
        /// <summary>
        ///  预约图片鼠标双击
        /// </summary>
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        /// <summary>
        /// 预约图片列表按键操作
        /// </summary>
        protected virtual void lstTextQuery_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
       
        /// <summary>
        /// 获取焦点
        /// </summary>
        protected virtual void txtTextQuery_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 查找客人
        /// </summary>
        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 查询按键操作
        /// </summary>
        protected virtual void txtTextQuery_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// 放弃编辑 
        /// </summary>
        protected virtual void txtTextQuery_Leave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 进入编辑状态
        /// </summary>
        protected virtual void dgvDate_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// 拍照安排表 下拉狂放弃编辑状态
        /// </summary>
        protected virtual void cmbtreevdgv_Leave(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// 拍照安排表 下拉狂放弃编辑状态
        /// </summary>
        protected virtual void cmbdgv_Leave(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// 拍照安排表 下时间操作框放弃编辑状态
        /// </summary>   
        protected virtual void mskdgv_Leave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 拍照安排表  文本框放弃编辑状态
        /// </summary>
        protected virtual void txtdgv_Leave(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// 加标题
        /// </summary>
        protected virtual void dgvDate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        ///  双击列名修改标题
        /// </summary>
        protected virtual void contextMenuStripEx1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {

        }

        protected virtual void dtpcdgv_Leave(object sender, System.EventArgs e)
        {
            
        }
        #endregion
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
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PhotographedReservationSmallForm));
            this.contextMenuStripEx1 = new global::OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.btnSave = new global::OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx1 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.lstTextQuery = new global::System.Windows.Forms.ListBox();
            this.panelEx1 = new global::OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx3 = new global::OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx4 = new global::OBLERIX.ComponentLibrary.PanelEx();
            this.nudFew = new global::OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx11 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx12 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData = new global::OBLERIX.ComponentLibrary.DataGridViewEx();
            this.panelEx2 = new global::OBLERIX.ComponentLibrary.PanelEx();
            this.dtpcdgv = new global::OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtdgv = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.cmbdgv = new global::OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbtreevdgv = new global::OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx6 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.dgvDate = new global::OBLERIX.ComponentLibrary.DataGridViewEx();
            this.labelEx5 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrdersPerson = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName2 = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName1 = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSeriesName = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrderNumber = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx7 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.lblName1 = new global::OBLERIX.ComponentLibrary.LabelEx();
            this.txtTextQuery = new global::OBLERIX.ComponentLibrary.TextBoxEx();
            this.mskdgv = new global::OBLERIX.ComponentLibrary.MaskedTextTimeEx(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudFew)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvDate)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new global::System.Drawing.Size(940, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new global::System.Drawing.Size(940, 545);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((global::System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new global::System.Drawing.Point(881, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((global::System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new global::System.Drawing.Point(908, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((global::System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new global::System.Drawing.Point(854, 0);
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.Name = "contextMenuStripEx1";
            this.contextMenuStripEx1.Size = new global::System.Drawing.Size(61, 4);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = global::System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((global::System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new global::System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = global::System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new global::System.Drawing.Point(812, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new global::System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "  保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelEx1.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx1.Location = new global::System.Drawing.Point(18, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new global::System.Drawing.Size(392, 17);
            this.labelEx1.TabIndex = 6;
            this.labelEx1.Text = "查找客人：                                           (输入客人姓名，拼音或电话)";
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.Font = new global::System.Drawing.Font("宋体", 10F);
            this.lstTextQuery.FormattingEnabled = true;
            this.lstTextQuery.Location = new global::System.Drawing.Point(89, 33);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new global::System.Drawing.Size(157, 30);
            this.lstTextQuery.TabIndex = 18;
            this.lstTextQuery.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.txtTextQuery);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.lstTextQuery);
            this.panelEx1.Location = new global::System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new global::System.Drawing.Size(920, 525);
            this.panelEx1.TabIndex = 19;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BackColor = global::System.Drawing.Color.Transparent;
            this.panelEx3.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.panelEx2);
            this.panelEx3.Controls.Add(this.labelEx5);
            this.panelEx3.Controls.Add(this.txtOrdersPerson);
            this.panelEx3.Controls.Add(this.txtName2);
            this.panelEx3.Controls.Add(this.txtName1);
            this.panelEx3.Controls.Add(this.txtSeriesName);
            this.panelEx3.Controls.Add(this.txtOrderNumber);
            this.panelEx3.Controls.Add(this.labelEx7);
            this.panelEx3.Controls.Add(this.labelEx3);
            this.panelEx3.Controls.Add(this.lblName2);
            this.panelEx3.Controls.Add(this.labelEx4);
            this.panelEx3.Controls.Add(this.lblName1);
            this.panelEx3.Location = new global::System.Drawing.Point(1, 68);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new global::System.Drawing.Size(918, 450);
            this.panelEx3.TabIndex = 20;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.nudFew);
            this.panelEx4.Controls.Add(this.labelEx11);
            this.panelEx4.Controls.Add(this.labelEx12);
            this.panelEx4.Controls.Add(this.dgvData);
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Location = new global::System.Drawing.Point(0, 247);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new global::System.Drawing.Size(918, 202);
            this.panelEx4.TabIndex = 62;
            // 
            // nudFew
            // 
            this.nudFew.ArrowColor = global::System.Drawing.Color.FromArgb(221, 66, 80);
            this.nudFew.BaseColor = global::System.Drawing.Color.FromArgb(255, 192, 192);
            this.nudFew.BorderColor = global::System.Drawing.Color.FromArgb(174, 168, 168);
            this.nudFew.IsCustomColor = false;
            this.nudFew.Location = new global::System.Drawing.Point(159, 14);
            this.nudFew.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudFew.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFew.Name = "nudFew";
            this.nudFew.Size = new global::System.Drawing.Size(70, 21);
            this.nudFew.TabIndex = 47;
            this.nudFew.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx11.Location = new global::System.Drawing.Point(100, 16);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new global::System.Drawing.Size(176, 17);
            this.labelEx11.TabIndex = 0;
            this.labelEx11.Text = "客人超过                     时提醒";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel);
            this.labelEx12.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx12.Location = new global::System.Drawing.Point(10, 16);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new global::System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 45;
            this.labelEx12.Text = "已安排客人";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = global::System.Drawing.Color.White;
            this.dgvData.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.ColumnHeadersHeight = 30;
            this.dgvData.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = resources.GetString("dgvData.GridViewUniquelyIdentify");
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new global::System.Drawing.Point(4, 38);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new global::System.Drawing.Size(910, 161);
            this.dgvData.TabIndex = 3;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.mskdgv);
            this.panelEx2.Controls.Add(this.dtpcdgv);
            this.panelEx2.Controls.Add(this.txtdgv);
            this.panelEx2.Controls.Add(this.cmbdgv);
            this.panelEx2.Controls.Add(this.cmbtreevdgv);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dgvDate);
            this.panelEx2.Location = new global::System.Drawing.Point(0, 121);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new global::System.Drawing.Size(918, 225);
            this.panelEx2.TabIndex = 61;
            // 
            // dtpcdgv
            // 
            this.dtpcdgv.CustomFormat = " ";
            this.dtpcdgv.DateValue = "";
            this.dtpcdgv.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpcdgv.IsShowTime = false;
            this.dtpcdgv.Location = new global::System.Drawing.Point(344, 53);
            this.dtpcdgv.Name = "dtpcdgv";
            this.dtpcdgv.Size = new global::System.Drawing.Size(100, 21);
            this.dtpcdgv.TabIndex = 49;
            this.dtpcdgv.Visible = false;
            // 
            // txtdgv
            // 
            this.txtdgv.BackColor = global::System.Drawing.Color.Transparent;
            this.txtdgv.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtdgv.Icon = null;
            this.txtdgv.IconIsButton = false;
            this.txtdgv.IsPasswordChat = '\0';
            this.txtdgv.IsSystemPasswordChar = false;
            this.txtdgv.Lines = new string[0];
            this.txtdgv.Location = new global::System.Drawing.Point(458, 50);
            this.txtdgv.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtdgv.MaxLength = 32767;
            this.txtdgv.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtdgv.MouseBack = null;
            this.txtdgv.Multiline = false;
            this.txtdgv.Name = "txtdgv";
            this.txtdgv.NormlBack = null;
            this.txtdgv.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtdgv.ReadOnly = false;
            this.txtdgv.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtdgv.Size = new global::System.Drawing.Size(114, 25);
            this.txtdgv.TabIndex = 47;
            this.txtdgv.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtdgv.Visible = false;
            this.txtdgv.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtdgv.WaterText = "";
            this.txtdgv.WordWrap = true;
            // 
            // cmbdgv
            // 
            this.cmbdgv.ArrowColor = global::System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbdgv.BaseColor = global::System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbdgv.BorderColor = global::System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbdgv.Font = new global::System.Drawing.Font("宋体", 10.5F);
            this.cmbdgv.FormattingEnabled = true;
            this.cmbdgv.IsCustomColor = false;
            this.cmbdgv.Location = new global::System.Drawing.Point(219, 52);
            this.cmbdgv.Name = "cmbdgv";
            this.cmbdgv.ReadOnly = true;
            this.cmbdgv.Size = new global::System.Drawing.Size(114, 22);
            this.cmbdgv.TabIndex = 46;
            this.cmbdgv.Visible = false;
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
            this.cmbtreevdgv.Location = new global::System.Drawing.Point(99, 52);
            this.cmbtreevdgv.Name = "cmbtreevdgv";
            this.cmbtreevdgv.ReadOnly = true;
            this.cmbtreevdgv.Size = new global::System.Drawing.Size(114, 20);
            this.cmbtreevdgv.StrKey = null;
            this.cmbtreevdgv.TabIndex = 45;
            this.cmbtreevdgv.Visible = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx6.Location = new global::System.Drawing.Point(10, 11);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new global::System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 44;
            this.labelEx6.Text = "拍照安排";
            // 
            // dgvDate
            // 
            this.dgvDate.AllowUserToAddRows = false;
            this.dgvDate.AllowUserToDeleteRows = false;
            this.dgvDate.AllowUserToOrderColumns = true;
            this.dgvDate.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.Color.LightCyan;
            this.dgvDate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDate.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDate.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDate.BackgroundColor = global::System.Drawing.Color.White;
            this.dgvDate.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDate.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle4.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.dgvDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDate.ColumnHeadersHeight = 30;
            this.dgvDate.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDate.ContextMenuStrip = this.contextMenuStripEx1;
            this.dgvDate.EnableHeadersVisualStyles = false;
            this.dgvDate.GridColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvDate.GridViewUniquelyIdentify = resources.GetString("dgvDate.GridViewUniquelyIdentify");
            this.dgvDate.IsCompleteBonding = false;
            this.dgvDate.Location = new global::System.Drawing.Point(4, 32);
            this.dgvDate.Name = "dgvDate";
            this.dgvDate.RowHeadersVisible = false;
            this.dgvDate.RowTemplate.Height = 23;
            this.dgvDate.RowTemplate.ReadOnly = true;
            this.dgvDate.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDate.Size = new global::System.Drawing.Size(910, 190);
            this.dgvDate.TabIndex = 37;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new global::System.Drawing.Point(10, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new global::System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 60;
            this.labelEx5.Text = "订单资料";
            // 
            // txtOrdersPerson
            // 
            this.txtOrdersPerson.BackColor = global::System.Drawing.Color.Transparent;
            this.txtOrdersPerson.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtOrdersPerson.Icon = null;
            this.txtOrdersPerson.IconIsButton = false;
            this.txtOrdersPerson.IsPasswordChat = '\0';
            this.txtOrdersPerson.IsSystemPasswordChar = false;
            this.txtOrdersPerson.Lines = new string[0];
            this.txtOrdersPerson.Location = new global::System.Drawing.Point(344, 41);
            this.txtOrdersPerson.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtOrdersPerson.MaxLength = 32767;
            this.txtOrdersPerson.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtOrdersPerson.MouseBack = null;
            this.txtOrdersPerson.Multiline = false;
            this.txtOrdersPerson.Name = "txtOrdersPerson";
            this.txtOrdersPerson.NormlBack = null;
            this.txtOrdersPerson.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtOrdersPerson.ReadOnly = true;
            this.txtOrdersPerson.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtOrdersPerson.Size = new global::System.Drawing.Size(140, 25);
            this.txtOrdersPerson.TabIndex = 59;
            this.txtOrdersPerson.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdersPerson.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtOrdersPerson.WaterText = "";
            this.txtOrdersPerson.WordWrap = true;
            // 
            // txtName2
            // 
            this.txtName2.BackColor = global::System.Drawing.Color.Transparent;
            this.txtName2.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtName2.Icon = null;
            this.txtName2.IconIsButton = false;
            this.txtName2.IsPasswordChat = '\0';
            this.txtName2.IsSystemPasswordChar = false;
            this.txtName2.Lines = new string[0];
            this.txtName2.Location = new global::System.Drawing.Point(344, 78);
            this.txtName2.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtName2.MaxLength = 32767;
            this.txtName2.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtName2.MouseBack = null;
            this.txtName2.Multiline = false;
            this.txtName2.Name = "txtName2";
            this.txtName2.NormlBack = null;
            this.txtName2.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtName2.ReadOnly = true;
            this.txtName2.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtName2.Size = new global::System.Drawing.Size(140, 25);
            this.txtName2.TabIndex = 58;
            this.txtName2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName2.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtName2.WaterText = "";
            this.txtName2.WordWrap = true;
            // 
            // txtName1
            // 
            this.txtName1.BackColor = global::System.Drawing.Color.Transparent;
            this.txtName1.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtName1.Icon = null;
            this.txtName1.IconIsButton = false;
            this.txtName1.IsPasswordChat = '\0';
            this.txtName1.IsSystemPasswordChar = false;
            this.txtName1.Lines = new string[0];
            this.txtName1.Location = new global::System.Drawing.Point(88, 78);
            this.txtName1.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtName1.MaxLength = 32767;
            this.txtName1.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtName1.MouseBack = null;
            this.txtName1.Multiline = false;
            this.txtName1.Name = "txtName1";
            this.txtName1.NormlBack = null;
            this.txtName1.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtName1.ReadOnly = true;
            this.txtName1.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtName1.Size = new global::System.Drawing.Size(140, 25);
            this.txtName1.TabIndex = 57;
            this.txtName1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName1.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtName1.WaterText = "";
            this.txtName1.WordWrap = true;
            // 
            // txtSeriesName
            // 
            this.txtSeriesName.BackColor = global::System.Drawing.Color.Transparent;
            this.txtSeriesName.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtSeriesName.Icon = null;
            this.txtSeriesName.IconIsButton = false;
            this.txtSeriesName.IsPasswordChat = '\0';
            this.txtSeriesName.IsSystemPasswordChar = false;
            this.txtSeriesName.Lines = new string[0];
            this.txtSeriesName.Location = new global::System.Drawing.Point(595, 41);
            this.txtSeriesName.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtSeriesName.MaxLength = 32767;
            this.txtSeriesName.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtSeriesName.MouseBack = null;
            this.txtSeriesName.Multiline = false;
            this.txtSeriesName.Name = "txtSeriesName";
            this.txtSeriesName.NormlBack = null;
            this.txtSeriesName.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtSeriesName.ReadOnly = true;
            this.txtSeriesName.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtSeriesName.Size = new global::System.Drawing.Size(140, 25);
            this.txtSeriesName.TabIndex = 56;
            this.txtSeriesName.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSeriesName.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtSeriesName.WaterText = "";
            this.txtSeriesName.WordWrap = true;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BackColor = global::System.Drawing.Color.Transparent;
            this.txtOrderNumber.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtOrderNumber.Icon = null;
            this.txtOrderNumber.IconIsButton = false;
            this.txtOrderNumber.IsPasswordChat = '\0';
            this.txtOrderNumber.IsSystemPasswordChar = false;
            this.txtOrderNumber.Lines = new string[0];
            this.txtOrderNumber.Location = new global::System.Drawing.Point(88, 41);
            this.txtOrderNumber.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtOrderNumber.MaxLength = 32767;
            this.txtOrderNumber.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtOrderNumber.MouseBack = null;
            this.txtOrderNumber.Multiline = false;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.NormlBack = null;
            this.txtOrderNumber.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtOrderNumber.Size = new global::System.Drawing.Size(140, 25);
            this.txtOrderNumber.TabIndex = 55;
            this.txtOrderNumber.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrderNumber.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtOrderNumber.WaterText = "";
            this.txtOrderNumber.WordWrap = true;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx7.Location = new global::System.Drawing.Point(273, 45);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new global::System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 54;
            this.labelEx7.Text = "门市接单：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new global::System.Drawing.Point(29, 45);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new global::System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 50;
            this.labelEx3.Text = "订单号：";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblName2.Location = new global::System.Drawing.Point(273, 82);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new global::System.Drawing.Size(68, 17);
            this.lblName2.TabIndex = 53;
            this.lblName2.Text = "女宾姓名：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new global::System.Drawing.Point(524, 45);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new global::System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 51;
            this.labelEx4.Text = "套系名称：";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = global::System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblName1.Location = new global::System.Drawing.Point(17, 82);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new global::System.Drawing.Size(68, 17);
            this.lblName1.TabIndex = 52;
            this.lblName1.Text = "男宾姓名：";
            // 
            // txtTextQuery
            // 
            this.txtTextQuery.BackColor = global::System.Drawing.Color.Transparent;
            this.txtTextQuery.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.txtTextQuery.Icon = null;
            this.txtTextQuery.IconIsButton = false;
            this.txtTextQuery.IsPasswordChat = '\0';
            this.txtTextQuery.IsSystemPasswordChar = false;
            this.txtTextQuery.Lines = new string[0];
            this.txtTextQuery.Location = new global::System.Drawing.Point(89, 9);
            this.txtTextQuery.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtTextQuery.MaxLength = 32767;
            this.txtTextQuery.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.txtTextQuery.MouseBack = null;
            this.txtTextQuery.Multiline = false;
            this.txtTextQuery.Name = "txtTextQuery";
            this.txtTextQuery.NormlBack = null;
            this.txtTextQuery.Padding = new global::System.Windows.Forms.Padding(5);
            this.txtTextQuery.ReadOnly = false;
            this.txtTextQuery.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtTextQuery.Size = new global::System.Drawing.Size(157, 25);
            this.txtTextQuery.TabIndex = 41;
            this.txtTextQuery.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextQuery.WaterColor = global::System.Drawing.Color.DarkGray;
            this.txtTextQuery.WaterText = "";
            this.txtTextQuery.WordWrap = true;
            // 
            // mskdgv
            // 
            this.mskdgv.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.mskdgv.Location = new global::System.Drawing.Point(219, 80);
            this.mskdgv.Mask = "00:00";
            this.mskdgv.Name = "mskdgv";
            this.mskdgv.PromptChar = ' ';
            this.mskdgv.Size = new global::System.Drawing.Size(114, 23);
            this.mskdgv.TabIndex = 51;
            this.mskdgv.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.mskdgv.Visible = false;
            // 
            // PhotographedReservationSmallForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((global::System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new global::System.Drawing.Size(940, 610);
            this.CustomBorderStyles.BorderColor = global::System.Drawing.Color.FromArgb(63, 109, 139);
            this.IsUserControlsSize = false;
            this.Name = "PhotographedReservationSmallForm";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拍照预约";
            this.TitleBgImage = ((global::System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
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
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudFew)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected global::OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected global::System.Windows.Forms.ListBox lstTextQuery;
        protected global::OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtTextQuery;
        protected global::OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected global::OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected global::OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected global::OBLERIX.ComponentLibrary.NumericUpDownEx nudFew;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx11;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected global::OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected global::OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected global::OBLERIX.ComponentLibrary.DateTimePickerEx dtpcdgv;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtdgv;
        protected global::OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv;
        protected global::OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevdgv;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected global::OBLERIX.ComponentLibrary.DataGridViewEx dgvDate;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtOrdersPerson;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtName2;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtName1;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtSeriesName;
        protected global::OBLERIX.ComponentLibrary.TextBoxEx txtOrderNumber;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected global::OBLERIX.ComponentLibrary.LabelEx lblName2;
        private global::OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected global::OBLERIX.ComponentLibrary.LabelEx lblName1;
        protected global::OBLERIX.ComponentLibrary.MaskedTextTimeEx mskdgv;
        private global::System.ComponentModel.IContainer components = null;
    }
}
