using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.CustomersQuery
{
    partial class FrmCustomerWomenQuery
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
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_DayForMarriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_DayForMarriageLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_MicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_FixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_WorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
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
            this.flpTop.Controls.Add(this.btnOK);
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
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Cus_CustomerNumber,
            this.dgv_Cus_Name,
            this.dgv_Cus_Grade,
            this.dgv_sex,
            this.dgv_Cus_Birthday,
            this.dgv_Cus_BirthdayLunar,
            this.dgv_Cus_DayForMarriage,
            this.dgv_Cus_DayForMarriageLunar,
            this.dgv_Cus_QQ,
            this.dgv_Cus_MicroSignal,
            this.dgv_Cus_Telephone,
            this.dgv_Cus_FixedPhone,
            this.dgv_Cus_Region,
            this.dgv_Cus_Address,
            this.dgv_Cus_WorkUnit,
            this.dgv_Cus_CustomizeNumber});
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
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Cus_CustomerNumber
            // 
            this.dgv_Cus_CustomerNumber.HeaderText = "客户编号";
            this.dgv_Cus_CustomerNumber.Name = "Cus_CustomerNumber";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_Cus_Grade
            // 
            this.dgv_Cus_Grade.HeaderText = "客户等级";
            this.dgv_Cus_Grade.Name = "Cus_Grade";
            // 
            // dgv_sex
            // 
            this.dgv_sex.HeaderText = "性别";
            this.dgv_sex.Name = "sex";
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
            // dgv_Cus_QQ
            // 
            this.dgv_Cus_QQ.HeaderText = "QQ";
            this.dgv_Cus_QQ.Name = "Cus_QQ";
            // 
            // dgv_Cus_MicroSignal
            // 
            this.dgv_Cus_MicroSignal.HeaderText = "微信";
            this.dgv_Cus_MicroSignal.Name = "Cus_MicroSignal";
            // 
            // dgv_Cus_Telephone
            // 
            this.dgv_Cus_Telephone.HeaderText = "手机";
            this.dgv_Cus_Telephone.Name = "Cus_Telephone";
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
            // dgv_Cus_Address
            // 
            this.dgv_Cus_Address.HeaderText = "地址";
            this.dgv_Cus_Address.Name = "Cus_Address";
            // 
            // dgv_Cus_WorkUnit
            // 
            this.dgv_Cus_WorkUnit.HeaderText = "工作单位";
            this.dgv_Cus_WorkUnit.Name = "Cus_WorkUnit";
            // 
            // dgv_Cus_CustomizeNumber
            // 
            this.dgv_Cus_CustomizeNumber.HeaderText = "自定义编号";
            this.dgv_Cus_CustomizeNumber.Name = "Cus_CustomizeNumber";
            // 
            // FrmCustomerWomenQuery
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmCustomerWomenQuery";
            this.Text = "客户查询";
            this.Load += new System.EventHandler(this.FrmCustomerWomenQuery_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_CustomerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_DayForMarriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_DayForMarriageLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_MicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_FixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_WorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_CustomizeNumber;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
