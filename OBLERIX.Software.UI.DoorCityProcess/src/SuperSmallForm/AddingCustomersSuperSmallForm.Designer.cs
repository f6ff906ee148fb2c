using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class AddingCustomersSuperSmallForm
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
            this.btnTips = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkCus_Lunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbRelations = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
            this.rdoCus_Sex1_1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoCus_Sex1_2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.MaskedTextBoxEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMicroSignal = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTips = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDial1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQQCall1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbRelationsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCus_RegionCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_NameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_TelephoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_QQCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtMicroSignalCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_AddressCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_WorkUnitCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_BirthdayCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCus_FixedPhoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTipsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnTips);
            this.plExMainContainer.Controls.Add(this.chkCus_Lunar);
            this.plExMainContainer.Controls.Add(this.cmbCus_Region);
            this.plExMainContainer.Controls.Add(this.cmbRelations);
            this.plExMainContainer.Controls.Add(this.labelEx26);
            this.plExMainContainer.Controls.Add(this.rdoCus_Sex1_1);
            this.plExMainContainer.Controls.Add(this.rdoCus_Sex1_2);
            this.plExMainContainer.Controls.Add(this.txtCus_Address);
            this.plExMainContainer.Controls.Add(this.txtCus_Birthday);
            this.plExMainContainer.Controls.Add(this.txtCus_FixedPhone);
            this.plExMainContainer.Controls.Add(this.txtCus_Name);
            this.plExMainContainer.Controls.Add(this.txtCus_QQ);
            this.plExMainContainer.Controls.Add(this.txtCus_Telephone);
            this.plExMainContainer.Controls.Add(this.txtCus_WorkUnit);
            this.plExMainContainer.Controls.Add(this.txtMicroSignal);
            this.plExMainContainer.Controls.Add(this.txtTips);
            this.plExMainContainer.Controls.Add(this.btnAdd);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.btnDial1);
            this.plExMainContainer.Controls.Add(this.btnQQCall1);
            this.plExMainContainer.Controls.Add(this.lblCmbRelationsCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbCus_RegionCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_NameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_TelephoneCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_QQCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtMicroSignalCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_AddressCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_WorkUnitCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_BirthdayCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCus_FixedPhoneCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTipsCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 270);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 270);
            // 
            // btnTips
            // 
            this.btnTips.Location = new System.Drawing.Point(8, 232);
            this.btnTips.Name = "btnTips";
            this.btnTips.Size = new System.Drawing.Size(90, 28);
            this.btnTips.TabIndex = 0;
            this.btnTips.Text = "提示";
            this.btnTips.Click += new System.EventHandler(this.btnTips_Click);
            // 
            // chkCus_Lunar
            // 
            this.chkCus_Lunar.Location = new System.Drawing.Point(248, 168);
            this.chkCus_Lunar.Name = "chkCus_Lunar";
            this.chkCus_Lunar.Size = new System.Drawing.Size(110, 24);
            this.chkCus_Lunar.TabIndex = 1;
            this.chkCus_Lunar.Text = "农历";
            // 
            // cmbCus_Region
            // 
            this.cmbCus_Region.Location = new System.Drawing.Point(88, 40);
            this.cmbCus_Region.Name = "cmbCus_Region";
            this.cmbCus_Region.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Region.TabIndex = 2;
            // 
            // cmbRelations
            // 
            this.cmbRelations.Location = new System.Drawing.Point(208, 8);
            this.cmbRelations.Name = "cmbRelations";
            this.cmbRelations.Size = new System.Drawing.Size(150, 24);
            this.cmbRelations.TabIndex = 3;
            // 
            // labelEx26
            // 
            this.labelEx26.Location = new System.Drawing.Point(8, 8);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(110, 20);
            this.labelEx26.TabIndex = 4;
            this.labelEx26.AutoSize = true;
            this.labelEx26.Text = "";
            // 
            // rdoCus_Sex1_1
            // 
            this.rdoCus_Sex1_1.Location = new System.Drawing.Point(248, 104);
            this.rdoCus_Sex1_1.Name = "rdoCus_Sex1_1";
            this.rdoCus_Sex1_1.Size = new System.Drawing.Size(110, 24);
            this.rdoCus_Sex1_1.TabIndex = 5;
            this.rdoCus_Sex1_1.Text = "男";
            // 
            // rdoCus_Sex1_2
            // 
            this.rdoCus_Sex1_2.Location = new System.Drawing.Point(368, 104);
            this.rdoCus_Sex1_2.Name = "rdoCus_Sex1_2";
            this.rdoCus_Sex1_2.Size = new System.Drawing.Size(110, 24);
            this.rdoCus_Sex1_2.TabIndex = 6;
            this.rdoCus_Sex1_2.Text = "女";
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.Location = new System.Drawing.Point(88, 136);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Address.TabIndex = 7;
            this.txtCus_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Address_KeyPress);
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Location = new System.Drawing.Point(88, 168);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Birthday.TabIndex = 8;
            this.txtCus_Birthday.Leave += new System.EventHandler(this.txtCus_Birthday_Leave);
            this.txtCus_Birthday.Enter += new System.EventHandler(this.txtCus_Birthday_Enter);
            this.txtCus_Birthday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Birthday_KeyPress);
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(88, 200);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_FixedPhone.TabIndex = 9;
            this.txtCus_FixedPhone.Leave += new System.EventHandler(this.txtCus_FixedPhone_Leave);
            this.txtCus_FixedPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_FixedPhone_KeyPress);
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.Location = new System.Drawing.Point(328, 40);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Name.TabIndex = 10;
            this.txtCus_Name.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtCus_Name_EventTextBoxEx_TextChanged);
            this.txtCus_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_Name_KeyPress);
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.Location = new System.Drawing.Point(328, 72);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.Size = new System.Drawing.Size(150, 24);
            this.txtCus_QQ.TabIndex = 11;
            this.txtCus_QQ.Leave += new System.EventHandler(this.txtCus_QQ_Leave);
            this.txtCus_QQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ_KeyPress);
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.Location = new System.Drawing.Point(88, 72);
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.Size = new System.Drawing.Size(150, 24);
            this.txtCus_Telephone.TabIndex = 12;
            this.txtCus_Telephone.TextChanged += new System.EventHandler(this.txtCus_Telephone_TextChanged);
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(328, 136);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(150, 24);
            this.txtCus_WorkUnit.TabIndex = 13;
            this.txtCus_WorkUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_WorkUnit_KeyPress);
            // 
            // txtMicroSignal
            // 
            this.txtMicroSignal.Location = new System.Drawing.Point(88, 104);
            this.txtMicroSignal.Name = "txtMicroSignal";
            this.txtMicroSignal.Size = new System.Drawing.Size(150, 24);
            this.txtMicroSignal.TabIndex = 14;
            this.txtMicroSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMicroSignal_KeyPress);
            // 
            // txtTips
            // 
            this.txtTips.Location = new System.Drawing.Point(328, 200);
            this.txtTips.Name = "txtTips";
            this.txtTips.Size = new System.Drawing.Size(150, 24);
            this.txtTips.TabIndex = 15;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(108, 232);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(208, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDial1
            // 
            this.btnDial1.Location = new System.Drawing.Point(308, 232);
            this.btnDial1.Name = "btnDial1";
            this.btnDial1.Size = new System.Drawing.Size(90, 28);
            this.btnDial1.TabIndex = 18;
            this.btnDial1.Text = "拨号";
            this.btnDial1.Click += new System.EventHandler(this.btnDial1_Click);
            // 
            // btnQQCall1
            // 
            this.btnQQCall1.Location = new System.Drawing.Point(408, 232);
            this.btnQQCall1.Name = "btnQQCall1";
            this.btnQQCall1.Size = new System.Drawing.Size(90, 28);
            this.btnQQCall1.TabIndex = 19;
            this.btnQQCall1.Text = "QQ";
            this.btnQQCall1.Click += new System.EventHandler(this.btnQQCall1_Click);
            // 
            // lblCmbRelationsCaption
            // 
            this.lblCmbRelationsCaption.AutoSize = true;
            this.lblCmbRelationsCaption.Location = new System.Drawing.Point(128, 11);
            this.lblCmbRelationsCaption.Name = "lblCmbRelationsCaption";
            this.lblCmbRelationsCaption.Text = "关系：";
            // 
            // lblCmbCus_RegionCaption
            // 
            this.lblCmbCus_RegionCaption.AutoSize = true;
            this.lblCmbCus_RegionCaption.Location = new System.Drawing.Point(8, 43);
            this.lblCmbCus_RegionCaption.Name = "lblCmbCus_RegionCaption";
            this.lblCmbCus_RegionCaption.Text = "区域：";
            // 
            // lblTxtCus_NameCaption
            // 
            this.lblTxtCus_NameCaption.AutoSize = true;
            this.lblTxtCus_NameCaption.Location = new System.Drawing.Point(248, 43);
            this.lblTxtCus_NameCaption.Name = "lblTxtCus_NameCaption";
            this.lblTxtCus_NameCaption.Text = "姓名：";
            // 
            // lblTxtCus_TelephoneCaption
            // 
            this.lblTxtCus_TelephoneCaption.AutoSize = true;
            this.lblTxtCus_TelephoneCaption.Location = new System.Drawing.Point(8, 75);
            this.lblTxtCus_TelephoneCaption.Name = "lblTxtCus_TelephoneCaption";
            this.lblTxtCus_TelephoneCaption.Text = "电话：";
            // 
            // lblTxtCus_QQCaption
            // 
            this.lblTxtCus_QQCaption.AutoSize = true;
            this.lblTxtCus_QQCaption.Location = new System.Drawing.Point(248, 75);
            this.lblTxtCus_QQCaption.Name = "lblTxtCus_QQCaption";
            this.lblTxtCus_QQCaption.Text = "QQ：";
            // 
            // lblTxtMicroSignalCaption
            // 
            this.lblTxtMicroSignalCaption.AutoSize = true;
            this.lblTxtMicroSignalCaption.Location = new System.Drawing.Point(8, 107);
            this.lblTxtMicroSignalCaption.Name = "lblTxtMicroSignalCaption";
            this.lblTxtMicroSignalCaption.Text = "微信号：";
            // 
            // lblTxtCus_AddressCaption
            // 
            this.lblTxtCus_AddressCaption.AutoSize = true;
            this.lblTxtCus_AddressCaption.Location = new System.Drawing.Point(8, 139);
            this.lblTxtCus_AddressCaption.Name = "lblTxtCus_AddressCaption";
            this.lblTxtCus_AddressCaption.Text = "地址：";
            // 
            // lblTxtCus_WorkUnitCaption
            // 
            this.lblTxtCus_WorkUnitCaption.AutoSize = true;
            this.lblTxtCus_WorkUnitCaption.Location = new System.Drawing.Point(248, 139);
            this.lblTxtCus_WorkUnitCaption.Name = "lblTxtCus_WorkUnitCaption";
            this.lblTxtCus_WorkUnitCaption.Text = "工作单位：";
            // 
            // lblTxtCus_BirthdayCaption
            // 
            this.lblTxtCus_BirthdayCaption.AutoSize = true;
            this.lblTxtCus_BirthdayCaption.Location = new System.Drawing.Point(8, 171);
            this.lblTxtCus_BirthdayCaption.Name = "lblTxtCus_BirthdayCaption";
            this.lblTxtCus_BirthdayCaption.Text = "生日：";
            // 
            // lblTxtCus_FixedPhoneCaption
            // 
            this.lblTxtCus_FixedPhoneCaption.AutoSize = true;
            this.lblTxtCus_FixedPhoneCaption.Location = new System.Drawing.Point(8, 203);
            this.lblTxtCus_FixedPhoneCaption.Name = "lblTxtCus_FixedPhoneCaption";
            this.lblTxtCus_FixedPhoneCaption.Text = "固定电话：";
            // 
            // lblTxtTipsCaption
            // 
            this.lblTxtTipsCaption.AutoSize = true;
            this.lblTxtTipsCaption.Location = new System.Drawing.Point(248, 203);
            this.lblTxtTipsCaption.Name = "lblTxtTipsCaption";
            this.lblTxtTipsCaption.Text = "提示：";
            // 
            // AddingCustomersSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 332);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "AddingCustomersSuperSmallForm";
            this.Text = "添加客人";
            this.Shown += new System.EventHandler(this.AddingCustomersSuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnTips;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRelations;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx26;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex1_1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex1_2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_FixedPhone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTips;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDial1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQQCall1;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbRelationsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCus_RegionCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_NameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_TelephoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_QQCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMicroSignalCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_AddressCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_WorkUnitCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_BirthdayCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCus_FixedPhoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTipsCaption;
    }
}
