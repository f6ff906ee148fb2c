/*
 * Records a piece commission entry by collecting an order, an employee, a work content, a date and
 * a quantity, then saving them as one record through the commission business layer. The user types
 * in a search box whose matches come from a cached customer table; picking one fills the order
 * fields from that customer's newest type-3 order. bind fills the work-content combo from child
 * categories of one category code and builds a department-to-employee tree; it runs in the
 * constructor, again when the form is shown, and after the settings dialog returns OK. The saved
 * flag, set by a successful save, makes the form close with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.FinancialManagement.PieceCommissionRecords;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.PieceCommissionRecords
{
    public class FrmOtherEntry : Software.UI.FinancialManagement.PieceCommissionRecords.FrmOtherEntry
    {

        /// <summary>
        /// Set to true only after a successful Add and never reset, so one save is enough for the
        /// form to report OK when it closes.
        /// </summary>
        bool saved = false;
        /// <summary>
        /// Customer cache for the search list, loaded on the first non-empty search and then
        /// filtered in memory. Because loading only happens while it has no rows, an empty query
        /// result is fetched again on each later keystroke.
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOtherEntry()
        {
            try
            {


                bind();
                this.FormClosed += new FormClosedEventHandler(FrmOtherEntry_FormClosed);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// Closing by any route, not only the close button, hands DialogResult.OK back to the
        /// caller's ShowDialog once a record has been saved.
        /// </summary>
        void FrmOtherEntry_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Rebinds when the form is shown, so categories and staff changed since construction
        /// appear. bind clears the tree first, and the combo gets a fresh DataSource, so nothing is
        /// duplicated.
        /// </summary>
        protected override void FrmOtherEntry_Shown(object sender, EventArgs e)
        {
            try
            {
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);            }
        }

        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void bind()
        {
            // Clearing first keeps repeated calls from stacking duplicate department nodes.
            this.cmbPcr_DigitalDivision.TreeView.Nodes.Clear();
            DataTable tbl = new DataTable();
            BLL_ErpSystemCategory bad = new BLL_ErpSystemCategory();
            DataTable tblClassType = new DataTable();
            DataRow dr = tbl.NewRow();
            // Finds the parent category by its code. If no row matches, Rows[0] throws and the
            // caller's catch shows the exception message.
            tblClassType = bad.GetList("Sc_ClassCode='BEBBBABBEBAIHGDCB'", "ID desc").Tables[0];
            // Child categories of that parent become the work-content choices; the combo's value
            // is the class code and its text is the class name.
            tbl = bad.GetList("Sc_ClassParentID=" + tblClassType.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbPcr_CompletionContents.DataSource = tbl;
            this.cmbPcr_CompletionContents.ValueMember = "Sc_ClassCode";
            this.cmbPcr_CompletionContents.DisplayMember = "Sc_ClassName";
            // A blank row with code "-1" is inserted at index 0 and selected. Its empty name
            // leaves the combo text empty, so Save rejects it until a real content is chosen.
            dr = tbl.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            tbl.Rows.InsertAt(dr, 0);
            this.cmbPcr_CompletionContents.SelectedIndex = 0;
            BLL_ErpDepartment departmentBll = new BLL_ErpDepartment();
            DataTable departments = departmentBll.GetAllList("ID desc").Tables[0];
            if (departments.Rows.Count > 0)
            {
                TreeNode node = null;
                // Each department becomes a top-level node with no Tag, and its employees become
                // children. Picking a department node therefore leaves no employee ID to save.
                for (int i = 0; i < departments.Rows.Count; i++)
                {
                    node = new TreeNode(departments.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDepartmentUser(node.Nodes, departments.Rows[i]["ID"].ToString());
                    this.cmbPcr_DigitalDivision.TreeView.Nodes.Add(node);
                }
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which already sets DialogResult when saved; the same
            // assignment follows here.
            this.Close();
            if (saved)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpPieceCommissionRecords bll_Pcr = new BLL_ErpPieceCommissionRecords();
                Model_ErpPieceCommissionRecords Erp = new Model_ErpPieceCommissionRecords();
                // Checks run in field order and stop at the first empty one. They only test for
                // empty text: a wrong date or number format is caught by the conversions below and
                // shown by the catch.
                if (string.IsNullOrEmpty(this.txtOrd_Number.Text))
                {
                    MessageBoxCustom.Show("订单号不能为空！请查找客户！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtPcr_Date.Text))
                {
                    MessageBoxCustom.Show("日期不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (string.IsNullOrEmpty(this.cmbPcr_DigitalDivision.Text))
                {
                    MessageBoxCustom.Show("提成人不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (string.IsNullOrEmpty(this.cmbPcr_CompletionContents.Text))
                {
                    MessageBoxCustom.Show("工作内容不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtPcr_Quantity.Text))
                {
                    MessageBoxCustom.Show("数量不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                Erp.Pcr_OrderNumber = this.txtOrd_Number.Text;
                // Tag is assumed to hold the chosen employee ID; employee nodes carry
                // User_EmployeeID in their Tag (see CreateTreeViewDepartmentUser). Save only checks that Text is
                // non-empty, so a null Tag throws here and the message is shown by the catch.
                Erp.Pcr_DigitalDivision = this.cmbPcr_DigitalDivision.Tag.ToString();
                // Convert.ToDateTime parses the text in the current culture. The date box's Leave
                // handler already clears text that fails Command_Validate.IsDateTime.
                Erp.Pcr_Date = Convert.ToDateTime(this.txtPcr_Date.Text);
                // SelectedValue is the Sc_ClassCode of the chosen category, not its display name.
                Erp.Pcr_CompletionContents = this.cmbPcr_CompletionContents.SelectedValue.ToString();
                // The KeyPress filter lets through digits and one '.', so text such as "12.5"
                // converts to 12.5. Text that is just "." passes the empty check but makes
                // Convert.ToDecimal throw.
                Erp.Pcr_Quantity = Convert.ToDecimal(this.txtPcr_Quantity.Text);
                Erp.Pcr_CreateTime = System.DateTime.Now;
                // The entry person is the logged-in user's employee ID, not the commission
                // employee chosen in the tree.
                Erp.Pcr_EntryPeople = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // Every record saved from this form gets type 0.
                Erp.Pcr_Type = 0;
                // Add returning false shows a failure message and leaves saved unchanged, so the
                // form can still close without reporting OK.
                if (bll_Pcr.Add(Erp))
                {
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK, null);
                    saved = true;
                }
                else
                {
                    MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }

        }

        /// <summary>
        /// 提成专区设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // Looks up the same parent category code that bind uses. If it is missing,
                // TypeName is left unset and the dialog still opens.
                DataTable tbl = bll.GetList("Sc_ClassCode='BEBBBABBEBAIHGDCB'", "ID desc").Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    frm.TypeName = tbl.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                // Only an OK result reloads the combo and tree, so changes made in the settings
                // dialog show up here without reopening the form.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPcr_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys that are not numeric, punctuation or control characters are dropped. Control
            // characters such as Backspace always pass.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                // Of all punctuation, only '.' is allowed, and only while the box holds no '.'
                // yet. With "12." a second '.' is blocked; '-' and ',' are punctuation and are
                // always blocked.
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

        /// <summary>
        /// 日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPcr_Date_Leave(object sender, EventArgs e)
        {
            // Empty text is left alone so the user can tab past the field; Save then reports the
            // missing date.
            if (this.txtPcr_Date.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(this.txtPcr_Date.Text.Trim()))
                {
                    // Invalid text is cleared before the message so the field never keeps an
                    // unparseable date.
                    this.txtPcr_Date.Text = "";
                    MessageBoxCustom.Show("日期格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtPcr_Date_Enter(object sender, EventArgs e)
        {
            // Entering an empty date box fills in today as yyyy-MM-dd, a form that IsDateTime on
            // Leave and Convert.ToDateTime on Save both take.
            if (this.txtPcr_Date.Text == "")
            {
                this.txtPcr_Date.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 为部门创建员工树节点
        /// </summary>
        /// <param name="nodes">节点</param>
        /// <param name="ClassCode">部门ID</param>
        void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department ID gives no children. Otherwise employees whose User_Department
            // equals the ID are fetched, with quotes doubled for the SQL literal.
            if (ClassCode != "")
            {
                BLL_ErpUser bad = new BLL_ErpUser();
                DataTable tbl = bad.GetList("User_Department='" + ClassCode.Replace("'", "''") + "'", "ID desc").Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    TreeNode node = null;
                    for (int j = 0; j < tbl.Rows.Count; j++)
                    {
                        node = new TreeNode();
                        node.Text = tbl.Rows[j]["User_Name"].ToString();
                        // Tag holds the employee ID that Save reads from the combo's Tag. Name
                        // holds the account and Text the display name.
                        node.Tag = tbl.Rows[j]["User_EmployeeID"].ToString();
                        node.Name = tbl.Rows[j]["User_Account"].ToString();
                        nodes.Add(node);
                    }
                }
            }
        }
        #endregion

        #region 带查询ListBox
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.lstTextQuery.Items.Count > 0)
            {
                if ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem != null)
                {
                    BLL_ErpOrder bad = new BLL_ErpOrder();
                    // The key is escaped for the SQL literal, but the end of this handler writes the unescaped
                    // key back into the search box.
                    string customerKey = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem).Key.Replace("'", "''");
                    // Only type-3 orders whose first or second customer name equals the list
                    // item's Key count. With "Id desc" ordering, row 0 is the newest matching
                    // order.
                    DataTable tbl = bad.View_Customer_PaymentOrders(" and Ord_Type='3' and (Ord_CustomerName1='" + customerKey + "' or Ord_CustomerName2='" + customerKey + "')", "Id desc").Tables[0];
                    // When no order matches, the order fields keep their earlier values while the
                    // search box below still changes to the new key.
                    if (tbl.Rows.Count > 0)
                    {
                        this.txtOrd_Number.Text = tbl.Rows[0]["Ord_Number"].ToString().Trim();
                        this.txtOrd_SeriesName.Text = tbl.Rows[0]["Ord_SeriesName"].ToString().Trim();
                        this.txtOrd_CustomerName1.Text = tbl.Rows[0]["Ord_CustomerName1"].ToString().Trim();
                        this.txtOrd_OrdersPerson.Text = tbl.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
                    }
                    this.txtTextQuery.Text = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem).Key;
                    this.lstTextQuery.Visible = false;
                }
            }
        }

        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseClick(object sender, MouseEventArgs e)
        {
            // Same lookup as the double-click handler, so one click on a match is enough to fill
            // the order fields and hide the list.
            if (this.lstTextQuery.Items.Count > 0)
            {
                if ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem != null)
                {
                    BLL_ErpOrder bad = new BLL_ErpOrder();
                    string customerKey = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem).Key.Replace("'", "''");
                    DataTable tbl = bad.View_Customer_PaymentOrders(" and Ord_Type='3' and (Ord_CustomerName1='" + customerKey + "' or Ord_CustomerName2='" + customerKey + "')", "Id desc").Tables[0];
                    if (tbl.Rows.Count > 0)
                    {
                        this.txtOrd_Number.Text = tbl.Rows[0]["Ord_Number"].ToString().Trim();
                        this.txtOrd_SeriesName.Text = tbl.Rows[0]["Ord_SeriesName"].ToString().Trim();
                        this.txtOrd_CustomerName1.Text = tbl.Rows[0]["Ord_CustomerName1"].ToString().Trim();
                        this.txtOrd_OrdersPerson.Text = tbl.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
                    }
                    this.txtTextQuery.Text = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem).Key;
                    this.lstTextQuery.Visible = false;
                }
            }
        }

        /// <summary>
        /// 隐藏查询列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void plExMainContainer_Click(object sender, EventArgs e)
        {
            // Clicking the main panel is the way to dismiss the match list without choosing an
            // item.
            this.lstTextQuery.Visible = false;
        }
        /// <summary>
        /// TextBox值 改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_TextChanged(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch on each change, and also when called directly from
            // the click handler.
            this.lstTextQuery.Items.Clear();
            if (txtTextQuery.Text.Trim() != "")
            {


                if (tbl_TextQuery.Rows.Count <= 0)
                {
                    // Loads only order customers whose service type contains "Other", adding an
                    // Ms_Name column computed by the database function f_GetPy from the customer
                    // name, so matches can also be found on that column.
                    tbl_TextQuery = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_Type='订单客户' and Cus_ServiceType like '%Other%'").Tables[0];
                }
                // Quotes are doubled because the keyword is placed inside a DataTable.Select
                // filter string.
                string keyword = this.txtTextQuery.Text.Trim().Replace("'", "''");
                // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                keyword = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(keyword);
                // The keyword matches anywhere in the name, the telephone or Ms_Name. Items show
                // the customer name and keep the customer number.
                DataRow[] dr = tbl_TextQuery.Select("Cus_Name like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or Ms_Name like '%" + keyword + "%'");
                for (int i = 0; i < dr.Length; i++)
                {
                    this.lstTextQuery.Items.Add(new ListItem(dr[i]["Cus_Name"].ToString().Trim(), dr[i]["Cus_CustomerNumber"].ToString().Trim()
                        ));
                }
                this.lstTextQuery.Cursor = Cursors.Default;
                this.lstTextQuery.SelectedIndex = -1;
                // Places the list just below the search box. The empty-text branch keeps whatever
                // position the list already had.
                this.lstTextQuery.Location = new System.Drawing.Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
            }
            else {
                // Empty text lists every cached customer. Before the first non-empty search the
                // cache has no rows, so the list opens empty.
                for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                {
                    this.lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()
                        ));
                }
            }
            this.lstTextQuery.Visible = true;
            this.lstTextQuery.Height = 200;
            this.lstTextQuery.BringToFront();
        }
        /// <summary>
        /// 文本框单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Click(object sender, EventArgs e)
        {
            // Clicking the box opens the list without typing; the handler does not use sender or
            // e, so passing nulls is allowed.
            txtTextQuery_TextChanged(null, null);
        }
        /// <summary>
        /// TextBox键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down selects the first match, if any, and moves focus into the list so the
            // arrow keys then move through it.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (this.lstTextQuery.Items.Count > 0)
                {
                    this.lstTextQuery.SelectedIndex = 0;
                }
                this.lstTextQuery.Focus();
            }
        }
        #endregion

    }
}
