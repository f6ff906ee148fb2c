using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    partial class FrmIntentionCustomerAddPortrait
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
            this.btnCusSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbCus_CustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCus_Grade = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCus_Sex = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbtxtCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.radCus_BirthdayLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_BirthdayLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_DayForMarriageLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_DayForMarriageLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtCusSelect = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_CustomizeNumber1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_MicroSignal = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.BtnAddContacts = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSetGrade = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnCustomerSource = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnRegion = new OBLERIX.ComponentLibrary.ButtonForm();
            this.dgv_Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_MicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_CustomerSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_FixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_DayForMarriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_DayForMarriageLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_WorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Relations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpGrp_radCus_BirthdayLunar = new System.Windows.Forms.FlowLayoutPanel();
            this.flpGrp_radCus_DayForMarriageLunar = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbCus_CustomerSource = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbCus_Grade = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbCus_Sex = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbtxtCus_Region = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_Address = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_Birthday = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_CustomizeNumber1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_DayForMarriage = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_FixedPhone = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_MicroSignal = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_Name = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_QQ = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_Remark = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_Telephone = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCus_WorkUnit = new System.Windows.Forms.FlowLayoutPanel();
            this.lblradCus_BirthdayLunarCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblradCus_DayForMarriageLunarCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcmbCus_CustomerSourceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcmbCus_GradeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcmbCus_SexCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcmbtxtCus_RegionCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_AddressCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_BirthdayCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_CustomizeNumber1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_DayForMarriageCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_FixedPhoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_MicroSignalCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_NameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_QQCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_RemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_TelephoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtCus_WorkUnitCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_cmbCus_CustomerSource);
            this.flpPair_cmbCus_CustomerSource.AutoSize = true;
            this.flpPair_cmbCus_CustomerSource.WrapContents = false;
            this.flpPair_cmbCus_CustomerSource.Name = "flpPair_cmbCus_CustomerSource";
            this.flpPair_cmbCus_CustomerSource.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbCus_CustomerSource.Controls.Add(this.lblcmbCus_CustomerSourceCaption);
            this.flpPair_cmbCus_CustomerSource.Controls.Add(this.cmbCus_CustomerSource);
            this.flpTop.Controls.Add(this.flpPair_cmbCus_Grade);
            this.flpPair_cmbCus_Grade.AutoSize = true;
            this.flpPair_cmbCus_Grade.WrapContents = false;
            this.flpPair_cmbCus_Grade.Name = "flpPair_cmbCus_Grade";
            this.flpPair_cmbCus_Grade.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbCus_Grade.Controls.Add(this.lblcmbCus_GradeCaption);
            this.flpPair_cmbCus_Grade.Controls.Add(this.cmbCus_Grade);
            this.flpTop.Controls.Add(this.flpPair_cmbCus_Sex);
            this.flpPair_cmbCus_Sex.AutoSize = true;
            this.flpPair_cmbCus_Sex.WrapContents = false;
            this.flpPair_cmbCus_Sex.Name = "flpPair_cmbCus_Sex";
            this.flpPair_cmbCus_Sex.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbCus_Sex.Controls.Add(this.lblcmbCus_SexCaption);
            this.flpPair_cmbCus_Sex.Controls.Add(this.cmbCus_Sex);
            this.flpTop.Controls.Add(this.flpPair_cmbtxtCus_Region);
            this.flpPair_cmbtxtCus_Region.AutoSize = true;
            this.flpPair_cmbtxtCus_Region.WrapContents = false;
            this.flpPair_cmbtxtCus_Region.Name = "flpPair_cmbtxtCus_Region";
            this.flpPair_cmbtxtCus_Region.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbtxtCus_Region.Controls.Add(this.lblcmbtxtCus_RegionCaption);
            this.flpPair_cmbtxtCus_Region.Controls.Add(this.cmbtxtCus_Region);
            this.flpTop.Controls.Add(this.txtCusSelect);
            this.flpTop.Controls.Add(this.flpPair_txtCus_Address);
            this.flpPair_txtCus_Address.AutoSize = true;
            this.flpPair_txtCus_Address.WrapContents = false;
            this.flpPair_txtCus_Address.Name = "flpPair_txtCus_Address";
            this.flpPair_txtCus_Address.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_Address.Controls.Add(this.lbltxtCus_AddressCaption);
            this.flpPair_txtCus_Address.Controls.Add(this.txtCus_Address);
            this.flpTop.Controls.Add(this.flpPair_txtCus_Birthday);
            this.flpPair_txtCus_Birthday.AutoSize = true;
            this.flpPair_txtCus_Birthday.WrapContents = false;
            this.flpPair_txtCus_Birthday.Name = "flpPair_txtCus_Birthday";
            this.flpPair_txtCus_Birthday.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_Birthday.Controls.Add(this.lbltxtCus_BirthdayCaption);
            this.flpPair_txtCus_Birthday.Controls.Add(this.txtCus_Birthday);
            this.flpTop.Controls.Add(this.flpPair_txtCus_CustomizeNumber1);
            this.flpPair_txtCus_CustomizeNumber1.AutoSize = true;
            this.flpPair_txtCus_CustomizeNumber1.WrapContents = false;
            this.flpPair_txtCus_CustomizeNumber1.Name = "flpPair_txtCus_CustomizeNumber1";
            this.flpPair_txtCus_CustomizeNumber1.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_CustomizeNumber1.Controls.Add(this.lbltxtCus_CustomizeNumber1Caption);
            this.flpPair_txtCus_CustomizeNumber1.Controls.Add(this.txtCus_CustomizeNumber1);
            this.flpTop.Controls.Add(this.flpPair_txtCus_DayForMarriage);
            this.flpPair_txtCus_DayForMarriage.AutoSize = true;
            this.flpPair_txtCus_DayForMarriage.WrapContents = false;
            this.flpPair_txtCus_DayForMarriage.Name = "flpPair_txtCus_DayForMarriage";
            this.flpPair_txtCus_DayForMarriage.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_DayForMarriage.Controls.Add(this.lbltxtCus_DayForMarriageCaption);
            this.flpPair_txtCus_DayForMarriage.Controls.Add(this.txtCus_DayForMarriage);
            this.flpTop.Controls.Add(this.flpPair_txtCus_FixedPhone);
            this.flpPair_txtCus_FixedPhone.AutoSize = true;
            this.flpPair_txtCus_FixedPhone.WrapContents = false;
            this.flpPair_txtCus_FixedPhone.Name = "flpPair_txtCus_FixedPhone";
            this.flpPair_txtCus_FixedPhone.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_FixedPhone.Controls.Add(this.lbltxtCus_FixedPhoneCaption);
            this.flpPair_txtCus_FixedPhone.Controls.Add(this.txtCus_FixedPhone);
            this.flpTop.Controls.Add(this.flpPair_txtCus_MicroSignal);
            this.flpPair_txtCus_MicroSignal.AutoSize = true;
            this.flpPair_txtCus_MicroSignal.WrapContents = false;
            this.flpPair_txtCus_MicroSignal.Name = "flpPair_txtCus_MicroSignal";
            this.flpPair_txtCus_MicroSignal.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_MicroSignal.Controls.Add(this.lbltxtCus_MicroSignalCaption);
            this.flpPair_txtCus_MicroSignal.Controls.Add(this.txtCus_MicroSignal);
            this.flpTop.Controls.Add(this.flpPair_txtCus_Name);
            this.flpPair_txtCus_Name.AutoSize = true;
            this.flpPair_txtCus_Name.WrapContents = false;
            this.flpPair_txtCus_Name.Name = "flpPair_txtCus_Name";
            this.flpPair_txtCus_Name.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_Name.Controls.Add(this.lbltxtCus_NameCaption);
            this.flpPair_txtCus_Name.Controls.Add(this.txtCus_Name);
            this.flpTop.Controls.Add(this.flpPair_txtCus_QQ);
            this.flpPair_txtCus_QQ.AutoSize = true;
            this.flpPair_txtCus_QQ.WrapContents = false;
            this.flpPair_txtCus_QQ.Name = "flpPair_txtCus_QQ";
            this.flpPair_txtCus_QQ.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_QQ.Controls.Add(this.lbltxtCus_QQCaption);
            this.flpPair_txtCus_QQ.Controls.Add(this.txtCus_QQ);
            this.flpTop.Controls.Add(this.flpPair_txtCus_Remark);
            this.flpPair_txtCus_Remark.AutoSize = true;
            this.flpPair_txtCus_Remark.WrapContents = false;
            this.flpPair_txtCus_Remark.Name = "flpPair_txtCus_Remark";
            this.flpPair_txtCus_Remark.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_Remark.Controls.Add(this.lbltxtCus_RemarkCaption);
            this.flpPair_txtCus_Remark.Controls.Add(this.txtCus_Remark);
            this.flpTop.Controls.Add(this.flpPair_txtCus_Telephone);
            this.flpPair_txtCus_Telephone.AutoSize = true;
            this.flpPair_txtCus_Telephone.WrapContents = false;
            this.flpPair_txtCus_Telephone.Name = "flpPair_txtCus_Telephone";
            this.flpPair_txtCus_Telephone.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_Telephone.Controls.Add(this.lbltxtCus_TelephoneCaption);
            this.flpPair_txtCus_Telephone.Controls.Add(this.txtCus_Telephone);
            this.flpTop.Controls.Add(this.flpPair_txtCus_WorkUnit);
            this.flpPair_txtCus_WorkUnit.AutoSize = true;
            this.flpPair_txtCus_WorkUnit.WrapContents = false;
            this.flpPair_txtCus_WorkUnit.Name = "flpPair_txtCus_WorkUnit";
            this.flpPair_txtCus_WorkUnit.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCus_WorkUnit.Controls.Add(this.lbltxtCus_WorkUnitCaption);
            this.flpPair_txtCus_WorkUnit.Controls.Add(this.txtCus_WorkUnit);
            this.flpTop.Controls.Add(this.flpGrp_radCus_BirthdayLunar);
            this.flpGrp_radCus_BirthdayLunar.AutoSize = true;
            this.flpGrp_radCus_BirthdayLunar.Name = "flpGrp_radCus_BirthdayLunar";
            this.flpGrp_radCus_BirthdayLunar.Margin = new System.Windows.Forms.Padding(0);
            this.flpGrp_radCus_BirthdayLunar.Controls.Add(this.lblradCus_BirthdayLunarCaption);
            this.lblradCus_BirthdayLunarCaption.AutoSize = true;
            this.lblradCus_BirthdayLunarCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblradCus_BirthdayLunarCaption.Name = "lblradCus_BirthdayLunarCaption";
            this.lblradCus_BirthdayLunarCaption.Text = "生日";
            this.flpGrp_radCus_BirthdayLunar.Controls.Add(this.radCus_BirthdayLunar0);
            this.flpGrp_radCus_BirthdayLunar.Controls.Add(this.radCus_BirthdayLunar1);
            this.flpTop.Controls.Add(this.flpGrp_radCus_DayForMarriageLunar);
            this.flpGrp_radCus_DayForMarriageLunar.AutoSize = true;
            this.flpGrp_radCus_DayForMarriageLunar.Name = "flpGrp_radCus_DayForMarriageLunar";
            this.flpGrp_radCus_DayForMarriageLunar.Margin = new System.Windows.Forms.Padding(0);
            this.flpGrp_radCus_DayForMarriageLunar.Controls.Add(this.lblradCus_DayForMarriageLunarCaption);
            this.lblradCus_DayForMarriageLunarCaption.AutoSize = true;
            this.lblradCus_DayForMarriageLunarCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblradCus_DayForMarriageLunarCaption.Name = "lblradCus_DayForMarriageLunarCaption";
            this.lblradCus_DayForMarriageLunarCaption.Text = "纪念日";
            this.flpGrp_radCus_DayForMarriageLunar.Controls.Add(this.radCus_DayForMarriageLunar0);
            this.flpGrp_radCus_DayForMarriageLunar.Controls.Add(this.radCus_DayForMarriageLunar1);
            this.flpTop.Controls.Add(this.btnCusSelect);
            this.flpTop.Controls.Add(this.BtnAddContacts);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.Controls.Add(this.btnDelete);
            this.flpTop.Controls.Add(this.btnClear);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.Controls.Add(this.btnSetGrade);
            this.flpTop.Controls.Add(this.btnCustomerSource);
            this.flpTop.Controls.Add(this.btnRegion);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lblcmbCus_CustomerSourceCaption
            // 
            this.lblcmbCus_CustomerSourceCaption.AutoSize = true;
            this.lblcmbCus_CustomerSourceCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbCus_CustomerSourceCaption.Name = "lblcmbCus_CustomerSourceCaption";
            this.lblcmbCus_CustomerSourceCaption.Text = "客户来源";
            // 
            // lblcmbCus_GradeCaption
            // 
            this.lblcmbCus_GradeCaption.AutoSize = true;
            this.lblcmbCus_GradeCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbCus_GradeCaption.Name = "lblcmbCus_GradeCaption";
            this.lblcmbCus_GradeCaption.Text = "客户等级";
            // 
            // lblcmbCus_SexCaption
            // 
            this.lblcmbCus_SexCaption.AutoSize = true;
            this.lblcmbCus_SexCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbCus_SexCaption.Name = "lblcmbCus_SexCaption";
            this.lblcmbCus_SexCaption.Text = "性别";
            // 
            // lblcmbtxtCus_RegionCaption
            // 
            this.lblcmbtxtCus_RegionCaption.AutoSize = true;
            this.lblcmbtxtCus_RegionCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbtxtCus_RegionCaption.Name = "lblcmbtxtCus_RegionCaption";
            this.lblcmbtxtCus_RegionCaption.Text = "区域";
            // 
            // lbltxtCus_AddressCaption
            // 
            this.lbltxtCus_AddressCaption.AutoSize = true;
            this.lbltxtCus_AddressCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_AddressCaption.Name = "lbltxtCus_AddressCaption";
            this.lbltxtCus_AddressCaption.Text = "地址";
            // 
            // lbltxtCus_BirthdayCaption
            // 
            this.lbltxtCus_BirthdayCaption.AutoSize = true;
            this.lbltxtCus_BirthdayCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_BirthdayCaption.Name = "lbltxtCus_BirthdayCaption";
            this.lbltxtCus_BirthdayCaption.Text = "生日";
            // 
            // lbltxtCus_CustomizeNumber1Caption
            // 
            this.lbltxtCus_CustomizeNumber1Caption.AutoSize = true;
            this.lbltxtCus_CustomizeNumber1Caption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_CustomizeNumber1Caption.Name = "lbltxtCus_CustomizeNumber1Caption";
            this.lbltxtCus_CustomizeNumber1Caption.Text = "自定义编号";
            // 
            // lbltxtCus_DayForMarriageCaption
            // 
            this.lbltxtCus_DayForMarriageCaption.AutoSize = true;
            this.lbltxtCus_DayForMarriageCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_DayForMarriageCaption.Name = "lbltxtCus_DayForMarriageCaption";
            this.lbltxtCus_DayForMarriageCaption.Text = "结婚纪念日";
            // 
            // lbltxtCus_FixedPhoneCaption
            // 
            this.lbltxtCus_FixedPhoneCaption.AutoSize = true;
            this.lbltxtCus_FixedPhoneCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_FixedPhoneCaption.Name = "lbltxtCus_FixedPhoneCaption";
            this.lbltxtCus_FixedPhoneCaption.Text = "固定电话";
            // 
            // lbltxtCus_MicroSignalCaption
            // 
            this.lbltxtCus_MicroSignalCaption.AutoSize = true;
            this.lbltxtCus_MicroSignalCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_MicroSignalCaption.Name = "lbltxtCus_MicroSignalCaption";
            this.lbltxtCus_MicroSignalCaption.Text = "微信";
            // 
            // lbltxtCus_NameCaption
            // 
            this.lbltxtCus_NameCaption.AutoSize = true;
            this.lbltxtCus_NameCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_NameCaption.Name = "lbltxtCus_NameCaption";
            this.lbltxtCus_NameCaption.Text = "姓名";
            // 
            // lbltxtCus_QQCaption
            // 
            this.lbltxtCus_QQCaption.AutoSize = true;
            this.lbltxtCus_QQCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_QQCaption.Name = "lbltxtCus_QQCaption";
            this.lbltxtCus_QQCaption.Text = "QQ";
            // 
            // lbltxtCus_RemarkCaption
            // 
            this.lbltxtCus_RemarkCaption.AutoSize = true;
            this.lbltxtCus_RemarkCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_RemarkCaption.Name = "lbltxtCus_RemarkCaption";
            this.lbltxtCus_RemarkCaption.Text = "备注";
            // 
            // lbltxtCus_TelephoneCaption
            // 
            this.lbltxtCus_TelephoneCaption.AutoSize = true;
            this.lbltxtCus_TelephoneCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_TelephoneCaption.Name = "lbltxtCus_TelephoneCaption";
            this.lbltxtCus_TelephoneCaption.Text = "手机";
            // 
            // lbltxtCus_WorkUnitCaption
            // 
            this.lbltxtCus_WorkUnitCaption.AutoSize = true;
            this.lbltxtCus_WorkUnitCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCus_WorkUnitCaption.Name = "lbltxtCus_WorkUnitCaption";
            this.lbltxtCus_WorkUnitCaption.Text = "工作单位";
            // 
            // btnCusSelect
            // 
            this.btnCusSelect.Size = new System.Drawing.Size(90, 28);
            this.btnCusSelect.Text = "相似客户";
            this.btnCusSelect.Name = "btnCusSelect";
            this.btnCusSelect.TabIndex = 0;
            // 
            // cmbCus_CustomerSource
            // 
            this.cmbCus_CustomerSource.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_CustomerSource.Name = "cmbCus_CustomerSource";
            this.cmbCus_CustomerSource.TabIndex = 1;
            // 
            // cmbCus_Grade
            // 
            this.cmbCus_Grade.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Grade.Name = "cmbCus_Grade";
            this.cmbCus_Grade.TabIndex = 2;
            // 
            // cmbCus_Sex
            // 
            this.cmbCus_Sex.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Sex.Name = "cmbCus_Sex";
            this.cmbCus_Sex.TabIndex = 3;
            // 
            // cmbtxtCus_Region
            // 
            this.cmbtxtCus_Region.Size = new System.Drawing.Size(150, 24);
            this.cmbtxtCus_Region.Name = "cmbtxtCus_Region";
            this.cmbtxtCus_Region.TabIndex = 4;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Cus_CustomizeNumber,
            this.dgv_Cus_Name,
            this.dgv_sex,
            this.dgv_Cus_Telephone,
            this.dgv_Cus_Birthday,
            this.dgv_Cus_BirthdayLunar,
            this.dgv_Cus_MicroSignal,
            this.dgv_Cus_CustomerSource,
            this.dgv_Cus_QQ,
            this.dgv_Cus_Address,
            this.dgv_Cus_FixedPhone,
            this.dgv_Cus_Region,
            this.dgv_Cus_DayForMarriage,
            this.dgv_Cus_DayForMarriageLunar,
            this.dgv_Cus_WorkUnit,
            this.dgv_Cus_Grade,
            this.dgv_Cus_Remark,
            this.dgv_Cus_Relations});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 5;
            // 
            // radCus_BirthdayLunar0
            // 
            this.radCus_BirthdayLunar0.AutoSize = true;
            this.radCus_BirthdayLunar0.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radCus_BirthdayLunar0.Text = "公历";
            this.radCus_BirthdayLunar0.Name = "radCus_BirthdayLunar0";
            this.radCus_BirthdayLunar0.TabIndex = 6;
            this.radCus_BirthdayLunar0.Checked = true;
            // 
            // radCus_BirthdayLunar1
            // 
            this.radCus_BirthdayLunar1.AutoSize = true;
            this.radCus_BirthdayLunar1.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radCus_BirthdayLunar1.Text = "农历";
            this.radCus_BirthdayLunar1.Name = "radCus_BirthdayLunar1";
            this.radCus_BirthdayLunar1.TabIndex = 7;
            // 
            // radCus_DayForMarriageLunar0
            // 
            this.radCus_DayForMarriageLunar0.AutoSize = true;
            this.radCus_DayForMarriageLunar0.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radCus_DayForMarriageLunar0.Text = "公历";
            this.radCus_DayForMarriageLunar0.Name = "radCus_DayForMarriageLunar0";
            this.radCus_DayForMarriageLunar0.TabIndex = 8;
            this.radCus_DayForMarriageLunar0.Checked = true;
            // 
            // radCus_DayForMarriageLunar1
            // 
            this.radCus_DayForMarriageLunar1.AutoSize = true;
            this.radCus_DayForMarriageLunar1.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radCus_DayForMarriageLunar1.Text = "农历";
            this.radCus_DayForMarriageLunar1.Name = "radCus_DayForMarriageLunar1";
            this.radCus_DayForMarriageLunar1.TabIndex = 9;
            // 
            // txtCusSelect
            // 
            this.txtCusSelect.Size = new System.Drawing.Size(150, 24);
            this.txtCusSelect.Name = "txtCusSelect";
            this.txtCusSelect.TabIndex = 10;
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.TabIndex = 11;
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.TabIndex = 12;
            this.txtCus_Birthday.Checked = false;
            this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.ShowCheckBox = true;
            // 
            // txtCus_CustomizeNumber1
            // 
            this.txtCus_CustomizeNumber1.Size = new System.Drawing.Size(150, 24);
            this.txtCus_CustomizeNumber1.Name = "txtCus_CustomizeNumber1";
            this.txtCus_CustomizeNumber1.TabIndex = 13;
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(150, 24);
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.TabIndex = 14;
            this.txtCus_DayForMarriage.Checked = false;
            this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
            this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_DayForMarriage.ShowCheckBox = true;
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.TabIndex = 15;
            // 
            // txtCus_MicroSignal
            // 
            this.txtCus_MicroSignal.Size = new System.Drawing.Size(150, 24);
            this.txtCus_MicroSignal.Name = "txtCus_MicroSignal";
            this.txtCus_MicroSignal.TabIndex = 16;
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.TabIndex = 17;
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.Size = new System.Drawing.Size(150, 24);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.TabIndex = 18;
            // 
            // txtCus_Remark
            // 
            this.txtCus_Remark.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Remark.Name = "txtCus_Remark";
            this.txtCus_Remark.TabIndex = 19;
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.TabIndex = 20;
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(150, 24);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.TabIndex = 21;
            // 
            // BtnAddContacts
            // 
            this.BtnAddContacts.Size = new System.Drawing.Size(90, 28);
            this.BtnAddContacts.Text = "添加联系人";
            this.BtnAddContacts.Name = "BtnAddContacts";
            this.BtnAddContacts.TabIndex = 22;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 23;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 24;
            // 
            // btnClear
            // 
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.Text = "清空";
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 25;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 26;
            // 
            // btnSetGrade
            // 
            this.btnSetGrade.Size = new System.Drawing.Size(30, 28);
            this.btnSetGrade.Text = "...";
            this.btnSetGrade.Name = "btnSetGrade";
            this.btnSetGrade.TabIndex = 27;
            // 
            // btnCustomerSource
            // 
            this.btnCustomerSource.Size = new System.Drawing.Size(30, 28);
            this.btnCustomerSource.Text = "...";
            this.btnCustomerSource.Name = "btnCustomerSource";
            this.btnCustomerSource.TabIndex = 28;
            // 
            // btnRegion
            // 
            this.btnRegion.Size = new System.Drawing.Size(30, 28);
            this.btnRegion.Text = "...";
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.TabIndex = 29;
            // 
            // dgv_Cus_CustomizeNumber
            // 
            this.dgv_Cus_CustomizeNumber.HeaderText = "自定义编号";
            this.dgv_Cus_CustomizeNumber.Name = "Cus_CustomizeNumber";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_sex
            // 
            this.dgv_sex.HeaderText = "性别";
            this.dgv_sex.Name = "sex";
            // 
            // dgv_Cus_Telephone
            // 
            this.dgv_Cus_Telephone.HeaderText = "手机";
            this.dgv_Cus_Telephone.Name = "Cus_Telephone";
            // 
            // dgv_Cus_Birthday
            // 
            this.dgv_Cus_Birthday.HeaderText = "生日";
            this.dgv_Cus_Birthday.Name = "Cus_Birthday";
            // 
            // dgv_Cus_BirthdayLunar
            // 
            this.dgv_Cus_BirthdayLunar.HeaderText = "生日历法";
            this.dgv_Cus_BirthdayLunar.Name = "Cus_BirthdayLunar";
            // 
            // dgv_Cus_MicroSignal
            // 
            this.dgv_Cus_MicroSignal.HeaderText = "微信";
            this.dgv_Cus_MicroSignal.Name = "Cus_MicroSignal";
            // 
            // dgv_Cus_CustomerSource
            // 
            this.dgv_Cus_CustomerSource.HeaderText = "客户来源";
            this.dgv_Cus_CustomerSource.Name = "Cus_CustomerSource";
            // 
            // dgv_Cus_QQ
            // 
            this.dgv_Cus_QQ.HeaderText = "QQ";
            this.dgv_Cus_QQ.Name = "Cus_QQ";
            // 
            // dgv_Cus_Address
            // 
            this.dgv_Cus_Address.HeaderText = "地址";
            this.dgv_Cus_Address.Name = "Cus_Address";
            // 
            // dgv_Cus_FixedPhone
            // 
            this.dgv_Cus_FixedPhone.HeaderText = "固定电话";
            this.dgv_Cus_FixedPhone.Name = "Cus_FixedPhone";
            // 
            // dgv_Cus_Region
            // 
            this.dgv_Cus_Region.HeaderText = "区域";
            this.dgv_Cus_Region.Name = "Cus_Region";
            // 
            // dgv_Cus_DayForMarriage
            // 
            this.dgv_Cus_DayForMarriage.HeaderText = "结婚纪念日";
            this.dgv_Cus_DayForMarriage.Name = "Cus_DayForMarriage";
            // 
            // dgv_Cus_DayForMarriageLunar
            // 
            this.dgv_Cus_DayForMarriageLunar.HeaderText = "纪念日历法";
            this.dgv_Cus_DayForMarriageLunar.Name = "Cus_DayForMarriageLunar";
            // 
            // dgv_Cus_WorkUnit
            // 
            this.dgv_Cus_WorkUnit.HeaderText = "工作单位";
            this.dgv_Cus_WorkUnit.Name = "Cus_WorkUnit";
            // 
            // dgv_Cus_Grade
            // 
            this.dgv_Cus_Grade.HeaderText = "客户等级";
            this.dgv_Cus_Grade.Name = "Cus_Grade";
            // 
            // dgv_Cus_Remark
            // 
            this.dgv_Cus_Remark.HeaderText = "备注";
            this.dgv_Cus_Remark.Name = "Cus_Remark";
            // 
            // dgv_Cus_Relations
            // 
            this.dgv_Cus_Relations.HeaderText = "关系";
            this.dgv_Cus_Relations.Name = "Cus_Relations";
            // 
            // FrmIntentionCustomerAddPortrait
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmIntentionCustomerAddPortrait";
            this.Text = "添加意向客户";
            this.Shown += new System.EventHandler(this.FrmIntentionCustomerAddPortrait_Shown);
            this.BtnAddContacts.Click += new System.EventHandler(this.BtnAddContacts_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSetGrade.Click += new System.EventHandler(this.btnSetGrade_Click);
            this.btnCustomerSource.Click += new System.EventHandler(this.btnCustomerSource_Click);
            this.btnRegion.Click += new System.EventHandler(this.btnRegion_Click);
            this.txtCus_Telephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Telephone_KeyPress);
            this.txtCus_QQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ_KeyPress);
            this.txtCus_Name.TextChanged += new System.EventHandler(this.txtCus_Name_TextChanged);
            this.txtCus_Telephone.TextChanged += new System.EventHandler(this.txtCus_Telephone_TextChanged);
            this.btnCusSelect.Click += new System.EventHandler(this.btnCusSelect_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnCusSelect;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_CustomerSource;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Grade;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Sex;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbtxtCus_Region;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar0;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_DayForMarriageLunar0;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_DayForMarriageLunar1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCusSelect;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Address;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_CustomizeNumber1;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_DayForMarriage;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_FixedPhone;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_MicroSignal;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Name;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_QQ;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Remark;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Telephone;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_WorkUnit;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnAddContacts;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSetGrade;
        protected OBLERIX.ComponentLibrary.ButtonForm btnCustomerSource;
        protected OBLERIX.ComponentLibrary.ButtonForm btnRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_CustomizeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_MicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_CustomerSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_FixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_DayForMarriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_DayForMarriageLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_WorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Relations;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpGrp_radCus_BirthdayLunar;
        private System.Windows.Forms.FlowLayoutPanel flpGrp_radCus_DayForMarriageLunar;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbCus_CustomerSource;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbCus_Grade;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbCus_Sex;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbtxtCus_Region;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_Address;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_Birthday;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_CustomizeNumber1;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_DayForMarriage;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_FixedPhone;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_MicroSignal;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_Name;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_QQ;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_Remark;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_Telephone;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCus_WorkUnit;
        private OBLERIX.ComponentLibrary.LabelEx lblradCus_BirthdayLunarCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblradCus_DayForMarriageLunarCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbCus_CustomerSourceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbCus_GradeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbCus_SexCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbtxtCus_RegionCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_AddressCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_BirthdayCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_CustomizeNumber1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_DayForMarriageCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_FixedPhoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_MicroSignalCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_NameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_QQCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_RemarkCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_TelephoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCus_WorkUnitCaption;
    }
}
