/*
 * Builds, queries and shows a paged grid of retouching and design work rows, filtered by deadline
 * window, completion state, signed-in staff, free-text search, order type and branch. Each filter
 * or query control, and the first showing of the form, resets the pager through
 * PublicFunctionRows. The pager's EventPaging handler then assembles a PageData request and runs
 * it through the background loader. The request uses GetTableName for the view, GetWhereStr for
 * the condition and GetDataGridViewSoleName for the grid identifier. All three branch on the
 * login's business type and on the IsPortrait and IsChk fields, so they choose consistent views
 * and filters for the same session.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
using OBLERIX.UCPager;
using OBLERIX.Model;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    public partial class AnPaiWorkDigitalSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.AnPaiWorkDigitalSmallForm
    {
        /// <summary>
        /// 是否启用写真版本(工程版)
        /// </summary>
        bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// 计算机配置表是否有解锁操作
        /// </summary>
        bool IsChk = false;
        /// <summary>
        /// 是否启用"分公司订单"
        /// </summary>
        bool IsEnableGroup = true;
        public AnPaiWorkDigitalSmallForm() 
        {
            // Every page request from the pager goes through this handler, which is what actually
            // fetches and binds data; without this wiring Bind would show nothing.
            this.UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
        }

        /// <summary>
        /// Loads the first page once the form is visible, then hides the branch checkbox when the
        /// branch option is off; hiding it leaves its Checked state in place, and GetWhereStr still
        /// reads that state.
        /// </summary>
        protected override void AnPaiWorkDigitalSmallForm_Shown(object sender, EventArgs e)
        {
            PublicFunctionRows();
            if (!IsEnableGroup)
            {
                this.chkGroupInfo.Visible = false;
            }
        }

        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Makes the week and half-month boxes mutually exclusive: checking one clears the other,
        /// and unchecking leaves both clear, so GetWhereStr applies no deadline window at all.
        /// </summary>
        protected override void chkOneWeek_Click(object sender, EventArgs e)
        {
            if (this.chkOneWeek.Checked)
            {
                this.chkOneWeek.Checked = true;
                this.chkHalfMonth.Checked = false;
            }
            else
            {
                this.chkOneWeek.Checked = false;
                this.chkHalfMonth.Checked = false;
            }

            PublicFunctionRows();
        }

        /// <summary>
        /// Mirror of chkOneWeek_Click: a checked half-month box clears the week box, an unchecked
        /// one leaves both clear, and the list is reloaded either way.
        /// </summary>
        protected override void chkHalfMonth_Click(object sender, EventArgs e)
        {
            if (this.chkHalfMonth.Checked)
            {
                this.chkOneWeek.Checked = false;
                this.chkHalfMonth.Checked = true;
            }
            else
            {
                this.chkOneWeek.Checked = false;
                this.chkHalfMonth.Checked = false;
            }

            PublicFunctionRows();
        }

        /// <summary>
        /// Toggling this box switches GetWhereStr between the "ends with OK" and "does not end with
        /// OK" clauses, so the list must be reloaded from page 1.
        /// </summary>
        protected override void chkShowCompleted_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Empty body: resizing the form triggers no layout or reload work in this class.
        /// </summary>
        protected override void AnPaiWorkDigitalSmallForm_Resize(object sender, EventArgs e) { }

        #region 公共函数

        #region 公开函数

        /// <summary>
        /// 公共处理
        /// </summary>
        private void PublicFunctionRows()
        {
            // Any filter change can shrink the result set, so the page goes back to 1; otherwise
            // the pager could stay on a page number past the new last page.
            this.UcPagerEx1.PageCurrent = 1;
            // The page size is re-read from the login settings on every reload rather than kept
            // from the previous bind.
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // Bind is handled through the EventPaging handler wired in the constructor, so the
            // query and grid binding happen in UcPagerEx1_EventPaging.
            this.UcPagerEx1.Bind();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // Assembles one page request: the view comes from GetTableName, the row filter from
            // GetWhereStr, and the page position from the pager's current state.
            PageData pageDataModel = new PageData();
            pageDataModel.TableName = GetTableName();
            // VID is the key used for paging and is also the default sort column below; it is
            // hidden from the user after binding.
            pageDataModel.PrimaryKey = "VID";
            pageDataModel.PageIndex = UcPagerEx1.PageCurrent;
            pageDataModel.PageSize = UcPagerEx1.PageSize;
            pageDataModel.QueryCondition = GetWhereStr();
            pageDataModel.QueryFieldName = "*";

            DataTable tbl = new DataTable();
            // Uses the user's current column sort on DataGridViewEx1 if there is one, otherwise
            // VID descending; the leading whitespace of its order text is trimmed before it goes
            // into the request.
            DataGridViewEx.SortedColumnModel sortedColumnModel = this.DataGridViewEx1.GetSortedColumnModel("VID", System.ComponentModel.ListSortDirection.Descending);
            pageDataModel.OrderStr = sortedColumnModel.OrderStr.TrimStart();
            // The identifier must be set before data is bound, and it changes with business type
            // and edition exactly as the view name does.
            this.DataGridViewEx1.GridViewUniquelyIdentify = GetDataGridViewSoleName();
            // The query runs inside the loader's worker delegate, while tbl is read on the lines
            // after it, so this method relies on the call returning only after the query has
            // finished.
            FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, System.ComponentModel.BackgroundWorker backgroundWorker)
            {
                try
                {
                    //查询
                    tbl = pageDataModel.QueryDataTable().Tables[0];
                }
                catch (Exception ex)
                {
                    // A failed query shows its message through the worker and leaves tbl as the
                    // empty DataTable created above, so the grid is then bound to a table with no
                    // columns.
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                }
            }, null);
            // Hands the page's rows to the pager; any exception here is swallowed so that the grid
            // binding below still runs.
            try
            {
                //返回总数的条数
                this.UcPagerEx1.TbDataSource = tbl;
            }
            catch
            {

            }
            // This width is set before the rebinding below, on whatever 订单号 column the grid holds
            // at that moment; if the column is absent the failure is ignored.
            try
            {
                this.dgvData.Columns["订单号"].Width = 120;
            }
            catch 
            {
            }

            //重新绑定数据
            this.dgvData.DataSource = tbl;
            // These four columns are needed only for filtering and keys (see GetWhereStr), so they
            // are fetched but hidden from the user.
            this.dgvData.Columns["VID"].Visible = false;
            this.dgvData.Columns["订单类型"].Visible = false;
            this.dgvData.Columns["Ord_DividedShop"].Visible = false;
            this.dgvData.Columns["rowId"].Visible = false;
            // Clears the automatic first-row selection that binding creates, so no order appears
            // chosen after a reload.
            this.dgvData.ClearSelection();
            // The pager uses this return value as the total record count for its page numbers;
            // QueryDataTable is what fills it in PageData.
            return pageDataModel.TotalCount;
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 获取Where
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            // Each clause appends with a leading space, and with "and" only when strWhere already
            // holds text, so the result is a bare condition with no WHERE keyword.
            string strWhere = "";          
            // Formatting to a date string and parsing it back yields today at 00:00:00, the lower
            // bound of both deadline windows.
            DateTime curDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            //安排员
            if (this.Text == "我的工作" || this.Text == "安排工作—我的工作")
            {
                this.chkGroupInfo.Visible = false;
                // Single quotes in the user name are doubled so the name stays inside its SQL
                // string literal; a null name becomes "" and the LIKE prefix then matches any
                // non-null value.
                string strPersonnel = (SuccessfulLogin.LoginUserModel.User_Name ?? "").Replace("'", "''");
                if (strWhere != "")
                {
                    // Prefix match: a row qualifies when the signed-in user's name starts any of
                    // the three staff columns.
                    strWhere += " and (初修 like '" + strPersonnel + "%' or 精修 like '" + strPersonnel + "%' or 设计 like '" + strPersonnel + "%')";
                }
                else
                {
                    strWhere += " (初修 like '" + strPersonnel + "%' or 精修 like '" + strPersonnel + "%' or 设计 like '" + strPersonnel + "%')";
                }
            }
            // Only one window applies, because the two checkbox handlers keep week and half-month
            // exclusive; with neither checked, no deadline clause is added.
            if (this.chkOneWeek.Checked)
            {
                if (strWhere != "")
                {
                    // The upper bound is today plus 8 days minus 1 second, so for today D the
                    // window runs from D 00:00:00 to D+7 23:59:59, which is eight calendar days; a
                    // row matches if any of the three deadlines falls inside it.
                    strWhere += @" and ((Convert(datetime, 初修完成期限) between '" + curDate + "' and '" + curDate.AddDays(8).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 精修完成期限) between '" + curDate + "' and '" + curDate.AddDays(8).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 设计完成期限) between '" + curDate + "' and '" + curDate.AddDays(8).AddSeconds(-1) + "'))";
                }
                else
                {
                    // The DateTime values are concatenated with their default ToString(), so the
                    // literal text follows the current culture's date format, and SQL Server has
                    // to parse that text in the Convert comparison.
                    strWhere += @" ((Convert(datetime, 初修完成期限) between '" + curDate + "' and '" + curDate.AddDays(8).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 精修完成期限) between '" + curDate + "' and '" + curDate.AddDays(8).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 设计完成期限) between '" + curDate + "' and '" + curDate.AddDays(8).AddSeconds(-1) + "'))";
                }
            }
            else if (this.chkHalfMonth.Checked)
            {
                if (strWhere != "")
                {
                    // Same shape as the week window, with 15 days: from D 00:00:00 to D+14
                    // 23:59:59.
                    strWhere += @" and ((Convert(datetime, 初修完成期限) between '" + curDate + "' and '" + curDate.AddDays(15).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 精修完成期限) between '" + curDate + "' and '" + curDate.AddDays(15).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 设计完成期限) between '" + curDate + "' and '" + curDate.AddDays(15).AddSeconds(-1) + "'))";
                }
                else
                {
                    strWhere += @" ((Convert(datetime, 初修完成期限) between '" + curDate + "' and '" + curDate.AddDays(15).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 精修完成期限) between '" + curDate + "' and '" + curDate.AddDays(15).AddSeconds(-1) + "')";
                    strWhere += @" or (Convert(datetime, 设计完成期限) between '" + curDate + "' and '" + curDate.AddDays(15).AddSeconds(-1) + "'))";
                }
            }
            // One of these two branches always runs, so the returned condition is never empty.
            if (this.chkShowCompleted.Checked)
            {
                if (strWhere != "")
                {
                    // Completed view: a row shows when at least one of the three staff columns
                    // ends in OK.
                    strWhere += " and (初修 like '%OK' or 精修 like '%OK' or 设计 like '%OK')";
                }
                else
                {
                    strWhere += " (初修 like '%OK' or 精修 like '%OK' or 设计 like '%OK')";
                }
            }
            else
            {
                if (strWhere != "")
                {
                    // The OR means a row stays in the open list as long as at least one of the
                    // three columns does not end in OK.
                    strWhere += " and (初修 not like '%OK' or 精修 not like '%OK' or 设计 not like '%OK')";
                }
                else
                {
                    strWhere += " (初修 not like '%OK' or 精修 not like '%OK' or 设计 not like '%OK')";
                }
            }
            // The search box text is trimmed and its single quotes are doubled before it is
            // embedded; an empty box adds no search clause at all.
            string queryContent = this.cmbQueryText.Text.Trim().Replace("'", "''");
            //写真版本
            if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                // Substring search over the order number, the two name columns and the three staff
                // columns, and also over dbo.f_GetPy applied to each name and staff column; order
                // number is matched only directly.
                if (queryContent != "")
                {
                    if (strWhere != "")
                    {
                        strWhere += " and ( 订单号 like '%" + queryContent + "%' or 男宾姓名 like '%" + queryContent
                                + "%' or 女宾姓名 like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy(男宾姓名) like '%" + queryContent + @"%' or dbo.f_GetPy(女宾姓名) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                    else
                    {
                        strWhere += " ( 订单号 like '%" + queryContent + "%' or 男宾姓名 like '%" + queryContent
                                + "%' or 女宾姓名 like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy(男宾姓名) like '%" + queryContent + @"%' or dbo.f_GetPy(女宾姓名) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                }
            }
            else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                // Same columns and shape as the 写真版 search.
                if (queryContent != "")
                {
                    if (strWhere != "")
                    {
                        strWhere += " and ( 订单号 like '%" + queryContent + "%' or 男宾姓名 like '%" + queryContent
                                + "%' or 女宾姓名 like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy(男宾姓名) like '%" + queryContent + @"%' or dbo.f_GetPy(女宾姓名) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                    else
                    {
                        strWhere += " ( 订单号 like '%" + queryContent + "%' or 男宾姓名 like '%" + queryContent
                                + "%' or 女宾姓名 like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy(男宾姓名) like '%" + queryContent + @"%' or dbo.f_GetPy(女宾姓名) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                }
            }
            else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                // 儿童版 searches 家长姓名 and 宝贝姓名 in place of the two guest-name columns.
                if (queryContent != "")
                {
                    if (strWhere != "")
                    {
                        strWhere += " and ( 订单号 like '%" + queryContent + "%' or 家长姓名 like '%" + queryContent
                                + "%' or 宝贝姓名 like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy(家长姓名) like '%" + queryContent + @"%' or dbo.f_GetPy(宝贝姓名) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                    else
                    {
                        strWhere += " ( 订单号 like '%" + queryContent + "%' or 家长姓名 like '%" + queryContent
                                + "%' or 宝贝姓名 like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy(家长姓名) like '%" + queryContent + @"%' or dbo.f_GetPy(宝贝姓名) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                }
            }
            else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                if (queryContent != "")
                {
                    if (strWhere != "")
                    {
                        // The 旗舰版 name columns contain a slash, so they are written in square
                        // brackets both in the LIKE tests and inside the function calls.
                        strWhere += " and ( 订单号 like '%" + queryContent + "%' or [男/家姓名] like '%" + queryContent
                                + "%' or [女/宝姓名] like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy([男/家姓名]) like '%" + queryContent + @"%' or dbo.f_GetPy([女/宝姓名]) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                    or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                    else
                    {
                        strWhere += " ( 订单号 like '%" + queryContent + "%' or [男/家姓名] like '%" + queryContent
                                + "%' or [女/宝姓名] like '%" + queryContent + "%' or 初修 like '%" + queryContent
                                + "%' or 精修 like '%" + queryContent + "%' or 设计 like '%" + queryContent + "%' ";
                        strWhere += @" or dbo.f_GetPy([男/家姓名]) like '%" + queryContent + @"%' or dbo.f_GetPy([女/宝姓名]) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(初修) like '%" + queryContent + @"%' or dbo.f_GetPy(精修) like '%" + queryContent + @"%' 
                                     or dbo.f_GetPy(设计) like '%" + queryContent + @"%')";
                    }
                }
            }
            //类型
            if (!IsChk)
            {
                //工程版
                if (IsPortrait)
                {
                    //婚纱版
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        // With IsPortrait on, each type also admits 工程 orders: 婚纱版 gives 写真 plus
                        // 工程, 儿童版 gives 儿影 plus 工程, and 旗舰版 gives all three; 写真版 gets no
                        // order-type clause in either edition.
                        if (strWhere == "")
                        {
                            // The enum member names, trimmed, are written as the 订单类型 literal
                            // values.
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.工程.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.工程.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.工程.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.工程.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.工程.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.工程.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    //婚纱版
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        // Without IsPortrait, 工程 orders are excluded: 婚纱版 keeps only 写真, 儿童版 keeps
                        // only 儿影, and 旗舰版 keeps 写真 and 儿影.
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿影.ToString().Trim() + "')";
                        }
                    }
                } 
            }
            // Unless the branch box is checked, rows are limited to the signed-in company's
            // Ord_DividedShop; in my-work mode the box is hidden but its state still applies here.
            if (!this.chkGroupInfo.Checked)
            {
                if (strWhere != "")
                {
                    strWhere += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strWhere += " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            // Example: with week checked, completed unchecked, an empty search box, IsPortrait off
            // under 婚纱版, and the branch box unchecked, the result is the deadline clause, the
            // not-OK clause, 订单类型 in 写真, and the company match, joined with "and".
            return strWhere;
        }

        /// <summary>
        /// 获取表名称
        /// </summary>
        /// <returns></returns>
        private string GetTableName()
        {
            // Picks the queried view. The branch condition here matches the one in
            // GetDataGridViewSoleName, so a view and its grid identifier are chosen together.
            string TableName = "";
            // Without IsPortrait, the view follows the business type, and any type other than the
            // three named falls back to the _Almighty view.
            if (IsChk || !IsPortrait)
            {
                //写真版本
                if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Portrait";
                }
                else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Wedding";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Children";
                }
                else
                {
                    TableName = "NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Almighty";
                }
            }
            else if (IsPortrait)//工程版
            {
                // When IsPortrait is on (and IsChk is off), every business type uses the _Almighty
                // view, which is why GetWhereStr then narrows rows by 订单类型.
                TableName = "NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Almighty";
            }
            return TableName;
        }

        /// <summary>
        /// 获取唯一标识
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            // The returned string is assigned to DataGridViewEx1.GridViewUniquelyIdentify before
            // each bind; the identifiers are used here only as opaque strings.
            string DataGridViewSoleName = "";
            // Same edition test as GetTableName, so under 旗舰版 both editions use E_FormA00059, just
            // as both use the _Almighty view.
            if (IsChk || !IsPortrait)
            {
                //写真版本
                if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                {
                    DataGridViewSoleName = "E_FormA00064";
                }
                else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    DataGridViewSoleName = "E_FormA00063";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    DataGridViewSoleName = "E_FormA00062";
                }
                else
                {
                    DataGridViewSoleName = "E_FormA00059";
                }
            }
            else //工程版
            {
                // In the IsPortrait branch, 写真版 or any unlisted business type matches nothing here
                // and gets the empty string.
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    DataGridViewSoleName = "E_FormA00061";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    DataGridViewSoleName = "E_FormA00060";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    DataGridViewSoleName = "E_FormA00059";
                }
            }
            // The result is never null; it is an empty string when no case matched.
            return DataGridViewSoleName;
        }

        #endregion

        #endregion
    }
}
