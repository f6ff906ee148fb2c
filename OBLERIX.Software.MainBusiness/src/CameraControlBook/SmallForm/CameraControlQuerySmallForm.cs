/*
 * Lists photography-schedule rows of orders in a paged grid and lets the user book a shoot for one
 * row or give several rows the same shooting date. Every filter control ends in
 * PublicFunctionRows, which resets the pager to page 1 and binds it; the pager's EventPaging
 * handler then runs the query. That handler builds its paging request from GetTableName,
 * GetWhereStr and GetFieldName. These three read shared state: the edition checkboxes, IsChk,
 * IsPortrait and the condition values held in DictData. Expanding a grid row loads the order's
 * other photography rows from a matching _Vice view, using the same field list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.UCPager;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 摄影控单查询（小窗口）
    /// </summary>
    public class CameraControlQuerySmallForm : UI.CameraControlBook.SmallForm.CameraControlQuerySmallForm
    {
        /// <summary>
        /// Read once, when the form is created. It decides whether chkPortraitVersion can appear in
        /// Shown and whether 写真单 orders join the default order-type filter in GetWhereStr. It also
        /// steers the view and column choice when no edition checkbox is ticked.
        /// </summary>
        bool IsPortrait = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True only while one edition checkbox has been ticked through its click handler. While
        /// true, the ticked box picks the view and columns, and GetWhereStr adds no order-type
        /// clause. While false, the login's business type decides both.
        /// </summary>
        bool IsChk = false;
        /// <summary>
        /// 是否启用集团账套
        /// </summary>
        bool IsEnableGroup = true;
        /// <summary>
        /// Holds values from ConditionQuerySuperSmallForm, keyed "Sights",
        /// "OrderStartTime"/"OrderEndTime", "TakePiecesStartTime"/"TakePiecesEndTime" and
        /// "MarriageStartTime"/"MarriageEndTime". GetWhereStr reads it on every page fetch, so the
        /// conditions keep applying until btnQuery_Click clears them or the dialog replaces them.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> DictData = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// 摄影控单业务层
        /// </summary>
        private BLL_ErpOrdersPhotography pbll = new BLL_ErpOrdersPhotography();

        /// <summary>
        /// 实例化摄影控单查询对象
        /// </summary>
        public CameraControlQuerySmallForm()
        {
            // The paging handler is the only place the main grid is filled. It returns the total
            // row count to the pager.
            this.UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
            // Expanding a row loads its sub-rows (副单) through dgvData_EventRowExpandCollapse.
            this.dgvData.EventRowExpandCollapse += new ComponentLibrary.DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }

        /// <summary>
        /// 选项设置
        /// </summary>
        protected override void CameraControlQuerySmallForm_Shown(object sender, EventArgs e)
        {
            // All three edition checkboxes start hidden, and the switch reveals only those that
            // fit the login's business type. For example, 婚纱版 with IsPortrait shows the portrait
            // and dress boxes, while 婚纱版 without it shows none. 旗舰版 always shows kids and dress
            // and adds portrait only with IsPortrait. Any other business type shows none.
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;
            EnumPermissions.BusinessType bstype = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType();
            switch (bstype)
            {
                case EnumPermissions.BusinessType.儿童版:
                    {
                        if (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                            this.chkKidsVersion.Visible = true;
                        }
                    }
                    break;
                case EnumPermissions.BusinessType.婚纱版:
                    {
                        if (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                            this.chkDressVersion.Visible = true;
                        }
                    }
                    break;
                case EnumPermissions.BusinessType.旗舰版:
                    {
                        this.chkKidsVersion.Visible = true;
                        this.chkDressVersion.Visible = true;
                        if (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                        }
                    }
                    break;
            }
            if (IsEnableGroup == false)
            {
                this.chkGroupInfo.Visible = false;
            }
            BLL_ErpTheScenery tsbll = new BLL_ErpTheScenery();

            // Fills the scene combo, newest ID first. The leading blank entry lets the user clear
            // the scene, and an empty combo text adds no 拍摄名称 clause in GetWhereStr.
            DataTable dt = tsbll.GetAllList("ID desc").Tables[0];
            this.cmbTextQuery.Items.Add("");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.cmbTextQuery.Items.Add(dt.Rows[i]["Tsc_Name"].ToString().Trim());
            }
            // The first load runs here, after the combo is filled and the checkbox visibility is
            // set.
            this.PublicFunctionRows();
        }

        #region 认真Enter获取焦点时，按下回车执行查询，解出用户在此控件中对联想输入操作
        /// <summary>
        /// 认证Enter获取焦点时，按下回车执行查询，解出用户在此控件中对联想输入操作
        /// </summary>
        protected override void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the scene combo takes the Query button path, so it also clears DictData
            // before reloading.
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(this, null);
            }
        } 
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // The condition-dialog values hold for every page of their query; Query drops the
            // date ranges. The scene survives because it was copied into cmbTextQuery.
            this.DictData.Clear();
            this.PublicFunctionRows();
        } 
        #endregion

        #region 条件查询
        /// <summary>
        /// 条件查询
        /// </summary>
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            SuperSmallForm.ConditionQuerySuperSmallForm cqsf = new SuperSmallForm.ConditionQuerySuperSmallForm();
            cqsf.ShowDialog();
            // DictData is replaced and the list reloaded only when the dialog hands back at least
            // one entry. An empty result keeps the previous conditions and the current list. The
            // assignment shares the dialog's dictionary object, so a later Clear empties that same
            // object.
            if (cqsf.DictDataArray.Count > 0)
            {
                DictData = cqsf.DictDataArray;
                this.PublicFunctionRows();
            }
        }
        #endregion

        #region 全部单选按钮事件

        /// <summary>
        /// 全部单选按钮
        /// </summary>
        protected override void rdoAll_Click(object sender, EventArgs e)
        {
            // GetWhereStr reads rdoNo and rdoOK directly. With rdoAll chosen, neither is checked
            // and no 拍摄状态 clause is added.
            this.PublicFunctionRows();
        } 
        #endregion

        #region 未拍单选按钮事件

        /// <summary>
        /// 未拍单选按钮
        /// </summary>
        protected override void rdoNo_Click(object sender, EventArgs e)
        {
            this.PublicFunctionRows();
        }
        #endregion

        #region OK可拍单选按钮

        /// <summary>
        /// OK可拍单选按钮
        /// </summary>
        protected override void rdoOK_Click(object sender, EventArgs e)
        {
            this.PublicFunctionRows();
        }

        #endregion

        #region 婚纱版单选按钮

        /// <summary>
        /// 婚纱版单选按钮
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // The three edition checkboxes behave like radio buttons: ticking one unticks the
            // other two and sets IsChk. Unticking the ticked one clears IsChk, so the view falls
            // back to the business type. For example, ticking dress gives the _Wedding view.
            // Unticking it with IsPortrait true gives the _Almighty view plus an order-type
            // clause.
            if (this.chkDressVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                this.IsChk = true;
            }
            else
            {
                this.IsChk = false;
            }
            this.PublicFunctionRows();
        }

        #endregion

        #region 儿童版单选按钮

        /// <summary>
        /// 儿童版单选按钮
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Same mutual-exclusion rule as the dress checkbox. With IsChk set and the kids box
            // ticked, GetTableName picks the _Children view, unless the login's business type is
            // 婚纱版, whose branch is tested first.
            if (this.chkKidsVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = false;
                this.chkKidsVersion.Checked = true;
                this.IsChk = true;
            }
            else
            {
                this.IsChk = false;
            }
            this.PublicFunctionRows();
        }

        #endregion

        #region 写真版单选按钮

        /// <summary>
        /// 写真版单选按钮
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // Same mutual-exclusion rule. The portrait branch is tested first in every selector,
            // so a ticked portrait box always wins over the business type.
            if (this.chkPortraitVersion.Checked)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                this.IsChk = true;
            }
            else
            {
                this.IsChk = false;
            }
            this.PublicFunctionRows();
        } 
        #endregion

        #region 跨店数据按钮

        /// <summary>
        /// 跨店数据按钮
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // GetWhereStr reads chkGroupInfo: unchecked limits rows to Ord_DividedShop equal to
            // the current company ID, and checked adds no shop clause.
            this.PublicFunctionRows();
        } 

        #endregion

        #region 预约按钮

        /// <summary>
        /// 预约按钮
        /// </summary>
        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            // An empty grid does nothing and shows no message. Otherwise a current row with a
            // non-negative index is required, and its Ord_Number is passed to the reservation
            // dialog. The list reloads from page 1 only when the dialog reports IsSave.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow != null)
                {
                    if (this.dgvData.CurrentRow.Index >= 0)
                    {
                        PhotographedReservationSmallForm sf = new PhotographedReservationSmallForm();
                        sf.OrdNumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                        sf.ShowDialog();
                        if (sf.IsSave)
                        {
                            this.PublicFunctionRows();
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

        #endregion

        #region 同一天安排按钮

        /// <summary>
        /// 同一天安排按钮
        /// </summary>
        protected override void btnSameDate_Click(object sender, EventArgs e)
        {
            // Needs at least two selected rows. With one or none it shows the "select several
            // rows" message, and with an empty grid it does nothing.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 1)
                {
                    SuperSmallForm.ArrangedDateSuperSmallForm asf = new SuperSmallForm.ArrangedDateSuperSmallForm();
                    asf.ShowDialog();
                    // An empty StrDate means nothing is written. Otherwise Convert.ToDateTime must
                    // be able to parse the string, or it throws FormatException.
                    string tempdatestr = asf.StrDate;
                    string tempEmpName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    // One timestamp and one employee ID are taken before the loop, so every row in
                    // the batch gets identical dispatch and update values.
                    DateTime tempdate = DateTime.Now;
                    if (tempdatestr != "")
                    {
                        List<CommandInfo> cmdList = new List<CommandInfo>();
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            // Selected rows that are not Visible are skipped.
                            if (this.dgvData.SelectedRows[i].Visible)
                            {
                                // The grid cell shows the new date at once; the list is not
                                // reloaded after saving.
                                this.dgvData.SelectedRows[i].Cells["摄影时间"].Value = tempdatestr;
                                // Each record is reloaded from the database by OrdpgID before its
                                // fields change, so other columns keep their stored values. The
                                // update command matches on ID.
                                Model_ErpOrdersPhotography mop = this.pbll.GetModel(Convert.ToInt32(this.dgvData.SelectedRows[i].Cells["OrdpgID"].Value));
                                mop.Ordpg_ReservationPhotographyTime = Convert.ToDateTime(tempdatestr);
                                mop.Ordpg_DispatchTime = tempdate;
                                mop.Ordpg_Dispatcher = tempEmpName;
                                mop.Ordpg_UpdateDateTime = tempdate;
                                mop.Ordpg_UpdateName = tempEmpName;
                                cmdList.Add(this.pbll.GetUpdateCommandInfo(mop, "ID", "=", "ID"));
                            }
                        }
                        // All commands go through ExecuteSqlTran together, and a positive result
                        // is reported as success. If no visible row was selected, no command is
                        // built and no message appears.
                        if (cmdList.Count > 0)
                        {
                            if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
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
        #endregion

        #region 退出按钮

        /// <summary>
        /// 退出按钮
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region DataGridView控件行双击事件
        /// <summary>
        /// DataGridView控件行双击事件
        /// </summary>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells (index -1) are ignored; double-clicking a data cell does the
            // same as the reservation button.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                btnReservation_Click(this, null);
            }
        } 
        #endregion

        #region 私有方法

        #region 查询方法

        /// <summary>
        /// 查询方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every filter change restarts at page 1, so a page number from the previous result
            // set is not reused. The page size is read again from the login settings on each call.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            this.UcPagerEx1.Bind();
        }

        #endregion

        #region 事件查询方法

        /// <summary>
        /// 事件查询方法
        /// </summary>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            var pageData = new PageData();
            // These key columns come first in every GetFieldName list. They are loaded but hidden,
            // because the reservation, same-date and expand code read Ord_Number and OrdpgID from
            // the grid cells.
            var strHideField = "OrdpgID,Ord_Number,Ordv_ViceNumber";
            pageData.TableName = GetTableName();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = this.GetFieldName();
            pageData.OrderType = 1;
            pageData.OrderStr = "Ord_Number";
            DataTable tbl = null;
            // The query runs inside FrmLoadHandling.LoadDoWorkMethod. The grid is touched only
            // through this.Invoke, so it is updated on the form's thread.
            FrmLoadHandling.LoadDoWorkMethod((obj, backgroundWorker) =>
            {
                var ds = pageData.QueryOrderDataTable();

                try
                {
                    this.Invoke(new UpdateControl(() =>
                    {
                        // With no table returned, the grid still gets its column headers from
                        // GetFieldName and shows no rows.
                        if (ds.Tables.Count > 0)
                        {
                            tbl = ds.Tables[0];
                            this.dgvData.DataSourceMain(tbl, strHideField);
                        }
                        else
                        {
                            this.dgvData.DataColumns(GetFieldName(), strHideField);
                        }
                    }));
                }
                catch
                { }
            }, null);

            try
            {
                // tbl is set only inside the callback; if no table came back, it reaches the pager
                // as null.
                this.UcPagerEx1.TbDataSource = tbl;
            }
            catch
            {
            }
            this.dgvData.ClearSelection();

            // The returned count is the value the pager receives from this handler.
            return pageData.TotalCount;
        }

        #endregion

        /// <summary>
        /// 代委托刷新
        /// </summary>
        private delegate void UpdateControl();

        #region 获取查询条件

        #region 查询条件方法
        /// <summary>
        /// 查询条件方法
        /// </summary>
        private string GetWhereStr()
        {
            // Builds a condition fragment without the WHERE keyword. Each clause adds "and" only
            // when text already exists, so the result may be empty. The clauses follow in a fixed
            // order: status, condition-dialog date ranges, scene, order type, shop. For example,
            // rdoOK, scene A, IsChk and IsPortrait false, 婚纱版 and group unchecked give " 拍摄状态
            // ='OK' and 拍摄名称 = 'A' And 订单类型 in ('婚纱单') and Ord_DividedShop = '<company id>'".
            string sqlStrWhere = "";

            if (this.rdoNo.Checked)
            {
                if (sqlStrWhere != "")
                {
                    sqlStrWhere += " and 拍摄状态 ='未拍'";
                }
                else
                {
                    sqlStrWhere += " 拍摄状态 ='未拍'";
                }
            }
            else if (this.rdoOK.Checked)
            {
                if (sqlStrWhere != "")
                {
                    sqlStrWhere += " and 拍摄状态 ='OK'";
                }
                else
                {
                    sqlStrWhere += " 拍摄状态 ='OK'";
                }
            }


            if (DictData.Count > 0)
            {
                if (DictData.ContainsKey("Sights")
                    && DictData["Sights"].Length > 0)
                {
                    // Sights is not a clause of its own. It is written into cmbTextQuery and
                    // applied by the scene clause further down.
                    this.cmbTextQuery.Text = DictData["Sights"].Trim();
                }
                // A non-empty start requires the matching end key to be present and parseable, or
                // the lookup or conversion throws. The end is pushed to the last second of its
                // day: a midnight end on day D becomes D 23:59:59, so the whole end day is
                // included. The same rule applies to the pickup and wedding ranges below.
                if (DictData.ContainsKey("OrderStartTime") && DictData["OrderStartTime"].Length > 0)
                {
                    if (sqlStrWhere != "")
                    {
                        sqlStrWhere += " and (Convert(datetime,订单日期) between '" + Convert.ToDateTime(DictData["OrderStartTime"]) + "' and '" + Convert.ToDateTime(DictData["OrderEndTime"]).AddDays(1).AddSeconds(-1) + "')";
                    }
                    else
                    {
                        sqlStrWhere += " (Convert(datetime,订单日期) between '" + Convert.ToDateTime(DictData["OrderStartTime"]) + "' and '" + Convert.ToDateTime(DictData["OrderEndTime"]).AddDays(1).AddSeconds(-1) + "')";
                    }
                }
                if (DictData.ContainsKey("TakePiecesStartTime") && DictData["TakePiecesStartTime"].Length > 0)
                {
                    if (sqlStrWhere != "")
                    {
                        sqlStrWhere += " and (Convert(datetime,预约取件时间) between '" + Convert.ToDateTime(DictData["TakePiecesStartTime"]) + "' and '" + Convert.ToDateTime(DictData["TakePiecesEndTime"]).AddDays(1).AddSeconds(-1) + "')";
                    }
                    else
                    {
                        sqlStrWhere += " (Convert(datetime,预约取件时间) between '" + Convert.ToDateTime(DictData["TakePiecesStartTime"]) + "' and '" + Convert.ToDateTime(DictData["TakePiecesEndTime"]).AddDays(1).AddSeconds(-1) + "')";
                    }
                }
                if (DictData.ContainsKey("MarriageStartTime") && DictData["MarriageStartTime"].Length > 0)
                {
                    if (sqlStrWhere != "")
                    {
                        sqlStrWhere += " and (Convert(datetime,婚期) between '" + Convert.ToDateTime(DictData["MarriageStartTime"]) + "' and '" + Convert.ToDateTime(DictData["MarriageEndTime"]).AddDays(1).AddSeconds(-1) + "')";
                    }
                    else
                    {
                        sqlStrWhere += " (Convert(datetime,婚期) between '" + Convert.ToDateTime(DictData["MarriageStartTime"]) + "' and '" + Convert.ToDateTime(DictData["MarriageEndTime"]).AddDays(1).AddSeconds(-1) + "')";
                    }
                }
            }
            if (this.cmbTextQuery.Text.Trim() != "")
            {
                if (sqlStrWhere != "")
                {
                    // Single quotes in the scene name are doubled before it is placed inside the
                    // SQL string literal.
                    sqlStrWhere = sqlStrWhere + " and 拍摄名称 = '" + this.cmbTextQuery.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlStrWhere = sqlStrWhere + " 拍摄名称 = '" + this.cmbTextQuery.Text.Trim().Replace("'", "''") + "'";
                }
            }
            // Runs only when no edition checkbox is ticked. The allowed order types follow the
            // business type, and IsPortrait adds 写真单. For example, 旗舰版 with IsPortrait allows 婚纱单,
            // 儿童单 and 写真单, while without it only 婚纱单 and 儿童单. The enum values enter the SQL as
            // their member names, and other business types add no clause.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    EnumPermissions.BusinessType bstype = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType();
                    if (EnumPermissions.BusinessType.婚纱版 == bstype)
                    {
                        if (sqlStrWhere == "")
                        {
                            sqlStrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真单.ToString().Trim() + "')";
                        }
                        else
                        {
                            sqlStrWhere = sqlStrWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真单.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == bstype)
                    {
                        if (sqlStrWhere == "")
                        {
                            sqlStrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真单.ToString().Trim() + "')";
                        }
                        else
                        {
                            sqlStrWhere = sqlStrWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真单.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == bstype)
                    {
                        if (sqlStrWhere == "")
                        {
                            sqlStrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真单.ToString().Trim() + "')";
                        }
                        else
                        {
                            sqlStrWhere = sqlStrWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真单.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    EnumPermissions.BusinessType bstype = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType();
                    if (EnumPermissions.BusinessType.婚纱版 == bstype)
                    {
                        if (sqlStrWhere == "")
                        {
                            sqlStrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "')";
                        }
                        else
                        {
                            sqlStrWhere = sqlStrWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == bstype)
                    {
                        if (sqlStrWhere == "")
                        {
                            sqlStrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "')";
                        }
                        else
                        {
                            sqlStrWhere = sqlStrWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == bstype)
                    {
                        if (sqlStrWhere == "")
                        {
                            sqlStrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "')";
                        }
                        else
                        {
                            sqlStrWhere = sqlStrWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童单.ToString().Trim() + "')";
                        }
                    }
                }
            }
            if (this.chkGroupInfo.Checked == false)
            {
                if (sqlStrWhere != "")
                {
                    // Restricts rows to the logged-in company's shop unless cross-shop data is
                    // ticked.
                    sqlStrWhere = sqlStrWhere + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    sqlStrWhere = sqlStrWhere + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return sqlStrWhere;
        }

        #endregion

        #region 查询字段方法

        /// <summary>
        /// 查询字段方法
        /// </summary>
        private string GetFieldName()
        {
            // Must stay in step with GetTableName, because each column list is meant for the view
            // chosen under the same conditions. The edition checkboxes decide first, then the
            // business type. A 旗舰版 login with IsPortrait false falls to the generic list that
            // includes 订单类型. With IsPortrait true and no box ticked, the result depends on the
            // business type, and other business types get an empty list.
            string fieldName = "";
            if (IsChk || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    fieldName = "OrdpgID,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户电话,客户性别,婚期,接单人,套系名称,套系价格,订单日期,拍摄名称,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,Ord_ViceOrderCount";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "OrdpgID,Ord_Number,Ordv_ViceNumber,订单号,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,订单日期,拍摄名称,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,Ord_ViceOrderCount";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "OrdpgID,Ord_Number,Ordv_ViceNumber,订单号,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,订单日期,拍摄名称,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
                else
                {
                    fieldName = "OrdpgID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,订单日期,拍摄名称,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                EnumPermissions.BusinessType bstype = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType();
                if (EnumPermissions.BusinessType.婚纱版 == bstype)
                {
                    // The shared columns are aliased to wedding column names, so a 婚纱版 login sees
                    // wedding headers even when reading the _Almighty view.
                    fieldName = "OrdpgID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,订单日期,拍摄名称,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
                else if (EnumPermissions.BusinessType.儿童版 == bstype || EnumPermissions.BusinessType.旗舰版 == bstype)
                {
                    fieldName = "OrdpgID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,订单日期,拍摄名称,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
            }
            return fieldName;
        }

        #endregion

        #region 表名方法

        /// <summary>
        /// 表名方法
        /// </summary>
        private string GetTableName()
        {
            // Keeps the same branch order as GetFieldName and GetTableName_Vice. For example,
            // IsChk false with IsPortrait true gives _Almighty for every business type, and
            // GetWhereStr's order-type clause then narrows the rows. A 旗舰版 login with IsPortrait
            // false also lands on _Almighty through the final else.
            string tableName = "";
            if (IsChk || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Portrait";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Wedding";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Children";
                }
                else
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty"; 
                }
            }
            else if (IsPortrait)
            {
                tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty";
            }
            return tableName;
        } 
        #endregion

        #region 得到数据表头控件对应的模块唯一编号

        /// <summary>
        /// 得到数据表头控件对应的模块唯一编号
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            // Branches like GetTableName but, with no edition box ticked and IsPortrait true,
            // chooses by business type instead of taking one fixed value. Business types outside
            // the three listed give an empty string.
            string soleName = "";
            if (IsChk || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    soleName = "E_FormA00128";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00127";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    soleName = "E_FormA00126";
                }
                else
                {
                    soleName = "E_FormA00123";
                }
            }
            else
            {
                EnumPermissions.BusinessType bstype = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType();
                if (EnumPermissions.BusinessType.婚纱版 == bstype)
                {
                    soleName = "E_FormA00125";
                }
                else if (EnumPermissions.BusinessType.儿童版 == bstype)
                {
                    soleName = "E_FormA00124";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == bstype)
                {
                    soleName = "E_FormA00123";
                }
            }
            return soleName;
        } 

        #endregion

        #endregion

        #endregion

        #region 副单数据展开折叠

        /// <summary>
        /// 副单数据展开折叠
        /// </summary>
        void dgvData_EventRowExpandCollapse(ComponentLibrary.DataGridViewEc.EventExpandCollapse e)
        {
            // Only expanding loads data; collapsing does nothing here. The current row is taken as
            // the expanded one. Its sub-rows are the rows with the same Ord_Number but a different
            // OrdpgID, sorted by Ordv_ViceNumber. They use GetFieldName, so their columns line up
            // with the main grid.
            if (e.ExpandOrCollapse)
            {
                string tableName = GetTableName_Vice();
                if (tableName == "")
                {
                    return;
                }
                // Quotes in both key values are doubled before they are placed in the filter
                // string.
                DataTable dtb = new BLL_ErpOrder().GetView_Custom(tableName, "Ord_Number = '" + Convert.ToString(this.dgvData.CurrentRow.Cells["Ord_Number"].Value).Replace("'", "''") + "' and OrdpgID!='" + Convert.ToString(this.dgvData.CurrentRow.Cells["OrdpgID"].Value).Replace("'", "''") + "'", "Ordv_ViceNumber ASC", GetFieldName()).Tables[0];
                this.dgvData.DataSourceVice(dtb);
            }
        }

        #region 副单表名方法

        /// <summary>
        /// 副单表名方法
        /// </summary>
        private string GetTableName_Vice()
        {
            // Mirrors GetTableName branch for branch and returns the same view name with a _Vice
            // suffix. A change to one selector has to be repeated in the other, or sub-rows come
            // from a different view than their main rows.
            string tableName = "";
            if (IsChk || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Portrait_Vice";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Wedding_Vice";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Children_Vice";
                }
                else
                {
                    tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                tableName = "NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty_Vice";
            }
            return tableName;
        }

        #endregion

        #endregion
    }
}
