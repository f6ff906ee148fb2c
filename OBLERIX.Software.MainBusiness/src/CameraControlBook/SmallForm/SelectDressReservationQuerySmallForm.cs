/*
 * Lists orders waiting for dress selection in a paged, expandable grid, and lets staff arrange one
 * order or give several sub-orders the same date. Every refresh goes through PublicFunctionRows,
 * which resets the pager to page one and binds it. The pager's EventPaging handler then builds a
 * PageData from GetTableName_Main, GetFieldName and GetWhereStr, runs the query and fills the grid
 * on the UI thread. All three selectors read the same shared state: the photo-edition flag
 * IsPortrait, the IsChk flag kept by the version checkboxes, and the logged-in business type. A
 * change to the view or column choice in one of them must therefore be matched in the others.
 * Expanding a row loads its sibling sub-orders from the matching _Vice view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using OBLERIX.ComponentLibrary;
using static OBLERIX.ComponentLibrary.DataGridViewEc;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.UCPager;
using OBLERIX.Helper;
using OBLERIX.Network;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 选礼服安排客人查询
    /// </summary>
    public partial class SelectDressReservationQuerySmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.SelectDressReservationQuerySmallForm
    {
        #region 变量定义
        /// <summary>
        /// Read once when the form is created. True means photo edition is on. It makes the
        /// Portrait checkbox visible and, while no version box is ticked, routes every query to the
        /// Almighty view.
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True only while one of the three version checkboxes is ticked. The click handlers keep
        /// it in step, and the selectors use it to choose between the view for the ticked box and
        /// the default view for the business type.
        /// </summary>
        private bool IsChk = false;
        /// <summary>
        /// Checked in the Shown handler to decide whether chkGroupInfo stays visible.
        /// </summary>
        private bool IsEnableGroup = true;
        /// <summary>
        /// Used by the same-date handler to load each sub-order model and to build its update
        /// command.
        /// </summary>
        private BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();

        /// <summary>
        /// Signature of the closure passed to Control.Invoke, so the grid is changed on the UI
        /// thread rather than from the load worker.
        /// </summary>
        private delegate void UpdateControl();
        #endregion

        #region 窗体初始化
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public SelectDressReservationQuerySmallForm()
        {
            //注册事件
            this.UcPagerEx1.EventPaging += new OBLERIX.UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
            // Expanding a master row loads its sibling sub-orders; see
            // dgvData_EventRowExpandCollapse.
            this.dgvData.EventRowExpandCollapse += new EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }

        /// <summary>
        /// 窗体启动显示
        /// </summary>
        protected override void SelectDressReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {
            // All three version boxes start hidden and are then shown per business type. A
            // business type not handled by the switch, such as 写真版, leaves them all hidden.
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                // 旗舰版 always offers Kids and Dress, and adds Portrait only with photo edition.
                case BusinessType.旗舰版:
                    this.chkKidsVersion.Visible = true;
                    this.chkDressVersion.Visible = true;
                    if (IsPortrait) { this.chkPortraitVersion.Visible = true; }
                    break;
                // 婚纱版 and 儿童版 show boxes only with photo edition, and then show Portrait plus
                // their own box. Example: 婚纱版 without photo edition shows no version box at all.
                case BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkDressVersion.Visible = true;
                    }
                    break;
                case BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkKidsVersion.Visible = true;
                    }
                    break;
            }

            if (!IsEnableGroup)
            {
                this.chkGroupInfo.Visible = false;
            }

            // First load, run once the form is visible.
            PublicFunctionRows();
        }

        #endregion

        #region 重写Event事件
        /// <summary>
        /// 快捷键
        /// </summary>
        protected override void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same reload as the query button.
            if (e.KeyCode == Keys.Return)
            {
                btnQuery_Click(this, null);
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// 全部
        /// </summary>
        protected override void rdoAll_Click(object sender, EventArgs e)
        {
            // The status radios are read inside GetWhereStr, so a reload is all that is needed
            // here.
            PublicFunctionRows();
        }

        /// <summary>
        /// 未选
        /// </summary>
        protected override void rdoNo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// 已选
        /// </summary>
        protected override void rdoOK_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // The three version boxes act as a single choice: ticking one clears the other two and
            // sets IsChk. Unticking it leaves none ticked, so IsChk goes false and the queries
            // fall back to the business type's default view.
            if (this.chkDressVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// Same exclusive-choice rule as the Dress box.
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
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
        /// Same exclusive-choice rule as the Dress box.
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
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

        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // GetWhereStr reads this box to decide whether rows are limited to the current
            // company's shop.
            PublicFunctionRows();
        }

        /// <summary>
        /// 礼服安排按钮
        /// </summary>
        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            // Acts on the current row only. An empty grid does nothing and shows no message.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow != null)
                {
                    if (this.dgvData.CurrentRow.Index >= 0)
                    {
                        // Opens the arrangement dialog modally for the order number taken from the
                        // hidden Ord_Number column. The list is reloaded only if the dialog
                        // reports IsSave, so a cancelled dialog keeps the current page and
                        // selection.
                        SelectDressReservationSmallForm S = new SelectDressReservationSmallForm();
                        S.OrdNumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                        S.ShowDialog();
                        if (S.IsSave == true)
                        {
                            PublicFunctionRows();
                        }
                    }
                    else
                        MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                    MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// 同日安排选礼服按钮
        /// </summary>
        protected override void btnSameDate_Click(object sender, EventArgs e)
        {
            // Needs at least two selected rows. A single selection shows a message, and an empty
            // grid does nothing.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 1)
                {
                    ArrangedDateSuperSmallForm Ass = new ArrangedDateSuperSmallForm();
                    Ass.ShowDialog();
                    // The chosen date comes back as text. When it is empty, no row is touched and
                    // nothing is saved.
                    string strDate = Ass.StrDate;

                    // The dispatcher and one timestamp are captured before the loop, so every
                    // updated sub-order carries identical dispatch and update stamps.
                    string DispatchUser = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    DateTime DispatchDate = DateTime.Now;

                    if (strDate != "")
                    {
                        List<CommandInfo> li = new List<CommandInfo>();
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            // The grid cell is changed right away for display, before the database
                            // save below.
                            this.dgvData.SelectedRows[i].Cells["选礼服时间"].Value = strDate;

                            // Each selected row is matched to its sub-order record by
                            // Ordv_ViceNumber. Its reservation date, dispatcher and update fields
                            // are then overwritten.
                            Model_ErpOrderDigital ModOD = dbll.GetModel("Ordv_ViceNumber", this.dgvData.SelectedRows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim());
                            // Convert.ToDateTime parses the dialog text with the current culture
                            // and throws if the text is not a date.
                            ModOD.Ordv_ReservationClothingTime = Convert.ToDateTime(strDate);
                            ModOD.Ordv_ClothingDispatcher = DispatchUser;
                            ModOD.Ordv_ClothingDispatchTime = DispatchDate;

                            ModOD.Ordv_UpdateDateTime = DispatchDate;
                            ModOD.Ordv_UpdateName = DispatchUser;
                            // Commands are only collected here, keyed on ID. Nothing is written
                            // until the transaction below.
                            li.Add(dbll.GetUpdateCommandInfo(ModOD, "ID"));

                        }

                        // All queued updates run in one transaction through ExecuteSqlTran, and a
                        // result above zero is reported as success. The grid is not reloaded
                        // afterwards; only the cells changed above show the new date.
                        if (li.Count > 0)
                        {
                            //保存
                            if (BaseBllOperate.ExecuteSqlTran(li) > 0)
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

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 双击单元格事件
        /// </summary>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so double-clicking a header does nothing. Any data
            // cell opens the arrangement dialog for the current row.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                btnReservation_Click(null, null);
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 执行方法
        /// </summary>
        private void PublicFunctionRows()
        {
            //页索引
            this.UcPagerEx1.PageCurrent = 1;
            //每页大小
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            //绑定分页控件
            this.UcPagerEx1.Bind();
        }

        /// <summary>    
        /// 加载数据事件
        /// </summary>   
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            #region 创建并赋值
            // Table, columns and filter come from three separate selectors that read the same
            // state. They must agree on the view, or the query names columns the chosen view was
            // not picked for.
            PageData pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderType = 1;
            pageData.OrderStr = "Ord_Number";
            #endregion

            // These key columns are fetched so handlers can read Ord_Number and Ordv_ViceNumber
            // from row cells, and they are passed to the grid as the hidden ones. They are the
            // first three names in every GetFieldName list.
            string strHideField = "VID,Ord_Number,Ordv_ViceNumber";

            //初始表
            DataTable tbl = null;

            #region 后台加载
            // The query runs inside this delegate, which is handed to
            // FrmLoadHandling.LoadDoWorkMethod. Grid changes are pushed back through Invoke
            // because WinForms controls must be touched on the thread that created them.
            LoadBackgroundDoWork doWork = delegate(object obj, BackgroundWorker backgroundWorker)
            {
                #region 查询数据
                // TotalCount, returned at the end of the handler, is read from pageData after this
                // call.
                DataSet ds = pageData.QueryOrderDataTable();
                #endregion


                #region 更新界面控件
                UpdateControl update = delegate()
                {
                    // When no table comes back, the grid still gets the column headers from
                    // GetFieldName, and tbl stays null.
                    if (ds.Tables.Count > 0)
                    {
                        //绑定数据
                        tbl = ds.Tables[0];
                        this.dgvData.DataSourceMain(tbl, strHideField);
                    }
                    else
                    {

                        this.dgvData.DataColumns(GetFieldName(), strHideField);
                    }
                };
                try
                {
                    // Any exception from the UI update is swallowed, for example the one Invoke
                    // raises once the form's handle is gone.
                    this.Invoke(update);
                }
                catch { }
                #endregion
            };
            OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(doWork, null);
            #endregion
            //绑定数据至分页控件
            try
            {
                // The pager receives the bound table, or null when nothing came back.
                this.UcPagerEx1.TbDataSource = tbl;
            }
            catch { }
            //清除DataGridView选择
            this.dgvData.ClearSelection();
            // The total row count is handed back to the pager as the EventPaging return value.
            return pageData.TotalCount;
        }

        /// <summary>
        /// 获取表头
        /// </summary>
        private string GetFieldName()
        {
            // Builds the grid's column list, which must fit the view GetTableName_Main picks under
            // the same state. When IsChk is set or photo edition is off, the ticked box or the
            // business type decides. Otherwise the Almighty view's combined columns are used.
            string strReturn = "";

            if ((IsChk) || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked)
                {
                    // The Portrait view has single customer name, phone and gender columns, and no
                    // 拍摄名称.
                    strReturn = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    // Separate columns for both guests. This is also the default for 婚纱版 when
                    // nothing is ticked.
                    strReturn = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    // Children view columns. This is also the default for 儿童版 when nothing is
                    // ticked.
                    strReturn = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                }
                else
                {
                    // Combined columns, reached with photo edition off, no box ticked and a
                    // business type that is neither 婚纱版 nor 儿童版, for example 旗舰版.
                    strReturn = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                // Photo edition on and no box ticked means the Almighty view is queried. For 婚纱版
                // the combined columns are aliased back to 男宾/女宾 names. Any business type other
                // than the three checked here leaves the list empty.
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    // 儿童版 and 旗舰版 keep the combined column names unchanged.
                    strReturn = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                }
            }

            return strReturn;
        }


        /// <summary>
        /// 获取查询条件
        /// </summary>
        private string GetWhereStr()
        {
            // Builds a WHERE body without the WHERE keyword, from up to four parts: the text
            // search, the status radio, an order-type list and the shop limit. Example: 婚纱版, photo
            // edition off, nothing ticked, 未选 selected, no text and group unticked gives " 选礼服状态
            // ='未选' And 订单类型 in ('Ord') and Ord_DividedShop = " followed by the quoted company ID.
            string strReturn = "";

            #region 店内模糊查询
            // Single quotes are doubled so typed text stays inside the SQL string literals; for
            // example, a'b becomes a''b.
            string queryText = cmbTextQuery.Text.Trim().Replace("'", "''");
            // 写真版 searches the 客户姓名/客户电话 columns of the Portrait view. GetTableName_Main picks the
            // Portrait view only when chkPortraitVersion is ticked.
            if (this.chkPortraitVersion.Checked || BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                // Empty text adds no search clause. Each search branch also matches the text
                // against dbo.f_GetPy applied to the name and order-taker columns.
                if (queryText != "")
                {
                    strReturn = strReturn + " ( 订单号 like '%" + queryText + "%'" +
                                           " or 客户姓名 like '%" + queryText + "%'" +
                                           " or 客户电话 like '%" + queryText + "%'" +
                                           " or 接单人 like '%" + queryText + "%' " +

                                           " or dbo.f_GetPy(客户姓名) like '%" + queryText + "%'" +
                                            " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !IsPortrait))
            {
                if (queryText != "")
                {
                    // These columns belong to the Wedding view, which GetTableName_Main picks for
                    // a ticked Dress box or for 婚纱版 without photo edition.
                    strReturn = strReturn + " ( 订单号 like '%" + queryText + "%'" +
                                           " or 男宾姓名 like '%" + queryText + "%'" +
                                           " or 女宾姓名 like '%" + queryText + "%'" +
                                           " or 男宾电话 like '%" + queryText + "%'" +
                                           " or 女宾电话 like '%" + queryText + "%'" +
                                           " or 接单人 like '%" + queryText + "%' " +

                                            " or dbo.f_GetPy(男宾姓名) like '%" + queryText + "%'" +
                                             " or dbo.f_GetPy(女宾姓名) like '%" + queryText + "%'" +
                                             " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";

                }
            }
            else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (queryText != "")
                {
                    // With photo edition on, the 儿童版 business type can reach here with no checkbox
                    // ticked. That case queries the Almighty view, whose columns are the combined ones,
                    // so the combined search below is used instead of 家长/宝贝.
                    if (this.chkKidsVersion.Checked || !IsPortrait)
                    {
                        strReturn = strReturn + " ( 订单号 like '%" + queryText + "%'" +
                                     " or 家长姓名 like '%" + queryText + "%'" +
                                     " or 宝贝姓名 like '%" + queryText + "%'" +
                                     " or 家长电话 like '%" + queryText + "%'" +
                                     " or 接单人 like '%" + queryText + "%' " +

                                     " or dbo.f_GetPy(家长姓名) like '%" + queryText + "%'" +
                                     " or dbo.f_GetPy(宝贝姓名) like '%" + queryText + "%'" +
                                     " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }
                    else
                    {
                        strReturn = strReturn + " ( 订单号 like '%" + queryText + "%'" +
                             " or [男/家姓名] like '%" + queryText + "%'" +
                             " or [女/宝姓名] like '%" + queryText + "%'" +
                             " or [男/家电话] like '%" + queryText + "%'" +
                             " or 女宾电话 like '%" + queryText + "%'" +
                             " or 接单人 like '%" + queryText + "%' " +

                             " or dbo.f_GetPy([男/家姓名]) like '%" + queryText + "%'" +
                             " or dbo.f_GetPy([女/宝姓名]) like '%" + queryText + "%'" +
                             " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }
                }
            }
            else
            {
                // && binds tighter than ||, so this reads as (no version box ticked) or 旗舰版.
                if ((!this.chkKidsVersion.Checked) && (!this.chkDressVersion.Checked) && (!this.chkPortraitVersion.Checked) || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (queryText != "")
                    {
                        strReturn = strReturn + " ( 订单号 like '%" + queryText + "%'" +
                                               " or [男/家姓名] like '%" + queryText + "%'" +
                                               " or [女/宝姓名] like '%" + queryText + "%'" +
                                               " or [男/家电话] like '%" + queryText + "%'" +
                                               " or 女宾电话 like '%" + queryText + "%'" +
                                               " or 接单人 like '%" + queryText + "%' " +

                                               " or dbo.f_GetPy([男/家姓名]) like '%" + queryText + "%'" +
                                               " or dbo.f_GetPy([女/宝姓名]) like '%" + queryText + "%'" +
                                               " or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                    }

                }
            }
            #endregion

            #region 工单状态筛选
            // 全部 adds no filter. 未选 and OK each add one equality on 选礼服状态, joined with "and" only
            // when a search clause already exists.
            if (this.rdoNo.Checked == true)
            {
                if (strReturn != "")
                {
                    strReturn = strReturn + " and 选礼服状态 ='未选'";
                }
                else
                {
                    strReturn = strReturn + " 选礼服状态 ='未选'";
                }
            }

            if (this.rdoOK.Checked == true)
            {
                if (strReturn != "")
                {
                    strReturn = strReturn + " and 选礼服状态 ='OK'";
                }
                else
                {
                    strReturn = strReturn + " 选礼服状态 ='OK'";
                }
            }
            #endregion

            #region 订单类型筛选

            // The order-type list is added only while no version box is ticked. With photo edition
            // on, Pgo is added to the business type's own prefixes; for example, 婚纱版 gets Ord and
            // Pgo instead of Ord alone. Other business types add no list.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strReturn == "")
                        {
                            // Enum values are written by member name through ToString, so the
                            // literal here reads 'Ord','Pgo'.
                            strReturn = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Pgo.ToString().Trim() + "')";
                        }
                        else
                        {
                            strReturn = strReturn + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Pgo.ToString().Trim() + "')";
                        }
                    }

                    else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strReturn == "")
                        {
                            strReturn = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Pgo.ToString().Trim() + "')";
                        }
                        else
                        {
                            strReturn = strReturn + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Pgo.ToString().Trim() + "')";
                        }
                    }

                    else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strReturn == "")
                        {
                            strReturn = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Pgo.ToString().Trim() + "')";
                        }
                        else
                        {
                            strReturn = strReturn + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Pgo.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strReturn == "")
                        {
                            strReturn = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "')";
                        }
                        else
                        {
                            strReturn = strReturn + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "')";
                        }
                    }

                    else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strReturn == "")
                        {
                            strReturn = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "')";
                        }
                        else
                        {
                            strReturn = strReturn + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "')";
                        }
                    }

                    else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strReturn == "")
                        {
                            strReturn = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "')";
                        }
                        else
                        {
                            strReturn = strReturn + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.Ord.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Kid.ToString().Trim() + "')";
                        }
                    }
                }

            }

            #endregion

            // Unless the group box is ticked, rows are limited to the logged-in company's
            // Ord_DividedShop, joined with "and" when earlier clauses exist.
            if (!this.chkGroupInfo.Checked)
            {
                if (strReturn != "")
                {
                    strReturn = strReturn + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strReturn = strReturn + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }

            return strReturn;
        }

        /// <summary>
        /// 返回查询表名
        /// </summary>
        private string GetTableName_Main()
        {
            // Must stay branch for branch in step with GetFieldName, since both feed the same
            // query.
            string strReturn = "";

            if ((IsChk) || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked)
                {
                    // A ticked box is checked in the order Portrait, Dress, Kids; the click
                    // handlers allow only one. With nothing ticked and photo edition off, the
                    // business type picks Wedding or Children, and anything else, such as 旗舰版,
                    // falls to Almighty.
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Portrait";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Wedding";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Children";
                }
                else
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Almighty";
                }
            }
            else if (IsPortrait)
            {
                // Photo edition on with no box ticked always queries Almighty, whatever the
                // business type.
                strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Almighty";
            }
            return strReturn;
        }

        /// <summary>
        /// 返回列名简称
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            // Picks a grid identifier string from the same state as the selectors. The
            // photo-edition default gets a separate value per business type, and a type outside
            // the three returns empty.
            string strReturn = "";
            if ((IsChk) || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strReturn = "E_FormA00152";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "E_FormA00151";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "E_FormA00150";
                }
                else
                {
                    strReturn = "E_FormA00147";
                }
            }
            else
            {
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "E_FormA00149";
                }

                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "E_FormA00148";
                }
                else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "E_FormA00147";
                }
            }

            return strReturn;
        }

        /// <summary>
        /// Only expansion loads data; collapsing does nothing here.
        /// </summary>
        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            if (e.ExpandOrCollapse == true)
            {
                // Same view family as the main query, with the _Vice suffix. An empty name means
                // no view fits the current state, so the expansion is ignored.
                string strViceTableName = GetTableName_Vice();
                if (strViceTableName == "")
                    return;

                // Loads the other sub-orders of the current row's order: same Ord_Number, every
                // Ordv_ViceNumber except the current one, sorted ascending. It uses the main
                // GetFieldName list so child rows match the parent columns. Quotes are doubled as
                // in the search text, and the row is read from CurrentRow, not from e.
                DataTable dtSub = new BLL_ErpOrder().GetView_Custom(strViceTableName, "Ord_Number = '" + Convert.ToString(this.dgvData.CurrentRow.Cells["Ord_Number"].Value).Replace("'", "''") + "' and Ordv_ViceNumber!='" + Convert.ToString(this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value).Replace("'", "''") + "'", " Ordv_ViceNumber Asc", GetFieldName()).Tables[0];
                this.dgvData.DataSourceVice(dtSub);
            }
        }

        /// <summary>
        /// 返回明细查询表名
        /// </summary>
        private string GetTableName_Vice()
        {
            string strReturn = "";

            // Mirrors GetTableName_Main exactly, with each name carrying the _Vice suffix, so an
            // expanded row queries the detail view that matches the main view.
            if ((IsChk) || (!IsPortrait))
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Portrait_Vice";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Wedding_Vice";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Children_Vice";
                }
                else
                {
                    strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                strReturn = "NewView_CameraControlBookDeputyStatisticNotSelectDress_Almighty_Vice";
            }
            return strReturn;
        }
        #endregion
    }
}
