using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class GuestsAnAvatarSmallForm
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
            this.lstvData = new OBLERIX.ComponentLibrary.ListViewEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowse = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPhotographed = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lstvData);
            this.plExMainContainer.Controls.Add(this.btnBrowse);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnClear);
            this.plExMainContainer.Controls.Add(this.btnPhotographed);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // lstvData
            // 
            this.lstvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstvData.Location = new System.Drawing.Point(8, 46);
            this.lstvData.Name = "lstvData";
            this.lstvData.Size = new System.Drawing.Size(884, 320);
            this.lstvData.TabIndex = 0;
            this.lstvData.UseCompatibleStateImageBehavior = false;
            this.lstvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstvData_MouseDoubleClick);
            // 
            // openFileDialog1
            // 
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(8, 8);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 28);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(208, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "清除";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPhotographed
            // 
            this.btnPhotographed.Location = new System.Drawing.Point(308, 8);
            this.btnPhotographed.Name = "btnPhotographed";
            this.btnPhotographed.Size = new System.Drawing.Size(90, 28);
            this.btnPhotographed.TabIndex = 4;
            this.btnPhotographed.Text = "拍照";
            this.btnPhotographed.Click += new System.EventHandler(this.btnPhotographed_Click);
            // 
            // GuestsAnAvatarSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "GuestsAnAvatarSmallForm";
            this.Text = "客人头像";
            this.Shown += new System.EventHandler(this.GuestsAnAvatarSmallForm_Shown);
            this.Resize += new System.EventHandler(this.GuestsAnAvatarSmallForm_Resize);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ListViewEx lstvData;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnBrowse;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPhotographed;
    }
}
