using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess
{
    partial class OnSingleWeddingFormMain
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
            this.btnOrdersNew = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnTips = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnU1 = new OBLERIX.ComponentLibrary.ButtonDownArrow();
            this.btnU2 = new OBLERIX.ComponentLibrary.ButtonDownArrow();
            this.btnUpdateLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkCus_DayForMarriage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkCus_Lunar1 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkCus_Lunar2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbCus_Region1 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCus_Region2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbSeriesName = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbTaoXiCategory = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbdgv_T = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.dgvData_H = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvData_T = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvSightsData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dtpdgv_T = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx31 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx75 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numIntoBottom = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.numIntoRegister = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.panelBottom = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOrderExpand = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOrderTitle = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOtherExpand = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOtherTitle = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCardName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Address1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Address2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Birthday1 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Name1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Telephone1 = new OBLERIX.ComponentLibrary.MaskedTextBoxEx();
            this.txtCus_Telephone2 = new OBLERIX.ComponentLibrary.MaskedTextBoxEx();
            this.txtCus_WorkUnit1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_WorkUnit2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMicroSignal1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMicroSignal2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrd_Mc_Number = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrdersPerson = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRemark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSinceOrderNo = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTaoXiPrice = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTips = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txt_H = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txt_T = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtdgv_T = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnToolbox_T = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete_T = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAllDelete_T = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox_H = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete_H = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAllDelete_H = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCustomerSourceSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersPersonnelSelection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnStyleSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQQCall1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQQCall2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDial1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDial2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnInputCardNo = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtCus_Name1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Telephone1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Name2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Telephone2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_DayForMarriageCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCustomerSourceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_FixedPhoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Birthday1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_QQ1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtMicroSignal1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCus_Region1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Address1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_WorkUnit1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Birthday2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_QQ2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtMicroSignal2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCus_Region2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_Address2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_WorkUnit2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtSinceOrderNoCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrd_Mc_NumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbTaoXiCategoryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbSeriesNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTaoXiPriceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblNumIntoRegisterCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblNumIntoBottomCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtRemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrdersPersonCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardTypeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTipsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrderNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxt_HCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxt_TCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData_H_H_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_H_H_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_H_H_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_H_H_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_H_H_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_T_T_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsData_S_Sights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsData_S_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsData_S_Level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsData_S_LevelKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsData_S_SightsType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSightsData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnOrdersNew);
            this.plExMainContainer.Controls.Add(this.btnOrdersPrint);
            this.plExMainContainer.Controls.Add(this.btnOrdersSave);
            this.plExMainContainer.Controls.Add(this.btnTips);
            this.plExMainContainer.Controls.Add(this.btnU1);
            this.plExMainContainer.Controls.Add(this.btnU2);
            this.plExMainContainer.Controls.Add(this.btnUpdateLog);
            this.plExMainContainer.Controls.Add(this.chkCus_DayForMarriage);
            this.plExMainContainer.Controls.Add(this.chkCus_Lunar1);
            this.plExMainContainer.Controls.Add(this.chkCus_Lunar2);
            this.plExMainContainer.Controls.Add(this.cmbCus_Region1);
            this.plExMainContainer.Controls.Add(this.cmbCus_Region2);
            this.plExMainContainer.Controls.Add(this.cmbCustomerSource);
            this.plExMainContainer.Controls.Add(this.cmbSeriesName);
            this.plExMainContainer.Controls.Add(this.cmbTaoXiCategory);
            this.plExMainContainer.Controls.Add(this.cmbdgv_T);
            this.plExMainContainer.Controls.Add(this.dgvData_H);
            this.plExMainContainer.Controls.Add(this.dgvData_T);
            this.plExMainContainer.Controls.Add(this.dgvSightsData);
            this.plExMainContainer.Controls.Add(this.dtpdgv_T);
            this.plExMainContainer.Controls.Add(this.labelEx3);
            this.plExMainContainer.Controls.Add(this.labelEx31);
            this.plExMainContainer.Controls.Add(this.labelEx75);
            this.plExMainContainer.Controls.Add(this.numIntoBottom);
            this.plExMainContainer.Controls.Add(this.numIntoRegister);
            this.plExMainContainer.Controls.Add(this.panelBottom);
            this.plExMainContainer.Controls.Add(this.panelEx5);
            this.plExMainContainer.Controls.Add(this.panelOrderExpand);
            this.plExMainContainer.Controls.Add(this.panelOrderTitle);
            this.plExMainContainer.Controls.Add(this.panelOtherExpand);
            this.plExMainContainer.Controls.Add(this.panelOtherTitle);
            this.plExMainContainer.Controls.Add(this.txtCardName);
            this.plExMainContainer.Controls.Add(this.txtCardType);
            this.plExMainContainer.Controls.Add(this.txtCus_Address1);
            this.plExMainContainer.Controls.Add(this.txtCus_Address2);
            this.plExMainContainer.Controls.Add(this.txtCus_Birthday1);
            this.plExMainContainer.Controls.Add(this.txtCus_Birthday2);
            this.plExMainContainer.Controls.Add(this.txtCus_DayForMarriage);
            this.plExMainContainer.Controls.Add(this.txtCus_FixedPhone);
            this.plExMainContainer.Controls.Add(this.txtCus_Name1);
            this.plExMainContainer.Controls.Add(this.txtCus_Name2);
            this.plExMainContainer.Controls.Add(this.txtCus_QQ1);
            this.plExMainContainer.Controls.Add(this.txtCus_QQ2);
            this.plExMainContainer.Controls.Add(this.txtCus_Telephone1);
            this.plExMainContainer.Controls.Add(this.txtCus_Telephone2);
            this.plExMainContainer.Controls.Add(this.txtCus_WorkUnit1);
            this.plExMainContainer.Controls.Add(this.txtCus_WorkUnit2);
            this.plExMainContainer.Controls.Add(this.txtMicroSignal1);
            this.plExMainContainer.Controls.Add(this.txtMicroSignal2);
            this.plExMainContainer.Controls.Add(this.txtOrd_Mc_Number);
            this.plExMainContainer.Controls.Add(this.txtOrderNumber);
            this.plExMainContainer.Controls.Add(this.txtOrdersPerson);
            this.plExMainContainer.Controls.Add(this.txtRemark);
            this.plExMainContainer.Controls.Add(this.txtSinceOrderNo);
            this.plExMainContainer.Controls.Add(this.txtTaoXiPrice);
            this.plExMainContainer.Controls.Add(this.txtTips);
            this.plExMainContainer.Controls.Add(this.txt_H);
            this.plExMainContainer.Controls.Add(this.txt_T);
            this.plExMainContainer.Controls.Add(this.txtdgv_T);
            this.plExMainContainer.Controls.Add(this.btnToolbox_T);
            this.plExMainContainer.Controls.Add(this.btnDelete_T);
            this.plExMainContainer.Controls.Add(this.btnAllDelete_T);
            this.plExMainContainer.Controls.Add(this.btnToolbox_H);
            this.plExMainContainer.Controls.Add(this.btnDelete_H);
            this.plExMainContainer.Controls.Add(this.btnAllDelete_H);
            this.plExMainContainer.Controls.Add(this.btnSightsSet);
            this.plExMainContainer.Controls.Add(this.btnSightsDelete);
            this.plExMainContainer.Controls.Add(this.btnSightsAdd);
            this.plExMainContainer.Controls.Add(this.btnCustomerSourceSet);
            this.plExMainContainer.Controls.Add(this.btnOrdersPersonnelSelection);
            this.plExMainContainer.Controls.Add(this.btnStyleSet);
            this.plExMainContainer.Controls.Add(this.btnQQCall1);
            this.plExMainContainer.Controls.Add(this.btnQQCall2);
            this.plExMainContainer.Controls.Add(this.btnDial1);
            this.plExMainContainer.Controls.Add(this.btnDial2);
            this.plExMainContainer.Controls.Add(this.btnInputCardNo);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Name1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Telephone1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Name2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Telephone2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_DayForMarriageCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbCustomerSourceCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_FixedPhoneCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Birthday1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_QQ1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtMicroSignal1Caption);
            this.plExMainContainer.Controls.Add(this.lblCmbCus_Region1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Address1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_WorkUnit1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Birthday2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_QQ2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtMicroSignal2Caption);
            this.plExMainContainer.Controls.Add(this.lblCmbCus_Region2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_Address2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_WorkUnit2Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtSinceOrderNoCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrd_Mc_NumberCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbTaoXiCategoryCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbSeriesNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTaoXiPriceCaption);
            this.plExMainContainer.Controls.Add(this.lblNumIntoRegisterCaption);
            this.plExMainContainer.Controls.Add(this.lblNumIntoBottomCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtRemarkCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrdersPersonCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardTypeCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTipsCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrderNumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxt_HCaption);
            this.plExMainContainer.Controls.Add(this.lblTxt_TCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // btnOrdersNew
            // 
            this.btnOrdersNew.Location = new System.Drawing.Point(176, 364);
            this.btnOrdersNew.Name = "btnOrdersNew";
            this.btnOrdersNew.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersNew.TabIndex = 0;
            this.btnOrdersNew.Text = "新开订单";
            // 
            // btnOrdersPrint
            // 
            this.btnOrdersPrint.Location = new System.Drawing.Point(476, 364);
            this.btnOrdersPrint.Name = "btnOrdersPrint";
            this.btnOrdersPrint.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersPrint.TabIndex = 1;
            this.btnOrdersPrint.Text = "打印订单";
            this.btnOrdersPrint.Click += new System.EventHandler(this.btnOrdersPrint_Click);
            // 
            // btnOrdersSave
            // 
            this.btnOrdersSave.Location = new System.Drawing.Point(376, 364);
            this.btnOrdersSave.Name = "btnOrdersSave";
            this.btnOrdersSave.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersSave.TabIndex = 2;
            this.btnOrdersSave.Text = "保存订单";
            this.btnOrdersSave.Click += new System.EventHandler(this.btnOrdersSave_Click);
            // 
            // btnTips
            // 
            this.btnTips.Location = new System.Drawing.Point(8, 364);
            this.btnTips.Name = "btnTips";
            this.btnTips.Size = new System.Drawing.Size(90, 28);
            this.btnTips.TabIndex = 3;
            this.btnTips.Text = "提示";
            this.btnTips.Click += new System.EventHandler(this.btnTips_Click);
            // 
            // btnU1
            // 
            this.btnU1.Location = new System.Drawing.Point(108, 364);
            this.btnU1.Name = "btnU1";
            this.btnU1.Size = new System.Drawing.Size(24, 28);
            this.btnU1.TabIndex = 4;
            this.btnU1.Click += new System.EventHandler(this.btnU1_Click);
            // 
            // btnU2
            // 
            this.btnU2.Location = new System.Drawing.Point(142, 364);
            this.btnU2.Name = "btnU2";
            this.btnU2.Size = new System.Drawing.Size(24, 28);
            this.btnU2.TabIndex = 5;
            this.btnU2.Click += new System.EventHandler(this.btnU2_Click);
            // 
            // btnUpdateLog
            // 
            this.btnUpdateLog.Location = new System.Drawing.Point(276, 364);
            this.btnUpdateLog.Name = "btnUpdateLog";
            this.btnUpdateLog.Size = new System.Drawing.Size(90, 28);
            this.btnUpdateLog.TabIndex = 6;
            this.btnUpdateLog.Text = "修改记录";
            this.btnUpdateLog.Click += new System.EventHandler(this.btnUpdateLog_Click);
            // 
            // chkCus_DayForMarriage
            // 
            this.chkCus_DayForMarriage.Location = new System.Drawing.Point(248, 40);
            this.chkCus_DayForMarriage.Name = "chkCus_DayForMarriage";
            this.chkCus_DayForMarriage.Size = new System.Drawing.Size(110, 24);
            this.chkCus_DayForMarriage.TabIndex = 7;
            this.chkCus_DayForMarriage.Text = "结婚日";
            // 
            // chkCus_Lunar1
            // 
            this.chkCus_Lunar1.Location = new System.Drawing.Point(8, 72);
            this.chkCus_Lunar1.Name = "chkCus_Lunar1";
            this.chkCus_Lunar1.Size = new System.Drawing.Size(110, 24);
            this.chkCus_Lunar1.TabIndex = 8;
            this.chkCus_Lunar1.Text = "农历";
            // 
            // chkCus_Lunar2
            // 
            this.chkCus_Lunar2.Location = new System.Drawing.Point(488, 104);
            this.chkCus_Lunar2.Name = "chkCus_Lunar2";
            this.chkCus_Lunar2.Size = new System.Drawing.Size(110, 24);
            this.chkCus_Lunar2.TabIndex = 9;
            this.chkCus_Lunar2.Text = "农历";
            // 
            // cmbCus_Region1
            // 
            this.cmbCus_Region1.Location = new System.Drawing.Point(688, 72);
            this.cmbCus_Region1.Name = "cmbCus_Region1";
            this.cmbCus_Region1.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Region1.TabIndex = 10;
            // 
            // cmbCus_Region2
            // 
            this.cmbCus_Region2.Location = new System.Drawing.Point(88, 136);
            this.cmbCus_Region2.Name = "cmbCus_Region2";
            this.cmbCus_Region2.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Region2.TabIndex = 11;
            // 
            // cmbCustomerSource
            // 
            this.cmbCustomerSource.Location = new System.Drawing.Point(448, 40);
            this.cmbCustomerSource.Name = "cmbCustomerSource";
            this.cmbCustomerSource.Size = new System.Drawing.Size(150, 24);
            this.cmbCustomerSource.TabIndex = 12;
            // 
            // cmbSeriesName
            // 
            this.cmbSeriesName.Location = new System.Drawing.Point(568, 168);
            this.cmbSeriesName.Name = "cmbSeriesName";
            this.cmbSeriesName.Size = new System.Drawing.Size(150, 24);
            this.cmbSeriesName.TabIndex = 13;
            this.cmbSeriesName.SelectedValueChanged += new System.EventHandler(this.cmbSeriesName_SelectedValueChanged);
            // 
            // cmbTaoXiCategory
            // 
            this.cmbTaoXiCategory.Location = new System.Drawing.Point(328, 168);
            this.cmbTaoXiCategory.Name = "cmbTaoXiCategory";
            this.cmbTaoXiCategory.Size = new System.Drawing.Size(150, 24);
            this.cmbTaoXiCategory.TabIndex = 14;
            this.cmbTaoXiCategory.ComboBoxTreeViewEx_TextChanged += new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.cmbTaoXiCategory_ComboBoxTreeViewEx_TextChanged);
            // 
            // cmbdgv_T
            // 
            this.cmbdgv_T.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_T.Name = "cmbdgv_T";
            this.cmbdgv_T.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_T.TabIndex = 15;
            this.cmbdgv_T.Visible = false;
            this.cmbdgv_T.Leave += new System.EventHandler(this.cmbdgv_T_Leave);
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripEx1_ItemClicked);
            // 
            // dgvData_H
            // 
            this.dgvData_H.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData_H.Location = new System.Drawing.Point(8, 506);
            this.dgvData_H.Name = "dgvData_H";
            this.dgvData_H.Size = new System.Drawing.Size(1084, 220);
            this.dgvData_H.TabIndex = 16;
            this.dgvData_H.AllowUserToAddRows = false;
            this.dgvData_H.AllowUserToDeleteRows = false;
            this.dgvData_H.BackgroundColor = System.Drawing.Color.White;
            this.dgvData_H.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData_H.RowTemplate.Height = 23;
            this.dgvData_H.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData_H.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_H_H_Column1,
            this.dgvData_H_H_Column2,
            this.dgvData_H_H_Column3,
            this.dgvData_H_H_Column4,
            this.dgvData_H_H_CostPrice});
            this.dgvData_H.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_H_CellValueChanged);
            this.dgvData_H.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvData_H_RowsAdded);
            this.dgvData_H.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_H_MouseDoubleClick);
            // 
            // dgvData_T
            // 
            this.dgvData_T.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData_T.Location = new System.Drawing.Point(8, 802);
            this.dgvData_T.Name = "dgvData_T";
            this.dgvData_T.Size = new System.Drawing.Size(1084, 220);
            this.dgvData_T.TabIndex = 17;
            this.dgvData_T.AllowUserToAddRows = false;
            this.dgvData_T.AllowUserToDeleteRows = false;
            this.dgvData_T.BackgroundColor = System.Drawing.Color.White;
            this.dgvData_T.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData_T.RowTemplate.Height = 23;
            this.dgvData_T.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData_T.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_T_T_Column1,
            this.dgvData_T_T_Column2,
            this.dgvData_T_T_Column3,
            this.dgvData_T_T_Column4,
            this.dgvData_T_T_Column5,
            this.dgvData_T_T_Column6,
            this.dgvData_T_T_Column7,
            this.dgvData_T_T_CostPrice});
            this.dgvData_T.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_T_CellValueChanged);
            this.dgvData_T.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvData_T_RowsAdded);
            this.dgvData_T.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_T_MouseDoubleClick);
            this.dgvData_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvData_T_MouseDown);
            // 
            // dgvSightsData
            // 
            this.dgvSightsData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSightsData.Location = new System.Drawing.Point(8, 1030);
            this.dgvSightsData.Name = "dgvSightsData";
            this.dgvSightsData.Size = new System.Drawing.Size(1084, 220);
            this.dgvSightsData.TabIndex = 18;
            this.dgvSightsData.AllowUserToAddRows = false;
            this.dgvSightsData.AllowUserToDeleteRows = false;
            this.dgvSightsData.BackgroundColor = System.Drawing.Color.White;
            this.dgvSightsData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSightsData.RowTemplate.Height = 23;
            this.dgvSightsData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSightsData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSightsData_S_Sights,
            this.dgvSightsData_S_Quantity,
            this.dgvSightsData_S_Level,
            this.dgvSightsData_S_LevelKey,
            this.dgvSightsData_S_SightsType});
            this.dgvSightsData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSightsData_MouseDoubleClick);
            // 
            // dtpdgv_T
            // 
            this.dtpdgv_T.Location = new System.Drawing.Point(8, 8);
            this.dtpdgv_T.Name = "dtpdgv_T";
            this.dtpdgv_T.Size = new System.Drawing.Size(150, 24);
            this.dtpdgv_T.TabIndex = 19;
            this.dtpdgv_T.Visible = false;
            this.dtpdgv_T.Leave += new System.EventHandler(this.dtpdgv_T_Leave);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(718, 320);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(110, 20);
            this.labelEx3.TabIndex = 20;
            this.labelEx3.AutoSize = true;
            this.labelEx3.Text = "";
            // 
            // labelEx31
            // 
            this.labelEx31.Location = new System.Drawing.Point(478, 320);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(110, 20);
            this.labelEx31.TabIndex = 21;
            this.labelEx31.AutoSize = true;
            this.labelEx31.Text = "";
            // 
            // labelEx75
            // 
            this.labelEx75.Location = new System.Drawing.Point(598, 320);
            this.labelEx75.Name = "labelEx75";
            this.labelEx75.Size = new System.Drawing.Size(110, 20);
            this.labelEx75.TabIndex = 22;
            this.labelEx75.AutoSize = true;
            this.labelEx75.Text = "";
            // 
            // numIntoBottom
            // 
            this.numIntoBottom.Location = new System.Drawing.Point(328, 200);
            this.numIntoBottom.Name = "numIntoBottom";
            this.numIntoBottom.Size = new System.Drawing.Size(150, 24);
            this.numIntoBottom.TabIndex = 23;
            // 
            // numIntoRegister
            // 
            this.numIntoRegister.Location = new System.Drawing.Point(88, 200);
            this.numIntoRegister.Name = "numIntoRegister";
            this.numIntoRegister.Size = new System.Drawing.Size(150, 24);
            this.numIntoRegister.TabIndex = 24;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(238, 276);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(220, 36);
            this.panelBottom.TabIndex = 25;
            // 
            // panelEx5
            // 
            this.panelEx5.Location = new System.Drawing.Point(488, 200);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(220, 36);
            this.panelEx5.TabIndex = 26;
            // 
            // panelOrderExpand
            // 
            this.panelOrderExpand.Location = new System.Drawing.Point(8, 276);
            this.panelOrderExpand.Name = "panelOrderExpand";
            this.panelOrderExpand.Size = new System.Drawing.Size(220, 36);
            this.panelOrderExpand.TabIndex = 27;
            // 
            // panelOrderTitle
            // 
            this.panelOrderTitle.Location = new System.Drawing.Point(468, 276);
            this.panelOrderTitle.Name = "panelOrderTitle";
            this.panelOrderTitle.Size = new System.Drawing.Size(220, 36);
            this.panelOrderTitle.TabIndex = 28;
            this.panelOrderTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelOrderTitle_MouseDown);
            this.panelOrderTitle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelOrderTitle_MouseDoubleClick);
            // 
            // panelOtherExpand
            // 
            this.panelOtherExpand.Location = new System.Drawing.Point(698, 276);
            this.panelOtherExpand.Name = "panelOtherExpand";
            this.panelOtherExpand.Size = new System.Drawing.Size(220, 36);
            this.panelOtherExpand.TabIndex = 29;
            // 
            // panelOtherTitle
            // 
            this.panelOtherTitle.Location = new System.Drawing.Point(8, 320);
            this.panelOtherTitle.Name = "panelOtherTitle";
            this.panelOtherTitle.Size = new System.Drawing.Size(220, 36);
            this.panelOtherTitle.TabIndex = 30;
            this.panelOtherTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelOtherTitle_MouseDown);
            this.panelOtherTitle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelOtherTitle_MouseDoubleClick);
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(808, 244);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(150, 24);
            this.txtCardName.TabIndex = 31;
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(328, 244);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(150, 24);
            this.txtCardType.TabIndex = 32;
            // 
            // txtCus_Address1
            // 
            this.txtCus_Address1.Location = new System.Drawing.Point(928, 72);
            this.txtCus_Address1.Name = "txtCus_Address1";
            this.txtCus_Address1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Address1.TabIndex = 33;
            this.txtCus_Address1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Address1_KeyPress);
            // 
            // txtCus_Address2
            // 
            this.txtCus_Address2.Location = new System.Drawing.Point(328, 136);
            this.txtCus_Address2.Name = "txtCus_Address2";
            this.txtCus_Address2.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Address2.TabIndex = 34;
            this.txtCus_Address2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Address2_KeyPress);
            // 
            // txtCus_Birthday1
            // 
            this.txtCus_Birthday1.Location = new System.Drawing.Point(928, 40);
            this.txtCus_Birthday1.Name = "txtCus_Birthday1";
            this.txtCus_Birthday1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Birthday1.TabIndex = 35;
            this.txtCus_Birthday1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Birthday1_KeyPress);
            // 
            // txtCus_Birthday2
            // 
            this.txtCus_Birthday2.Location = new System.Drawing.Point(328, 104);
            this.txtCus_Birthday2.Name = "txtCus_Birthday2";
            this.txtCus_Birthday2.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Birthday2.TabIndex = 36;
            this.txtCus_Birthday2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Birthday2_KeyPress);
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(88, 40);
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(150, 24);
            this.txtCus_DayForMarriage.TabIndex = 37;
            this.txtCus_DayForMarriage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_DayForMarriage_KeyPress);
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(688, 40);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_FixedPhone.TabIndex = 38;
            this.txtCus_FixedPhone.Leave += new System.EventHandler(this.txtCus_FixedPhone_Leave);
            this.txtCus_FixedPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_FixedPhone_KeyPress);
            // 
            // txtCus_Name1
            // 
            this.txtCus_Name1.Location = new System.Drawing.Point(88, 8);
            this.txtCus_Name1.Name = "txtCus_Name1";
            this.txtCus_Name1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Name1.TabIndex = 39;
            this.txtCus_Name1.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtCus_Name1_EventTextBoxEx_TextChanged);
            this.txtCus_Name1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Name1_KeyPress);
            // 
            // txtCus_Name2
            // 
            this.txtCus_Name2.Location = new System.Drawing.Point(568, 8);
            this.txtCus_Name2.Name = "txtCus_Name2";
            this.txtCus_Name2.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Name2.TabIndex = 40;
            this.txtCus_Name2.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtCus_Name2_EventTextBoxEx_TextChanged);
            this.txtCus_Name2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Name2_KeyPress);
            // 
            // txtCus_QQ1
            // 
            this.txtCus_QQ1.Location = new System.Drawing.Point(208, 72);
            this.txtCus_QQ1.Name = "txtCus_QQ1";
            this.txtCus_QQ1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_QQ1.TabIndex = 41;
            this.txtCus_QQ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ1_KeyPress);
            // 
            // txtCus_QQ2
            // 
            this.txtCus_QQ2.Location = new System.Drawing.Point(688, 104);
            this.txtCus_QQ2.Name = "txtCus_QQ2";
            this.txtCus_QQ2.Size = new System.Drawing.Size(150, 24);
            this.txtCus_QQ2.TabIndex = 42;
            this.txtCus_QQ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ2_KeyPress);
            // 
            // txtCus_Telephone1
            // 
            this.txtCus_Telephone1.Location = new System.Drawing.Point(328, 8);
            this.txtCus_Telephone1.Name = "txtCus_Telephone1";
            this.txtCus_Telephone1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Telephone1.TabIndex = 43;
            this.txtCus_Telephone1.TextChanged += new System.EventHandler(this.txtCus_Telephone1_TextChanged);
            // 
            // txtCus_Telephone2
            // 
            this.txtCus_Telephone2.Location = new System.Drawing.Point(808, 8);
            this.txtCus_Telephone2.Name = "txtCus_Telephone2";
            this.txtCus_Telephone2.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Telephone2.TabIndex = 44;
            this.txtCus_Telephone2.TextChanged += new System.EventHandler(this.txtCus_Telephone2_TextChanged);
            // 
            // txtCus_WorkUnit1
            // 
            this.txtCus_WorkUnit1.Location = new System.Drawing.Point(88, 104);
            this.txtCus_WorkUnit1.Name = "txtCus_WorkUnit1";
            this.txtCus_WorkUnit1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_WorkUnit1.TabIndex = 45;
            this.txtCus_WorkUnit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_WorkUnit1_KeyPress);
            // 
            // txtCus_WorkUnit2
            // 
            this.txtCus_WorkUnit2.Location = new System.Drawing.Point(568, 136);
            this.txtCus_WorkUnit2.Name = "txtCus_WorkUnit2";
            this.txtCus_WorkUnit2.Size = new System.Drawing.Size(150, 24);
            this.txtCus_WorkUnit2.TabIndex = 46;
            this.txtCus_WorkUnit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_WorkUnit2_KeyPress);
            // 
            // txtMicroSignal1
            // 
            this.txtMicroSignal1.Location = new System.Drawing.Point(448, 72);
            this.txtMicroSignal1.Name = "txtMicroSignal1";
            this.txtMicroSignal1.Size = new System.Drawing.Size(150, 24);
            this.txtMicroSignal1.TabIndex = 47;
            // 
            // txtMicroSignal2
            // 
            this.txtMicroSignal2.Location = new System.Drawing.Point(928, 104);
            this.txtMicroSignal2.Name = "txtMicroSignal2";
            this.txtMicroSignal2.Size = new System.Drawing.Size(150, 24);
            this.txtMicroSignal2.TabIndex = 48;
            // 
            // txtOrd_Mc_Number
            // 
            this.txtOrd_Mc_Number.Location = new System.Drawing.Point(88, 168);
            this.txtOrd_Mc_Number.Name = "txtOrd_Mc_Number";
            this.txtOrd_Mc_Number.Size = new System.Drawing.Size(150, 24);
            this.txtOrd_Mc_Number.TabIndex = 49;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.Location = new System.Drawing.Point(318, 320);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new System.Drawing.Size(150, 24);
            this.txtOrderNumber.TabIndex = 50;
            // 
            // txtOrdersPerson
            // 
            this.txtOrdersPerson.Location = new System.Drawing.Point(88, 244);
            this.txtOrdersPerson.Name = "txtOrdersPerson";
            this.txtOrdersPerson.Size = new System.Drawing.Size(150, 24);
            this.txtOrdersPerson.TabIndex = 51;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(798, 200);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(150, 24);
            this.txtRemark.TabIndex = 52;
            // 
            // txtSinceOrderNo
            // 
            this.txtSinceOrderNo.Location = new System.Drawing.Point(808, 136);
            this.txtSinceOrderNo.Name = "txtSinceOrderNo";
            this.txtSinceOrderNo.Size = new System.Drawing.Size(150, 24);
            this.txtSinceOrderNo.TabIndex = 53;
            this.txtSinceOrderNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSinceOrderNo_KeyPress);
            // 
            // txtTaoXiPrice
            // 
            this.txtTaoXiPrice.Location = new System.Drawing.Point(808, 168);
            this.txtTaoXiPrice.Name = "txtTaoXiPrice";
            this.txtTaoXiPrice.Size = new System.Drawing.Size(150, 24);
            this.txtTaoXiPrice.TabIndex = 54;
            this.txtTaoXiPrice.Leave += new System.EventHandler(this.txtTaoXiPrice_Leave);
            this.txtTaoXiPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaoXiPrice_KeyPress);
            // 
            // txtTips
            // 
            this.txtTips.Location = new System.Drawing.Point(568, 244);
            this.txtTips.Name = "txtTips";
            this.txtTips.Size = new System.Drawing.Size(150, 24);
            this.txtTips.TabIndex = 55;
            // 
            // txt_H
            // 
            this.txt_H.Location = new System.Drawing.Point(88, 438);
            this.txt_H.Name = "txt_H";
            this.txt_H.Size = new System.Drawing.Size(150, 24);
            this.txt_H.TabIndex = 56;
            // 
            // txt_T
            // 
            this.txt_T.Location = new System.Drawing.Point(88, 734);
            this.txt_T.Name = "txt_T";
            this.txt_T.Size = new System.Drawing.Size(150, 24);
            this.txt_T.TabIndex = 57;
            // 
            // txtdgv_T
            // 
            this.txtdgv_T.Location = new System.Drawing.Point(8, 8);
            this.txtdgv_T.Name = "txtdgv_T";
            this.txtdgv_T.Size = new System.Drawing.Size(150, 24);
            this.txtdgv_T.TabIndex = 58;
            this.txtdgv_T.Visible = false;
            this.txtdgv_T.Leave += new System.EventHandler(this.txtdgv_T_Leave);
            this.txtdgv_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdgv_T_KeyPress);
            // 
            // btnToolbox_T
            // 
            this.btnToolbox_T.Location = new System.Drawing.Point(8, 766);
            this.btnToolbox_T.Name = "btnToolbox_T";
            this.btnToolbox_T.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox_T.TabIndex = 59;
            this.btnToolbox_T.Text = "工具箱";
            this.btnToolbox_T.Click += new System.EventHandler(this.btnToolbox_T_Click);
            // 
            // btnDelete_T
            // 
            this.btnDelete_T.Location = new System.Drawing.Point(108, 766);
            this.btnDelete_T.Name = "btnDelete_T";
            this.btnDelete_T.Size = new System.Drawing.Size(90, 28);
            this.btnDelete_T.TabIndex = 60;
            this.btnDelete_T.Text = "删除";
            this.btnDelete_T.Click += new System.EventHandler(this.btnDelete_T_Click);
            // 
            // btnAllDelete_T
            // 
            this.btnAllDelete_T.Location = new System.Drawing.Point(208, 766);
            this.btnAllDelete_T.Name = "btnAllDelete_T";
            this.btnAllDelete_T.Size = new System.Drawing.Size(90, 28);
            this.btnAllDelete_T.TabIndex = 61;
            this.btnAllDelete_T.Text = "全部删除";
            this.btnAllDelete_T.Click += new System.EventHandler(this.btnAllDelete_T_Click);
            // 
            // btnToolbox_H
            // 
            this.btnToolbox_H.Location = new System.Drawing.Point(8, 470);
            this.btnToolbox_H.Name = "btnToolbox_H";
            this.btnToolbox_H.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox_H.TabIndex = 62;
            this.btnToolbox_H.Text = "工具箱";
            this.btnToolbox_H.Click += new System.EventHandler(this.btnToolbox_H_Click);
            // 
            // btnDelete_H
            // 
            this.btnDelete_H.Location = new System.Drawing.Point(108, 470);
            this.btnDelete_H.Name = "btnDelete_H";
            this.btnDelete_H.Size = new System.Drawing.Size(90, 28);
            this.btnDelete_H.TabIndex = 63;
            this.btnDelete_H.Text = "删除";
            this.btnDelete_H.Click += new System.EventHandler(this.btnDelete_H_Click);
            // 
            // btnAllDelete_H
            // 
            this.btnAllDelete_H.Location = new System.Drawing.Point(208, 470);
            this.btnAllDelete_H.Name = "btnAllDelete_H";
            this.btnAllDelete_H.Size = new System.Drawing.Size(90, 28);
            this.btnAllDelete_H.TabIndex = 64;
            this.btnAllDelete_H.Text = "全部删除";
            this.btnAllDelete_H.Click += new System.EventHandler(this.btnAllDelete_H_Click);
            // 
            // btnSightsSet
            // 
            this.btnSightsSet.Location = new System.Drawing.Point(576, 364);
            this.btnSightsSet.Name = "btnSightsSet";
            this.btnSightsSet.Size = new System.Drawing.Size(90, 28);
            this.btnSightsSet.TabIndex = 65;
            this.btnSightsSet.Text = "景点设置";
            this.btnSightsSet.Click += new System.EventHandler(this.btnSightsSet_Click);
            // 
            // btnSightsDelete
            // 
            this.btnSightsDelete.Location = new System.Drawing.Point(676, 364);
            this.btnSightsDelete.Name = "btnSightsDelete";
            this.btnSightsDelete.Size = new System.Drawing.Size(90, 28);
            this.btnSightsDelete.TabIndex = 66;
            this.btnSightsDelete.Text = "删除景点";
            this.btnSightsDelete.Click += new System.EventHandler(this.btnSightsDelete_Click);
            // 
            // btnSightsAdd
            // 
            this.btnSightsAdd.Location = new System.Drawing.Point(776, 364);
            this.btnSightsAdd.Name = "btnSightsAdd";
            this.btnSightsAdd.Size = new System.Drawing.Size(90, 28);
            this.btnSightsAdd.TabIndex = 67;
            this.btnSightsAdd.Text = "添加景点";
            this.btnSightsAdd.Click += new System.EventHandler(this.btnSightsAdd_Click);
            // 
            // btnCustomerSourceSet
            // 
            this.btnCustomerSourceSet.Location = new System.Drawing.Point(876, 364);
            this.btnCustomerSourceSet.Name = "btnCustomerSourceSet";
            this.btnCustomerSourceSet.Size = new System.Drawing.Size(90, 28);
            this.btnCustomerSourceSet.TabIndex = 68;
            this.btnCustomerSourceSet.Text = "设置";
            this.btnCustomerSourceSet.Click += new System.EventHandler(this.btnCustomerSourceSet_Click);
            // 
            // btnOrdersPersonnelSelection
            // 
            this.btnOrdersPersonnelSelection.Location = new System.Drawing.Point(976, 364);
            this.btnOrdersPersonnelSelection.Name = "btnOrdersPersonnelSelection";
            this.btnOrdersPersonnelSelection.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersPersonnelSelection.TabIndex = 69;
            this.btnOrdersPersonnelSelection.Text = "选择人员";
            this.btnOrdersPersonnelSelection.Click += new System.EventHandler(this.btnOrdersPersonnelSelection_Click);
            // 
            // btnStyleSet
            // 
            this.btnStyleSet.Location = new System.Drawing.Point(8, 400);
            this.btnStyleSet.Name = "btnStyleSet";
            this.btnStyleSet.Size = new System.Drawing.Size(90, 28);
            this.btnStyleSet.TabIndex = 70;
            this.btnStyleSet.Text = "风格设置";
            this.btnStyleSet.Click += new System.EventHandler(this.btnStyleSet_Click);
            // 
            // btnQQCall1
            // 
            this.btnQQCall1.Location = new System.Drawing.Point(108, 400);
            this.btnQQCall1.Name = "btnQQCall1";
            this.btnQQCall1.Size = new System.Drawing.Size(90, 28);
            this.btnQQCall1.TabIndex = 71;
            this.btnQQCall1.Text = "QQ";
            this.btnQQCall1.Click += new System.EventHandler(this.btnQQCall1_Click);
            // 
            // btnQQCall2
            // 
            this.btnQQCall2.Location = new System.Drawing.Point(208, 400);
            this.btnQQCall2.Name = "btnQQCall2";
            this.btnQQCall2.Size = new System.Drawing.Size(90, 28);
            this.btnQQCall2.TabIndex = 72;
            this.btnQQCall2.Text = "QQ";
            this.btnQQCall2.Click += new System.EventHandler(this.btnQQCall2_Click);
            // 
            // btnDial1
            // 
            this.btnDial1.Location = new System.Drawing.Point(308, 400);
            this.btnDial1.Name = "btnDial1";
            this.btnDial1.Size = new System.Drawing.Size(90, 28);
            this.btnDial1.TabIndex = 73;
            this.btnDial1.Text = "拨号";
            this.btnDial1.Click += new System.EventHandler(this.btnDial1_Click);
            // 
            // btnDial2
            // 
            this.btnDial2.Location = new System.Drawing.Point(408, 400);
            this.btnDial2.Name = "btnDial2";
            this.btnDial2.Size = new System.Drawing.Size(90, 28);
            this.btnDial2.TabIndex = 74;
            this.btnDial2.Text = "拨号";
            this.btnDial2.Click += new System.EventHandler(this.btnDial2_Click);
            // 
            // btnInputCardNo
            // 
            this.btnInputCardNo.Location = new System.Drawing.Point(508, 400);
            this.btnInputCardNo.Name = "btnInputCardNo";
            this.btnInputCardNo.Size = new System.Drawing.Size(90, 28);
            this.btnInputCardNo.TabIndex = 75;
            this.btnInputCardNo.Text = "输入卡号";
            this.btnInputCardNo.Click += new System.EventHandler(this.btnInputCardNo_Click);
            // 
            // dgvData_H_H_Column1
            // 
            this.dgvData_H_H_Column1.HeaderText = "服务编号";
            this.dgvData_H_H_Column1.Name = "H_Column1";
            // 
            // dgvData_H_H_Column2
            // 
            this.dgvData_H_H_Column2.HeaderText = "服务名称";
            this.dgvData_H_H_Column2.Name = "H_Column2";
            // 
            // dgvData_H_H_Column3
            // 
            this.dgvData_H_H_Column3.HeaderText = "单价";
            this.dgvData_H_H_Column3.Name = "H_Column3";
            // 
            // dgvData_H_H_Column4
            // 
            this.dgvData_H_H_Column4.HeaderText = "数量";
            this.dgvData_H_H_Column4.Name = "H_Column4";
            // 
            // dgvData_H_H_CostPrice
            // 
            this.dgvData_H_H_CostPrice.HeaderText = "成本价";
            this.dgvData_H_H_CostPrice.Name = "H_CostPrice";
            // 
            // dgvData_T_T_Column1
            // 
            this.dgvData_T_T_Column1.HeaderText = "商品编号";
            this.dgvData_T_T_Column1.Name = "T_Column1";
            // 
            // dgvData_T_T_Column2
            // 
            this.dgvData_T_T_Column2.HeaderText = "商品名称";
            this.dgvData_T_T_Column2.Name = "T_Column2";
            // 
            // dgvData_T_T_Column3
            // 
            this.dgvData_T_T_Column3.HeaderText = "批次";
            this.dgvData_T_T_Column3.Name = "T_Column7";
            // 
            // dgvData_T_T_Column4
            // 
            this.dgvData_T_T_Column4.HeaderText = "单价";
            this.dgvData_T_T_Column4.Name = "T_Column3";
            // 
            // dgvData_T_T_Column5
            // 
            this.dgvData_T_T_Column5.HeaderText = "数量";
            this.dgvData_T_T_Column5.Name = "T_Column4";
            // 
            // dgvData_T_T_Column6
            // 
            this.dgvData_T_T_Column6.HeaderText = "加急";
            this.dgvData_T_T_Column6.Name = "T_Column5";
            // 
            // dgvData_T_T_Column7
            // 
            this.dgvData_T_T_Column7.HeaderText = "取件日期";
            this.dgvData_T_T_Column7.Name = "T_Column6";
            // 
            // dgvData_T_T_CostPrice
            // 
            this.dgvData_T_T_CostPrice.HeaderText = "成本价";
            this.dgvData_T_T_CostPrice.Name = "T_CostPrice";
            // 
            // dgvSightsData_S_Sights
            // 
            this.dgvSightsData_S_Sights.HeaderText = "景点";
            this.dgvSightsData_S_Sights.Name = "S_Sights";
            // 
            // dgvSightsData_S_Quantity
            // 
            this.dgvSightsData_S_Quantity.HeaderText = "服装数量";
            this.dgvSightsData_S_Quantity.Name = "S_Quantity";
            // 
            // dgvSightsData_S_Level
            // 
            this.dgvSightsData_S_Level.HeaderText = "级别";
            this.dgvSightsData_S_Level.Name = "S_Level";
            // 
            // dgvSightsData_S_LevelKey
            // 
            this.dgvSightsData_S_LevelKey.HeaderText = "级别编号";
            this.dgvSightsData_S_LevelKey.Name = "S_LevelKey";
            // 
            // dgvSightsData_S_SightsType
            // 
            this.dgvSightsData_S_SightsType.HeaderText = "景点类型";
            this.dgvSightsData_S_SightsType.Name = "S_SightsType";
            // 
            // lblTxtCus_Name1Caption
            // 
            this.lblTxtCus_Name1Caption.AutoSize = true;
            this.lblTxtCus_Name1Caption.Location = new System.Drawing.Point(8, 11);
            this.lblTxtCus_Name1Caption.Name = "lblTxtCus_Name1Caption";
            this.lblTxtCus_Name1Caption.Text = "男宾姓名：";
            // 
            // lblTxtCus_Telephone1Caption
            // 
            this.lblTxtCus_Telephone1Caption.AutoSize = true;
            this.lblTxtCus_Telephone1Caption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtCus_Telephone1Caption.Name = "lblTxtCus_Telephone1Caption";
            this.lblTxtCus_Telephone1Caption.Text = "电话1：";
            // 
            // lblTxtCus_Name2Caption
            // 
            this.lblTxtCus_Name2Caption.AutoSize = true;
            this.lblTxtCus_Name2Caption.Location = new System.Drawing.Point(488, 11);
            this.lblTxtCus_Name2Caption.Name = "lblTxtCus_Name2Caption";
            this.lblTxtCus_Name2Caption.Text = "女宾姓名：";
            // 
            // lblTxtCus_Telephone2Caption
            // 
            this.lblTxtCus_Telephone2Caption.AutoSize = true;
            this.lblTxtCus_Telephone2Caption.Location = new System.Drawing.Point(728, 11);
            this.lblTxtCus_Telephone2Caption.Name = "lblTxtCus_Telephone2Caption";
            this.lblTxtCus_Telephone2Caption.Text = "电话2：";
            // 
            // lblTxtCus_DayForMarriageCaption
            // 
            this.lblTxtCus_DayForMarriageCaption.AutoSize = true;
            this.lblTxtCus_DayForMarriageCaption.Location = new System.Drawing.Point(8, 43);
            this.lblTxtCus_DayForMarriageCaption.Name = "lblTxtCus_DayForMarriageCaption";
            this.lblTxtCus_DayForMarriageCaption.Text = "日结婚：";
            // 
            // lblCmbCustomerSourceCaption
            // 
            this.lblCmbCustomerSourceCaption.AutoSize = true;
            this.lblCmbCustomerSourceCaption.Location = new System.Drawing.Point(368, 43);
            this.lblCmbCustomerSourceCaption.Name = "lblCmbCustomerSourceCaption";
            this.lblCmbCustomerSourceCaption.Text = "客户来源：";
            // 
            // lblTxtCus_FixedPhoneCaption
            // 
            this.lblTxtCus_FixedPhoneCaption.AutoSize = true;
            this.lblTxtCus_FixedPhoneCaption.Location = new System.Drawing.Point(608, 43);
            this.lblTxtCus_FixedPhoneCaption.Name = "lblTxtCus_FixedPhoneCaption";
            this.lblTxtCus_FixedPhoneCaption.Text = "固定电话：";
            // 
            // lblTxtCus_Birthday1Caption
            // 
            this.lblTxtCus_Birthday1Caption.AutoSize = true;
            this.lblTxtCus_Birthday1Caption.Location = new System.Drawing.Point(848, 43);
            this.lblTxtCus_Birthday1Caption.Name = "lblTxtCus_Birthday1Caption";
            this.lblTxtCus_Birthday1Caption.Text = "生日1：";
            // 
            // lblTxtCus_QQ1Caption
            // 
            this.lblTxtCus_QQ1Caption.AutoSize = true;
            this.lblTxtCus_QQ1Caption.Location = new System.Drawing.Point(128, 75);
            this.lblTxtCus_QQ1Caption.Name = "lblTxtCus_QQ1Caption";
            this.lblTxtCus_QQ1Caption.Text = "QQ1：";
            // 
            // lblTxtMicroSignal1Caption
            // 
            this.lblTxtMicroSignal1Caption.AutoSize = true;
            this.lblTxtMicroSignal1Caption.Location = new System.Drawing.Point(368, 75);
            this.lblTxtMicroSignal1Caption.Name = "lblTxtMicroSignal1Caption";
            this.lblTxtMicroSignal1Caption.Text = "微信号1：";
            // 
            // lblCmbCus_Region1Caption
            // 
            this.lblCmbCus_Region1Caption.AutoSize = true;
            this.lblCmbCus_Region1Caption.Location = new System.Drawing.Point(608, 75);
            this.lblCmbCus_Region1Caption.Name = "lblCmbCus_Region1Caption";
            this.lblCmbCus_Region1Caption.Text = "区域1：";
            // 
            // lblTxtCus_Address1Caption
            // 
            this.lblTxtCus_Address1Caption.AutoSize = true;
            this.lblTxtCus_Address1Caption.Location = new System.Drawing.Point(848, 75);
            this.lblTxtCus_Address1Caption.Name = "lblTxtCus_Address1Caption";
            this.lblTxtCus_Address1Caption.Text = "地址1：";
            // 
            // lblTxtCus_WorkUnit1Caption
            // 
            this.lblTxtCus_WorkUnit1Caption.AutoSize = true;
            this.lblTxtCus_WorkUnit1Caption.Location = new System.Drawing.Point(8, 107);
            this.lblTxtCus_WorkUnit1Caption.Name = "lblTxtCus_WorkUnit1Caption";
            this.lblTxtCus_WorkUnit1Caption.Text = "工作单位1：";
            // 
            // lblTxtCus_Birthday2Caption
            // 
            this.lblTxtCus_Birthday2Caption.AutoSize = true;
            this.lblTxtCus_Birthday2Caption.Location = new System.Drawing.Point(248, 107);
            this.lblTxtCus_Birthday2Caption.Name = "lblTxtCus_Birthday2Caption";
            this.lblTxtCus_Birthday2Caption.Text = "生日2：";
            // 
            // lblTxtCus_QQ2Caption
            // 
            this.lblTxtCus_QQ2Caption.AutoSize = true;
            this.lblTxtCus_QQ2Caption.Location = new System.Drawing.Point(608, 107);
            this.lblTxtCus_QQ2Caption.Name = "lblTxtCus_QQ2Caption";
            this.lblTxtCus_QQ2Caption.Text = "QQ2：";
            // 
            // lblTxtMicroSignal2Caption
            // 
            this.lblTxtMicroSignal2Caption.AutoSize = true;
            this.lblTxtMicroSignal2Caption.Location = new System.Drawing.Point(848, 107);
            this.lblTxtMicroSignal2Caption.Name = "lblTxtMicroSignal2Caption";
            this.lblTxtMicroSignal2Caption.Text = "微信号2：";
            // 
            // lblCmbCus_Region2Caption
            // 
            this.lblCmbCus_Region2Caption.AutoSize = true;
            this.lblCmbCus_Region2Caption.Location = new System.Drawing.Point(8, 139);
            this.lblCmbCus_Region2Caption.Name = "lblCmbCus_Region2Caption";
            this.lblCmbCus_Region2Caption.Text = "区域2：";
            // 
            // lblTxtCus_Address2Caption
            // 
            this.lblTxtCus_Address2Caption.AutoSize = true;
            this.lblTxtCus_Address2Caption.Location = new System.Drawing.Point(248, 139);
            this.lblTxtCus_Address2Caption.Name = "lblTxtCus_Address2Caption";
            this.lblTxtCus_Address2Caption.Text = "地址2：";
            // 
            // lblTxtCus_WorkUnit2Caption
            // 
            this.lblTxtCus_WorkUnit2Caption.AutoSize = true;
            this.lblTxtCus_WorkUnit2Caption.Location = new System.Drawing.Point(488, 139);
            this.lblTxtCus_WorkUnit2Caption.Name = "lblTxtCus_WorkUnit2Caption";
            this.lblTxtCus_WorkUnit2Caption.Text = "工作单位2：";
            // 
            // lblTxtSinceOrderNoCaption
            // 
            this.lblTxtSinceOrderNoCaption.AutoSize = true;
            this.lblTxtSinceOrderNoCaption.Location = new System.Drawing.Point(728, 139);
            this.lblTxtSinceOrderNoCaption.Name = "lblTxtSinceOrderNoCaption";
            this.lblTxtSinceOrderNoCaption.Text = "自编单号：";
            // 
            // lblTxtOrd_Mc_NumberCaption
            // 
            this.lblTxtOrd_Mc_NumberCaption.AutoSize = true;
            this.lblTxtOrd_Mc_NumberCaption.Location = new System.Drawing.Point(8, 171);
            this.lblTxtOrd_Mc_NumberCaption.Name = "lblTxtOrd_Mc_NumberCaption";
            this.lblTxtOrd_Mc_NumberCaption.Text = "会员卡号：";
            // 
            // lblCmbTaoXiCategoryCaption
            // 
            this.lblCmbTaoXiCategoryCaption.AutoSize = true;
            this.lblCmbTaoXiCategoryCaption.Location = new System.Drawing.Point(248, 171);
            this.lblCmbTaoXiCategoryCaption.Name = "lblCmbTaoXiCategoryCaption";
            this.lblCmbTaoXiCategoryCaption.Text = "套系类别：";
            // 
            // lblCmbSeriesNameCaption
            // 
            this.lblCmbSeriesNameCaption.AutoSize = true;
            this.lblCmbSeriesNameCaption.Location = new System.Drawing.Point(488, 171);
            this.lblCmbSeriesNameCaption.Name = "lblCmbSeriesNameCaption";
            this.lblCmbSeriesNameCaption.Text = "系列名称：";
            // 
            // lblTxtTaoXiPriceCaption
            // 
            this.lblTxtTaoXiPriceCaption.AutoSize = true;
            this.lblTxtTaoXiPriceCaption.Location = new System.Drawing.Point(728, 171);
            this.lblTxtTaoXiPriceCaption.Name = "lblTxtTaoXiPriceCaption";
            this.lblTxtTaoXiPriceCaption.Text = "套系价格：";
            // 
            // lblNumIntoRegisterCaption
            // 
            this.lblNumIntoRegisterCaption.AutoSize = true;
            this.lblNumIntoRegisterCaption.Location = new System.Drawing.Point(8, 203);
            this.lblNumIntoRegisterCaption.Name = "lblNumIntoRegisterCaption";
            this.lblNumIntoRegisterCaption.Text = "入册数：";
            // 
            // lblNumIntoBottomCaption
            // 
            this.lblNumIntoBottomCaption.AutoSize = true;
            this.lblNumIntoBottomCaption.Location = new System.Drawing.Point(248, 203);
            this.lblNumIntoBottomCaption.Name = "lblNumIntoBottomCaption";
            this.lblNumIntoBottomCaption.Text = "入底数：";
            // 
            // lblTxtRemarkCaption
            // 
            this.lblTxtRemarkCaption.AutoSize = true;
            this.lblTxtRemarkCaption.Location = new System.Drawing.Point(718, 203);
            this.lblTxtRemarkCaption.Name = "lblTxtRemarkCaption";
            this.lblTxtRemarkCaption.Text = "备注：";
            // 
            // lblTxtOrdersPersonCaption
            // 
            this.lblTxtOrdersPersonCaption.AutoSize = true;
            this.lblTxtOrdersPersonCaption.Location = new System.Drawing.Point(8, 247);
            this.lblTxtOrdersPersonCaption.Name = "lblTxtOrdersPersonCaption";
            this.lblTxtOrdersPersonCaption.Text = "订单人员：";
            // 
            // lblTxtCardTypeCaption
            // 
            this.lblTxtCardTypeCaption.AutoSize = true;
            this.lblTxtCardTypeCaption.Location = new System.Drawing.Point(248, 247);
            this.lblTxtCardTypeCaption.Name = "lblTxtCardTypeCaption";
            this.lblTxtCardTypeCaption.Text = "卡类型：";
            // 
            // lblTxtTipsCaption
            // 
            this.lblTxtTipsCaption.AutoSize = true;
            this.lblTxtTipsCaption.Location = new System.Drawing.Point(488, 247);
            this.lblTxtTipsCaption.Name = "lblTxtTipsCaption";
            this.lblTxtTipsCaption.Text = "提示：";
            // 
            // lblTxtCardNameCaption
            // 
            this.lblTxtCardNameCaption.AutoSize = true;
            this.lblTxtCardNameCaption.Location = new System.Drawing.Point(728, 247);
            this.lblTxtCardNameCaption.Name = "lblTxtCardNameCaption";
            this.lblTxtCardNameCaption.Text = "卡姓名：";
            // 
            // lblTxtOrderNumberCaption
            // 
            this.lblTxtOrderNumberCaption.AutoSize = true;
            this.lblTxtOrderNumberCaption.Location = new System.Drawing.Point(238, 323);
            this.lblTxtOrderNumberCaption.Name = "lblTxtOrderNumberCaption";
            this.lblTxtOrderNumberCaption.Text = "订单号：";
            // 
            // lblTxt_HCaption
            // 
            this.lblTxt_HCaption.AutoSize = true;
            this.lblTxt_HCaption.Location = new System.Drawing.Point(8, 441);
            this.lblTxt_HCaption.Name = "lblTxt_HCaption";
            this.lblTxt_HCaption.Text = "服务总价：";
            // 
            // lblTxt_TCaption
            // 
            this.lblTxt_TCaption.AutoSize = true;
            this.lblTxt_TCaption.Location = new System.Drawing.Point(8, 737);
            this.lblTxt_TCaption.Name = "lblTxt_TCaption";
            this.lblTxt_TCaption.Text = "商品总价：";
            // 
            // OnSingleWeddingFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 672);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OnSingleWeddingFormMain";
            this.Text = "婚纱开单";
            this.Shown += new System.EventHandler(this.OnSingleWeddingFormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSightsData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersNew;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnTips;
        protected OBLERIX.ComponentLibrary.ButtonDownArrow btnU1;
        protected OBLERIX.ComponentLibrary.ButtonDownArrow btnU2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdateLog;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_DayForMarriage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar2;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region1;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region2;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCustomerSource;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbSeriesName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbTaoXiCategory;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_T;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_H;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_T;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvSightsData;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpdgv_T;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx31;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx75;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numIntoBottom;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numIntoRegister;
        protected OBLERIX.ComponentLibrary.PanelEx panelBottom;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx5;
        protected OBLERIX.ComponentLibrary.PanelEx panelOrderExpand;
        protected OBLERIX.ComponentLibrary.PanelEx panelOrderTitle;
        protected OBLERIX.ComponentLibrary.PanelEx panelOtherExpand;
        protected OBLERIX.ComponentLibrary.PanelEx panelOtherTitle;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardType;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address2;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday1;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday2;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_DayForMarriage;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_FixedPhone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ2;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone1;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrd_Mc_Number;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrderNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrdersPerson;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRemark;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSinceOrderNo;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTaoXiPrice;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTips;
        protected OBLERIX.ComponentLibrary.TextBoxEx txt_H;
        protected OBLERIX.ComponentLibrary.TextBoxEx txt_T;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtdgv_T;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox_T;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete_T;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAllDelete_T;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox_H;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete_H;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAllDelete_H;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsAdd;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCustomerSourceSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersPersonnelSelection;
        protected OBLERIX.ComponentLibrary.ButtonEx btnStyleSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQQCall1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQQCall2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDial1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDial2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnInputCardNo;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Name1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Telephone1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Name2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Telephone2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_DayForMarriageCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCustomerSourceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_FixedPhoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Birthday1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_QQ1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMicroSignal1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCus_Region1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Address1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_WorkUnit1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Birthday2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_QQ2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMicroSignal2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCus_Region2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_Address2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_WorkUnit2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtSinceOrderNoCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrd_Mc_NumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbTaoXiCategoryCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbSeriesNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTaoXiPriceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblNumIntoRegisterCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblNumIntoBottomCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtRemarkCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrdersPersonCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardTypeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTipsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrderNumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxt_HCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxt_TCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_H_H_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_H_H_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_H_H_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_H_H_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_H_H_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_T_T_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsData_S_Sights;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsData_S_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsData_S_Level;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsData_S_LevelKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsData_S_SightsType;
    }
}
