namespace OBLERIX.Software.UI.InitialSet
{
    public partial class FrmWageSet : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;

        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkBootDvisionEarlyPinsPercentage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkBootDivisionTwoPinsPercentage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkMakeupEarlyPinsPercentage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPhotographerEarlyPinsPercentage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkMakeupTwoPinsPercentage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPhotographerTwoPinsPercentage;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSaveXP;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPieceStyle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnLateProgram;
        protected OBLERIX.ComponentLibrary.ButtonEx btnEarlyPrograms;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtWs_Remark;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSaveWages;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbWs_PhotographyMakeupCommissionScheme;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbWs_EarlyCommissionScheme;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtWs_BasicWage;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtUser_Name;
        private OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_EmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ws_BasicWage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ws_EarlyCommissionScheme;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ws_PhotographyMakeupCommissionScheme;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ws_Remark;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWageSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.chkBootDvisionEarlyPinsPercentage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkBootDivisionTwoPinsPercentage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkMakeupEarlyPinsPercentage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPhotographerEarlyPinsPercentage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkMakeupTwoPinsPercentage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPhotographerTwoPinsPercentage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.btnSaveXP = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnPieceStyle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnLateProgram = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnEarlyPrograms = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtWs_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSaveWages = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbWs_PhotographyMakeupCommissionScheme = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbWs_EarlyCommissionScheme = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtWs_BasicWage = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ws_BasicWage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ws_EarlyCommissionScheme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ws_PhotographyMakeupCommissionScheme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ws_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();

            this.SuspendLayout();
            this.plExMainContainer.Controls.Add(this.panelEx4);
            this.plExMainContainer.Controls.Add(this.panelEx3);
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(1069, 577);
            this.plFormMainContent.Size = new System.Drawing.Size(1069, 577);

            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1037, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1010, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.chkBootDvisionEarlyPinsPercentage);
            this.panelEx1.Controls.Add(this.chkBootDivisionTwoPinsPercentage);
            this.panelEx1.Controls.Add(this.chkMakeupEarlyPinsPercentage);
            this.panelEx1.Controls.Add(this.chkPhotographerEarlyPinsPercentage);
            this.panelEx1.Controls.Add(this.chkMakeupTwoPinsPercentage);
            this.panelEx1.Controls.Add(this.chkPhotographerTwoPinsPercentage);
            this.panelEx1.Controls.Add(this.btnSaveXP);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Location = new System.Drawing.Point(11, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(397, 144);
            this.panelEx1.TabIndex = 1;
            // 
            // chkBootDvisionEarlyPinsPercentage
            // 
            this.chkBootDvisionEarlyPinsPercentage.AutoSize = true;
            this.chkBootDvisionEarlyPinsPercentage.BackColor = System.Drawing.Color.Transparent;
            this.chkBootDvisionEarlyPinsPercentage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Checked;
            this.chkBootDvisionEarlyPinsPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkBootDvisionEarlyPinsPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkBootDvisionEarlyPinsPercentage.Fourstates = false;
            this.chkBootDvisionEarlyPinsPercentage.IsGreenTick = false;
            this.chkBootDvisionEarlyPinsPercentage.Location = new System.Drawing.Point(205, 53);
            this.chkBootDvisionEarlyPinsPercentage.Name = "chkBootDvisionEarlyPinsPercentage";
            this.chkBootDvisionEarlyPinsPercentage.Size = new System.Drawing.Size(135, 21);
            this.chkBootDvisionEarlyPinsPercentage.TabIndex = 57;
            this.chkBootDvisionEarlyPinsPercentage.Text = "引导师也有前期提成";
            this.chkBootDvisionEarlyPinsPercentage.UseVisualStyleBackColor = false;
            // 
            // chkBootDivisionTwoPinsPercentage
            // 
            this.chkBootDivisionTwoPinsPercentage.AutoSize = true;
            this.chkBootDivisionTwoPinsPercentage.BackColor = System.Drawing.Color.Transparent;
            this.chkBootDivisionTwoPinsPercentage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Checked;
            this.chkBootDivisionTwoPinsPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkBootDivisionTwoPinsPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkBootDivisionTwoPinsPercentage.Fourstates = false;
            this.chkBootDivisionTwoPinsPercentage.IsGreenTick = false;
            this.chkBootDivisionTwoPinsPercentage.Location = new System.Drawing.Point(205, 26);
            this.chkBootDivisionTwoPinsPercentage.Name = "chkBootDivisionTwoPinsPercentage";
            this.chkBootDivisionTwoPinsPercentage.Size = new System.Drawing.Size(159, 21);
            this.chkBootDivisionTwoPinsPercentage.TabIndex = 56;
            this.chkBootDivisionTwoPinsPercentage.Text = "引导师也有选片二销提成";
            this.chkBootDivisionTwoPinsPercentage.UseVisualStyleBackColor = false;
            // 
            // chkMakeupEarlyPinsPercentage
            // 
            this.chkMakeupEarlyPinsPercentage.AutoSize = true;
            this.chkMakeupEarlyPinsPercentage.BackColor = System.Drawing.Color.Transparent;
            this.chkMakeupEarlyPinsPercentage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Checked;
            this.chkMakeupEarlyPinsPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkMakeupEarlyPinsPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkMakeupEarlyPinsPercentage.Fourstates = false;
            this.chkMakeupEarlyPinsPercentage.IsGreenTick = false;
            this.chkMakeupEarlyPinsPercentage.Location = new System.Drawing.Point(30, 110);
            this.chkMakeupEarlyPinsPercentage.Name = "chkMakeupEarlyPinsPercentage";
            this.chkMakeupEarlyPinsPercentage.Size = new System.Drawing.Size(135, 21);
            this.chkMakeupEarlyPinsPercentage.TabIndex = 55;
            this.chkMakeupEarlyPinsPercentage.Text = "化妆师也有前期提成";
            this.chkMakeupEarlyPinsPercentage.UseVisualStyleBackColor = false;
            // 
            // chkPhotographerEarlyPinsPercentage
            // 
            this.chkPhotographerEarlyPinsPercentage.AutoSize = true;
            this.chkPhotographerEarlyPinsPercentage.BackColor = System.Drawing.Color.Transparent;
            this.chkPhotographerEarlyPinsPercentage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Checked;
            this.chkPhotographerEarlyPinsPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPhotographerEarlyPinsPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPhotographerEarlyPinsPercentage.Fourstates = false;
            this.chkPhotographerEarlyPinsPercentage.IsGreenTick = false;
            this.chkPhotographerEarlyPinsPercentage.Location = new System.Drawing.Point(30, 81);
            this.chkPhotographerEarlyPinsPercentage.Name = "chkPhotographerEarlyPinsPercentage";
            this.chkPhotographerEarlyPinsPercentage.Size = new System.Drawing.Size(135, 21);
            this.chkPhotographerEarlyPinsPercentage.TabIndex = 54;
            this.chkPhotographerEarlyPinsPercentage.Text = "摄影师也有前期提成";
            this.chkPhotographerEarlyPinsPercentage.UseVisualStyleBackColor = false;
            // 
            // chkMakeupTwoPinsPercentage
            // 
            this.chkMakeupTwoPinsPercentage.AutoSize = true;
            this.chkMakeupTwoPinsPercentage.BackColor = System.Drawing.Color.Transparent;
            this.chkMakeupTwoPinsPercentage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Checked;
            this.chkMakeupTwoPinsPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkMakeupTwoPinsPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkMakeupTwoPinsPercentage.Fourstates = false;
            this.chkMakeupTwoPinsPercentage.IsGreenTick = false;
            this.chkMakeupTwoPinsPercentage.Location = new System.Drawing.Point(30, 53);
            this.chkMakeupTwoPinsPercentage.Name = "chkMakeupTwoPinsPercentage";
            this.chkMakeupTwoPinsPercentage.Size = new System.Drawing.Size(159, 21);
            this.chkMakeupTwoPinsPercentage.TabIndex = 53;
            this.chkMakeupTwoPinsPercentage.Text = "化妆师也有选片二销提成";
            this.chkMakeupTwoPinsPercentage.UseVisualStyleBackColor = false;
            // 
            // chkPhotographerTwoPinsPercentage
            // 
            this.chkPhotographerTwoPinsPercentage.AutoSize = true;
            this.chkPhotographerTwoPinsPercentage.BackColor = System.Drawing.Color.Transparent;
            this.chkPhotographerTwoPinsPercentage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Checked;
            this.chkPhotographerTwoPinsPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPhotographerTwoPinsPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPhotographerTwoPinsPercentage.Fourstates = false;
            this.chkPhotographerTwoPinsPercentage.IsGreenTick = false;
            this.chkPhotographerTwoPinsPercentage.Location = new System.Drawing.Point(30, 26);
            this.chkPhotographerTwoPinsPercentage.Name = "chkPhotographerTwoPinsPercentage";
            this.chkPhotographerTwoPinsPercentage.Size = new System.Drawing.Size(159, 21);
            this.chkPhotographerTwoPinsPercentage.TabIndex = 52;
            this.chkPhotographerTwoPinsPercentage.Text = "摄影师也有选片二销提成";
            this.chkPhotographerTwoPinsPercentage.UseVisualStyleBackColor = false;
            // 
            // btnSaveXP
            // 
            this.btnSaveXP.BackColor = System.Drawing.Color.Transparent;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveXP)).BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSaveXP.BackImg")));
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveXP)).BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSaveXP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaveXP.ForeColor = System.Drawing.Color.White;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveXP)).IsCustomBackImg = false;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveXP)).IsShowText = true;
            this.btnSaveXP.Location = new System.Drawing.Point(232, 110);
            this.btnSaveXP.Name = "btnSaveXP";
            this.btnSaveXP.Size = new System.Drawing.Size(96, 26);
            this.btnSaveXP.TabIndex = 51;
            this.btnSaveXP.Text = "保存";
            this.btnSaveXP.UseVisualStyleBackColor = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.BackColor = System.Drawing.Color.Transparent;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx6.Location = new System.Drawing.Point(9, 6);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 50;
            this.labelEx6.Text = "选片提成";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(8, 6);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 17);
            this.labelEx2.TabIndex = 52;
            this.labelEx2.Text = "提成方案设置";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnPieceStyle);
            this.panelEx2.Controls.Add(this.btnLateProgram);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.btnEarlyPrograms);
            this.panelEx2.Location = new System.Drawing.Point(11, 154);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(397, 96);
            this.panelEx2.TabIndex = 53;
            // 
            // btnPieceStyle
            // 
            this.btnPieceStyle.BackColor = System.Drawing.Color.Transparent;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnPieceStyle)).BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPieceStyle.BackImg")));
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnPieceStyle)).BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPieceStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPieceStyle.ForeColor = System.Drawing.Color.White;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnPieceStyle)).IsCustomBackImg = false;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnPieceStyle)).IsShowText = true;
            this.btnPieceStyle.Location = new System.Drawing.Point(118, 59);
            this.btnPieceStyle.Name = "btnPieceStyle";
            this.btnPieceStyle.Size = new System.Drawing.Size(209, 26);
            this.btnPieceStyle.TabIndex = 44;
            this.btnPieceStyle.Text = "计件式提成设置";
            this.btnPieceStyle.UseVisualStyleBackColor = false;
            // 
            // btnLateProgram
            // 
            this.btnLateProgram.BackColor = System.Drawing.Color.Transparent;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnLateProgram)).BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnLateProgram.BackImg")));
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnLateProgram)).BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnLateProgram.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnLateProgram.ForeColor = System.Drawing.Color.White;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnLateProgram)).IsCustomBackImg = false;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnLateProgram)).IsShowText = true;
            this.btnLateProgram.Location = new System.Drawing.Point(231, 16);
            this.btnLateProgram.Name = "btnLateProgram";
            this.btnLateProgram.Size = new System.Drawing.Size(96, 26);
            this.btnLateProgram.TabIndex = 43;
            this.btnLateProgram.Text = "后期方案";
            this.btnLateProgram.UseVisualStyleBackColor = false;
            // 
            // btnEarlyPrograms
            // 
            this.btnEarlyPrograms.BackColor = System.Drawing.Color.Transparent;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnEarlyPrograms)).BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnEarlyPrograms.BackImg")));
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnEarlyPrograms)).BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnEarlyPrograms.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnEarlyPrograms.ForeColor = System.Drawing.Color.White;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnEarlyPrograms)).IsCustomBackImg = false;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnEarlyPrograms)).IsShowText = true;
            this.btnEarlyPrograms.Location = new System.Drawing.Point(118, 16);
            this.btnEarlyPrograms.Name = "btnEarlyPrograms";
            this.btnEarlyPrograms.Size = new System.Drawing.Size(96, 26);
            this.btnEarlyPrograms.TabIndex = 42;
            this.btnEarlyPrograms.Text = "前期方案";
            this.btnEarlyPrograms.UseVisualStyleBackColor = false;
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.labelEx1);
            this.panelEx3.Controls.Add(this.labelEx3);
            this.panelEx3.Controls.Add(this.txtWs_Remark);
            this.panelEx3.Controls.Add(this.btnClose);
            this.panelEx3.Controls.Add(this.btnSaveWages);
            this.panelEx3.Controls.Add(this.cmbWs_PhotographyMakeupCommissionScheme);
            this.panelEx3.Controls.Add(this.cmbWs_EarlyCommissionScheme);
            this.panelEx3.Controls.Add(this.labelEx5);
            this.panelEx3.Controls.Add(this.labelEx4);
            this.panelEx3.Controls.Add(this.labelEx7);
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.txtWs_BasicWage);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.txtUser_Name);
            this.panelEx3.Location = new System.Drawing.Point(11, 250);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(397, 314);
            this.panelEx3.TabIndex = 54;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(9, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(80, 17);
            this.labelEx1.TabIndex = 147;
            this.labelEx1.Text = "员工工资设置";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(32, 123);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(90, 17);
            this.labelEx3.TabIndex = 146;
            this.labelEx3.Text = "摄影/化妆/引导";
            // 
            // txtWs_Remark
            // 
            this.txtWs_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWs_Remark.EmptyTextTip = null;
            this.txtWs_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtWs_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWs_Remark.Location = new System.Drawing.Point(125, 162);
            this.txtWs_Remark.Multiline = true;
            this.txtWs_Remark.Name = "txtWs_Remark";
            this.txtWs_Remark.Size = new System.Drawing.Size(203, 100);
            this.txtWs_Remark.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnClose)).BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnClose)).BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnClose)).IsCustomBackImg = false;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnClose)).IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(246, 272);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 26);
            this.btnClose.TabIndex = 144;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSaveWages
            // 
            this.btnSaveWages.BackColor = System.Drawing.Color.Transparent;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveWages)).BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSaveWages.BackImg")));
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveWages)).BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSaveWages.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaveWages.ForeColor = System.Drawing.Color.White;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveWages)).IsCustomBackImg = false;
            ((OBLERIX.ComponentLibrary.ButtonExpand)(this.btnSaveWages)).IsShowText = true;
            this.btnSaveWages.Location = new System.Drawing.Point(124, 272);
            this.btnSaveWages.Name = "btnSaveWages";
            this.btnSaveWages.Size = new System.Drawing.Size(82, 26);
            this.btnSaveWages.TabIndex = 143;
            this.btnSaveWages.Text = "保存";
            this.btnSaveWages.UseVisualStyleBackColor = false;
            // 
            // cmbWs_PhotographyMakeupCommissionScheme
            // 
            this.cmbWs_PhotographyMakeupCommissionScheme.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbWs_PhotographyMakeupCommissionScheme.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbWs_PhotographyMakeupCommissionScheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbWs_PhotographyMakeupCommissionScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWs_PhotographyMakeupCommissionScheme.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbWs_PhotographyMakeupCommissionScheme.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbWs_PhotographyMakeupCommissionScheme.FormattingEnabled = true;
            this.cmbWs_PhotographyMakeupCommissionScheme.IsCustomColor = false;
            this.cmbWs_PhotographyMakeupCommissionScheme.Location = new System.Drawing.Point(124, 125);
            this.cmbWs_PhotographyMakeupCommissionScheme.Name = "cmbWs_PhotographyMakeupCommissionScheme";
            this.cmbWs_PhotographyMakeupCommissionScheme.ReadOnly = false;
            this.cmbWs_PhotographyMakeupCommissionScheme.Size = new System.Drawing.Size(203, 22);
            this.cmbWs_PhotographyMakeupCommissionScheme.TabIndex = 3;
            // 
            // cmbWs_EarlyCommissionScheme
            // 
            this.cmbWs_EarlyCommissionScheme.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbWs_EarlyCommissionScheme.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbWs_EarlyCommissionScheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbWs_EarlyCommissionScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWs_EarlyCommissionScheme.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbWs_EarlyCommissionScheme.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbWs_EarlyCommissionScheme.FormattingEnabled = true;
            this.cmbWs_EarlyCommissionScheme.IsCustomColor = false;
            this.cmbWs_EarlyCommissionScheme.ItemHeight = 14;
            this.cmbWs_EarlyCommissionScheme.Location = new System.Drawing.Point(124, 85);
            this.cmbWs_EarlyCommissionScheme.Name = "cmbWs_EarlyCommissionScheme";
            this.cmbWs_EarlyCommissionScheme.ReadOnly = false;
            this.cmbWs_EarlyCommissionScheme.Size = new System.Drawing.Size(203, 22);
            this.cmbWs_EarlyCommissionScheme.TabIndex = 141;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(81, 167);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 140;
            this.labelEx5.Text = "备注：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(32, 139);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(92, 17);
            this.labelEx4.TabIndex = 139;
            this.labelEx4.Text = "工作前期方案：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(56, 87);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 138;
            this.labelEx7.Text = "前期方案：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(57, 58);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 136;
            this.labelEx8.Text = "基本工资：";
            // 
            // txtWs_BasicWage
            // 
            this.txtWs_BasicWage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWs_BasicWage.EmptyTextTip = null;
            this.txtWs_BasicWage.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtWs_BasicWage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWs_BasicWage.Location = new System.Drawing.Point(125, 52);
            this.txtWs_BasicWage.Name = "txtWs_BasicWage";
            this.txtWs_BasicWage.Size = new System.Drawing.Size(203, 23);
            this.txtWs_BasicWage.TabIndex = 1;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(81, 28);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(44, 17);
            this.labelEx9.TabIndex = 134;
            this.labelEx9.Text = "姓名：";
            // 
            // txtUser_Name
            // 
            this.txtUser_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Name.EmptyTextTip = null;
            this.txtUser_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Name.Enabled = false;
            this.txtUser_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Name.Location = new System.Drawing.Point(125, 23);
            this.txtUser_Name.Name = "txtUser_Name";
            this.txtUser_Name.Size = new System.Drawing.Size(203, 23);
            this.txtUser_Name.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.dgv);
            this.panelEx4.Location = new System.Drawing.Point(408, 10);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(642, 554);
            this.panelEx4.TabIndex = 55;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.User_EmployeeID,
            this.User_Name,
            this.Ws_BasicWage,
            this.Ws_EarlyCommissionScheme,
            this.Ws_PhotographyMakeupCommissionScheme,
            this.Ws_Remark});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(13, 6);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(614, 535);
            this.dgv.TabIndex = 50;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // User_EmployeeID
            // 
            this.User_EmployeeID.DataPropertyName = "User_EmployeeID";
            this.User_EmployeeID.HeaderText = "员工编号";
            this.User_EmployeeID.Name = "User_EmployeeID";
            this.User_EmployeeID.ReadOnly = true;
            this.User_EmployeeID.Visible = false;
            // 
            // User_Name
            // 
            this.User_Name.DataPropertyName = "User_Name";
            this.User_Name.HeaderText = "姓名";
            this.User_Name.Name = "User_Name";
            this.User_Name.ReadOnly = true;
            // 
            // Ws_BasicWage
            // 
            this.Ws_BasicWage.DataPropertyName = "Ws_BasicWage";
            this.Ws_BasicWage.HeaderText = "基本工资";
            this.Ws_BasicWage.Name = "Ws_BasicWage";
            this.Ws_BasicWage.ReadOnly = true;
            this.Ws_BasicWage.Width = 120;
            // 
            // Ws_EarlyCommissionScheme
            // 
            this.Ws_EarlyCommissionScheme.DataPropertyName = "Sc_ClassName1";
            this.Ws_EarlyCommissionScheme.HeaderText = "前期提成方案";
            this.Ws_EarlyCommissionScheme.Name = "Ws_EarlyCommissionScheme";
            this.Ws_EarlyCommissionScheme.ReadOnly = true;
            this.Ws_EarlyCommissionScheme.Width = 120;
            // 
            // Ws_PhotographyMakeupCommissionScheme
            // 
            this.Ws_PhotographyMakeupCommissionScheme.DataPropertyName = "Sc_ClassName2";
            this.Ws_PhotographyMakeupCommissionScheme.HeaderText = "摄影/化妆前期提成方案";
            this.Ws_PhotographyMakeupCommissionScheme.Name = "Ws_PhotographyMakeupCommissionScheme";
            this.Ws_PhotographyMakeupCommissionScheme.ReadOnly = true;
            this.Ws_PhotographyMakeupCommissionScheme.Width = 120;
            // 
            // Ws_Remark
            // 
            this.Ws_Remark.DataPropertyName = "Ws_Remark";
            this.Ws_Remark.HeaderText = "备注";
            this.Ws_Remark.Name = "Ws_Remark";
            this.Ws_Remark.ReadOnly = true;
            this.Ws_Remark.Width = 150;
            // 
            // FrmWageSet
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1069, 642);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmWageSet";
            this.Text = "工资设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
