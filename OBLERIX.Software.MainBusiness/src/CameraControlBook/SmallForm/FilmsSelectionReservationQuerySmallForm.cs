/*
 * Lists orders for arranging film selection in a paged grid, and lets the user either schedule one
 * order or give several selected sub-orders the same selection date. The Shown handler, every
 * filter change, the Enter key and the query button all call PublicFunctionRows, which resets the
 * pager and binds it. The pager's EventPaging handler, subscribed in the constructor, builds a
 * PageData from GetTableName_Main, GetFieldName and GetWhereStr, then loads the result into
 * dgvData through Invoke. Those three choosers read the same state: IsPortrait, IsChk and the
 * version checkboxes. Expanding a row loads that order's other sub-orders from the paired _Vice
 * view; the single-order action reloads after its dialog reports a save, while the same-date
 * action writes all rows in one transaction without reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using OBLERIX.BLL;

using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Software.UI.CameraControlBook.SmallForm;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 安排选片
    /// </summary>
    public class FilmsSelectionReservationQuerySmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.FilmsSelectionReservationQuerySmallForm
    {
        /// <summary>
        /// 是否启用写真
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// 是否按钮被选中
        /// </summary>
        private bool IsChk = false;
        /// <summary>
        /// 是否显示集团店信息
        /// </summary>
        private bool IsEnableGroup = true;
        /// <summary>
        /// 主订单
        /// </summary>
        BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();
        /// <summary>
        /// 界面更新委托
        /// </summary>
        private delegate void UpdateControl();
        /// <summary>
        /// 构造函数
        /// </summary>
        public FilmsSelectionReservationQuerySmallForm()
        {
            //事件赋值
            this.UcPagerEx1.EventPaging += new OBLERIX.UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
            // The paging handler supplies each page's rows and returns the total count, and the
            // expand/collapse handler loads sub-orders on demand; both are attached here so they
            // are in place before the first load in the Shown handler.
            dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }
        #region 事件
        /// <summary>
        /// 窗体激活完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FilmsSelectionReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {
            // All three version boxes start hidden and only the business-type cases below show
            // them; a business type not listed in the switch leaves all three hidden.
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;
            //获取门店的经营类型
            switch (SuccessfulLogin.GetBusinessType())
            {
                // BusinessType.旗舰版 always shows the kids and dress boxes and adds the portrait box
                // only when IsPortrait is true.
                case EnumPermissions.BusinessType.旗舰版:
                    {
                        this.chkKidsVersion.Visible = true;
                        this.chkDressVersion.Visible = true;
                        //是否启用写真
                        if (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                        }
                    } break;
                // For BusinessType.婚纱版 the boxes appear only with IsPortrait; without it no
                // version box is visible, so IsChk stays false and the choosers decide by business
                // type alone.
                case EnumPermissions.BusinessType.婚纱版:
                    {
                        //是否启用写真
                        if (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                            this.chkDressVersion.Visible = true;
                        }
                    } break;
                // BusinessType.儿童版 follows the same pattern, pairing the kids box with the
                // portrait box only when IsPortrait is true.
                case EnumPermissions.BusinessType.儿童版:
                    {
                        //是否启用写真
                        if (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                            this.chkKidsVersion.Visible = true;
                        }
                    } break;
            }
            //是否启用集团店信息
            if (!IsEnableGroup)
            {
                // A hidden group box keeps its current Checked value, and GetWhereStr still reads
                // that value to decide whether to add the shop filter.
                this.chkGroupInfo.Visible = false;
            }
            // The first load runs only after the version boxes are set up, because GetFieldName,
            // GetWhereStr and the table choosers read their Checked state.
            PublicFunctionRows();
        }
        /// <summary>
        /// 回车键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same search as the query button; other keys are left
            // to the control.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnQuery_Click(this, null);
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        /// <summary>
        /// 全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void rdoAll_Click(object sender, EventArgs e)
        {
            // This handler adds no condition itself; GetWhereStr reads rdoNo and rdoOK on every
            // reload, and rdoAll is simply the case where neither of them is checked.
            PublicFunctionRows();
        }
        /// <summary>
        /// 未选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void rdoNo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        /// <summary>
        /// 已选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void rdoOK_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        /// <summary>
        /// 初修OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkXiuOK_Click(object sender, EventArgs e)
        {
            // chkXiuOK and chkPaiOK each add an independent 'OK' condition in GetWhereStr, so both
            // can be on at once and are joined with and.
            PublicFunctionRows();
        }
        /// <summary>
        /// 拍完OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkPaiOK_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        /// <summary>
        ///婚纱版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // The three version boxes act as one exclusive group: checking one clears the other
            // two, and IsChk records whether any of them is now checked.
            if (this.chkDressVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                IsChk = true;
            }
            else
            {
                // Unchecking the active box leaves none checked, so IsChk turns false and the next
                // load falls back to the view, columns and 订单类型 filter chosen by business type and
                // IsPortrait.
                IsChk = false;
            }
            PublicFunctionRows();
        }
        /// <summary>
        /// 儿童版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Same exclusive-group rule as the dress box, this time keeping only the kids box
            // checked.
            if (this.chkKidsVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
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
        /// <summary>
        /// 写真版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // Same rule again; only the portrait box selects the _Portrait views and the 客户
            // columns in the choosers below.
            if (this.chkPortraitVersion.Checked)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        /// <summary>
        /// 显示集团店信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        /// <summary>
        /// 安排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            // When the grid is empty nothing happens, not even a message; the prompts below cover
            // a grid that has rows but no current row.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow != null)
                {
                    if (this.dgvData.CurrentRow.Index >= 0)
                    {
                        FilmsSelectionReservationSmallForm frmFilmsSelectionReservationSmallForm = new FilmsSelectionReservationSmallForm();
                        // Ord_Number is one of the hidden columns listed in the paging handler,
                        // but it is still present in the row, so the dialog receives the current
                        // row's order number.
                        frmFilmsSelectionReservationSmallForm.OrdNumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                        frmFilmsSelectionReservationSmallForm.ShowDialog();
                        // The list is reloaded from page one only when the dialog reports a save,
                        // so closing it without saving keeps the current page and selection.
                        if (frmFilmsSelectionReservationSmallForm.IsSave)
                        {
                            PublicFunctionRows();
                        }
                    }
                    else
                    {
                        MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 相同日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSameDate_Click(object sender, EventArgs e)
        {
            // Same-date arranging needs at least two selected rows; a single selection gets the
            // prompt at the end, and an empty grid does nothing.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 1)
                {
                    // The date dialog is modal and its StrDate is read after it closes; an empty
                    // StrDate means no grid cell is changed and nothing is saved.
                    OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.ArrangedDateSuperSmallForm frmArrangedDateSuperSmallForm = new MainBusiness.CameraControlBook.SuperSmallForm.ArrangedDateSuperSmallForm();
                    frmArrangedDateSuperSmallForm.ShowDialog();
                    string sTime = frmArrangedDateSuperSmallForm.StrDate;
                    // Every updated row records the logged-in employee's ID both as the
                    // film-selection dispatcher and as the last updater.
                    string Ordv_FilmSelectionDispatcher = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    // The time is taken once, before the loop, so every row in the batch gets the
                    // same dispatch and update timestamp.
                    DateTime dt = DateTime.Now;
                    if (sTime != "")
                    {
                        List<CommandInfo> lst = new List<CommandInfo>();
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            // The grid cell is set while each command is built, ahead of the
                            // transaction, and the grid is not reloaded afterwards.
                            this.dgvData.SelectedRows[i].Cells["选片时间"].Value = sTime;
                            // Each selected row is matched to its sub-order record through the
                            // hidden Ordv_ViceNumber column, so the update reaches the sub-order
                            // shown in that row.
                            Model_ErpOrderDigital model = dbll.GetModel("Ordv_ViceNumber", this.dgvData.SelectedRows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim());
                            // Convert.ToDateTime parses sTime with the current culture; the
                            // unparsed string is what the grid cell shows.
                            model.Ordv_ReservationFilmSelectionTime = Convert.ToDateTime(sTime);
                            model.Ordv_FilmSelectionDispatcher = Ordv_FilmSelectionDispatcher;
                            model.Ordv_FilmSelectionDispatchTime = dt;
                            model.Ordv_UpdateDateTime = dt;
                            model.Ordv_UpdateName = Ordv_FilmSelectionDispatcher;
                            // Commands are only collected here, each keyed on the record ID;
                            // nothing is written until every selected row has been turned into an
                            // update command.
                            lst.Add(dbll.GetUpdateCommandInfo(model, "ID", "=", "ID"));
                        }
                        if (lst.Count > 0)
                        {
                            // All updates run together in one ExecuteSqlTran call, and a positive
                            // result is reported as a successful save.
                            if (BaseBllOperate.ExecuteSqlTran(lst) > 0)
                            {
                                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择多条数据进行安排", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on a header cell, where the row or column index is -1, are ignored; a
            // double-click on any data cell opens the same dialog as the arrange button, for the
            // current row.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                this.btnReservation_Click(null, null);
            }
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// 减少代码
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every reload starts again at page one and rereads the page size from
            // SuccessfulLogin, so a new filter never opens on a later page of an older result.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // Bind drives the pager; the rows themselves come from UcPagerEx1_EventPaging, which
            // reads the current filters.
            this.UcPagerEx1.Bind();
        }
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private int UcPagerEx1_EventPaging(OBLERIX.UCPager.EventPagingArg e)
        {
            OBLERIX.UCPager.PageData pageData = new OBLERIX.UCPager.PageData();
            // The view, the column list and the filter are recomputed for each page request from
            // the current checkboxes, radio buttons and query text.
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            // Pages are ordered on Ord_Number, with the sort direction taken from OrderType.
            pageData.OrderType = 1;
            pageData.OrderStr = "Ord_Number";
            //要隐藏的列
            string strHideField = "Ord_Number,Ordv_ViceNumber";
            //查询出来的tbl
            DataTable tbl = null;
            //数据展现
            FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                // The query runs inside the delegate that LoadDoWorkMethod runs with a
                // BackgroundWorker, so grid changes are wrapped in UpdateControl and marshalled to
                // the form with Invoke instead of being made directly.
                DataSet da = pageData.QueryOrderDataTable();
                UpdateControl ctrol = () =>
                {
                    // A result with no tables still produces a grid with headers: DataColumns
                    // builds them from the same field list with the same hidden columns, and tbl
                    // stays null.
                    if (da.Tables.Count > 0)
                    {
                        tbl = da.Tables[0];
                        // Ord_Number and Ordv_ViceNumber are loaded but hidden; the arrange,
                        // same-date and expand handlers read them from the row cells.
                        this.dgvData.DataSourceMain(tbl, strHideField);
                    }
                    else
                    {
                        //空DataTable
                        this.dgvData.DataColumns(GetFieldName(), strHideField);
                    }
                };
                try
                {
                    this.Invoke(ctrol);
                }
                catch
                {

                }
            }, null);
            try
            {
                this.UcPagerEx1.TbDataSource = tbl;
            }
            catch
            {
            }
            //清空选择行
            this.dgvData.ClearSelection();
            // The total comes from pageData after the query and is returned to the pager; the
            // selection is cleared first, so no row is preselected for the same-date action.
            return pageData.TotalCount;
        }
        /// <summary>
        /// 获取列名
        /// </summary>
        /// <returns></returns>
        private string GetFieldName()
        {
            string FieldNameStr = "";
            // The first branch applies when a version box is checked or photo edition is off, and
            // picks columns by the checked box, otherwise by business type. The second applies
            // only with IsPortrait on and no box checked.
            if (IsChk || !IsPortrait)
            {
                //婚纱版不启动写真没有写真字段Ord_DividedShop
                if (this.chkPortraitVersion.Checked)
                {
                    // Portrait rows use the 客户 columns in place of the 男宾/女宾 or 家长/宝贝 columns,
                    // matching the _Portrait view chosen in GetTableName_Main.
                    FieldNameStr = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,拍摄状态,初修状态,选片状态,选片师,选片时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else if (this.chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    // With photo edition off and BusinessType.婚纱版, no box is visible, so this
                    // business-type test is what selects the wedding column list.
                    FieldNameStr = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄状态,初修状态,选片状态,选片师,选片时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else if (this.chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    FieldNameStr = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else
                {
                    // Reached when no box is checked and the business type is neither 婚纱版 nor 儿童版,
                    // for example 旗舰版 with photo edition off; these are the bracketed combined
                    // columns.
                    FieldNameStr = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,录入,录入时间,Ord_ViceOrderCount";
                }

            }
            else if (IsPortrait)
            {
                // Here IsPortrait is on and no box is checked, which is the case where
                // GetTableName_Main reads the combined _Almighty view.
                if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    // For BusinessType.婚纱版 the combined columns are aliased back to 男宾姓名, 女宾姓名 and
                    // 男宾电话, while GetWhereStr searches the bracketed source names for this same
                    // case.
                    FieldNameStr = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版 || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    FieldNameStr = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,录入,录入时间,Ord_ViceOrderCount";
                }
            }
            // Any other business type with IsPortrait on and no box checked, such as
            // BusinessType.写真版, leaves the list empty.
            return FieldNameStr;
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            string WhereStr = "";
            // Single quotes are doubled because the text is pasted into SQL string literals; input
            // a'b becomes the pattern '%a''b%'.
            string queryText = cmbTextQuery.Text.Trim().Replace("'", "''");
            #region 查询条件
            // Text conditions are added only for non-blank input. Each branch wraps its ORs in
            // parentheses, so the later and conditions apply to the whole text match.
            if (cmbTextQuery.Text.Trim() != "")
            {
                #region 查询语句
                // Portrait searches cover 订单号, 客户姓名, 客户电话 and 接单人, plus the name columns passed
                // through dbo.f_GetPy, all as substring LIKE matches.
                if (this.chkPortraitVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.写真版)
                {
                    WhereStr += " ( 订单号 like '%" + queryText + "%'"
                        + " or 客户姓名 like '%" + queryText + "%'"
                        + " or 客户电话 like '%" + queryText + "%'"
                        + " or 接单人 like '%" + queryText + "%' ";
                    WhereStr += " or dbo.f_GetPy(客户姓名) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
                else if (this.chkDressVersion.Checked || (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版 && !IsPortrait))
                {
                    // Reached with the dress box checked, or with BusinessType.婚纱版 and photo
                    // edition off; 婚纱版 with photo edition on and nothing checked falls through to
                    // the last branch instead.
                    WhereStr += " ( 订单号 like '%" + queryText + "%'"
                        + " or 男宾姓名 like '%" + queryText + "%'"
                        + " or 女宾姓名 like '%" + queryText + "%'"
                        + " or 男宾电话 like '%" + queryText + "%'"
                        + " or 女宾电话 like '%" + queryText + "%'"
                        + " or 接单人 like '%" + queryText + "%' ";
                    WhereStr += " or dbo.f_GetPy(男宾姓名) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(女宾姓名) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
                else if (this.chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    // The 儿童版 business type can reach this branch with the kids box unchecked. With
                    // portrait enabled it is then reading the combined view, so the generic [男/家姓名]
                    // columns are searched instead.
                    if (this.chkKidsVersion.Checked || !IsPortrait)
                    {
                        // Searches the 家长 and 宝贝 columns, including the dbo.f_GetPy forms of both
                        // names and of 接单人.
                        WhereStr += " ( 订单号 like '%" + queryText + "%'"
                        + " or 家长姓名 like '%" + queryText + "%'"
                        + " or 宝贝姓名 like '%" + queryText + "%'"
                        + " or 家长电话 like '%" + queryText + "%'"
                        + " or 接单人 like '%" + queryText + "%' ";
                        WhereStr += " or dbo.f_GetPy(家长姓名) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(宝贝姓名) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }
                    else
                    {
                        WhereStr += " ( 订单号 like '%" + queryText + "%'"
                        + " or [男/家姓名] like '%" + queryText + "%'"
                        + " or [女/宝姓名] like '%" + queryText + "%'"
                        + " or [男/家电话] like '%" + queryText + "%'"
                        + " or 女宾电话 like '%" + queryText + "%'"
                        + " or 接单人 like '%" + queryText + "%' ";
                        WhereStr += " or dbo.f_GetPy([男/家姓名]) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy([女/宝姓名]) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }
                }
                else if (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    // && binds tighter than ||, so the condition reads as (no version box checked)
                    // || BusinessType.旗舰版. This catches 婚纱版 and 旗舰版 with photo edition on and
                    // nothing checked, and also 旗舰版 with photo edition off and nothing checked.
                    WhereStr += " ( 订单号 like '%" + queryText + "%'"
                        + " or [男/家姓名] like '%" + queryText + "%'"
                        + " or [女/宝姓名] like '%" + queryText + "%'"
                        + " or [男/家电话] like '%" + queryText + "%'"
                        + " or 女宾电话 like '%" + queryText + "%'"
                        + " or 接单人 like '%" + queryText + "%' ";
                    WhereStr += " or dbo.f_GetPy([男/家姓名]) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy([女/宝姓名]) like '%" + queryText + "%'"
                         + " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
                #endregion
            }
            #endregion
            #region 单选按钮
            // Each status filter is prefixed with and only when something precedes it, so the
            // string never starts with and. Example: blank text with rdoNo and chkPaiOK checked
            // gives " 选片状态 ='未选' and 拍摄状态 ='OK'".
            if (this.rdoNo.Checked)
            {
                if (WhereStr != "")
                {
                    WhereStr += " and 选片状态 ='未选'";
                }
                else
                {
                    WhereStr += " 选片状态 ='未选'";
                }
            }
            if (this.rdoOK.Checked)
            {
                if (WhereStr != "")
                {
                    WhereStr += " and 选片状态 ='OK'";
                }
                else
                {
                    WhereStr += " 选片状态 ='OK'";
                }
            }
            if (this.chkPaiOK.Checked)
            {
                if (WhereStr != "")
                {
                    WhereStr += " and 拍摄状态 ='OK'";
                }
                else
                {
                    WhereStr += " 拍摄状态 ='OK'";
                }
            }
            if (this.chkXiuOK.Checked)
            {
                if (WhereStr != "")
                {
                    WhereStr += " and 初修状态 ='OK'";
                }
                else
                {
                    WhereStr += " 初修状态 ='OK'";
                }
            }
            #endregion
            #region 复选框
            // The 订单类型 filter is added only while no version box is checked; when a box is
            // checked, the view chosen in GetTableName_Main takes its place.
            if (!IsChk)
            {
                // With photo edition on, 写 is allowed alongside the business type's own types;
                // without it only 婚, 宝 or both are kept, and other business types get no 订单类型
                // filter at all.
                if (IsPortrait)
                {
                    //婚纱版-不按机构分 0和2
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereStr == "")
                        {
                            // OrderNumberPrefixType members print as their enum names, so this
                            // yields 订单类型 in ('婚','写').
                            WhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                    }
                    //儿童版-不按机构分 1和2
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereStr == "")
                        {
                            WhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                    }
                    //旗舰版-不按机构分 0和1和2
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereStr == "")
                        {
                            // For BusinessType.旗舰版 with photo edition on, all three of 婚, 宝 and 写
                            // are allowed.
                            WhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    //婚纱版-不按机构分 0
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereStr == "")
                        {
                            WhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "')";
                        }
                    }
                    //儿童版-不按机构分 1
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereStr == "")
                        {
                            WhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "')";
                        }
                    }
                    //旗舰版-不按机构分 0和1
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereStr == "")
                        {
                            // For BusinessType.旗舰版 without photo edition, only 婚 and 宝 are kept.
                            WhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereStr += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.宝.ToString().Trim() + "')";
                        }
                    }
                }
            }
            //集团店信息
            if (!this.chkGroupInfo.Checked)
            {
                // Unless group info is checked, rows are limited to the logged-in company through
                // Ord_DividedShop; checking it drops the shop condition entirely.
                if (WhereStr != "")
                {
                    WhereStr += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    WhereStr +=  " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            #endregion
            // The result can be empty, for example with blank text, rdoAll, no status boxes, group
            // info checked and a business type outside 婚纱版, 儿童版 and 旗舰版.
            return WhereStr;
        }
        /// <summary>
        /// 返回Mian表名
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Main()
        {
            string TableName_Str = "";
            // Uses the same branch tests as GetFieldName and GetTableName_Vice, so the view, its
            // sub-order view and the column list come from the same case; keep the three in step
            // when adding a version.
            if (IsChk || !IsPortrait)
            {
                //婚纱版不启动写真没有写真字段Ord_DividedShop
                if (this.chkPortraitVersion.Checked)
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Portrait";
                }
                else if (this.chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Wedding";
                }
                else if (this.chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Children";
                }
                else
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty";
                }

            }
            else if (IsPortrait)
            {
                // IsPortrait on with no box checked reads the combined _Almighty view for every
                // business type.
                TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty";
            }
            return TableName_Str;
        }
        /// <summary>
        /// 返回datagridview唯一标识
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            string DataGridViewSoleNameStr = "";
            if (IsChk || !IsPortrait)
            {
                //婚纱版不启动写真没有写真字段Ord_DividedShop
                if (this.chkPortraitVersion.Checked)
                {
                    DataGridViewSoleNameStr = "E_FormA00134";
                }
                else if (this.chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    DataGridViewSoleNameStr = "E_FormA00133";
                }
                else if (this.chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    DataGridViewSoleNameStr = "E_FormA00132";
                }
                else
                {
                    DataGridViewSoleNameStr = "E_FormA00129";
                }
            }
            else
            {
                if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    DataGridViewSoleNameStr = "E_FormA00131";
                }
                else if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    DataGridViewSoleNameStr = "E_FormA00130";
                }
                else if (SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                {
                    DataGridViewSoleNameStr = "E_FormA00129";
                }
            }
            return DataGridViewSoleNameStr;
        }
        /// <summary>
        /// 展开/收缩
        /// </summary>
        /// <param name="e"></param>
        void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            //查询副订单
            if (e.ExpandOrCollapse)
            {
                string TableNameStr = GetTableName_Vice();
                if (TableNameStr == "")
                {
                    return;
                }
                // Loads the other sub-orders of the current row's order: same Ord_Number, a
                // different Ordv_ViceNumber, sorted ascending by Ordv_ViceNumber, with the main
                // query's column list. Convert.ToString turns a null cell into an empty string,
                // and quotes are doubled as in GetWhereStr.
                DataTable tb = new BLL_ErpOrder().GetView_Custom(TableNameStr, "Ord_Number = '" + Convert.ToString(dgvData.CurrentRow.Cells["Ord_Number"].Value).Replace("'", "''") + "' and Ordv_ViceNumber!='" + Convert.ToString(dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value).Replace("'", "''") + "'", " Ordv_ViceNumber Asc", GetFieldName()).Tables[0];
                // The sub-order rows are handed to dgvData.DataSourceVice for display.
                this.dgvData.DataSourceVice(tb);
            }
            else
            {

            }
        }
        /// <summary>
        /// 返回副订单表明
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Vice()
        {
            string TableName_Str = "";
            // Same cases as GetTableName_Main, but naming the _Vice views, so an expanded row's
            // sub-orders come from the view paired with the one the main grid was loaded from.
            if (IsChk || !IsPortrait)
            {
                //婚纱版不启动写真没有写真字段Ord_DividedShop
                if (this.chkPortraitVersion.Checked)
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Portrait_Vice";
                }
                else if (this.chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Wedding_Vice";
                }
                else if (this.chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Children_Vice";
                }
                else
                {
                    TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty_Vice";
                }

            }
            else if (IsPortrait)
            {
                TableName_Str = "NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty_Vice";
            }
            return TableName_Str;
        }
        #endregion
    }
}
