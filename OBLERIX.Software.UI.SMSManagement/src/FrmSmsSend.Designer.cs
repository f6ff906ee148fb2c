using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    partial class FrmSmsSend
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
            this.btnSmsSend = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.txtKeyWords = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSelcet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRegionQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_CustomerTelephone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_CustomerTelephone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Ord_Number2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Ord_SeriesName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Ord_CustomerTelephone12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Region2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Address2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Ord_Number3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Ord_SeriesName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Ord_CustomerTelephone13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Region3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Address3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_ID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Ord_Number4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Ord_SeriesName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Name4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Ord_CustomerTelephone14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Region4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Address4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtKeyWords = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtKeyWordsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.tab);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_txtKeyWords);
            this.flpPair_txtKeyWords.AutoSize = true;
            this.flpPair_txtKeyWords.WrapContents = false;
            this.flpPair_txtKeyWords.Name = "flpPair_txtKeyWords";
            this.flpPair_txtKeyWords.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtKeyWords.Controls.Add(this.lbltxtKeyWordsCaption);
            this.flpPair_txtKeyWords.Controls.Add(this.txtKeyWords);
            this.flpTop.Controls.Add(this.btnSmsSend);
            this.flpTop.Controls.Add(this.btnSelcet);
            this.flpTop.Controls.Add(this.btnRegionQuery);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "婚纱";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.dgv);
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "儿童";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.dgv2);
            // 
            // tabPage3
            // 
            this.tabPage3.Text = "写真";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.dgv3);
            // 
            // tabPage4
            // 
            this.tabPage4.Text = "服务";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.dgv4);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.Controls.Add(this.tabPage5);
            // 
            // tabPage5
            // 
            this.tabPage5.Text = "其他";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lbltxtKeyWordsCaption
            // 
            this.lbltxtKeyWordsCaption.AutoSize = true;
            this.lbltxtKeyWordsCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtKeyWordsCaption.Name = "lbltxtKeyWordsCaption";
            this.lbltxtKeyWordsCaption.Text = "关键字";
            // 
            // btnSmsSend
            // 
            this.btnSmsSend.Size = new System.Drawing.Size(90, 28);
            this.btnSmsSend.Text = "发送短信";
            this.btnSmsSend.Name = "btnSmsSend";
            this.btnSmsSend.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Ord_Number,
            this.dgv_Ord_SeriesName,
            this.dgv_Cus_Name,
            this.dgv_Ord_CustomerTelephone1,
            this.dgv_Ord_CustomerTelephone2,
            this.dgv_Cus_Region,
            this.dgv_Cus_Address});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 1;
            // 
            // dgv2
            // 
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_ID2,
            this.dgv2_Ord_Number2,
            this.dgv2_Ord_SeriesName2,
            this.dgv2_Cus_Name2,
            this.dgv2_Ord_CustomerTelephone12,
            this.dgv2_Cus_Region2,
            this.dgv2_Cus_Address2});
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Name = "dgv2";
            this.dgv2.TabIndex = 2;
            // 
            // dgv3
            // 
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3_ID3,
            this.dgv3_Ord_Number3,
            this.dgv3_Ord_SeriesName3,
            this.dgv3_Cus_Name3,
            this.dgv3_Ord_CustomerTelephone13,
            this.dgv3_Cus_Region3,
            this.dgv3_Cus_Address3});
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.AllowUserToResizeRows = false;
            this.dgv3.ReadOnly = true;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Name = "dgv3";
            this.dgv3.TabIndex = 3;
            // 
            // dgv4
            // 
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv4_ID4,
            this.dgv4_Ord_Number4,
            this.dgv4_Ord_SeriesName4,
            this.dgv4_Cus_Name4,
            this.dgv4_Ord_CustomerTelephone14,
            this.dgv4_Cus_Region4,
            this.dgv4_Cus_Address4});
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.AllowUserToResizeRows = false;
            this.dgv4.ReadOnly = true;
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv4.Name = "dgv4";
            this.dgv4.TabIndex = 4;
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Name = "tab";
            this.tab.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 6;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 7;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 8;
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 9;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 10;
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Size = new System.Drawing.Size(150, 24);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 11;
            // 
            // btnSelcet
            // 
            this.btnSelcet.Size = new System.Drawing.Size(90, 28);
            this.btnSelcet.Text = "查询";
            this.btnSelcet.Name = "btnSelcet";
            this.btnSelcet.TabIndex = 12;
            // 
            // btnRegionQuery
            // 
            this.btnRegionQuery.Size = new System.Drawing.Size(90, 28);
            this.btnRegionQuery.Text = "区域查询";
            this.btnRegionQuery.Name = "btnRegionQuery";
            this.btnRegionQuery.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 14;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Ord_Number
            // 
            this.dgv_Ord_Number.HeaderText = "订单号";
            this.dgv_Ord_Number.Name = "Ord_Number";
            this.dgv_Ord_Number.DataPropertyName = "Ord_Number";
            // 
            // dgv_Ord_SeriesName
            // 
            this.dgv_Ord_SeriesName.HeaderText = "套系名称";
            this.dgv_Ord_SeriesName.Name = "Ord_SeriesName";
            this.dgv_Ord_SeriesName.DataPropertyName = "Ord_SeriesName";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            this.dgv_Cus_Name.DataPropertyName = "Cus_Name";
            // 
            // dgv_Ord_CustomerTelephone1
            // 
            this.dgv_Ord_CustomerTelephone1.HeaderText = "手机";
            this.dgv_Ord_CustomerTelephone1.Name = "Ord_CustomerTelephone1";
            this.dgv_Ord_CustomerTelephone1.DataPropertyName = "Cus_Telephone";
            // 
            // dgv_Ord_CustomerTelephone2
            // 
            this.dgv_Ord_CustomerTelephone2.HeaderText = "手机2";
            this.dgv_Ord_CustomerTelephone2.Name = "Ord_CustomerTelephone2";
            // 
            // dgv_Cus_Region
            // 
            this.dgv_Cus_Region.HeaderText = "区域";
            this.dgv_Cus_Region.Name = "Cus_Region";
            this.dgv_Cus_Region.DataPropertyName = "Cus_Region";
            // 
            // dgv_Cus_Address
            // 
            this.dgv_Cus_Address.HeaderText = "地址";
            this.dgv_Cus_Address.Name = "Cus_Address";
            this.dgv_Cus_Address.DataPropertyName = "Cus_Address";
            // 
            // dgv2_ID2
            // 
            this.dgv2_ID2.HeaderText = "ID";
            this.dgv2_ID2.Name = "ID2";
            this.dgv2_ID2.DataPropertyName = "ID";
            this.dgv2_ID2.Visible = false;
            // 
            // dgv2_Ord_Number2
            // 
            this.dgv2_Ord_Number2.HeaderText = "订单号";
            this.dgv2_Ord_Number2.Name = "Ord_Number2";
            this.dgv2_Ord_Number2.DataPropertyName = "Ord_Number";
            // 
            // dgv2_Ord_SeriesName2
            // 
            this.dgv2_Ord_SeriesName2.HeaderText = "套系名称";
            this.dgv2_Ord_SeriesName2.Name = "Ord_SeriesName2";
            this.dgv2_Ord_SeriesName2.DataPropertyName = "Ord_SeriesName";
            // 
            // dgv2_Cus_Name2
            // 
            this.dgv2_Cus_Name2.HeaderText = "姓名";
            this.dgv2_Cus_Name2.Name = "Cus_Name2";
            this.dgv2_Cus_Name2.DataPropertyName = "Cus_Name";
            // 
            // dgv2_Ord_CustomerTelephone12
            // 
            this.dgv2_Ord_CustomerTelephone12.HeaderText = "手机";
            this.dgv2_Ord_CustomerTelephone12.Name = "Ord_CustomerTelephone12";
            this.dgv2_Ord_CustomerTelephone12.DataPropertyName = "Cus_Telephone";
            // 
            // dgv2_Cus_Region2
            // 
            this.dgv2_Cus_Region2.HeaderText = "区域";
            this.dgv2_Cus_Region2.Name = "Cus_Region2";
            this.dgv2_Cus_Region2.DataPropertyName = "Cus_Region";
            // 
            // dgv2_Cus_Address2
            // 
            this.dgv2_Cus_Address2.HeaderText = "地址";
            this.dgv2_Cus_Address2.Name = "Cus_Address2";
            this.dgv2_Cus_Address2.DataPropertyName = "Cus_Address";
            // 
            // dgv3_ID3
            // 
            this.dgv3_ID3.HeaderText = "ID";
            this.dgv3_ID3.Name = "ID3";
            this.dgv3_ID3.DataPropertyName = "ID";
            this.dgv3_ID3.Visible = false;
            // 
            // dgv3_Ord_Number3
            // 
            this.dgv3_Ord_Number3.HeaderText = "订单号";
            this.dgv3_Ord_Number3.Name = "Ord_Number3";
            this.dgv3_Ord_Number3.DataPropertyName = "Ord_Number";
            // 
            // dgv3_Ord_SeriesName3
            // 
            this.dgv3_Ord_SeriesName3.HeaderText = "套系名称";
            this.dgv3_Ord_SeriesName3.Name = "Ord_SeriesName3";
            this.dgv3_Ord_SeriesName3.DataPropertyName = "Ord_SeriesName";
            // 
            // dgv3_Cus_Name3
            // 
            this.dgv3_Cus_Name3.HeaderText = "姓名";
            this.dgv3_Cus_Name3.Name = "Cus_Name3";
            this.dgv3_Cus_Name3.DataPropertyName = "Cus_Name";
            // 
            // dgv3_Ord_CustomerTelephone13
            // 
            this.dgv3_Ord_CustomerTelephone13.HeaderText = "手机";
            this.dgv3_Ord_CustomerTelephone13.Name = "Ord_CustomerTelephone13";
            this.dgv3_Ord_CustomerTelephone13.DataPropertyName = "Cus_Telephone";
            // 
            // dgv3_Cus_Region3
            // 
            this.dgv3_Cus_Region3.HeaderText = "区域";
            this.dgv3_Cus_Region3.Name = "Cus_Region3";
            this.dgv3_Cus_Region3.DataPropertyName = "Cus_Region";
            // 
            // dgv3_Cus_Address3
            // 
            this.dgv3_Cus_Address3.HeaderText = "地址";
            this.dgv3_Cus_Address3.Name = "Cus_Address3";
            this.dgv3_Cus_Address3.DataPropertyName = "Cus_Address";
            // 
            // dgv4_ID4
            // 
            this.dgv4_ID4.HeaderText = "ID";
            this.dgv4_ID4.Name = "ID4";
            this.dgv4_ID4.DataPropertyName = "ID";
            this.dgv4_ID4.Visible = false;
            // 
            // dgv4_Ord_Number4
            // 
            this.dgv4_Ord_Number4.HeaderText = "订单号";
            this.dgv4_Ord_Number4.Name = "Ord_Number4";
            this.dgv4_Ord_Number4.DataPropertyName = "Ord_Number";
            // 
            // dgv4_Ord_SeriesName4
            // 
            this.dgv4_Ord_SeriesName4.HeaderText = "套系名称";
            this.dgv4_Ord_SeriesName4.Name = "Ord_SeriesName4";
            this.dgv4_Ord_SeriesName4.DataPropertyName = "Ord_SeriesName";
            // 
            // dgv4_Cus_Name4
            // 
            this.dgv4_Cus_Name4.HeaderText = "姓名";
            this.dgv4_Cus_Name4.Name = "Cus_Name4";
            this.dgv4_Cus_Name4.DataPropertyName = "Cus_Name";
            // 
            // dgv4_Ord_CustomerTelephone14
            // 
            this.dgv4_Ord_CustomerTelephone14.HeaderText = "手机";
            this.dgv4_Ord_CustomerTelephone14.Name = "Ord_CustomerTelephone14";
            this.dgv4_Ord_CustomerTelephone14.DataPropertyName = "Cus_Telephone";
            // 
            // dgv4_Cus_Region4
            // 
            this.dgv4_Cus_Region4.HeaderText = "区域";
            this.dgv4_Cus_Region4.Name = "Cus_Region4";
            this.dgv4_Cus_Region4.DataPropertyName = "Cus_Region";
            // 
            // dgv4_Cus_Address4
            // 
            this.dgv4_Cus_Address4.HeaderText = "地址";
            this.dgv4_Cus_Address4.Name = "Cus_Address4";
            this.dgv4_Cus_Address4.DataPropertyName = "Cus_Address";
            // 
            // FrmSmsSend
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmSmsSend";
            this.Text = "发短信";
            this.Shown += new System.EventHandler(this.FrmSmsSend_Shown);
            this.btnSelcet.Click += new System.EventHandler(this.btnSelcet_Click);
            this.btnRegionQuery.Click += new System.EventHandler(this.btnRegionQuery_Click);
            this.btnSmsSend.Click += new System.EventHandler(this.btnSmsSend_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnSmsSend;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv3;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv4;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.TabPage tabPage4;
        protected System.Windows.Forms.TabPage tabPage5;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtKeyWords;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelcet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRegionQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_SeriesName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_CustomerTelephone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_CustomerTelephone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ord_Number2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ord_SeriesName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ord_CustomerTelephone12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Region2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Address2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Ord_Number3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Ord_SeriesName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Ord_CustomerTelephone13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Region3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Address3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_ID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Ord_Number4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Ord_SeriesName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Ord_CustomerTelephone14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Region4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Address4;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtKeyWords;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtKeyWordsCaption;
    }
}
