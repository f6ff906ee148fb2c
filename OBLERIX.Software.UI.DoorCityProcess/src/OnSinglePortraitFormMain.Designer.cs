using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess
{
    partial class OnSinglePortraitFormMain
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
            this.btnAllDelete_H = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAllDelete_T = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete_H = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete_T = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnInputCardNo = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersNew = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersPersonnelSelection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnTips = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox_H = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox_T = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnU1 = new OBLERIX.ComponentLibrary.ButtonDownArrow();
            this.btnU2 = new OBLERIX.ComponentLibrary.ButtonDownArrow();
            this.btnUpdateLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkCus_Lunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbSeriesName = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbTaoXiCategory = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbdgv_T = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvData_H = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvData_T = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvSightsData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dtpdgv_T = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx75 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcolorRed7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numIntoBottom = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.numIntoRegister = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.panelBottom = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOrderExpand = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOrderTitle = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOtherExpand = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelOtherTitle = new OBLERIX.ComponentLibrary.PanelEx();
            this.rdoCus_Sex1_1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoCus_Sex1_2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtCardName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.MaskedTextBoxEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMicroSignal = new OBLERIX.ComponentLibrary.TextBoxEx();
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
            this.btnAdding = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSaveIntentionOrder = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOrdersClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCustomerSourceSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQQCall = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDial = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnStyleSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtCus_TelephoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_NameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_QQCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtMicroSignalCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCus_RegionCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_AddressCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_WorkUnitCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_BirthdayCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_FixedPhoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTipsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrderNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtSinceOrderNoCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCustomerSourceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTaoXiPriceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblNumIntoBottomCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblNumIntoRegisterCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtRemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrdersPersonCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbTaoXiCategoryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbSeriesNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrd_Mc_NumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardTypeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxt_HCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxt_TCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData_CusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusMicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusWorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusBirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusFixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusRelations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CusCustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSightsData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnAllDelete_H);
            this.plExMainContainer.Controls.Add(this.btnAllDelete_T);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnDelete_H);
            this.plExMainContainer.Controls.Add(this.btnDelete_T);
            this.plExMainContainer.Controls.Add(this.btnInputCardNo);
            this.plExMainContainer.Controls.Add(this.btnOrdersNew);
            this.plExMainContainer.Controls.Add(this.btnOrdersPersonnelSelection);
            this.plExMainContainer.Controls.Add(this.btnOrdersPrint);
            this.plExMainContainer.Controls.Add(this.btnOrdersSave);
            this.plExMainContainer.Controls.Add(this.btnSightsAdd);
            this.plExMainContainer.Controls.Add(this.btnSightsDelete);
            this.plExMainContainer.Controls.Add(this.btnSightsSet);
            this.plExMainContainer.Controls.Add(this.btnTips);
            this.plExMainContainer.Controls.Add(this.btnToolbox_H);
            this.plExMainContainer.Controls.Add(this.btnToolbox_T);
            this.plExMainContainer.Controls.Add(this.btnU1);
            this.plExMainContainer.Controls.Add(this.btnU2);
            this.plExMainContainer.Controls.Add(this.btnUpdateLog);
            this.plExMainContainer.Controls.Add(this.chkCus_Lunar);
            this.plExMainContainer.Controls.Add(this.cmbCus_Region);
            this.plExMainContainer.Controls.Add(this.cmbCustomerSource);
            this.plExMainContainer.Controls.Add(this.cmbSeriesName);
            this.plExMainContainer.Controls.Add(this.cmbTaoXiCategory);
            this.plExMainContainer.Controls.Add(this.cmbdgv_T);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.dgvData_H);
            this.plExMainContainer.Controls.Add(this.dgvData_T);
            this.plExMainContainer.Controls.Add(this.dgvSightsData);
            this.plExMainContainer.Controls.Add(this.dtpdgv_T);
            this.plExMainContainer.Controls.Add(this.labelEx18);
            this.plExMainContainer.Controls.Add(this.labelEx22);
            this.plExMainContainer.Controls.Add(this.labelEx75);
            this.plExMainContainer.Controls.Add(this.lblcolorRed7);
            this.plExMainContainer.Controls.Add(this.numIntoBottom);
            this.plExMainContainer.Controls.Add(this.numIntoRegister);
            this.plExMainContainer.Controls.Add(this.panelBottom);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Controls.Add(this.panelEx5);
            this.plExMainContainer.Controls.Add(this.panelOrderExpand);
            this.plExMainContainer.Controls.Add(this.panelOrderTitle);
            this.plExMainContainer.Controls.Add(this.panelOtherExpand);
            this.plExMainContainer.Controls.Add(this.panelOtherTitle);
            this.plExMainContainer.Controls.Add(this.rdoCus_Sex1_1);
            this.plExMainContainer.Controls.Add(this.rdoCus_Sex1_2);
            this.plExMainContainer.Controls.Add(this.txtCardName);
            this.plExMainContainer.Controls.Add(this.txtCardType);
            this.plExMainContainer.Controls.Add(this.txtCus_Address);
            this.plExMainContainer.Controls.Add(this.txtCus_Birthday);
            this.plExMainContainer.Controls.Add(this.txtCus_FixedPhone);
            this.plExMainContainer.Controls.Add(this.txtCus_Name);
            this.plExMainContainer.Controls.Add(this.txtCus_QQ);
            this.plExMainContainer.Controls.Add(this.txtCus_Telephone);
            this.plExMainContainer.Controls.Add(this.txtCus_WorkUnit);
            this.plExMainContainer.Controls.Add(this.txtMicroSignal);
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
            this.plExMainContainer.Controls.Add(this.btnAdding);
            this.plExMainContainer.Controls.Add(this.btnSaveIntentionOrder);
            this.plExMainContainer.Controls.Add(this.btnOrdersClose);
            this.plExMainContainer.Controls.Add(this.btnCustomerSourceSet);
            this.plExMainContainer.Controls.Add(this.btnQQCall);
            this.plExMainContainer.Controls.Add(this.btnDial);
            this.plExMainContainer.Controls.Add(this.btnStyleSet);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_TelephoneCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_NameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_QQCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtMicroSignalCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbCus_RegionCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_AddressCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_WorkUnitCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_BirthdayCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_FixedPhoneCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTipsCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrderNumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtSinceOrderNoCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbCustomerSourceCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTaoXiPriceCaption);
            this.plExMainContainer.Controls.Add(this.lblNumIntoBottomCaption);
            this.plExMainContainer.Controls.Add(this.lblNumIntoRegisterCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtRemarkCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrdersPersonCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbTaoXiCategoryCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbSeriesNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrd_Mc_NumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardTypeCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxt_HCaption);
            this.plExMainContainer.Controls.Add(this.lblTxt_TCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // btnAllDelete_H
            // 
            this.btnAllDelete_H.Location = new System.Drawing.Point(208, 634);
            this.btnAllDelete_H.Name = "btnAllDelete_H";
            this.btnAllDelete_H.Size = new System.Drawing.Size(90, 28);
            this.btnAllDelete_H.TabIndex = 0;
            this.btnAllDelete_H.Text = "全部删除";
            this.btnAllDelete_H.Click += new System.EventHandler(this.btnAllDelete_H_Click);
            // 
            // btnAllDelete_T
            // 
            this.btnAllDelete_T.Location = new System.Drawing.Point(208, 930);
            this.btnAllDelete_T.Name = "btnAllDelete_T";
            this.btnAllDelete_T.Size = new System.Drawing.Size(90, 28);
            this.btnAllDelete_T.TabIndex = 1;
            this.btnAllDelete_T.Text = "全部删除";
            this.btnAllDelete_T.Click += new System.EventHandler(this.btnAllDelete_T_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(8, 300);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete_H
            // 
            this.btnDelete_H.Location = new System.Drawing.Point(108, 634);
            this.btnDelete_H.Name = "btnDelete_H";
            this.btnDelete_H.Size = new System.Drawing.Size(90, 28);
            this.btnDelete_H.TabIndex = 3;
            this.btnDelete_H.Text = "删除";
            this.btnDelete_H.Click += new System.EventHandler(this.btnDelete_H_Click);
            // 
            // btnDelete_T
            // 
            this.btnDelete_T.Location = new System.Drawing.Point(108, 930);
            this.btnDelete_T.Name = "btnDelete_T";
            this.btnDelete_T.Size = new System.Drawing.Size(90, 28);
            this.btnDelete_T.TabIndex = 4;
            this.btnDelete_T.Text = "删除";
            this.btnDelete_T.Click += new System.EventHandler(this.btnDelete_T_Click);
            // 
            // btnInputCardNo
            // 
            this.btnInputCardNo.Location = new System.Drawing.Point(208, 300);
            this.btnInputCardNo.Name = "btnInputCardNo";
            this.btnInputCardNo.Size = new System.Drawing.Size(90, 28);
            this.btnInputCardNo.TabIndex = 5;
            this.btnInputCardNo.Text = "输入卡号";
            this.btnInputCardNo.Click += new System.EventHandler(this.btnInputCardNo_Click);
            // 
            // btnOrdersNew
            // 
            this.btnOrdersNew.Location = new System.Drawing.Point(708, 300);
            this.btnOrdersNew.Name = "btnOrdersNew";
            this.btnOrdersNew.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersNew.TabIndex = 6;
            this.btnOrdersNew.Text = "新开订单";
            this.btnOrdersNew.Click += new System.EventHandler(this.btnOrdersNew_Click);
            // 
            // btnOrdersPersonnelSelection
            // 
            this.btnOrdersPersonnelSelection.Location = new System.Drawing.Point(608, 300);
            this.btnOrdersPersonnelSelection.Name = "btnOrdersPersonnelSelection";
            this.btnOrdersPersonnelSelection.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersPersonnelSelection.TabIndex = 7;
            this.btnOrdersPersonnelSelection.Text = "选择人员";
            this.btnOrdersPersonnelSelection.Click += new System.EventHandler(this.btnOrdersPersonnelSelection_Click);
            // 
            // btnOrdersPrint
            // 
            this.btnOrdersPrint.Location = new System.Drawing.Point(8, 336);
            this.btnOrdersPrint.Name = "btnOrdersPrint";
            this.btnOrdersPrint.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersPrint.TabIndex = 8;
            this.btnOrdersPrint.Text = "打印订单";
            this.btnOrdersPrint.Click += new System.EventHandler(this.btnOrdersPrint_Click);
            // 
            // btnOrdersSave
            // 
            this.btnOrdersSave.Location = new System.Drawing.Point(908, 300);
            this.btnOrdersSave.Name = "btnOrdersSave";
            this.btnOrdersSave.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersSave.TabIndex = 9;
            this.btnOrdersSave.Text = "保存订单";
            this.btnOrdersSave.Click += new System.EventHandler(this.btnOrdersSave_Click);
            // 
            // btnSightsAdd
            // 
            this.btnSightsAdd.Location = new System.Drawing.Point(408, 300);
            this.btnSightsAdd.Name = "btnSightsAdd";
            this.btnSightsAdd.Size = new System.Drawing.Size(90, 28);
            this.btnSightsAdd.TabIndex = 10;
            this.btnSightsAdd.Text = "添加景点";
            this.btnSightsAdd.Click += new System.EventHandler(this.btnSightsAdd_Click);
            // 
            // btnSightsDelete
            // 
            this.btnSightsDelete.Location = new System.Drawing.Point(308, 300);
            this.btnSightsDelete.Name = "btnSightsDelete";
            this.btnSightsDelete.Size = new System.Drawing.Size(90, 28);
            this.btnSightsDelete.TabIndex = 11;
            this.btnSightsDelete.Text = "删除景点";
            this.btnSightsDelete.Click += new System.EventHandler(this.btnSightsDelete_Click);
            // 
            // btnSightsSet
            // 
            this.btnSightsSet.Location = new System.Drawing.Point(508, 300);
            this.btnSightsSet.Name = "btnSightsSet";
            this.btnSightsSet.Size = new System.Drawing.Size(90, 28);
            this.btnSightsSet.TabIndex = 12;
            this.btnSightsSet.Text = "景点设置";
            this.btnSightsSet.Click += new System.EventHandler(this.btnSightsSet_Click);
            // 
            // btnTips
            // 
            this.btnTips.Location = new System.Drawing.Point(108, 300);
            this.btnTips.Name = "btnTips";
            this.btnTips.Size = new System.Drawing.Size(90, 28);
            this.btnTips.TabIndex = 13;
            this.btnTips.Text = "提示";
            this.btnTips.Click += new System.EventHandler(this.btnTips_Click);
            // 
            // btnToolbox_H
            // 
            this.btnToolbox_H.Location = new System.Drawing.Point(8, 634);
            this.btnToolbox_H.Name = "btnToolbox_H";
            this.btnToolbox_H.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox_H.TabIndex = 14;
            this.btnToolbox_H.Text = "工具箱";
            this.btnToolbox_H.Click += new System.EventHandler(this.btnToolbox_H_Click);
            // 
            // btnToolbox_T
            // 
            this.btnToolbox_T.Location = new System.Drawing.Point(8, 930);
            this.btnToolbox_T.Name = "btnToolbox_T";
            this.btnToolbox_T.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox_T.TabIndex = 15;
            this.btnToolbox_T.Text = "工具箱";
            this.btnToolbox_T.Click += new System.EventHandler(this.btnToolbox_T_Click);
            // 
            // btnU1
            // 
            this.btnU1.Location = new System.Drawing.Point(108, 336);
            this.btnU1.Name = "btnU1";
            this.btnU1.Size = new System.Drawing.Size(24, 28);
            this.btnU1.TabIndex = 16;
            this.btnU1.Click += new System.EventHandler(this.btnU1_Click);
            // 
            // btnU2
            // 
            this.btnU2.Location = new System.Drawing.Point(142, 336);
            this.btnU2.Name = "btnU2";
            this.btnU2.Size = new System.Drawing.Size(24, 28);
            this.btnU2.TabIndex = 17;
            this.btnU2.Click += new System.EventHandler(this.btnU2_Click);
            // 
            // btnUpdateLog
            // 
            this.btnUpdateLog.Location = new System.Drawing.Point(808, 300);
            this.btnUpdateLog.Name = "btnUpdateLog";
            this.btnUpdateLog.Size = new System.Drawing.Size(90, 28);
            this.btnUpdateLog.TabIndex = 18;
            this.btnUpdateLog.Text = "修改记录";
            this.btnUpdateLog.Click += new System.EventHandler(this.btnUpdateLog_Click);
            // 
            // chkCus_Lunar
            // 
            this.chkCus_Lunar.Location = new System.Drawing.Point(728, 84);
            this.chkCus_Lunar.Name = "chkCus_Lunar";
            this.chkCus_Lunar.Size = new System.Drawing.Size(110, 24);
            this.chkCus_Lunar.TabIndex = 19;
            this.chkCus_Lunar.Text = "农历";
            // 
            // cmbCus_Region
            // 
            this.cmbCus_Region.Location = new System.Drawing.Point(808, 52);
            this.cmbCus_Region.Name = "cmbCus_Region";
            this.cmbCus_Region.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Region.TabIndex = 20;
            // 
            // cmbCustomerSource
            // 
            this.cmbCustomerSource.Location = new System.Drawing.Point(808, 116);
            this.cmbCustomerSource.Name = "cmbCustomerSource";
            this.cmbCustomerSource.Size = new System.Drawing.Size(150, 24);
            this.cmbCustomerSource.TabIndex = 21;
            // 
            // cmbSeriesName
            // 
            this.cmbSeriesName.Location = new System.Drawing.Point(568, 180);
            this.cmbSeriesName.Name = "cmbSeriesName";
            this.cmbSeriesName.Size = new System.Drawing.Size(150, 24);
            this.cmbSeriesName.TabIndex = 22;
            this.cmbSeriesName.SelectedValueChanged += new System.EventHandler(this.cmbSeriesName_SelectedValueChanged);
            // 
            // cmbTaoXiCategory
            // 
            this.cmbTaoXiCategory.Location = new System.Drawing.Point(328, 180);
            this.cmbTaoXiCategory.Name = "cmbTaoXiCategory";
            this.cmbTaoXiCategory.Size = new System.Drawing.Size(150, 24);
            this.cmbTaoXiCategory.TabIndex = 23;
            this.cmbTaoXiCategory.ComboBoxTreeViewEx_TextChanged += new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.cmbTaoXiCategory_ComboBoxTreeViewEx_TextChanged);
            // 
            // cmbdgv_T
            // 
            this.cmbdgv_T.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_T.Name = "cmbdgv_T";
            this.cmbdgv_T.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_T.TabIndex = 24;
            this.cmbdgv_T.Visible = false;
            this.cmbdgv_T.Leave += new System.EventHandler(this.cmbdgv_T_Leave);
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripEx1_ItemClicked);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 374);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1084, 220);
            this.dgvData.TabIndex = 25;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_CusName,
            this.dgvData_CusTelephone,
            this.dgvData_CusQQ,
            this.dgvData_CusMicroSignal,
            this.dgvData_CusSex,
            this.dgvData_CusRegion,
            this.dgvData_CusAddress,
            this.dgvData_CusWorkUnit,
            this.dgvData_CusBirthday,
            this.dgvData_CusBirthdayLunar,
            this.dgvData_CusFixedPhone,
            this.dgvData_CusRelations,
            this.dgvData_CusCustomerNumber});
            this.dgvData.DoubleClick += new System.EventHandler(this.dgvData_DoubleClick);
            // 
            // dgvData_H
            // 
            this.dgvData_H.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData_H.Location = new System.Drawing.Point(8, 670);
            this.dgvData_H.Name = "dgvData_H";
            this.dgvData_H.Size = new System.Drawing.Size(1084, 220);
            this.dgvData_H.TabIndex = 26;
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
            this.dgvData_T.Location = new System.Drawing.Point(8, 966);
            this.dgvData_T.Name = "dgvData_T";
            this.dgvData_T.Size = new System.Drawing.Size(1084, 220);
            this.dgvData_T.TabIndex = 27;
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
            this.dgvData_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvData_T_MouseDown);
            this.dgvData_T.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_T_MouseDoubleClick);
            // 
            // dgvSightsData
            // 
            this.dgvSightsData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSightsData.Location = new System.Drawing.Point(8, 1194);
            this.dgvSightsData.Name = "dgvSightsData";
            this.dgvSightsData.Size = new System.Drawing.Size(1084, 220);
            this.dgvSightsData.TabIndex = 28;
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
            this.dtpdgv_T.TabIndex = 29;
            this.dtpdgv_T.Visible = false;
            this.dtpdgv_T.Leave += new System.EventHandler(this.dtpdgv_T_Leave);
            // 
            // labelEx18
            // 
            this.labelEx18.Location = new System.Drawing.Point(958, 212);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(110, 20);
            this.labelEx18.TabIndex = 30;
            this.labelEx18.AutoSize = true;
            this.labelEx18.Text = "";
            // 
            // labelEx22
            // 
            this.labelEx22.Location = new System.Drawing.Point(718, 212);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(110, 20);
            this.labelEx22.TabIndex = 31;
            this.labelEx22.AutoSize = true;
            this.labelEx22.Text = "";
            // 
            // labelEx75
            // 
            this.labelEx75.Location = new System.Drawing.Point(838, 212);
            this.labelEx75.Name = "labelEx75";
            this.labelEx75.Size = new System.Drawing.Size(110, 20);
            this.labelEx75.TabIndex = 32;
            this.labelEx75.AutoSize = true;
            this.labelEx75.Text = "";
            // 
            // lblcolorRed7
            // 
            this.lblcolorRed7.Location = new System.Drawing.Point(8, 8);
            this.lblcolorRed7.Name = "lblcolorRed7";
            this.lblcolorRed7.Size = new System.Drawing.Size(110, 20);
            this.lblcolorRed7.TabIndex = 33;
            this.lblcolorRed7.AutoSize = true;
            this.lblcolorRed7.Text = "*";
            // 
            // numIntoBottom
            // 
            this.numIntoBottom.Location = new System.Drawing.Point(328, 148);
            this.numIntoBottom.Name = "numIntoBottom";
            this.numIntoBottom.Size = new System.Drawing.Size(150, 24);
            this.numIntoBottom.TabIndex = 34;
            // 
            // numIntoRegister
            // 
            this.numIntoRegister.Location = new System.Drawing.Point(568, 148);
            this.numIntoRegister.Name = "numIntoRegister";
            this.numIntoRegister.Size = new System.Drawing.Size(150, 24);
            this.numIntoRegister.TabIndex = 35;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(468, 256);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(220, 36);
            this.panelBottom.TabIndex = 36;
            // 
            // panelEx1
            // 
            this.panelEx1.Location = new System.Drawing.Point(128, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(220, 36);
            this.panelEx1.TabIndex = 37;
            // 
            // panelEx5
            // 
            this.panelEx5.Location = new System.Drawing.Point(488, 212);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(220, 36);
            this.panelEx5.TabIndex = 38;
            // 
            // panelOrderExpand
            // 
            this.panelOrderExpand.Location = new System.Drawing.Point(238, 256);
            this.panelOrderExpand.Name = "panelOrderExpand";
            this.panelOrderExpand.Size = new System.Drawing.Size(220, 36);
            this.panelOrderExpand.TabIndex = 39;
            // 
            // panelOrderTitle
            // 
            this.panelOrderTitle.Location = new System.Drawing.Point(8, 256);
            this.panelOrderTitle.Name = "panelOrderTitle";
            this.panelOrderTitle.Size = new System.Drawing.Size(220, 36);
            this.panelOrderTitle.TabIndex = 40;
            this.panelOrderTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelOrderTitle_MouseDown);
            this.panelOrderTitle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelOrderTitle_MouseDoubleClick);
            // 
            // panelOtherExpand
            // 
            this.panelOtherExpand.Location = new System.Drawing.Point(358, 8);
            this.panelOtherExpand.Name = "panelOtherExpand";
            this.panelOtherExpand.Size = new System.Drawing.Size(220, 36);
            this.panelOtherExpand.TabIndex = 41;
            // 
            // panelOtherTitle
            // 
            this.panelOtherTitle.Location = new System.Drawing.Point(698, 256);
            this.panelOtherTitle.Name = "panelOtherTitle";
            this.panelOtherTitle.Size = new System.Drawing.Size(220, 36);
            this.panelOtherTitle.TabIndex = 42;
            this.panelOtherTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelOtherTitle_MouseDown);
            this.panelOtherTitle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelOtherTitle_MouseDoubleClick);
            // 
            // rdoCus_Sex1_1
            // 
            this.rdoCus_Sex1_1.Location = new System.Drawing.Point(488, 52);
            this.rdoCus_Sex1_1.Name = "rdoCus_Sex1_1";
            this.rdoCus_Sex1_1.Size = new System.Drawing.Size(110, 24);
            this.rdoCus_Sex1_1.TabIndex = 43;
            this.rdoCus_Sex1_1.Text = "男";
            // 
            // rdoCus_Sex1_2
            // 
            this.rdoCus_Sex1_2.Location = new System.Drawing.Point(608, 52);
            this.rdoCus_Sex1_2.Name = "rdoCus_Sex1_2";
            this.rdoCus_Sex1_2.Size = new System.Drawing.Size(110, 24);
            this.rdoCus_Sex1_2.TabIndex = 44;
            this.rdoCus_Sex1_2.Text = "女";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(328, 212);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(150, 24);
            this.txtCardName.TabIndex = 45;
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(88, 212);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(150, 24);
            this.txtCardType.TabIndex = 46;
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.Location = new System.Drawing.Point(88, 84);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Address.TabIndex = 47;
            this.txtCus_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Address_KeyPress);
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Location = new System.Drawing.Point(568, 84);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Birthday.TabIndex = 48;
            this.txtCus_Birthday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Birthday_KeyPress);
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(928, 84);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_FixedPhone.TabIndex = 49;
            this.txtCus_FixedPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_FixedPhone_KeyPress);
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.Location = new System.Drawing.Point(908, 8);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Name.TabIndex = 50;
            this.txtCus_Name.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtCus_Name_EventTextBoxEx_TextChanged);
            this.txtCus_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Name_KeyPress);
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.Location = new System.Drawing.Point(88, 52);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.Size = new System.Drawing.Size(150, 24);
            this.txtCus_QQ.TabIndex = 51;
            this.txtCus_QQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ_KeyPress);
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.Location = new System.Drawing.Point(668, 8);
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Telephone.TabIndex = 52;
            this.txtCus_Telephone.TextChanged += new System.EventHandler(this.txtCus_Telephone_TextChanged);
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(328, 84);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(150, 24);
            this.txtCus_WorkUnit.TabIndex = 53;
            this.txtCus_WorkUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_WorkUnit_KeyPress);
            // 
            // txtMicroSignal
            // 
            this.txtMicroSignal.Location = new System.Drawing.Point(328, 52);
            this.txtMicroSignal.Name = "txtMicroSignal";
            this.txtMicroSignal.Size = new System.Drawing.Size(150, 24);
            this.txtMicroSignal.TabIndex = 54;
            // 
            // txtOrd_Mc_Number
            // 
            this.txtOrd_Mc_Number.Location = new System.Drawing.Point(808, 180);
            this.txtOrd_Mc_Number.Name = "txtOrd_Mc_Number";
            this.txtOrd_Mc_Number.Size = new System.Drawing.Size(150, 24);
            this.txtOrd_Mc_Number.TabIndex = 55;
            this.txtOrd_Mc_Number.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtOrd_Mc_Number_EventTextBoxEx_TextChanged);
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.Location = new System.Drawing.Point(328, 116);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new System.Drawing.Size(150, 24);
            this.txtOrderNumber.TabIndex = 56;
            // 
            // txtOrdersPerson
            // 
            this.txtOrdersPerson.Location = new System.Drawing.Point(88, 180);
            this.txtOrdersPerson.Name = "txtOrdersPerson";
            this.txtOrdersPerson.Size = new System.Drawing.Size(150, 24);
            this.txtOrdersPerson.TabIndex = 57;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(808, 148);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(150, 24);
            this.txtRemark.TabIndex = 58;
            // 
            // txtSinceOrderNo
            // 
            this.txtSinceOrderNo.Location = new System.Drawing.Point(568, 116);
            this.txtSinceOrderNo.Name = "txtSinceOrderNo";
            this.txtSinceOrderNo.Size = new System.Drawing.Size(150, 24);
            this.txtSinceOrderNo.TabIndex = 59;
            this.txtSinceOrderNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSinceOrderNo_KeyPress);
            // 
            // txtTaoXiPrice
            // 
            this.txtTaoXiPrice.Location = new System.Drawing.Point(88, 148);
            this.txtTaoXiPrice.Name = "txtTaoXiPrice";
            this.txtTaoXiPrice.Size = new System.Drawing.Size(150, 24);
            this.txtTaoXiPrice.TabIndex = 60;
            this.txtTaoXiPrice.Leave += new System.EventHandler(this.txtTaoXiPrice_Leave);
            this.txtTaoXiPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaoXiPrice_KeyPress);
            // 
            // txtTips
            // 
            this.txtTips.Location = new System.Drawing.Point(88, 116);
            this.txtTips.Name = "txtTips";
            this.txtTips.Size = new System.Drawing.Size(150, 24);
            this.txtTips.TabIndex = 61;
            // 
            // txt_H
            // 
            this.txt_H.Location = new System.Drawing.Point(88, 602);
            this.txt_H.Name = "txt_H";
            this.txt_H.Size = new System.Drawing.Size(150, 24);
            this.txt_H.TabIndex = 62;
            // 
            // txt_T
            // 
            this.txt_T.Location = new System.Drawing.Point(88, 898);
            this.txt_T.Name = "txt_T";
            this.txt_T.Size = new System.Drawing.Size(150, 24);
            this.txt_T.TabIndex = 63;
            // 
            // txtdgv_T
            // 
            this.txtdgv_T.Location = new System.Drawing.Point(8, 8);
            this.txtdgv_T.Name = "txtdgv_T";
            this.txtdgv_T.Size = new System.Drawing.Size(150, 24);
            this.txtdgv_T.TabIndex = 64;
            this.txtdgv_T.Visible = false;
            this.txtdgv_T.Leave += new System.EventHandler(this.txtdgv_T_Leave);
            this.txtdgv_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdgv_T_KeyPress);
            // 
            // btnAdding
            // 
            this.btnAdding.Location = new System.Drawing.Point(176, 336);
            this.btnAdding.Name = "btnAdding";
            this.btnAdding.Size = new System.Drawing.Size(90, 28);
            this.btnAdding.TabIndex = 65;
            this.btnAdding.Text = "添加";
            this.btnAdding.Click += new System.EventHandler(this.btnAdding_Click);
            // 
            // btnSaveIntentionOrder
            // 
            this.btnSaveIntentionOrder.Location = new System.Drawing.Point(276, 336);
            this.btnSaveIntentionOrder.Name = "btnSaveIntentionOrder";
            this.btnSaveIntentionOrder.Size = new System.Drawing.Size(90, 28);
            this.btnSaveIntentionOrder.TabIndex = 66;
            this.btnSaveIntentionOrder.Text = "保存意向单";
            this.btnSaveIntentionOrder.Click += new System.EventHandler(this.btnSaveIntentionOrder_Click);
            // 
            // btnOrdersClose
            // 
            this.btnOrdersClose.Location = new System.Drawing.Point(376, 336);
            this.btnOrdersClose.Name = "btnOrdersClose";
            this.btnOrdersClose.Size = new System.Drawing.Size(90, 28);
            this.btnOrdersClose.TabIndex = 67;
            this.btnOrdersClose.Text = "关闭";
            this.btnOrdersClose.Click += new System.EventHandler(this.btnOrdersClose_Click);
            // 
            // btnCustomerSourceSet
            // 
            this.btnCustomerSourceSet.Location = new System.Drawing.Point(476, 336);
            this.btnCustomerSourceSet.Name = "btnCustomerSourceSet";
            this.btnCustomerSourceSet.Size = new System.Drawing.Size(90, 28);
            this.btnCustomerSourceSet.TabIndex = 68;
            this.btnCustomerSourceSet.Text = "设置";
            this.btnCustomerSourceSet.Click += new System.EventHandler(this.btnCustomerSourceSet_Click);
            // 
            // btnQQCall
            // 
            this.btnQQCall.Location = new System.Drawing.Point(576, 336);
            this.btnQQCall.Name = "btnQQCall";
            this.btnQQCall.Size = new System.Drawing.Size(90, 28);
            this.btnQQCall.TabIndex = 69;
            this.btnQQCall.Text = "QQ";
            this.btnQQCall.Click += new System.EventHandler(this.btnQQCall_Click);
            // 
            // btnDial
            // 
            this.btnDial.Location = new System.Drawing.Point(676, 336);
            this.btnDial.Name = "btnDial";
            this.btnDial.Size = new System.Drawing.Size(90, 28);
            this.btnDial.TabIndex = 70;
            this.btnDial.Text = "拨号";
            this.btnDial.Click += new System.EventHandler(this.btnDial_Click);
            // 
            // btnStyleSet
            // 
            this.btnStyleSet.Location = new System.Drawing.Point(776, 336);
            this.btnStyleSet.Name = "btnStyleSet";
            this.btnStyleSet.Size = new System.Drawing.Size(90, 28);
            this.btnStyleSet.TabIndex = 71;
            this.btnStyleSet.Text = "风格设置";
            this.btnStyleSet.Click += new System.EventHandler(this.btnStyleSet_Click);
            // 
            // dgvData_CusName
            // 
            this.dgvData_CusName.HeaderText = "姓名";
            this.dgvData_CusName.Name = "CusName";
            // 
            // dgvData_CusTelephone
            // 
            this.dgvData_CusTelephone.HeaderText = "电话";
            this.dgvData_CusTelephone.Name = "CusTelephone";
            // 
            // dgvData_CusQQ
            // 
            this.dgvData_CusQQ.HeaderText = "QQ";
            this.dgvData_CusQQ.Name = "CusQQ";
            // 
            // dgvData_CusMicroSignal
            // 
            this.dgvData_CusMicroSignal.HeaderText = "微信";
            this.dgvData_CusMicroSignal.Name = "CusMicroSignal";
            // 
            // dgvData_CusSex
            // 
            this.dgvData_CusSex.HeaderText = "性别";
            this.dgvData_CusSex.Name = "CusSex";
            // 
            // dgvData_CusRegion
            // 
            this.dgvData_CusRegion.HeaderText = "区域";
            this.dgvData_CusRegion.Name = "CusRegion";
            // 
            // dgvData_CusAddress
            // 
            this.dgvData_CusAddress.HeaderText = "地址";
            this.dgvData_CusAddress.Name = "CusAddress";
            // 
            // dgvData_CusWorkUnit
            // 
            this.dgvData_CusWorkUnit.HeaderText = "工作单位";
            this.dgvData_CusWorkUnit.Name = "CusWorkUnit";
            // 
            // dgvData_CusBirthday
            // 
            this.dgvData_CusBirthday.HeaderText = "生日";
            this.dgvData_CusBirthday.Name = "CusBirthday";
            // 
            // dgvData_CusBirthdayLunar
            // 
            this.dgvData_CusBirthdayLunar.HeaderText = "农历/公历";
            this.dgvData_CusBirthdayLunar.Name = "CusBirthdayLunar";
            // 
            // dgvData_CusFixedPhone
            // 
            this.dgvData_CusFixedPhone.HeaderText = "其他电话";
            this.dgvData_CusFixedPhone.Name = "CusFixedPhone";
            // 
            // dgvData_CusRelations
            // 
            this.dgvData_CusRelations.HeaderText = "称呼";
            this.dgvData_CusRelations.Name = "CusRelations";
            // 
            // dgvData_CusCustomerNumber
            // 
            this.dgvData_CusCustomerNumber.HeaderText = "客户编号";
            this.dgvData_CusCustomerNumber.Name = "CusCustomerNumber";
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
            // lblTxtCus_TelephoneCaption
            // 
            this.lblTxtCus_TelephoneCaption.AutoSize = true;
            this.lblTxtCus_TelephoneCaption.Location = new System.Drawing.Point(588, 11);
            this.lblTxtCus_TelephoneCaption.Name = "lblTxtCus_TelephoneCaption";
            this.lblTxtCus_TelephoneCaption.Text = "电话：";
            // 
            // lblTxtCus_NameCaption
            // 
            this.lblTxtCus_NameCaption.AutoSize = true;
            this.lblTxtCus_NameCaption.Location = new System.Drawing.Point(828, 11);
            this.lblTxtCus_NameCaption.Name = "lblTxtCus_NameCaption";
            this.lblTxtCus_NameCaption.Text = "姓名：";
            // 
            // lblTxtCus_QQCaption
            // 
            this.lblTxtCus_QQCaption.AutoSize = true;
            this.lblTxtCus_QQCaption.Location = new System.Drawing.Point(8, 55);
            this.lblTxtCus_QQCaption.Name = "lblTxtCus_QQCaption";
            this.lblTxtCus_QQCaption.Text = "QQ：";
            // 
            // lblTxtMicroSignalCaption
            // 
            this.lblTxtMicroSignalCaption.AutoSize = true;
            this.lblTxtMicroSignalCaption.Location = new System.Drawing.Point(248, 55);
            this.lblTxtMicroSignalCaption.Name = "lblTxtMicroSignalCaption";
            this.lblTxtMicroSignalCaption.Text = "微信号：";
            // 
            // lblCmbCus_RegionCaption
            // 
            this.lblCmbCus_RegionCaption.AutoSize = true;
            this.lblCmbCus_RegionCaption.Location = new System.Drawing.Point(728, 55);
            this.lblCmbCus_RegionCaption.Name = "lblCmbCus_RegionCaption";
            this.lblCmbCus_RegionCaption.Text = "区域：";
            // 
            // lblTxtCus_AddressCaption
            // 
            this.lblTxtCus_AddressCaption.AutoSize = true;
            this.lblTxtCus_AddressCaption.Location = new System.Drawing.Point(8, 87);
            this.lblTxtCus_AddressCaption.Name = "lblTxtCus_AddressCaption";
            this.lblTxtCus_AddressCaption.Text = "地址：";
            // 
            // lblTxtCus_WorkUnitCaption
            // 
            this.lblTxtCus_WorkUnitCaption.AutoSize = true;
            this.lblTxtCus_WorkUnitCaption.Location = new System.Drawing.Point(248, 87);
            this.lblTxtCus_WorkUnitCaption.Name = "lblTxtCus_WorkUnitCaption";
            this.lblTxtCus_WorkUnitCaption.Text = "工作单位：";
            // 
            // lblTxtCus_BirthdayCaption
            // 
            this.lblTxtCus_BirthdayCaption.AutoSize = true;
            this.lblTxtCus_BirthdayCaption.Location = new System.Drawing.Point(488, 87);
            this.lblTxtCus_BirthdayCaption.Name = "lblTxtCus_BirthdayCaption";
            this.lblTxtCus_BirthdayCaption.Text = "生日：";
            // 
            // lblTxtCus_FixedPhoneCaption
            // 
            this.lblTxtCus_FixedPhoneCaption.AutoSize = true;
            this.lblTxtCus_FixedPhoneCaption.Location = new System.Drawing.Point(848, 87);
            this.lblTxtCus_FixedPhoneCaption.Name = "lblTxtCus_FixedPhoneCaption";
            this.lblTxtCus_FixedPhoneCaption.Text = "固定电话：";
            // 
            // lblTxtTipsCaption
            // 
            this.lblTxtTipsCaption.AutoSize = true;
            this.lblTxtTipsCaption.Location = new System.Drawing.Point(8, 119);
            this.lblTxtTipsCaption.Name = "lblTxtTipsCaption";
            this.lblTxtTipsCaption.Text = "提示：";
            // 
            // lblTxtOrderNumberCaption
            // 
            this.lblTxtOrderNumberCaption.AutoSize = true;
            this.lblTxtOrderNumberCaption.Location = new System.Drawing.Point(248, 119);
            this.lblTxtOrderNumberCaption.Name = "lblTxtOrderNumberCaption";
            this.lblTxtOrderNumberCaption.Text = "订单号：";
            // 
            // lblTxtSinceOrderNoCaption
            // 
            this.lblTxtSinceOrderNoCaption.AutoSize = true;
            this.lblTxtSinceOrderNoCaption.Location = new System.Drawing.Point(488, 119);
            this.lblTxtSinceOrderNoCaption.Name = "lblTxtSinceOrderNoCaption";
            this.lblTxtSinceOrderNoCaption.Text = "自编单号：";
            // 
            // lblCmbCustomerSourceCaption
            // 
            this.lblCmbCustomerSourceCaption.AutoSize = true;
            this.lblCmbCustomerSourceCaption.Location = new System.Drawing.Point(728, 119);
            this.lblCmbCustomerSourceCaption.Name = "lblCmbCustomerSourceCaption";
            this.lblCmbCustomerSourceCaption.Text = "客户来源：";
            // 
            // lblTxtTaoXiPriceCaption
            // 
            this.lblTxtTaoXiPriceCaption.AutoSize = true;
            this.lblTxtTaoXiPriceCaption.Location = new System.Drawing.Point(8, 151);
            this.lblTxtTaoXiPriceCaption.Name = "lblTxtTaoXiPriceCaption";
            this.lblTxtTaoXiPriceCaption.Text = "套系价格：";
            // 
            // lblNumIntoBottomCaption
            // 
            this.lblNumIntoBottomCaption.AutoSize = true;
            this.lblNumIntoBottomCaption.Location = new System.Drawing.Point(248, 151);
            this.lblNumIntoBottomCaption.Name = "lblNumIntoBottomCaption";
            this.lblNumIntoBottomCaption.Text = "入底数：";
            // 
            // lblNumIntoRegisterCaption
            // 
            this.lblNumIntoRegisterCaption.AutoSize = true;
            this.lblNumIntoRegisterCaption.Location = new System.Drawing.Point(488, 151);
            this.lblNumIntoRegisterCaption.Name = "lblNumIntoRegisterCaption";
            this.lblNumIntoRegisterCaption.Text = "入册数：";
            // 
            // lblTxtRemarkCaption
            // 
            this.lblTxtRemarkCaption.AutoSize = true;
            this.lblTxtRemarkCaption.Location = new System.Drawing.Point(728, 151);
            this.lblTxtRemarkCaption.Name = "lblTxtRemarkCaption";
            this.lblTxtRemarkCaption.Text = "备注：";
            // 
            // lblTxtOrdersPersonCaption
            // 
            this.lblTxtOrdersPersonCaption.AutoSize = true;
            this.lblTxtOrdersPersonCaption.Location = new System.Drawing.Point(8, 183);
            this.lblTxtOrdersPersonCaption.Name = "lblTxtOrdersPersonCaption";
            this.lblTxtOrdersPersonCaption.Text = "订单人员：";
            // 
            // lblCmbTaoXiCategoryCaption
            // 
            this.lblCmbTaoXiCategoryCaption.AutoSize = true;
            this.lblCmbTaoXiCategoryCaption.Location = new System.Drawing.Point(248, 183);
            this.lblCmbTaoXiCategoryCaption.Name = "lblCmbTaoXiCategoryCaption";
            this.lblCmbTaoXiCategoryCaption.Text = "套系类别：";
            // 
            // lblCmbSeriesNameCaption
            // 
            this.lblCmbSeriesNameCaption.AutoSize = true;
            this.lblCmbSeriesNameCaption.Location = new System.Drawing.Point(488, 183);
            this.lblCmbSeriesNameCaption.Name = "lblCmbSeriesNameCaption";
            this.lblCmbSeriesNameCaption.Text = "系列名称：";
            // 
            // lblTxtOrd_Mc_NumberCaption
            // 
            this.lblTxtOrd_Mc_NumberCaption.AutoSize = true;
            this.lblTxtOrd_Mc_NumberCaption.Location = new System.Drawing.Point(728, 183);
            this.lblTxtOrd_Mc_NumberCaption.Name = "lblTxtOrd_Mc_NumberCaption";
            this.lblTxtOrd_Mc_NumberCaption.Text = "会员卡号：";
            // 
            // lblTxtCardTypeCaption
            // 
            this.lblTxtCardTypeCaption.AutoSize = true;
            this.lblTxtCardTypeCaption.Location = new System.Drawing.Point(8, 215);
            this.lblTxtCardTypeCaption.Name = "lblTxtCardTypeCaption";
            this.lblTxtCardTypeCaption.Text = "卡类型：";
            // 
            // lblTxtCardNameCaption
            // 
            this.lblTxtCardNameCaption.AutoSize = true;
            this.lblTxtCardNameCaption.Location = new System.Drawing.Point(248, 215);
            this.lblTxtCardNameCaption.Name = "lblTxtCardNameCaption";
            this.lblTxtCardNameCaption.Text = "卡姓名：";
            // 
            // lblTxt_HCaption
            // 
            this.lblTxt_HCaption.AutoSize = true;
            this.lblTxt_HCaption.Location = new System.Drawing.Point(8, 605);
            this.lblTxt_HCaption.Name = "lblTxt_HCaption";
            this.lblTxt_HCaption.Text = "服务总价：";
            // 
            // lblTxt_TCaption
            // 
            this.lblTxt_TCaption.AutoSize = true;
            this.lblTxt_TCaption.Location = new System.Drawing.Point(8, 901);
            this.lblTxt_TCaption.Name = "lblTxt_TCaption";
            this.lblTxt_TCaption.Text = "商品总价：";
            // 
            // OnSinglePortraitFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 672);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OnSinglePortraitFormMain";
            this.Text = "写真开单";
            this.Shown += new System.EventHandler(this.OnSinglePortraitFormMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnSinglePortraitFormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSightsData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnAllDelete_H;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAllDelete_T;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete_H;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete_T;
        protected OBLERIX.ComponentLibrary.ButtonEx btnInputCardNo;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersNew;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersPersonnelSelection;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsAdd;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnTips;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox_H;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox_T;
        protected OBLERIX.ComponentLibrary.ButtonDownArrow btnU1;
        protected OBLERIX.ComponentLibrary.ButtonDownArrow btnU2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdateLog;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCustomerSource;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbSeriesName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbTaoXiCategory;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_T;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_H;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_T;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvSightsData;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpdgv_T;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx18;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx22;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx75;
        protected OBLERIX.ComponentLibrary.LabelEx lblcolorRed7;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numIntoBottom;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numIntoRegister;
        protected OBLERIX.ComponentLibrary.PanelEx panelBottom;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx5;
        protected OBLERIX.ComponentLibrary.PanelEx panelOrderExpand;
        protected OBLERIX.ComponentLibrary.PanelEx panelOrderTitle;
        protected OBLERIX.ComponentLibrary.PanelEx panelOtherExpand;
        protected OBLERIX.ComponentLibrary.PanelEx panelOtherTitle;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex1_1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex1_2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardType;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_FixedPhone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal;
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
        protected OBLERIX.ComponentLibrary.ButtonEx btnAdding;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSaveIntentionOrder;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOrdersClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCustomerSourceSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQQCall;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDial;
        protected OBLERIX.ComponentLibrary.ButtonEx btnStyleSet;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_TelephoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_NameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_QQCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMicroSignalCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCus_RegionCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_AddressCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_WorkUnitCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_BirthdayCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_FixedPhoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTipsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrderNumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtSinceOrderNoCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCustomerSourceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTaoXiPriceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblNumIntoBottomCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblNumIntoRegisterCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtRemarkCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrdersPersonCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbTaoXiCategoryCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbSeriesNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrd_Mc_NumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardTypeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxt_HCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxt_TCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusMicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusWorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusBirthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusBirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusFixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusRelations;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CusCustomerNumber;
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
