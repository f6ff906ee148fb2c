/*
 * Records a piece-work commission against one order with Ord_Type '2'. The user finds a customer
 * by name, phone or the Ms_Name column, picks the newest matching order, chooses a staff member
 * from a department tree and a work item, then enters a date and a quantity. bind loads the work
 * items from the children of a fixed system category, along with the department and user tree; it
 * runs in the constructor, again on Shown, and after the settings dialog returns OK. The customer
 * search loads its cache once and then filters in memory. After any successful save the saved flag
 * makes the form report OK to its caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using System.Data.SqlClient;
namespace OBLERIX.Software.MainBusiness.FinancialManagement.PieceCommissionRecords
{
    /// <summary>
    /// 写真订单的计件录入：与儿童的计件录入做法相同，只查写真订单（Ord_Type 2），写真单只有一位客人
    /// </summary>
    public class FrmPortraitEntry : UI.FinancialManagement.PieceCommissionRecords.FrmPortraitEntry
    {
        /// <summary>
        /// Becomes true after the first successful save and never goes back; the close paths turn
        /// it into DialogResult.OK.
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// 窗体构造
        /// </summary>
        public FrmPortraitEntry()
        {
            try
            {
                // Filling the lists in the constructor lets them exist before the form appears;
                // Shown rebuilds both. An error here is only shown, and construction still
                // completes.
                bind();
                this.FormClosed += new FormClosedEventHandler(FrmPortraitEntry_FormClosed);
            }
            catch (Exception err)
            {
                MessageBoxCustom.Show(err.Message);
            }
        }
        /// <summary>
        /// 窗体关闭后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmPortraitEntry_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed by any route, including the window's close box, so a
            // save followed by any close returns OK.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmPortraitEntry_Shown(object sender, EventArgs e)
        {
            try
            {
                bind();
            }
            catch (Exception err)
            {
                MessageBoxCustom.Show(err.Message);
            }
        }
        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            #region 绑定工作内容
            // Only the tree's nodes are cleared; the work-item combo is given a new table each
            // time.
            cmbPcr_DigitalDivision.TreeView.Nodes.Clear();
            DataTable tbl = new DataTable();
            BLL_ErpSystemCategory systemCategory = new BLL_ErpSystemCategory();
            DataTable tbl_ParentProduct = new DataTable();
            DataRow row = tbl.NewRow();
            // The parent category is looked up by its fixed code; if no row exists, Rows[0] throws
            // and the caller's catch shows the message.
            tbl_ParentProduct = systemCategory.GetList("Sc_ClassCode='BEBBBABBEBAIHGDCB'", "ID desc").Tables[0];
            // Children of that category, newest first, become the work items; their Sc_ClassCode
            // is what Save stores as Pcr_CompletionContents.
            tbl = SQLHelper.Query("select * from tb_ErpSystemCategory where Sc_ClassParentID = @ParentID order by ID desc", new SqlParameter("@ParentID", tbl_ParentProduct.Rows[0]["ID"])).Tables[0];
            cmbPcr_CompletionContents.DataSource = tbl;
            cmbPcr_CompletionContents.ValueMember = "Sc_ClassCode";
            cmbPcr_CompletionContents.DisplayMember = "Sc_ClassName";
            // A blank row with code -1 is inserted at the top after binding and selected, so the
            // combo starts empty. Save's empty-text check refuses that row, so -1 is not stored.
            row = tbl.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            tbl.Rows.InsertAt(row, 0);
            cmbPcr_CompletionContents.SelectedIndex = 0;
            #endregion
            #region 绑定提成人，工作人员
            BLL_ErpDepartment bllDepartment = new BLL_ErpDepartment();
            // Each department becomes a top-level node with its users as children, newest first at
            // both levels.
            DataTable tblDepartment = bllDepartment.GetAllList("ID desc").Tables[0];
            if (tblDepartment.Rows.Count > 0)
            {
                TreeNode tn = null;
                for (int i = 0; i < tblDepartment.Rows.Count; i++)
                {
                    tn = new TreeNode(tblDepartment.Rows[i]["Dt_Name"].ToString());
                    // The department ID is passed as the value that User_Department must equal.
                    CreateTreeViewDepartmentUser(tn.Nodes, tblDepartment.Rows[i]["ID"].ToString());
                    cmbPcr_DigitalDivision.TreeView.Nodes.Add(tn);
                }
            }
            #endregion
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 保存提成记录操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpPieceCommissionRecords pieceCommissionRecordsBLL = new BLL_ErpPieceCommissionRecords();
                Model_ErpPieceCommissionRecords pieceCommissionRecordsModel = new Model_ErpPieceCommissionRecords();
                // Checks run in this order and stop at the first empty field: order number, date,
                // person, work item, quantity. They test only for empty text; the conversions
                // below throw on bad values, and the catch shows the message.
                if (string.IsNullOrEmpty(txtOrd_Number.Text))
                {
                    MessageBoxCustom.Show("订单号不能为空！请查找客户！");
                    return;
                }
                if (string.IsNullOrEmpty(txtPcr_Date.Text))
                {
                    MessageBoxCustom.Show("日期不能为空！");
                    return;
                }
                if (string.IsNullOrEmpty(cmbPcr_DigitalDivision.Text))
                {
                    MessageBoxCustom.Show("提成人不能为空！");
                    return;
                }
                if (string.IsNullOrEmpty(cmbPcr_CompletionContents.Text))
                {
                    MessageBoxCustom.Show("工作内容不能为空！");
                    return;
                }
                if (string.IsNullOrEmpty(txtPcr_Quantity.Text))
                {
                    MessageBoxCustom.Show("数量不能为空！");
                    return;
                }
                pieceCommissionRecordsModel.Pcr_OrderNumber = txtOrd_Number.Text;
                // The person is taken from the combo's Tag and the work item from SelectedValue,
                // not from their display text.
                pieceCommissionRecordsModel.Pcr_DigitalDivision = cmbPcr_DigitalDivision.Tag.ToString();
                pieceCommissionRecordsModel.Pcr_Date = Convert.ToDateTime(txtPcr_Date.Text);
                pieceCommissionRecordsModel.Pcr_CompletionContents = cmbPcr_CompletionContents.SelectedValue.ToString();
                // The key filter allows digits and one '.', so "2.5" converts to 2.5 while a lone
                // "." throws into the catch.
                pieceCommissionRecordsModel.Pcr_Quantity = Convert.ToDecimal(txtPcr_Quantity.Text);
                pieceCommissionRecordsModel.Pcr_CreateTime = DateTime.Now;
                // The logged-in user is read directly; with nobody logged in this throws and the
                // catch reports it.
                pieceCommissionRecordsModel.Pcr_EntryPeople = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // The record type is fixed at 0 on this form.
                pieceCommissionRecordsModel.Pcr_Type = 0;
                // saved is set only when Add reports success. A failed or throwing save leaves the
                // form open and the flag unchanged.
                if (pieceCommissionRecordsBLL.Add(pieceCommissionRecordsModel))
                {
                    MessageBoxCustom.Show("保存成功！");
                    saved = true;
                }
                else
                {
                    MessageBoxCustom.Show("保存失败！");
                }
            }
            catch (Exception err)
            {
                MessageBoxCustom.Show(err.Message);
            }
        }
        /// <summary>
        /// 工作内容设置方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                InitialSet.FrmSystemSet frm = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory systemCategory = new BLL_ErpSystemCategory();
                // The settings dialog is given the same fixed parent code that bind uses, so the
                // items edited there are the ones listed here; with no parent row, TypeName is
                // left unset.
                DataTable tbl_ParentProduct = systemCategory.GetList("Sc_ClassCode='BEBBBABBEBAIHGDCB'", "ID desc").Tables[0];
                if (tbl_ParentProduct.Rows.Count > 0)
                {
                    frm.TypeName = tbl_ParentProduct.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // An OK result runs bind, which rebuilds both the work-item list and the staff
                    // tree.
                    bind();
                }
            }
            catch (Exception err)
            {
                MessageBoxCustom.Show(err.Message);
            }
        }
        /// <summary>
        /// 数量文本框KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPcr_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, symbols and spaces are refused; control keys such as backspace pass. Among
            // punctuation only '.' is allowed, and only while the text has none, so "1.2" can be
            // typed but not "1.2." or "-".
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                if (char.IsPunctuation(e.KeyChar))
                {
                    if (e.KeyChar == '.')
                    {
                        if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// 日期文本框离开前执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPcr_Date_Leave(object sender, EventArgs e)
        {
            // An empty box is allowed here, and Save refuses it later. A non-empty invalid date is
            // cleared before the message, so that text never reaches Convert.ToDateTime.
            if (txtPcr_Date.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtPcr_Date.Text.Trim()))
                {
                    txtPcr_Date.Text = "";
                    MessageBoxCustom.Show("日期格式输入错误");
                }
            }
        }
        /// <summary>
        /// 日期文本框进入前执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPcr_Date_Enter(object sender, EventArgs e)
        {
            // Entering an empty box prefills today's date as yyyy-MM-dd; an existing value is
            // kept.
            if (txtPcr_Date.Text == "")
            {
                txtPcr_Date.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 创建当前部门的人员
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department ID adds no child nodes.
            if (ClassCode != "")
            {
                BLL_ErpUser bllDepartment = new BLL_ErpUser();
                // Users whose User_Department equals the department ID, newest first. Each node
                // shows User_Name, keeps User_EmployeeID in Tag and User_Account in Name.
                DataTable tblDepartment = SQLHelper.Query("select * from tb_ErpUser where User_Department = @Department order by ID desc", new SqlParameter("@Department", ClassCode)).Tables[0];
                if (tblDepartment.Rows.Count > 0)
                {
                    TreeNode tn=null;;
                    for (int i = 0; i < tblDepartment.Rows.Count; i++)
                    {
                        tn = new TreeNode();
                        tn.Text = tblDepartment.Rows[i]["User_Name"].ToString();
                        tn.Tag = tblDepartment.Rows[i]["User_EmployeeID"].ToString();
                        tn.Name = tblDepartment.Rows[i]["User_Account"].ToString();
                        nodes.Add(tn);


                    }
                }
            }
        }
        /// <summary>
        /// 单引号转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeQuote(string value)
        {
            // Doubles single quotes so the text can sit inside the quoted literals of the
            // DataTable.Select filter; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 客户名称列表框双击选中操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Takes the picked item's Key, loads the newest matching order into the header boxes
            // and hides the list; the single-click handler does the same work.
            if (lstTextQuery.Items.Count > 0)
            {
                if ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem != null)
                {
                    BLL_ErpOrder bll = new BLL_ErpOrder();
                    string key = ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Key;
                    // With "Id desc", row 0 is the highest-Id order whose first or second customer
                    // name equals the picked name. Only orders with Ord_Type '2' count.
                    DataTable tbl = SQLHelper.Query("select * from View_Customer_PaymentOrders where Ord_Type = '2' and (Ord_CustomerName1 = @Key or Ord_CustomerName2 = @Key) order by ID desc", new SqlParameter("@Key", key)).Tables[0];
                    // If no order matches, the header boxes keep their previous values, but the
                    // search box still takes the key.
                    if (tbl.Rows.Count > 0)
                    {
                        txtOrd_Number.Text = tbl.Rows[0]["Ord_Number"].ToString().Trim();
                        txtOrd_SeriesName.Text = tbl.Rows[0]["Ord_SeriesName"].ToString().Trim();
                        txtOrd_CustomerName1.Text = tbl.Rows[0]["Ord_CustomerName1"].ToString().Trim();
                        txtOrd_OrdersPerson.Text = tbl.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
                    }
                    // Setting the text raises TextChanged, which refills the list and shows it
                    // again; hiding it on the next line is why that step comes last.
                    txtTextQuery.Text = ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Key;
                    lstTextQuery.Visible = false;
                }
            }
        }
        /// <summary>
        /// 客户名称列表框单击选中操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseClick(object sender, MouseEventArgs e)
        {
            // Same work as the double-click handler, so a single click already completes the pick.
            if (lstTextQuery.Items.Count > 0)
            {
                if ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem != null)
                {
                    BLL_ErpOrder bll = new BLL_ErpOrder();
                    string key = ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Key;
                    DataTable tbl = SQLHelper.Query("select * from View_Customer_PaymentOrders where Ord_Type = '2' and (Ord_CustomerName1 = @Key or Ord_CustomerName2 = @Key) order by ID desc", new SqlParameter("@Key", key)).Tables[0];
                    if (tbl.Rows.Count > 0)
                    {
                        txtOrd_Number.Text = tbl.Rows[0]["Ord_Number"].ToString().Trim();
                        txtOrd_SeriesName.Text = tbl.Rows[0]["Ord_SeriesName"].ToString().Trim();
                        txtOrd_CustomerName1.Text = tbl.Rows[0]["Ord_CustomerName1"].ToString().Trim();
                        txtOrd_OrdersPerson.Text = tbl.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
                    }
                    txtTextQuery.Text = ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Key;
                    lstTextQuery.Visible = false;
                }
            }
        }
        /// <summary>
        ///  控件主容器单击操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void plExMainContainer_Click(object sender, EventArgs e)
        {
            // A click on the background hides the suggestion list.
            lstTextQuery.Visible = false;
        }
        /// <summary>
        /// Customer cache for the search box, filled on the first non-empty search with 订单客户
        /// customers whose Cus_ServiceType contains Portrait. Only Rows.Count is checked, so an
        /// empty result is fetched again on the next keystroke.
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        /// <summary>
        ///  客户名称文本框内容改变操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_TextChanged(object sender, EventArgs e)
        {
            lstTextQuery.Items.Clear();
            if (txtTextQuery.Text.Trim() != "")
            {
                if (tbl_TextQuery.Rows.Count <= 0)
                {
                    BLL.BLL_ErpCustomer customerBLL = new BLL_ErpCustomer();
                    tbl_TextQuery = customerBLL.GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_Type='订单客户' and Cus_ServiceType like '%Portrait%'").Tables[0];
                }
                // Quotes are doubled before the wildcard step; for example O'Ne becomes O''Ne and
                // is matched anywhere within the name, the phone or Ms_Name.
                string queryText = EscapeQuote(txtTextQuery.Text.Trim());
                // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                queryText = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(queryText);
                DataRow[] rows = tbl_TextQuery.Select("Cus_Name like '%" + queryText + "%' or Cus_Telephone like '%" + queryText + "%' or Ms_Name like '%" + queryText + "%'");
                for (int i = 0; i < rows.Length; i++)
                {
                    lstTextQuery.Items.Add(new DoorCityProcess.ListItem(rows[i]["Cus_Name"].ToString().Trim(), rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                }
                lstTextQuery.Cursor = Cursors.Default;
                lstTextQuery.SelectedIndex = -1;
                // The list is placed directly under the search box; the empty-text branch keeps
                // its last position.
                lstTextQuery.Location = new Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
            }
            else
            {
                // With empty text the whole cache is listed; before the first search the cache is
                // empty, so the list shows nothing.
                for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                {
                    lstTextQuery.Items.Add(new DoorCityProcess.ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                }
            }
            // The list is shown in both branches, even with no matches, at a fixed height and in
            // front of other controls.
            lstTextQuery.Visible = true;
            lstTextQuery.Height = 200;
            lstTextQuery.BringToFront();
        }
        /// <summary>
        /// 声明控件单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Click(object sender, EventArgs e)
        {
            // Clicking the box reruns the search with its current text and reopens the list; the
            // handler ignores sender and e, so null is passed for both.
            txtTextQuery_TextChanged(null, null);
        }
        /// <summary>
        /// 声明控件按下按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down moves focus into the list and selects its first item when there is one,
            // so the user can carry on with the keyboard.
            if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up))
            {
                if (lstTextQuery.Items.Count > 0)
                {
                    lstTextQuery.SelectedIndex = 0;
                }
                lstTextQuery.Focus();
            }
        }
    }
}
