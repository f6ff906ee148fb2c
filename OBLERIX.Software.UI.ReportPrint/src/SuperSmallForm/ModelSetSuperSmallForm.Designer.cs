using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    partial class ModelSetSuperSmallForm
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
            this.lblModelWidth = new OBLERIX.ComponentLibrary.LabelEx();
            this.nudModelWidth = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.lblModelHeight = new OBLERIX.ComponentLibrary.LabelEx();
            this.nudModelHeight = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.chkPrint = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.nudModelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudModelHeight)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblModelWidth);
            this.plExMainContainer.Controls.Add(this.nudModelWidth);
            this.plExMainContainer.Controls.Add(this.lblModelHeight);
            this.plExMainContainer.Controls.Add(this.nudModelHeight);
            this.plExMainContainer.Controls.Add(this.chkPrint);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Size = new System.Drawing.Size(363, 170);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(363, 170);
            // 
            // lblModelWidth
            // 
            this.lblModelWidth.Location = new System.Drawing.Point(60, 20);
            this.lblModelWidth.AutoSize = true;
            this.lblModelWidth.Text = "宽：";
            this.lblModelWidth.Name = "lblModelWidth";
            // 
            // nudModelWidth
            // 
            this.nudModelWidth.Location = new System.Drawing.Point(100, 16);
            this.nudModelWidth.Size = new System.Drawing.Size(160, 21);
            this.nudModelWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudModelWidth.Name = "nudModelWidth";
            // 
            // lblModelHeight
            // 
            this.lblModelHeight.Location = new System.Drawing.Point(60, 52);
            this.lblModelHeight.AutoSize = true;
            this.lblModelHeight.Text = "高：";
            this.lblModelHeight.Name = "lblModelHeight";
            // 
            // nudModelHeight
            // 
            this.nudModelHeight.Location = new System.Drawing.Point(100, 48);
            this.nudModelHeight.Size = new System.Drawing.Size(160, 21);
            this.nudModelHeight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudModelHeight.Name = "nudModelHeight";
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(100, 80);
            this.chkPrint.Size = new System.Drawing.Size(120, 24);
            this.chkPrint.Text = "打印背景";
            this.chkPrint.Name = "chkPrint";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(73, 122);
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.Text = "确 定";
            this.btnOK.IsShowText = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 122);
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "取 消";
            this.btnCancel.IsShowText = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ModelSetSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 210);
            this.Name = "ModelSetSuperSmallForm";
            this.Text = "模板大小设置";
            this.Load += new System.EventHandler(this.ModelSetSuperSmallForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudModelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudModelHeight)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblModelWidth;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudModelWidth;
        protected OBLERIX.ComponentLibrary.LabelEx lblModelHeight;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudModelHeight;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
    }
}
