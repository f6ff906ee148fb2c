/*
 * Shows monthly production statistics: order rows whose sent date or completion date falls in a
 * chosen year and month, optionally narrowed by vendor, product or designer, paged into a grid
 * with running totals. On Shown it sets the year and month to today and builds the designer tree
 * from departments and their staff. It also builds the product-category tree from the children of
 * a fixed root class code, and fills the vendor list. Every filter change calls
 * PublicFunctionRows, which rewinds UcPagerEx1 and binds it. The pager's EventPaging handler then
 * combines GetTableName, GetWhereStr and the grid's sort into a PageData query, runs it under the
 * loading dialog and binds the result. Ord_Type must be set before the form is shown, and
 * IsPortrait with the login's business type decides the view, the order-type filter and the grid
 * identifier.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using static OBLERIX.ComponentLibrary.DataGridViewEx;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 月作品统计窗体类
    /// </summary>
    public class MonthPiecesSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.MonthPiecesSmallForm
    {
        #region 初始化参数
        /// <summary>
        /// 窗体第一次执行时使用
        /// </summary>
        bool IsFirstRun = true;

        /// <summary>
        /// 订单号的类型
        /// </summary>
        public string Ord_Type = "";

        /// <summary>
        /// 是否启用写真版本
        /// </summary>
        bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;

        /// <summary>
        /// 是否启用集团
        /// </summary>
        bool IsEnableGroup = true;

        //套系类型BLL
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();

        //商品管理BLL
        BLL_ErpProduct ptbll = new BLL_ErpProduct();

        //Erp_SystemCategory数据源
        System.Data.DataTable sctbl = new System.Data.DataTable();

        //Erp_User数据源(制作人员)
        System.Data.DataTable ustbl = new System.Data.DataTable();

        //MallProducts数据源
        System.Data.DataTable pttbl = new System.Data.DataTable();
        #endregion

        #region 构造方法
        /// <summary>
        /// The constructor only wires the pager; no data is loaded until Shown runs.
        /// </summary>
        public MonthPiecesSmallForm()
        {
            // Bind on UcPagerEx1 raises EventPaging, so this subscription is what connects every
            // PublicFunctionRows call to the query and grid binding below.
            this.UcPagerEx1.EventPaging += new OBLERIX.UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
        }
        #endregion

        #region 窗体加载/缩放
        //MonthPiecesSmallForm加载
        protected override void MonthPiecesSmallForm_Shown(object sender, EventArgs e)
        {
            //判断当前用户是否启用了集团
            if (!IsEnableGroup)
            {
                // IsEnableGroup starts true and nothing in this class changes it, so the group
                // checkbox stays visible here.
                this.chkGroupInfo.Visible = false;
            }
            //判断订单类型(如果用户直接打开了此界面,就需要对此界面进行关闭)
            if (Ord_Type == "")
            {
                // An empty Ord_Type means no caller chose which statistics view to open, so the
                // form is closed and an illegal-entry message is shown.
                this.Close();
                MessageBoxCustom.Show("非法进入", "提示消息!", MessageBoxButtons.OK, null);
            }
            #region 截取左边Tree,并加入数据
            // IsFirstRun is still true here, so these assignments do not trigger the year and
            // month validation or a query through the ValueChanged handlers.
            this.nudYears.Value = System.DateTime.Now.Year;
            this.nudMonth.Value = System.DateTime.Now.Month;

            //金额统计
            this.txtTotalNumber.Text = "0";
            // Totals start at zero; the RowsAdded handler replaces them once rows are bound.
            this.txtTotalProductionFee.Text = "0";

            // The vendor panel is the default filter panel. pan1, pan2 and pan3 are all moved to
            // (260, 4) when shown, so only one occupies that slot at a time.
            this.pan2.Visible = false;
            this.pan3.Visible = false;
            this.pan1.Visible = true;
            this.pan1.Location = new Point(260, 4);

            // The designer picker gets one top-level node per department, and each node holds
            // that department's staff.
            DataTable dt = new BLL_ErpDepartment().GetAllList("ID desc").Tables[0];

            // With no departments the designer tree stays empty and no blank entry is added.
            if (dt.Rows.Count > 0)
            {
                System.Windows.Forms.TreeNode treeNode = null;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only on the first pass, a node whose text is only spaces is placed above the
                    // departments. If that text ends up in the combo, it trims to empty and
                    // GetWhereStr adds no designer condition.
                    if (i == 0)
                    {
                        treeNode = new TreeNode("                   ");
                        cmbtreevDesigner.TreeView.Nodes.Add(treeNode);
                    }

                    treeNode = new System.Windows.Forms.TreeNode(dt.Rows[i]["Dt_Name"].ToString());

                    // Department IDs are matched against User_Department, so each department node
                    // gets its staff as children.
                    this.CreateTreeViewDepartmentUser(treeNode.Nodes, dt.Rows[i]["ID"].ToString());

                    cmbtreevDesigner.TreeView.Nodes.Add(treeNode);
                }
            }

            // Looks up the root category by its fixed class code; with "ID desc", the row with the
            // highest ID comes first.
            dt = scbll.GetList("Sc_ClassCode = 'AAAAAAA'", "ID desc").Tables[0];

            if (!(dt.Rows.Count > 0))
            {
                MessageBoxCustom.Show("套系商品不存在，数据库可能存在损坏！", "提示消息!", MessageBoxButtons.OK, null);
                // Returning here skips the category tree and the vendor list, and leaves
                // IsFirstRun true, so year and month changes will not requery on this form.
                return;
            }
            else
            {
                // dt now holds the direct children of the first root row; these become the
                // top-level category nodes.
                dt = scbll.GetList("Sc_ClassParentID='" + dt.Rows[0]["ID"].ToString().Trim() + "'", "ID desc").Tables[0];
            }

            if (dt.Rows.Count > 0)
            {
                System.Windows.Forms.TreeNode treeNode = null;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    treeNode = new System.Windows.Forms.TreeNode();

                    treeNode.Text = dt.Rows[i]["Sc_ClassName"].ToString();
                    // The node's Tag carries the class code and its Name carries the row ID. The
                    // product handlers filter by cmbProductCategory.Tag, which is compared with
                    // Prod_Class and 商品类别.
                    treeNode.Tag = dt.Rows[i]["Sc_ClassCode"].ToString();
                    treeNode.Name = dt.Rows[i]["ID"].ToString();

                    // Passing the ID adds one more level of subcategories under each node, so the
                    // tree is two levels deep.
                    this.CreateTreeViewDepartmentUser2(treeNode.Nodes, dt.Rows[i]["ID"].ToString());

                    cmbProductCategory.TreeView.Nodes.Add(treeNode);
                }
            }
            #endregion

            #region 厂商列表
            //厂商列表
            dt = new BLL_ErpVendor().GetAllList("ID desc").Tables[0];
            // "全部" is always the first vendor item, and GetWhereStr treats that text as no vendor
            // filter.
            this.cmbMaker.Items.Add(new ListItem("全部", "全部"));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Text is the vendor name and value the vendor number; the filter compares the
                // combo Text, so the name is what is matched against OPlist_SendVendor.
                this.cmbMaker.Items.Add(new ListItem(dt.Rows[i]["Vd_Name"].ToString(), dt.Rows[i]["Vd_Number"].ToString()));
            }
            //选中厂商的第一行
            this.cmbMaker.SelectedIndex = 0;
            #endregion

            // From here on, year and month edits are validated and requery.
            IsFirstRun = false;
        }

        /// <summary>
        /// 遍历出树形图数据表的子数据
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        void CreateTreeViewDepartmentUser2(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty parent ID adds no children.
            if (ClassCode != "")
            {
                //如果数据源为空,就赋予数据源
                if (!(sctbl.Rows.Count > 0))
                {
                    // The full category table is loaded once and reused for every node. If the
                    // query returns no rows, the next call queries again because the cache still
                    // counts as empty.
                    sctbl = scbll.GetAllList("ID desc").Tables[0];
                }

                // Select filters in memory on the cached table. For example, a parent ID of 12
                // keeps rows whose Sc_ClassParentID is '12'. Only direct children are added; there
                // is no recursion.
                DataRow[] dt = sctbl.Select("Sc_ClassParentID='" + ClassCode + "'");

                if (dt.Length > 0)
                {
                    System.Windows.Forms.TreeNode treeNode;

                    for (int i = 0; i < dt.Length; i++)
                    {
                        treeNode = new System.Windows.Forms.TreeNode();

                        treeNode.Text = dt[i]["Sc_ClassName"].ToString();
                        treeNode.Tag = dt[i]["Sc_ClassCode"].ToString();
                        treeNode.Name = dt[i]["ID"].ToString();

                        nodes.Add(treeNode);
                    }
                }
            }
        }

        /// <summary>
        /// 遍历出树形图数据表的子数据
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department ID adds no staff nodes.
            if (ClassCode != "")
            {
                //如果数据源为空,就赋予数据源
                if (!(ustbl.Rows.Count > 0))
                {
                    // The staff table, so the designer tree lists each department's staff by name.
                    ustbl = new BLL_ErpUser().GetAllList("ID desc").Tables[0];
                }

                // The staff table is cached in ustbl after the first load; each department call
                // filters it in memory by User_Department.
                DataRow[] dt = ustbl.Select("User_Department='" + ClassCode + "'");

                if (dt.Length > 0)
                {
                    System.Windows.Forms.TreeNode treeNode;

                    for (int i = 0; i < dt.Length; i++)
                    {
                        treeNode = new System.Windows.Forms.TreeNode();

                        // The node text is the user's name. The designer filter uses the combo's
                        // Text, so this name is what GetWhereStr compares with the 设计师 column; Tag
                        // and Name keep the employee ID and account.
                        treeNode.Text = dt[i]["User_Name"].ToString();
                        treeNode.Tag = dt[i]["User_EmployeeID"].ToString();
                        treeNode.Name = dt[i]["User_Account"].ToString();

                        nodes.Add(treeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Switching to the vendor filter shows only pan1 and requeries, so GetWhereStr now takes
        /// the rdoMakerBy branch.
        /// </summary>
        protected override void rdoMakerBy_Click(object sender, EventArgs e)
        {
            this.pan2.Visible = false;
            this.pan3.Visible = false;
            this.pan1.Visible = true;
            this.pan1.Location = new Point(260, 4);

            PublicFunctionRows();
        }

        protected override void cmbMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each vendor selection requeries from page 1.
            PublicFunctionRows();
        }

        /// <summary>
        /// Switching to the product filter shows only pan2 and requeries with the product
        /// conditions.
        /// </summary>
        protected override void rdoProductBy_Click(object sender, EventArgs e)
        {
            this.pan1.Visible = false;
            this.pan3.Visible = false;
            this.pan2.Visible = true;
            this.pan2.Location = new Point(260, 4);

            PublicFunctionRows();
        }

        /// <summary>
        /// 根据treeview所对应的制作类型来控制商品名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbProductCategory_TextChanged(object sender, EventArgs e)
        {
            // Runs only once the combo carries a category Tag, since that Tag is what products are
            // matched on.
            if (this.cmbProductCategory.Tag != null)
            {
                // The product list is rebuilt from scratch for each category, starting again with
                // "全部".
                this.cmbName.Items.Clear();

                this.cmbName.Items.Add(new ListItem("全部", "全部"));

                // For the "全部" category, only the "全部" product item is offered.
                if (this.cmbProductCategory.Text.Trim() != "全部")
                {
                    //如果数据源为空,就赋予数据源
                    if (!(pttbl.Rows.Count > 0))
                    {
                        // The product cache is filled once, with its scope taken from chkGroupInfo
                        // at that moment: all shops when checked, otherwise the current company
                        // only. Later clicks on the checkbox do not reload it.
                        if (this.chkGroupInfo.Checked)
                        {
                            pttbl = ptbll.GetAllList("ID desc").Tables[0];
                        }
                        else
                        {
                            pttbl = ptbll.GetList(" Prod_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "' ", "ID desc").Tables[0];
                        }
                    }

                    // Keeps cached products whose Prod_Class equals the selected category's code.
                    DataRow[] dt = pttbl.Select(" Prod_Class='" + this.cmbProductCategory.Tag.ToString().Trim() + "'");

                    for (int i = 0; i < dt.Length; i++)
                    {
                        // Each item's value is the product's class, not a product ID. GetWhereStr
                        // filters by the item text, so the product name is what is matched.
                        this.cmbName.Items.Add(new ListItem(dt[i]["Prod_Name"].ToString(), dt[i]["Prod_Class"].ToString()));
                    }
                }

                // Resets the product choice to "全部" after every rebuild.
                this.cmbName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A product choice requeries through the pager.
        /// </summary>
        protected override void cmbName_SelectedValueChanged(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Switching to the designer filter shows only pan3 and requeries with the designer
        /// condition.
        /// </summary>
        protected override void rdoDesignerBy_Click(object sender, EventArgs e)
        {
            this.pan2.Visible = false;
            this.pan1.Visible = false;
            this.pan3.Visible = true;
            this.pan3.Location = new Point(260, 4);

            PublicFunctionRows();
        }

        /// <summary>
        /// Any text change in the designer picker requeries, including changes to the blank top
        /// entry.
        /// </summary>
        protected override void cmbtreevDesigner_TextChanged(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Selecting the sent-date option makes GetWhereStr filter on 发出日期.
        /// </summary>
        protected override void rdoSentDate_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// Selecting the completion-date option makes GetWhereStr filter on 完成日期 instead.
        /// </summary>
        protected override void rdoCompletionDate_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void nudYears_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                // Years outside 1900 to 3000 get a warning, but PublicFunctionRows runs in either
                // case.
                if (Convert.ToInt32(nudYears.Value) < 1900 || Convert.ToInt32(nudYears.Value) > 3000)
                {
                    MessageBoxCustom.Show("请填入一个在1900到3000之间的整数", "系统提示", MessageBoxButtons.OK, null);
                }
                PublicFunctionRows();
            }
        }

        protected override void nudMonth_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                // Months outside 1 to 12 get a warning, but PublicFunctionRows runs in either
                // case.
                if (Convert.ToInt32(nudMonth.Value) < 1 || Convert.ToInt32(nudMonth.Value) > 12)
                {
                    MessageBoxCustom.Show("请填入一个在1到12之间的整数", "系统提示", MessageBoxButtons.OK, null);
                }
                PublicFunctionRows();
            }
        }
        #endregion

        #region 导出
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            // Exports what dgvData currently holds, which is the current page as bound.
            this.dgvData.ExportDataTable();
        }
        #endregion

        #region 统计(删除行)
        /// <summary>
        /// 统计(删除行)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvOrderData_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            //数量统计
            int DoystNumber = 0;

            //制作费用统计
            decimal MakingCost = 0;

            // Totals are recomputed over every remaining row rather than adjusted by the removed
            // rows. For example, two rows with quantities 2 and 3 and fees 50 and 80.5 give 5 and
            // 130.5.
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                DoystNumber += Convert.ToInt32(this.dgvData.Rows[i].Cells["数量"].Value);
                MakingCost += Convert.ToDecimal(this.dgvData.Rows[i].Cells["制作费用"].Value);
            }

            this.txtTotalNumber.Text = DoystNumber.ToString();
            this.txtTotalProductionFee.Text = MakingCost.ToString();
        }
        #endregion

        #region 统计(添加行)
        /// <summary>
        /// 统计(添加行)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvOrderData_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //数量统计
            int DoystNumber = 0;

            //制作费用统计
            decimal MakingCost = 0;

            // Recomputes the same totals over all rows each time rows are added, so binding a page
            // leaves the totals for that page.
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                DoystNumber += Convert.ToInt32(this.dgvData.Rows[i].Cells["数量"].Value);
                MakingCost += Convert.ToDecimal(this.dgvData.Rows[i].Cells["制作费用"].Value);
            }

            this.txtTotalNumber.Text = DoystNumber.ToString();
            this.txtTotalProductionFee.Text = MakingCost.ToString();
        }
        #endregion

        #region 是否查询集团信息
        /// <summary>
        /// 是否查询集团信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Toggling group scope adds or drops the Ord_DividedShop condition on the next query.
            PublicFunctionRows();
        }
        #endregion

        #region 窗体大小改变
        /// <summary>
        /// The override has an empty body, so resizing runs nothing from this class.
        /// </summary>
        protected override void MonthPiecesSmallForm_Resize(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 指向分页控件,显示数据(最核心的一个方法)
        private void PublicFunctionRows()
        {
            // Going back to page 1 means a narrower filter cannot leave the pager on a page past
            // the new result count.
            this.UcPagerEx1.PageCurrent = 1;
            // The page size is read from the login settings on every refresh.
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // Bind raises EventPaging, which runs UcPagerEx1_EventPaging to query and bind the
            // grid.
            this.UcPagerEx1.Bind();
        }
        #endregion

        #region 分页控件事件
        /// <summary>
        /// 分页控件事件
        /// </summary>
        /// <param name="e"></param>
        int UcPagerEx1_EventPaging(OBLERIX.UCPager.EventPagingArg e)
        {
            #region 赋予参数
            //分页类
            OBLERIX.UCPager.PageData pageData = new OBLERIX.UCPager.PageData();

            // The view queried depends on IsPortrait and Ord_Type; see GetTableName.
            pageData.TableName = GetTableName();
            // 订单号 serves as the key column for paging.
            pageData.PrimaryKey = "订单号";
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;

            //查询条件
            pageData.QueryCondition = GetWhereStr();
            // "*" selects every column of the view; GetFieldName is not consulted here.
            pageData.QueryFieldName = "*";
            //组装好匿名方法中所要使用到的存储过程执行后获取到的数据
            DataSet ds = null;
            //排序类
            SortedColumnModel sortModel = DataGridViewEx1.GetSortedColumnModel("订单号", System.ComponentModel.ListSortDirection.Descending);
            // Uses the grid's current sort, with 订单号 descending passed as the default, trimmed of
            // leading spaces before it goes into the query.
            pageData.OrderStr = sortModel.OrderStr.TrimStart();

            // The identifier is set before binding, so the bind in the worker runs with the
            // identifier that matches this view.
            this.DataGridViewEx1.GridViewUniquelyIdentify = GetDataGridViewSoleName();
            #endregion

            //启动指示进度条
            FrmLoadHandling.LoadDoWorkMethod((obj, backgroundWorker) =>
            {
                try
                {
                    // The query and the grid bind run inside the loading-dialog work method; ds is
                    // captured by the lambda and read after LoadDoWorkMethod returns.
                    ds = pageData.QueryDataTable();

                    // The last argument passes the column names 商品类别, Ord_DividedShop and 订单类型 to
                    // the bind call.
                    DataGridViewEx1.DataGridViewBind(ds, sortModel, ContextMenuStripEx1, false, "商品类别,Ord_DividedShop,订单类型");

                }
                catch (Exception ex)
                {
                    // A failed query or bind is reported as a message and leaves ds null.
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                }
            }, null);

            //绑定数据源
            try
            {
                // When ds is null, the empty catch leaves the pager's data source as it was.
                UcPagerEx1.TbDataSource = ds.Tables[0];
            }
            catch
            {
            }

            // Leaves no row selected after each page is bound.
            dgvData.ClearSelection();

            // The pager uses the returned count to size its page list; it is whatever PageData
            // holds after the query.
            return pageData.TotalCount;
        }
        #endregion

        #region 窗体重写的方法

        #region 获取字段名称
        string GetFieldName()
        {
            string Field = "";

            // Without photo edition, the customer-name columns follow the business type: 写真版 has
            // one name, 婚纱版 has two guest names, 儿童版 has parent and child, and any other type
            // keeps the combined columns.
            if (IsPortrait == false)
            {
                if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                {
                    Field = "订单类型,Ord_DividedShop,订单号,客户姓名,设计师,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
                else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    Field = "订单类型,Ord_DividedShop,订单号,男宾姓名,女宾姓名,设计师,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    Field = "订单类型,Ord_DividedShop,订单号,家长姓名,宝贝姓名,设计师,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
                else
                {
                    Field = "订单类型,Ord_DividedShop,订单号,[男/家姓名],[女/宝姓名],设计师,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
            }
            else
            {
                if (IsPortrait)
                {
                    // With photo edition, 婚纱版 aliases the combined name columns to the guest
                    // names. 儿童版 and 旗舰版 keep them as they are, and any other type returns an
                    // empty list.
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        Field = "订单类型,Ord_DividedShop,订单号,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,设计师,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType()
                        || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        Field = "订单类型,Ord_DividedShop,订单号,[男/家姓名],[女/宝姓名],设计师,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                    }
                }
            }

            return Field;
        }
        #endregion

        #region 获取条件
        /// <summary>
        /// 添加限制条件
        /// </summary>
        /// <returns></returns>
        string GetWhereStr()
        {
            string strWhere = "";

            // The date range runs from day 1 to DateTime.DaysInMonth of the chosen month. For
            // month 2 of a leap year, the upper day is 29; for month 4, it is 30. Both bounds are
            // written with DateTime.ToString(), so they follow the current culture's format.
            if (this.rdoSentDate.Checked == true)//发出日期
            {
                if (strWhere != "")//订单条件不为空需加要加And
                {
                    // Both date branches produce the same range; only the column differs, 发出日期
                    // here and 完成日期 below.
                    strWhere += " and (Convert(datetime,发出日期) between '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-01").ToString()
                                + "' and '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(this.nudYears.Value), Convert.ToInt32(this.nudMonth.Value))).ToString() + "')";
                }
                else
                {
                    strWhere += " (Convert(datetime,发出日期) between '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-01").ToString()
                                + "' and '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(this.nudYears.Value), Convert.ToInt32(this.nudMonth.Value))).ToString() + "')";
                }
            }
            else//完成日期
            {
                if (strWhere != "")//订单条件不为空需加要加And
                {
                    strWhere += " and (Convert(datetime,完成日期) between '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-01").ToString()
                                + "' and '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(this.nudYears.Value), Convert.ToInt32(this.nudMonth.Value))).ToString() + "')";
                }
                else
                {
                    strWhere += " (Convert(datetime,完成日期) between '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-01").ToString()
                                + "' and '" + Convert.ToDateTime(this.nudYears.Value + "-" + this.nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(this.nudYears.Value), Convert.ToInt32(this.nudMonth.Value))).ToString() + "')";
                }
            }

            if (this.rdoDesignerBy.Checked == true)
            {
                // An empty or all-space designer text adds no condition; single quotes in the name
                // are doubled to keep the SQL literal intact.
                if (this.cmbtreevDesigner.Text.Trim() != "")
                {
                    if (strWhere != "")//订单条件不为空需加要加And
                    {
                        strWhere += " and 设计师 = '" + this.cmbtreevDesigner.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strWhere += " 设计师 = '" + this.cmbtreevDesigner.Text.Trim().Replace("'", "''") + "'";
                    }
                }
            }

            //商品信息
            if (this.rdoProductBy.Checked == true)
            {
                // Product name and category are independent conditions: "全部" skips the name, and
                // the category is added only when the combo has text and a Tag.
                if (this.cmbName.Text.Trim() != "全部")
                {
                    if (strWhere != "")//订单条件不为空需加要加And
                    {
                        strWhere += " and 产品名称 = '" + this.cmbName.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strWhere += " 产品名称 = '" + this.cmbName.Text.Trim().Replace("'", "''") + "'";
                    }
                }
                if (this.cmbProductCategory.Text.Trim() != "")
                {
                    if (this.cmbProductCategory.Tag != null)
                    {
                        if (strWhere != "")//订单条件不为空需加要加And
                        {
                            // The category is matched by its class code from the Tag, not by the
                            // displayed category name.
                            strWhere += " and 商品类别 = '" + this.cmbProductCategory.Tag.ToString().Trim().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strWhere += " 商品类别 = '" + this.cmbProductCategory.Tag.ToString().Trim().Replace("'", "''") + "'";
                        }
                    }
                }
            }
            //发出
            if (this.rdoMakerBy.Checked == true)
            {
                // The vendor name from the combo text is matched against OPlist_SendVendor; "全部"
                // adds nothing.
                if (this.cmbMaker.Text.Trim() != "全部")
                {
                    if (strWhere != "")//订单条件不为空需加要加And
                    {
                        strWhere += " and OPlist_SendVendor = '" + this.cmbMaker.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strWhere += " OPlist_SendVendor = '" + this.cmbMaker.Text.Trim().Replace("'", "''") + "'";
                    }
                }
            }

            //启用写真版本
            if (IsPortrait)
            {
                //婚纱写真;婚纱模板
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    // With photo edition, the order types are: 婚纱版 uses 婚纱写真 and 婚纱模板, 儿童版 uses
                    // 儿童模板 and 婚纱模板, and 旗舰版 uses all three. Other business types add no
                    // order-type condition. Each value is the enum member's name from ToString().
                    if (strWhere == "")
                    {
                        strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱模板.ToString().Trim() + "')";
                    }
                    else
                    {
                        strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱模板.ToString().Trim() + "')";
                    }
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strWhere == "")
                    {
                        strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童模板.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱模板.ToString().Trim() + "')";
                    }
                    else
                    {
                        strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童模板.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱模板.ToString().Trim() + "')";
                    }
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strWhere == "")
                    {
                        strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童模板.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱模板.ToString().Trim() + "')";
                    }
                    else
                    {
                        strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童模板.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱模板.ToString().Trim() + "')";
                    }
                }
            }
            //未启用写真版本
            else
            {
                //婚纱写真
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    // Without photo edition, 婚纱版 is limited to 婚纱写真, 儿童版 to 儿童写真, and 旗舰版 to both.
                    if (strWhere == "")
                    {
                        strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "')";
                    }
                    else
                    {
                        strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "')";
                    }
                }
                //儿童写真
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strWhere == "")
                    {
                        strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童写真.ToString().Trim() + "')";
                    }
                    else
                    {
                        strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童写真.ToString().Trim() + "')";
                    }
                }
                //旗舰版
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (strWhere == "")
                    {
                        strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童写真.ToString().Trim() + "')";
                    }
                    else
                    {
                        strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱写真.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童写真.ToString().Trim() + "')";
                    }
                }
            }

            // Unless group information is requested, rows are limited to the logged-in company's
            // shop through Ord_DividedShop.
            if (this.chkGroupInfo.Checked == false)
            {
                if (strWhere != "")//订单条件不为空需加要加And
                {
                    strWhere += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strWhere += " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }

            // Example: the sent-date option with a vendor chosen, 婚纱版 without photo edition and
            // the group box unchecked gives the date range, then the OPlist_SendVendor match, then
            // 订单类型 in ('婚纱写真'), then the Ord_DividedShop match, joined by and.
            return strWhere;
        }
        #endregion

        #region 获取表名
        /// <summary>
        /// 获取表名
        /// </summary>
        /// <returns></returns>
        string GetTableName()
        {
            string TableName = "";

            // Without photo edition, Ord_Type "2", "0" and "1" pick the Portrait, Wedding and
            // Children views, and any other value picks the Almighty view. With photo edition, the
            // Almighty view is always used.
            if (IsPortrait == false)
            {
                //A00076
                if (Ord_Type == "2")
                {
                    TableName = "NewView_DoorCityTotakePieceMonthPieces_Portrait";
                }
                //A00075
                else if (Ord_Type == "0")
                {
                    TableName = "NewView_DoorCityTotakePieceMonthPieces_Wedding";
                }
                //A00074
                else if (Ord_Type == "1")
                {
                    TableName = "NewView_DoorCityTotakePieceMonthPieces_Children";
                }
                //A00071(全部模块都显示)
                else
                {
                    TableName = "NewView_DoorCityTotakePieceMonthPieces_Almighty";
                }
            }
            else
            {
                if (IsPortrait)
                {
                    TableName = "NewView_DoorCityTotakePieceMonthPieces_Almighty";
                }
            }

            return TableName;
        }
        #endregion

        #region 获取DataGridView的唯一码
        /// <summary>
        /// 获取DataGridView的唯一码
        /// </summary>
        /// <returns></returns>
        string GetDataGridViewSoleName()
        {
            string UniquelyIdentify = "";

            //未启用写真版本
            if (IsPortrait == false)
            {
                if (Ord_Type == "2")
                {
                    UniquelyIdentify = "E_FormA00076";
                }
                else if (Ord_Type == "0")
                {
                    UniquelyIdentify = "E_FormA00075";
                }
                else if (Ord_Type == "1")
                {
                    UniquelyIdentify = "E_FormA00074";
                }
                else
                {
                    UniquelyIdentify = "E_FormA00071";
                }
            }
            //启用写真版本
            else
            {
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    UniquelyIdentify = "E_FormA00073";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    UniquelyIdentify = "E_FormA00072";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    UniquelyIdentify = "E_FormA00071";
                }
            }

            return UniquelyIdentify;
        }
        #endregion
        #endregion
    }
}
