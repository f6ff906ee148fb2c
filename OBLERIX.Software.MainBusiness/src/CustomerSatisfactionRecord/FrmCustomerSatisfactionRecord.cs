/*
 * Shows customer satisfaction follow-up records in up to three tab pages, one grid per order type,
 * and opens FrmCustomerSatisfactionSurveycs to record a visit. The constructor detaches the pages.
 * Load reattaches those matching the login's business types and fills each grid through BindHS,
 * BindET or BindXz, which query BLL_ErpClientSatisfaction by order type and search keyword. Shown
 * then sets the survey button from the user's rights and clears isLoading. After that, tab
 * switches, searches and accepted survey dialogs rebind the visible grid. Two grids bind a
 * DataTable directly, while the children grid is built cell by cell with a second query per order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.DiscBurner;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Command;
using OBLERIX.Network;
using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.CustomerSatisfactionRecord;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.ImageFunction;
namespace OBLERIX.Software.MainBusiness.CustomerSatisfactionRecord
{
    /// <summary>
    /// 客户满意度回访记录
    /// </summary>
    public class FrmCustomerSatisfactionRecord : OBLERIX.Software.UI.CustomerSatisfactionRecord.FrmCustomerSatisfactionRecord
    {
        /// <summary>
        /// Load walks this list in order. A type listed twice would attach its page again and query
        /// its grid a second time.
        /// </summary>
        List<OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType> Versions = SuccessfulLogin.GetBusinessTypeList();//应用类型
        /// <summary>
        /// 是否第一次加载事件，默认未加载
        /// </summary>
        private bool isLoading = true;
        /// <summary>
        /// Detaches the three order pages inherited from the base form, so none is shown until Load
        /// reattaches the ones the login's business types allow. A page whose Parent is null is not
        /// part of the tab control.
        /// </summary>
        public FrmCustomerSatisfactionRecord()
        {
            tabPage1.Parent = null;
            tabPage2.Parent = null;
            tabPage3.Parent = null;
        }
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmCustomerSatisfactionRecord_Shown(object sender, EventArgs e)
        {
            // Shown follows Load, so the grids are already bound and the wait form covers only the
            // rights check. Both the try and the catch close it, and any exception here is
            // swallowed without a message.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                // The bind methods clear the selection, so this normally holds. The survey button
                // then follows the 回访操作 right in the current user's satisfaction-record rights.
                if (dgv.SelectedRows.Count == 0)
                {
                    if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CustomerSatisfactionRecordCompetence, OperatingAuthority.回访操作))
                    {
                        btnDc.Enabled = true;
                    }
                    else
                    {
                        btnDc.Enabled = false;
                    }
                }
                waitForm.CloseForm();
                waitForm = null;
            }
            catch
            {
                waitForm.CloseForm();
                waitForm = null;
            }
            // Cleared only here, after Shown, so tab_SelectedIndexChanged starts rebinding only
            // once Load's own binding is done. This runs whether or not the rights check above
            // threw.
            this.isLoading = false;
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmCustomerSatisfactionRecord_Load(object sender, EventArgs e)
        {
            // tabPage4 is never shown on this form; detached first, it leaves the tab empty, so the first page attached is shown.
            tabPage4.Parent = null;
            // Each business type attaches its page and binds that grid at once. An empty list
            // leaves the tab control with no pages, and types other than these three attach
            // nothing.
            for (int i = 0; i < Versions.Count; i++)
            {
                BusinessType vtype = Versions[i];
                // Comparing ToString results matches by enum member name. For example, a 儿童版 entry
                // passes only the second test, so each entry attaches at most one page.
                if (vtype.ToString() == BusinessType.婚纱版.ToString())
                {
                    // Setting Parent appends the page to the tab control, so the pages appear in
                    // the same order as Versions.
                    tabPage1.Parent = this.tab;
                    this.BindHS();
                }
                if (vtype.ToString() == BusinessType.儿童版.ToString())
                {
                    tabPage2.Parent = this.tab;
                    this.BindET();
                }
                if (vtype.ToString() == BusinessType.写真版.ToString())
                {
                    tabPage3.Parent = this.tab;
                    this.BindXz();
                }
            }
        }
        // 婚纱绑定订单
        public void BindHS()
        {
            // Queries Ord_Type '0' orders with the highest Id first. The condition is passed as a
            // text fragment beginning with and, and the sort clause is the second argument.
            BLL_ErpClientSatisfaction bllclientsatis = new BLL_ErpClientSatisfaction();
            DataTable myDatatable = null;
            string keyword = txtkeyword.Text;
            if (string.IsNullOrEmpty(keyword))//搜索条件为空
            {
                myDatatable = bllclientsatis.GetView_ClientSatisfaction(" and Ord_Type='0'", "Id desc").Tables[0];
            }
            else
            {
                // Doubling single quotes keeps a name such as O'Neil inside the quoted SQL literal
                // as O''Neil. A % or _ typed by the user still acts as a LIKE wildcard.
                keyword = keyword.Replace("'", "''");
                // The keyword may appear anywhere in either guest name or in the order number. For
                // example, "12" finds order numbers A120 and B012.
                myDatatable = bllclientsatis.GetView_ClientSatisfaction(" and Ord_Type='0' and (男宾姓名 like '%" + keyword + "%' or 女宾姓名 like '%" + keyword + "%' or Ord_Number like '%" + keyword + "%')", "Id desc").Tables[0];
            }
            // With column generation off, only the designer's columns show, each taking its value
            // from the DataTable column named by its DataPropertyName. The double-click and survey
            // handlers then read cells by those designer column names.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = myDatatable;
            // Leaving no row selected means btnDc_Click asks the user to pick a row rather than
            // acting on the first one.
            dgv.ClearSelection();
        }
        // 儿童绑定订单
        public void BindET()
        {
            // These rows are built by hand, so the old ones must be cleared first, or each rebind
            // would append a second copy.
            dgv2.Rows.Clear();
            DataTable myDatatable = null;
            string keyword = txtkeyword.Text;
            BLL_ErpClientSatisfaction bllclientsatis = new BLL_ErpClientSatisfaction();
            if (string.IsNullOrEmpty(keyword))//搜索条件为空
            {
                // Ord_Type '1' orders are sorted by Id and then order number, both descending.
                // This grid uses GetView_ClientSatisfaction2, while the other two grids use
                // GetView_ClientSatisfaction.
                myDatatable = bllclientsatis.GetView_ClientSatisfaction2(" and Ord_Type='1'", "Id desc,Ord_Number desc").Tables[0];
            }
            else
            {
                keyword = keyword.Replace("'", "''");
                // Same keyword match as the wedding grid: both guest names and the order number,
                // with quotes doubled first.
                myDatatable = bllclientsatis.GetView_ClientSatisfaction2(" and Ord_Type='1' and (男宾姓名 like '%" + keyword + "%' or 女宾姓名 like '%" + keyword + "%' or Ord_Number like '%" + keyword + "%')", "Id desc,Ord_Number desc").Tables[0];
            }
            if (myDatatable.Rows.Count > 0)
            {
                // Each grid row gets 33 cells in a fixed order: six order fields, 24 survey
                // fields, then package name, package price and the male guest's phone. Cells map
                // to dgv2's columns by position, so adding or moving a designer column means
                // changing this sequence to match.
                for (int i = 0; i < myDatatable.Rows.Count; i++)
                {
                    DataGridViewRow dVRow = new DataGridViewRow();
                    DataGridViewCell dVCell = null;

                    dVCell = new DataGridViewTextBoxCell();
                    // The vice number goes in the first cell. It also keys the survey lookup below
                    // and is passed to the survey form by the double-click and survey handlers.
                    dVCell.Value = myDatatable.Rows[i]["Ordv_ViceNumber"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["Id"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["Ord_Number"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["拍摄名称"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["男宾姓名"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["女宾姓名"].ToString();
                    dVRow.Cells.Add(dVCell);

                    // One extra query per order row fetches that row's survey record by vice
                    // number. The value is escaped the same way as the keyword.
                    string viceNumber = myDatatable.Rows[i]["Ordv_ViceNumber"].ToString().Replace("'", "''");
                    DataTable dt = bllclientsatis.GetView_ClientSatisfaction2(" and Csf_OrdersViceNumber='" + viceNumber + "'", "Id desc,Ord_Number desc").Tables[0];
                    // Only the first returned record is used, which under the Id desc sort is the
                    // matching record with the highest Id.
                    if (dt.Rows.Count > 0)
                    {
                        dVCell = new DataGridViewTextBoxCell();
                        // Overall order satisfaction comes first. Then the EarlyRepair,
                        // Refinement, Designer, FilmSelection and LookDesign groups each give
                        // name, satisfaction, visit people and time, followed by progress, product
                        // and remark: 24 cells in all.
                        dVCell.Value = dt.Rows[0]["Csf_OrderSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_EarlyRepairName"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_EarlyRepairSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_EarlyRepairVisitPeople"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_EarlyRepairTime"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_RefinementName"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_RefinementSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_RefinementVisitPeople"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_RefinementTime"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_DesignerName"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_DesignerSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_DesignerVisitPeople"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_DesignerTime"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_FilmSelectionName"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_FilmSelectionSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_FilmSelectionVisitPeople"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_FilmSelectionTime"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_LookDesignName"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_LookDesignSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_LookDesignVisitPeople"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_LookDesignTime"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_ProgressSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_ProductSatisfaction"].ToString();
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = dt.Rows[0]["Csf_Remark"].ToString();
                        dVRow.Cells.Add(dVCell);
                    }
                    else
                    {
                        // With no survey record yet, 24 empty cells fill the survey columns, so
                        // the package and phone cells still land in their own columns.
                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);

                        dVCell = new DataGridViewTextBoxCell();
                        dVCell.Value = "";
                        dVRow.Cells.Add(dVCell);
                    }


                    dVCell = new DataGridViewTextBoxCell();
                    // These three values come from the order row again, after the survey cells,
                    // whichever branch above ran.
                    dVCell.Value = myDatatable.Rows[i]["套系名称"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["套系价格"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dVCell = new DataGridViewTextBoxCell();
                    dVCell.Value = myDatatable.Rows[i]["男宾电话"].ToString();
                    dVRow.Cells.Add(dVCell);

                    dgv2.Rows.Add(dVRow);
                }
            }
            // Cleared so no row starts selected, as in the other bind methods, which makes
            // btnDc_Click wait for an explicit pick.
            dgv2.ClearSelection();
        }
        // 写真绑定订单
        public void BindXz()
        {
            BLL_ErpClientSatisfaction bllclientsatis = new BLL_ErpClientSatisfaction();
            DataTable myDatatable = null;
            string keyword = txtkeyword.Text;
            if (string.IsNullOrEmpty(keyword))//搜索条件为空
            {
                // Portrait orders are Ord_Type '2'. Unlike the other two searches, only the male
                // guest name and the order number are matched, so a keyword found only in 女宾姓名
                // returns nothing.
                myDatatable = bllclientsatis.GetView_ClientSatisfaction(" and Ord_Type='2'", "Id desc").Tables[0];
            }
            else
            {
                keyword = keyword.Replace("'", "''");
                myDatatable = bllclientsatis.GetView_ClientSatisfaction(" and Ord_Type='2' and (男宾姓名 like '%" + keyword + "%' or Ord_Number like '%" + keyword + "%')", "Id desc").Tables[0];
            }
            // Bound like the wedding grid: designer columns only, each filled through its
            // DataPropertyName, and no row selected afterwards.
            dgv3.AutoGenerateColumns = false;
            dgv3.DataSource = myDatatable;
            dgv3.ClearSelection();
        }
        /// <summary>
        /// 写真双击编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv3_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid. Otherwise the visit right is checked on every
            // double-click; without it, the survey button is disabled and no form opens.
            if (dgv3.Rows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CustomerSatisfactionRecordCompetence, OperatingAuthority.回访操作))
                {
                    btnDc.Enabled = true;
                }
                else
                {
                    btnDc.Enabled = false;
                    return;
                }
                // The survey form gets the order number and one customer name, read by designer
                // column name from the current row, plus type "0", the same value the wedding grid
                // passes.
                FrmCustomerSatisfactionSurveycs ssurveycs = new FrmCustomerSatisfactionSurveycs();
                ssurveycs.Ord_Number = dgv3.CurrentRow.Cells["Ord_Number3"].Value.ToString();//订单编号
                ssurveycs.Ord_CustomerName1 = dgv3.CurrentRow.Cells["Order_Name3"].Value.ToString();//客户
                ssurveycs.type = "0";
                // Only an OK result reloads the grid, and the reload keeps the current search
                // keyword.
                if (ssurveycs.ShowDialog() == DialogResult.OK)
                {
                    this.BindXz();
                }
            }
        }
        /// <summary>
        /// 儿童双击编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_DoubleClick(object sender, EventArgs e)
        {
            if (dgv2.Rows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CustomerSatisfactionRecordCompetence, OperatingAuthority.回访操作))
                {
                    btnDc.Enabled = true;
                }
                else
                {
                    btnDc.Enabled = false;
                    return;
                }
                // The children grid passes both customer names, type "1" and the vice number,
                // which the other two grids never set. These column names refer to cells that
                // BindET fills by position.
                FrmCustomerSatisfactionSurveycs ssurveycs = new FrmCustomerSatisfactionSurveycs();
                ssurveycs.Ord_Number = dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn32"].Value.ToString();//订单编号
                ssurveycs.Ord_CustomerName1 = dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn33"].Value.ToString();//客户
                ssurveycs.Ord_CustomerName2 = dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn34"].Value.ToString();//客户
                ssurveycs.type = "1";
                ssurveycs.Ordv_ViceNumber = dgv2.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString();
                // An OK result rebuilds the whole children grid, which repeats the per-row survey
                // queries.
                if (ssurveycs.ShowDialog() == DialogResult.OK)
                {
                    this.BindET();
                }
            }
        }
        /// <summary>
        /// 婚纱双击编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Same flow as the portrait grid, but it passes both customer names and rebinds
            // through BindHS.
            if (dgv.Rows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CustomerSatisfactionRecordCompetence, OperatingAuthority.回访操作))
                {
                    btnDc.Enabled = true;
                }
                else
                {
                    btnDc.Enabled = false;
                    return;
                }
                FrmCustomerSatisfactionSurveycs ssurveycs = new FrmCustomerSatisfactionSurveycs();
                ssurveycs.Ord_Number = dgv.CurrentRow.Cells["Ord_Number"].Value.ToString();//订单编号
                ssurveycs.Ord_CustomerName1 = dgv.CurrentRow.Cells["Ord_CustomerName1"].Value.ToString();//客户
                ssurveycs.Ord_CustomerName2 = dgv.CurrentRow.Cells["Ord_CustomerName2"].Value.ToString();//客户
                ssurveycs.type = "0";
                if (ssurveycs.ShowDialog() == DialogResult.OK)
                {
                    this.BindHS();
                }
            }
           
        }
        /// <summary>
        /// 调查点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDc_Click(object sender, EventArgs e)
        {
            // There is no rights check here; the handler relies on btnDc's Enabled state as set in
            // Shown and the double-click handlers. Each branch matches the selected page by its
            // designer Name, so renaming a page in the designer stops its branch from running.
            if (tab.SelectedTab.Name == "tabPage1")
            {
                // A row must be selected explicitly. Because every bind clears the selection, this
                // message appears after any search or tab switch until the user clicks a row.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要调查的满意度客户！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (dgv.Rows.Count > 0)
                {
                    FrmCustomerSatisfactionSurveycs ssurveycs = new FrmCustomerSatisfactionSurveycs();
                    ssurveycs.Ord_Number = dgv.CurrentRow.Cells["Ord_Number"].Value.ToString();//订单编号
                    ssurveycs.Ord_CustomerName1 = dgv.CurrentRow.Cells["Ord_CustomerName1"].Value.ToString();//客户
                    ssurveycs.Ord_CustomerName2 = dgv.CurrentRow.Cells["Ord_CustomerName2"].Value.ToString();//客户
                    ssurveycs.type = "0";
                    if (ssurveycs.ShowDialog() == DialogResult.OK)
                    {
                        this.BindHS();
                    }
                }

            }
            // Same as the wedding branch, but reading the children grid's positional columns and
            // adding the vice number with type "1".
            if (tab.SelectedTab.Name == "tabPage2")
            {
                if (dgv2.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要调查的满意度客户！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (dgv2.Rows.Count > 0)
                {
                    FrmCustomerSatisfactionSurveycs ssurveycs = new FrmCustomerSatisfactionSurveycs();
                    ssurveycs.Ord_Number = dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn32"].Value.ToString();//订单编号
                    ssurveycs.Ord_CustomerName1 = dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn33"].Value.ToString();//客户
                    ssurveycs.Ord_CustomerName2 = dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn34"].Value.ToString();//客户
                    ssurveycs.type = "1";
                    ssurveycs.Ordv_ViceNumber = dgv2.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString();
                    if (ssurveycs.ShowDialog() == DialogResult.OK)
                    {
                        this.BindET();
                    }
                }

            }
            // The portrait branch passes one customer name and type "0", like its double-click
            // handler.
            if (tab.SelectedTab.Name == "tabPage3")
            {
                if (dgv3.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要调查的满意度客户！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (dgv3.Rows.Count > 0)
                    {
                        FrmCustomerSatisfactionSurveycs ssurveycs = new FrmCustomerSatisfactionSurveycs();
                        ssurveycs.Ord_Number = dgv3.CurrentRow.Cells["Ord_Number3"].Value.ToString();//订单编号
                        ssurveycs.Ord_CustomerName1 = dgv3.CurrentRow.Cells["Order_Name3"].Value.ToString();//客户
                        ssurveycs.type = "0";
                        if (ssurveycs.ShowDialog() == DialogResult.OK)
                        {
                            this.BindXz();
                        }
                    }

                    // Unlike the other two branches, this one rebinds the portrait grid again
                    // after the dialog closes, whatever its result. An OK result therefore binds
                    // it twice.
                    this.BindXz();
                }
            }
        }
        /// <summary>
        /// 搜索按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the visible page is requeried with the current keyword. A failing query is
                // reported in a message box instead of escaping the handler.
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    this.BindHS();
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    this.BindET();
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    this.BindXz();
                }
            }
            catch (Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选项卡发生改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait form is shown even while loading, when nothing is rebound. Exceptions here
            // are swallowed without any message, unlike in btnSelect_Click.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                // Binding is skipped while the form is still loading; see isLoading. After that,
                // every tab switch requeries with the current keyword.
                if (!isLoading)
                {
                    // Each switch queries the database again, so edits made elsewhere show up on
                    // the page the user returns to.
                    if (tab.SelectedTab.Name == "tabPage1")
                    {
                        this.BindHS();
                    }
                    if (tab.SelectedTab.Name == "tabPage2")
                    {
                        this.BindET();
                    }
                    if (tab.SelectedTab.Name == "tabPage3")
                    {
                        this.BindXz();
                    }
                }
                // Closed here on success; if a bind method throws, the catch closes it instead.
                waitForm.CloseForm();
                waitForm = null;
            }
            catch
            {
                waitForm.CloseForm();
                waitForm = null;
            }
        }
    }
}
