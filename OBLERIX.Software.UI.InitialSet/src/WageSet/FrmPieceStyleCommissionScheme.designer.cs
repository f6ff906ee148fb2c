using OBLERIX.ComponentLibrary;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.InitialSet.WageSet
{
    public class FrmPieceStyleCommissionScheme : BaseContentsFormMain
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private IContainer components = null;

        public FrmPieceStyleCommissionScheme()
        {
            InitializeComponent();
            //订阅事件
            this.Load += new System.EventHandler(this.FrmPieceStyleCommissionScheme_Load);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.txtWcs_Percentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWcs_Percentage_KeyPress);
            this.cmbSc_ClassName.SelectedIndexChanged += new System.EventHandler(this.cmbSc_ClassName_SelectedIndexChanged);

            //设置UI风格
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        protected virtual void cmbSc_ClassName_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        protected virtual void txtWcs_Percentage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        protected virtual void btnClose_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnSet_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnOk_Click(object sender, System.EventArgs e)
        {
            
        }

        protected virtual void FrmPieceStyleCommissionScheme_Load(object sender, System.EventArgs e)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPieceStyleCommissionScheme));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtWcs_Percentage = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOk = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbSc_ClassName = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(532, 257);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(532, 257);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(500, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(651, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnSet);
            this.panelEx1.Controls.Add(this.txtWcs_Percentage);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.Controls.Add(this.cmbSc_ClassName);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Location = new System.Drawing.Point(11, 12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(506, 229);
            this.panelEx1.TabIndex = 1;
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
            this.btnSet.Location = new System.Drawing.Point(316, 74);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(92, 25);
            this.btnSet.TabIndex = 167;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // txtWcs_Percentage
            // 
            this.txtWcs_Percentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWcs_Percentage.EmptyTextTip = null;
            this.txtWcs_Percentage.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtWcs_Percentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWcs_Percentage.Location = new System.Drawing.Point(103, 115);
            this.txtWcs_Percentage.Name = "txtWcs_Percentage";
            this.txtWcs_Percentage.Size = new System.Drawing.Size(204, 23);
            this.txtWcs_Percentage.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(53, 121);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 165;
            this.labelEx4.Text = "*提成：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(29, 81);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 17);
            this.labelEx3.TabIndex = 164;
            this.labelEx3.Text = "*工作内容：";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(207, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 26);
            this.btnClose.TabIndex = 163;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.IsCustomBackImg = false;
            this.btnOk.IsShowText = true;
            this.btnOk.Location = new System.Drawing.Point(111, 156);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(82, 26);
            this.btnOk.TabIndex = 162;
            this.btnOk.Text = "保存";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // cmbSc_ClassName
            // 
            this.cmbSc_ClassName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbSc_ClassName.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbSc_ClassName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbSc_ClassName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSc_ClassName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbSc_ClassName.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbSc_ClassName.FormattingEnabled = true;
            this.cmbSc_ClassName.IsCustomColor = false;
            this.cmbSc_ClassName.Location = new System.Drawing.Point(103, 78);
            this.cmbSc_ClassName.Name = "cmbSc_ClassName";
            this.cmbSc_ClassName.ReadOnly = false;
            this.cmbSc_ClassName.Size = new System.Drawing.Size(205, 22);
            this.cmbSc_ClassName.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(29, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(372, 17);
            this.labelEx2.TabIndex = 160;
            this.labelEx2.Text = "1.先点设置按钮对工资内容进行设置（如修片，设计相册，装框等..）";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(29, 40);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(234, 17);
            this.labelEx5.TabIndex = 159;
            this.labelEx5.Text = "2.选择每一项工作内容，设置提成后点保存";
            // 
            // FrmPieceStyleCommissionScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(532, 322);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPieceStyleCommissionScheme";
            this.Text = "计件式工作提成设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelEx panelEx1;
        protected ButtonForm btnSet;
        protected TextBoxBasicEx txtWcs_Percentage;
        private LabelEx labelEx4;
        private LabelEx labelEx3;
        protected ButtonEx btnClose;
        protected ButtonEx btnOk;
        protected ComboBoxEx cmbSc_ClassName;
        private LabelEx labelEx2;
        private LabelEx labelEx5;
    }
}
