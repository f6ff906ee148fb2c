/*
 * Lists orders page by page in a pager-driven grid, filtered by search text, status filters and
 * the current shop, and lets the user view burning records or open a CD-burning dialog for the
 * selected row. Every refresh trigger (form shown, query button, film-selection button, checkbox
 * clicks) goes through PublicFunctionRows, which resets the pager and calls Bind; the pager's
 * EventPaging handler then builds a PageData from GetTableName_Main, GetWhereStr and GetFieldName
 * and fills the grid inside a loading worker. Those three builders branch on the same state:
 * IsChk, IsPortrait, the three version checkboxes and the login business type. The view, column
 * list and filter therefore have to agree, and a change to one branch must be copied to the
 * others. DictData carries the status filters between refreshes, and expanding a row loads its
 * sibling rows from the matching _Vice view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.UCPager;
using OBLERIX.BLL;
using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public class KepanFormMain : OBLERIX.Software.UI.DoorCityProcess.KepanFormMain
    {
        /// <summary>
        /// obll serves only the sub-row query when a row is expanded; kbll serves only the
        /// burning-record lookup in btnBurnerRecord_Click.
        /// </summary>
        BLL_ErpOrder obll = new BLL_ErpOrder();
        BLL_ErpKepanLogo kbll = new BLL_ErpKepanLogo();

        /// <summary>
        /// Maps a filter key to comma-separated status values. GetWhereStr reads only the keys
        /// "PhotographyStatus" and "FilmSelectionStatus" and turns each value into an OR group. For
        /// example, "OK,拍摄中" becomes ( 拍摄状态='OK' or 拍摄状态='拍摄中').
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> DictData = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Read once, when the form is constructed, so a later change to the login setting does not
        /// reach this form.
        /// </summary>
        bool IsPortrait = CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True while the user's own click has left one version checkbox checked. When false, the
        /// builders fall back to the business type, and GetWhereStr adds an 订单类型 restriction.
        /// </summary>
        bool IsChk = false;

        public KepanFormMain()
        {
            // The pager's paging callback loads each page, and the grid's expand event loads
            // sub-rows; both must be wired before the first Bind in KepanFormMain_Shown.
            this.UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
            this.dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }

        #region Function

        protected override void KepanFormMain_Shown(object sender, EventArgs e)
        {
            // Users without the group-information right lose the checkbox. GetWhereStr limits rows
            // to the current shop whenever chkGroupInfo is unchecked.
            if (!BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.GroupInformation))
            {
                this.chkGroupInfo.Visible = false;
            }

            // All version boxes start hidden and are shown per business type. 旗舰版 always shows
            // kids and dress, and shows portrait only with IsPortrait. 婚纱版 and 儿童版 show their own
            // box and portrait only with IsPortrait, so without it they show none. Any other
            // business type shows none.
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;

            switch (CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                case EnumPermissions.BusinessType.旗舰版:
                    this.chkKidsVersion.Visible = true;
                    this.chkDressVersion.Visible = true;

                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                    }
                    break;


                case EnumPermissions.BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkDressVersion.Visible = true;
                    }
                    break;


                case EnumPermissions.BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkKidsVersion.Visible = true;
                    }
                    break;
            }

            // The first listing uses the same photography-status pair as the query button.
            DictData["PhotographyStatus"] = "OK,拍摄中";

            PublicFunctionRows();
        }

        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same query as the button; btnQuery_Click reads neither sender nor
                // args, so null is passed.
                this.btnQuery_Click(this, null);
            }
        }

        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing first drops any FilmSelectionStatus filter left by the film-selection
            // button, so only the photography filter applies.
            DictData.Clear();

            DictData["PhotographyStatus"] = "OK,拍摄中";

            PublicFunctionRows();
        }

        protected override void btnFilmSelectionOK_Click(object sender, EventArgs e)
        {
            // Replaces the photography filter, so this listing filters only on 选片状态='OK', plus the
            // search text and the shop.
            DictData.Clear();

            DictData["FilmSelectionStatus"] = "OK";

            PublicFunctionRows();
        }

        protected override void btnCDBurning_Click(object sender, EventArgs e)
        {
            // Both counts are checked before CurrentRow is read below.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    string sightsName = "";
                    // 拍摄名称 is only in some column lists from GetFieldName (not the portrait or
                    // dress lists). Indexing a missing column, or a null value, throws here, and
                    // the name stays empty.
                    try
                    {
                        sightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                    }
                    catch { }

                    EngravedCDSmallForm f = new EngravedCDSmallForm();
                    // VID is in every column list as a hidden field. Rows[CurrentRow.Index] is the
                    // current row itself.
                    f.OrdID = this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells["VID"].Value.ToString().Trim();
                    f.StrSightsName = sightsName;
                    f.ShowDialog();
                }
            }
        }

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row or header column, so header double-clicks do not open the
            // burning record.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                this.btnBurnerRecord_Click(null, null);
            }            
        }

        protected override void btnBurnerRecord_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    // Looks up burning-log rows for the row's Ordv_ViceNumber, newest first by ID.
                    // Single quotes are doubled so the value stays inside the SQL string literal.
                    DataTable dt = this.kbll.GetList("kp_OrderNumber='" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        string str = "";

                        // Builds one line per record: name, date as yyyy-MM-dd and a fixed suffix,
                        // joined by CRLF with no leading break. Three records give three lines,
                        // newest on top.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                str = str + dt.Rows[i]["kp_KepanName"].ToString().Trim() + "    " + Convert.ToDateTime(dt.Rows[i]["kp_KepanTime"]).ToString("yyyy-MM-dd") + "    选中的照片";
                            }
                            else
                            {
                                str = str + "\r\n" + dt.Rows[i]["kp_KepanName"].ToString().Trim() + "    " + Convert.ToDateTime(dt.Rows[i]["kp_KepanTime"]).ToString("yyyy-MM-dd") + "    选中的照片";
                            }
                        }

                        MessageBoxCustom.Show(str, "提示消息!", MessageBoxButtons.OK, null);
                    }                    
                    else
                    {
                        // The same message box is used for an order with no burning records.
                        MessageBoxCustom.Show("没有相关记录", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Setting Checked in code does not raise Click, so turning the other boxes off makes
            // the three boxes mutually exclusive without recursion. IsChk follows whether this box
            // ended checked; unchecking it leaves no box checked and returns the builders to the
            // business-type defaults.
            if (this.chkKidsVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false ;
                this.chkKidsVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }

        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            if (this.chkDressVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }

        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (this.chkPortraitVersion.Checked)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }

        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Only the shop filter in GetWhereStr depends on this box, so a reload is all that is
            // needed.
            PublicFunctionRows();
        }

        /// <summary>
        /// 公共加载数据方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // Returns to page 1, because a new view or filter may have fewer pages than the page
            // being shown. The page size comes from the login settings.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = CommonLogical.SuccessfulLogin.GetPageSize();
            this.UcPagerEx1.Bind();
        }

        /// <summary>
        /// 分页控件翻页时的动作
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // Sorted by Ord_Number. The view name, filter and columns are computed on each page
            // turn, so they reflect the checkbox state at that moment.
            PageData pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;

            // These identifiers stay in the grid but hidden. Row expansion reads Ord_Number and
            // VID; the burning actions read VID and Ordv_ViceNumber.
            string strHideField = "VID,Ord_Number,Ordv_ViceNumber";

            DataTable tbl = null;

            // The query runs inside the loading worker, and grid changes are marshalled through
            // Invoke. The lines after this call read tbl, so they depend on the worker having
            // finished when LoadDoWorkMethod returns.
            FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, System.ComponentModel.BackgroundWorker backgroundWorker)
            {
                DataSet ds = pageData.QueryOrderDataTable();

                try
                {
                    this.Invoke(new UpdateControl(delegate
                    {
                        // With no result table, the grid still gets its column headers from
                        // GetFieldName, so an empty page keeps the expected layout.
                        if (ds.Tables.Count > 0)
                        {
                            tbl = ds.Tables[0];
                            this.dgvData.DataSourceMain(tbl, strHideField);                          
                        }
                        else
                        {
                            this.dgvData.DataColumns(this.GetFieldName(), strHideField);
                        }

                    }));
                }
                catch { }
            }, null);

            // If no table came back (tbl stays null) or the grid has no 订单号 column, the exception
            // is swallowed, so the page still returns its count.
            try
            {
                this.UcPagerEx1.TbDataSource = tbl;
                this.dgvData.Columns["订单号"].Frozen = true;
            }
            catch { }

            this.dgvData.ClearSelection();

            // The total row count becomes the handler's return value for the pager, read after the
            // query has run on pageData.
            return pageData.TotalCount;
        }

        /// <summary>
        /// 设置要显示的所有列名
        /// </summary>
        /// <returns></returns>
        private string GetFieldName()
        {
            // Picks the column list to match the view from GetTableName_Main. For example, with
            // IsPortrait false, 儿童版 and no box checked, the kids list (家长姓名, 宝贝姓名, ...) is used
            // with NewView_DoorCityKePan_Children.
            string str = "";

            // An explicit checkbox choice wins, or, without photo edition, the business type picks
            // the list. The checkbox tests come first, so a checked box overrides the business
            // type.
            if (IsChk || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    str = "VID,Ord_Number," +
                          "Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,加急,加急日期,刻盘次数,刻盘状态,拍摄状态,初修状态,选片状态,精修状态,设计状态,设计日期,看设计状态,看设计日期,Ord_ViceOrderCount";
                }
                else if (this.chkDressVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版))
                {
                    str = "VID,Ord_Number," +
                          "Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,加急,加急日期,刻盘次数,刻盘状态,拍摄状态,初修状态,选片状态,精修状态,设计状态,设计日期,看设计状态,看设计日期,Ord_ViceOrderCount";
                }
                else if (this.chkKidsVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版))
                {
                    str = "VID,Ord_Number," +
                          "Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,刻盘次数,刻盘状态,拍摄状态,初修状态,选片状态,精修状态,设计状态,设计日期,看设计状态,看设计日期,Ord_ViceOrderCount";
                }
                else
                {
                    str = "VID,Ord_Number," +
                          "Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,刻盘次数,刻盘状态,拍摄状态,初修状态,选片状态,精修状态,设计状态,设计日期,看设计状态,看设计日期,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                // With photo edition but no box chosen, the view is the Almighty one. For 婚纱版, its
                // neutral columns are aliased to the 男宾/女宾 names. Any other business type gets an
                // empty list.
                if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    str = "VID,Ord_Number," +
                          "Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,刻盘次数,刻盘状态,拍摄状态,初修状态,选片状态,精修状态,设计状态,设计日期,看设计状态,看设计日期,Ord_ViceOrderCount";
                }
                else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版 || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    str = "VID,Ord_Number," +
                          "Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,刻盘次数,刻盘状态,拍摄状态,初修状态,选片状态,精修状态,设计状态,设计日期,看设计状态,看设计日期,Ord_ViceOrderCount";
                }
            }

            return str;
        }

        /// <summary>
        /// 生成where条件
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            string str = "";

            // Single quotes in the search text are doubled so it stays inside each LIKE literal.
            string s = this.cmbQueryText.Text.Trim().Replace("'", "''");

            // The search-column branch must match the view chosen by GetTableName_Main. A 写真版
            // business type searches the 客户 columns even with no box checked. Each group ORs LIKE
            // '%text%' over the columns, plus dbo.f_GetPy on the name columns. For example, text
            // 13 gives ( 订单号 like '%13%' or 客户姓名 like '%13%' ... ).
            if (this.chkPortraitVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.写真版))
            {
                if (s != "")
                {
                    str = str + " ( 订单号 like '%" + s + "%'" +
                                                    " or 客户姓名 like '%" + s + "%'" +
                                                    " or 客户电话 like '%" + s + "%'" +
                                                    " or 接单人 like '%" + s + "%' ";

                    str = str + " or dbo.f_GetPy(客户姓名) like '%" + s + "%' or dbo.f_GetPy(接单人) like '%" + s + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版 && !IsPortrait))
            {
                // 婚纱版 uses the 男宾/女宾 columns only without photo edition. With IsPortrait, the view
                // is Almighty, so the search falls through to the neutral-column branch at the
                // end.
                if (s != "")
                {
                    str = str + " ( 订单号 like '%" + s + "%'" +
                                                    " or 男宾姓名 like '%" + s + "%'" +
                                                    " or 女宾姓名 like '%" + s + "%'" +
                                                    " or 男宾电话 like '%" + s + "%'" +
                                                    " or 女宾电话 like '%" + s + "%'" +
                                                    " or 接单人 like '%" + s + "%' ";

                    str = str + " or dbo.f_GetPy(男宾姓名) like '%" + s + "%' or dbo.f_GetPy(女宾姓名) like '%" + s + "%' or dbo.f_GetPy(接单人) like '%" + s + "%')";
                }
            }
            else if (this.chkKidsVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版))
            {
                if (s != "")
                {
                    // A 儿童版 user with photo edition and no box checked is on the Almighty view, so
                    // the neutral [男/家姓名] columns are searched instead of 家长/宝贝.
                    if (this.chkKidsVersion.Checked || !IsPortrait)
                    {
                        str = str + " ( 订单号 like '%" + s + "%'" +
                                                        " or 家长姓名 like '%" + s + "%'" +
                                                        " or 宝贝姓名 like '%" + s + "%'" +
                                                        " or 家长电话 like '%" + s + "%'" +
                                                        " or 接单人 like '%" + s + "%' ";

                        str = str + " or dbo.f_GetPy(家长姓名) like '%" + s + "%' or dbo.f_GetPy(宝贝姓名) like '%" + s + "%' or dbo.f_GetPy(接单人) like '%" + s + "%')";
                    }
                    else
                    {
                        str = str + " ( 订单号 like '%" + s + "%'" +
                                                        " or [男/家姓名] like '%" + s + "%'" +
                                                        " or [女/宝姓名] like '%" + s + "%'" +
                                                        " or [男/家电话] like '%" + s + "%'" +
                                                        " or 女宾电话 like '%" + s + "%'" +
                                                        " or 接单人 like '%" + s + "%' ";

                        str = str + " or dbo.f_GetPy([男/家姓名]) like '%" + s + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + s + "%' or dbo.f_GetPy(接单人) like '%" + s + "%')";
                    }
                }
            }
            else if (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版))
            {
                if (s != "")
                {
                    str = str + " ( 订单号 like '%" + s + "%'" +
                                                    " or [男/家姓名] like '%" + s + "%'" +
                                                    " or [女/宝姓名] like '%" + s + "%'" +
                                                    " or [男/家电话] like '%" + s + "%'" +
                                                    " or 女宾电话 like '%" + s + "%'" +
                                                    " or 接单人 like '%" + s + "%' ";

                    str = str + " or dbo.f_GetPy([男/家姓名]) like '%" + s + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + s + "%' or dbo.f_GetPy(接单人) like '%" + s + "%')";
                }
            }
            ////////////////////拍摄状态
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                string[] vs = DictData["PhotographyStatus"].Split(',');

                if (str == "")
                {
                    str = str + " (";
                }
                else
                {
                    str = str + " and (";
                }

                for (int i = 0; i < vs.Length; i++)
                {
                    if (i == 0)
                    {
                        str = str + " 拍摄状态='" + vs[i].Trim() + "'";
                    }
                    else
                    {
                        str = str + " or 拍摄状态='" + vs[i].Trim() + "'";
                    }
                }

                str = str + ")";
            }
            ////////////////////选片状态
            if (DictData.ContainsKey("FilmSelectionStatus") && DictData["FilmSelectionStatus"].ToString().Trim().Length > 0)
            {
                string[] vs = DictData["FilmSelectionStatus"].Split(',');

                if (str == "")
                {
                    str = str + " (";
                }
                else
                {
                    str = str + " and (";
                }

                for (int i = 0; i < vs.Length; i++)
                {
                    if (i == 0)
                    {
                        str = str + " 选片状态='" + vs[i].Trim() + "'";
                    }
                    else
                    {
                        str = str + " or 选片状态='" + vs[i].Trim() + "'";
                    }
                }

                str = str + ")";
            }
            // With no explicit version box, rows are limited by 订单类型 to the business type's
            // prefixes: 婚纱版 to 婚, 儿童版 to 亲, 旗舰版 to both, and photo edition adds 写 to each. Other
            // business types get no restriction.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        if (str == "")
                        {
                            str = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                        else
                        {
                            str = str + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        if (str == "")
                        {
                            str = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                        else
                        {
                            str = str + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        if (str == "")
                        {
                            str = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                        else
                        {
                            str = str + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        if (str == "")
                        {
                            str = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "')";
                        }
                        else
                        {
                            str = str + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        if (str == "")
                        {
                            str = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "')";
                        }
                        else
                        {
                            str = str + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        if (str == "")
                        {
                            str = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "')";
                        }
                        else
                        {
                            str = str + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.亲.ToString().Trim() + "')";
                        }
                    }
                }
            }
            // Unless group info is checked, only rows of the logged-in company are listed. The
            // "and" is added only after earlier text, so the clause never starts with a dangling
            // operator.
            if (!this.chkGroupInfo.Checked)
            {
                if (str != "")
                {
                    str = str + " and Ord_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    str = str + " Ord_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }

            return str;
        }

        /// <summary>
        /// 设置要显示的所有主列名
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Main()
        {
            string str = "";

            // Follows the same branching as GetFieldName, and both must stay in step. With photo
            // edition and no box chosen, the Almighty view is always used, whatever the business
            // type.
            if (IsChk || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    str = "NewView_DoorCityKePan_Portrait";
                }
                else if (this.chkDressVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版))
                {
                    str = "NewView_DoorCityKePan_Wedding";
                }
                else if (this.chkKidsVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版))
                {
                    str = "NewView_DoorCityKePan_Children";
                }
                else
                {
                    str = "NewView_DoorCityKePan_Almighty";
                }
            }
            else if (IsPortrait)
            {
                str = "NewView_DoorCityKePan_Almighty";
            }

            return str;
        }

        /// <summary>
        /// 设置表格的自定义名
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            string str = "";

            if (IsChk || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    str = "E_FormA00030";
                }
                else if (this.chkDressVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版))
                {
                    str = "E_FormA00029";
                }
                else if (this.chkKidsVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版))
                {
                    str = "E_FormA00028";
                }
                else
                {
                    str = "E_FormA00025";
                }
            }
            else
            {
                if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    str = "E_FormA00027";
                }
                else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    str = "E_FormA00026";
                }
                else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    str = "E_FormA00025";
                }
            }

            return str;
        }

        /// <summary>
        /// 展开折叠方法
        /// </summary>
        /// <param name="e"></param>
        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // Only expanding loads data; collapsing is left to the grid.
            if (e.ExpandOrCollapse == true)////展开,true
            {
                string tableName = GetTableName_Vice();

                if (tableName == "")
                {
                    return;
                }

                // Selects the other rows of the same order number, excluding the parent row's own
                // VID, with quotes doubled. GetFieldName is reused, so the sub-rows have the same
                // columns as the parent grid.
                string str = "Ord_Number = '" + this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''") + "' " +
                             "and VID != '" + this.dgvData.CurrentRow.Cells["VID"].Value.ToString().Trim().Replace("'", "''") + "'";

                DataTable dt = this.obll.GetView_Custom(tableName, str, " VID Asc", GetFieldName()).Tables[0];
                this.dgvData.DataSourceVice(dt);
            }
        }

        /// <summary>
        /// 返回查询子表的名
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Vice()
        {
            string str = "";

            // Mirrors GetTableName_Main with a _Vice suffix, so expanded rows come from the
            // sub-view of the view being listed. Any new branch in one must be added to the other.
            if (IsChk || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    str = "NewView_DoorCityKePan_Portrait_Vice";
                }
                else if (this.chkDressVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版))
                {
                    str = "NewView_DoorCityKePan_Wedding_Vice";
                }
                else if (this.chkKidsVersion.Checked == true || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版))
                {
                    str = "NewView_DoorCityKePan_Children_Vice";
                }
                else
                {
                    str = "NewView_DoorCityKePan_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                str = "NewView_DoorCityKePan_Almighty_Vice";
            }

            return str;
        }

        #endregion
        /// <summary>
        /// Lets the worker body run grid updates on the UI thread through Invoke.
        /// </summary>
        private delegate void UpdateControl();
    }
}
