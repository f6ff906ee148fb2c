/*
 * Lists orders that are ready for photo picking in a paged, expandable grid, and opens the
 * picking, caching and printing steps for the selected order. Every reload goes through
 * PublicFunctionRows, which resets the pager. The pager then calls UcPagerEx1_EventPaging, which
 * combines the view name, field list and WHERE text into one PageData query. Those three builders
 * read the same shared state: the DictData filter dictionary, the IsChk and IsPortrait flags, the
 * version and group check boxes, the search text and the business type of the login session. Since
 * the state is shared, the view, the columns and the filter columns always change together.
 * Picking and caching do not use the grid cells for their data; they take the two hidden key
 * columns of the current row and load the order and digital sub-order models again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.UCPager;
using OBLERIX.ComponentLibrary;
using OBLERIX.ImageFunction;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 选片页面
    /// </summary>
    public class FilmSelectionFormMain : OBLERIX.Software.UI.DoorCityProcess.FilmSelectionFormMain
    {
        /// <summary>
        /// 订单逻辑
        /// </summary>
        private OBLERIX.BLL.BLL_ErpOrder obll = new OBLERIX.BLL.BLL_ErpOrder();
        /// <summary>
        /// 数字影像逻辑
        /// </summary>
        private OBLERIX.BLL.BLL_ErpOrderDigital dbll = new OBLERIX.BLL.BLL_ErpOrderDigital();
        /// <summary>
        /// 附加字典
        /// </summary>
        private Dictionary<string, string> DictData = new Dictionary<string, string>();
        /// <summary>
        /// 是否启用照片处理
        /// </summary>
        private bool IsPortrait = CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// 标识
        /// </summary>
        private bool IsChk = false;
        /// <summary>
        /// The rest of the set-up happens in field initialisers. IsPortrait is copied from the
        /// login session once, when the form is built, and later changes to the session are not
        /// seen by this form.
        /// </summary>
        public FilmSelectionFormMain()
        {
            // UcPagerEx1_EventPaging is the only place in this form that loads the main grid, so
            // all filters must be in place before the pager is bound.
            UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
            // Expanding a row fills its detail rows with the order's other sub-orders; collapsing
            // needs no handler work.
            dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }
        /// <summary>
        /// 选片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FilmSelectionFormMain_Shown(object sender, EventArgs e)
        {
            #region 设置权限
            //启动界面
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresFilmSelection, CustomAttributes.OperatingAuthority.启动界面) == false)
            {
                // Only the start button is locked. Listing, caching and cache management stay
                // available without this right.
                btnStartFilmSelection.Enabled = false;
            }

            //群体信息
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, CustomAttributes.OperatingAuthority.查看) == false)
            {
                // A hidden group box cannot be ticked by the user. While it stays unticked,
                // GetWhereStr limits rows to the logged-in shop.
                chkGroupInfo.Visible = false;
            }

            #endregion

            #region 影楼类型
            //旗舰版支持3种类型
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;
            // All version boxes start hidden. Wedding and kids studios see them only when photo
            // processing is on, while the flagship line always shows kids and wedding.
            switch (CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                // A box that stays hidden can never be ticked, so for that studio IsChk can only
                // become true through the visible boxes.
                case EnumPermissions.BusinessType.旗舰版:
                    chkKidsVersion.Visible = true;
                    chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                    }
                    break;
                // A wedding studio without photo processing sees no version box at all. IsChk then
                // stays false, and the view and columns are chosen from the business type alone
                // through the !IsPortrait branches.
                case EnumPermissions.BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkDressVersion.Visible = true;
                    }
                    break;
                case EnumPermissions.BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkKidsVersion.Visible = true;
                    }
                    break;
            }
            #endregion
            // The default list shows only orders whose shooting status is OK or in progress.
            // btnQuery_Click sets the same default again.
            DictData["PhotographyStatus"] = EnumPublic.PhotographyStatusEnum.OK + "," + EnumPublic.PhotographyStatusEnum.拍摄中.ToString();
            // This first load runs with no box ticked and IsChk false. For example, a kids studio
            // with processing off gets the Children view, the kids field list and the order type
            // filter for MM only.
            PublicFunctionRows();
        }
        /// <summary>
        /// 模糊查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the normal query. GetWhereStr reads the box text on
            // every load, so the text does not need to be stored in DictData.
            if (e.KeyCode == Keys.Enter)
            {
                // The handler does not use its arguments, so passing null for the event data is
                // harmless.
                btnQuery_Click(this, null);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Each quick filter replaces all earlier conditions instead of adding to them.
            DictData.Clear();
            // Clearing drops any filters taken from the condition form or the repair button. The
            // search text still applies, because it is read from the box and not from DictData.
            DictData["PhotographyStatus"] = EnumPublic.PhotographyStatusEnum.OK + "," + EnumPublic.PhotographyStatusEnum.拍摄中.ToString();
            PublicFunctionRows();
        }
        /// <summary>
        /// 已修未选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnHasRepairNoSelection_Click(object sender, EventArgs e)
        {
            // With the dictionary cleared, the shooting status filter is dropped, so rows in any
            // shooting status can match here.
            DictData.Clear();
            // With a single value, this gives ( 选片状态='未选') in GetWhereStr.
            DictData["FilmSelectionStatus"] = EnumPublic.FilmSelectionStatusEnum.未选.ToString();
            // The EarlyRepairStatus value uses PhotographyStatusEnum.OK for its first item, so the
            // filter matches the text of that enum value.
            DictData["EarlyRepairStatus"] = EnumPublic.PhotographyStatusEnum.OK + "," + EnumPublic.EarlyRepairStatusEnum.初修中.ToString();
            PublicFunctionRows();
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            // The dictionary is cleared before the dialog opens, so the current filters are lost
            // even if the user then cancels.
            DictData.Clear();
            SetSmallForm.ConditionQuerySamllForm conditionQuerySamllForm =
                new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.ConditionQuerySamllForm();
            conditionQuerySamllForm.LoadType = "选片";
            // ShowDialog blocks until the condition form closes, so DictDataArray is read only
            // after the user is done. Of its keys, GetWhereStr reads only PhotographyStatus,
            // EarlyRepairStatus, FilmSelectionStatus, FilmSelectionName and the two FilmSelection
            // date keys; it ignores any others.
            conditionQuerySamllForm.ShowDialog();
            if (conditionQuerySamllForm.DictDataArray.Count > 0)
            {
                // The condition form's dictionary replaces the filter only when it returned
                // entries. Cancelling still leaves DictData cleared, with the grid not reloaded.
                DictData = conditionQuerySamllForm.DictDataArray;
                PublicFunctionRows();
            }
        }
        /// <summary>
        /// 启动选片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnStartFilmSelection_Click(object sender, EventArgs e)
        {
            // An empty grid makes the button do nothing, and no message is shown.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow != null)
                {
                    if (dgvData.CurrentRow.Index >= 0)
                    {
                        // Both keys come from hidden columns; the order and its digital sub-order
                        // are loaded again from the database, not from the grid cells.
                        string ord_Number = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                        string ordv_ViceNumber = dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim();
                        // The order model is looked up by field name and value, with the trimmed
                        // order number as the value.
                        Model_ErpOrder erpOrder = obll.GetModel("Ord_Number", ord_Number);
                        Model_ErpOrderDigital erpOrderDigital = dbll.GetModel("Ordv_ViceNumber", ordv_ViceNumber);
                        // The picking form works on the two freshly loaded models, not on the grid
                        // row.
                        MainPhotoSelect frm = new MainPhotoSelect(erpOrder, erpOrderDigital);
                        // The picking form may dispose itself while it is being built, so the
                        // handlers are attached and the form shown only if it is still alive.
                        if (frm.IsDisposed == false)
                        {
                            // The picking form raises print events. Both kinds are routed to
                            // ReportFixedFormat and differ only in the print type passed on.
                            frm.EventPrintSingle += new frmSaveSelectPhotoInfo.EventPrintSingleClickHandler(frm_EventPrintSingle);
                            frm.EventPrintSmallmap += new frmSaveSelectPhotoInfo.EventPrintSingleClickHandler(frm_EventPrintSmallmap);
                            frm.Show();
                        }
                        // Returning here means the message below is reached only when rows exist
                        // but there is no usable current row.
                        return;
                    }
                }
                // This covers a null current row and a negative row index.
                MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Prints the 套照 fixed layout for the event data sent by the picking form.
        /// </summary>
        private void frm_EventPrintSmallmap(EventSelectPhotoPrint e)
        {
            // A new report object is created for each print request, and none is kept between
            // events.
            ReportPrint.ReportFixedFormat rpff = new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat();
            rpff.PrintFixedFormat(EnumPublic.PrintTypeEnum.套照, e);
        }
        private void frm_EventPrintSingle(EventSelectPhotoPrint e)
        {
            // Works like the 套照 handler, but prints the 单张 layout.
            ReportPrint.ReportFixedFormat rpff = new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat();
            rpff.PrintFixedFormat(EnumPublic.PrintTypeEnum.单张, e);

        }
        /// <summary>
        /// 缓存原图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCacheNative_Click(object sender, EventArgs e)
        {
            // Stays empty when the current field list has no 拍摄名称 column. The portrait and wedding
            // lists in GetFieldName do not include it.
            string ViceName = "";
            // The empty catch also absorbs the exception raised when CurrentRow is null. That lets
            // the null check below show its message rather than fail.
            try
            {
                // The shoot name column exists only in some field lists, so a missing column
                // leaves ViceName empty.
                ViceName = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
            }
            catch
            {
            }
            // Like the start button, this step needs a current row.
            if (dgvData.CurrentRow == null)
            {
                MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The keys are read only after the null check, so these lines run only with a current
            // row.
            string ord_Number = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
            string ordv_ViceNumber = dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim();
            Model_ErpOrder erpOrder = obll.GetModel("Ord_Number", ord_Number);
            Model_ErpOrderDigital erpOrderDigital = dbll.GetModel("Ordv_ViceNumber", ordv_ViceNumber);
            // The cache helper is built on the UI thread from freshly loaded models. Only the copy
            // call itself runs in the worker.
            LocalCachePhoto lp = new LocalCachePhoto(erpOrder, erpOrderDigital);
            // Caching runs on a background worker under the loading form, with the worker passed
            // in for progress.
            FrmLoadHandling.ExecutionDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                // ViceName is captured by the delegate, so the worker uses the value that was read
                // on the UI thread above.
                lp.CachePhotoToLocal(ViceName, backgroundWorker, false);
            }, null, 500);
        }
        /// <summary>
        /// 缓存管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCacheManage_Click(object sender, EventArgs e)
        {
            // The cache manager opens as a modal dialog. The grid is not reloaded after it closes.
            SuperSmallForm.CacheManageSuperSmallForm cacheManageSuperSmallForm =
                new OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm.CacheManageSuperSmallForm();
            cacheManageSuperSmallForm.ShowDialog();
        }
        /// <summary>
        /// 更改选片状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnChangeFilmSelection_Click(object sender, EventArgs e)
        {
            // This only shows a message and does not change any selection status.
            MessageBoxCustom.Show("此功能暂未开放", "提示消息!", MessageBoxButtons.OK);
        }
        /// <summary>
        /// 查看印片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViewCropped_Click(object sender, EventArgs e)
        {
            // This only shows a message and does not open anything.
            MessageBoxCustom.Show("此功能暂未开放", "提示消息!", MessageBoxButtons.OK);
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form. Any picking forms already opened with Show are separate windows and
            // are not closed here.
            Close();
        }
        /// <summary>
        /// 儿童版单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // In WinForms, a check box with automatic checking toggles Checked before Click is
            // raised. Checked here is therefore already the state the user just chose.
            if (chkKidsVersion.Checked)
            {
                // The three version boxes act as one choice: ticking one clears the others, and
                // IsChk records whether any is ticked.
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = true;
                chkDressVersion.Checked = false;
                // The view, columns and order type filter are chosen from IsChk. A ticked box
                // means GetWhereStr skips the order type filter and relies on the chosen view.
                IsChk = true;
            }
            else
            {
                // Unticking the only ticked box sets IsChk back to false, so the next load uses
                // the business type defaults again.
                IsChk = false;
            }
            // Every change of version box changes the view and the field list together, so the
            // grid reloads from page 1.
            PublicFunctionRows();
        }
        /// <summary>
        /// 婚纱版单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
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
            // Reloads with the Wedding view. The Dress branch wins in each builder because the
            // Portrait box was just cleared.
            PublicFunctionRows();
        }
        /// <summary>
        /// 全能版单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (chkPortraitVersion.Checked)
            {
                chkPortraitVersion.Checked = true;
                chkDressVersion.Checked = false;
                chkKidsVersion.Checked = false;
                // The Portrait branch is tested first in each builder, so this view takes priority
                // whenever this box is ticked.
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            // Reloads with the Portrait view and its 客户… columns. GetWhereStr searches those same
            // columns.
            PublicFunctionRows();
        }
        /// <summary>
        /// 群体信息单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Ticking or unticking adds or removes the Ord_DividedShop shop filter, and the list
            // reloads from page 1.
            PublicFunctionRows();
        }
        protected override void FilmSelectionFormMain_Resize(object sender, EventArgs e)
        {
            int w = Width;
            // At 1115 px and wider the filter bar fits on one 34 px row; narrower windows use a 70
            // px two-row bar, so the panel and grid move down.
            if (w >= 1115)
            {
                //主
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new Point(0, 50);
                dgvData.Location = new Point(10, 61);
                // The grid height fills panelEx1 below the grid's top edge, minus the pager height
                // and a 5 px gap. For example, a height of 700, a top of 61 and a pager of 30 give
                // 700 - 61 - 30 - 5 = 604.
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
            else
            {
                // Here the height is worked out from the grid's current top edge, before the next
                // line moves the grid to 95.
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                dgvData.Location = new Point(10, 95);
                panelEx2.Location = new Point(0, 85);
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 70);
            }
        }

        #region 动态加载

        /// <summary>
        /// 通用函数
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every new filter or version switch starts again at page 1, so a later page number
            // from the last query is never reused with a smaller result set.
            UcPagerEx1.PageCurrent = 1;
            // The page size comes from the login settings, so every list in the session uses the
            // same size.
            UcPagerEx1.PageSize = CommonLogical.SuccessfulLogin.GetPageSize();
            // PageCurrent and PageSize are set before Bind, so the reload works from page 1 with
            // the configured size.
            UcPagerEx1.Bind();
        }
        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // The three builders are called together here, so the table name, the WHERE text and
            // the field list all come from the same flag and check box state.
            PageData pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            // Rows are sorted by order number. The view must contain Ord_Number, and each field
            // list puts it first.
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;
            // The two key columns are fetched but hidden. The start, cache and expand handlers
            // read them from the current row to find the order and its sub-order.
            string strHideField = "Ord_Number,Ordv_ViceNumber";//需要隐藏的字段
            // tbl stays null until the Invoke delegate sets it. The pager then receives null when
            // no table came back.
            DataTable tbl = null;
            FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                //执行方法
                DataSet ds = pageData.QueryOrderDataTable();
                // The grid is filled inside Invoke on the UI thread; tbl is captured so the pager
                // below can get the same table once loading returns.
                try
                {
                    // The worker delegate does not touch grid controls directly. The grid is
                    // changed only inside Invoke on the UI thread.
                    this.Invoke(new UpdateControl(delegate()
                    {
                        if (ds.Tables.Count > 0)
                        {
                            tbl = ds.Tables[0];
                            // The table is bound with the two key columns hidden from the user.
                            dgvData.DataSourceMain(tbl, strHideField);
                        }
                        else
                        {
                            // With no table returned, the grid still gets its column headers from
                            // the field list, so an empty result shows empty columns rather than
                            // an old layout.
                            dgvData.DataColumns(GetFieldName(), strHideField);
                        }
                    }));
                }
                catch { }
            }, null);
            // If the query gave no table, tbl stays null and the "订单号" column may be missing; the
            // catch keeps paging working in that case.
            try
            {
                UcPagerEx1.TbDataSource = tbl;
                // A frozen column stays in view while the grid scrolls sideways, so the order
                // number is visible on every row.
                dgvData.Columns["订单号"].Frozen = true;
            }
            catch { }
            // Clearing the selection means no row appears selected right after a load or a page
            // change.
            dgvData.ClearSelection();
            // The return value is the total row count, which the pager uses to work out the page
            // count.
            return pageData.TotalCount;
        }
        /// <summary>
        /// 获取表名
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Main()
        {
            // Each path through the branches below sets a view name: the first branch covers IsChk
            // or !IsPortrait, and the else-if covers what is left. So an empty name is never
            // returned.
            string reStr = "";
            //按照版本视图
            if (IsChk || !IsPortrait)
            {
                // The order of tests matters. The Portrait box wins first, then Dress or a wedding
                // studio, then Kids or a kids studio. For example, a flagship studio with
                // processing off and no box ticked matches neither business test and gets the
                // Almighty view.
                if (chkPortraitVersion.Checked)
                {
                    reStr = "NewView_DoorCityFilmSelection_Portrait";
                }
                else if (chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    reStr = "NewView_DoorCityFilmSelection_Wedding";
                }
                else if (chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    reStr = "NewView_DoorCityFilmSelection_Children";
                }
                else
                {
                    reStr = "NewView_DoorCityFilmSelection_Almighty";
                }
            }
            else if (IsPortrait)
            {
                // With processing on and no box ticked, every studio type reads the shared
                // Almighty view. GetFieldName and GetWhereStr then have to use that view's [男/家…]
                // column names.
                reStr = "NewView_DoorCityFilmSelection_Almighty";
            }
            return reStr;
        }
        /// <summary>
        /// 获取字段名
        /// </summary>
        /// <returns></returns>
        private string GetFieldName()
        {
            // The branches mirror GetTableName_Main, so each field list matches the columns of the
            // view chosen there. The same list is used for the detail query and for the empty-grid
            // headers. A business type other than the three handled ones leaves the list empty in
            // the processing branch.
            string reStr = "";
            //按照版本
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    // Only the Portrait view uses the 客户姓名, 客户电话 and 客户性别 columns.
                    reStr = "Ord_Number,Ordv_ViceNumber"
                        + ",订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,加挑张数,加挑金额"
                          + ",初修状态,初修日期,选片师,选片日期,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    reStr = "Ord_Number,Ordv_ViceNumber"
                        + ",订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,加挑张数,加挑金额"
                          + ",初修状态,初修日期,选片师,选片日期,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    // Of the version lists, only the kids list and the Almighty lists include
                    // 拍摄名称. That is why btnCacheNative_Click reads it inside a try.
                    reStr = "Ord_Number,Ordv_ViceNumber"
                        + ",订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,加挑张数,加挑金额"
                          + ",拍摄名称,初修状态,初修日期,选片师,选片日期,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else
                {
                    reStr = "Ord_Number,Ordv_ViceNumber"
                        + ",订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,加挑张数,加挑金额"
                          + ",拍摄名称,初修状态,初修日期,选片师,选片日期,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                //外卡版按照订单类型
                if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    // The aliases give wedding studios the 男宾/女宾 column headers while still
                    // reading the shared columns of the Almighty view.
                    reStr = "Ord_Number,Ordv_ViceNumber"
                        + ",订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,加挑张数,加挑金额"
                          + ",拍摄名称,初修状态,初修日期,选片师,选片日期,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版 || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    // Kids and flagship studios keep the raw Almighty column names as headers,
                    // with no aliases.
                    reStr = "Ord_Number,Ordv_ViceNumber"
                        + ",订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,加挑张数,加挑金额"
                          + ",拍摄名称,初修状态,初修日期,选片师,选片日期,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
            }

            return reStr;
        }
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            // Each block below puts " and " or " And " before its part when whereStr already has
            // text, so the parts join correctly in any combination.
            string whereStr = "";

            #region 为查询条件赋值 模糊查询

            // Single quotes are doubled because the text is pasted into a SQL literal; every value
            // put into whereStr below is escaped the same way, except the date and company ID
            // values.
            string queryText = cmbQueryText.Text.Trim().Replace("'", "''");
            // The search columns follow the same branch order as the view choice, so the LIKE
            // clauses name columns that exist in the queried view. For example, typing O'Neil
            // gives LIKE '%O''Neil%'.
            if (chkPortraitVersion.Checked)
            {
                if (queryText != "")
                {
                    whereStr += " ( 订单号 like '%" + queryText + "%' or 客户姓名 like '%" + queryText + "%' or 客户电话 like '%" + queryText + "%' or 接单人 like '%" + queryText + "%' ";
                    // f_GetPy is applied to the name columns so the same text also matches against
                    // them when typed as pinyin.
                    whereStr += " or dbo.f_GetPy(客户姓名) like '%" + queryText + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
            }
            else if (chkDressVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版 && !IsPortrait))
            {
                if (queryText != "")
                {
                    whereStr += " ( 订单号 like '%" + queryText + "%' or 男宾姓名 like '%" + queryText + "%' or 女宾姓名 like '%" + queryText + "%' or 男宾电话 like '%" + queryText + "%' or 女宾电话 like '%" + queryText + "%' or 接单人 like '%" + queryText + "%' ";
                    whereStr += " or dbo.f_GetPy(男宾姓名) like '%" + queryText + "%' or dbo.f_GetPy(女宾姓名) like '%" + queryText + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
            }
            else if (chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
            {
                if (queryText != "")
                {
                    // A kids-only studio with portrait on and no box ticked reads the Almighty view,
                    // which has the [男/家…] columns and not 家长姓名, so the column names depend on
                    // whether the box is ticked.
                    if (chkKidsVersion.Checked || !IsPortrait)
                    {
                        whereStr += " ( 订单号 like '%" + queryText + "%' or 家长姓名 like '%" + queryText + "%' or 宝贝姓名 like '%" + queryText + "%' or 家长电话 like '%" + queryText + "%' or 接单人 like '%" + queryText + "%' ";
                        whereStr += " or dbo.f_GetPy(家长姓名) like '%" + queryText + "%' or dbo.f_GetPy(宝贝姓名) like '%" + queryText + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }
                    else
                    {
                        whereStr += " ( 订单号 like '%" + queryText + "%' or [男/家姓名] like '%" + queryText + "%' or [女/宝姓名] like '%" + queryText + "%' or [男/家电话] like '%" + queryText + "%' or 女宾电话 like '%" + queryText + "%' or 接单人 like '%" + queryText + "%' ";
                        whereStr += " or dbo.f_GetPy([男/家姓名]) like '%" + queryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + queryText + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }
                }
            }
            else
            {
                // GetFieldName's AS aliases do not exist as view columns, so the WHERE text must
                // use the view's own [男/家…] names even when the grid headers show 男宾 names.
                if (queryText != "")
                {
                    whereStr += " ( 订单号 like '%" + queryText + "%' or [男/家姓名] like '%" + queryText + "%' or [女/宝姓名] like '%" + queryText + "%' or [男/家电话] like '%" + queryText + "%' or 女宾电话 like '%" + queryText + "%' or 接单人 like '%" + queryText + "%' ";
                    whereStr += " or dbo.f_GetPy([男/家姓名]) like '%" + queryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + queryText + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
            }
            #endregion
            #region 为查询条件赋值 条件查询
            //拍摄状态
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                // A comma-separated list becomes an OR group in parentheses. For example "OK,拍摄中"
                // gives ( 拍摄状态='OK' or 拍摄状态='拍摄中'), which is then ANDed with any earlier
                // condition.
                string[] selStrArr = DictData["PhotographyStatus"].Split(',');
                if (whereStr == "")
                {
                    whereStr += " (";
                }
                else
                {
                    whereStr += " and (";
                }

                for (int i = 0; i < selStrArr.Length; i++)
                {
                    if (i == 0)
                    {
                        // Each item is trimmed and escaped, so "OK, 拍摄中" and "OK,拍摄中" give the
                        // same condition.
                        whereStr += " 拍摄状态='" + selStrArr[i].Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr += " or 拍摄状态='" + selStrArr[i].Trim().Replace("'", "''") + "'";
                    }
                }
                whereStr += ")";
            }
            //初修状态
            if (DictData.ContainsKey("EarlyRepairStatus") && DictData["EarlyRepairStatus"].ToString().Trim().Length > 0)
            {
                // From the repair button, "OK,初修中" gives ( 初修状态='OK' or 初修状态='初修中'), ANDed with
                // any text search before it.
                string[] selStrArr = DictData["EarlyRepairStatus"].Split(',');
                if (whereStr == "")
                {
                    whereStr += " (";
                }
                else
                {
                    whereStr += " and (";
                }

                for (int i = 0; i < selStrArr.Length; i++)
                {
                    if (i == 0)
                    {
                        whereStr += " 初修状态='" + selStrArr[i].Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr += " or 初修状态='" + selStrArr[i].Trim().Replace("'", "''") + "'";
                    }
                }
                whereStr += ")";
            }
            //选片状态
            if (DictData.ContainsKey("FilmSelectionStatus") && DictData["FilmSelectionStatus"].ToString().Trim().Length > 0)
            {
                // Several statuses can be given, separated by commas, and any one of them matches.
                string[] selStrArr = DictData["FilmSelectionStatus"].Split(',');
                if (whereStr == "")
                {
                    whereStr += " (";
                }
                else
                {
                    whereStr += " and (";
                }

                for (int i = 0; i < selStrArr.Length; i++)
                {
                    if (i == 0)
                    {
                        whereStr += " 选片状态='" + selStrArr[i].Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr += " or 选片状态='" + selStrArr[i].Trim().Replace("'", "''") + "'";
                    }
                }
                whereStr += ")";
            }
            //选片师
            if (DictData.ContainsKey("FilmSelectionName") && DictData["FilmSelectionName"].ToString().Trim().Length > 0)
            {
                // The picker name must match exactly; no LIKE pattern is used here.
                if (whereStr != "")
                {
                    whereStr += " and 选片师 = '" + DictData["FilmSelectionName"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    whereStr += " 选片师 = '" + DictData["FilmSelectionName"].ToString().Trim().Replace("'", "''") + "'";
                }
            }
            //选片日期
            if (DictData.ContainsKey("FilmSelectionStartDateTime") && DictData["FilmSelectionStartDateTime"].ToString().Trim().Length > 0
                && DictData.ContainsKey("FilmSelectionEndDateTime") && DictData["FilmSelectionEndDateTime"].ToString().Trim().Length > 0)
            {
                if (whereStr != "")
                {
                    // The end date is moved to 23:59:59 of that day so the whole last day is
                    // included. For example, an end of 2000-01-05 becomes 2000-01-05 23:59:59.
                    whereStr += " and (Convert(datetime,选片日期) between '" + Convert.ToDateTime(DictData["FilmSelectionStartDateTime"]) + "' "
                         + "and '" + Convert.ToDateTime(DictData["FilmSelectionEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    // The dates are written in the DateTime's default string form, which follows
                    // the current culture, and the database converts 选片日期 to datetime before
                    // comparing.
                    whereStr += " (Convert(datetime,选片日期) between '" + Convert.ToDateTime(DictData["FilmSelectionStartDateTime"]) + "' "
                         + "and '" + Convert.ToDateTime(DictData["FilmSelectionEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }

            #endregion
            #region 为查询条件赋值 订单类型
            // With no version box ticked, the rows are limited to the order types this business
            // line owns. The DL type is added only when photo processing is on.
            if (!IsChk)
            {
                //按照外卡
                if (IsPortrait)
                {
                    // For example, a wedding studio with processing on and no box ticked gets 订单类型
                    // in ('DA','DL').
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        if (whereStr == "")
                        {
                            whereStr += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.DL.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.DL.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        if (whereStr == "")
                        {
                            whereStr += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.DL.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.DL.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        if (whereStr == "")
                        {
                            whereStr += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.DL.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.DL.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    // With processing off, DL is left out. A wedding studio then gets only DA, a
                    // kids studio only MM and a flagship studio DA and MM.
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        if (whereStr == "")
                        {
                            whereStr += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        if (whereStr == "")
                        {
                            whereStr += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        if (whereStr == "")
                        {
                            whereStr += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.DA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.MM.ToString().Trim() + "')";
                        }
                    }
                }
            }
            #endregion
            #region 是否查询群体
            // Unless group info is ticked, only orders of the logged-in shop are listed.
            if (!chkGroupInfo.Checked)
            {
                if (whereStr != "")
                {
                    // CommonLogical.SuccessfulLogin.GetCompanyInfoID() is called each time the
                    // text is built, so the value always comes from the current login.
                    whereStr += " and Ord_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    whereStr += " Ord_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            #endregion
            // For example, the default filter on a wedding studio with processing off and no
            // search text builds " ( 拍摄状态='OK' or 拍摄状态='拍摄中') And 订单类型 in ('DA') and
            // Ord_DividedShop = '…'", with the shop ID filled in.
            return whereStr;
        }
        /// <summary>
        /// 获取Datagrid表名
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            string reStr = "";
            //按照版本视图
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    reStr = "E_FormA00018";
                }
                else if (chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    reStr = "E_FormA00017";
                }
                else if (chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    reStr = "E_FormA00016";
                }
                else
                {
                    reStr = "E_FormA00013";
                }
            }
            else
            {
                if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    reStr = "E_FormA00015";
                }
                else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    reStr = "E_FormA00014";
                }
                else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    reStr = "E_FormA00013";
                }
            }
            return reStr;
        }
        /// <summary>
        /// 查看子表
        /// </summary>
        /// <param name="e"></param>
        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // Collapsing needs no work here; only expanding loads detail rows.
            if (e.ExpandOrCollapse == true)
            {
                // The detail view follows the same choice as the main view, so its columns match
                // GetFieldName.
                string tableName = GetTableName_Vice();
                // The detail rows list the order's other sub-orders, leaving out the expanded
                // row's own sub-number.
                if (tableName == "")
                {
                    return;
                }
                // The detail rows share the expanded row's order number but exclude its own
                // sub-number, sorted by sub-number in ascending order. Both key values are escaped
                // before they go into the filter text.
                DataTable dt = this.obll.GetView_Custom(tableName, "Ord_Number = '" + dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''") + "' and Ordv_ViceNumber != '" + dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim().Replace("'", "''") + "'", " Ordv_ViceNumber Asc", GetFieldName()).Tables[0];
                // The first table of the result becomes the detail rows of the expanded row.
                dgvData.DataSourceVice(dt);
            }
        }
        /// <summary>
        /// 获取子表名
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Vice()
        {
            string reStr = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    reStr = "NewView_DoorCityFilmSelection_Portrait_Vice";
                }
                else if (chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    reStr = "NewView_DoorCityFilmSelection_Wedding_Vice";
                }
                else if (chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    reStr = "NewView_DoorCityFilmSelection_Children_Vice";
                }
                else
                {
                    reStr = "NewView_DoorCityFilmSelection_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                reStr = "NewView_DoorCityFilmSelection_Almighty_Vice";
            }
            return reStr;
        }
        #endregion

        /// <summary>
        /// A method with no arguments for Invoke, so the grid update in the paging handler can run
        /// on the UI thread.
        /// </summary>
        private delegate void UpdateControl();
    }
}
