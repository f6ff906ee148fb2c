/*
 * Lists orders for the digital work stage in a paged grid, with filters and a dialog for assigning
 * work to the selected orders. Each filter change updates DictData or the version checkboxes and
 * then calls PublicFunctionRows, which resets the pager to page one and rebinds it. Page data
 * comes from the EventPaging handler: GetTableName_Main picks the view, GetWhereStr builds the
 * filter text and GetFieldName picks the columns. All three decide their branch from the same
 * state: IsChk, IsPortrait, the checkbox states and the logged-in business type. Expanding a row
 * loads the order's other rows from the matching "_Vice" view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.UCPager;
using static OBLERIX.ComponentLibrary.DataGridViewEc;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.CustomAttributes;
using OBLERIX.Software.MainBusiness.EnumPermissions;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public class DigitalArrangeFormMain : OBLERIX.Software.UI.DoorCityProcess.DigitalArrangeFormMain
    {
        /// <summary>
        /// 订单接口
        /// </summary>
        BLL_ErpOrder obll = new BLL_ErpOrder();
        /// <summary>
        /// 字典表
        /// </summary>
        Dictionary<string, string> DictData = new Dictionary<string, string>();
        /// <summary>
        /// Read once when the form is constructed from the login session. It decides whether the
        /// combined mode exists: with it false, GetFieldName and the view-name methods always take
        /// the per-version branch.
        /// </summary>
        bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True while one of the three version checkboxes is checked. Then views and columns follow
        /// that checkbox, and GetWhereStr drops its automatic order-type restriction.
        /// </summary>
        bool IsChk = false;
        public DigitalArrangeFormMain()
        {
            // Subscribed once here. Every later PublicFunctionRows call reuses these handlers.
            UcPagerEx1.EventPaging += UcPagerEx1_EventPaging;
            dgvData.EventRowExpandCollapse += dgvData_EventRowExpandCollapse;
        }
        /// <summary>
        /// Applies user rights, shows the version checkboxes that suit the business type, and then
        /// loads the first page with the default photography-status filter.
        /// </summary>
        protected override void DigitalArrangeFormMain_Shown(object sender, EventArgs e)
        {
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresDigital, OperatingAuthority.StoresDigitalAnPaiWork))//安排工作
            {
                btnAnPaiWork.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.GroupInfoLook))//集团信息查看
            {
                chkGroupInfo.Visible = false;
            }
            // All three version boxes start hidden and each case below reveals some. A business
            // type not listed in the switch keeps them all hidden.
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                case BusinessType.旗舰版:
                    chkKidsVersion.Visible = true;
                    chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                    }
                    break;
                // Without the photography edition, the wedding and kids editions show no version
                // checkbox at all. Their branch then comes from the business type alone.
                case BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkDressVersion.Visible = true;
                    }
                    break;
                case BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkKidsVersion.Visible = true;
                    }
                    break;
            }
            // Default filter: GetWhereStr turns "OK,拍摄中" into ( 拍摄状态='OK' or 拍摄状态='拍摄中'), so only
            // orders in or past shooting are listed.
            DictData["PhotographyStatus"] = "OK,拍摄中";
            PublicFunctionRows();
        }
        #region 事件
        /// <summary>
        /// Enter in the query box runs the same query as the button.
        /// </summary>
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(this, null);
            }
        }
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing first drops any filters left from the condition dialog or the status
            // buttons. The default photography filter is then restored. The search text itself is
            // always read from cmbQueryText by GetWhereStr.
            DictData.Clear();
            DictData["PhotographyStatus"] = "OK,拍摄中";
            PublicFunctionRows();
        }
        protected override void btnNotEarlyRepair_Click(object sender, EventArgs e)
        {
            DictData.Clear();
            // Replaces the default photography filter rather than adding to it. Status filters
            // other than photography match by prefix, giving 初修状态 like '未修%' or 初修状态 like '初修中%'.
            DictData["EarlyRepairStatus"] = "未修,初修中";
            PublicFunctionRows();
        }
        protected override void btnNotRefinement_Click(object sender, EventArgs e)
        {
            DictData.Clear();
            DictData["RefinementStatus"] = "未修,精修中";
            PublicFunctionRows();
        }
        protected override void btnNotDesign_Click(object sender, EventArgs e)
        {
            DictData.Clear();
            DictData["DesignStatus"] = "未设计,设计中";
            PublicFunctionRows();
        }
        //条件查询
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            // The dialog is modal. An empty result dictionary leaves the current filters
            // untouched. Otherwise DictData becomes the dialog's own dictionary instance, so a
            // later Clear empties that instance.
            SetSmallForm.ConditionQueryDigitalSamllForm f = new SetSmallForm.ConditionQueryDigitalSamllForm();
            f.ShowDialog();
            if (f.DictDataArray.Count > 0)
            {
                DictData = f.DictDataArray;
                PublicFunctionRows();
            }
        }
        //安排工作
        protected override void btnAnPaiWork_Click(object sender, EventArgs e)
        {
            // With an empty grid the button does nothing and shows no message.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    // An exception while reading 拍摄状态, for example a null cell value, is caught
                    // here. Execution then goes on to open the arrange dialog.
                    try
                    {
                        // Every selected row must have 拍摄状态 exactly "OK" after trimming. The first
                        // row that does not stops the whole action with a message, so no row is
                        // arranged.
                        foreach (DataGridViewRow selRow in dgvData.SelectedRows)
                        {
                            if (selRow.Cells["拍摄状态"].Value.ToString().Trim() != "OK")
                            {
                                MessageBoxCustom.Show("拍照流程未完成", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Version code passed to the arrange dialog, tested in the same priority order
                    // as GetFieldName: a checked portrait box gives "2", wedding gives "0", kids
                    // gives "1", and anything else gives "-1". The business type counts only where
                    // no earlier checkbox matched.
                    string strVis = "";
                    if (chkPortraitVersion.Checked)
                    {
                        strVis = "2";
                    }
                    else if (chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        strVis = "0";
                    }
                    else if (chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        strVis = "1";
                    }
                    else
                    {
                        strVis = "-1";
                    }
                    string strwhere = "";
                    // Builds a quoted, comma-separated VID list in SelectedRows order. For
                    // example, rows with VID A1 and B2 give 'A1','B2'; a single row gives 'A1'.
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        if (i == 0)
                        {
                            strwhere += "'" + dgvData.SelectedRows[i].Cells["VID"].Value.ToString().Trim() + "'";
                        }
                        else
                        {
                            strwhere += ",'" + dgvData.SelectedRows[i].Cells["VID"].Value.ToString().Trim() + "'";
                        }
                    }
                    SetSmallForm.AnPaiWorkSmallForm f = new SetSmallForm.AnPaiWorkSmallForm();
                    f.IsVis = strVis;
                    f.StrVID = strwhere;
                    f.ShowDialog();
                    // The list reloads from page one only when the dialog reports a save, so
                    // changed orders drop out of or into the current filter.
                    if (f.IsSave)
                    {
                        PublicFunctionRows();
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        protected override void btnViewAnPai_Click(object sender, EventArgs e)
        {
            // Opens the same dialog type as btnIWork_Click; only the title text differs.
            SetSmallForm.AnPaiWorkDigitalSmallForm f = new SetSmallForm.AnPaiWorkDigitalSmallForm();
            f.Text = "数码部工作安排";
            f.ShowDialog();
        }
        protected override void btnIWork_Click(object sender, EventArgs e)
        {
            SetSmallForm.AnPaiWorkDigitalSmallForm f = new SetSmallForm.AnPaiWorkDigitalSmallForm();
            f.Text = "我的工作";
            f.ShowDialog();
        }
        //关闭按钮
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored. Checking btnAnPaiWork.Enabled means
            // users whose right check in Shown disabled the button cannot reach the action by
            // double-click either.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && btnAnPaiWork.Enabled)
            {
                btnAnPaiWork_Click(null, null);
            }
        }
        //儿童
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Makes the three version boxes mutually exclusive. Clearing the kids box sets IsChk
            // false, which puts the query back into the default mode set by IsPortrait and the
            // business type.
            if (chkKidsVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = true;
                chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        //婚纱
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // Same exclusive-selection pattern as the kids box, for the wedding version.
            if (chkDressVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkDressVersion.Checked = true;
                chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        //写真
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // Same exclusive-selection pattern, for the portrait version. A checked portrait box
            // has the highest priority in every branch selection.
            if (chkPortraitVersion.Checked)
            {
                chkPortraitVersion.Checked = true;
                chkDressVersion.Checked = false;
                chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        //显示集团信息
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Reloads so GetWhereStr adds or drops the current-shop condition on Ord_DividedShop.
            PublicFunctionRows();
        }
        //界面大小
        protected override void DigitalArrangeFormMain_Resize(object sender, EventArgs e)
        {
            int maxWidth = this.Width;
            // From 1170 pixels wide the filter panel is a single 34-pixel row and the grid starts
            // at y=61. Narrower forms get a 70-pixel panel and a grid moved down to y=95.
            if (maxWidth >= 1170)
            {
                flowLayoutPanel1.Size = new System.Drawing.Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new System.Drawing.Point(0, 50);
                dgvData.Location = new System.Drawing.Point(10, 61);
                // Location is set before Size here, so the height uses the new Y. For example,
                // with panelEx1 700 high and a 40-pixel pager, the height is 700 - 61 - 40 - 5 =
                // 594.
                dgvData.Size = new System.Drawing.Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
            else
            {
                dgvData.Size = new System.Drawing.Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                dgvData.Location = new System.Drawing.Point(10, 95);
                panelEx2.Location = new System.Drawing.Point(0, 85);
                flowLayoutPanel1.Size = new System.Drawing.Size(panelEx2.Width - 10, 70);
            }
        }
        #endregion
        #region 公用函数
        /// <summary>
        /// 分页公用
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every filter change must restart at page one, or a previous page index could point
            // past the end of the new result.
            UcPagerEx1.PageCurrent = 1;//重置到第一页
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();//每次打开默认一页一页的数据
            UcPagerEx1.Bind();
        }
        /// <summary>
        /// Used with Invoke so that grid binding from the load callback runs on the form's UI
        /// thread.
        /// </summary>
        private delegate void UpdateControl();


        /// <summary>
        /// Builds the page request from the current view, filter text and column list, runs it
        /// through FrmLoadHandling, and returns pageData.TotalCount to the pager as the total row
        /// count.
        /// </summary>
        int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            var pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;

            // These key columns are loaded but hidden. VID and Ord_Number are still read from the
            // cells by btnAnPaiWork_Click and the row-expand handler.
            string strHideField = "VID,Ord_Number,Ordv_ViceNumber";
            DataTable tbl = null;

            FrmLoadHandling.LoadDoWorkMethod((obj, backgroundWorker) =>
            {
                // The query runs inside the load callback. Only the grid update below is
                // marshalled to the UI thread.
                var da = pageData.QueryOrderDataTable();

                try
                {
                    this.Invoke(new UpdateControl(delegate
                      {
                          // When no table comes back, the grid still gets its column headers from
                          // the same field list, so an empty result shows an empty grid rather
                          // than no columns.
                          if (da.Tables.Count > 0)
                          {
                              tbl = da.Tables[0];
                              this.dgvData.DataSourceMain(tbl, strHideField);
                          }
                          else
                          {
                              this.dgvData.DataColumns(GetFieldName(), strHideField);
                          }
                      }));
                }
                catch
                {
                }
            }, null);

            // tbl is read after LoadDoWorkMethod returns; it holds data only if the callback has
            // already assigned it. A missing 订单号 column makes Frozen throw, and the catch ignores
            // that.
            try
            {
                UcPagerEx1.TbDataSource = tbl;
                // Freezing keeps the order-number column, and the columns to its left, in place
                // during horizontal scrolling.
                dgvData.Columns["订单号"].Frozen = true;
            }
            catch (Exception)
            {

            }
            // Clears the default selection after rebinding so the arrange action works only on
            // rows the user picks.
            dgvData.ClearSelection();
            return pageData.TotalCount;
        }
        /// <summary>
        /// 获取字段名称
        /// </summary>
        string GetFieldName()
        {
            string strFieldName = "";
            // Priority is portrait box, then wedding box or wedding business, then kids box or
            // kids business, then the combined column set. A flagship user with no box checked
            // therefore falls to the last case.
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,拍摄状态,初修状态,初修日期,选片状态,选片日期,设计状态,设计日期,精修状态,精修日期,看设计状态,看设计日期,加急,加急日期,Ord_ViceOrderCount";
                }
                else if (chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄状态,初修状态,初修日期,选片状态,选片日期,设计状态,设计日期,精修状态,精修日期,看设计状态,看设计日期,加急,加急日期,Ord_ViceOrderCount";
                }
                else if (chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,初修日期,选片状态,选片日期,设计状态,设计日期,精修状态,精修日期,看设计状态,看设计日期,加急,加急日期,Ord_ViceOrderCount";
                }
                else
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,初修日期,选片状态,选片日期,设计状态,设计日期,精修状态,精修日期,看设计状态,看设计日期,加急,加急日期,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    // For the wedding business the combined view's bracketed columns are aliased
                    // to the wedding names, so the grid shows the same headers as the per-version
                    // wedding list.
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,初修日期,选片状态,选片日期,设计状态,设计日期,精修状态,精修日期,看设计状态,看设计日期,加急,加急日期,Ord_ViceOrderCount";
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,初修日期,选片状态,选片日期,设计状态,设计日期,精修状态,精修日期,看设计状态,看设计日期,加急,加急日期,Ord_ViceOrderCount";
                }
            }
            return strFieldName;
        }
        /// <summary>
        /// 条件
        /// </summary>
        string GetWhereStr()
        {
            string strWhere = "";
            // Doubling single quotes keeps the text inside the SQL string literal; for example
            // O'Neil becomes O''Neil.
            string cmbText = cmbQueryText.Text.Trim().Replace("'", "''");
            // The search text is matched with contains-style like '%text%' against the order
            // number, names, phones and the taker. It is also matched against dbo.f_GetPy of the
            // name columns, using the column names of the view that is queried.
            if (chkPortraitVersion.Checked || (int)BusinessType.写真版 == (int)SuccessfulLogin.GetBusinessType())
            {
                if (cmbText != "")
                {
                    strWhere = strWhere + " ( 订单号 like '%" + cmbText + "%'" + " or 客户姓名 like '%" + cmbText + "%'" +
                                      " or 客户电话 like '%" + cmbText + "%'" + " or 接单人 like '%" + cmbText + "%'" + " ";
                    strWhere = strWhere + " or dbo.f_GetPy(客户姓名) like '%" + cmbText + "%'" + " or dbo.f_GetPy(接单人) like '%" + cmbText + "%'" + " )";
                }
            }
            else if (chkDressVersion.Checked || ((int)BusinessType.婚纱版 == (int)SuccessfulLogin.GetBusinessType() && !IsPortrait))
            {
                if (cmbText != "")
                {
                    strWhere = strWhere + " ( 订单号 like '%" + cmbText + "%'" + " or 男宾姓名 like '%" + cmbText + "%'" +
                                      " or 女宾姓名 like '%" + cmbText + "%'" + " or 男宾电话 like '%" + cmbText + "%'" +
                                      " or 女宾电话 like '%" + cmbText + "%'" + " or 接单人 like '%" + cmbText + "%'" + " ";
                    strWhere = strWhere + " or dbo.f_GetPy(男宾姓名) like '%" + cmbText + "%'" +
                                     " or dbo.f_GetPy(女宾姓名) like '%" + cmbText + "%'" + " or dbo.f_GetPy(接单人) like '%" + cmbText + "%'" + " )";
                }
            }
            else if (chkKidsVersion.Checked || (int)BusinessType.儿童版 == (int)SuccessfulLogin.GetBusinessType())
            {
                if (cmbText != "")
                {
                    // A kids-business user in combined mode, with no box checked and the
                    // photography edition on, queries the combined view. So the bracketed column
                    // names are used instead of the kids ones.
                    if (chkKidsVersion.Checked || !IsPortrait)
                    {
                        strWhere = strWhere + " ( 订单号 like '%" + cmbText + "%'" + " or 家长姓名 like '%" + cmbText + "%'" +
                                          " or 宝贝姓名 like '%" + cmbText + "%'" + " or 家长电话 like '%" + cmbText + "%'" + " or 接单人 like '%" + cmbText + "%'" + " ";
                        strWhere = strWhere + " or dbo.f_GetPy(家长姓名) like '%" + cmbText + "%'" +
                                         " or dbo.f_GetPy(宝贝姓名) like '%" + cmbText + "%'" + " or dbo.f_GetPy(接单人) like '%" + cmbText + "%'" + " )";
                    }
                    else
                    {
                        strWhere = strWhere + " ( 订单号 like '%" + cmbText + "%'" + " or [男/家姓名] like '%" + cmbText + "%'" +
                                          " or [女/宝姓名] like '%" + cmbText + "%'" + " or [男/家电话] like '%" + cmbText + "%'" +
                                          " or 女宾电话 like '%" + cmbText + "%'" + " or 接单人 like '%" + cmbText + "%'" + " ";
                        strWhere = strWhere + " or dbo.f_GetPy([男/家姓名]) like '%" + cmbText + "%'" +
                                         " or dbo.f_GetPy([女/宝姓名]) like '%" + cmbText + "%'" + " or dbo.f_GetPy(接单人) like '%" + cmbText + "%'" + " )";
                    }
                }
            }
            else if ((!chkKidsVersion.Checked && !chkDressVersion.Checked) || (int)BusinessType.旗舰版 == (int)SuccessfulLogin.GetBusinessType())
            {
                if (cmbText != "")
                {
                    strWhere = strWhere + " ( 订单号 like '%" + cmbText + "%'" + " or [男/家姓名] like '%" + cmbText + "%'" +
                                      " or [女/宝姓名] like '%" + cmbText + "%'" + " or [男/家电话] like '%" + cmbText + "%'" +
                                      " or 女宾电话 like '%" + cmbText + "%'" + " or 接单人 like '%" + cmbText + "%'" + " ";
                    strWhere = strWhere + " or dbo.f_GetPy([男/家姓名]) like '%" + cmbText + "%'" +
                                     " or dbo.f_GetPy([女/宝姓名]) like '%" + cmbText + "%'" + " or dbo.f_GetPy(接单人) like '%" + cmbText + "%'" + " )";
                }
            }
            //拍摄状态
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                string[] arrDict = DictData["PhotographyStatus"].Replace("'", "''").Split(',');
                // The first condition group opens with a bare "(". Later groups open with "and ("
                // so the groups AND together, while values inside one group OR together.
                if (strWhere == "")
                {
                    strWhere = strWhere + " (";
                }
                else
                {
                    strWhere = strWhere + " and (";
                }
                for (int i = 0; i < arrDict.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = strWhere + " 拍摄状态='" + arrDict[i].Trim() + "'";
                    }
                    else
                    {
                        strWhere = strWhere + " or 拍摄状态='" + arrDict[i].Trim() + "'";
                    }
                }
                strWhere = strWhere + ")";
            }
            //选片状态
            if (DictData.ContainsKey("FilmSelectionStatus") && DictData["FilmSelectionStatus"].ToString().Trim().Length > 0)
            {
                // Status values are split on commas after quote doubling, and each value becomes a
                // prefix match such as 选片状态 like '未选%'.
                string[] arrDict = DictData["FilmSelectionStatus"].Replace("'", "''").Split(',');
                if (strWhere == "")
                {
                    strWhere = strWhere + " (";
                }
                else
                {
                    strWhere = strWhere + " and (";
                }
                for (int i = 0; i < arrDict.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = strWhere + " 选片状态 like '" + arrDict[i].Trim() + "%'";
                    }
                    else
                    {
                        strWhere = strWhere + " or 选片状态 like '" + arrDict[i].Trim() + "%'";
                    }

                }
                strWhere = strWhere + ")";
            }
            //选片日期
            if (DictData.ContainsKey("FilmSelectionStartDateTime") && DictData["FilmSelectionStartDateTime"].Length > 0 && DictData.ContainsKey("FilmSelectionEndDateTime") && DictData["FilmSelectionEndDateTime"].Length > 0)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and (Convert(datetime,选片日期) between '" + Convert.ToDateTime(DictData["FilmSelectionStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["FilmSelectionEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    strWhere = strWhere + " (Convert(datetime,选片日期) between '" + Convert.ToDateTime(DictData["FilmSelectionStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["FilmSelectionEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }
            //精修状态
            if (DictData.ContainsKey("RefinementStatus") && DictData["RefinementStatus"].ToString().Trim().Length > 0)
            {
                // Refinement status uses the same prefix-match OR group as the other status keys;
                // the refinement button supplies "未修,精修中".
                string[] arrDict = DictData["RefinementStatus"].Replace("'", "''").Split(',');
                if (strWhere == "")
                {
                    strWhere = strWhere + " (";
                }
                else
                {
                    strWhere = strWhere + " and (";
                }
                for (int i = 0; i < arrDict.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = strWhere + " 精修状态 like '" + arrDict[i].Trim() + "%'";
                    }
                    else
                    {
                        strWhere = strWhere + " or 精修状态 like '" + arrDict[i].Trim() + "%'";
                    }
                }
                strWhere = strWhere + ")";
            }
            //设计状态
            if (DictData.ContainsKey("DesignStatus") && DictData["DesignStatus"].ToString().Trim().Length > 0)
            {
                // Design status prefix group; the design button supplies "未设计,设计中".
                string[] arrDict = DictData["DesignStatus"].Replace("'", "''").Split(',');
                if (strWhere == "")
                {
                    strWhere = strWhere + " (";
                }
                else
                {
                    strWhere = strWhere + " and (";
                }
                for (int i = 0; i < arrDict.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = strWhere + " 设计状态 like '" + arrDict[i].Trim() + "%'";
                    }
                    else
                    {
                        strWhere = strWhere + " or 设计状态 like '" + arrDict[i].Trim() + "%'";
                    }
                }
                strWhere = strWhere + ")";
            }
            //看设计日期
            if (DictData.ContainsKey("LookDesignStartDateTime") && DictData["LookDesignStartDateTime"].Length > 0 && DictData.ContainsKey("LookDesignEndDateTime") && DictData["LookDesignEndDateTime"].Length > 0)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and (Convert(datetime,看设计日期) between '" + Convert.ToDateTime(DictData["LookDesignStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["LookDesignEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    strWhere = strWhere + " (Convert(datetime,看设计日期) between '" + Convert.ToDateTime(DictData["LookDesignStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["LookDesignEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }
            //取件日期
            if (DictData.ContainsKey("TakePiecesStartDateTime") && DictData["TakePiecesStartDateTime"].Length > 0 && DictData.ContainsKey("TakePiecesEndDateTime") && DictData["TakePiecesEndDateTime"].Length > 0)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and (Convert(datetime,取件日期) between '" + Convert.ToDateTime(DictData["TakePiecesStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["TakePiecesEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    strWhere = strWhere + " (Convert(datetime,取件日期) between '" + Convert.ToDateTime(DictData["TakePiecesStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["TakePiecesEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }
            //初修状态
            if (DictData.ContainsKey("EarlyRepairStatus") && DictData["EarlyRepairStatus"].ToString().Trim().Length > 0)
            {
                string[] arrDict = DictData["EarlyRepairStatus"].Replace("'", "''").Split(',');
                if (strWhere == "")
                {
                    strWhere = strWhere + " (";
                }
                else
                {
                    strWhere = strWhere + " and (";
                }
                for (int i = 0; i < arrDict.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = strWhere + " 初修状态 like '" + arrDict[i].Trim() + "%'";
                    }
                    else
                    {
                        strWhere = strWhere + " or 初修状态 like '" + arrDict[i].Trim() + "%'";
                    }
                }
                strWhere = strWhere + ")";
            }
            //初修日期
            if (DictData.ContainsKey("EarlyRepairStartDateTime") && DictData["EarlyRepairStartDateTime"].ToString().Trim().Length > 0 && DictData.ContainsKey("EarlyRepairEndDateTime") && DictData["EarlyRepairEndDateTime"].ToString().Trim().Length > 0)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and (Convert(datetime,初修日期) between '" + Convert.ToDateTime(DictData["EarlyRepairStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["EarlyRepairEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    strWhere = strWhere + " (Convert(datetime,初修日期) between '" + Convert.ToDateTime(DictData["EarlyRepairStartDateTime"]) +
                        "' and '" + Convert.ToDateTime(DictData["EarlyRepairEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }
            //只显示指定类型
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if ((int)BusinessType.婚纱版 == (int)SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.X.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.X.ToString().Trim() + "')";
                        }

                    }
                    else if ((int)BusinessType.儿童版 == (int)SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.X.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.X.ToString().Trim() + "')";
                        }

                    }
                    else if ((int)BusinessType.旗舰版 == (int)SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.X.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.X.ToString().Trim() + "')";
                        }

                    }
                }
                else
                {
                    if ((int)BusinessType.婚纱版 == (int)SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "')";
                        }

                    }
                    else if ((int)BusinessType.儿童版 == (int)SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "')";
                        }

                    }
                    else if ((int)BusinessType.旗舰版 == (int)SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.E.ToString().Trim() + "')";
                        }

                    }

                }

            }
            //显示集团信息
            if (!chkGroupInfo.Checked)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strWhere = strWhere + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return strWhere;

        }
        /// <summary>
        /// 获取表名
        /// </summary>
        string GetTableName_Main()
        {
            string tableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    tableName = "NewView_DoorCityDigitalArrange_Portrait";
                }
                else if (chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityDigitalArrange_Wedding";
                }
                else if (chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityDigitalArrange_Children";
                }
                else
                {
                    tableName = "NewView_DoorCityDigitalArrange_Almighty";
                }
            }
            else if (IsPortrait)
            {
                tableName = "NewView_DoorCityDigitalArrange_Almighty";
            }
            return tableName;
        }
        string GetDataGridViewSoleName()
        {
            string soleName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    soleName = "E_FormA00054";
                }
                else if (chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00053";
                }
                else if (chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00052";
                }
                else
                {
                    soleName = "E_FormA00049";
                }
            }
            else
            {
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00051";
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00050";
                }
                else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00049";
                }
            }
            return soleName;

        }

        #endregion
        #region 扩展行
        /// <summary>
        /// On expand, the query loads rows with the same Ord_Number but a different VID than the
        /// current row, ordered by VID ascending and using the main grid's column list, and hands
        /// them to the grid as child rows. Collapsing loads nothing.
        /// </summary>
        void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            if (e.ExpandOrCollapse)
            {
                string tableName = GetTableName_Vice();
                // Without a view name there is nothing to query, so expansion stops before
                // touching the database.
                if (tableName == "")
                {
                    return;
                }
                // The key values come from dgvData.CurrentRow, and the quoted values are joined
                // into the filter text as they stand.
                DataTable tbl = obll.GetView_Custom(tableName, "Ord_Number = '" + dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim() +
                    "' and VID != '" + dgvData.CurrentRow.Cells["VID"].Value.ToString().Trim() + "'", " VID Asc", GetFieldName()).Tables[0];
                dgvData.DataSourceVice(tbl);
            }
            else
            {
            }
        }
        string GetTableName_Vice()
        {
            string tableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    tableName = "NewView_DoorCityDigitalArrange_Portrait_Vice";
                }
                else if (chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityDigitalArrange_Wedding_Vice";
                }
                else if (chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityDigitalArrange_Children_Vice";
                }
                else
                {
                    tableName = "NewView_DoorCityDigitalArrange_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                tableName = "NewView_DoorCityDigitalArrange_Almighty_Vice";
            }
            return tableName;
        }
        #endregion
    }
}
