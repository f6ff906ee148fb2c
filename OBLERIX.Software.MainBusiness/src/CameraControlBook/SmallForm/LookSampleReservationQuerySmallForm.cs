/*
 * Shows a paged grid of orders for arranging design-viewing appointments and lets staff set those
 * appointments. Every filter control (query box, status radio buttons, edition checkboxes,
 * design-OK and group checkboxes) calls PublicFunctionRows, which resets the pager to page 1 and
 * calls its Bind. The pager's EventPaging is handled by UcPagerEx1_EventPaging, which builds a
 * PageData from GetTableName_Main, GetWhereStr and GetFieldName. Those three choose the view,
 * columns and filter from the same inputs: the business type, IsPortrait and IsChk (any edition
 * box ticked). Expanding a row loads its sibling vice orders from the matching _Vice view, and the
 * batch date button saves several rows in one transaction call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using OBLERIX.Software.UI.CameraControlBook;
using OBLERIX.Software.UI.CameraControlBook.SmallForm;
using OBLERIX.Software.UI.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
using static OBLERIX.ComponentLibrary.DataGridViewEc;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.UCPager;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 看样预约查询
    /// </summary>
    public partial class LookSampleReservationQuerySmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.LookSampleReservationQuerySmallForm
    {
        #region LookSampleReservationQuerySmallForm实现
        /// <summary>
        /// true为开启影楼写真版
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// 点击婚纱样或儿童样表示
        /// </summary>
        private bool IsChk = false;
        /// <summary>
        /// 是否开启组合订单信息
        /// </summary>
        private bool IsEnableGroup = true;

        /// <summary>
        /// Order-detail data access used only by the batch date assignment: it loads each selected
        /// row's record by Ordv_ViceNumber and builds its update command.
        /// </summary>
        private OBLERIX.BLL.BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();

        /// <summary>
        /// Only wires events here; no data is loaded until the form is shown or a filter control
        /// changes.
        /// </summary>
        public LookSampleReservationQuerySmallForm()
        {
            UcPagerEx1.EventPaging += new OBLERIX.UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
            // The grid raises this when a row is expanded or collapsed; the handler fills in that
            // order's other vice orders.
            dgvData.EventRowExpandCollapse += new EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }

        /// <summary>
        /// All three edition checkboxes start hidden and are revealed per business type, then the
        /// first page is loaded. With no box visible (写真版, or 婚纱版/儿童版 without IsPortrait), the
        /// business type alone drives the view and filter choices.
        /// </summary>
        protected override void LookSampleReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {
            //判断是否启用相关模块
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;

            switch (SuccessfulLogin.GetBusinessType())
            {
                // 旗舰版 always offers the dress and kids boxes; the portrait box is added only when
                // IsPortrait is on.
                case OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.旗舰版://写真版+婚纱版+儿童版
                    chkKidsVersion.Visible = true;
                    chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        //是否开启影楼写真版
                        chkPortraitVersion.Visible = true;
                    }
                    break;
                case OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版://写真版+婚纱版
                    // For 婚纱版 and 儿童版 the boxes appear only with IsPortrait on, because only then
                    // are there two editions to pick between; without it there is nothing to
                    // choose.
                    if (IsPortrait)
                    {
                        //是否开启影楼写真版
                        chkPortraitVersion.Visible = true;
                        chkDressVersion.Visible = true;
                    }
                    break;
                case OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.儿童版://写真版+儿童版
                    if (IsPortrait)
                    {
                        //是否开启影楼写真版
                        chkPortraitVersion.Visible = true;
                        chkKidsVersion.Visible = true;
                    }
                    break;
                case OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.写真版://写真版
                    break;
            }
            if (!IsEnableGroup)
            {
                //没有开启影楼组合订单信息
                chkGroupInfo.Visible = false;
            }
            // Initial load, using the control states as they stand when the form appears.
            PublicFunctionRows();
        }

        protected override void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same reload as the query button; other keys are left
            // alone.
            if (e.KeyCode == Keys.Return)
            {
                // Sender and args are ignored by btnQuery_Click, so passing this and null is
                // enough.
                btnQuery_Click(this, null);
            }
        }

        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Each status choice reloads from page 1; rdoAll adds no status condition in GetWhereStr,
        /// so all states are listed.
        /// </summary>
        protected override void rdoAll_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void rdoNo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void rdoOK_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Design-OK is a separate checkbox, so its condition is ANDed with whichever status radio
        /// button is chosen.
        /// </summary>
        protected override void chkDesignOK_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// The three edition boxes act as a mutually exclusive group: ticking one clears the other
        /// two. IsChk records whether any box is ticked; it switches the view, field and vice-view
        /// choices from business-type driven to checkbox driven and turns off the order-type filter
        /// in GetWhereStr. Example: unticking Dress with IsPortrait on sets IsChk false, so the
        /// Almighty view is read with an order-type filter.
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            if (chkDressVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = false;
                chkDressVersion.Checked = true;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// Same exclusive-selection rule as chkDressVersion_Click, for the kids box.
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Same exclusive-selection rule, for the portrait box; GetFieldName and the view getters
        /// test the portrait box first.
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (chkPortraitVersion.Checked)
            {
                chkPortraitVersion.Checked = true;
                chkKidsVersion.Checked = false;
                chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// Toggling group info adds or removes the current-shop restriction at the end of
        /// GetWhereStr.
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Opens the single-order appointment dialog for the current row, identified by the hidden
        /// Ord_Number cell. An empty grid makes the click do nothing, and no row selected shows a
        /// prompt. Also reached by double-clicking a cell.
        /// </summary>
        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow != null)
                {
                    if (dgvData.CurrentRow.Index >= 0)
                    {
                        #region
                        LookDesignReservationSmallForm frm = new LookDesignReservationSmallForm();
                        frm.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                        frm.ShowDialog();
                        // The grid is reloaded from page 1 only when the dialog reports a save, so
                        // cancelling keeps the current page and selection.
                        if (frm.IsSvae)
                        {
                            PublicFunctionRows();
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }

        }

        /// <summary>
        /// Sets one appointment time on several selected rows at once. It needs more than one
        /// selected row; a single selection gets a prompt pointing to multi-row use, and an empty
        /// grid does nothing.
        /// </summary>
        protected override void btnSameDate_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 1)
                {

                    #region
                    OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.ArrangedDateSuperSmallForm frmA = new OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.ArrangedDateSuperSmallForm();
                    // The dialog returns its choice through StrDate; an empty string skips
                    // everything below, so nothing is changed or saved.
                    frmA.ShowDialog();
                    string strDate = frmA.StrDate;
                    // The logged-in user's employee ID is recorded as both the dispatcher and the
                    // last updater of each row.
                    string Ord_LookDesignDispatcher = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                    // Taken once so that every row in the batch gets the same dispatch and update
                    // time.
                    DateTime dtNow = DateTime.Now;
                    if (strDate != "")
                    {
                        List<OBLERIX.Helper.CommandInfo> listModel1 = new List<OBLERIX.Helper.CommandInfo>();
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            // Rows with Visible false are skipped, so they are neither shown as
                            // updated nor saved.
                            if (dgvData.SelectedRows[i].Visible)
                            {
                                // The grid cell shows the new time straight away; the grid is not
                                // reloaded after the save, whatever its result.
                                dgvData.SelectedRows[i].Cells["看设计时间"].Value = strDate;
                                
                                // Fresh record per row, looked up by its vice number, so the
                                // update carries the row's other current values.
                                Model_ErpOrderDigital digital = dbll.GetModel("Ordv_ViceNumber", dgvData.SelectedRows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim());
                                // Convert.ToDateTime parses with the current culture, so StrDate
                                // must be in a form that culture accepts or a FormatException is
                                // thrown here.
                                digital.Ordv_ReservationLookDesignTime = Convert.ToDateTime(strDate);
                                digital.Ordv_LookDesignDispatcher = Ord_LookDesignDispatcher;
                                digital.Ordv_LookDesignDispatchTime = dtNow;
                                digital.Ordv_UpdateDateTime = dtNow;
                                digital.Ordv_UpdateName = Ord_LookDesignDispatcher;

                                // Commands are collected rather than run one by one, so the whole
                                // batch goes to a single ExecuteSqlTran call below.
                                listModel1.Add(dbll.GetUpdateCommandInfo(digital, "ID", "=", "ID"));
                            }
                        }
                        // If every selected row was hidden the list is empty, and no save happens
                        // and no message appears.
                        if (listModel1.Count > 0)
                        {
                            // A result above zero is treated as success; zero or less shows the
                            // failure message.
                            if (BaseBllOperate.ExecuteSqlTran(listModel1) > 0)
                            {
                                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                            }
                        }

                    }
                    #endregion

                }
                else
                {
                    MessageBoxCustom.Show("请选中多行进行安排", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 as row or column index, so a header double-click does not
            // open the dialog.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                btnReservation_Click(null, null);
            }
        }


        #endregion

        #region LookSampleReservationQuerySmallForm辅助工具
        /// <summary>
        /// 在加载dgvData数据后公共方法
        /// </summary>
        private void PublicFunctionRows()
        {
            #region
            // Filters may shrink the result set, so paging restarts at 1 to avoid asking for a
            // page past the end. Page size comes from the login settings.
            UcPagerEx1.PageCurrent = 1;
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            UcPagerEx1.Bind();
            #endregion
        }
        
        /// <summary>
        /// 事件响应函数-查询分页数据
        /// </summary>
        /// <param name="e"></param>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // Stays null when the query returns no tables, so the pager then gets a null data
            // source.
            DataTable tbl = null;
            //创建一个Page结构
            PageData pageData = new PageData();
            // The view, where-clause and field list come from three helpers that branch on the
            // same edition state, so the fields requested exist in the view chosen.
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderType = 1;
            // Pages are ordered by Ord_Number, so sibling vice rows of one order sit together.
            pageData.OrderStr = "Ord_Number";
            // Both key columns are fetched but hidden; btnReservation_Click and the expand handler
            // read them from the row cells.
            string strHideField = "Ord_Number,Ordv_ViceNumber"; 


            // The query runs inside LoadDoWorkMethod's delegate, and grid changes are marshalled
            // to the UI thread through Invoke. The code after this call reads tbl and
            // pageData.TotalCount as the delegate leaves them.
            OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                DataSet ds = pageData.QueryOrderDataTable();
                try
                {
                    this.Invoke(new UpdateControl(delegate()
                    {
                        // With no result table the grid is still given its columns from the field
                        // list, so headers stay visible.
                        if (ds.Tables.Count > 0)
                        {
                            tbl = ds.Tables[0];
                            dgvData.DataSourceMain(tbl, strHideField);
                        }
                        else
                        {
                            dgvData.DataColumns(GetFieldName(), strHideField);
                        }
                    }));
                }
                catch { }
            });


            

            //以下开始绑定翻页控件的数据
            try
            {
                //将查询结果的数据表填充到绑定数据源中
                UcPagerEx1.TbDataSource = tbl;
                //冻结指定列
                dgvData.Columns["订单号"].Frozen = true;
            }
            catch
            { }
            // Clearing the selection after each page load means the batch and reservation buttons
            // act only on rows picked afterwards.
            dgvData.ClearSelection();
            // The total row count is the handler's return value, handed back to the pager.
            return pageData.TotalCount;
        }

        /// <summary>
        /// 更新Datagridview数据
        /// </summary>
        delegate void UpdateControl();
        /// <summary>
        /// 组合查询时的条件语句
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            // Builds the where-clause in four stages: a text search whose columns depend on
            // edition, status conditions, an order-type restriction when no edition box is ticked,
            // and a shop restriction when group info is off. Each stage prefixes " and" only when
            // something came before.
            string Select_Where = "";
            DataTable tblOrd_DressCoordinator = new DataTable();//停用
            // Single quotes are doubled so the typed text stays inside the SQL string literal,
            // e.g. a'b becomes a''b.
            string I_SaleName = cmbTextQuery.Text.Trim().Replace("'", "''");
            // The branches are tried in order, and a ticked box or a matching business type enters
            // its branch. Example: 婚纱版 with IsPortrait on and no box ticked fails the dress test
            // (it needs !IsPortrait) and the kids test, so it falls to the last branch and
            // searches the merged column names of the Almighty view.
            if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                if (I_SaleName != "")
                {
                    Select_Where = " ( 订单号 like '%" + I_SaleName + "%' or 客户姓名 like '%" + I_SaleName + "%' or 客户电话 like '%" + I_SaleName + "%' or 接单人 like '%" + I_SaleName + "%' ";
                    // Customer and taker names are matched both as stored and as returned by
                    // dbo.f_GetPy.
                    Select_Where = Select_Where + " or dbo.f_GetPy(客户姓名) like '%" + I_SaleName + "%' or dbo.f_GetPy(接单人) like '%" + I_SaleName + "%')";
                }
            }
            else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !IsPortrait))
            {
                if (I_SaleName != "")
                {
                    // Wedding view search: both guests' names and phones, plus the same
                    // dbo.f_GetPy matching on both names and the taker.
                    Select_Where = " ( 订单号 like '%" + I_SaleName + "%' or 男宾姓名 like '%" + I_SaleName + "%' or 女宾姓名 like '%" + I_SaleName + "%' or 男宾电话 like '%" + I_SaleName + "%' or 女宾电话 like '%" + I_SaleName + "%' or 接单人 like '%" + I_SaleName + "%' ";
                    Select_Where = Select_Where + " or dbo.f_GetPy(男宾姓名) like '%" + I_SaleName + "%' or dbo.f_GetPy(女宾姓名) like '%" + I_SaleName + "%' or dbo.f_GetPy(接单人) like '%" + I_SaleName + "%')";
                }
            }
            else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (I_SaleName != "")
                {
                    // The Kids branch is also reached when the business type is 儿童版 with no box
                    // ticked. With portrait on, that case reads the Almighty view, whose merged
                    // column names are needed, not the Kids-only names.
                    if (chkKidsVersion.Checked || !IsPortrait)
                    {
                        Select_Where = " ( 订单号 like '%" + I_SaleName + "%' or 家长姓名 like '%" + I_SaleName + "%' or 宝贝姓名 like '%" + I_SaleName + "%' or 家长电话 like '%" + I_SaleName + "%' or 接单人 like '%" + I_SaleName + "%' ";
                        Select_Where = Select_Where + " or dbo.f_GetPy(家长姓名) like '%" + I_SaleName + "%' or dbo.f_GetPy(宝贝姓名) like '%" + I_SaleName + "%' or dbo.f_GetPy(接单人) like '%" + I_SaleName + "%')";
                    }
                    else
                    {
                        Select_Where = " ( 订单号 like '%" + I_SaleName + "%' or [男/家姓名] like '%" + I_SaleName + "%' or [女/宝姓名] like '%" + I_SaleName + "%' or [男/家电话] like '%" + I_SaleName + "%' or 女宾电话 like '%" + I_SaleName + "%' or 接单人 like '%" + I_SaleName + "%' ";
                        Select_Where = Select_Where + " or dbo.f_GetPy([男/家姓名]) like '%" + I_SaleName + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + I_SaleName + "%' or dbo.f_GetPy(接单人) like '%" + I_SaleName + "%')";
                    }
                }
            }
            else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType()) //旗舰版
            {
                // && binds tighter than ||, so the branch test reads (no box ticked) || 旗舰版; the
                // merged column names match the Almighty view read in those cases.
                if (I_SaleName != "")
                {
                    Select_Where = " ( 订单号 like '%" + I_SaleName + "%' or [男/家姓名] like '%" + I_SaleName + "%' or [女/宝姓名] like '%" + I_SaleName + "%' or [男/家电话] like '%" + I_SaleName + "%' or 女宾电话 like '%" + I_SaleName + "%' or 接单人 like '%" + I_SaleName + "%' ";
                    Select_Where = Select_Where + " or dbo.f_GetPy([男/家姓名]) like '%" + I_SaleName + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + I_SaleName + "%' or dbo.f_GetPy(接单人) like '%" + I_SaleName + "%')";
                }
            }

            // rdoNo and rdoOK each add one status condition; rdoAll adds none.
            if (rdoNo.Checked)
            {
                if (Select_Where != "")
                {
                    Select_Where = Select_Where + " and [看设计状态] ='未看'";
                }
                else
                {
                    Select_Where = Select_Where + " [看设计状态] ='未看'";
                }
            }

            if (rdoOK.Checked)
            {
                if (Select_Where != "")
                {
                    Select_Where = Select_Where + " and [看设计状态] ='OK'";
                }
                else
                {
                    Select_Where = Select_Where + " [看设计状态] ='OK'";
                }
            }
            // Checked alone gives just [设计状态] ='OK'; with a status radio button the two are joined
            // by and.
            if (chkDesignOK.Checked)
            {
                if (Select_Where != "")
                {
                    Select_Where = Select_Where + " and [设计状态] ='OK'";
                }
                else
                {
                    Select_Where = Select_Where + " [设计状态] ='OK'";
                }
            }
            // The order-type filter applies only when no edition box is ticked. With IsPortrait
            // on, AA is added to the type list: 婚纱版 gives TA,AA, 儿童版 gives CA,AA, 旗舰版 gives
            // TA,CA,AA. With it off: TA, CA, or TA,CA. 写真版 gets no order-type filter.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (Select_Where == "")
                        {
                            // Enum ToString gives the member name, so the literal compared is the
                            // name text, e.g. 'TA'.
                            Select_Where = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.AA.ToString().Trim() + "')";
                        }
                        else
                        {
                            //这里不需要Kids订单，因为在是否单前面加了or关系
                            Select_Where = Select_Where + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.AA.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (Select_Where == "")
                        {
                            Select_Where = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.AA.ToString().Trim() + "')";
                        }
                        else
                        {
                            //这里不需要Wedding订单，因为在是否单前面加了or关系
                            Select_Where = Select_Where + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.AA.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (Select_Where == "")
                        {
                            Select_Where = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.AA.ToString().Trim() + "')";
                        }
                        else
                        {
                            //这里不需要全部订单，因为在是否单前面加了or关系
                            Select_Where = Select_Where + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.AA.ToString().Trim() + "')";
                        }

                    }
                }
                else
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (Select_Where == "")
                        {
                            Select_Where = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "')";
                        }
                        else
                        {
                            //这里不需要Kids订单，因为在是否单前面加了or关系
                            Select_Where = Select_Where + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (Select_Where == "")
                        {
                            Select_Where = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "')";
                        }
                        else
                        {
                            //这里不需要Wedding订单，因为在是否单前面加了or关系
                            Select_Where = Select_Where + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (Select_Where == "")
                        {
                            Select_Where = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "')";
                        }
                        else
                        {
                            //这里不需要全部订单，因为在是否单前面加了or关系
                            Select_Where = Select_Where + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.TA.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.CA.ToString().Trim() + "')";
                        }
                    }
                }
            }
            // Unticked group info limits rows to the logged-in shop's Ord_DividedShop; ticked,
            // rows from all shops are listed.
            if (!chkGroupInfo.Checked)
            {
                if (Select_Where != "")
                {
                    Select_Where = Select_Where + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    Select_Where = Select_Where + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            // May be empty, e.g. 写真版 with no query text, rdoAll, design-OK off and group info on;
            // the page query then gets an empty condition.
            return Select_Where;
        }


        private string GetFieldName()
        {
            // Follows the same branching as GetTableName_Main so the column names exist in the
            // chosen view, and is reused by the vice-order query so sibling rows line up with the
            // main grid. With IsPortrait on, no box ticked and business type 写真版, no branch sets a
            // value and the empty string is returned.
            string FieldName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    FieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,设计状态,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    FieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,设计状态,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    FieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,设计状态,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else
                {
                    FieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,设计状态,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    // For 婚纱版 the merged Almighty columns are aliased to the wedding names, so the
                    // grid shows wedding headers though the view is the merged one.
                    FieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,设计状态,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    FieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,设计状态,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                }
            }
            return FieldName;
        }

        private string GetTableName_Main()
        {
            // Chooses the view: with a box ticked or portrait off, the ticked box wins, then the
            // business type, else Almighty; with portrait on and no box ticked, always Almighty.
            // Example: 儿童版, portrait on, kids ticked gives the Children view; unticked gives
            // Almighty.
            string TableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Portrait";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Wedding";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Children";
                }
                else
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Almighty";
                }
            }
            else if (IsPortrait)
            {
                TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Almighty";
            }
            return TableName;
        }

        /// <summary>
        /// Returns a grid identifier by the same edition branching as the view getters. The else
        /// branch covers portrait on with no box ticked, where 写真版 matches no case and the empty
        /// string is returned.
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            string SoleName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    SoleName = "E_FormA00140";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    SoleName = "E_FormA00139";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    SoleName = "E_FormA00138";
                }
                else
                {
                    SoleName = "E_FormA00135";
                }
            }
            else
            {
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    SoleName = "E_FormA00137";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    SoleName = "E_FormA00136";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    SoleName = "E_FormA00135";
                }
            }
            return SoleName;
        }
        /// <summary>
        /// 点击dgvData表格时加载副订单
        /// </summary>
        /// <param name="e"></param>
        private void dgvData_EventRowExpandCollapse(OBLERIX.ComponentLibrary.DataGridViewEc.EventExpandCollapse e)
        {
            // Only expansion loads data; collapsing is left to the grid.
            if (e.ExpandOrCollapse)
            {
                string strTableName = GetTableName_Vice();
                // An empty view name would make an invalid query, so nothing is loaded.
                if (strTableName == "")
                    return;
                // The expanded row is taken as the current row; both keys are quote-escaped before
                // going into the condition.
                string strOrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''");
                string strViceNumber = dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim().Replace("'", "''");
                // Siblings are rows with the same Ord_Number but a different Ordv_ViceNumber,
                // sorted by vice number ascending and using the main grid's field list. The first
                // result table is used.
                DataTable tblSearch = new BLL_ErpOrder().GetView_Custom(strTableName, "Ord_Number = '" + strOrdNumber + "' and Ordv_ViceNumber != '" + strViceNumber + "'", " Ordv_ViceNumber Asc", GetFieldName()).Tables[0];
                dgvData.DataSourceVice(tblSearch);
            }

        }

        private string GetTableName_Vice()
        {
            // Mirrors GetTableName_Main with a _Vice suffix; both must change together, or
            // expanded rows would come from a view that does not match the main grid.
            string TableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Portrait_Vice";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Wedding_Vice";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Children_Vice";
                }
                else
                {
                    TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                TableName = "NewView_CameraControlBookDeputyStatisticNotLookDesign_Almighty_Vice";
            }
            return TableName;
        }
        #endregion
    }
}
