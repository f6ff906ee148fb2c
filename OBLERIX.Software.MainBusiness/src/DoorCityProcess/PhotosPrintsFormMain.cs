/*
 * Lists studio orders with their photo print records in a paged grid, and opens a print-management
 * dialog for the selected order. Each refresh resets the pager to page 1 and rebinds it. The
 * pager's paging handler builds a PageData query from GetTableName_Main, GetFieldName and
 * GetWhereStr, runs it behind a loading animation and fills dgvData on the UI thread. The three
 * version checkboxes, the login's business type and the photo-edition flag in IsPortrait together
 * pick the view, the column list and the search columns, so those helpers must keep branching the
 * same way. DictData carries the photography-status filter that GetWhereStr appends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using OBLERIX;
using OBLERIX.Helper;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.UCPager;
using OBLERIX.ImageFunction;
using OBLERIX.CustomAttributes;
using OBLERIX.Network;
using OBLERIX.ComponentLibrary;

using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public class PhotosPrintsFormMain : OBLERIX.Software.UI.DoorCityProcess.PhotosPrintsFormMain
    {
        /// <summary>
        /// Business object that loads each displayed order row's photo print records, matched by
        /// the row's vice number.
        /// </summary>
        BLL_ErpOrderPhotoPrints pbll = new BLL_ErpOrderPhotoPrints();

        /// <summary>
        /// Extra query filters keyed by name. GetWhereStr reads only the PhotographyStatus entry, a
        /// comma-separated list of status values that it turns into an OR group.
        /// </summary>
        private Dictionary<string, string> DictData = new Dictionary<string, string>();

        /// <summary>
        /// Read once when the form is created, so a later change to the login's photo-edition
        /// setting is not seen until the form is reopened. When this is true and no version
        /// checkbox is ticked, queries go to the combined view.
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        

        /// <summary>
        /// True while one of the three version checkboxes is ticked. Their click handlers set it,
        /// and the view, field and filter builders test it to choose between a single-version view
        /// and the combined one.
        /// </summary>
        private bool IsChk = false;

        #region 构造函数

        public PhotosPrintsFormMain()
        {
            // Page changes and rebinds reach UcPagerEx1_EventPaging through this subscription. The
            // handler's int return value is the total row count handed back to the pager.
            this.UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
        }

        #endregion

        #region 对外方法

        #region 显示数据前处理 - PhotosPrintsFormMain_Shown

        protected override void PhotosPrintsFormMain_Shown(object sender, EventArgs e)
        {

            //权限处理
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresPhotosPrints, OBLERIX.CustomAttributes.OperatingAuthority.Edit))
            {
                btnPhotoPrints.Enabled = false;
            }
            // Hiding chkGroupInfo keeps users without group-info query rights from toggling it.
            // GetWhereStr adds the Ord_DividedShop filter whenever the box is unchecked.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OBLERIX.CustomAttributes.OperatingAuthority.Query))
            {
                chkGroupInfo.Visible = false;
            }

            // All version checkboxes start hidden, and only those matching the business type are
            // shown below. Business types not listed in the switch show none of them.
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                // 旗舰版 shows the kids and dress filters whatever the photo edition, and adds the
                // portrait filter only when the photo edition is enabled.
                case EnumPermissions.BusinessType.旗舰版:
                    chkKidsVersion.Visible = true;
                    chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                    }
                    break;
                case EnumPermissions.BusinessType.婚纱版:
                    // For 婚纱版, the portrait and dress checkboxes appear only with the photo
                    // edition. Without it the form shows no version filter at all.
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkDressVersion.Visible = true;
                    }
                    break;
                case EnumPermissions.BusinessType.儿童版:
                    // For 儿童版, the portrait and kids checkboxes appear only with the photo
                    // edition. Without it the form shows no version filter.
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkKidsVersion.Visible = true;
                    }
                    break; 
            }

            // The default filter limits the list to orders whose 拍摄状态 is OK or 拍摄中. It is set
            // before the first refresh so that GetWhereStr already sees it.
            DictData["PhotographyStatus"] = "OK,拍摄中";
            
            PublicFunctionRows();

        }

        #endregion

        #region 查询文本框 - 按下事件 - cmbQueryText_KeyDown

        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same refresh as the query button, passing null
            // event args.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnQuery_Click(this, null);
            }
        }

        #endregion

        #region 按钮 - 查询 - btnQuery_Click

        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing first drops any other filter keys before the default photography-status
            // filter is restored. Each query therefore starts from the same base conditions plus
            // the current search text.
            DictData.Clear();
            DictData["PhotographyStatus"] = "OK,拍摄中";
            PublicFunctionRows();
        }

        #endregion

        #region 数据 - 双击 - dgvData_CellDoubleClick

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers report -1 for the row or column and are ignored. The Enabled check
            // carries the edit-rights rule from the Shown handler over to double-click.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && this.btnPhotoPrints.Enabled)
            {
                this.btnPhotoPrints_Click(null, null);
            }
        }

        #endregion

        #region 按钮 - 照片打印 - btnPhotoPrints_Click

        protected override void btnPhotoPrints_Click(object sender, EventArgs e)
        {


            // An empty grid does nothing. A grid with rows but no selected row shows a prompt
            // instead of opening the dialog.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {

                    string strSightsName = "";
                    // 拍摄名称 is missing from some field lists, for example the 婚纱版 list in
                    // GetFieldName. A missing column or null value is swallowed here and an empty
                    // name is passed on.
                    try { strSightsName = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim(); }
                    catch { }

                    PhotofinishingManageSmallForm frmSmall = new PhotofinishingManageSmallForm();
                    Dictionary<string, string> DictIn = new Dictionary<string, string>();

                    // The hidden Ord_Number and Ordv_ViceNumber values are copied into every grid
                    // row, including continuation rows that show only print details. Whichever row
                    // of an order is current therefore identifies the same vice number and order.
                    frmSmall.EntViceNumber = dgvData.Rows[dgvData.CurrentRow.Index].Cells["Ordv_ViceNumber"].Value.ToString().Trim();
                    frmSmall.EntOrdNumber = dgvData.Rows[dgvData.CurrentRow.Index].Cells["Ord_Number"].Value.ToString().Trim();
                    frmSmall.StrSightsName = strSightsName;
                    // The dialog is modal. The list is reloaded from page 1 only when the dialog
                    // reports a save; otherwise the current page stays as it was.
                    frmSmall.ShowDialog();
                    if (frmSmall.OutIsSave)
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

        #endregion

        #region 按钮 - 照片冲印结月报 - btnPhotofinishingMonth_Click

        protected override void btnPhotofinishingMonth_Click(object sender, EventArgs e)
        {
            // Opens the monthly report dialog modally. Nothing on this form is refreshed
            // afterwards.
            PhotofinishingMonthSmallForm frmSmall = new PhotofinishingMonthSmallForm();
            frmSmall.ShowDialog();
        }

        #endregion

        #region 按钮 - 关闭 - btnClose_Click

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 校验框 - 儿童版 - chkKidsVersion_Click

        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Ticking one version box unticks the other two, so at most one version is active.
            // Unticking it returns to the state with no version chosen (IsChk false). In either
            // case the list is reloaded from page 1.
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

        #endregion

        #region 校验框 - 婚纱版 - chkDressVersion_Click

        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // Same exclusive-toggle pattern as chkKidsVersion_Click. IsChk must be updated before
            // PublicFunctionRows, because the view, field and filter builders read it.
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

        #endregion

        #region 校验框 - 写真版 - chkPortraitVersion_Click

        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // Portrait comes first in the builders' branch order. Ticking it still clears the
            // other two boxes so the UI matches what is queried.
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

        #endregion

        #region 校验框 - 全部门 - chkGroupInfo_Click

        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Toggling chkGroupInfo only changes whether GetWhereStr adds the shop filter, so a
            // plain reload from page 1 is enough.
            PublicFunctionRows();
        }

        #endregion

        #region 窗体大小改变 - PhotosPrintsFormMain_Resize

        protected override void PhotosPrintsFormMain_Resize(object sender, EventArgs e)
        {
            // Keeps panelEx1 20 pixels narrower and 65 pixels shorter than the form. For example,
            // a 1000×700 form gives a 980×635 panel.
            this.panelEx1.Size = new System.Drawing.Size(this.Width - 20, this.Height - 20 - 45);
        }

        #endregion

        #endregion

        #region 窗体内部用到的方法

        #region 公共函数 - 刷新行 - PublicFunctionRows

        private void PublicFunctionRows()
        {
            // Every filter, checkbox, query and save path comes through here, so the grid is
            // reloaded from the first page with the page size configured for the login.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // The rows are built in UcPagerEx1_EventPaging, which the constructor registered on
            // the pager's paging event.
            this.UcPagerEx1.Bind();
        }

        #endregion

        #region 窗口中的操作

        #region 分页控件 - 页码发生改变 - UcPagerEx1_EventPaging

        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // These two key columns stay in the grid but hidden. btnPhotoPrints_Click reads them,
            // and continuation rows keep their values so that any row maps back to its order.
            string strHideField = "Ord_Number,Ordv_ViceNumber";
            string[] strHideFields = strHideField.Split(',');

            DataTable tbl = null;
            PageData pageData = new PageData();
            // The view, the column list and the WHERE text are computed here on the UI thread
            // before the background work starts. The checkbox states used are therefore those at
            // the moment of paging.
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            // Sorting by Ord_Number keeps rows of the same order next to each other. The colour
            // grouping below depends on this when it compares each row's Ord_Number with the
            // previous one.
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;


            //加载动画
            FrmLoadHandling.LoadDoWorkMethod(new LoadBackgroundDoWork(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                // Runs inside the loading-animation worker. Grid changes are deferred to the
                // updateControl delegate, because controls may only be touched on the UI thread.
                DataSet DtSource = pageData.QueryOrderDataTable();

                //定义委托，用以访问UI线程  
                UpdateControl updateControl = delegate()
                {
                    // When the query returns at least one table, the grid is rebuilt row by row.
                    // Otherwise only the column layout is set.
                    if (DtSource.Tables.Count > 0)
                    {
                        tbl = DtSource.Tables[0];
                        // dtOut copies the result with every value converted to a trimmed string.
                        // Later comparisons and cell values therefore deal only with strings, and
                        // DBNull values become empty text.
                        DataTable dtOut = new DataTable();
                        bool IsFirst = true;

                        // Both columns and rows are cleared, because the column set depends on the
                        // chosen view and can change between refreshes.
                        dgvData.Columns.Clear();
                        dgvData.Rows.Clear();

                        for (int x = 0; x < tbl.Columns.Count; x++)
                        {
                            DataColumn dc = new DataColumn(tbl.Columns[x].ColumnName.ToString());
                            dtOut.Columns.Add(dc);
                        }

                        for (int x = 0; x < tbl.Rows.Count; x++)
                        {
                            DataRow newRow = dtOut.NewRow();
                            for (int y = 0; y < tbl.Columns.Count; y++)
                            {
                                newRow[y] = tbl.Rows[x][tbl.Columns[y].ToString().Trim()].ToString().Trim();
                            }
                            dtOut.Rows.Add(newRow);
                        }

                        // Order columns come first, in query order, with Ord_Number and
                        // Ordv_ViceNumber hidden. Print columns are appended after them on the
                        // first pass of the row loop.
                        for (int x = 0; x < dtOut.Columns.Count; x++)
                        {
                            DataGridViewColumn dgvData_Column = new DataGridViewColumn();

                            for (int jj = 0; jj < strHideFields.Length; jj++)
                            {
                                if (dtOut.Columns[x].ColumnName.Trim() == strHideFields[jj].Trim())
                                {
                                    dgvData_Column.Visible = false;
                                }
                            }

                            dgvData_Column.ReadOnly = true;
                            dgvData_Column.Name = dtOut.Columns[x].ToString().Trim();
                            dgvData_Column.HeaderText = dtOut.Columns[x].ToString().Trim();
                            this.dgvData.Columns.Add(dgvData_Column);
                        }

                        for (int i = 0; i < dtOut.Rows.Count; i++)
                        {
                            System.Windows.Forms.DataGridViewRow newDataRow1 = new System.Windows.Forms.DataGridViewRow();
                            System.Windows.Forms.DataGridViewCell rowCell = null;
                            string strSql = "Opps_PhotoName AS 相片名称, Opps_PhotoQuantity AS 数量, Opps_PhotoArea AS 面积,Opps_SendVendor AS 发出状态, dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_SendTime)) AS 发出日期, dbo.fn_CheckPhotoPrintsReworkStatus(Opps_ReworkStatus) AS 返工状态, dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_ReworkTime)) AS 返工日期, dbo.fn_CheckProductCompletedStatus(Opps_CompletedStatus) AS 完成状态, dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_CompletedTime)) AS 完成日期";
                            // One extra query per order row fetches prints whose Opps_OrderNumber
                            // equals the row's vice number, ordered by ID, with single quotes in
                            // the value doubled. A page of 20 order rows therefore issues 20 print
                            // queries.
                            DataTable dtPhotoPrints = this.pbll.GetListOrderPhotoPrints(strSql, "Opps_OrderNumber= '" + dtOut.Rows[i]["Ordv_ViceNumber"].ToString().Trim().Replace("'", "''") + "' ", " ID asc").Tables[0];
                            // Print columns come from the fixed select list in strSql, so adding
                            // them once from the first order's result gives every row the same
                            // layout. If the page has no order rows, they are not added.
                            if (IsFirst == true)
                            {
                                for (int x = 0; x < dtPhotoPrints.Columns.Count; x++)
                                {
                                    DataGridViewColumn dgvData_Column = new DataGridViewColumn();
                                    dgvData_Column.ReadOnly = true;
                                    dgvData_Column.Name = dtPhotoPrints.Columns[x].ToString().Trim();
                                    dgvData_Column.HeaderText = dtPhotoPrints.Columns[x].ToString().Trim();
                                    this.dgvData.Columns.Add(dgvData_Column);
                                }
                                IsFirst = false;
                            }

                            #region 相邻行背景颜色处理

                            // The first grid row shows every order value and takes the single
                            // background colour.
                            if (i == 0)//第一行
                            {
                                for (int x = 0; x < dtOut.Columns.Count; x++)
                                {
                                    rowCell = new DataGridViewTextBoxCell();
                                    rowCell.Value = dtOut.Rows[i][dtOut.Columns[x].ColumnName].ToString();
                                    newDataRow1.Cells.Add(rowCell);
                                }

                                newDataRow1.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                            }
                            else
                            {
                                // This is another vice number of the same order. Only the hidden
                                // keys and 拍摄名称 are filled, the visible order fields are left
                                // blank, and the previous row's colour is reused, so the order
                                // reads as one block.
                                if (dtOut.Rows[i]["Ord_Number"].ToString().Trim() == dtOut.Rows[i - 1]["Ord_Number"].ToString().Trim())
                                {
                                    for (int x = 0; x < dtOut.Columns.Count; x++)
                                    {
                                        bool IsHidit = false;
                                        for (int jj = 0; jj < strHideFields.Length; jj++)
                                        {
                                            if (dtOut.Columns[x].ColumnName.Trim() == strHideFields[jj].Trim() || dtOut.Columns[x].ColumnName.Trim() == "拍摄名称")
                                            {
                                                IsHidit = true;
                                                break;
                                            }
                                        }
                                        rowCell = new DataGridViewTextBoxCell();
                                        if (IsHidit == true)
                                        {
                                            rowCell.Value = dtOut.Rows[i][dtOut.Columns[x].ColumnName].ToString();
                                        }
                                        else
                                        {
                                            rowCell.Value = "";
                                        }
                                        newDataRow1.Cells.Add(rowCell);
                                    }

                                    // The grid cannot be empty here, because each earlier order
                                    // row added at least one grid row.
                                    newDataRow1.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;
                                }
                                else
                                {
                                    // A new order shows its full values and flips the colour of
                                    // the last grid row, giving alternating bands per order rather
                                    // than per row.
                                    for (int x = 0; x < dtOut.Columns.Count; x++)
                                    {
                                        rowCell = new DataGridViewTextBoxCell();
                                        rowCell.Value = dtOut.Rows[i][dtOut.Columns[x].ColumnName].ToString();
                                        newDataRow1.Cells.Add(rowCell);
                                    }

                                    // For orders A, A, B: the first A row takes Single, the second
                                    // A row keeps Single, and B finds Single on the last row, so
                                    // it takes Double.
                                    if (this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor == this.dgvData.DataGridViewRowsBackColor_Double())
                                    {
                                        newDataRow1.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                    }
                                    else
                                    {
                                        newDataRow1.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Double();
                                    }
                                }
                            }

                            #endregion

                            #region 物料数据添加

                            // The first print shares the order row. Each further print becomes its
                            // own row, carrying the hidden keys, blank order fields and the print
                            // values.
                            if (dtPhotoPrints.Rows.Count > 0)
                            {
                                for (int x = 0; x < dtPhotoPrints.Rows.Count; x++)
                                {
                                    if (x == 0)
                                    {
                                        for (int j = 0; j < dtPhotoPrints.Columns.Count; j++)
                                        {
                                            rowCell = new DataGridViewTextBoxCell();
                                            rowCell.Value = dtPhotoPrints.Rows[x][dtPhotoPrints.Columns[j].ColumnName].ToString();
                                            newDataRow1.Cells.Add(rowCell);
                                        }
                                        this.dgvData.Rows.Add(newDataRow1);
                                    }
                                    else
                                    {
                                        // An order row with three prints yields three grid rows.
                                        // 拍摄名称 is blank on the two extra rows, unlike same-order
                                        // rows, which keep it.
                                        System.Windows.Forms.DataGridViewRow newDataRow2 = new System.Windows.Forms.DataGridViewRow();
                                        System.Windows.Forms.DataGridViewCell secondRowCell = null;
                                        // Extra print rows copy the colour of the row just added
                                        // so that they stay in the order's band.
                                        newDataRow2.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;
                                        for (int jj = 0; jj < dtOut.Columns.Count; jj++)
                                        {
                                            bool IsHidit = false;
                                            for (int j = 0; j < strHideFields.Length; j++)
                                            {
                                                if (dtOut.Columns[jj].ColumnName.Trim() == strHideFields[j].Trim())
                                                {
                                                    IsHidit = true;
                                                    break;
                                                }
                                            }
                                            secondRowCell = new DataGridViewTextBoxCell();
                                            if (IsHidit == true)
                                            {
                                                secondRowCell.Value = dtOut.Rows[i][dtOut.Columns[jj].ColumnName].ToString();
                                            }
                                            else
                                            {
                                                secondRowCell.Value = "";
                                            }
                                            newDataRow2.Cells.Add(secondRowCell);
                                        }

                                        for (int j = 0; j < dtPhotoPrints.Columns.Count; j++)
                                        {
                                            secondRowCell = new DataGridViewTextBoxCell();
                                            secondRowCell.Value = dtPhotoPrints.Rows[x][dtPhotoPrints.Columns[j].ColumnName].ToString();
                                            newDataRow2.Cells.Add(secondRowCell);
                                        }

                                        this.dgvData.Rows.Add(newDataRow2);
                                    }
                                }
                            }
                            else
                            {
                                // With no prints the order row still appears, padded with empty
                                // print cells so that its cell count matches the columns.
                                for (int x = 0; x < dtPhotoPrints.Columns.Count; x++)
                                {
                                    rowCell = new DataGridViewTextBoxCell();
                                    rowCell.Value = "";
                                    newDataRow1.Cells.Add(rowCell);
                                }
                                this.dgvData.Rows.Add(newDataRow1);
                            }

                            #endregion
                        }
                    }
                    else
                    {
                        // With no result table the grid still gets columns from the current field
                        // list, with the key columns hidden.
                        dgvData.DataColumns(GetFieldName(), strHideField);
                    }
                };

                //这里的this是UI的对象没什么好说的  
                try
                {
                    // Invoke marshals the update to the UI thread. Any exception from it,
                    // including one raised inside the update, is swallowed, and the grid stays as
                    // far as it was built.
                    this.Invoke(updateControl);
                }
                catch { }
            }), null);

            try
            {


                // tbl stays null unless the update delegate has run and found a result table.
                // Setting the pager source and freezing 订单号 share one try block, so if the pager
                // source fails the freeze is skipped, and a missing 订单号 column ends silently.
                this.UcPagerEx1.TbDataSource = tbl;
                this.dgvData.Columns["订单号"].Frozen = true;
            }
            catch { }

            // Cleared so that no row starts selected. btnPhotoPrints_Click then asks the user to
            // pick an order instead of acting on a default row.
            dgvData.ClearSelection();//默认不选中行
            // Handed back to the pager as the total row count, read from the PageData object after
            // the query.
            return pageData.TotalCount;
        }
        /// <summary>
        /// Parameterless delegate type used to pass the grid-building closure to Invoke.
        /// </summary>
        delegate void UpdateControl();

        #endregion

        #region 内部方法

        /// <summary>
        /// Builds the comma-separated select list for the view chosen by GetTableName_Main. Both
        /// methods branch identically so that the listed columns exist in the view being queried.
        /// </summary>
        private string GetFieldName()
        {
            string strResult = "";

            // A ticked version box, or a login without the photo edition, uses a single-version
            // column set. The branch order gives portrait priority, then dress or 婚纱版, then kids
            // or 儿童版; anything else gets the combined list.
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)//写真版
                {
                    strResult = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,加急,加急日期,拍摄状态,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)//婚纱版
                {
                    strResult = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,加急,加急日期,拍摄状态,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)//儿童版
                {
                    strResult = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,加急,加急日期,拍摄状态,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄名称";
                }
                else//全能、旗舰版
                {
                    // The combined view's names contain a slash, so they are bracket-quoted for
                    // SQL Server.
                    strResult = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,加急,加急日期,拍摄状态,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄名称";
                }
            }
            else
            {
                // With the photo edition and no box ticked, the combined view is queried. For 婚纱版
                // the combined columns are renamed with AS to the 婚纱 names used by the dress list.
                // Business types other than the three handled here get an empty list.
                if (this.IsPortrait)
                {
                    if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        strResult = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,加急,加急日期,拍摄状态,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄名称";
                    }
                    else if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版 || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        strResult = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,加急,加急日期,拍摄状态,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄名称";
                    }
                }
            }

            return strResult;
        }


        /// <summary>
        /// Builds WHERE text without the keyword, joining up to four parts with and: a search
        /// clause, the photography-status OR group, an 订单类型 restriction and the shop restriction.
        /// An empty result means no condition.
        /// </summary>
        private string GetWhereStr()
        {
            string strResult = "";

            // Single quotes in the search text are doubled so that the text stays inside the LIKE
            // literals.
            string strQueryText = this.cmbQueryText.Text.Trim().Replace("'", "''");

            // The search columns must match the view chosen by GetTableName_Main, and the first
            // matching branch wins. Each branch looks for the text anywhere in the order number,
            // names, phones and receiver, plus the name columns passed through dbo.f_GetPy.
            if (this.chkPortraitVersion.Checked || OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                if (strQueryText != "")
                {
                    strResult += " ( 订单号 like '%" + strQueryText + "%' or 客户姓名 like '%" + strQueryText + "%' or 客户电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                    strResult += " or dbo.f_GetPy(客户姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !this.IsPortrait))
            {
                // The dress search applies to 婚纱版 only without the photo edition. With the photo
                // edition and no box ticked, the chain falls through to the last branch and
                // searches the combined view's bracketed columns.
                if (strQueryText != "")
                {
                    strResult += " ( 订单号 like '%" + strQueryText + "%' or 男宾姓名 like '%" + strQueryText + "%' or 女宾姓名 like '%" + strQueryText + "%' or 男宾电话 like '%" + strQueryText + "%' or 女宾电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                    strResult += " or dbo.f_GetPy(男宾姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(女宾姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                }
            }
            else if (this.chkKidsVersion.Checked || OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (strQueryText != "")
                {
                    // Without the kids checkbox, a 儿童版 login with the portrait edition queries the
                    // combined view, whose column names differ, so the search uses the [男/家…] columns instead.
                    if (chkKidsVersion.Checked == true || !this.IsPortrait)
                    {
                        strResult += " ( 订单号 like '%" + strQueryText + "%' or 家长姓名 like '%" + strQueryText + "%' or 宝贝姓名 like '%" + strQueryText + "%' or 家长电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                        strResult += " or dbo.f_GetPy(家长姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(宝贝姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                    }
                    else
                    {
                        strResult += " ( 订单号 like '%" + strQueryText + "%' or [男/家姓名] like '%" + strQueryText + "%' or [女/宝姓名] like '%" + strQueryText + "%' or [男/家电话] like '%" + strQueryText + "%' or 女宾电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                        strResult += " or dbo.f_GetPy([男/家姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                    }
                }
            }
            else if (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked || OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                // Reached when no box is ticked, or for 旗舰版. It searches the combined view's
                // bracketed columns.
                if (strQueryText != "")
                {
                    strResult += " ( 订单号 like '%" + strQueryText + "%' or [男/家姓名] like '%" + strQueryText + "%' or [女/宝姓名] like '%" + strQueryText + "%' or [男/家电话] like '%" + strQueryText + "%' or 女宾电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                    strResult += " or dbo.f_GetPy([男/家姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                }
            }

            // With the default list this adds ( 拍摄状态='OK' or 拍摄状态='拍摄中'), preceded by and when a
            // search clause already exists. Values are trimmed but not quote-escaped.
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                string[] strInfoArr = DictData["PhotographyStatus"].Split(',');

                if (strResult == "")
                {
                    strResult += " (";
                }
                else
                {
                    strResult += " and (";
                }

                for (int jj = 0; jj < strInfoArr.Length; jj++)
                {
                    if (jj == 0)
                    {
                        strResult += " 拍摄状态='" + strInfoArr[jj].Trim() + "'";
                    }
                    else
                    {
                        strResult += " or 拍摄状态='" + strInfoArr[jj].Trim() + "'";
                    }
                }
                strResult += ")";
            }

            // Without a ticked box, the type restriction depends on the photo edition. With it,
            // 写真摄影 is admitted alongside the business type's own order types; without it, only the
            // business type's own types are allowed. A ticked box adds no type restriction and
            // leaves the choice to the selected view.
            if (IsChk == false && IsPortrait == true)
            {
                if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strResult == "")
                    {
                        // For 婚纱版 with the photo edition, no search text and the default status,
                        // the text so far is ( 拍摄状态='OK' or 拍摄状态='拍摄中') And 订单类型 in
                        // ('婚纱摄影','写真摄影').
                        strResult += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                    }
                    else
                    {
                        strResult += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                    }
                }
                else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strResult == "")
                    {
                        strResult += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                    }
                    else
                    {
                        strResult += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                    }
                }
                else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strResult == "")
                    {
                        strResult += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                    }
                    else
                    {
                        strResult += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                    }
                }
            }
            else if (IsChk == false && IsPortrait == false)
            {
                if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strResult == "")
                    {
                        strResult += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "')";
                    }
                    else
                    {
                        strResult += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "')";
                    }
                }
                else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strResult == "")
                    {
                        strResult += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                    }
                    else
                    {
                        strResult += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                    }
                }
                else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strResult == "")
                    {
                        strResult += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                    }
                    else
                    {
                        strResult += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                    }
                }
            }

            // Unless chkGroupInfo is ticked, the list is limited to the logged-in company's shop
            // through Ord_DividedShop.
            if (!chkGroupInfo.Checked)
            {
                if (strResult != "")
                {
                    strResult += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strResult += " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }


            return strResult;
        }

        #endregion

        #region 获取主表格名 - GetTableName_Main

        /// <summary>
        /// Picks the view to page over, with branches mirroring GetFieldName. The combined
        /// NewView_DoorCityPhotosPrints_Almighty is used when a photo-edition login has no box
        /// ticked, and as the fallback when no single-version case matches.
        /// </summary>
        string GetTableName_Main()
        {
            string TableName = "";

            if (IsChk || !this.IsPortrait)
            {
                if (chkPortraitVersion.Checked)//写真版
                {
                    TableName = "NewView_DoorCityPhotosPrints_Portrait";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)//婚纱版
                {
                    TableName = "NewView_DoorCityPhotosPrints_Wedding";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)//儿童版
                {
                    TableName = "NewView_DoorCityPhotosPrints_Children";
                }
                else//全能、旗舰版
                {
                    TableName = "NewView_DoorCityPhotosPrints_Almighty";
                }
            }
            else
            {
                if (this.IsPortrait)
                {
                    TableName = "NewView_DoorCityPhotosPrints_Almighty";
                }
            }

            return TableName;
        }

        #endregion

        #region 获取显示列名 - GetDataGridViewSoleName

        /// <summary>
        /// Chooses a grid identifier string with the same branch structure as the view and field
        /// builders. On the photo-edition path with no box ticked it picks by business type, and it
        /// returns an empty string for any other type.
        /// </summary>
        string GetDataGridViewSoleName()
        {
            string DataGridViewSoleName = "";
            if (IsChk || !this.IsPortrait)
            {
                if (chkPortraitVersion.Checked)//写真
                {
                    DataGridViewSoleName = "E_FormA00042";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)//婚纱版
                {
                    DataGridViewSoleName = "E_FormA00041";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)//儿童版
                {
                    DataGridViewSoleName = "E_FormA00040";
                }
                else//全能、旗舰版
                {
                    DataGridViewSoleName = "E_FormA00037";
                }
            }
            else
            {
                if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    DataGridViewSoleName = "E_FormA00039";
                }
                else if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    DataGridViewSoleName = "E_FormA00038";
                }
                else if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    DataGridViewSoleName = "E_FormA00037";
                }
            }

            return DataGridViewSoleName;
        }

        #endregion

        #endregion

        #endregion
    }
}
