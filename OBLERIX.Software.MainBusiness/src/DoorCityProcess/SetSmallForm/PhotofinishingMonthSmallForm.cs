/*
 * Shows a monthly summary of photo output orders in a paged grid, filtered by year and month,
 * vendor, sent or finished date, and store. Every filter control leads to PublicFunctionRows,
 * which resets the pager to page one and binds it. The EventPaging handler then builds a PageData
 * query from GetTableName, GetFieldName and GetWhereStr, and all three branch on the same IsChk,
 * IsPortrait and login business type. Row add and remove events total the quantity and area
 * columns into labels. The area and unit-price labels feed each other's TextChanged handlers to
 * compute the total amount.
 */
using System.Windows.Forms;
using System.Data;
using System;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
using OBLERIX.UCPager;
using static OBLERIX.ComponentLibrary.DataGridViewEx;
using System.Data.Common;
using System.ComponentModel;
using OBLERIX.Software.MainBusiness;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 照片输出月汇总
    /// </summary>
    public partial class PhotofinishingMonthSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.PhotofinishingMonthSmallForm
    {
        #region===构造函数===
        public PhotofinishingMonthSmallForm()
        {
            //窗体开启时自动让DataGridView滚动条获取焦点.这样就可以用键盘的方向键滚动页面事件.
            IsCustomScrollBar = true;

            // The handler is subscribed before the form is shown, so the first PublicFunctionRows
            // call in the Shown handler can already reach it.
            base.UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
        }
        #endregion

        #region===变量初始化===
        /// <summary>
        /// 是否能使用模板窗口
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// 是否勾选
        /// </summary>
        private bool IsChk = false;
        /// <summary>
        /// 是否开启多门市
        /// </summary>
        private bool IsEnableGroup = true;
        /// <summary>
        /// 变量,是否已经完成窗体加载
        /// </summary>
        private bool FirstRun = false;
        #endregion

        #region===窗体加载界面===
        /// <summary>
        /// 打开窗体
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void PhotofinishingMonthSmallForm_Shown(object sender, EventArgs e)
        {
            // IsEnableGroup starts as true, so the store checkbox stays visible unless that field
            // is changed.
            if (!IsEnableGroup)
            {
                this.chkGroupInfo.Visible = false;
            }

            //修改本年为开启日期
            nudYears.Value = DateTime.Now.Year;

            //修改本月为开启月份
            nudMonth.Value = DateTime.Now.Month;

            //自动加载
            DataTable vendorTable = new BLL_ErpVendor().GetAllList("ID desc").Tables[0];
            // The first entry means "no vendor filter": GetWhereStr compares the combo box text
            // against this same literal and skips the vendor condition when it matches.
            cmbMaker.Items.Add(new ListItem("全部", "全部"));//仅默认第一个节点
            for (int i = 0; i < vendorTable.Rows.Count; i++)
            {
                // Each item carries the vendor name and number, but GetWhereStr filters on the
                // combo box text, not on the number.
                cmbMaker.Items.Add(new ListItem(vendorTable.Rows[i]["Vd_Name"].ToString(),
                 vendorTable.Rows[i]["Vd_Number"].ToString()));
            }
            // If setting the index raises cmbMaker_SelectedValueChanged, that handler only resets
            // the price label, because FirstRun is still false.
            cmbMaker.SelectedIndex = 0;

            // This is the single initial load, after every control has its start value. Any
            // ValueChanged raised by setting the year and month above skipped the query, because
            // FirstRun was still false.
            PublicFunctionRows();

            // From here on, every guarded filter change reloads the grid immediately.
            FirstRun = true;
        }
        #endregion

        #region===dateTimePicker1===
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void nudYears_ValueChanged(object sender, EventArgs e)
        {
            // A year outside 1900–3000 only shows a warning. The reload below still runs once
            // FirstRun is set.
            if (Convert.ToInt32(nudYears.Value) >= 1900 && Convert.ToInt32(nudYears.Value) <= 3000)
            {
                string yearStr = nudYears.Value.ToString().Trim();
                if (yearStr.Length == 1) { yearStr = "0" + yearStr; }
            }
            else
            {
                MessageBoxCustom.Show("请填入一个在1900到3000之间的整数", "系统提示", MessageBoxButtons.OK);
            }
            // The FirstRun guard stops the setup in the Shown handler from running one query per
            // control.
            if (FirstRun)
            {
                PublicFunctionRows();
            }
        }
        #endregion

        #region===dateTimePicker2===
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void nudMonth_ValueChanged(object sender, EventArgs e)
        {
            // A month outside 1–12 only shows a warning; it does not stop the reload below.
            if (Convert.ToInt32(nudMonth.Value) >= 1 && Convert.ToInt32(nudMonth.Value) <= 12)
            {
                string monthStr = nudMonth.Value.ToString().Trim();
                if (monthStr.Length == 1) { monthStr = "0" + monthStr; }
            }
            else
            {
                MessageBoxCustom.Show("请填入一个在1到12之间的整数", "系统提示", MessageBoxButtons.OK);
            }
            if (FirstRun)
            {
                PublicFunctionRows();
            }
        }
        #endregion

        #region===cmbMaker===
        /// <summary>
        /// 选择改变时触发,重置单价并刷新列表
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void cmbMaker_SelectedValueChanged(object sender, EventArgs e)
        {
            // The price resets to zero whenever the vendor changes. lblPrice_TextChanged reads the
            // part after the full-width colon, so this text must keep the "label：number" shape.
            lblPrice.Text = "单价/m2：0";
            if (FirstRun)
            {
                PublicFunctionRows();
            }
        }
        #endregion

        #region===rdoHairPiece===
        /// <summary>
        /// 发出日期
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void rdoHairPiece_Click(object sender, EventArgs e)
        {
            // The grid reloads from page one so that GetWhereStr re-reads which date radio button
            // is checked.
            if (FirstRun)
            {
                PublicFunctionRows();
            }
        }
        #endregion

        #region===rdoBackPiece===
        /// <summary>
        /// 完成日期
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void rdoBackPiece_Click(object sender, EventArgs e)
        {
            // Same reload as rdoHairPiece_Click, for the finished-date choice.
            if (FirstRun)
            {
                PublicFunctionRows();
            }
        }
        #endregion  

        #region===dgvOrderData_RowsRemoved删除行时动作===
        /// <summary>
        /// 从列表中删除行时执行
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void dgvOrderData_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Totals are recounted from every row still in the grid instead of subtracting the
            // removed rows, and blank cells are skipped. Example: quantities 2 and 3 with areas
            // 1.5 and 0.8 give 总数量：5 and 总面积：2.3.
            int totalNum = 0;
            decimal totalArea = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["数量"].Value.ToString().Trim() != "")
                {
                    totalNum += Convert.ToInt32(dgvData.Rows[i].Cells["数量"].Value);
                }

                if (dgvData.Rows[i].Cells["面积m2"].Value.ToString().Trim() != "")
                {
                    totalArea += Convert.ToDecimal(dgvData.Rows[i].Cells["面积m2"].Value);
                }
            }

            lblTotalNumber.Text = "总数量：" + totalNum;
            // When this changes the label text, lblTotalArea_TextChanged recomputes the total
            // amount.
            lblTotalArea.Text = "总面积：" + totalArea;
        }
        #endregion       

        #region===dgvOrderData_RowsAdded增加行时动作===
        /// <summary>
        /// 当订单列表中增加行时执行
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void dgvOrderData_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // This is the same full recount as in dgvOrderData_RowsRemoved, run after each add, so
            // the labels cover every row on the current page.
            int totalNum = 0;
            decimal totalArea = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["数量"].Value.ToString().Trim() != "")
                {
                    totalNum += Convert.ToInt32(dgvData.Rows[i].Cells["数量"].Value);
                }

                if (dgvData.Rows[i].Cells["面积m2"].Value.ToString().Trim() != "")
                {
                    totalArea += Convert.ToDecimal(dgvData.Rows[i].Cells["面积m2"].Value);
                }
            }

            lblTotalNumber.Text = "总数量：" + totalNum;
            lblTotalArea.Text = "总面积：" + totalArea;
        }
        #endregion      

        #region===lblPrice_TextChanged当单价改变小计值===
        /// <summary>
        /// 计算当前总订单金额（单价不为空时才进入计算）
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void lblPrice_TextChanged(object sender, EventArgs e)
        {
            // Both values are parsed from the text after the full-width colon '：'. If a label
            // lacks it, Split returns one element and indexing [1] throws. Example: 总面积：2.5 and
            // 单价/m2：40 give 100, formatted by C2 with the current culture's currency symbol.
            decimal totalNum = Convert.ToDecimal(lblTotalArea.Text.Trim().Split('：')[1]);
            decimal totalPrice = Convert.ToDecimal(lblPrice.Text.Trim().Split('：')[1]);
            if (totalPrice.ToString().Trim() != "" && totalNum.ToString().Trim() != "")
            {
                lblTotalAmount.Text = "总金额：" + (totalPrice * totalNum).ToString("C2");
            }
        }
        #endregion

        #region===lblTotalArea_TextChanged当数量改变小计===
        /// <summary>
        /// 当总数量改变时改变总金额
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void lblTotalArea_TextChanged(object sender, EventArgs e)
        {
            // This is the same computation as lblPrice_TextChanged, run from the area side, so the
            // amount follows whichever label changes last.
            decimal totalNum = Convert.ToDecimal(lblTotalArea.Text.Trim().Split('：')[1]);
            decimal totalPrice = Convert.ToDecimal(lblPrice.Text.Trim().Split('：')[1]);
            if (totalPrice.ToString().Trim() != "" && totalNum.ToString().Trim() != "")
            {
                lblTotalAmount.Text = "总金额：" + (totalPrice * totalNum).ToString("C2");
            }
        }
        #endregion

        #region==chkGroupInfo_Click选择是否包含全部门市信息==
        /// <summary>
        /// 选择是否包含全部门市信息
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Unlike the other filter handlers, this one has no FirstRun check. GetWhereStr reads
            // chkGroupInfo.Checked to decide whether to limit rows to the logged-in store.
            PublicFunctionRows();
        }
        #endregion


        //==========================================分页代码==========================================

        #region===PublicFunctionRows方法对各查询组合进行判断===
        /// <summary>
        /// 公共方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every filter change restarts at page one, since the old page number may exceed the
            // page count of the new result.
            UcPagerEx1.PageCurrent = 1;
            // The page size comes from the login settings, not from the pager's current value.
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // The pager relies on the EventPaging handler subscribed in the constructor for the
            // rows and the total count.
            UcPagerEx1.Bind();
        }
        #endregion

        #region===UcPagerEx1_EventPaging分页控件事件===
        /// <summary>
        /// 分页执行对象
        /// </summary>
        /// <param name="e">传入值</param>
        /// <returns>查询总记录</returns>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            //创建数据存储区
            PageData pageData = new PageData();

            //查询视图
            pageData.TableName = GetTableName();

            // VID is the paging key. It is also passed below as the default sort column,
            // descending.
            pageData.PrimaryKey = "VID";

            //当前是第几页
            pageData.PageIndex = UcPagerEx1.PageCurrent;

            //每页显示多少
            pageData.PageSize = UcPagerEx1.PageSize;

            //指定查询语句
            pageData.QueryCondition = GetWhereStr();

            //指定查询字段
            pageData.QueryFieldName = GetFieldName();

            // ds stays null if the query throws inside the worker delegate. The catch around
            // ds.Tables[0] below then leaves the pager's data source unchanged.
            DataSet ds = null;

            //排序
            SortedColumnModel sortModel = DataGridViewEx1.GetSortedColumnModel(pageData.PrimaryKey, System.ComponentModel.ListSortDirection.Descending);
            //获取排序语句
            pageData.OrderStr = sortModel.OrderStr.TrimStart();
            //自定义列表
            DataGridViewEx1.GridViewUniquelyIdentify = GetDataGridViewSoleName();

            // The query and the grid binding run through FrmLoadHandling.LoadDoWorkMethod with a
            // BackgroundWorker. The code after this call reads ds, so it depends on this call
            // returning only after the delegate has finished.
            FrmLoadHandling.LoadDoWorkMethod(
               new LoadBackgroundDoWork(
                   delegate(object obj, BackgroundWorker backgroundWorker)
                   {
                       try
                       {
                           ds = pageData.QueryDataTable();
                           //数据源;
                           DataGridViewEx1.DataGridViewBind(ds, sortModel, ContextMenuStripEx1, false, "VID,Ord_DividedShop,订单类型,");
                       }
                       catch (Exception ex)
                       {
                           // The error goes through the message box overload that takes the
                           // worker, and the early return leaves ds null.
                           MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                           return;
                       }
                   }
               )
               , null
               );

            try
            {
                // Any failure here, including a null ds, is swallowed, so the pager keeps its
                // previous data source.
                UcPagerEx1.TbDataSource = ds.Tables[0];
            }
            catch
            {
            }
            // Clears the selection so that no row is highlighted after a page loads.
            dgvData.ClearSelection();

            // TotalCount is filled on pageData by QueryDataTable and returned as the total record
            // count of the query.
            return pageData.TotalCount;
        }
        #endregion   
     
        #region===DataGridViewEx1_ColumnHeaderMouseClick列排序 +外键列===
        /// <summary>
        /// 点击网格标题抬头时执行
        /// </summary>
        /// <param name="sender">触发对象,同时也是传入对象</param>
        /// <param name="e">事件参数</param>
        protected override void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //左键点击标题
            if (e.Button == MouseButtons.Left)
            {
                // With more than one page, a header click clears the grid and rebinds the current
                // page. The new sort order, read through GetSortedColumnModel in
                // UcPagerEx1_EventPaging, is then applied by the query across all pages. A single
                // page is left as the grid shows it.
                if (UcPagerEx1.PageCount != 1)
                {
                    DataGridViewEx1.ClearAllRows();
                    UcPagerEx1.RefreshBind();
                }

            }
        }
        #endregion==


        #region==GetFieldName方法获取字段名称==
        /// <summary>
        /// 获取字段名称
        /// </summary>
        /// <returns>字段名称</returns>
        private string GetFieldName()
        {
            string FieName = "";
            // Uses the same condition as GetTableName, so the listed columns exist in the chosen
            // view. Every list keeps Ord_DividedShop and VID, which the store filter and the
            // primary key depend on.
            if (IsChk || !IsPortrait)
            {
                if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                {
                    FieName = "Ord_DividedShop,VID,订单号,男宾姓名,女宾姓名,相片名称,数量,面积m2,是否发出,发出日期,是否完成,完成日期";
                }
                else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    FieName = "Ord_DividedShop,VID,订单号,客户姓名,客户性别,相片名称,数量,面积m2,是否发出,发出日期,是否完成,完成日期";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    FieName = "Ord_DividedShop,VID,订单号,家长姓名,宝贝姓名,相片名称,数量,面积m2,是否发出,发出日期,是否完成,完成日期";
                }
                else
                {
                    // Other business types use the shared bracketed name columns; this matches the
                    // _Almighty view that GetTableName picks in the same case.
                    FieName = "Ord_DividedShop,VID,订单号,[男/家姓名],[女/宝姓名],相片名称,数量,面积m2,是否发出,发出日期,是否完成,完成日期";
                }
            }
            else 
                if (IsPortrait)
                {
                    // With IsChk false and IsPortrait true, 婚纱版 aliases the shared name columns as
                    // 男宾姓名 and 女宾姓名. 儿童版 and 旗舰版 use them unaliased, and any other business type
                    // returns an empty string.
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        FieName = "Ord_DividedShop,VID,订单号,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,相片名称,数量,面积m2,是否发出,发出日期,是否完成,完成日期";
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() ||
                             EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        FieName = "Ord_DividedShop,VID,订单号,[男/家姓名],[女/宝姓名],相片名称,数量,面积m2,是否发出,发出日期,是否完成,完成日期";
                    }
                }

            return FieName;
        }
        #endregion

        #region===GetWhereStr方法获取条件语句===
        /// <summary>
        /// 获取条件语句
        /// </summary>
        /// <returns>条件</returns>
        private string GetWhereStr()
        {
            // Builds the WHERE text from four parts: a date range, the vendor name, an 订单类型 list
            // for the edition, and the store. Example: sent date, February 2024, vendor 全部, IsChk
            // false, IsPortrait false, 婚纱版, store unchecked. This gives 发出日期 between the 1st and
            // the 29th, 订单类型 in the 婚纱艺术照 name, and Ord_DividedShop equal to the login company ID.
            string WhereString = "";

            //当选择时间区间时执行            
            if (rdoSentDate.Checked)//发出日期
            {
                if (WhereString != "")
                {
                    WhereString = WhereString + " and ";
                }

                // Both bounds are DateTime values turned into text by string concatenation, so the
                // literal uses the current culture's date format. DaysInMonth gives the last day,
                // for example 29 for February 2024 and 30 for April.
                WhereString = WhereString + " ( convert(datetime,发出日期) between '" +
                              Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-01") + "' and '" +
                              Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value))) + "')";
            }
            else//完成日期
            {
                if (WhereString != "")
                {
                    WhereString = WhereString + " and ";
                }

                // Same month range, applied to the finished-date column.
                WhereString = WhereString + " (convert(datetime,完成日期) between '" +
                              Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-01") + "' and '" +
                              Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value))) + "')";
            }

            //当选择门市时执行           
            if (cmbMaker.Text.Trim() != "全部" && cmbMaker.Text.Trim() != "")
            {
                if (WhereString != "")
                {
                    WhereString = WhereString + " and ";
                }
                // Single quotes in the vendor name are doubled so the name stays one SQL string
                // literal.
                WhereString = WhereString + " Opps_SendVendor='" + cmbMaker.Text.Trim().Replace("'", "''") + "'";
            }

            // While IsChk is false, the allowed order types depend on IsPortrait and the edition,
            // and IsPortrait adds 写真个性照 to each list. 写真版 and any other edition get no order-type
            // condition.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereString == "")
                        {
                            WhereString = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() +
                                   "','" + EnumPublic.OrderNumberPrefixType.写真个性照.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereString = WhereString + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() +
                                   "','" + EnumPublic.OrderNumberPrefixType.写真个性照.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereString == "")
                        {
                            WhereString = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() +
                                   "','" + EnumPublic.OrderNumberPrefixType.写真个性照.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereString = WhereString + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() +
                                   "','" + EnumPublic.OrderNumberPrefixType.写真个性照.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereString == "")
                        {
                            WhereString = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() +
                                   "','" + EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() + "','" +
                                   EnumPublic.OrderNumberPrefixType.写真个性照.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereString = WhereString + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() +
                                   "','" + EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() + "','" +
                                   EnumPublic.OrderNumberPrefixType.写真个性照.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereString == "")
                        {
                            WhereString = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereString = WhereString + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereString == "")
                        {
                            WhereString = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereString = WhereString + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (WhereString == "")
                        {
                            WhereString = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() + "','" +
                                          EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() + "')";
                        }
                        else
                        {
                            WhereString = WhereString + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱艺术照.ToString().Trim() + "','" +
                                          EnumPublic.OrderNumberPrefixType.亲子儿童照.ToString().Trim() + "')";
                        }
                    }
                }
            }

            // When unchecked, only the logged-in store's rows are shown. When checked, this
            // condition is dropped and rows from all stores appear.
            if (!chkGroupInfo.Checked)
            {
                if (WhereString != "")
                {
                    WhereString = WhereString + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    WhereString = WhereString + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }

            return WhereString;

        }
        #endregion

        #region==GetTableName方法获取查询视图==
        /// <summary>
        /// 获取查询视图
        /// </summary>
        /// <returns>查询视图</returns>
        private string GetTableName()
        {
            // The view choice uses the same branches as GetFieldName and GetDataGridViewSoleName,
            // so all three must change together.
            string TableName = "";
            //确定查询的是哪张表
            if (IsChk || !IsPortrait)
            {
                if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityPhotosPrintsMonthPrint_Portrait";
                }
                else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityPhotosPrintsMonthPrint_Wedding";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityPhotosPrintsMonthPrint_Children";
                }
                else
                {
                    TableName = "NewView_DoorCityPhotosPrintsMonthPrint_Almighty";
                }
            }
            else if (IsPortrait)
            {
                // With IsChk false and IsPortrait true, the combined view is used whatever the
                // edition.
                TableName = "NewView_DoorCityPhotosPrintsMonthPrint_Almighty";
            }

            return TableName;
        }
        #endregion
       
        #region==GetDataGridViewSoleName方法获取自定义列表==
        /// <summary>
        /// 获取自定义列表
        /// </summary>
        /// <returns>自定义列表</returns>
        private string GetDataGridViewSoleName()
        {
            // The identifier is assigned to DataGridViewEx1.GridViewUniquelyIdentify before each
            // bind and selects the grid's custom column list.
            string GridViewSoleName = "";
            //当允许确定是哪个模板表时
            if (IsChk || !IsPortrait)
            {
                if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                {
                    GridViewSoleName = "E_FormA00070";
                }
                else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    GridViewSoleName = "E_FormA00069";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    GridViewSoleName = "E_FormA00068";
                }
                else
                {
                    GridViewSoleName = "E_FormA00065";
                }
            }
            else
            {
                // In this branch, any edition other than 婚纱版, 儿童版 and 旗舰版 gets an empty
                // identifier.
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    GridViewSoleName = "E_FormA00067";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    GridViewSoleName = "E_FormA00066";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    GridViewSoleName = "E_FormA00065";
                }
            }
            return GridViewSoleName;
        }
        #endregion
    }
}
