using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class CamerasPhotographSuperSmallForm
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
            this.camera1 = new CameraDemo.Camera();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.lstData = new OBLERIX.ComponentLibrary.ListViewEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.camera1);
            this.plExMainContainer.Controls.Add(this.lstData);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 544);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 544);
            // 
            // camera1
            // 
            this.camera1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.camera1.Location = new System.Drawing.Point(8, 8);
            this.camera1.Name = "camera1";
            this.camera1.Size = new System.Drawing.Size(504, 300);
            this.camera1.TabIndex = 0;
            this.camera1.EventPhotographeded += this.camera1_EventPhotographeded;
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripEx1_ItemClicked);
            // 
            // lstData
            // 
            this.lstData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstData.Location = new System.Drawing.Point(8, 316);
            this.lstData.Name = "lstData";
            this.lstData.Size = new System.Drawing.Size(504, 220);
            this.lstData.TabIndex = 1;
            this.lstData.UseCompatibleStateImageBehavior = false;
            this.lstData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstData_MouseDown);
            // 
            // CamerasPhotographSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 606);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "CamerasPhotographSuperSmallForm";
            this.Text = "摄像头拍照";
            this.Shown += new System.EventHandler(this.CamerasPhotographSuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected CameraDemo.Camera camera1;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected OBLERIX.ComponentLibrary.ListViewEx lstData;
    }
}
