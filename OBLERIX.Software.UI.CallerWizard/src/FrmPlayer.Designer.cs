using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CallerWizard
{
    partial class FrmPlayer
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbPlay = new System.Windows.Forms.ToolStripButton();
            this.tsbPause = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.lblPosition = new OBLERIX.ComponentLibrary.LabelEx();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lbSum = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblVolume = new OBLERIX.ComponentLibrary.LabelEx();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.toolStrip1);
            this.plExMainContainer.Controls.Add(this.lblPosition);
            this.plExMainContainer.Controls.Add(this.trackBar1);
            this.plExMainContainer.Controls.Add(this.lbSum);
            this.plExMainContainer.Controls.Add(this.lblVolume);
            this.plExMainContainer.Controls.Add(this.trackBar2);
            this.plExMainContainer.Size = new System.Drawing.Size(420, 130);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(420, 130);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Size = new System.Drawing.Size(420, 25);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Items.Add(this.tsbOpen);
            this.toolStrip1.Items.Add(this.tsbPlay);
            this.toolStrip1.Items.Add(this.tsbPause);
            this.toolStrip1.Items.Add(this.tsbStop);
            // 
            // tsbOpen
            // 
            this.tsbOpen.Text = "打开";
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbPlay
            // 
            this.tsbPlay.Text = "播放";
            this.tsbPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPlay.Name = "tsbPlay";
            this.tsbPlay.Click += new System.EventHandler(this.tsbPlay_Click);
            // 
            // tsbPause
            // 
            this.tsbPause.Text = "暂停";
            this.tsbPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPause.Name = "tsbPause";
            this.tsbPause.Click += new System.EventHandler(this.tsbPause_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.Text = "停止";
            this.tsbStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // lblPosition
            // 
            this.lblPosition.Location = new System.Drawing.Point(12, 40);
            this.lblPosition.AutoSize = true;
            this.lblPosition.Text = "进度：";
            this.lblPosition.Name = "lblPosition";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(60, 34);
            this.trackBar1.Size = new System.Drawing.Size(250, 45);
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Maximum = 0;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // lbSum
            // 
            this.lbSum.Location = new System.Drawing.Point(316, 40);
            this.lbSum.AutoSize = true;
            this.lbSum.Text = "00:00 / 00:00";
            this.lbSum.Name = "lbSum";
            // 
            // lblVolume
            // 
            this.lblVolume.Location = new System.Drawing.Point(12, 86);
            this.lblVolume.AutoSize = true;
            this.lblVolume.Text = "音量：";
            this.lblVolume.Name = "lblVolume";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(60, 80);
            this.trackBar2.Size = new System.Drawing.Size(250, 45);
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar2.Minimum = -200;
            this.trackBar2.Maximum = 0;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Name = "FrmPlayer";
            this.Text = "录音回放";
            this.Load += new System.EventHandler(this.FrmPlayer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPlayer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ToolStrip toolStrip1;
        protected System.Windows.Forms.ToolStripButton tsbOpen;
        protected System.Windows.Forms.ToolStripButton tsbPlay;
        protected System.Windows.Forms.ToolStripButton tsbPause;
        protected System.Windows.Forms.ToolStripButton tsbStop;
        protected OBLERIX.ComponentLibrary.LabelEx lblPosition;
        protected System.Windows.Forms.TrackBar trackBar1;
        protected OBLERIX.ComponentLibrary.LabelEx lbSum;
        protected OBLERIX.ComponentLibrary.LabelEx lblVolume;
        protected System.Windows.Forms.TrackBar trackBar2;
        protected System.Windows.Forms.Timer timer1;
    }
}
