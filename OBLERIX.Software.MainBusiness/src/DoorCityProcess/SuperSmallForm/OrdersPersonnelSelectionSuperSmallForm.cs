/*
 * Lets the user build the list of staff for an order from a department-to-employee tree, marking
 * each person with the main-store label (rdoMStore) or the vice-store label (rdoVStore). When the
 * form is shown, the tree is filled and any earlier picks are read back from txtPersonnel.
 * Double-clicking an employee or pressing btnRight adds a row to dgvData, and double-clicking a
 * row or pressing btnLeft removes one. Every add and remove ends in CheckStore, which checks the
 * main radio while no main row exists and the vice radio once one does. btnOK writes the rows back
 * into txtPersonnel as comma lists, so its format must match what the Shown handler parses.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class OrdersPersonnelSelectionSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.OrdersPersonnelSelectionSuperSmallForm
    {
        /// <summary>
        /// Carries the selection in and out. Text holds comma-separated names, and Tag holds
        /// "ids|types", with type 1 for vice and 0 for main. It must be assigned before the form is
        /// shown, because the Shown handler reads its Tag.
        /// </summary>
        public OBLERIX.ComponentLibrary.TextBoxEx txtPersonnel;

        OBLERIX.BLL.BLL_ErpOrder orbll = new OBLERIX.BLL.BLL_ErpOrder();//订单业务操作类
        /// <summary>
        /// Cached user rows shared by every CreateTreeViewDepartmentUser call. It starts empty and
        /// is filled from tb_ErpUser by the first call that finds it empty.
        /// </summary>
        DataTable ustbl = new DataTable();//部门下员工

        public OrdersPersonnelSelectionSuperSmallForm()
        {
        }

        /// <summary>
        /// Builds one top-level node per department row with that department's employees as
        /// children. It then restores earlier picks from txtPersonnel and finally runs CheckStore
        /// to set the radio choice.
        /// </summary>
        protected override void OrdersPersonnelSelectionSuperSmallForm_Shown(object sender, EventArgs e)
        {
            //显示人员门市左右结构

            DataTable dttable = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];

            if (dttable.Rows.Count > 0)
            {
                TreeNode treenode = null;
                for (int i = 0; i < dttable.Rows.Count; i++)
                {
                    treenode = new TreeNode(dttable.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDepartmentUser(treenode.Nodes, dttable.Rows[i]["ID"].ToString());
                    treevOrdersPersonnel.Nodes.Add(treenode);
                }
            }

            if (txtPersonnel.Tag != null)//判断是否存在人员门市数据
            {
                // Names, ids and types are matched by position. Example: Text "A, B" with Tag
                // "E01,E02|0,1" gives the rows (A, E01, main label) and (B, E02, vice label).
                string[] strname = txtPersonnel.Text.Trim().Split(',');
                string[] strNumber = txtPersonnel.Tag.ToString().Trim().Split('|')[0].Trim().Split(',');
                string[] strType = txtPersonnel.Tag.ToString().Trim().Split('|')[1].Trim().Split(',');
                for (int i = 0; i < strname.Length; i++)
                {
                    DataGridViewRow stringNode = new DataGridViewRow();
                    DataGridViewTextBoxCell stringCell = null;
                    stringCell = new DataGridViewTextBoxCell();
                    stringCell.Value = strname[i].Trim();
                    stringNode.Cells.Add(stringCell);
                    stringCell = new DataGridViewTextBoxCell();
                    stringCell.Value = strNumber[i].Trim();
                    stringNode.Cells.Add(stringCell);
                    stringCell = new DataGridViewTextBoxCell();
                    // Only type "1" maps to the vice label; any other value, including a blank,
                    // maps to the main label.
                    stringCell.Value = strType[i].Trim() == "1" ? rdoVStore.Text.Trim() : rdoMStore.Text.Trim();
                    stringNode.Cells.Add(stringCell);
                    dgvData.Rows.Add(stringNode);
                }
            }
            CheckStore();
        }

        /// <summary>
        /// Adds one child node for each user whose User_Department equals ClassCode. The node shows
        /// User_Name, keeps User_EmployeeID in Tag (the id used for duplicate checks and for
        /// output) and keeps User_Account in Name. An empty ClassCode adds nothing.
        /// </summary>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                // The user table is fetched once and reused for all departments; if the query
                // returns no rows, it is fetched again on the next call.
                if (!(this.ustbl.Rows.Count > 0))
                {
                    this.ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];
                }
                DataRow[] CRow = this.ustbl.Select("User_Department='" + ClassCode + "'");
                if (CRow.Length > 0)
                {
                    TreeNode vNode;
                    for (int i = 0; i < CRow.Length; i++)
                    {
                        vNode = new TreeNode();
                        vNode.Text = CRow[i]["User_Name"].ToString();
                        vNode.Tag = CRow[i]["User_EmployeeID"].ToString();
                        vNode.Name = CRow[i]["User_Account"].ToString();
                        nodes.Add(vNode);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the double-clicked employee to the grid. Only leaf nodes below the top level
        /// qualify, so department nodes are ignored, including departments with no employees.
        /// </summary>
        protected override void treevOrdersPersonnel_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (treevOrdersPersonnel.SelectedNode != null)
            {
                if (treevOrdersPersonnel.SelectedNode.Nodes.Count == 0)
                {
                    if (treevOrdersPersonnel.SelectedNode.Level > 0)
                    {
                        bool isadd = true;
                        //判断是否有重复员工
                        for (int i = 0; i < dgvData.Rows.Count; i++)
                        {
                            // Both values are compared as strings, so a row rebuilt from
                            // txtPersonnel matches its tree node.
                            if (Convert.ToString(dgvData.Rows[i].Cells["UserNumber"].Value) == Convert.ToString(treevOrdersPersonnel.SelectedNode.Tag))
                            {
                                isadd = false;
                                // A duplicate ends the handler here, so, unlike in btnRight_Click,
                                // CheckStore is not run.
                                return;
                            }
                        }
                        // While main is chosen, adding is refused if any row already has the main
                        // label, which keeps at most one main row per order.
                        if (rdoMStore.Checked)//判断是否选择主门市,因为一个单子只能一个主门市。
                        {
                            for (int i = 0; i < dgvData.Rows.Count; i++)
                            {
                                if (dgvData.Rows[i].Cells["UserType"].Value.ToString().Trim() == rdoMStore.Text.Trim())
                                {
                                    MessageBoxCustom.Show("主门市已选择有一个，不能再添加第二个", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }



                        if (isadd)
                        {
                            // The new row's type follows the radio buttons: main unless rdoVStore
                            // is checked.
                            string strstore = rdoMStore.Text.Trim();//门市类型，默认主
                            if (rdoVStore.Checked)
                            {
                                strstore = rdoVStore.Text.Trim();
                            }

                            // Cells are added in the order name, employee id, type; other handlers
                            // read them as UserName, UserNumber and UserType.
                            DataGridViewRow dgvdewrow = new DataGridViewRow();
                            DataGridViewTextBoxCell dgvdelstr = null;
                            //姓名
                            dgvdelstr = new DataGridViewTextBoxCell();
                            dgvdelstr.Value = treevOrdersPersonnel.SelectedNode.Text.ToString();
                            dgvdewrow.Cells.Add(dgvdelstr);
                            //员工栏位
                            dgvdelstr = new DataGridViewTextBoxCell();
                            dgvdelstr.Value = treevOrdersPersonnel.SelectedNode.Tag.ToString();
                            dgvdewrow.Cells.Add(dgvdelstr);
                            //门市
                            dgvdelstr = new DataGridViewTextBoxCell();
                            dgvdelstr.Value = strstore;
                            dgvdewrow.Cells.Add(dgvdelstr);

                            dgvData.Rows.Add(dgvdewrow);
                        }
                        CheckStore();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the current row on any double-click in the grid, then re-runs CheckStore so the
        /// radio choice reflects whether a main row remains.
        /// </summary>
        protected override void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                dgvData.Rows.RemoveAt(dgvData.CurrentRow.Index);
                CheckStore();
            }
        }

        /// <summary>
        /// Does the same removal as the grid double-click, but only when a row is selected.
        /// </summary>
        protected override void btnLeft_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    dgvData.Rows.RemoveAt(dgvData.CurrentRow.Index);
                    CheckStore();
                }
            }
        }

        /// <summary>
        /// Uses the same add logic as the tree double-click, reached through the button instead.
        /// </summary>
        protected override void btnRight_Click(object sender, EventArgs e)
        {
            if (treevOrdersPersonnel.Nodes.Count > 0 && treevOrdersPersonnel.SelectedNode != null)
            {
                if (treevOrdersPersonnel.SelectedNode.Nodes.Count == 0)
                {
                    if (treevOrdersPersonnel.SelectedNode.Level > 0)
                    {
                        bool isadd = true;
                        //判断是否有重复员工
                        for (int i = 0; i < dgvData.Rows.Count; i++)
                        {
                            if (Convert.ToString(dgvData.Rows[i].Cells["UserNumber"].Value) == Convert.ToString(treevOrdersPersonnel.SelectedNode.Tag))
                            {
                                isadd = false;
                                // Here a duplicate only skips the add; the main-store check below
                                // and CheckStore still run.
                                break;
                            }
                        }
                        if (rdoMStore.Checked)//判断是否选择主门市,因为一个单子只能一个主门市。
                        {
                            for (int i = 0; i < dgvData.Rows.Count; i++)
                            {
                                if (dgvData.Rows[i].Cells["UserType"].Value.ToString().Trim() == rdoMStore.Text.Trim())
                                {
                                    MessageBoxCustom.Show("主门市已选择有一个，不能再添加第二个", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }

                        if (isadd)
                        {
                            string strstore = rdoMStore.Text.Trim();//门市类型，默认主
                            if (rdoVStore.Checked)
                            {
                                strstore = rdoVStore.Text.Trim();
                            }

                            DataGridViewRow dgvdewrow = new DataGridViewRow();
                            DataGridViewTextBoxCell dgvdelstr = null;
                            //姓名
                            dgvdelstr = new DataGridViewTextBoxCell();
                            dgvdelstr.Value = treevOrdersPersonnel.SelectedNode.Text.ToString();
                            dgvdewrow.Cells.Add(dgvdelstr);
                            //员工栏位
                            dgvdelstr = new DataGridViewTextBoxCell();
                            dgvdelstr.Value = treevOrdersPersonnel.SelectedNode.Tag.ToString();
                            dgvdewrow.Cells.Add(dgvdelstr);
                            //门市
                            dgvdelstr = new DataGridViewTextBoxCell();
                            dgvdelstr.Value = strstore;
                            dgvdewrow.Cells.Add(dgvdelstr);

                            dgvData.Rows.Add(dgvdewrow);
                        }
                        CheckStore();
                    }
                }
            }
        }

        /// <summary>
        /// Joins the rows into comma lists in grid order. Example: rows (A, E01, main) and (B, E02,
        /// vice) give the names "A,B" and the Tag "E01,E02|0,1". With no rows, nothing happens and
        /// the form stays open.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                string usname = "";
                string usNumber = "";
                string sotreType = "";

                // Stays true only while no row carries the main label; at least one main row is
                // required to finish.
                bool checkstore = true;//验证有无主门市

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["UserType"].Value.ToString().Trim() == rdoMStore.Text.Trim())
                    {
                        checkstore = false;
                    }
                    if (i == 0)
                    {
                        usname += dgvData.Rows[i].Cells["UserName"].Value.ToString().Trim();
                        usNumber += dgvData.Rows[i].Cells["UserNumber"].Value.ToString().Trim();
                        // The vice label becomes "1" and anything else becomes "0", the reverse of
                        // the mapping used in the Shown handler.
                        sotreType += dgvData.Rows[i].Cells["UserType"].Value.ToString().Trim() == rdoVStore.Text.Trim() ? "1" : "0";
                    }
                    else
                    {
                        usname += "," + dgvData.Rows[i].Cells["UserName"].Value.ToString().Trim();
                        usNumber += "," + dgvData.Rows[i].Cells["UserNumber"].Value.ToString().Trim();
                        sotreType += dgvData.Rows[i].Cells["UserType"].Value.ToString().Trim() == rdoVStore.Text.Trim() ? ",1" : ",0";
                    }
                }

                if (checkstore)
                {
                    MessageBoxCustom.Show("开单人，必须有主门市", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // The result goes into a new TextBoxEx assigned to the field, so the text box
                // passed in before showing is not changed; callers read the field after the form
                // closes.
                txtPersonnel = new OBLERIX.ComponentLibrary.TextBoxEx();
                txtPersonnel.Text = usname;
                txtPersonnel.Tag = usNumber + "|" + sotreType;
                this.Close();
            }


        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the radio buttons from the current row's type: a row labeled 副 checks rdoMStore,
        /// and any other row checks rdoVStore.
        /// </summary>
        protected override void dgvData_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    if (dgvData.Rows[dgvData.CurrentRow.Index].Cells["UserType"].Value.ToString().Trim() == "副")
                    {
                        rdoMStore.Checked = true;
                    }
                    else
                    {
                        rdoVStore.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same radio update as dgvData_Click after the Up or Down arrow key moves the
        /// current row.
        /// </summary>
        protected override void dgvData_KeyUp(object sender, KeyEventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    if (dgvData.Rows[dgvData.CurrentRow.Index].Cells["UserType"].Value.ToString().Trim() == "副")
                    {
                        rdoMStore.Checked = true;
                    }
                    else
                    {
                        rdoVStore.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 验证有无主门
        /// </summary>
        private void CheckStore()//验证有无主门，还有无副门，单选2种门市
        {
            // Example: two rows both typed vice leave checkstore true, so rdoMStore is checked.
            // Once any row has the main label, rdoVStore is checked instead, and that becomes the
            // default type of the next added row.
            bool checkstore = true;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (((string)dgvData.Rows[i].Cells["UserType"].Value.ToString().Trim()) == rdoMStore.Text.Trim())
                {
                    checkstore = false;
                }
            }
            if (checkstore)
            {
                rdoMStore.Checked = checkstore;
            }
            else
            {
                rdoVStore.Checked = true;
            }
        }
    }
}
