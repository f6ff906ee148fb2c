using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint
{
    partial class OrdersReportPrintFormMain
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
            this.lblQueryText = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.buttonEx1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnView = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReset = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPreview = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.treevListData = new OBLERIX.ComponentLibrary.TreeViewEx();
            this.panlModel = new OBLERIX.ComponentLibrary.PanelEx();
            this.contxtMenu = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblQueryText);
            this.plExMainContainer.Controls.Add(this.cmbQueryText);
            this.plExMainContainer.Controls.Add(this.buttonEx1);
            this.plExMainContainer.Controls.Add(this.btnView);
            this.plExMainContainer.Controls.Add(this.btnReset);
            this.plExMainContainer.Controls.Add(this.btnPreview);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Controls.Add(this.treevListData);
            this.plExMainContainer.Controls.Add(this.panlModel);
            this.plExMainContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 560);
            // 
            // lblQueryText
            // 
            this.lblQueryText.Location = new System.Drawing.Point(12, 16);
            this.lblQueryText.AutoSize = true;
            this.lblQueryText.Text = "报表：";
            this.lblQueryText.Name = "lblQueryText";
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Location = new System.Drawing.Point(56, 12);
            this.cmbQueryText.Size = new System.Drawing.Size(140, 20);
            this.cmbQueryText.FormattingEnabled = true;
            this.cmbQueryText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.SelectedIndexChanged += new System.EventHandler(this.cmbQueryText_SelectedIndexChanged);
            // 
            // buttonEx1
            // 
            this.buttonEx1.Location = new System.Drawing.Point(206, 10);
            this.buttonEx1.Size = new System.Drawing.Size(70, 28);
            this.buttonEx1.Text = "帮 助";
            this.buttonEx1.IsShowText = true;
            this.buttonEx1.Visible = false;
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(424, 10);
            this.btnView.Size = new System.Drawing.Size(85, 28);
            this.btnView.Text = "背景图片";
            this.btnView.IsShowText = true;
            this.btnView.Name = "btnView";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(519, 10);
            this.btnReset.Size = new System.Drawing.Size(85, 28);
            this.btnReset.Text = "重 置";
            this.btnReset.IsShowText = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(614, 10);
            this.btnPreview.Size = new System.Drawing.Size(85, 28);
            this.btnPreview.Text = "预 览";
            this.btnPreview.IsShowText = true;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(709, 10);
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.Text = "保 存";
            this.btnSave.IsShowText = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(804, 10);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // treevListData
            // 
            this.treevListData.Location = new System.Drawing.Point(12, 46);
            this.treevListData.Size = new System.Drawing.Size(180, 500);
            this.treevListData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.treevListData.Name = "treevListData";
            this.treevListData.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treevListData_NodeMouseDoubleClick);
            // 
            // panlModel
            // 
            this.panlModel.Location = new System.Drawing.Point(205, 46);
            this.panlModel.Size = new System.Drawing.Size(674, 385);
            this.panlModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panlModel.BackColor = System.Drawing.Color.White;
            this.panlModel.Name = "panlModel";
            this.panlModel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panlModel_MouseDown);
            // 
            // contxtMenu
            // 
            this.contxtMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contxtMenu_ItemClicked);
            // 
            // openFileDialog1
            // 
            // 
            // OrdersReportPrintFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "OrdersReportPrintFormMain";
            this.Text = "订单报表打印设置";
            this.Load += new System.EventHandler(this.OrdersReportPrintFormMain_Load);
            this.Resize += new System.EventHandler(this.OrdersReportPrintFormMain_Resize);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblQueryText;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbQueryText;
        protected OBLERIX.ComponentLibrary.ButtonEx buttonEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnView;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReset;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPreview;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.TreeViewEx treevListData;
        protected OBLERIX.ComponentLibrary.PanelEx panlModel;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contxtMenu;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
