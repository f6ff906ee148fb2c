namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmRatingsProportion
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRatingsProportion));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDeputyMake = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtMainMake = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDeputyPhotography = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtMainPhotography = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCp_DeputyStoreProportion = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCp_MainStoreProportion = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblThreeLevel = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtThreeLevel = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTwoLevel = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTwoLevel = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblOneLevel = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOneLevel = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(711, 445);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(711, 445);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(652, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(679, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(652, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.Black;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.labelEx16);
            this.panelEx1.Controls.Add(this.labelEx17);
            this.panelEx1.Controls.Add(this.labelEx18);
            this.panelEx1.Controls.Add(this.labelEx19);
            this.panelEx1.Controls.Add(this.txtDeputyMake);
            this.panelEx1.Controls.Add(this.txtMainMake);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.labelEx13);
            this.panelEx1.Controls.Add(this.labelEx14);
            this.panelEx1.Controls.Add(this.txtDeputyPhotography);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Controls.Add(this.txtMainPhotography);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.txtCp_DeputyStoreProportion);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.txtCp_MainStoreProportion);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.lblThreeLevel);
            this.panelEx1.Controls.Add(this.txtThreeLevel);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.lblTwoLevel);
            this.panelEx1.Controls.Add(this.txtTwoLevel);
            this.panelEx1.Controls.Add(this.lblOneLevel);
            this.panelEx1.Controls.Add(this.txtOneLevel);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(15, 12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(684, 419);
            this.panelEx1.TabIndex = 0;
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
            this.btnClose.Location = new System.Drawing.Point(334, 367);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(151, 26);
            this.btnClose.TabIndex = 171;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(163, 367);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(151, 26);
            this.btnSave.TabIndex = 170;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(374, 306);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(97, 17);
            this.labelEx16.TabIndex = 169;
            this.labelEx16.Text = "*化妆助理比重：";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(375, 262);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(97, 17);
            this.labelEx17.TabIndex = 168;
            this.labelEx17.Text = "*主化妆师比重：";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx18.Location = new System.Drawing.Point(653, 306);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(19, 17);
            this.labelEx18.TabIndex = 167;
            this.labelEx18.Text = "%";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(653, 262);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(19, 17);
            this.labelEx19.TabIndex = 166;
            this.labelEx19.Text = "%";
            // 
            // txtDeputyMake
            // 
            this.txtDeputyMake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeputyMake.EmptyTextTip = null;
            this.txtDeputyMake.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDeputyMake.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDeputyMake.Location = new System.Drawing.Point(473, 301);
            this.txtDeputyMake.Name = "txtDeputyMake";
            this.txtDeputyMake.Size = new System.Drawing.Size(174, 23);
            this.txtDeputyMake.TabIndex = 8;
            this.txtDeputyMake.Text = "0";
            // 
            // txtMainMake
            // 
            this.txtMainMake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMainMake.EmptyTextTip = null;
            this.txtMainMake.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtMainMake.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMainMake.Location = new System.Drawing.Point(473, 257);
            this.txtMainMake.Name = "txtMainMake";
            this.txtMainMake.Size = new System.Drawing.Size(174, 23);
            this.txtMainMake.TabIndex = 7;
            this.txtMainMake.Text = "0";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(291, 301);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(19, 17);
            this.labelEx12.TabIndex = 163;
            this.labelEx12.Text = "%";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(294, 257);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(19, 17);
            this.labelEx13.TabIndex = 162;
            this.labelEx13.Text = "%";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(370, 91);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(97, 17);
            this.labelEx14.TabIndex = 160;
            this.labelEx14.Text = "*摄影助理比重：";
            // 
            // txtDeputyPhotography
            // 
            this.txtDeputyPhotography.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeputyPhotography.EmptyTextTip = null;
            this.txtDeputyPhotography.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDeputyPhotography.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDeputyPhotography.Location = new System.Drawing.Point(473, 89);
            this.txtDeputyPhotography.Name = "txtDeputyPhotography";
            this.txtDeputyPhotography.Size = new System.Drawing.Size(174, 23);
            this.txtDeputyPhotography.TabIndex = 6;
            this.txtDeputyPhotography.Text = "0";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(371, 47);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(97, 17);
            this.labelEx15.TabIndex = 158;
            this.labelEx15.Text = "*主摄影师比重：";
            // 
            // txtMainPhotography
            // 
            this.txtMainPhotography.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMainPhotography.EmptyTextTip = null;
            this.txtMainPhotography.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtMainPhotography.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMainPhotography.Location = new System.Drawing.Point(473, 45);
            this.txtMainPhotography.Name = "txtMainPhotography";
            this.txtMainPhotography.Size = new System.Drawing.Size(174, 23);
            this.txtMainPhotography.TabIndex = 5;
            this.txtMainPhotography.Text = "0";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(653, 94);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(19, 17);
            this.labelEx8.TabIndex = 157;
            this.labelEx8.Text = "%";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(653, 50);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(19, 17);
            this.labelEx9.TabIndex = 156;
            this.labelEx9.Text = "%";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(21, 298);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(85, 17);
            this.labelEx10.TabIndex = 154;
            this.labelEx10.Text = "*副门市比重：";
            // 
            // txtCp_DeputyStoreProportion
            // 
            this.txtCp_DeputyStoreProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCp_DeputyStoreProportion.EmptyTextTip = null;
            this.txtCp_DeputyStoreProportion.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCp_DeputyStoreProportion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCp_DeputyStoreProportion.Location = new System.Drawing.Point(112, 296);
            this.txtCp_DeputyStoreProportion.Name = "txtCp_DeputyStoreProportion";
            this.txtCp_DeputyStoreProportion.Size = new System.Drawing.Size(174, 23);
            this.txtCp_DeputyStoreProportion.TabIndex = 4;
            this.txtCp_DeputyStoreProportion.Text = "0";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(21, 254);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(85, 17);
            this.labelEx11.TabIndex = 152;
            this.labelEx11.Text = "*主门市比重：";
            // 
            // txtCp_MainStoreProportion
            // 
            this.txtCp_MainStoreProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCp_MainStoreProportion.EmptyTextTip = null;
            this.txtCp_MainStoreProportion.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCp_MainStoreProportion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCp_MainStoreProportion.Location = new System.Drawing.Point(114, 252);
            this.txtCp_MainStoreProportion.Name = "txtCp_MainStoreProportion";
            this.txtCp_MainStoreProportion.Size = new System.Drawing.Size(174, 23);
            this.txtCp_MainStoreProportion.TabIndex = 3;
            this.txtCp_MainStoreProportion.Text = "0";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(301, 127);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(19, 17);
            this.labelEx5.TabIndex = 151;
            this.labelEx5.Text = "%";
            // 
            // lblThreeLevel
            // 
            this.lblThreeLevel.AutoSize = true;
            this.lblThreeLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblThreeLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblThreeLevel.Location = new System.Drawing.Point(7, 127);
            this.lblThreeLevel.Name = "lblThreeLevel";
            this.lblThreeLevel.Size = new System.Drawing.Size(84, 17);
            this.lblThreeLevel.TabIndex = 149;
            this.lblThreeLevel.Text = "lblThreeLevel";
            // 
            // txtThreeLevel
            // 
            this.txtThreeLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThreeLevel.EmptyTextTip = null;
            this.txtThreeLevel.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtThreeLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtThreeLevel.Location = new System.Drawing.Point(120, 122);
            this.txtThreeLevel.Name = "txtThreeLevel";
            this.txtThreeLevel.Size = new System.Drawing.Size(175, 23);
            this.txtThreeLevel.TabIndex = 2;
            this.txtThreeLevel.Text = "0";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(301, 47);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(19, 17);
            this.labelEx6.TabIndex = 148;
            this.labelEx6.Text = "%";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(301, 87);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(19, 17);
            this.labelEx7.TabIndex = 147;
            this.labelEx7.Text = "%";
            // 
            // lblTwoLevel
            // 
            this.lblTwoLevel.AutoSize = true;
            this.lblTwoLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTwoLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblTwoLevel.Location = new System.Drawing.Point(7, 82);
            this.lblTwoLevel.Name = "lblTwoLevel";
            this.lblTwoLevel.Size = new System.Drawing.Size(75, 17);
            this.lblTwoLevel.TabIndex = 145;
            this.lblTwoLevel.Text = "lblTwoLevel";
            // 
            // txtTwoLevel
            // 
            this.txtTwoLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTwoLevel.EmptyTextTip = null;
            this.txtTwoLevel.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTwoLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTwoLevel.Location = new System.Drawing.Point(120, 82);
            this.txtTwoLevel.Name = "txtTwoLevel";
            this.txtTwoLevel.Size = new System.Drawing.Size(175, 23);
            this.txtTwoLevel.TabIndex = 1;
            this.txtTwoLevel.Text = "0";
            // 
            // lblOneLevel
            // 
            this.lblOneLevel.AutoSize = true;
            this.lblOneLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblOneLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblOneLevel.Location = new System.Drawing.Point(7, 47);
            this.lblOneLevel.Name = "lblOneLevel";
            this.lblOneLevel.Size = new System.Drawing.Size(75, 17);
            this.lblOneLevel.TabIndex = 143;
            this.lblOneLevel.Text = "lblOneLevel";
            // 
            // txtOneLevel
            // 
            this.txtOneLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOneLevel.EmptyTextTip = null;
            this.txtOneLevel.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOneLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOneLevel.Location = new System.Drawing.Point(120, 42);
            this.txtOneLevel.Name = "txtOneLevel";
            this.txtOneLevel.Size = new System.Drawing.Size(175, 23);
            this.txtOneLevel.TabIndex = 0;
            this.txtOneLevel.Text = "0";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.BackColor = System.Drawing.Color.Transparent;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(107)))), ((int)(((byte)(103)))));
            this.labelEx4.Location = new System.Drawing.Point(7, 17);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(104, 17);
            this.labelEx4.TabIndex = 53;
            this.labelEx4.Text = "景点等级比重设置";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(107)))), ((int)(((byte)(103)))));
            this.labelEx3.Location = new System.Drawing.Point(7, 213);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(104, 17);
            this.labelEx3.TabIndex = 52;
            this.labelEx3.Text = "门市等级比重设置";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(107)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(377, 17);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(104, 17);
            this.labelEx2.TabIndex = 51;
            this.labelEx2.Text = "摄影等级比重设置";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(107)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(381, 213);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(104, 17);
            this.labelEx1.TabIndex = 50;
            this.labelEx1.Text = "化妆等级比重设置";
            // 
            // FrmRatingsProportion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(711, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.Name = "FrmRatingsProportion";
            this.Text = "提成比重设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 标签
        /// </summary>
        protected OBLERIX.ComponentLibrary.LabelEx lblThreeLevel;
        /// <summary>
        /// 标签
        /// </summary>
        protected OBLERIX.ComponentLibrary.LabelEx lblTwoLevel;
        /// <summary>
        /// 标签
        /// </summary>
        protected OBLERIX.ComponentLibrary.LabelEx lblOneLevel;
        /// <summary>
        /// 第三级比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtThreeLevel;
        /// <summary>
        /// 第二级比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTwoLevel;
        /// <summary>
        /// 第一级比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOneLevel;
        /// <summary>
        /// 门市副门市比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCp_DeputyStoreProportion;
        /// <summary>
        /// 门市主门市比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCp_MainStoreProportion;
        /// <summary>
        /// 摄影助理比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDeputyPhotography;
        /// <summary>
        /// 主摄影师比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtMainPhotography;
        /// <summary>
        /// 副化妆比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDeputyMake;
        /// <summary>
        /// 主化妆比重输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtMainMake;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        /// <summary>
        /// 保存按钮
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        private OBLERIX.ComponentLibrary.LabelEx labelEx17;
        private OBLERIX.ComponentLibrary.LabelEx labelEx18;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
    }
}
