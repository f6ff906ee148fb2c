/*
 * Shows a month's rework records, filtered by vendor, by product or by employee, with paging. On
 * Shown, the form sets the year and month to today. It then builds an employee tree (departments
 * with their users), a two-level product-category tree and a vendor list, and runs the first
 * query. Every filter handler ends in PublicFunctionRows, which rewinds the pager and calls Bind.
 * Bind raises UcPagerEx1_EventPaging, which asks GetTableName, GetWhereStr, GetFieldName and
 * GetDataGridViewSoleName for the view, the condition, the columns and the grid key, then loads
 * one page. IsFirstRun keeps change events raised during setup from querying early, and three
 * DataTable fields cache lookup rows after their first load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// Supplies the logic behind a layout base form whose control event handlers are declared there
    /// and overridden here.
    /// </summary>
    public class MonthReworkStatisticSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.MonthReworkStatisticSmallForm
    {

        #region 构造成员变量
        /// <summary>
        /// Business-layer objects used for generic views (departments, users), the category
        /// hierarchy and products respectively.
        /// </summary>
        private readonly OBLERIX.BLL.BLL_ErpOrder orbll = new OBLERIX.BLL.BLL_ErpOrder();
        private readonly OBLERIX.BLL.BLL_ErpSystemCategory scbll = new OBLERIX.BLL.BLL_ErpSystemCategory();
        private readonly OBLERIX.BLL.BLL_ErpProduct ptbll = new OBLERIX.BLL.BLL_ErpProduct();
       
        /// <summary>
        /// 第一次运行触发
        /// </summary>
        private bool IsFirstRun = true;
        
        /// <summary>
        ///  订单类型(2 全部 1 儿童 0 婚纱)
        /// </summary>
        public string Ord_Type = "";
        
        /// <summary>
        /// 影楼业务类型(儿童 婚纱)
        /// </summary>
        private bool IsPortrait=OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;

        /// <summary>
        /// 是否选择全部订单类型
        /// </summary>
        private bool IsChk=false;

        /// <summary>
        ///  是否启用集团模式
        /// </summary>
        private bool IsEnableGroup = true;
        /// <summary>
        /// Lookup caches, filled on first use and then reused: sctbl holds every category row,
        /// ustbl the user rows and pttbl the product rows. pttbl keeps whichever shop scope
        /// chkGroupInfo had when it was first loaded.
        /// </summary>
        private DataTable sctbl = new DataTable();
        private DataTable ustbl = new DataTable();
        private DataTable pttbl = new DataTable();
        #endregion

        #region 构造函数
        /// <summary>
        /// The pager raises EventPaging from Bind, so this subscription is what connects
        /// PublicFunctionRows to UcPagerEx1_EventPaging.
        /// </summary>
        public MonthReworkStatisticSmallForm()
        {
            //手动绑定的话，需要加上
            UcPagerEx1.EventPaging += new OBLERIX.UCPager.EventPagingHandler(UcPagerEx1_EventPaging);

        }
        #endregion

        #region 加载窗体事件
        protected override void MonthReworkStatisticSmallForm_Shown(object sender, EventArgs e)
        {
            // These assignments raise ValueChanged while IsFirstRun is still true, so the year and
            // month handlers do not query yet.
            nudYears.Value = Convert.ToDecimal(DateTime.Now.ToString("yyyy"));
            nudMonth.Value = Convert.ToDecimal(DateTime.Now.ToString("MM"));

            pan2.Visible = false;
            pan3.Visible = false;
            // The three filter panels share this spot. Each radio handler moves its own panel here
            // and hides the other two, so only one panel shows at a time.
            pan1.Location = new Point(272, 9);
            pan1.Visible = true;


            if (!IsEnableGroup)
            {
                chkGroupInfo.Visible = false;
            }
            // Each department becomes a top-level node of the employee tree, with ID and Dt_Name
            // as its only columns.
            DataTable empByDep = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];
            if (empByDep.Rows.Count > 0)
            {
                TreeNode nodes = null;
                for (int i = 0; i < empByDep.Rows.Count; i++)
                {
                    // Before the first department, a node whose text trims to empty goes at the
                    // top. Choosing it leaves the employee text blank, so GetWhereStr adds no
                    // employee filter.
                    if (i == 0)
                    {
                        nodes = new TreeNode("              ");
                        cmbtreevEmployees.TreeView.Nodes.Add(nodes);
                    }
                    nodes = new TreeNode(empByDep.Rows[i]["Dt_Name"].ToString());
                    // The department's users become its children, matched on User_Department equal
                    // to the department ID.
                    CreateTreeViewDepartmentUser(nodes.Nodes, empByDep.Rows[i]["ID"].ToString());
                    cmbtreevEmployees.TreeView.Nodes.Add(nodes);
                }
            }
            // Finds the category row with this fixed Sc_ClassCode. Its ID is the parent of the
            // top-level product categories. If the row is missing, only the message is shown,
            // IsFirstRun stays true and the handlers guarded by it never query.
            empByDep = scbll.GetList("Sc_ClassCode = 'AAAAAAA'", "ID desc").Tables[0];
            if (!(empByDep.Rows.Count > 0))
            {
                MessageBoxCustom.Show("套系商品不存在，数据库可能存在损坏！", "提示消息!", MessageBoxButtons.OK, null);

            }
            else
            {
                //// 获取存储(产品类别树)
                empByDep = scbll.GetList("Sc_ClassParentID='" + empByDep.Rows[0]["ID"].ToString().Trim() + "'", "ID desc").Tables[0];
                // Each top-level category node carries its name as Text, its Sc_ClassCode as Tag
                // and its ID as Name. GetWhereStr filters on the Tag, and
                // CreateTreeViewDepartmentUser2 adds one further level of children under the node.
                if (empByDep.Rows.Count > 0)
                {
                    TreeNode nodes;
                    for (int i = 0; i < empByDep.Rows.Count; i++)
                    {
                        nodes = new TreeNode();
                        nodes.Text = empByDep.Rows[i]["Sc_ClassName"].ToString();
                        nodes.Tag = empByDep.Rows[i]["Sc_ClassCode"].ToString();
                        nodes.Name = empByDep.Rows[i]["ID"].ToString();
                        CreateTreeViewDepartmentUser2(nodes.Nodes, empByDep.Rows[i]["ID"].ToString());
                        cmbProductCategory.TreeView.Nodes.Add(nodes);
                    }
                }

                // Vendor items store the name as text and Vd_Number as value. GetWhereStr compares
                // the combo text, that is the name. The leading "全部" item means no vendor filter.
                empByDep = new OBLERIX.BLL.BLL_ErpVendor().GetAllList("ID desc").Tables[0];
                cmbMaker.Items.Add(new ListItem("全部", "全部"));
                for (int i = 0; i < empByDep.Rows.Count; i++)
                {
                    cmbMaker.Items.Add(new ListItem(empByDep.Rows[i]["Vd_Name"].ToString(), empByDep.Rows[i]["Vd_Number"].ToString()));
                }
                // The SelectedIndexChanged raised here still sees IsFirstRun true. The explicit
                // PublicFunctionRows call runs the first query, and only then is the flag cleared,
                // so later changes requery.
                cmbMaker.SelectedIndex = 0;
                PublicFunctionRows();
                IsFirstRun = false;
            }


        }

        /// <summary>
        /// Adds the direct children of the category whose ID is passed in (the parameter holds an
        /// ID, despite its name), taken from the cached full category table. An empty ID adds
        /// nothing.
        /// </summary>
        private void CreateTreeViewDepartmentUser2(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                // The whole category table is loaded once and filtered in memory for every parent.
                // An empty result is reloaded on the next call, because an empty table looks the
                // same as not loaded.
                if (!(sctbl.Rows.Count > 0))
                {
                    sctbl = scbll.GetAllList("ID desc").Tables[0];
                }
                DataRow[] dr = sctbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Text = dr[i]["Sc_ClassName"].ToString();
                        childNode.Tag = dr[i]["Sc_ClassCode"].ToString();
                        childNode.Name = dr[i]["ID"].ToString();
                        nodes.Add(childNode);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one node per user of the department whose ID is passed in: the user name as Text,
        /// User_EmployeeID as Tag and User_Account as Name. The user rows are loaded once into
        /// ustbl.
        /// </summary>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];

                }
                DataRow[] dr = ustbl.Select("User_Department='" + ClassCode + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Text = dr[i]["User_Name"].ToString();
                        childNode.Tag = dr[i]["User_EmployeeID"].ToString();
                        childNode.Name = dr[i]["User_Account"].ToString();
                        nodes.Add(childNode);
                    }
                }
            }

        }
        #endregion

        #region 状态
        /// <summary>
        /// Switches to the vendor filter. GetWhereStr reads the Checked state of the radio buttons,
        /// so requerying here applies the vendor choice at once.
        /// </summary>
        protected override void rdoMakerBy_Click(object sender, EventArgs e)
        {
            pan1.Location = new Point(272, 9);
            pan2.Visible = false;
            pan3.Visible = false;
            pan1.Visible = true;
            PublicFunctionRows();
        }
        protected override void cmbMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                // A blank text is skipped, so the item list can be changed without starting a
                // query.
                if (cmbMaker.Text.Trim() != "")
                {
                    PublicFunctionRows();
                }
            }

        }
        /// <summary>
        /// Resets the product-name list to the "全部" item alone. Setting SelectedIndex from -1 to 0
        /// raises cmbName_SelectedIndexChanged, and that handler requeries once setup has finished.
        /// </summary>
        protected override void rdoProductBy_Click(object sender, EventArgs e)
        {
            pan2.Location = new Point(272, 9);
            pan1.Visible = false;
            pan3.Visible = false;
            pan2.Visible = true;
            cmbName.Items.Clear();
            cmbName.Items.Add(new ListItem("全部", "全部"));
            cmbName.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds the product-name list for the chosen category. Products whose Prod_Class equals
        /// the category code in the combo Tag are listed. Choosing "全部" leaves only the sentinel
        /// item.
        /// </summary>
        protected override void cmbProductCategory_TextChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                if (cmbProductCategory.Tag != null)
                {
                    cmbName.Items.Clear();
                    cmbName.Items.Add(new ListItem("全部", "全部"));
                    if (cmbProductCategory.Text.Trim() != "全部")
                    {
                        if (!(pttbl.Rows.Count > 0))
                        {
                            // With chkGroupInfo checked, products from every shop are loaded.
                            // Otherwise only those whose Prod_DividedShop equals the current
                            // company ID are loaded.
                            if (chkGroupInfo.Checked)
                            {
                                pttbl = ptbll.GetAllList("ID desc").Tables[0];
                            }
                            else
                            {
                                pttbl = ptbll.GetList(" Prod_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
                            }
                        }

                        DataRow[] pdr = pttbl.Select(" Prod_Class='" + cmbProductCategory.Tag.ToString().Trim() + "'");
                        for (int i = 0; i < pdr.Length; i++)
                        {
                            cmbName.Items.Add(new ListItem(pdr[i]["Prod_Name"].ToString(), pdr[i]["Prod_Class"].ToString()));
                        }
                    }
                    // Selecting the first item raises cmbName_SelectedIndexChanged, which is what
                    // requeries after a category change.
                    cmbName.SelectedIndex = 0;
                }
            }
        }
        protected override void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                if (cmbName.Text.Trim() != "")
                {
                    PublicFunctionRows();
                }
            }
        }

        /// <summary>
        /// Switches to the employee filter, where GetWhereStr matches the chosen tree text against
        /// 是否返工.
        /// </summary>
        protected override void rdoEmployeesBy_Click(object sender, EventArgs e)
        {
            pan3.Location = new Point(272, 9);
            pan2.Visible = false;
            pan1.Visible = false;
            pan3.Visible = true;
            PublicFunctionRows();
        }
        /// <summary>
        /// This handler has no IsFirstRun guard, so it requeries on every text change of the tree
        /// combo.
        /// </summary>
        protected override void cmbtreevEmployees_TextChanged(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        protected override void nudYears_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                // An out-of-range year only raises a warning. The query below still runs with the
                // value as entered.
                if (!(Convert.ToInt32(nudYears.Value) >= 1900 && Convert.ToInt32(nudYears.Value) <= 3000))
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
                // As with the year, an out-of-range month only raises a warning before the query
                // runs.
                if (!(Convert.ToInt32(nudMonth.Value) >= 1 && Convert.ToInt32(nudMonth.Value) <= 12))
                {
                    MessageBoxCustom.Show("请填入一个在1到12之间的整数", "系统提示", MessageBoxButtons.OK, null);

                }
                PublicFunctionRows();
            }
        }
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            dgvData.ExportDataTable();
        }

        /// <summary>
        /// The checkbox decides whether GetWhereStr limits rows to the current company's
        /// Ord_DividedShop, so each click requeries.
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        #endregion

        #region 窗体尺寸改变工具栏处理
        protected override void MonthReworkStatisticSmallForm_Resize(object sender, EventArgs e)
        {
        }
        #endregion

        #region 查询

        /// <summary>
        /// 公共函数行(主体数据)
        /// </summary>
        private void PublicFunctionRows()
        {
            // A new filter can yield fewer pages, so the pager restarts at page 1. The page size
            // comes from the login settings, and Bind raises EventPaging.
            UcPagerEx1.PageCurrent = 1;
            UcPagerEx1.PageSize = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetPageSize();
            UcPagerEx1.Bind();
        }

        /// <summary>
        /// Loads one page and returns the total row count to the pager. The view, condition and
        /// column list must all describe the same view, because GetTableName, GetFieldName and
        /// GetWhereStr branch on the same flags.
        /// </summary>
        private int UcPagerEx1_EventPaging(OBLERIX.UCPager.EventPagingArg e)
        {
            //读取数据源，返回该数据源的总数
            OBLERIX.UCPager.PageData pageData = new OBLERIX.UCPager.PageData();//通过实体类传值
            pageData.TableName = GetTableName();//表名
            pageData.PrimaryKey = "订单号";//主键
            pageData.PageIndex = UcPagerEx1.PageCurrent;//当前页
            pageData.PageSize = UcPagerEx1.PageSize;//页大小
            //获取查询条件
            pageData.QueryCondition = GetWhereStr();
            //获取查询字段
            pageData.QueryFieldName = GetFieldName();

            DataSet ds = null;
            // Uses the grid's current sort, or 订单号 descending if the user has not chosen one.
            OBLERIX.ComponentLibrary.DataGridViewEx.SortedColumnModel sortModel = DataGridViewEx1.GetSortedColumnModel("订单号", ListSortDirection.Descending);
            //带升降序的字段(带升降序的字段)
            pageData.OrderStr = sortModel.OrderStr.TrimStart();
            //回去每个表格唯一标识
            DataGridViewEx1.GridViewUniquelyIdentify = GetDataGridViewSoleName();
            //使用多线程(带进度条)
            OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                // An exception in the query or the bind is shown as a message, and ds then stays
                // null.
                try
                {
                    ds = pageData.QueryDataTable();
                    DataGridViewEx1.DataGridViewBind(ds, sortModel, ContextMenuStripEx1,false, "商品类别,订单类型,Ord_DividedShop");

                }
                catch (Exception exc)
                {
                    MessageBoxCustom.Show(exc.Message, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                }
            }, null);
            // When ds is null after a failed query, the exception here is swallowed and the pager
            // keeps its previous data source.
            try
            {
                UcPagerEx1.TbDataSource = ds.Tables[0];//必须写在LoadDoWorkMethod外面，不然当分页控件返回值是DataTable时，添加记录窗口会关闭
            }
            catch { }
            dgvData.ClearSelection();//丢失焦点
            return pageData.TotalCount; //必须放在最后
        }

        /// <summary>
        /// Picks the column list for the view chosen by GetTableName. Ord_Type is tested before the
        /// business type. Example: Ord_Type "1" with the 婚纱版 business type passes the second test,
        /// so the 男宾姓名/女宾姓名 columns are returned, and GetTableName picks the Wedding view to match.
        /// </summary>
        private string GetFieldName()
        {
            string fieldName = "";
            // IsChk is private and stays false in this class, so this branch is taken exactly when
            // IsPortrait is false.
            if (IsChk || !IsPortrait)
            {
                if (Ord_Type == "2")
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,客户姓名,产品名称,商品类别,数量,是否发出,是否返工,返工日期,是否完成,完成日期";
                }
                else if (Ord_Type == "0" || EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,男宾姓名,女宾姓名,产品名称,商品类别,数量,是否发出,是否返工,返工日期,是否完成,完成日期";
                }
                else if (Ord_Type == "1" || EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,家长姓名,宝贝姓名,产品名称,商品类别,数量,是否发出,是否返工,返工日期,是否完成,完成日期";
                }
                else
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,[男/家姓名],[女/宝姓名],产品名称,商品类别,数量,是否发出,是否返工,返工日期,是否完成,完成日期";
                }
            }
            else if (IsPortrait) //旗舰版走这里
            {
                // The portrait branch always reads the Almighty view. For 婚纱版 its generic name
                // columns are aliased to the wedding headings. A business type outside the three
                // tested leaves the list empty.
                if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,产品名称,商品类别,数量,是否发出,是否返工,返工日期,是否完成,完成日期";
                }
                else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType() || EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType() )
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,[男/家姓名],[女/宝姓名],产品名称,商品类别,数量,是否发出,是否返工,返工日期,是否完成,完成日期";
                }
            }
            return fieldName;
        }

        /// <summary>
        ///  (生成查询语句)通过右边区域筛选生成查询语句
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            // The condition is built in a fixed order: the checked panel's filter, the month
            // range, the order-type restriction, then the shop restriction. Each step adds "and"
            // only when text is already present. User-entered text has single quotes doubled
            // before it goes into a literal.
            string whereStr = "";
            if (rdoProductBy.Checked) //产品信息
            {
                // The filter uses the category code held in Tag, not the displayed name.
                if (cmbProductCategory.Text.Trim() != "")
                {
                    if (cmbProductCategory.Tag != null)
                    {
                        if (whereStr != "")
                        {
                            whereStr += " and 商品类别 = '" + cmbProductCategory.Tag.ToString().Trim().Replace("'", "''") + "'";
                        }
                        else
                        {
                            whereStr += " 商品类别 = '" + cmbProductCategory.Tag.ToString().Trim().Replace("'", "''") + "'";
                        }
                    }
                }
                // The "全部" sentinel means any product name.
                if (cmbName.Text.Trim() != "全部")
                {
                    if (whereStr != "")
                    {
                        whereStr += " and 产品名称 = '" + cmbName.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr += " 产品名称 = '" + cmbName.Text.Trim().Replace("'", "''") + "'";
                    }
                }
            }

            if (rdoMakerBy.Checked) //冲印供应商
            {
                if (cmbMaker.Text.Trim() != "全部")
                {
                    if (whereStr != "")
                    {
                        // The vendor name shown in the combo is matched against the 是否发出 column.
                        whereStr += " and 是否发出 = '" + cmbMaker.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr += " 是否发出 = '" + cmbMaker.Text.Trim().Replace("'", "''") + "'";
                    }
                }
            }

            if (rdoEmployeesBy.Checked)
            {
                if (cmbtreevEmployees.Text.Trim() != "")
                {
                    if (whereStr != "")
                    {
                        // The employee choice is a substring match, so any 是否返工 value containing
                        // the selected tree text is included.
                        whereStr += " and 是否返工 like '%" + cmbtreevEmployees.Text.Trim().Replace("'", "''") + "%'";
                    }
                    else
                    {
                        whereStr += " 是否返工 like '%" + cmbtreevEmployees.Text.Trim().Replace("'", "''") + "%'";
                    }
                }
            }

            // The month range is always added, so from this point whereStr is never empty.
            // Example: December 2023 gives a lower bound of 2023-12-01 and an upper bound of
            // 2023-12-31 plus one day, which is 2024-01-01; AddDays carries the year over.
            if (whereStr != "") //时间范围
            {
                // The month range runs from the first day up to, but not including, the day after
                // DaysInMonth, so February 2024 covers 2024-2-01 through all of 2024-2-29.
                whereStr = whereStr + " and (Convert(datetime,返工日期) >= '" + Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-01").ToString() + "' and Convert(datetime,返工日期) < '" + Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value))).AddDays(1).ToString() + "')";
            }
            else
            {
                whereStr = whereStr + " (Convert(datetime,返工日期) >= '" + Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-01").ToString() + "' and Convert(datetime,返工日期) < '" + Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-" + DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value))).AddDays(1).ToString() + "')";
            }
            //选择全部影楼和业务订单类型的话
            if (!IsChk)
            {
                // In portrait mode the allowed order types include the 公用 prefix as well; outside
                // it they do not. Example: portrait with 旗舰版 allows 婚纱, 儿童 and 公用. A business type
                // matching none of the branches adds no order-type restriction.
                if (IsPortrait)//旗舰版走这里
                {
                    if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.公用.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.公用.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.公用.ToString().Trim() + "')";
                        }
                        else
                        {

                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.公用.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.公用.ToString().Trim() + "')";
                        }
                        else
                        {

                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.公用.ToString().Trim() + "')";
                        }
                    }

                }
                else
                {
                    if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "'" + ",'" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                    }

                }
            }

            // Unless group data is requested, only orders of the logged-in company's shop are
            // shown.
            if (!chkGroupInfo.Checked)
            {
                if (whereStr != "")
                {
                    whereStr = whereStr + " and Ord_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    whereStr = whereStr + " Ord_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return whereStr;
        }

        /// <summary>
        /// Chooses the view to query, using the same branch conditions as GetFieldName. Example:
        /// Ord_Type "2" outside portrait mode selects the Portrait view, and portrait mode always
        /// selects the Almighty view.
        /// </summary>
        private string GetTableName()
        {
            string tableName = "";
            if (IsChk || !IsPortrait)//非旗舰版的走这里
            {
                if (Ord_Type == "2")
                {
                    tableName = "NewView_DoorCityTotakePieceMonthReworkStatistic_Portrait";

                }
                else if (Ord_Type == "0" || EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityTotakePieceMonthReworkStatistic_Wedding";
                }
                else if (Ord_Type == "1" || EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityTotakePieceMonthReworkStatistic_Children";
                }
                else
                {
                    tableName = "NewView_DoorCityTotakePieceMonthReworkStatistic_Almighty";
                }
            }
            else if (IsPortrait) //旗舰版走这里
            {
                tableName = "NewView_DoorCityTotakePieceMonthReworkStatistic_Almighty";
            }

            return tableName;
        }
        /// <summary>
        /// Returns the grid identity string for the current view. The branches mirror GetTableName
        /// and GetFieldName, so each view pairs with its own grid key. In portrait mode a business
        /// type outside the three tested returns an empty string.
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            string dataGridViewSoleName = "";
            if (IsChk || !IsPortrait)
            {
                if (Ord_Type == "2")
                {
                    dataGridViewSoleName = "E_FormA00088";

                }
                else if (Ord_Type == "0" || EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00087";
                }
                else if (Ord_Type == "1" || EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00086";
                }
                else
                {
                    dataGridViewSoleName = "E_FormA00083";
                }
            }
            else //旗舰版
            {
                if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00085";
                }
                else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00084";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00083";
                }
            }
            return dataGridViewSoleName;
        }

        #endregion
    }
}
