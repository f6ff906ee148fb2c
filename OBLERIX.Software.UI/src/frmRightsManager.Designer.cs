using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmRightsManager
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
            this.labRoles = new OBLERIX.ComponentLibrary.LabelEx();
            this.listViewRoles = new OBLERIX.ComponentLibrary.ListViewEx();
            this.txtRoleName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRoleDescription = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnAddRole = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labUsers = new OBLERIX.ComponentLibrary.LabelEx();
            this.listViewUsers = new OBLERIX.ComponentLibrary.ListViewEx();
            this.btnAddRoleUser = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRemoveRoleUser = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUserRoles = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labRights = new OBLERIX.ComponentLibrary.LabelEx();
            this.treeViewRights = new OBLERIX.ComponentLibrary.TreeViewEx();
            this.btnExclusiveCompetence = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOperatingAuthority = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSaveRights = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.labRoles);
            this.plExMainContainer.Controls.Add(this.listViewRoles);
            this.plExMainContainer.Controls.Add(this.txtRoleName);
            this.plExMainContainer.Controls.Add(this.txtRoleDescription);
            this.plExMainContainer.Controls.Add(this.btnAddRole);
            this.plExMainContainer.Controls.Add(this.labUsers);
            this.plExMainContainer.Controls.Add(this.listViewUsers);
            this.plExMainContainer.Controls.Add(this.btnAddRoleUser);
            this.plExMainContainer.Controls.Add(this.btnRemoveRoleUser);
            this.plExMainContainer.Controls.Add(this.btnUserRoles);
            this.plExMainContainer.Controls.Add(this.labRights);
            this.plExMainContainer.Controls.Add(this.treeViewRights);
            this.plExMainContainer.Controls.Add(this.btnExclusiveCompetence);
            this.plExMainContainer.Controls.Add(this.btnOperatingAuthority);
            this.plExMainContainer.Controls.Add(this.btnSaveRights);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 596);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 596);
            // 
            // labRoles
            // 
            this.labRoles.Location = new System.Drawing.Point(12, 8);
            this.labRoles.Name = "labRoles";
            this.labRoles.Size = new System.Drawing.Size(200, 20);
            this.labRoles.TabIndex = 0;
            this.labRoles.Text = "角色列表";
            // 
            // listViewRoles
            // 
            this.listViewRoles.HideSelection = false;
            this.listViewRoles.Location = new System.Drawing.Point(12, 30);
            this.listViewRoles.MultiSelect = false;
            this.listViewRoles.Name = "listViewRoles";
            this.listViewRoles.Size = new System.Drawing.Size(200, 444);
            this.listViewRoles.TabIndex = 1;
            this.listViewRoles.UseCompatibleStateImageBehavior = false;
            // 
            // txtRoleName
            // 
            this.txtRoleName.Location = new System.Drawing.Point(12, 482);
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Size = new System.Drawing.Size(200, 26);
            this.txtRoleName.TabIndex = 2;
            this.txtRoleName.WaterText = "角色名称";
            // 
            // txtRoleDescription
            // 
            this.txtRoleDescription.Location = new System.Drawing.Point(12, 514);
            this.txtRoleDescription.Name = "txtRoleDescription";
            this.txtRoleDescription.Size = new System.Drawing.Size(200, 26);
            this.txtRoleDescription.TabIndex = 3;
            this.txtRoleDescription.WaterText = "角色描述";
            // 
            // btnAddRole
            // 
            this.btnAddRole.Location = new System.Drawing.Point(12, 552);
            this.btnAddRole.Name = "btnAddRole";
            this.btnAddRole.Size = new System.Drawing.Size(200, 30);
            this.btnAddRole.TabIndex = 4;
            this.btnAddRole.Text = "新建角色";
            // 
            // labUsers
            // 
            this.labUsers.Location = new System.Drawing.Point(224, 8);
            this.labUsers.Name = "labUsers";
            this.labUsers.Size = new System.Drawing.Size(260, 20);
            this.labUsers.TabIndex = 5;
            this.labUsers.Text = "用户";
            // 
            // listViewUsers
            // 
            this.listViewUsers.HideSelection = false;
            this.listViewUsers.Location = new System.Drawing.Point(224, 30);
            this.listViewUsers.MultiSelect = false;
            this.listViewUsers.Name = "listViewUsers";
            this.listViewUsers.Size = new System.Drawing.Size(260, 510);
            this.listViewUsers.TabIndex = 6;
            this.listViewUsers.UseCompatibleStateImageBehavior = false;
            // 
            // btnAddRoleUser
            // 
            this.btnAddRoleUser.Location = new System.Drawing.Point(224, 552);
            this.btnAddRoleUser.Name = "btnAddRoleUser";
            this.btnAddRoleUser.Size = new System.Drawing.Size(80, 30);
            this.btnAddRoleUser.TabIndex = 7;
            this.btnAddRoleUser.Text = "添加用户";
            // 
            // btnRemoveRoleUser
            // 
            this.btnRemoveRoleUser.Location = new System.Drawing.Point(314, 552);
            this.btnRemoveRoleUser.Name = "btnRemoveRoleUser";
            this.btnRemoveRoleUser.Size = new System.Drawing.Size(80, 30);
            this.btnRemoveRoleUser.TabIndex = 8;
            this.btnRemoveRoleUser.Text = "移除用户";
            // 
            // btnUserRoles
            // 
            this.btnUserRoles.Location = new System.Drawing.Point(404, 552);
            this.btnUserRoles.Name = "btnUserRoles";
            this.btnUserRoles.Size = new System.Drawing.Size(80, 30);
            this.btnUserRoles.TabIndex = 9;
            this.btnUserRoles.Text = "设置角色";
            // 
            // labRights
            // 
            this.labRights.Location = new System.Drawing.Point(496, 8);
            this.labRights.Name = "labRights";
            this.labRights.Size = new System.Drawing.Size(300, 20);
            this.labRights.TabIndex = 10;
            this.labRights.Text = "角色权限";
            // 
            // treeViewRights
            // 
            this.treeViewRights.Location = new System.Drawing.Point(496, 30);
            this.treeViewRights.Name = "treeViewRights";
            this.treeViewRights.Size = new System.Drawing.Size(492, 510);
            this.treeViewRights.TabIndex = 11;
            this.treeViewRights.CheckBoxes = true;
            this.treeViewRights.HideSelection = false;
            // 
            // btnExclusiveCompetence
            // 
            this.btnExclusiveCompetence.Location = new System.Drawing.Point(496, 552);
            this.btnExclusiveCompetence.Name = "btnExclusiveCompetence";
            this.btnExclusiveCompetence.Size = new System.Drawing.Size(110, 30);
            this.btnExclusiveCompetence.TabIndex = 12;
            this.btnExclusiveCompetence.Text = "用户专属权限";
            // 
            // btnOperatingAuthority
            // 
            this.btnOperatingAuthority.Location = new System.Drawing.Point(616, 552);
            this.btnOperatingAuthority.Name = "btnOperatingAuthority";
            this.btnOperatingAuthority.Size = new System.Drawing.Size(110, 30);
            this.btnOperatingAuthority.TabIndex = 13;
            this.btnOperatingAuthority.Text = "操作权限项";
            // 
            // btnSaveRights
            // 
            this.btnSaveRights.Location = new System.Drawing.Point(878, 552);
            this.btnSaveRights.Name = "btnSaveRights";
            this.btnSaveRights.Size = new System.Drawing.Size(110, 30);
            this.btnSaveRights.TabIndex = 14;
            this.btnSaveRights.Text = "保存角色权限";
            // 
            // frmRightsManager
            // 
            this.ClientSize = new System.Drawing.Size(1000, 628);
            this.MaximizeBox = false;
            this.Name = "frmRightsManager";
            this.Text = "权限管理";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx labRoles;
        protected OBLERIX.ComponentLibrary.ListViewEx listViewRoles;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRoleName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRoleDescription;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAddRole;
        protected OBLERIX.ComponentLibrary.LabelEx labUsers;
        protected OBLERIX.ComponentLibrary.ListViewEx listViewUsers;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAddRoleUser;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRemoveRoleUser;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUserRoles;
        protected OBLERIX.ComponentLibrary.LabelEx labRights;
        protected OBLERIX.ComponentLibrary.TreeViewEx treeViewRights;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExclusiveCompetence;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOperatingAuthority;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSaveRights;
    }
}
