using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmAddRoleGroup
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
            this.txtSearch = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSearch = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.listViewUserList = new OBLERIX.ComponentLibrary.ListViewEx();
            this.buttonRoleAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.listViewHaveRoles = new OBLERIX.ComponentLibrary.ListViewEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtSearch);
            this.plExMainContainer.Controls.Add(this.btnSearch);
            this.plExMainContainer.Controls.Add(this.labelEx1);
            this.plExMainContainer.Controls.Add(this.listViewUserList);
            this.plExMainContainer.Controls.Add(this.buttonRoleAdd);
            this.plExMainContainer.Controls.Add(this.labelEx3);
            this.plExMainContainer.Controls.Add(this.listViewHaveRoles);
            this.plExMainContainer.Controls.Add(this.labelEx2);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Size = new System.Drawing.Size(760, 448);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(760, 448);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(12, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(246, 26);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.WaterText = "角色名称";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(266, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "搜索";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(12, 46);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(334, 20);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "可选角色（双击或点“添加”加入右边）";
            // 
            // listViewUserList
            // 
            this.listViewUserList.HideSelection = false;
            this.listViewUserList.Location = new System.Drawing.Point(12, 68);
            this.listViewUserList.Name = "listViewUserList";
            this.listViewUserList.Size = new System.Drawing.Size(334, 300);
            this.listViewUserList.TabIndex = 3;
            this.listViewUserList.UseCompatibleStateImageBehavior = false;
            // 
            // buttonRoleAdd
            // 
            this.buttonRoleAdd.Location = new System.Drawing.Point(354, 200);
            this.buttonRoleAdd.Name = "buttonRoleAdd";
            this.buttonRoleAdd.Size = new System.Drawing.Size(52, 30);
            this.buttonRoleAdd.TabIndex = 4;
            this.buttonRoleAdd.Text = "添加";
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(414, 46);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(334, 20);
            this.labelEx3.TabIndex = 5;
            this.labelEx3.Text = "已有角色（双击或按 Delete 移除）";
            // 
            // listViewHaveRoles
            // 
            this.listViewHaveRoles.HideSelection = false;
            this.listViewHaveRoles.Location = new System.Drawing.Point(414, 68);
            this.listViewHaveRoles.Name = "listViewHaveRoles";
            this.listViewHaveRoles.Size = new System.Drawing.Size(334, 300);
            this.listViewHaveRoles.TabIndex = 6;
            this.listViewHaveRoles.UseCompatibleStateImageBehavior = false;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(12, 376);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(736, 22);
            this.labelEx2.TabIndex = 7;
            this.labelEx2.Text = "描述：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(552, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(658, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            // 
            // frmAddRoleGroup
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddRoleGroup";
            this.ShowInTaskbar = false;
            this.Text = "设置角色组{0}";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtSearch;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSearch;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.ListViewEx listViewUserList;
        protected OBLERIX.ComponentLibrary.ButtonEx buttonRoleAdd;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.ListViewEx listViewHaveRoles;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
    }
}
