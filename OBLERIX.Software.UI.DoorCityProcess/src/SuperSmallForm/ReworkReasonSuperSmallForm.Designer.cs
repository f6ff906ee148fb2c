using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class ReworkReasonSuperSmallForm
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
            this.cmbtreev_UserName = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.rdoFactory = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoUserName = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbtreev_UserNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbtreev_UserName);
            this.plExMainContainer.Controls.Add(this.rdoFactory);
            this.plExMainContainer.Controls.Add(this.rdoUserName);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.lblCmbtreev_UserNameCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 150);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 150);
            // 
            // cmbtreev_UserName
            // 
            this.cmbtreev_UserName.Location = new System.Drawing.Point(88, 8);
            this.cmbtreev_UserName.Name = "cmbtreev_UserName";
            this.cmbtreev_UserName.Size = new System.Drawing.Size(150, 24);
            this.cmbtreev_UserName.TabIndex = 0;
            // 
            // rdoFactory
            // 
            this.rdoFactory.Location = new System.Drawing.Point(248, 8);
            this.rdoFactory.Name = "rdoFactory";
            this.rdoFactory.Size = new System.Drawing.Size(110, 24);
            this.rdoFactory.TabIndex = 1;
            this.rdoFactory.Text = "工厂";
            this.rdoFactory.Click += new System.EventHandler(this.rdoFactory_Click);
            // 
            // rdoUserName
            // 
            this.rdoUserName.Location = new System.Drawing.Point(368, 8);
            this.rdoUserName.Name = "rdoUserName";
            this.rdoUserName.Size = new System.Drawing.Size(110, 24);
            this.rdoUserName.TabIndex = 2;
            this.rdoUserName.Text = "按用户名";
            this.rdoUserName.Click += new System.EventHandler(this.rdoUserName_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCmbtreev_UserNameCaption
            // 
            this.lblCmbtreev_UserNameCaption.AutoSize = true;
            this.lblCmbtreev_UserNameCaption.Location = new System.Drawing.Point(8, 11);
            this.lblCmbtreev_UserNameCaption.Name = "lblCmbtreev_UserNameCaption";
            this.lblCmbtreev_UserNameCaption.Text = "人员：";
            // 
            // ReworkReasonSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ReworkReasonSuperSmallForm";
            this.Text = "返工原因";
            this.Shown += new System.EventHandler(this.ReworkReasonSuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreev_UserName;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoFactory;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoUserName;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreev_UserNameCaption;
    }
}
