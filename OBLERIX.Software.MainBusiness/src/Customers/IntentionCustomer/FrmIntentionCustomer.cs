/*
 * Shows customers whose Cus_Type is 意向客户 in up to four tabbed grids. Each grid has its own
 * Cus_ServiceType pattern (Dress, Baby, Portrait or Other), and all four share one keyword box and
 * one grade combo. Pages are detached at construction and reattached in Load according to
 * SuccessfulLogin.GetBusinessTypeList, with the Other page always added. Shown then enables the
 * toolbar buttons from the current user's rights and clears isLoading, which until then keeps tab
 * changes from re-querying. Every toolbar action branches on the selected page's Name, works on
 * that page's grid, and refreshes it through the matching Bind method after a dialog returns OK or
 * a delete succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    /// <summary>
    /// Overrides handlers of the base form with the same name in the UI namespace. The controls
    /// used here are not declared in this class, so they come from that base: tab, the tabPage
    /// fields, dgv to dgv4, txtkeyword, cmbCus_Grade, lblCount and the buttons.
    /// </summary>
    public class FrmIntentionCustomer : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomer
    {
        /// <summary>
        /// Filled once when the form is constructed. Load walks it, comparing each entry by its
        /// ToString name, to decide which of the first three pages to attach; an entry listed twice
        /// reassigns the same parent and queries that grid a second time.
        /// </summary>
        private List<BusinessType> Versions = SuccessfulLogin.GetBusinessTypeList();
        /// <summary>
        /// Stays true from construction until the end of Shown. tab_SelectedIndexChanged skips
        /// rebinding while it is set, so selection changes caused by attaching pages in Load do not
        /// add queries on top of the Bind calls Load makes itself.
        /// </summary>
        private bool isLoading = true;

        

        public FrmIntentionCustomer()
        {
            // With these four pages detached, the tab control holds only tabPage4 until Load runs;
            // Load removes that page as well and attaches only the pages allowed for the session.
            tabPage1.Parent = null;
            tabPage2.Parent = null;
            tabPage3.Parent = null;
            tabPage5.Parent = null;
        }

        /// <summary>
        /// WinForms raises Shown after Load, so the grids are already filled when the buttons are
        /// enabled here. Each button is enabled only when GetRights reports the matching authority
        /// on IntentionCustomerCompetence. Any exception is discarded once the wait form is closed,
        /// which leaves the buttons in whatever state they had reached. isLoading is cleared on
        /// both paths.
        /// </summary>
        protected override void FrmIntentionCustomer_Shown(object sender, EventArgs e)
        {
            // The wait form covers this window while the rights are looked up; it is closed on
            // both the success path and the exception path.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                #region 人员权限

                #region 增加
                // Each block below sets one button's Enabled from one authority: 增加 for btnAdd, 编辑
                // for btnUpdate, 删除 for btnDelete, 导出 for btnExport and 群发短信 for btnTexting.
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.增加))
                {
                    btnAdd.Enabled = true;
                }
                else
                {
                    btnAdd.Enabled = false;
                }
                #endregion

                #region 编辑
                // Disabling btnUpdate does not stop the grid double-click handlers from editing,
                // so each of those handlers repeats this same 编辑 check itself.
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.编辑))
                {
                    btnUpdate.Enabled = true;
                }
                else
                {
                    btnUpdate.Enabled = false;
                }
                #endregion

                #region 删除

                // The 删除 authority is the only gate on delete, because btnDelete_Click itself
                // checks no rights.
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.删除))
                {
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                }
                #endregion

                #region 导出
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.导出))
                {
                    btnExport.Enabled = true;
                }
                else
                {
                    btnExport.Enabled = false;
                }

                // This check sits inside the export region but controls only btnTexting.
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.群发短信))
                {
                    btnTexting.Enabled = true;
                }
                else
                {
                    btnTexting.Enabled = false;
                }
                #endregion

                #endregion

                wait.CloseForm();
                wait = null;
            }
            catch
            {
                // Closing the wait form here as well keeps it from staying over the window when a
                // rights lookup throws; the exception itself is dropped.
                wait.CloseForm();
                wait = null;
            }
            // Placed after the try/catch, so tab switching starts rebinding even when the rights
            // checks fail.
            isLoading = false;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmIntentionCustomer_Load(object sender, EventArgs e)
        {
            // tabPage4 is never shown here; detached first, it leaves the tab empty, so the first page attached is shown.
            tabPage4.Parent = null;
            // Pages are appended in the order their types appear in Versions, and that order
            // becomes their left-to-right order in the tab. A type that matches none of the three
            // names below adds nothing.
            for (int i = 0; i < Versions.Count; i++)
            {
                BusinessType bt = Versions[i];

                // The comparison is on the enum names. 婚纱版 brings tabPage1 with the Dress grid,
                // 儿童版 brings tabPage2 with Baby, and 写真版 brings tabPage3 with Portrait.
                if (bt.ToString() == BusinessType.婚纱版.ToString())
                {
                    // The page is attached before its grid is filled; isLoading is still true, so
                    // any selection change this raises does not query again.
                    tabPage1.Parent = tab;
                    BindHs();
                }

                if (bt.ToString() == BusinessType.儿童版.ToString())
                {
                    tabPage2.Parent = tab;
                    BindEt();
                }

                if (bt.ToString() == BusinessType.写真版.ToString())
                {
                    tabPage3.Parent = tab;
                    BindXz();
                }
            }
            // The Other grid is bound and its page attached whatever the business types are, so
            // the handlers below always find a selected page. Because BindFw runs last here,
            // lblCount first shows the Other count even when another page is in front.
            BindFw();
            tabPage5.Parent = tab;
            // This runs after every Bind call above, so those first queries read cmbCus_Grade.Text
            // before this method gives the combo its data source.
            GetCus_Grade();
        }

        /// <summary>
        /// Fills dgv with customers whose Cus_ServiceType contains Dress. The grid is cleared
        /// before the query, so an exception from the query leaves it empty. The method ends by
        /// writing the row count to lblCount, which all four Bind methods share.
        /// </summary>
        public void BindHs()
        {
            dgv.Rows.Clear();
            BLL_ErpCustomer bec = new BLL_ErpCustomer();
            System.Data.DataTable dt = new DataTable();
            string where = "";

            // Doubling each single quote keeps a value such as a'b inside the quoted literals
            // built below, where it appears as 'a''b'.
            string Keyword = txtkeyword.Text.Replace("'", "''");
            string Cus_Grade = cmbCus_Grade.Text.Replace("'", "''");

            // The keyword is matched as a substring (%...%) against Cus_Name, dbo.tb_Product
            // applied to Cus_Name, Cus_Telephone, Cus_Address and Cus_CustomizeNumber. The type
            // and Dress conditions are appended to this clause as well.
            if (!string.IsNullOrEmpty(Keyword))
            {
                where += " and (Cus_Name like '%" + Keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + Keyword + "%' or Cus_Telephone like '%" + Keyword + "%' or Cus_Address like '%" + Keyword + "%' or Cus_CustomizeNumber like '%" + Keyword + "%') and Cus_Type='意向客户' and Cus_ServiceType like '%Dress%'";
            }

            // When both inputs are set, the two fragments are concatenated and the type and
            // service tests appear twice. Example: keyword "a" with grade "G" gives " and
            // (Cus_Name like '%a%' or ...) and Cus_Type='意向客户' and Cus_ServiceType like '%Dress%'
            // and Cus_Grade='G' and Cus_Type='意向客户' and Cus_ServiceType like '%Dress%'".
            if (!string.IsNullOrEmpty(Cus_Grade))
            {
                where += " and Cus_Grade='" + Cus_Grade + "' and Cus_Type='意向客户' and Cus_ServiceType like '%Dress%'";
            }

            // With neither input, where is assigned rather than appended, giving only the type and
            // Dress filter. Every branch produces a fragment that starts with " and ".
            if (string.IsNullOrEmpty(Keyword) && string.IsNullOrEmpty(Cus_Grade))
            {
                where = " and Cus_Type='意向客户' and Cus_ServiceType like '%Dress%'";
            }

            // Only the first table of the returned DataSet is read.
            dt = bec.View_tb_ErpCustomer(where).Tables[0];

            // ClearSelection runs only when rows were added; the count below is written either
            // way, so an empty result shows "0".
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Cells are added by position, not by column name, so their order here must
                    // follow dgv's column order. The edit, delete and SMS handlers read ID,
                    // Cus_Name and Cus_Telephone back from these cells by column name.
                    DataGridViewRow row = new DataGridViewRow();

                    DataGridViewCell cel = null;

                    cel = new DataGridViewTextBoxCell();
                    // The ID is stored as trimmed text; the handlers convert it back with
                    // Convert.ToInt32, so "42" becomes 42.
                    cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();
                    // A non-empty value is converted and shown date-only: a stored 1990-05-01
                    // 08:30 becomes "1990-05-01". A DBNull gives "" through ToString, so a missing
                    // date shows blank and never reaches Convert.ToDateTime.
                    cel.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    // "0" maps to 公历 (Gregorian) and "1" to 农历 (lunar); any other value, including
                    // an empty one, shows blank.
                    cel.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    // The marriage date uses the same blank-or-date-only rule as the birthday.
                    cel.Value = dt.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    // The marriage-date calendar flag uses the same 0/1 mapping as the birthday
                    // flag.
                    cel.Value = dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    // Each row added here holds only string values, which the SMS handler later
                    // reads with Value.ToString.
                    dgv.Rows.Add(row);
                }

                dgv.ClearSelection();
            }
            // Because lblCount is shared, it reports whichever Bind method ran last, not
            // necessarily the grid in front.
            lblCount.Text = dt.Rows.Count.ToString();

        }
        /// <summary>
        /// Same query shape and row layout as BindHs, but filtered on Baby and written to dgv2.
        /// dgv2's columns carry a 2 suffix (ID2, Cus_Name2, Cus_Telephone2), and the handlers below
        /// read them by those names.
        /// </summary>
        public void BindEt()
        {
            dgv2.Rows.Clear();
            BLL_ErpCustomer bec = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string where = "";

            string Keyword = txtkeyword.Text.Replace("'", "''");
            string Cus_Grade = cmbCus_Grade.Text.Replace("'", "''");

            // The Baby pattern is repeated in all three where branches, so changing the service
            // filter means editing each one.
            if (!string.IsNullOrEmpty(Keyword))
            {
                where += " and (Cus_Name like '%" + Keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + Keyword + "%' or Cus_Telephone like '%" + Keyword + "%' or Cus_Address like '%" + Keyword + "%' or Cus_CustomizeNumber like '%" + Keyword + "%') and Cus_Type='意向客户' and Cus_ServiceType like '%Baby%'";
            }

            if (!string.IsNullOrEmpty(Cus_Grade))
            {
                where += " and Cus_Grade='" + Cus_Grade + "' and Cus_Type='意向客户' and Cus_ServiceType like '%Baby%'";
            }

            if (string.IsNullOrEmpty(Keyword) && string.IsNullOrEmpty(Cus_Grade))
            {
                where = " and Cus_Type='意向客户' and Cus_ServiceType like '%Baby%'";
            }

            // dgv2 is already cleared when this query runs. An exception from it reaches the
            // caller: btnSlect_Click and tab_SelectedIndexChanged discard it, btnAdd_Click shows
            // its message, and Load has no catch.
            dt = bec.View_tb_ErpCustomer(where).Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Cells are placed by position, so they must follow dgv2's own column order
                    // for each value to sit under its header.
                    DataGridViewRow row = new DataGridViewRow();

                    DataGridViewCell cel = null;

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();
                    // The birthday is converted with Convert.ToDateTime. A DateTime value passes
                    // through unchanged, and a string is parsed with the current culture before
                    // being formatted as yyyy-MM-dd.
                    cel.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    dgv2.Rows.Add(row);
                }

                dgv2.ClearSelection();
            }
            // Overwrites any count an earlier Bind call left in the shared label.
            lblCount.Text = dt.Rows.Count.ToString();

        }
        /// <summary>
        /// Portrait variant writing to dgv3. Its ID, name and telephone columns are named ID3,
        /// Cus_Name3 and Cus_Telephone3, as the edit, delete and SMS handlers expect.
        /// </summary>
        public void BindXz() {
            dgv3.Rows.Clear();
            BLL_ErpCustomer bec = new BLL_ErpCustomer();
            System.Data.DataTable dt = new System.Data.DataTable();
            string where = "";

            string Keyword = txtkeyword.Text.Replace("'", "''");
            string Cus_Grade = cmbCus_Grade.Text.Replace("'", "''");

            if (!string.IsNullOrEmpty(Keyword))
            {
                where += " and (Cus_Name like '%" + Keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + Keyword + "%' or Cus_Telephone like '%" + Keyword + "%' or Cus_Address like '%" + Keyword + "%' or Cus_CustomizeNumber like '%" + Keyword + "%') and Cus_Type='意向客户' and Cus_ServiceType like '%Portrait%'";
            }

            if (!string.IsNullOrEmpty(Cus_Grade))
            {
                where += " and Cus_Grade='" + Cus_Grade + "' and Cus_Type='意向客户' and Cus_ServiceType like '%Portrait%'";
            }

            if (string.IsNullOrEmpty(Keyword) && string.IsNullOrEmpty(Cus_Grade))
            {
                where = " and Cus_Type='意向客户' and Cus_ServiceType like '%Portrait%'";
            }

            // where now has one of four shapes: the keyword clause, the grade clause, both
            // concatenated, or the bare type and Portrait filter.
            dt = bec.View_tb_ErpCustomer(where).Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Built in the same cell order as the other grids; dgv3's columns must match
                    // that order.
                    DataGridViewRow row = new DataGridViewRow();

                    DataGridViewCell cel = null;

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    // Only the exact trimmed text "0" or "1" is mapped, so a value such as "2"
                    // shows blank.
                    cel.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    dgv3.Rows.Add(row);
                }

                dgv3.ClearSelection();
            }
            // Shown even for zero rows, where ClearSelection was skipped.
            lblCount.Text = dt.Rows.Count.ToString();
        }
        /// <summary>
        /// Other variant writing to dgv4, whose columns are ID4, Cus_Name4 and Cus_Telephone4. It
        /// is the only Bind method that Load always calls.
        /// </summary>
        public void BindFw()
        {
            dgv4.Rows.Clear();

            BLL_ErpCustomer bec = new BLL_ErpCustomer();
            System.Data.DataTable dt = new System.Data.DataTable();
            string where = "";

            string Keyword = txtkeyword.Text.Replace("'", "''");
            string Cus_Grade = cmbCus_Grade.Text.Replace("'", "''");

            // Other is matched as a substring of Cus_ServiceType, so a customer whose service type
            // contains more than one of Dress, Baby, Portrait and Other appears in more than one
            // grid.
            if (!string.IsNullOrEmpty(Keyword))
            {
                where += " and (Cus_Name like '%" + Keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + Keyword + "%' or Cus_Telephone like '%" + Keyword + "%' or Cus_Address like '%" + Keyword + "%' or Cus_CustomizeNumber like '%" + Keyword + "%') and Cus_Type='意向客户' and Cus_ServiceType like '%Other%'";
            }

            if (!string.IsNullOrEmpty(Cus_Grade))
            {
                where += " and Cus_Grade='" + Cus_Grade + "' and Cus_Type='意向客户' and Cus_ServiceType like '%Other%'";
            }

            if (string.IsNullOrEmpty(Keyword) && string.IsNullOrEmpty(Cus_Grade))
            {
                where = " and Cus_Type='意向客户' and Cus_ServiceType like '%Other%'";
            }

            // In Load this query runs before GetCus_Grade fills the combo.
            dt = bec.View_tb_ErpCustomer(where).Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();

                    DataGridViewCell cel = null;

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cel);

                    // Rows are added one at a time to the cleared grid.
                    dgv4.Rows.Add(row);
                }

                dgv4.ClearSelection();
            }
            lblCount.Text = dt.Rows.Count.ToString();

        }

        /// <summary>
        /// Fills the grade combo with the child categories of the category whose Sc_ClassCode
        /// equals the fixed code below, highest ID first, and puts a blank entry on top. A missing
        /// parent row makes Rows[0] throw before the combo is touched. Every exception here is
        /// discarded.
        /// </summary>
        public void GetCus_Grade()
        {
            try
            {

                System.Data.DataTable dt = new DataTable();
                OBLERIX.BLL.BLL_ErpSystemCategory bs = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable parentCategory = new System.Data.DataTable();

                System.Data.DataRow row = dt.NewRow();

                // Only the first row of this lookup is used, which with "ID desc" is the match
                // with the highest ID.
                parentCategory = bs.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];

                // The parent ID is concatenated unquoted, giving a filter of the form
                // Sc_ClassParentID=<id>.
                dt = bs.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
                cmbCus_Grade.DataSource = dt;
                // ValueMember is the code and DisplayMember the name. The Bind methods filter on
                // cmbCus_Grade.Text, so the displayed name, not the code, is compared with
                // Cus_Grade.
                cmbCus_Grade.ValueMember = "Sc_ClassCode";
                cmbCus_Grade.DisplayMember = "Sc_ClassName";
                // The blank row is inserted into the table that is already bound, so it shows
                // first. Selecting index 0 leaves Text empty, which the Bind methods treat as no
                // grade filter; its code "-1" is not read anywhere in this class.
                row = dt.NewRow();
                row["Sc_ClassCode"] = "-1";
                row["Sc_ClassName"] = "";
                dt.Rows.InsertAt(row, 0);
                cmbCus_Grade.SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSlect_Click(object sender, EventArgs e)
        {

            // Rebinds only the grid on the selected page with the current keyword and grade. Other
            // grids keep their old results until their tab is selected, which rebinds them in
            // turn. tabPage4 has no branch, and exceptions are discarded after the wait form
            // closes.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                // Pages are told apart by Name, so the designer names tabPage1, tabPage2, tabPage3
                // and tabPage5 must stay as they are for this and every later handler to match.
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    BindHs();
                }

                if (tab.SelectedTab.Name == "tabPage2")
                {
                    BindEt();
                }

                if (tab.SelectedTab.Name == "tabPage3")
                {
                    BindXz();
                }

                if (tab.SelectedTab.Name == "tabPage5")
                {
                    BindFw();
                }

                // Closing the wait form on both paths keeps it from remaining open when a Bind
                // call throws.
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the add dialog that belongs to the selected page. The grid is rebound only
            // when the dialog returns OK, so a cancelled dialog leaves the list untouched.
            // Exceptions from opening the dialog or rebinding are shown as a message.
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    // The same dialog class handles every grade and keyword; the search box does
                    // not affect what is added.
                    FrmIntentionCustomerAddDress addDress = new FrmIntentionCustomerAddDress();
                    if (addDress.ShowDialog() == DialogResult.OK)
                    {
                        BindHs();
                    }
                }

                if (tab.SelectedTab.Name == "tabPage2")
                {
                    FrmIntentionCustomerAddBaby addBaby = new FrmIntentionCustomerAddBaby();
                    if (addBaby.ShowDialog() == DialogResult.OK)
                    {
                        BindEt();
                    }
                }

                if (tab.SelectedTab.Name == "tabPage3")
                {
                    FrmIntentionCustomerAddPortrait addPortrait = new FrmIntentionCustomerAddPortrait();
                    if (addPortrait.ShowDialog() == DialogResult.OK)
                    {
                        BindXz();
                    }
                }


                if (tab.SelectedTab.Name == "tabPage5")
                {
                    // The Other page gets its own add dialog and refreshes through BindFw.
                    FrmIntentionCustomerAddOther addOther = new FrmIntentionCustomerAddOther();
                    if (addOther.ShowDialog() == DialogResult.OK)
                    {
                        BindFw();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box shows only ex.Message.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Edits the row in CurrentRow, while the guard tests that SelectedRows is not empty.
            // The 编辑 right is read again because this path does not go through btnUpdate. A denial
            // also disables btnUpdate and returns without a message.
            if (dgv.SelectedRows.Count > 0)
            {
                #region 人员权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.编辑))
                {
                    btnUpdate.Enabled = true;
                }
                else
                {
                    btnUpdate.Enabled = false;
                    return;
                }
                #endregion

                FrmIntentionCustomerEditDress editDress = new FrmIntentionCustomerEditDress();
                // Convert.ToInt32 parses the trimmed ID text. A non-numeric value throws, and this
                // handler has no try/catch around it.
                editDress.ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                if (editDress.ShowDialog() == DialogResult.OK)
                {
                    BindHs();
                }
            }
        }
        /// <summary>
        /// Same rights gate as dgv_DoubleClick, reading the ID from the ID2 column and refreshing
        /// through BindEt.
        /// </summary>
        protected override void dgv2_DoubleClick(object sender, EventArgs e)
        {
            if (dgv2.SelectedRows.Count > 0)
            {
                #region 人员权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.编辑))
                {
                    btnUpdate.Enabled = true;
                }
                else
                {
                    btnUpdate.Enabled = false;
                    return;
                }
                #endregion

                FrmIntentionCustomerEditBaby editBaby = new FrmIntentionCustomerEditBaby();
                editBaby.ID = Convert.ToInt32(dgv2.CurrentRow.Cells["ID2"].Value);
                if (editBaby.ShowDialog() == DialogResult.OK)
                {
                    BindEt();
                }
            }
        }
        /// <summary>
        /// Same rights gate as dgv_DoubleClick, reading ID3 and refreshing through BindXz.
        /// </summary>
        protected override void dgv3_DoubleClick(object sender, EventArgs e)
        {
            if (dgv3.SelectedRows.Count > 0)
            {
                #region 人员权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.编辑))
                {
                    btnUpdate.Enabled = true;
                }
                else
                {
                    btnUpdate.Enabled = false;
                    return;
                }
                #endregion

                FrmIntentionCustomerEditPortrait editPortrait = new FrmIntentionCustomerEditPortrait();
                editPortrait.ID = Convert.ToInt32(dgv3.CurrentRow.Cells["ID3"].Value);
                if (editPortrait.ShowDialog() == DialogResult.OK)
                {
                    BindXz();
                }
            }
        }
        /// <summary>
        /// Same rights gate, with FrmIntentionCustomerEditOher used as declared, the ID4 column and
        /// BindFw.
        /// </summary>
        protected override void dgv4_DoubleClick(object sender, EventArgs e)
        {
            if (dgv4.SelectedRows.Count > 0)
            {
                #region 人员权限
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.IntentionCustomerCompetence, CustomAttributes.OperatingAuthority.编辑))
                {
                    btnUpdate.Enabled = true;
                }
                else
                {
                    btnUpdate.Enabled = false;
                    return;
                }
                #endregion

                FrmIntentionCustomerEditOher editOther = new FrmIntentionCustomerEditOher();
                editOther.ID = Convert.ToInt32(dgv4.CurrentRow.Cells["ID4"].Value);
                if (editOther.ShowDialog() == DialogResult.OK)
                {
                    BindFw();
                }
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            // Unlike the double-click handlers, this makes no rights check; the Enabled state set
            // in Shown is its only gate. With no row selected on the current page it does nothing
            // and shows no message.
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (dgv.SelectedRows.Count > 0)
                    {
                        FrmIntentionCustomerEditDress editDress = new FrmIntentionCustomerEditDress();
                        // The record opened is the one in CurrentRow, which is the row holding the
                        // current cell.
                        editDress.ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                        if (editDress.ShowDialog() == DialogResult.OK)
                        {
                            BindHs();
                        }
                    }
                }

                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.SelectedRows.Count > 0)
                    {
                        FrmIntentionCustomerEditBaby editBaby = new FrmIntentionCustomerEditBaby();
                        editBaby.ID = Convert.ToInt32(dgv2.CurrentRow.Cells["ID2"].Value);
                        if (editBaby.ShowDialog() == DialogResult.OK)
                        {
                            BindEt();
                        }
                    }
                }

                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (dgv3.SelectedRows.Count > 0)
                    {
                        FrmIntentionCustomerEditPortrait editPortrait = new FrmIntentionCustomerEditPortrait();
                        editPortrait.ID = Convert.ToInt32(dgv3.CurrentRow.Cells["ID3"].Value);
                        if (editPortrait.ShowDialog() == DialogResult.OK)
                        {
                            BindXz();
                        }
                    }
                }

                if (tab.SelectedTab.Name == "tabPage5")
                {
                    if (dgv4.SelectedRows.Count > 0)
                    {
                        FrmIntentionCustomerEditOher editOther = new FrmIntentionCustomerEditOher();
                        editOther.ID = Convert.ToInt32(dgv4.CurrentRow.Cells["ID4"].Value);
                        if (editOther.ShowDialog() == DialogResult.OK)
                        {
                            BindFw();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the edit dialogs or from rebinding are shown instead of
                // propagating.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the customer in CurrentRow on the selected page after a Yes/No confirmation,
            // writes a system log entry on success and rebinds that page's grid. An empty
            // selection shows a prompt and returns; a failed delete shows a failure message and
            // writes no log.
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer bec = new BLL_ErpCustomer();
                        // The guard above checks SelectedRows, but the record deleted is the one
                        // in CurrentRow.
                        int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                        if (bec.Delete(id))
                        {
                            // The log content reads the name from CurrentRow before BindHs clears
                            // and refills dgv; after the rebind that row no longer holds the
                            // deleted customer.
                            BLL.BLL_ErpSystemLogs bel = new BLL.BLL_ErpSystemLogs();
                            Model.Model_ErpSystemLogs md = new Model.Model_ErpSystemLogs();
                            // Type is "user" and the IP is empty. The logged-in user's employee ID
                            // fills both the user-name and creator fields, and the time is local
                            // DateTime.Now.
                            md.Slogs_Type = "user";
                            md.Slogs_Topic = "删除意向客户";
                            md.Slogs_Content = "删除意向客户名称：" + dgv.CurrentRow.Cells["Cus_Name"].Value.ToString();
                            md.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            md.Slogs_IP = "";
                            md.Slogs_CreateDatetime = DateTime.Now;
                            md.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            // If bel.Add throws, the outer catch shows its message and the success
                            // message and rebind are skipped, although the customer has already
                            // been deleted.
                            bel.Add(md);
                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindHs();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }

                // Same steps against dgv2, using the ID2 and Cus_Name2 columns.
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer bec = new BLL_ErpCustomer();
                        int id = Convert.ToInt32(dgv2.CurrentRow.Cells["ID2"].Value);
                        if (bec.Delete(id))
                        {
                            BLL.BLL_ErpSystemLogs bel = new BLL.BLL_ErpSystemLogs();
                            Model.Model_ErpSystemLogs md = new Model.Model_ErpSystemLogs();
                            md.Slogs_Type = "user";
                            md.Slogs_Topic = "删除意向客户";
                            md.Slogs_Content = "删除意向客户名称：" + dgv2.CurrentRow.Cells["Cus_Name2"].Value.ToString();
                            md.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            md.Slogs_IP = "";
                            md.Slogs_CreateDatetime = DateTime.Now;
                            md.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            bel.Add(md);
                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindEt();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }

                // Same steps against dgv3, using ID3 and Cus_Name3.
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (dgv3.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer bec = new BLL_ErpCustomer();
                        int id = Convert.ToInt32(dgv3.CurrentRow.Cells["ID3"].Value);
                        if (bec.Delete(id))
                        {
                            BLL.BLL_ErpSystemLogs bel = new BLL.BLL_ErpSystemLogs();
                            Model.Model_ErpSystemLogs md = new Model.Model_ErpSystemLogs();
                            md.Slogs_Type = "user";
                            md.Slogs_Topic = "删除意向客户";
                            md.Slogs_Content = "删除意向客户名称：" + dgv3.CurrentRow.Cells["Cus_Name3"].Value.ToString();
                            md.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            md.Slogs_IP = "";
                            md.Slogs_CreateDatetime = DateTime.Now;
                            md.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            bel.Add(md);
                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindXz();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }


                // Same steps against dgv4, using ID4 and Cus_Name4.
                if (tab.SelectedTab.Name == "tabPage5")
                {
                    if (dgv4.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer bec = new BLL_ErpCustomer();
                        int id = Convert.ToInt32(dgv4.CurrentRow.Cells["ID4"].Value);
                        if (bec.Delete(id))
                        {
                            BLL.BLL_ErpSystemLogs bel = new BLL.BLL_ErpSystemLogs();
                            Model.Model_ErpSystemLogs md = new Model.Model_ErpSystemLogs();
                            md.Slogs_Type = "user";
                            md.Slogs_Topic = "删除意向客户";
                            md.Slogs_Content = "删除意向客户名称：" + dgv4.CurrentRow.Cells["Cus_Name4"].Value.ToString();
                            md.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            md.Slogs_IP = "";
                            md.Slogs_CreateDatetime = DateTime.Now;
                            md.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            bel.Add(md);
                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindFw();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from Delete, the log write or rebinding all end here as a message.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the window without any confirmation.
            this.Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the grid on the selected page through ExportDataTable. What is exported is
            // whatever the last bind put in that grid, so the keyword and grade filters in effect
            // at that time apply. Errors are shown as a message.
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    dgv.ExportDataTable();
                }

                if (tab.SelectedTab.Name == "tabPage2")
                {
                    dgv2.ExportDataTable();
                }

                if (tab.SelectedTab.Name == "tabPage3")
                {
                    dgv3.ExportDataTable();
                }

                if (tab.SelectedTab.Name == "tabPage5")
                {
                    dgv4.ExportDataTable();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 群发短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnTexting_Click(object sender, EventArgs e)
        {
            // Collects the telephone numbers of the selected rows on the current page into one
            // comma-separated string and passes it to FrmSendSmsBaby. Rows with an empty telephone
            // are skipped, and each kept number is followed by a comma: a selection holding 111,
            // an empty value and 222 gives "111,222,".
            try
            {
                string phone = "";
                string values = "";
                // One instance serves every page. It is created before the page check, so it
                // exists even when the handler returns early for an empty selection.
                OBLERIX.Software.MainBusiness.SMSManagement.SmsSend.FrmSendSmsBaby fm =new OBLERIX.Software.MainBusiness.SMSManagement.SmsSend.FrmSendSmsBaby();
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    for (int i = 0; i < dgv.SelectedRows.Count; i++)
                    {
                        // A null cell value would throw here and end up in the catch below; rows
                        // filled by BindHs hold string values.
                        phone = dgv.SelectedRows[i].Cells["Cus_Telephone"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            values = values + phone + ",";
                        }
                    }
                    // If every selected telephone is empty, Phone is set to "" and the dialog
                    // still opens.
                    fm.Phone = values;
                    fm.ShowDialog();
                }

                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    for (int i = 0; i < dgv2.SelectedRows.Count; i++)
                    {
                        // The Baby grid's telephone column is named Cus_Telephone2.
                        phone = dgv2.SelectedRows[i].Cells["Cus_Telephone2"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            values = values + phone + ",";
                        }
                    }
                    fm.Phone = values;
                    fm.ShowDialog();
                }

                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (dgv3.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    for (int i = 0; i < dgv3.SelectedRows.Count; i++)
                    {
                        // The Portrait grid's telephone column is named Cus_Telephone3.
                        phone = dgv3.SelectedRows[i].Cells["Cus_Telephone3"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            values = values + phone + ",";
                        }
                    }
                    fm.Phone = values;
                    fm.ShowDialog();
                }

                if (tab.SelectedTab.Name == "tabPage5")
                {
                    if (dgv4.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    for (int i = 0; i < dgv4.SelectedRows.Count; i++)
                    {
                        // The Other grid's telephone column is named Cus_Telephone4.
                        phone = dgv4.SelectedRows[i].Cells["Cus_Telephone4"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            values = values + phone + ",";
                        }
                    }
                    fm.Phone = values;
                    fm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors from collecting numbers or from the SMS dialog are shown here.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Rebinds the page just selected so it reflects the current keyword and grade. While
        /// isLoading is true, the wait form is still shown and closed but no query runs.
        /// </summary>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                // Without this check, each page Load attaches could trigger another query before
                // Shown clears the flag.
                if (!isLoading)
                {
                    if (tab.SelectedTab.Name == "tabPage1")
                    {
                        BindHs();
                    }

                    if (tab.SelectedTab.Name == "tabPage2")
                    {
                        BindEt();
                    }

                    if (tab.SelectedTab.Name == "tabPage3")
                    {
                        BindXz();
                    }

                    if (tab.SelectedTab.Name == "tabPage5")
                    {
                        BindFw();
                    }
                }
                // The wait form is closed on the normal path and again in the catch, so a failing
                // Bind call does not leave it open.
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;
            }
        }
    }
}
