/*
 * Builds a paged monthly report of rows from a database view, filtered by the year and month of
 * 发出日期 and by product, category or maker choices, by shop and by business type. On Shown it fills
 * the year and month pickers, the category tree and the maker list, then clears IsFirstRun so that
 * later change events reload data. Each filter event calls PublicFunctionRows, which resets the
 * pager to page 1 and binds it. The pager's EventPaging handler then assembles a PageData from
 * GetTableName, GetWhereStr and GetFieldName, runs the query through a background loader and binds
 * the grid. The view, the column list and the grid key are all chosen by the same IsChk,
 * IsPortrait, Ord_Type and business type tests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using static OBLERIX.ComponentLibrary.DataGridViewEx;
using OBLERIX.Helper;
using System.ComponentModel;
using OBLERIX.Model;
using OBLERIX.UCPager;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 月未出片统计表小窗体。
    /// </summary>
    public class MonthPiecesNotBackSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.MonthPiecesNotBackSmallForm
    {
        #region 字段...
        /// <summary>
        /// Category queries go through scbll, both for the root lookup in Shown and for the child
        /// rows cached in ustbl.
        /// </summary>
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        /// <summary>
        /// Product rows are read through ptbll only when a category is picked, and they fill pttbl.
        /// </summary>
        BLL_ErpProduct ptbll = new BLL_ErpProduct();
        /// <summary>
        /// Guards the combo and picker change handlers during startup. It is cleared only in the
        /// success branch of Shown, so if the root category is missing it stays true and those
        /// handlers never reload. The radio buttons, chkHideBackPieces and chkGroupInfo reload
        /// regardless of this flag.
        /// </summary>
        bool IsFirstRun = true;
        /// <summary>
        /// With IsChk true or IsPortrait false, the values "2", "0" and "1" pick the view, the
        /// columns and the grid key before the business type is consulted. Any other value,
        /// including the default "", falls through to the business type tests.
        /// </summary>
        public string Ord_Type = "";
        /// <summary>
        /// Read once, when the form is constructed, from the login's IsEnablePhotoEdition setting.
        /// </summary>
        bool IsPortrait = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// Not assigned anywhere in this class, so while it stays false GetWhereStr always adds an
        /// order-type filter, and IsPortrait alone picks the branch in the Get* methods.
        /// </summary>
        bool IsChk = false;
        /// <summary>
        /// Set to true here, so chkGroupInfo stays visible unless this value is changed.
        /// </summary>
        bool IsEnableGroup = true;

        DataTable ustbl = new DataTable();    //存放商品类别的数据表。
        /// <summary>
        /// pttbl is filled on the first category selection and then reused. The state of
        /// chkGroupInfo at that moment decides whether it holds all products or only the current
        /// shop's, and later toggling does not reload it.
        /// </summary>
        DataTable pttbl = new DataTable();    //存放商品信息的数据表。
        #endregion

        #region 构造函数...
        public MonthPiecesNotBackSmallForm()
        {
            // Registers the page-loading callback. PublicFunctionRows depends on this
            // registration, because its Bind call is what leads to the data query.
            this.UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(this.UcPagerEx1_EventPaging);
        }
        #endregion

        #region 事件方法

        /// <summary>
        /// Runs while IsFirstRun is still true, so setting the pickers and combos here does not
        /// trigger queries until the flag is cleared near the end.
        /// </summary>
        protected override void MonthPiecesNotBackSmallForm_Shown(object sender, EventArgs e)
        {
            //用最新的日期放在年月对话框上。
            this.nudYears.Value = Convert.ToDecimal(DateTime.Now.ToString("yyyy"));
            // The "MM" format yields a two-digit month, for example "03", which converts to 3.
            this.nudMonth.Value = Convert.ToDecimal(DateTime.Now.ToString("MM"));

            //隐藏集团公司复选框
            if (!IsEnableGroup)
            {
                this.chkGroupInfo.Visible = false;
            }

            //加载套系商品种类信息。
            DataTable sctbl = scbll.GetList("Sc_ClassCode = 'AAAAAAA'", "ID desc").Tables[0];
            // The root category is found by its class code. Without it the form shows a message
            // and skips loading the tree and the lists, and it also leaves IsFirstRun set.
            if (!(sctbl.Rows.Count > 0))
            {
                MessageBoxCustom.Show("套系商品不存在，数据库可能存在损坏！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                // Because the first query is ordered ID desc, row 0 is the match with the highest
                // ID. Its direct children become the top-level nodes of the tree.
                sctbl = scbll.GetList("Sc_ClassParentID='" + sctbl.Rows[0]["ID"].ToString().Trim() + "'", "ID desc").Tables[0];
                if (sctbl.Rows.Count > 0)
                {
                    // Each node keeps Sc_ClassCode in Tag and the row ID in Name. The category
                    // filter in GetWhereStr compares 商品类别 against a Tag value.
                    TreeNode tn = null;
                    for (int i = 0; i < sctbl.Rows.Count; i++)
                    {
                        tn = new TreeNode();
                        tn.Text = sctbl.Rows[i]["Sc_ClassName"].ToString();   //呈现。
                        tn.Tag = sctbl.Rows[i]["Sc_ClassCode"].ToString();    //种类编号。
                        tn.Name = sctbl.Rows[i]["ID"].ToString();

                        // The row's ID is passed as the ClassCode argument, and that method
                        // matches it against Sc_ClassParentID. As a result the tree is exactly two
                        // levels deep.
                        CreateTreeViewDepartmentUser(tn.Nodes, sctbl.Rows[i]["ID"].ToString());

                        cmbProductCategory.TreeView.Nodes.Add(tn);
                    }
                }

                //加载商品信息。
                this.cmbName.Items.Clear();
                // Index 0 is always the "全部" item. GetWhereStr treats that text as "no product
                // filter".
                this.cmbName.Items.Add(new ListItem("全部", "全部"));
                this.cmbName.SelectedIndex = 0;

                BLL_ErpVendor vdbll = new BLL_ErpVendor();
                // sctbl is reused for the vendor list. Each item shows Vd_Name and carries
                // Vd_Number as its value.
                sctbl = vdbll.GetAllList("ID desc").Tables[0];
                this.cmbMaker.Items.Add(new ListItem("全部", "全部"));
                for (int i = 0; i < sctbl.Rows.Count; i++)
                {
                    this.cmbMaker.Items.Add(new ListItem(sctbl.Rows[i]["Vd_Name"].ToString(), sctbl.Rows[i]["Vd_Number"].ToString()));
                }

                // The flag is cleared before the maker index is set. Moving cmbMaker from -1 to 0
                // then fires cmbMaker_SelectedIndexChanged, which performs the first data load.
                this.IsFirstRun = false;
                this.cmbMaker.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 创建树节点集合。
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty ID adds no children.
            if (ClassCode != "")
            {
                // Every category row is loaded once and cached in ustbl for all later calls. If
                // that table comes back empty, the query repeats on every call.
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = scbll.GetAllList("ID desc").Tables[0];
                }
                // Only direct children are added. No recursion happens here, so grandchildren
                // never appear in the tree.
                DataRow[] drs = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                if (drs.Length > 0)
                {
                    TreeNode tn;
                    for (int i = 0; i < drs.Length; i++)
                    {
                        tn = new TreeNode();
                        tn.Text = drs[i]["Sc_ClassName"].ToString();
                        tn.Tag = drs[i]["Sc_ClassCode"].ToString();
                        tn.Name = drs[i]["ID"].ToString();
                        nodes.Add(tn);
                    }
                }
            }
        }

        //产品生产
        protected override void rdoMakerBy_Click(object sender, EventArgs e)
        {
            // pan2 is moved to the same spot pan1 uses, so switching between product mode and
            // maker mode swaps the two panels in place before reloading.
            this.pan2.Location = new System.Drawing.Point(285, 9);
            this.pan1.Visible = false;
            this.pan2.Visible = true;

            PublicFunctionRows();
        }
        protected override void cmbMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during startup, so filling the maker list in Shown does not query the view.
            if (!IsFirstRun)
            {
                PublicFunctionRows();
            }
        }

        //产品
        protected override void rdoProductBy_Click(object sender, EventArgs e)
        {
            // This mirrors rdoMakerBy_Click: pan1 takes the shared position and the list reloads
            // with the product filters active.
            this.pan1.Location = new System.Drawing.Point(285, 9);
            this.pan2.Visible = false;
            this.pan1.Visible = true;

            PublicFunctionRows();
        }
        protected override void cmbProductCategory_TextChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                // A null Tag means no category node has been chosen yet, and then nothing changes.
                if (cmbProductCategory.Tag != null)
                {
                    cmbName.Items.Clear();
                    cmbName.Items.Add(new ListItem("全部", "全部"));
                    // Choosing "全部" leaves only the "全部" product item in the list.
                    if (this.cmbProductCategory.Text.Trim() != "全部")
                    {
                        if (!(pttbl.Rows.Count > 0))
                        {
                            if (chkGroupInfo.Checked)
                            {
                                pttbl = ptbll.GetAllList("ID desc").Tables[0];
                            }
                            else
                            {
                                // Restricts products to those whose Prod_DividedShop matches the
                                // logged-in company ID.
                                pttbl = ptbll.GetList(@" Prod_DividedShop='" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
                            }
                        }
                        // Products are matched to the chosen node's class code through Prod_Class.
                        DataRow[] drs = pttbl.Select(" Prod_Class='" + this.cmbProductCategory.Tag.ToString().Trim() + "'");
                        for (int i = 0; i < drs.Length; i++)
                        {
                            // The item value is Prod_Class rather than a product key. GetWhereStr
                            // filters by the item's text, 产品名称.
                            this.cmbName.Items.Add(new ListItem(drs[i]["Prod_Name"].ToString(), drs[i]["Prod_Class"].ToString()));
                        }
                    }
                    // Setting index 0 after Clear can fire cmbName_SelectedIndexChanged, which
                    // also calls PublicFunctionRows, so a single category change may bind the
                    // pager more than once.
                    this.cmbName.SelectedIndex = 0;

                    PublicFunctionRows();
                }
            }
        }
        protected override void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                PublicFunctionRows();
            }
        }

        //过滤
        protected override void chkHideBackPieces_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        /// <summary>
        /// Runs only after startup. Out of range or not, the list reloads, and GetWhereStr reads
        /// nudYears and nudMonth directly.
        /// </summary>
        protected override void nudYears_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                //判断nudYears中的年是否在1900到3000之间。
                if (Convert.ToInt32(nudYears.Value) >= 1900 && Convert.ToInt32(nudYears.Value) <= 3000)
                {
                    string month = this.nudMonth.Value.ToString().Trim();
                    //如果nudMonth中的月只有一位数字，在前面补0。
                    if (month.Length == 1)
                    {
                        month = "0" + month;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请填入一个在1900到3000之间的整数", "系统提示", MessageBoxButtons.OK);
                }
                // The reload runs even after the range message, with whatever year value the
                // picker holds.
                PublicFunctionRows();
            }
        }
        /// <summary>
        /// Works the same way as nudYears_ValueChanged, but checks the month against 1 to 12.
        /// </summary>
        protected override void nudMonth_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstRun)
            {
                //判断nudMonth中的月是否在1到12之间。
                if (Convert.ToInt32(nudMonth.Value) >= 1 && Convert.ToInt32(nudMonth.Value) <= 12)
                {
                    string month = this.nudMonth.Value.ToString().Trim();
                    //如果nudMonth中的月只有一位数字，在前面补0。
                    if (month.Length == 1)
                    {
                        month = "0" + month;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请填入一个在1到12之间的整数", "系统提示", MessageBoxButtons.OK);
                }
                // As with the year, the reload follows whether or not the month check passed.
                PublicFunctionRows();
            }
        }
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            this.dgvData.ExportDataTable();
        }

        /// <summary>
        /// The checkbox only changes the Ord_DividedShop condition in GetWhereStr. It does not
        /// reload the cached pttbl product list.
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        #endregion

        /// <summary>
        /// 窗口调整触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void MonthPiecesNotBackSmallForm_Resize(object sender, EventArgs e)
        {
        }

        #region 通用方法

        /// <summary>
        /// 公用方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // Any filter change jumps back to page 1, so a previous page number cannot point past
            // the new result set. The page size comes from the login settings.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetPageSize();
            this.UcPagerEx1.Bind();
        }

        /// <summary>
        /// Builds one page query from the current filters and binds the grid. Its return value,
        /// TotalCount, tells the pager how many rows exist in total.
        /// </summary>
        int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            DataSet ds = null;

            PageData pageData = new PageData();
            //件数月统计表主表(托片)
            pageData.TableName = GetTableName();
            // 订单号 serves as the paging key and also as the default sort column below.
            pageData.PrimaryKey = "订单号";
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();

            // Passes 订单号 descending as the default to GetSortedColumnModel. The OrderStr it
            // returns becomes the query's ORDER BY text.
            SortedColumnModel sortModel = this.DataGridViewEx1.GetSortedColumnModel("订单号", ListSortDirection.Descending);
            // TrimStart with an empty character array strips leading white-space from the order
            // string.
            pageData.OrderStr = sortModel.OrderStr.TrimStart(new char[] { });

            // The grid key must be set before DataGridViewBind runs. It is chosen by the same
            // branches that pick the view in GetTableName.
            this.DataGridViewEx1.GridViewUniquelyIdentify = GetDataGridViewSoleName();
            // The query and the grid binding both run inside this delegate. Any exception is
            // reported through MessageBoxCustom with the worker passed in, rather than being
            // thrown out of the handler.
            LoadBackgroundDoWork DoWork = delegate(object obj, BackgroundWorker backgroundWorker)
            {
                try
                {
                    ds = pageData.QueryDataTable();
                    // The three listed names, 商品类别, 订单类型 and Ord_DividedShop, are columns present
                    // in every field list that GetFieldName returns.
                    this.DataGridViewEx1.DataGridViewBind(ds, sortModel, this.ContextMenuStripEx1, false, "商品类别,订单类型,Ord_DividedShop");
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK, backgroundWorker);
                }
            };
            // The lines after this call read ds, so they depend on the delegate having finished by
            // the time LoadDoWorkMethod returns.
            FrmLoadHandling.LoadDoWorkMethod(DoWork);

            // If the query threw, ds is still null. The resulting exception is swallowed here, and
            // the pager's TbDataSource keeps its earlier value.
            try
            {
                this.UcPagerEx1.TbDataSource = ds.Tables[0];
            }
            catch
            { }
            this.dgvData.ClearSelection();
            return pageData.TotalCount;
        }

        /// <summary>
        /// The tests run in a fixed order: Ord_Type "2" is checked before any business type. For
        /// example, with IsChk false, IsPortrait false, Ord_Type "" and 儿童版, the first two tests
        /// fail and the third matches through the business type, giving the 家长姓名 and 宝贝姓名 columns.
        /// </summary>
        private string GetFieldName()
        {
            string fieldName = "";
            if (IsChk || !IsPortrait)
            {
                if (Ord_Type == "2")
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,客户姓名,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
                else if (Ord_Type == "0" || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,男宾姓名,女宾姓名,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";//写界面列名
                }
                else if (Ord_Type == "1" || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,家长姓名,宝贝姓名,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";//写界面列名
                }
                else
                {
                    fieldName = "订单类型,Ord_DividedShop,订单号,[男/家姓名],[女/宝姓名],产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";//写界面列名
                }
            }
            else if (IsPortrait)
            {
                if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    // Portrait mode always reads the Almighty view. For 婚纱版 its combined name
                    // columns are aliased to 男宾姓名 and 女宾姓名, the names the non-portrait wedding
                    // branch selects.
                    fieldName = @"订单类型,Ord_DividedShop,订单号,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
                else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType() || EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    fieldName = @"订单类型,Ord_DividedShop,订单号,[男/家姓名],[女/宝姓名],产品名称,商品类别,数量,制作费用,是否发出,发出日期,是否完成,完成日期";
                }
            }
            return fieldName;
        }

        /// <summary>
        /// Builds the SQL condition piece by piece. Each step checks whether whereStr is already
        /// non-empty, so that " and " is added only between conditions and never at the start.
        /// </summary>
        private string GetWhereStr()
        {
            string whereStr = string.Empty;

            // When this checkbox is ticked, rows whose 是否完成 equals 'OK' are excluded.
            if (this.chkHideBackPieces.Checked)
            {
                if (whereStr != "")
                {
                    whereStr += " and 是否完成 != 'OK'";
                }
                else
                {
                    whereStr += " 是否完成 != 'OK'";
                }
            }

            // The product and category filters apply only while the product radio button is
            // checked. Maker mode uses OPlist_SendVendor instead.
            if (this.rdoProductBy.Checked)
            {
                if (this.cmbName.Text.Trim() != "全部")
                {
                    if (whereStr != "")
                    {
                        // Single quotes are doubled so that the product name stays a single SQL
                        // string literal.
                        whereStr = whereStr + " and 产品名称 = '" + this.cmbName.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr = whereStr + " 产品名称 = '" + this.cmbName.Text.Trim().Replace("'", "''") + "'";
                    }
                }

                // Any non-empty category text adds the condition, using the selected node's class
                // code taken from cmbProductCategory.Tag.
                if (this.cmbProductCategory.Text.Trim() != "")
                {
                    if (whereStr != "")
                    {
                        whereStr = whereStr + " and 商品类别 = '" + this.cmbProductCategory.Tag.ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr = whereStr + " 商品类别 = '" + this.cmbProductCategory.Tag.ToString().Trim().Replace("'", "''") + "'";
                    }
                }
            }
            if (this.rdoMakerBy.Checked)
            {
                if (this.cmbMaker.Text.Trim() != "全部")
                {
                    if (whereStr != "")
                    {
                        // In maker mode the filter compares the maker's display name to OPlist_SendVendor, not
                        // the Vd_Number stored as the item's value.
                        whereStr = whereStr + " and OPlist_SendVendor = '" + this.cmbMaker.Text.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        whereStr = whereStr + " OPlist_SendVendor = '" + this.cmbMaker.Text.Trim().Replace("'", "''") + "'";
                    }
                }
            }


            //给SQL语句添加时间范围。
            if (whereStr != "")
            {
                // Both bounds come from the pickers, and DaysInMonth supplies the last day. For
                // month 2 of a leap year it returns 29, so the range runs from day 1 to day 29.
                // Each bound is produced by DateTime.ToString in the current culture and carries a
                // midnight time.
                whereStr = whereStr + @" and (Convert(datetime,发出日期) between '" +
                    Convert.ToDateTime(this.nudYears.Value + "" + "-" + this.nudMonth.Value + "" + "-01").ToString() +
                    @"' and '" +
                    Convert.ToDateTime(this.nudYears.Value + "" + "-" + this.nudMonth.Value + "" + "-" +
                                       DateTime.DaysInMonth(Convert.ToInt32(this.nudYears.Value),
                                                            Convert.ToInt32(this.nudMonth.Value))).ToString() +
                    "')";
            }
            else
            {
                whereStr = whereStr + @" (Convert(datetime,发出日期) between '" +
                    Convert.ToDateTime(this.nudYears.Value + "" + "-" + this.nudMonth.Value + "" + "-01").ToString() +
                    @"' and '" +
                    Convert.ToDateTime(this.nudYears.Value + "" + "-" + this.nudMonth.Value + "" + "-" +
                                       DateTime.DaysInMonth(Convert.ToInt32(this.nudYears.Value),
                                                            Convert.ToInt32(this.nudMonth.Value))).ToString() +
                    "')";
            }
            // While IsChk is false, 订单类型 is limited by business type. Portrait mode adds 婚纱跟拍 to
            // each list, 旗舰版 allows both 婚纱订单 and 儿童订单, and other business types add no condition.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            // The literals are the enum member names produced by ToString, so they
                            // must match the 订单类型 values stored in the view.
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱跟拍.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱跟拍.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱跟拍.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱跟拍.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱跟拍.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.婚纱跟拍.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    // Without portrait mode each business type allows only its own order type, and
                    // 婚纱跟拍 is not included.
                    if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                    {
                        if (whereStr == "")
                        {
                            whereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                    }
                }
            }
            // Unless the group checkbox is ticked, the report shows only rows whose
            // Ord_DividedShop equals the logged-in company ID.
            if (!this.chkGroupInfo.Checked)
            {
                if (whereStr != "")
                {
                    whereStr = whereStr + " and Ord_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    whereStr = whereStr + " Ord_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return whereStr;
        }
        /// <summary>
        /// This uses the same branch order as GetFieldName, so the chosen view and the column list
        /// always correspond. For example, Ord_Type "0" under 儿童版 picks the Wedding view, because
        /// the Ord_Type test comes first.
        /// </summary>
        private string GetTableName()
        {
            string tableName = "";
            if (IsChk || !IsPortrait)
            {
                if (Ord_Type == "2")
                {
                    tableName = "NewView_DoorCityTotakePieceMonthPiecesNotBack_Portrait";
                }
                else if (Ord_Type == "0" || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityTotakePieceMonthPiecesNotBack_Wedding";
                }
                else if (Ord_Type == "1" || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    tableName = "NewView_DoorCityTotakePieceMonthPiecesNotBack_Children";
                }
                else
                {
                    tableName = "NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty";
                }
            }
            else if (IsPortrait)
            {
                // Portrait mode always reads the Almighty view, whatever the business type. That
                // is why GetFieldName aliases columns there.
                tableName = "NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty";
            }
            return tableName;
        }
        /// <summary>
        /// Returns the grid key assigned to DataGridViewEx1.GridViewUniquelyIdentify before
        /// binding. Each branch pairs with a view and column layout, and the Almighty fallback and
        /// portrait 旗舰版 share one key.
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            string dataGridViewSoleName = "";
            if (IsChk || !IsPortrait)
            {
                if (Ord_Type == "2")
                {
                    dataGridViewSoleName = "E_FormA00082";//唯一标识
                }
                else if (Ord_Type == "0" || EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00081";//唯一标识
                }
                else if (Ord_Type == "1" || EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00080";//唯一标识
                }
                else
                {
                    dataGridViewSoleName = "E_FormA00077";//唯一标识
                }
            }
            else
            {
                if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00079";
                }
                else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00078";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    dataGridViewSoleName = "E_FormA00077";
                }
            }
            return dataGridViewSoleName;
        }
        #endregion
    }
}
