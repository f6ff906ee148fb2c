using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    partial class FrmSMSProcess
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
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtKeyWords = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnNotShoot = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnNotSelectionFilms = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnNotDesign = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnNotPickup = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_订单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_男宾姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_女宾姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_CustomerTelephone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_CustomerTelephone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_拍照状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_拍摄时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_初修状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_选片状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_选片时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_精修状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_设计状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_看设计状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_看设计时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_取件状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_商品取件日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_预约取件时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_接单人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_拍摄名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_套系价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Ord_ViceOrderCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_IsEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_RowCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_IsInsert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_EX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Ord_Number2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_男宾姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_女宾姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_男宾电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_拍摄名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_拍照状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_拍摄时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_初修状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_选片状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_选片时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_精修状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_设计状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_看设计状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_看设计时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_取件状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_商品取件日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_预约取件时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_接单人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_套系名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_套系价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Ordv_ViceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_订单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_拍照状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_拍摄时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_初修状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_选片状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_选片时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_精修状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_设计状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_看设计状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_看设计时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_取件状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_商品取件日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_预约取件时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_接单人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_拍摄名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_套系价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtKeyWords = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtKeyWordsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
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
            this.flpTop.Controls.Add(this.btnNotShoot);
            this.flpTop.Controls.Add(this.btnNotSelectionFilms);
            this.flpTop.Controls.Add(this.btnNotDesign);
            this.flpTop.Controls.Add(this.btnNotPickup);
            this.flpTop.Controls.Add(this.btnAll);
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
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            // 
            // tabPage4
            // 
            this.tabPage4.Text = "其他";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            this.dgv_订单号,
            this.dgv_男宾姓名,
            this.dgv_女宾姓名,
            this.dgv_Ord_CustomerTelephone1,
            this.dgv_Ord_CustomerTelephone2,
            this.dgv_拍照状态,
            this.dgv_拍摄时间,
            this.dgv_初修状态,
            this.dgv_选片状态,
            this.dgv_选片时间,
            this.dgv_精修状态,
            this.dgv_设计状态,
            this.dgv_看设计状态,
            this.dgv_看设计时间,
            this.dgv_取件状态,
            this.dgv_商品取件日期,
            this.dgv_预约取件时间,
            this.dgv_接单人,
            this.dgv_拍摄名称,
            this.dgv_套系价格});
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
            this.dgv2_Ord_ViceOrderCount,
            this.dgv2_Id2,
            this.dgv2_IsEx,
            this.dgv2_RowCount,
            this.dgv2_IsInsert,
            this.dgv2_EX,
            this.dgv2_Ord_Number2,
            this.dgv2_男宾姓名,
            this.dgv2_女宾姓名,
            this.dgv2_男宾电话,
            this.dgv2_拍摄名称,
            this.dgv2_拍照状态,
            this.dgv2_拍摄时间,
            this.dgv2_初修状态,
            this.dgv2_选片状态,
            this.dgv2_选片时间,
            this.dgv2_精修状态,
            this.dgv2_设计状态,
            this.dgv2_看设计状态,
            this.dgv2_看设计时间,
            this.dgv2_取件状态,
            this.dgv2_商品取件日期,
            this.dgv2_预约取件时间,
            this.dgv2_接单人,
            this.dgv2_套系名称,
            this.dgv2_套系价格,
            this.dgv2_Ordv_ViceNumber});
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
            this.dgv3_ID,
            this.dgv3_订单号,
            this.dgv3_姓名,
            this.dgv3_电话,
            this.dgv3_拍照状态,
            this.dgv3_拍摄时间,
            this.dgv3_初修状态,
            this.dgv3_选片状态,
            this.dgv3_选片时间,
            this.dgv3_精修状态,
            this.dgv3_设计状态,
            this.dgv3_看设计状态,
            this.dgv3_看设计时间,
            this.dgv3_取件状态,
            this.dgv3_商品取件日期,
            this.dgv3_预约取件时间,
            this.dgv3_接单人,
            this.dgv3_拍摄名称,
            this.dgv3_套系价格});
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
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Name = "tab";
            this.tab.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 6;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 7;
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 8;
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Size = new System.Drawing.Size(150, 24);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 9;
            // 
            // btnNotShoot
            // 
            this.btnNotShoot.Size = new System.Drawing.Size(90, 28);
            this.btnNotShoot.Text = "未拍照";
            this.btnNotShoot.Name = "btnNotShoot";
            this.btnNotShoot.TabIndex = 10;
            // 
            // btnNotSelectionFilms
            // 
            this.btnNotSelectionFilms.Size = new System.Drawing.Size(90, 28);
            this.btnNotSelectionFilms.Text = "未选片";
            this.btnNotSelectionFilms.Name = "btnNotSelectionFilms";
            this.btnNotSelectionFilms.TabIndex = 11;
            // 
            // btnNotDesign
            // 
            this.btnNotDesign.Size = new System.Drawing.Size(90, 28);
            this.btnNotDesign.Text = "未看设计";
            this.btnNotDesign.Name = "btnNotDesign";
            this.btnNotDesign.TabIndex = 12;
            // 
            // btnNotPickup
            // 
            this.btnNotPickup.Size = new System.Drawing.Size(90, 28);
            this.btnNotPickup.Text = "未取件";
            this.btnNotPickup.Name = "btnNotPickup";
            this.btnNotPickup.TabIndex = 13;
            // 
            // btnAll
            // 
            this.btnAll.Size = new System.Drawing.Size(90, 28);
            this.btnAll.Text = "全部";
            this.btnAll.Name = "btnAll";
            this.btnAll.TabIndex = 14;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 15;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_订单号
            // 
            this.dgv_订单号.HeaderText = "订单号";
            this.dgv_订单号.Name = "订单号";
            // 
            // dgv_男宾姓名
            // 
            this.dgv_男宾姓名.HeaderText = "男宾姓名";
            this.dgv_男宾姓名.Name = "男宾姓名";
            // 
            // dgv_女宾姓名
            // 
            this.dgv_女宾姓名.HeaderText = "女宾姓名";
            this.dgv_女宾姓名.Name = "女宾姓名";
            // 
            // dgv_Ord_CustomerTelephone1
            // 
            this.dgv_Ord_CustomerTelephone1.HeaderText = "男宾电话";
            this.dgv_Ord_CustomerTelephone1.Name = "Ord_CustomerTelephone1";
            // 
            // dgv_Ord_CustomerTelephone2
            // 
            this.dgv_Ord_CustomerTelephone2.HeaderText = "女宾电话";
            this.dgv_Ord_CustomerTelephone2.Name = "Ord_CustomerTelephone2";
            // 
            // dgv_拍照状态
            // 
            this.dgv_拍照状态.HeaderText = "拍照状态";
            this.dgv_拍照状态.Name = "拍照状态";
            // 
            // dgv_拍摄时间
            // 
            this.dgv_拍摄时间.HeaderText = "拍摄时间";
            this.dgv_拍摄时间.Name = "拍摄时间";
            // 
            // dgv_初修状态
            // 
            this.dgv_初修状态.HeaderText = "初修状态";
            this.dgv_初修状态.Name = "初修状态";
            // 
            // dgv_选片状态
            // 
            this.dgv_选片状态.HeaderText = "选片状态";
            this.dgv_选片状态.Name = "选片状态";
            // 
            // dgv_选片时间
            // 
            this.dgv_选片时间.HeaderText = "选片时间";
            this.dgv_选片时间.Name = "选片时间";
            // 
            // dgv_精修状态
            // 
            this.dgv_精修状态.HeaderText = "精修状态";
            this.dgv_精修状态.Name = "精修状态";
            // 
            // dgv_设计状态
            // 
            this.dgv_设计状态.HeaderText = "设计状态";
            this.dgv_设计状态.Name = "设计状态";
            // 
            // dgv_看设计状态
            // 
            this.dgv_看设计状态.HeaderText = "看设计状态";
            this.dgv_看设计状态.Name = "看设计状态";
            // 
            // dgv_看设计时间
            // 
            this.dgv_看设计时间.HeaderText = "看设计时间";
            this.dgv_看设计时间.Name = "看设计时间";
            // 
            // dgv_取件状态
            // 
            this.dgv_取件状态.HeaderText = "取件状态";
            this.dgv_取件状态.Name = "取件状态";
            // 
            // dgv_商品取件日期
            // 
            this.dgv_商品取件日期.HeaderText = "商品取件日期";
            this.dgv_商品取件日期.Name = "商品取件日期";
            // 
            // dgv_预约取件时间
            // 
            this.dgv_预约取件时间.HeaderText = "预约取件时间";
            this.dgv_预约取件时间.Name = "预约取件时间";
            // 
            // dgv_接单人
            // 
            this.dgv_接单人.HeaderText = "接单人";
            this.dgv_接单人.Name = "接单人";
            // 
            // dgv_拍摄名称
            // 
            this.dgv_拍摄名称.HeaderText = "拍摄名称";
            this.dgv_拍摄名称.Name = "拍摄名称";
            // 
            // dgv_套系价格
            // 
            this.dgv_套系价格.HeaderText = "套系价格";
            this.dgv_套系价格.Name = "套系价格";
            // 
            // dgv2_Ord_ViceOrderCount
            // 
            this.dgv2_Ord_ViceOrderCount.HeaderText = "子订单数";
            this.dgv2_Ord_ViceOrderCount.Name = "Ord_ViceOrderCount";
            this.dgv2_Ord_ViceOrderCount.Visible = false;
            // 
            // dgv2_Id2
            // 
            this.dgv2_Id2.HeaderText = "ID";
            this.dgv2_Id2.Name = "Id2";
            this.dgv2_Id2.Visible = false;
            // 
            // dgv2_IsEx
            // 
            this.dgv2_IsEx.HeaderText = "IsEx";
            this.dgv2_IsEx.Name = "IsEx";
            this.dgv2_IsEx.Visible = false;
            // 
            // dgv2_RowCount
            // 
            this.dgv2_RowCount.HeaderText = "RowCount";
            this.dgv2_RowCount.Name = "RowCount";
            this.dgv2_RowCount.Visible = false;
            // 
            // dgv2_IsInsert
            // 
            this.dgv2_IsInsert.HeaderText = "IsInsert";
            this.dgv2_IsInsert.Name = "IsInsert";
            this.dgv2_IsInsert.Visible = false;
            // 
            // dgv2_EX
            // 
            this.dgv2_EX.HeaderText = "EX";
            this.dgv2_EX.Name = "EX";
            // 
            // dgv2_Ord_Number2
            // 
            this.dgv2_Ord_Number2.HeaderText = "订单号";
            this.dgv2_Ord_Number2.Name = "Ord_Number2";
            // 
            // dgv2_男宾姓名
            // 
            this.dgv2_男宾姓名.HeaderText = "男宾姓名";
            this.dgv2_男宾姓名.Name = "男宾姓名";
            // 
            // dgv2_女宾姓名
            // 
            this.dgv2_女宾姓名.HeaderText = "女宾姓名";
            this.dgv2_女宾姓名.Name = "女宾姓名";
            // 
            // dgv2_男宾电话
            // 
            this.dgv2_男宾电话.HeaderText = "男宾电话";
            this.dgv2_男宾电话.Name = "男宾电话";
            // 
            // dgv2_拍摄名称
            // 
            this.dgv2_拍摄名称.HeaderText = "拍摄名称";
            this.dgv2_拍摄名称.Name = "拍摄名称";
            // 
            // dgv2_拍照状态
            // 
            this.dgv2_拍照状态.HeaderText = "拍照状态";
            this.dgv2_拍照状态.Name = "拍照状态";
            // 
            // dgv2_拍摄时间
            // 
            this.dgv2_拍摄时间.HeaderText = "拍摄时间";
            this.dgv2_拍摄时间.Name = "拍摄时间";
            // 
            // dgv2_初修状态
            // 
            this.dgv2_初修状态.HeaderText = "初修状态";
            this.dgv2_初修状态.Name = "初修状态";
            // 
            // dgv2_选片状态
            // 
            this.dgv2_选片状态.HeaderText = "选片状态";
            this.dgv2_选片状态.Name = "选片状态";
            // 
            // dgv2_选片时间
            // 
            this.dgv2_选片时间.HeaderText = "选片时间";
            this.dgv2_选片时间.Name = "选片时间";
            // 
            // dgv2_精修状态
            // 
            this.dgv2_精修状态.HeaderText = "精修状态";
            this.dgv2_精修状态.Name = "精修状态";
            // 
            // dgv2_设计状态
            // 
            this.dgv2_设计状态.HeaderText = "设计状态";
            this.dgv2_设计状态.Name = "设计状态";
            // 
            // dgv2_看设计状态
            // 
            this.dgv2_看设计状态.HeaderText = "看设计状态";
            this.dgv2_看设计状态.Name = "看设计状态";
            // 
            // dgv2_看设计时间
            // 
            this.dgv2_看设计时间.HeaderText = "看设计时间";
            this.dgv2_看设计时间.Name = "看设计时间";
            // 
            // dgv2_取件状态
            // 
            this.dgv2_取件状态.HeaderText = "取件状态";
            this.dgv2_取件状态.Name = "取件状态";
            // 
            // dgv2_商品取件日期
            // 
            this.dgv2_商品取件日期.HeaderText = "商品取件日期";
            this.dgv2_商品取件日期.Name = "商品取件日期";
            // 
            // dgv2_预约取件时间
            // 
            this.dgv2_预约取件时间.HeaderText = "预约取件时间";
            this.dgv2_预约取件时间.Name = "预约取件时间";
            // 
            // dgv2_接单人
            // 
            this.dgv2_接单人.HeaderText = "接单人";
            this.dgv2_接单人.Name = "接单人";
            // 
            // dgv2_套系名称
            // 
            this.dgv2_套系名称.HeaderText = "套系名称";
            this.dgv2_套系名称.Name = "套系名称";
            // 
            // dgv2_套系价格
            // 
            this.dgv2_套系价格.HeaderText = "套系价格";
            this.dgv2_套系价格.Name = "套系价格";
            // 
            // dgv2_Ordv_ViceNumber
            // 
            this.dgv2_Ordv_ViceNumber.HeaderText = "后缀";
            this.dgv2_Ordv_ViceNumber.Name = "Ordv_ViceNumber";
            this.dgv2_Ordv_ViceNumber.Visible = false;
            // 
            // dgv3_ID
            // 
            this.dgv3_ID.HeaderText = "ID";
            this.dgv3_ID.Name = "ID";
            this.dgv3_ID.Visible = false;
            // 
            // dgv3_订单号
            // 
            this.dgv3_订单号.HeaderText = "订单号";
            this.dgv3_订单号.Name = "订单号";
            // 
            // dgv3_姓名
            // 
            this.dgv3_姓名.HeaderText = "姓名";
            this.dgv3_姓名.Name = "姓名";
            // 
            // dgv3_电话
            // 
            this.dgv3_电话.HeaderText = "电话";
            this.dgv3_电话.Name = "电话";
            // 
            // dgv3_拍照状态
            // 
            this.dgv3_拍照状态.HeaderText = "拍照状态";
            this.dgv3_拍照状态.Name = "拍照状态";
            // 
            // dgv3_拍摄时间
            // 
            this.dgv3_拍摄时间.HeaderText = "拍摄时间";
            this.dgv3_拍摄时间.Name = "拍摄时间";
            // 
            // dgv3_初修状态
            // 
            this.dgv3_初修状态.HeaderText = "初修状态";
            this.dgv3_初修状态.Name = "初修状态";
            // 
            // dgv3_选片状态
            // 
            this.dgv3_选片状态.HeaderText = "选片状态";
            this.dgv3_选片状态.Name = "选片状态";
            // 
            // dgv3_选片时间
            // 
            this.dgv3_选片时间.HeaderText = "选片时间";
            this.dgv3_选片时间.Name = "选片时间";
            // 
            // dgv3_精修状态
            // 
            this.dgv3_精修状态.HeaderText = "精修状态";
            this.dgv3_精修状态.Name = "精修状态";
            // 
            // dgv3_设计状态
            // 
            this.dgv3_设计状态.HeaderText = "设计状态";
            this.dgv3_设计状态.Name = "设计状态";
            // 
            // dgv3_看设计状态
            // 
            this.dgv3_看设计状态.HeaderText = "看设计状态";
            this.dgv3_看设计状态.Name = "看设计状态";
            // 
            // dgv3_看设计时间
            // 
            this.dgv3_看设计时间.HeaderText = "看设计时间";
            this.dgv3_看设计时间.Name = "看设计时间";
            // 
            // dgv3_取件状态
            // 
            this.dgv3_取件状态.HeaderText = "取件状态";
            this.dgv3_取件状态.Name = "取件状态";
            // 
            // dgv3_商品取件日期
            // 
            this.dgv3_商品取件日期.HeaderText = "商品取件日期";
            this.dgv3_商品取件日期.Name = "商品取件日期";
            // 
            // dgv3_预约取件时间
            // 
            this.dgv3_预约取件时间.HeaderText = "预约取件时间";
            this.dgv3_预约取件时间.Name = "预约取件时间";
            // 
            // dgv3_接单人
            // 
            this.dgv3_接单人.HeaderText = "接单人";
            this.dgv3_接单人.Name = "接单人";
            // 
            // dgv3_拍摄名称
            // 
            this.dgv3_拍摄名称.HeaderText = "拍摄名称";
            this.dgv3_拍摄名称.Name = "拍摄名称";
            // 
            // dgv3_套系价格
            // 
            this.dgv3_套系价格.HeaderText = "套系价格";
            this.dgv3_套系价格.Name = "套系价格";
            // 
            // FrmSMSProcess
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmSMSProcess";
            this.Text = "流程短信";
            this.Shown += new System.EventHandler(this.FrmSMSProcess_Shown);
            this.btnNotShoot.Click += new System.EventHandler(this.btnNotShoot_Click);
            this.btnNotSelectionFilms.Click += new System.EventHandler(this.btnNotSelectionFilms_Click);
            this.btnNotDesign.Click += new System.EventHandler(this.btnNotDesign_Click);
            this.btnNotPickup.Click += new System.EventHandler(this.btnNotPickup_Click);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.btnSmsSend.Click += new System.EventHandler(this.btnSmsSend_Click);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgv2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellClick);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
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
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.TabPage tabPage4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtKeyWords;
        protected OBLERIX.ComponentLibrary.ButtonEx btnNotShoot;
        protected OBLERIX.ComponentLibrary.ButtonEx btnNotSelectionFilms;
        protected OBLERIX.ComponentLibrary.ButtonEx btnNotDesign;
        protected OBLERIX.ComponentLibrary.ButtonEx btnNotPickup;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAll;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_订单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_男宾姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_女宾姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_CustomerTelephone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_CustomerTelephone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_拍照状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_拍摄时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_初修状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_选片状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_选片时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_精修状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_设计状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_看设计状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_看设计时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_取件状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_商品取件日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_预约取件时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_接单人;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_拍摄名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_套系价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ord_ViceOrderCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_IsEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_RowCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_IsInsert;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_EX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ord_Number2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_男宾姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_女宾姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_男宾电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_拍摄名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_拍照状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_拍摄时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_初修状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_选片状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_选片时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_精修状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_设计状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_看设计状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_看设计时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_取件状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_商品取件日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_预约取件时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_接单人;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_套系名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_套系价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ordv_ViceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_订单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_拍照状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_拍摄时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_初修状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_选片状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_选片时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_精修状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_设计状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_看设计状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_看设计时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_取件状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_商品取件日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_预约取件时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_接单人;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_拍摄名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_套系价格;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtKeyWords;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtKeyWordsCaption;
    }
}
