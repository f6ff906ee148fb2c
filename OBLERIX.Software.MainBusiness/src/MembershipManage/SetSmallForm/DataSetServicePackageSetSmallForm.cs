/*
 * Lets the user keep membership-card service packages. When the form is shown it builds a
 * two-level category tree under one fixed root category and fills the grid with every package row.
 * The edit fields work in add mode until a grid row is double-clicked, which copies that row into
 * the fields and records its ID and grid index in selectedPackageID and DoubleRowsIndex. With an
 * ID recorded, save updates that package, and delete removes it together with its content rows
 * through one ExecuteSqlTran call. A successful update, a delete and the clear button reset
 * selectedPackageID to 0, putting the form back into add mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    public class DataSetServicePackageSetSmallForm : UI.MembershipManage.SetSmallForm.DataSetServicePackageSetSmallForm
    {
        // 类别管理
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        // 会员卡套系包
        BLL_ErpMemberCardServicePackageSet mcpsbll = new BLL_ErpMemberCardServicePackageSet();
        // 会员卡套系包明细
        BLL_ErpMemberCardServicePackageContent mcpcbll = new BLL_ErpMemberCardServicePackageContent();
        // 会员卡服务内容
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();

        /// <summary>
        /// Becomes true only after a successful add or update; nothing in this class reads it or
        /// sets it back to false.
        /// </summary>
        public bool IsSave = false;

        /// <summary>
        /// Cache of every category row, filled at the start of each tree build and reused for each
        /// child lookup in it.
        /// </summary>
        DataTable ustbl = new DataTable();

        #region 参数值

        /// <summary>
        /// Grid index of the row last double-clicked; a successful update writes the new values
        /// back into this row, so it must still point at the edited package when save runs.
        /// </summary>
        int DoubleRowsIndex = 0;
        /// <summary>
        /// ID of the package loaded by a double-click; 0 means nothing is selected, so save adds a
        /// new package and delete does nothing.
        /// </summary>
        int selectedPackageID = 0;

        #endregion
        #region 窗体事件

        protected override void DataSetServicePackageSetSmallForm_Shown(object sender, System.EventArgs e)
        {
            DataTable dt = new DataTable();

            // Looks up the fixed root category by its class code; only its ID is needed, to find
            // the top-level categories below it.
            dt = scbll.GetCategory("ID", "Sc_ClassCode = 'BFAFADBEEJBAADDFE'").Tables[0];

            // If the root is missing the method stops here, so the tree, the package grid and the
            // status choices all stay empty.
            if (dt.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("系统类别数据库数据未升级");
                return;
            }

            // Reuses dt for the direct children of the root; each becomes a top-level node whose
            // Tag holds its class code rather than its ID.
            dt = scbll.GetCategory("ID,Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID = '" + dt.Rows[0]["ID"].ToString().Trim() + "'").Tables[0];

            TreeNode tNode = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                tNode = new TreeNode(dt.Rows[i]["Sc_ClassName"].ToString());
                tNode.Tag = dt.Rows[i]["Sc_ClassCode"].ToString();
                // The child lookup uses this row's ID, not its class code, because
                // Sc_ClassParentID stores parent IDs.
                CreateTreeViewDepartmentUser(tNode.Nodes, dt.Rows[i]["ID"].ToString());

                cmbtreevClass.TreeView.Nodes.Add(tNode);
            }

            // Reads every package row with no filter; cells are added by position below, so the
            // order of this field list must match the grid's column order.
            dt = mcbll.GetView_Custom("tb_ErpMemberCardServicePackageSet", "", "", "MscPs_PackageClass,MscPs_PackageClassName,MscPs_PackageNumber,MscPs_PackageName,MscPs_PackagePrice,MscPs_PackageStatus,MscPs_PackageRemark,ID").Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgvc = null;

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    dgvc = new DataGridViewTextBoxCell();
                    // Every value is stored as trimmed text, so price and ID reach the grid as
                    // strings, and a DBNull becomes an empty string.
                    dgvc.Value = dt.Rows[i][dt.Columns[j].ToString().Trim()].ToString().Trim();

                    dgvr.Cells.Add(dgvc);
                }

                this.dgvData.Rows.Add(dgvr);
            }

            // These two texts are the status values that save later writes to MscPs_PackageStatus,
            // since the combo's text is stored as it is.
            this.cmbStatus.Items.Add("上架");
            this.cmbStatus.Items.Add("下架");
        }

        /// <summary>
        /// 取下面几级(目录)
        /// </summary>
        /// <param name="ClassCode">父ID</param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            TreeNode tNode;
            // An empty key adds nothing; otherwise only the direct children are added, as leaf
            // nodes, with no recursive call for deeper levels.
            if (ClassCode != "")
            {
                // The full category table loads only while the cache is empty; it is emptied again
                // before each rebuild so edited categories are seen.
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = scbll.GetAllList("ID desc").Tables[0];
                }

                // Filters the cached table in memory instead of querying again: for parent ID 12
                // it keeps every cached row whose Sc_ClassParentID equals '12', and if none match
                // nothing is added.
                DataRow[] rows = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                if (rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        tNode = new TreeNode();
                        tNode.Text = rows[i]["Sc_ClassName"].ToString();
                        tNode.Tag = rows[i]["Sc_ClassCode"].ToString();
                        nodes.Add(tNode);
                    }
                }
            }
        }

        /// <summary>
        /// dgv双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Guards only on the grid having rows; all values are taken from CurrentRow.
            if (this.dgvData.Rows.Count > 0)
            {
                txtName.Text = this.dgvData.CurrentRow.Cells["Column4"].Value.ToString().Trim();
                // The package number kept in txtName.Tag is what delete later uses to remove the
                // package's content rows.
                txtName.Tag = this.dgvData.CurrentRow.Cells["Column3"].Value.ToString().Trim();
                txtPrice.Text = this.dgvData.CurrentRow.Cells["Column5"].Value.ToString().Trim();
                cmbStatus.Text = this.dgvData.CurrentRow.Cells["Column6"].Value.ToString().Trim();
                cmbtreevClass.Text = this.dgvData.CurrentRow.Cells["Column2"].Value.ToString().Trim();
                // Column1 holds the category code, which an add would read from this Tag; an
                // update does not write the category fields.
                cmbtreevClass.Tag = this.dgvData.CurrentRow.Cells["Column1"].Value.ToString().Trim();
                txtRemark.Text = this.dgvData.CurrentRow.Cells["Column7"].Value.ToString().Trim();
                
                // Setting selectedPackageID switches save into update mode for this row.
                selectedPackageID = Convert.ToInt32(this.dgvData.CurrentRow.Cells["Column8"].Value);

                // Stored with the ID so that a later update can refresh this exact grid row
                // without reloading the grid.
                DoubleRowsIndex = this.dgvData.CurrentRow.Index;
            }
        }

        /// <summary>
        /// treeview选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbtreevClass_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// 价格只允许输入数字和小数点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows one decimal point only: with "12.5" already typed a second "." is swallowed,
            // while with "125" it goes through.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (!(this.txtPrice.Text.Trim().IndexOf('.') == -1))
                {
                    e.Handled = true;
                }
            }
            else if (!char.IsNumber(e.KeyChar) &&
              !char.IsControl(e.KeyChar))
            {
                // Any key that is neither a digit nor a control key such as Backspace is dropped
                // by marking the event handled.
                e.Handled = true;
            }
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 设置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSet_Click(object sender, System.EventArgs e)
        {
            // The settings dialog is shown modally; TypeName is set only when the fixed root
            // category exists.
            FrmSystemSet fr = new FrmSystemSet();

            DataTable dt = scbll.GetList("Sc_ClassCode='BFAFADBEEJBAADDFE'", "ID desc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                fr.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
            }

            fr.Version = "Version";

            // The tree is rebuilt only when the dialog returns OK; cancelling leaves the current
            // nodes and the category cache as they are.
            if (fr.ShowDialog() == DialogResult.OK)
            {
                dt = new DataTable();

                dt = scbll.GetCategory("ID", "Sc_ClassCode = 'BFAFADBEEJBAADDFE'").Tables[0];

                if (dt.Rows.Count <= 0)
                {
                    MessageBoxCustom.Show("系统类别数据库数据未升级");

                    return;
                }

                dt = scbll.GetCategory("ID,Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID = '" + dt.Rows[0]["ID"].ToString().Trim() + "'").Tables[0];

                TreeNode tNode = null;
                // Old nodes are removed first, so the rebuild does not add a second copy of the
                // tree.
                cmbtreevClass.Nodes.Clear();
                ustbl = new DataTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    tNode = new TreeNode(dt.Rows[i]["Sc_ClassName"].ToString());
                    tNode.Tag = dt.Rows[i]["Sc_ClassCode"].ToString();
                    CreateTreeViewDepartmentUser(tNode.Nodes, dt.Rows[i]["ID"].ToString());
                    cmbtreevClass.TreeView.Nodes.Add(tNode);
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, System.EventArgs e)
        {
            // Checks run in the order name, price, status, category; the first failure shows its
            // message and nothing is written.
            if (this.txtName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("套系名称不能空");

                return;
            }

            decimal tempPrice;
            // The price check also fails for text that decimal.TryParse rejects, such as a lone
            // ".", which the key filter lets through.
            if (!decimal.TryParse(this.txtPrice.Text.Trim(), out tempPrice))
            {
                MessageBoxCustom.Show("套系价格不能空");

                return;
            }

            if (this.cmbStatus.Text.Trim() == "")
            {
                MessageBoxCustom.Show("状态不能空");

                return;
            }

            if (this.cmbtreevClass.Text.Trim() == "")
            {
                MessageBoxCustom.Show("套系类别不能空");

                return;
            }

            DateTime tempDate = DateTime.Now;
            // The logged-in employee ID is written as creator or updater, and one timestamp serves
            // both the audit field and the package number.
            string userID = SuccessfulLogin.LoginUserModel.User_EmployeeID;

            Model_ErpMemberCardServicePackageSet Mcpsmodel;

            // A positive ID means a row was double-clicked, so the stored package is read back and
            // only its name, price, remark, status and update stamp are changed.
            if (selectedPackageID > 0)
            {
                Mcpsmodel = mcpsbll.GetModel(selectedPackageID);

                Mcpsmodel.MscPs_PackageName = this.txtName.Text.Trim();
                Mcpsmodel.MscPs_PackagePrice = Convert.ToDecimal(this.txtPrice.Text);
                Mcpsmodel.MscPs_PackageRemark = this.txtRemark.Text.Trim();
                Mcpsmodel.MscPs_PackageStatus = this.cmbStatus.Text.Trim();
                Mcpsmodel.MscPs_UpdateDateTime = tempDate;
                Mcpsmodel.MscPs_UpdateName = userID;

                // On success the grid row is updated in place and the form goes back to add mode
                // with selectedPackageID reset to 0.
                if (mcpsbll.Update(Mcpsmodel, "ID", "=", "ID"))
                {
                    this.dgvData.Rows[DoubleRowsIndex].Cells["Column4"].Value = this.txtName.Text.Trim();
                    this.dgvData.Rows[DoubleRowsIndex].Cells["Column5"].Value = this.txtPrice.Text.Trim();
                    this.dgvData.Rows[DoubleRowsIndex].Cells["Column6"].Value = this.cmbStatus.Text.Trim();
                    this.dgvData.Rows[DoubleRowsIndex].Cells["Column7"].Value = this.txtRemark.Text.Trim();

                    selectedPackageID = 0;
                    this.txtName.Text = "";
                    this.txtName.Tag = null;
                    this.txtPrice.Text = "";
                    this.cmbStatus.Text = "";
                    this.txtRemark.Text = "";
                    this.cmbtreevClass.Text = "";
                    this.cmbtreevClass.Tag = null;
                }
                else
                {
                    // On failure the fields and selectedPackageID are kept, so the same update can
                    // be tried again.
                    MessageBoxCustom.Show("保存失败");

                    return;
                }
            }
            else
            {
                Mcpsmodel = new Model_ErpMemberCardServicePackageSet();

                // The category code comes from the tree combo's Tag, set when a category is picked
                // in the tree or a package row was double-clicked.
                Mcpsmodel.MscPs_PackageClass = this.cmbtreevClass.Tag.ToString().Trim();
                Mcpsmodel.MscPs_PackageClassName = this.cmbtreevClass.Text.Trim();

                string tempcodetype = "P_";

                // The package number is "P_" followed by the time down to milliseconds in 17
                // digits, 19 characters in all.
                string tempNum = tempcodetype + tempDate.ToString("yyyyMMddHHmmssfff");

                Mcpsmodel.MscPs_PackageNumber = tempNum;
                Mcpsmodel.MscPs_PackageName = this.txtName.Text.Trim();
                Mcpsmodel.MscPs_PackagePrice = Convert.ToDecimal(this.txtPrice.Text);
                Mcpsmodel.MscPs_PackageRemark = this.txtRemark.Text.Trim();
                Mcpsmodel.MscPs_PackageStatus = this.cmbStatus.Text.Trim();
                Mcpsmodel.MscPs_CreateDatetime = tempDate;
                Mcpsmodel.MscPs_CreateName = userID;

                if (mcpsbll.Add(Mcpsmodel))
                {
                    // After an add the grid is cleared and reloaded from the table, so the new row
                    // shows with the ID column that a later double-click reads.
                    this.dgvData.Rows.Clear();

                    DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardServicePackageSet", "", "", "MscPs_PackageClass,MscPs_PackageClassName,MscPs_PackageNumber,MscPs_PackageName,MscPs_PackagePrice,MscPs_PackageStatus,MscPs_PackageRemark,ID").Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell dgvc = null;

                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i][dt.Columns[j].ToString().Trim()].ToString().Trim();

                            dgvr.Cells.Add(dgvc);
                        }

                        this.dgvData.Rows.Add(dgvr);
                    }

                    this.txtName.Text = "";
                    this.txtName.Tag = null;
                    this.txtPrice.Text = "";
                    this.txtRemark.Text = "";
                    this.cmbStatus.Text = "";
                    this.cmbtreevClass.Text = "";
                    this.cmbtreevClass.Tag = null;
                }
                else
                {
                    // Failure leaves the fields filled so the add can be tried again.
                    MessageBoxCustom.Show("保存失败");

                    return;
                }
            }

            // Reached only after a successful add or update, because every failure path returns
            // first.
            MessageBoxCustom.Show("保存成功");

            IsSave = true;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Delete needs a package picked by a double-click; with no rows, or with
            // selectedPackageID at 0, the click does nothing and shows no message.
            if (this.dgvData.Rows.Count > 0)
            {
                if (selectedPackageID > 0)
                {
                    // Answering No stops before any delete command is built.
                    if (MessageBoxCustom.Show("你是否要删除此套系包，一但删除则不能找回？？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    // The package delete and the content delete go into one list and run together
                    // through ExecuteSqlTran; a result of 0 or less is reported as failure.
                    List<CommandInfo> cmdList = new List<CommandInfo>();
                    // 1.加入会员卡套系包
                    cmdList.Add(mcpsbll.GetDeleteCommandInfo("ID", "=", selectedPackageID));
                    // 2.加入会员卡套系包明细
                    cmdList.Add(mcpcbll.GetDeleteCommandInfo("MscPc_PackageNumber", "=", txtName.Tag.ToString().Trim()));

                    if (cmdList.Count > 0)
                    {
                        if (!(BaseBllOperate.ExecuteSqlTran(cmdList) > 0))
                        {
                            MessageBoxCustom.Show("删除失败");

                            return;
                        }
                        else
                        {
                            // On success the grid row is found by comparing its ID column with
                            // selectedPackageID, and only the first match is removed.
                            for (int i = 0; i < this.dgvData.Rows.Count; i++)
                            {
                                if (this.dgvData.Rows[i].Cells["Column8"].Value.ToString().Trim() == selectedPackageID.ToString().Trim())
                                {
                                    this.dgvData.Rows.RemoveAt(i);

                                    break;
                                }
                            }

                            // Clearing resets selectedPackageID to 0 so a later save cannot update the deleted
                            // package.
                            btnClear_Click(this, null);

                            MessageBoxCustom.Show("删除成功");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the edit fields and sets selectedPackageID to 0, which puts save back into add
        /// mode; delete also calls it with a null event argument, which this method does not read.
        /// </summary>
        protected override void btnClear_Click(object sender, System.EventArgs e)
        {
            this.txtName.Text = "";
            this.txtPrice.Text = "";
            this.txtRemark.Text = "";
            this.cmbStatus.Text = "";
            this.cmbtreevClass.Text = "";
            this.cmbtreevClass.Tag = null;
            selectedPackageID = 0;
        }

        #endregion
    }
}
