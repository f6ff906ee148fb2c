namespace OBLERIX.Software.UI.MembershipManage
{
    partial class MemberDataSetSmallForm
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
            this.btnHomePage = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPointsSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCashBackSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnServiceContentSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPackageServiceSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnGradeSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRechargeType = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnHomePage);
            this.plExMainContainer.Controls.Add(this.btnPointsSet);
            this.plExMainContainer.Controls.Add(this.btnCashBackSet);
            this.plExMainContainer.Controls.Add(this.btnServiceContentSet);
            this.plExMainContainer.Controls.Add(this.btnPackageServiceSet);
            this.plExMainContainer.Controls.Add(this.btnGradeSet);
            this.plExMainContainer.Controls.Add(this.btnRechargeType);
            this.plExMainContainer.AutoScroll = true;
            // 
            // btnHomePage
            // 
            this.btnHomePage.Location = new System.Drawing.Point(8, 8);
            this.btnHomePage.Name = "btnHomePage";
            this.btnHomePage.Size = new System.Drawing.Size(120, 28);
            this.btnHomePage.TabIndex = 0;
            this.btnHomePage.Text = "首页";
            // 
            // btnPointsSet
            // 
            this.btnPointsSet.Location = new System.Drawing.Point(138, 8);
            this.btnPointsSet.Name = "btnPointsSet";
            this.btnPointsSet.Size = new System.Drawing.Size(120, 28);
            this.btnPointsSet.TabIndex = 1;
            this.btnPointsSet.Text = "积分设置";
            // 
            // btnCashBackSet
            // 
            this.btnCashBackSet.Location = new System.Drawing.Point(268, 8);
            this.btnCashBackSet.Name = "btnCashBackSet";
            this.btnCashBackSet.Size = new System.Drawing.Size(120, 28);
            this.btnCashBackSet.TabIndex = 2;
            this.btnCashBackSet.Text = "返现设置";
            // 
            // btnServiceContentSet
            // 
            this.btnServiceContentSet.Location = new System.Drawing.Point(398, 8);
            this.btnServiceContentSet.Name = "btnServiceContentSet";
            this.btnServiceContentSet.Size = new System.Drawing.Size(120, 28);
            this.btnServiceContentSet.TabIndex = 3;
            this.btnServiceContentSet.Text = "服务内容设置";
            // 
            // btnPackageServiceSet
            // 
            this.btnPackageServiceSet.Location = new System.Drawing.Point(528, 8);
            this.btnPackageServiceSet.Name = "btnPackageServiceSet";
            this.btnPackageServiceSet.Size = new System.Drawing.Size(120, 28);
            this.btnPackageServiceSet.TabIndex = 4;
            this.btnPackageServiceSet.Text = "套餐服务设置";
            // 
            // btnGradeSet
            // 
            this.btnGradeSet.Location = new System.Drawing.Point(658, 8);
            this.btnGradeSet.Name = "btnGradeSet";
            this.btnGradeSet.Size = new System.Drawing.Size(120, 28);
            this.btnGradeSet.TabIndex = 5;
            this.btnGradeSet.Text = "等级设置";
            // 
            // btnRechargeType
            // 
            this.btnRechargeType.Location = new System.Drawing.Point(8, 42);
            this.btnRechargeType.Name = "btnRechargeType";
            this.btnRechargeType.Size = new System.Drawing.Size(120, 28);
            this.btnRechargeType.TabIndex = 6;
            this.btnRechargeType.Text = "充值类型";
            this.Load += new System.EventHandler(this.MemberDataSetSmallForm_Load);
            this.btnHomePage.Click += new System.EventHandler(this.btnHomePage_Click);
            this.btnPointsSet.Click += new System.EventHandler(this.btnPointsSet_Click);
            this.btnCashBackSet.Click += new System.EventHandler(this.btnCashBackSet_Click);
            this.btnServiceContentSet.Click += new System.EventHandler(this.btnServiceContentSet_Click);
            this.btnPackageServiceSet.Click += new System.EventHandler(this.btnPackageServiceSet_Click);
            this.btnGradeSet.Click += new System.EventHandler(this.btnGradeSet_Click);
            this.btnRechargeType.Click += new System.EventHandler(this.btnRechargeType_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 88);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 88);
            // 
            // MemberDataSetSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 150);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "MemberDataSetSmallForm";
            this.Text = "会员数据设置";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnHomePage;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPointsSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCashBackSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnServiceContentSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPackageServiceSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnGradeSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRechargeType;
    }
}
