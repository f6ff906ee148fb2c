using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class OfficersConfirmSuperSmallForm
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
            this.cmbtreevOrdPg_BootDivision = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevOrdPg_MakeupArtist = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevOrdPg_MakeupAssistant = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevOrdPg_Photographer = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevOrdPg_PhotographyAssistant = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.rdoNo = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoNo1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoOK = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoAllOK = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoYes1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plRadioGroup1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plRadioGroup2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblCmbtreevOrdPg_PhotographerCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevOrdPg_PhotographyAssistantCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevOrdPg_MakeupArtistCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevOrdPg_MakeupAssistantCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevOrdPg_BootDivisionCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.plRadioGroup1.SuspendLayout();
            this.plRadioGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbtreevOrdPg_BootDivision);
            this.plExMainContainer.Controls.Add(this.cmbtreevOrdPg_MakeupArtist);
            this.plExMainContainer.Controls.Add(this.cmbtreevOrdPg_MakeupAssistant);
            this.plExMainContainer.Controls.Add(this.cmbtreevOrdPg_Photographer);
            this.plExMainContainer.Controls.Add(this.cmbtreevOrdPg_PhotographyAssistant);
            this.plExMainContainer.Controls.Add(this.labelEx5);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.plRadioGroup1);
            this.plExMainContainer.Controls.Add(this.plRadioGroup2);
            this.plExMainContainer.Controls.Add(this.lblCmbtreevOrdPg_PhotographerCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbtreevOrdPg_PhotographyAssistantCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbtreevOrdPg_MakeupArtistCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbtreevOrdPg_MakeupAssistantCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbtreevOrdPg_BootDivisionCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 238);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 238);
            // 
            // cmbtreevOrdPg_BootDivision
            // 
            this.cmbtreevOrdPg_BootDivision.Location = new System.Drawing.Point(88, 72);
            this.cmbtreevOrdPg_BootDivision.Name = "cmbtreevOrdPg_BootDivision";
            this.cmbtreevOrdPg_BootDivision.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevOrdPg_BootDivision.TabIndex = 0;
            // 
            // cmbtreevOrdPg_MakeupArtist
            // 
            this.cmbtreevOrdPg_MakeupArtist.Location = new System.Drawing.Point(88, 40);
            this.cmbtreevOrdPg_MakeupArtist.Name = "cmbtreevOrdPg_MakeupArtist";
            this.cmbtreevOrdPg_MakeupArtist.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevOrdPg_MakeupArtist.TabIndex = 1;
            // 
            // cmbtreevOrdPg_MakeupAssistant
            // 
            this.cmbtreevOrdPg_MakeupAssistant.Location = new System.Drawing.Point(328, 40);
            this.cmbtreevOrdPg_MakeupAssistant.Name = "cmbtreevOrdPg_MakeupAssistant";
            this.cmbtreevOrdPg_MakeupAssistant.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevOrdPg_MakeupAssistant.TabIndex = 2;
            // 
            // cmbtreevOrdPg_Photographer
            // 
            this.cmbtreevOrdPg_Photographer.Location = new System.Drawing.Point(88, 8);
            this.cmbtreevOrdPg_Photographer.Name = "cmbtreevOrdPg_Photographer";
            this.cmbtreevOrdPg_Photographer.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevOrdPg_Photographer.TabIndex = 3;
            // 
            // cmbtreevOrdPg_PhotographyAssistant
            // 
            this.cmbtreevOrdPg_PhotographyAssistant.Location = new System.Drawing.Point(328, 8);
            this.cmbtreevOrdPg_PhotographyAssistant.Name = "cmbtreevOrdPg_PhotographyAssistant";
            this.cmbtreevOrdPg_PhotographyAssistant.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevOrdPg_PhotographyAssistant.TabIndex = 4;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(248, 72);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(110, 20);
            this.labelEx5.TabIndex = 5;
            this.labelEx5.AutoSize = true;
            this.labelEx5.Text = "";
            // 
            // rdoNo
            // 
            this.rdoNo.Location = new System.Drawing.Point(128, 6);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(110, 24);
            this.rdoNo.TabIndex = 6;
            this.rdoNo.Text = "拍摄中";
            // 
            // rdoNo1
            // 
            this.rdoNo1.Location = new System.Drawing.Point(128, 6);
            this.rdoNo1.Name = "rdoNo1";
            this.rdoNo1.Size = new System.Drawing.Size(110, 24);
            this.rdoNo1.TabIndex = 7;
            this.rdoNo1.Text = "不导入大片";
            // 
            // rdoOK
            // 
            this.rdoOK.Location = new System.Drawing.Point(8, 6);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(110, 24);
            this.rdoOK.TabIndex = 8;
            this.rdoOK.Text = "拍摄完成";
            // 
            // rdoAllOK
            // 
            this.rdoAllOK.Location = new System.Drawing.Point(248, 6);
            this.rdoAllOK.Name = "rdoAllOK";
            this.rdoAllOK.Size = new System.Drawing.Size(110, 24);
            this.rdoAllOK.TabIndex = 14;
            this.rdoAllOK.Text = "全部拍完";
            // 
            // rdoYes1
            // 
            this.rdoYes1.Location = new System.Drawing.Point(8, 6);
            this.rdoYes1.Name = "rdoYes1";
            this.rdoYes1.Size = new System.Drawing.Size(110, 24);
            this.rdoYes1.TabIndex = 9;
            this.rdoYes1.Text = "导入大片";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // plRadioGroup1
            // 
            this.plRadioGroup1.Controls.Add(this.rdoNo);
            this.plRadioGroup1.Controls.Add(this.rdoOK);
            this.plRadioGroup1.Controls.Add(this.rdoAllOK);
            this.plRadioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plRadioGroup1.Location = new System.Drawing.Point(8, 142);
            this.plRadioGroup1.Name = "plRadioGroup1";
            this.plRadioGroup1.Size = new System.Drawing.Size(504, 40);
            this.plRadioGroup1.TabIndex = 12;
            // 
            // plRadioGroup2
            // 
            this.plRadioGroup2.Controls.Add(this.rdoNo1);
            this.plRadioGroup2.Controls.Add(this.rdoYes1);
            this.plRadioGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plRadioGroup2.Location = new System.Drawing.Point(8, 190);
            this.plRadioGroup2.Name = "plRadioGroup2";
            this.plRadioGroup2.Size = new System.Drawing.Size(504, 40);
            this.plRadioGroup2.TabIndex = 13;
            // 
            // lblCmbtreevOrdPg_PhotographerCaption
            // 
            this.lblCmbtreevOrdPg_PhotographerCaption.AutoSize = true;
            this.lblCmbtreevOrdPg_PhotographerCaption.Location = new System.Drawing.Point(8, 11);
            this.lblCmbtreevOrdPg_PhotographerCaption.Name = "lblCmbtreevOrdPg_PhotographerCaption";
            this.lblCmbtreevOrdPg_PhotographerCaption.Text = "摄影师：";
            // 
            // lblCmbtreevOrdPg_PhotographyAssistantCaption
            // 
            this.lblCmbtreevOrdPg_PhotographyAssistantCaption.AutoSize = true;
            this.lblCmbtreevOrdPg_PhotographyAssistantCaption.Location = new System.Drawing.Point(248, 11);
            this.lblCmbtreevOrdPg_PhotographyAssistantCaption.Name = "lblCmbtreevOrdPg_PhotographyAssistantCaption";
            this.lblCmbtreevOrdPg_PhotographyAssistantCaption.Text = "摄影助理：";
            // 
            // lblCmbtreevOrdPg_MakeupArtistCaption
            // 
            this.lblCmbtreevOrdPg_MakeupArtistCaption.AutoSize = true;
            this.lblCmbtreevOrdPg_MakeupArtistCaption.Location = new System.Drawing.Point(8, 43);
            this.lblCmbtreevOrdPg_MakeupArtistCaption.Name = "lblCmbtreevOrdPg_MakeupArtistCaption";
            this.lblCmbtreevOrdPg_MakeupArtistCaption.Text = "化妆师：";
            // 
            // lblCmbtreevOrdPg_MakeupAssistantCaption
            // 
            this.lblCmbtreevOrdPg_MakeupAssistantCaption.AutoSize = true;
            this.lblCmbtreevOrdPg_MakeupAssistantCaption.Location = new System.Drawing.Point(248, 43);
            this.lblCmbtreevOrdPg_MakeupAssistantCaption.Name = "lblCmbtreevOrdPg_MakeupAssistantCaption";
            this.lblCmbtreevOrdPg_MakeupAssistantCaption.Text = "化妆助理：";
            // 
            // lblCmbtreevOrdPg_BootDivisionCaption
            // 
            this.lblCmbtreevOrdPg_BootDivisionCaption.AutoSize = true;
            this.lblCmbtreevOrdPg_BootDivisionCaption.Location = new System.Drawing.Point(8, 75);
            this.lblCmbtreevOrdPg_BootDivisionCaption.Name = "lblCmbtreevOrdPg_BootDivisionCaption";
            this.lblCmbtreevOrdPg_BootDivisionCaption.Text = "引导师：";
            // 
            // OfficersConfirmSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OfficersConfirmSuperSmallForm";
            this.Text = "人员确认";
            this.Shown += new System.EventHandler(this.OfficersConfirmSuperSmallForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OfficersConfirmSuperSmallForm_FormClosed);
            this.plRadioGroup2.ResumeLayout(false);
            this.plRadioGroup2.PerformLayout();
            this.plRadioGroup1.ResumeLayout(false);
            this.plRadioGroup1.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevOrdPg_BootDivision;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevOrdPg_MakeupArtist;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevOrdPg_MakeupAssistant;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevOrdPg_Photographer;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevOrdPg_PhotographyAssistant;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoNo;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoNo1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoOK;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoAllOK;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoYes1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.PanelEx plRadioGroup1;
        private OBLERIX.ComponentLibrary.PanelEx plRadioGroup2;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevOrdPg_PhotographerCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevOrdPg_PhotographyAssistantCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevOrdPg_MakeupArtistCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevOrdPg_MakeupAssistantCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevOrdPg_BootDivisionCaption;
    }
}
