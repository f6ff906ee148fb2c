/*
 * Dialog for picking one or more users from a lightweight user table. The table is loaded once
 * into UserDaTable. SimpleUserModelList filters it by the search text over account, name,
 * telephone, shop, department name and sex. BindRoleUserList turns each user into a tile with a
 * sex-based icon. OK or a double-click copies the selected users into RetSimpleUserModelList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;

namespace OBLERIX.Software.PhotoStudio 
{
    /// <summary>
    /// 添加角色用户
    /// </summary>
    public class frmAddRoleUser: OBLERIX.Software.UI.frmAddRoleUser
    {
        /// <summary>
        /// 用户表数据
        /// </summary>
        private DataTable userDaTable;
        /// <summary>
        /// 用户业务处理对象
        /// </summary>
        BLL_ErpUser userBll = new BLL_ErpUser();
        /// <summary>
        /// 返回用户列表
        /// </summary>
        private List<Model_ErpUser> retSimpleUserModelList = new List<Model_ErpUser>();
        /// <summary>
        /// 显示列表
        /// </summary>
        private List<Model_ErpUser> simpleUserModelList = new List<Model_ErpUser>();

        public frmAddRoleUser()
        {
            this.Shown += new EventHandler(frmAddRoleUser_Shown);
            this.listViewUserList.SmallImageList = frmRightsManager.SmallImagelist;
            this.listViewUserList.LargeImageList = frmRightsManager.SmallImagelist;
            listViewUserList.View = View.Tile;
            listViewUserList.TileSize = new Size(170, 28);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.txtSearch.KeyUp += new KeyEventHandler(txtSearch_KeyUp);
            this.listViewUserList.MouseDoubleClick+=new MouseEventHandler(listViewUserList_MouseDoubleClick);
        }

        void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSearch.Multiline = false;
                BindRoleUserList();
            }
        }

        /// <summary>
        /// 用户列表
        /// </summary>
        public DataTable UserDaTable
        {
            // Loaded through the data layer on first read and then cached, so searches filter in
            // memory; setting the property swaps in another table.
            get
            {
                if (userDaTable == null)
                {
                    userDaTable = userBll.UDal.GetSimpleUserDataTable();
                }
                return userDaTable;
            }
            set { userDaTable = value; }
        }

        #region 
        /// <summary>
        /// 当前窗体显示事件
        /// </summary>
        private void frmAddRoleUser_Shown(object sender, EventArgs e)
        {
            txtSearch.Multiline = false;
            BindRoleUserList();
        }

        public List<Model_ErpUser> RetSimpleUserModelList
        {
            get { return retSimpleUserModelList; }
            set { retSimpleUserModelList = value; }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定的按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing and the dialog stays open. Otherwise
            // the selected users are appended to RetSimpleUserModelList, which is not cleared
            // first, and OK is returned.
            if (this.listViewUserList.SelectedItems != null && this.listViewUserList.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.listViewUserList.SelectedItems)
                {
                    if (item.Tag != null)
                    {
                        Model_ErpUser user = (Model_ErpUser)item.Tag;
                        RetSimpleUserModelList.Add( user);
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        void listViewUserList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the OK logic; that handler does not read its arguments, so nulls are passed.
            btnOK_Click(null, null);
        }

        /// <summary>
        /// 搜索事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindRoleUserList();
        }

        /// <summary>
        /// 查询显示出来的用户列表
        /// </summary>
        public List<Model_ErpUser> SimpleUserModelList
        {
            get 
            {
                // The trimmed search text, with single quotes doubled, is matched as a substring
                // against six columns joined by or; an empty search takes every row.
                if (this.txtSearch.Text.Trim().Length > 0)
                {
                    simpleUserModelList = userBll.UDal.GetSimpleUserModelList(UserDaTable.
                        Select(" User_Account like '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'  or User_Name like '%" +
                        this.txtSearch.Text.Trim().Replace("'", "''") + "%'or User_Telephone  like '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%' or User_DividedShop   like '%" +
                        this.txtSearch.Text.Trim().Replace("'", "''") + "%' or Dt_Name   like '%" +
                        this.txtSearch.Text.Trim().Replace("'", "''") + "%' or User_Sex  like '%" +
                        this.txtSearch.Text.Trim().Replace("'", "''") + "%' "));
                }
                else
                {
                    simpleUserModelList = userBll.UDal.GetSimpleUserModelList(UserDaTable.Rows);
                }
                return simpleUserModelList; 
            }
        }

        #endregion

        #region 绑定显示内容
        /// <summary>
        /// 绑定角色用户列表
        /// </summary>
        private void BindRoleUserList()
        {
            // Clears the tiles before rebinding, so each search replaces the list rather than
            // adding to it.
            this.listViewUserList.Items.Clear();
            for (int i = 0; i < SimpleUserModelList.Count; i++)
            {
                //添加到角色列表中
                ListViewItem itemRoleU = new ListViewItem();
                // Tiles read "name[account]" and are keyed "lvItem" plus the employee ID.
                itemRoleU.Text =SimpleUserModelList[i].User_Name + "["+SimpleUserModelList[i].User_Account+"]";
                itemRoleU.Name = "lvItem" + SimpleUserModelList[i].User_EmployeeID;
                itemRoleU.Tag = SimpleUserModelList[i];
                 // User_Sex has to be a SexEnum name or number, otherwise Enum.Parse throws; 男
                 // gets image 0 and every other value gets image 1.
                 EnumPublic.SexEnum sex = (EnumPublic.SexEnum)Enum.Parse(typeof(EnumPublic.SexEnum), SimpleUserModelList[i].User_Sex);
                if (sex == EnumPublic.SexEnum.男)
                {
                    itemRoleU.ImageIndex = 0;
                }
                else
                {
                    itemRoleU.ImageIndex = 1;
                }
                this.listViewUserList.Items.Add(itemRoleU);
            }
        }

        /// <summary>
        /// 获取部门名称
        /// </summary>
        private string GetDepartmentName(string user_Department)
        {
            // Scans rows in order for a case-insensitive User_Department match and returns that
            // row's Dt_Name; when nothing matches, the given value is returned unchanged.
            foreach (DataRow dr in UserDaTable.Rows)
            {
                if (user_Department.ToLower() == dr["User_Department"].ToString().ToLower())
                {
                    return dr["Dt_Name"].ToString();
                }
            }
            return user_Department;
        }
        #endregion
    }
}
