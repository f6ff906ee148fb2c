/*
 * Dialog that records when, and with which staff member, an order's customer is booked to look at
 * designs, and that lists the look-design bookings for a chosen day. When the form is shown, it
 * builds a department-to-staff tree for the person picker and reads the daily limit from the
 * DayRemind system setting. If OrdNumber is not empty, it also fills the order fields and the
 * stored booking from the order's digital (Ordv_) rows, and a 儿童订单 order gets one grid row per
 * shoot so each sub-order can be booked on its own. A search box filters a cached customer table,
 * and picking a customer loads that customer's order through the same steps and replaces
 * OrdNumber. Saving writes the date, time and person onto one Model_ErpOrderDigital row and sets
 * IsSvae, while leaving the date picker reloads that day's bookings into dgvData and warns when
 * their count reaches the limit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Data.OleDb;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 客人预约看设计预留。
    /// </summary>
    public class LookDesignReservationSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.LookDesignReservationSmallForm
    {
        /// <summary>
        /// Order-level data access, used for the view lookup by order number, for the order search
        /// behind the customer list, and for reading an order's Ord_MainContact.
        /// </summary>
        BLL_ErpOrder Obll = new BLL_ErpOrder();
        /// <summary>
        /// Digital-order data access; every read of the stored look-design time and person, in all
        /// three loading paths, goes through this instance.
        /// </summary>
        BLL_ErpOrderDigital Dbll = new BLL_ErpOrderDigital();
        BLL_ErpOrdersPhotography Jbll = new BLL_ErpOrdersPhotography();
        /// <summary>
        /// Customer data access, used both for the main contact's name and sex and for filling the
        /// search cache tbl_TextQuery.
        /// </summary>
        BLL_ErpCustomer Cbll = new BLL_ErpCustomer();
        BLL_ErpUser Ubll = new BLL_ErpUser();
        /// <summary>
        /// System-setting access, used only by nudFew_Leave to read and rewrite the DayRemind
        /// value.
        /// </summary>
        BLL_ErpSystemConfigure Sbll = new BLL_ErpSystemConfigure();

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdNumber;

        /// <summary>
        /// 是否保存
        /// </summary>
        public bool IsSvae = false;

        //是否启用集团模式，启用时，查询整个集团，不启用时，查询当前门店
        bool IsEnableGroup = true;

        /// <summary>
        /// 当前页加载完成
        /// </summary>
        bool IsFirstRun = false;

        /// <summary>
        /// 记录天数是否修改
        /// </summary>
        decimal StrNudFew = -1;
		#region 全局变量  文本查询
        /// <summary>
        /// Customer cache for the search box; it is loaded from the database only while it has no
        /// rows and is then filtered in memory on every keystroke, so once it holds rows, customers
        /// added later are not seen by this form instance.
        /// </summary>
        System.Data.DataTable tbl_TextQuery = new System.Data.DataTable();

		#endregion


        /// <summary>
        /// 构造
        /// </summary>
        public LookDesignReservationSmallForm()
        {

        }

        /// <summary>
        /// 获取当前系统业务版本 -1 旗舰 0 婚纱 1 儿童 2 写真  获取订单类型
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            // Maps the logged-in business type to the code that SetLocation and the reminder query
            // use: 写真版 gives "2", 婚纱版 gives "0", 儿童版 gives "1" and 旗舰版 gives "-1". Any other type
            // leaves the empty string, which SetLocation ignores, so the labels keep their current
            // text.
            string Str = "";
            if (BusinessType.写真版 == CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                Str = "2";
            }
            else if (BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                Str = "0";
            }
            else if (BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                Str = "1";
            }
            else if (BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                Str = "-1";
            }
            return Str;
        }

        /// <summary>
        /// 将值转为SQL字符串字面量内容（单引号转义）
        /// </summary>
        private static string SqlLiteral(object value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; for
            // example it's becomes it''s. Convert.ToString turns null into an empty string. LIKE
            // wildcards are not touched.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 窗体显示时加载订单信息和看设计安排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LookDesignReservationSmallForm_Shown(object sender, EventArgs e)
        {
            //创建下拉框CmbTreeView中的树
            CreateTreeViewDgvBink();
            //alue 天数循环项
            nudFew.Value = Convert.ToDecimal(new BLL_ErpSystemConfigure().GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|')[2].Trim());
            // Keeps the limit as loaded so nudFew_Leave can tell whether the user changed it. The
            // value is the third '|'-separated field of DayRemind, trimmed, so "a|b|5" gives 5.
            StrNudFew = nudFew.Value;
            //判断是不是由安排反查进来的,有的话刷新查询信息，控件不可用,不是的话，按照天数，查询所有的
            if (this.OrdNumber != "")
            {

                // Looks the order up in the view by its internal Ord_Number. The result columns
                // carry Chinese aliases, and the two name aliases are bracketed because they
                // contain a slash. If no row matches, the order fields stay empty and SetLocation
                // is not called on this path.
                DataTable tbl_Ord = Obll.GetView_Custom("NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty", "Ord_Number = '" + SqlLiteral(this.OrdNumber) + "'", "", "订单号,订单类型,套系名称,接单人,[男/家姓名],[女/宝姓名]").Tables[0];
                if (tbl_Ord.Rows.Count > 0)
                {

                    // The order number, series name and order taker are copied straight from the
                    // view row.
                    this.txtOrderNumber.Text = tbl_Ord.Rows[0]["订单号"].ToString().Trim();
                    this.txtSeriesName.Text = tbl_Ord.Rows[0]["套系名称"].ToString().Trim();
                    this.txtOrdersPerson.Text = tbl_Ord.Rows[0]["接单人"].ToString().Trim();
                    // For any type other than 写真订单, the two name boxes take the two names from the
                    // view; a 写真订单 order shows the main contact's name and sex instead.
                    if (tbl_Ord.Rows[0]["订单类型"].ToString().Trim() != "写真订单")
                    {
                        this.txtName1.Text = tbl_Ord.Rows[0]["男/家姓名"].ToString().Trim();
                        this.txtName2.Text = tbl_Ord.Rows[0]["女/宝姓名"].ToString().Trim();
                    }
                    else
                    {
                        // Two chained lookups: Ord_MainContact is read from the order, and that
                        // customer number then selects Cus_Name and Cus_Sex. Both read Rows[0]
                        // directly, so each lookup must return at least one row.
                        DataTable tbl_Cus = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlLiteral(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlLiteral(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                        this.txtName1.Text = tbl_Cus.Rows[0]["Cus_Name"].ToString().Trim();
                        // Cus_Sex is read as a boolean, where true shows 女 and false shows 男.
                        this.txtName2.Text = Convert.ToBoolean(tbl_Cus.Rows[0]["Cus_Sex"]) == true ? "女" : "男";
                    }
                    
                    // Turns the order-type text into the same codes that GetVersion uses, so
                    // SetLocation labels the name fields for this order rather than for the
                    // logged-in business type. Any text not listed falls to "-1".
                    string Ver = "";
                    switch (tbl_Ord.Rows[0]["订单类型"].ToString().Trim())
                    {
                        case "婚纱订单":
                            Ver = "0";
                            break;
                        case "儿童订单":
                            Ver = "1";
                            break;
                        case "写真订单":
                            Ver = "2";
                            break;
                        default:
                            Ver = "-1";
                            break;
                    }

                    // Only code "1" loads one row per Ordv_ViceNumber, joined with its shoot name
                    // and sorted by sub-order number, so that each shoot can be booked separately.
                    if (Ver == "1")
                    {
                        // The column list also turns the stored person value into a display name
                        // through fn_CheckUserIDGetUserName. The raw value later goes to the
                        // picker's Tag and the name to its Text.
                        tbl_Ord = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + SqlLiteral(OrdNumber) + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationLookDesignName,Ordv_ReservationLookDesignTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationLookDesignName) AS Ordv_ReservationLookDesignNameS").Tables[0];

                        #region DatagridView构建
                        //表头构成
                        DataGridViewColumn dgvcnt1 = new DataGridViewColumn();
                        // Columns are built by hand: a counter column "AA", a shoot-name column as
                        // wide as the grid minus the counter and 20 pixels, and the sub-order
                        // number. That last column is hidden below but must keep its name, because
                        // btnSave_Click and dgvDate_DoubleClick read it. Columns are added here
                        // without clearing first.
                        dgvcnt1.HeaderText = "";
                        dgvcnt1.Name = "AA";
                        dgvcnt1.Width = 50;
                        dgvcnt1.ReadOnly = true;
                        dgvDate.Columns.Add(dgvcnt1);

                        dgvcnt1 = new DataGridViewColumn();
                        dgvcnt1.HeaderText = "拍摄名称";
                        dgvcnt1.Name = "拍摄名称";
                        dgvcnt1.Width = dgvDate.Width - 50 - 20;
                        dgvcnt1.ReadOnly = true;
                        dgvDate.Columns.Add(dgvcnt1);

                        dgvcnt1 = new DataGridViewColumn();
                        dgvcnt1.HeaderText = "Ordv_ViceNumber";
                        dgvcnt1.Name = "Ordv_ViceNumber";
                        dgvcnt1.Width = dgvDate.Width;
                        dgvcnt1.ReadOnly = true;
                        dgvDate.Columns.Add(dgvcnt1);

                        //数据构成
                        for (int k = 0; k < tbl_Ord.Rows.Count; k++)
                        {
                            DataGridViewRow dgr = new DataGridViewRow();
                            DataGridViewCell dgvcell = null;


                            dgvcell = new DataGridViewTextBoxCell();
                            // The first cell labels the shoot by its position, turned into Chinese
                            // digits by DigitalTurnChinese and wrapped in 第…次, so k = 0 labels the
                            // first shoot with the converted 1.
                            dgvcell.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese((k + 1)) + "次";//次数
                            dgr.Cells.Add(dgvcell);

                            dgvcell = new DataGridViewTextBoxCell();
                            dgvcell.Value = tbl_Ord.Rows[k]["拍摄名称"].ToString().Trim();//拍摄名称
                            dgr.Cells.Add(dgvcell);

                            dgvcell = new DataGridViewTextBoxCell();
                            dgvcell.Value = tbl_Ord.Rows[k]["Ordv_ViceNumber"].ToString().Trim();//副单号
                            dgr.Cells.Add(dgvcell);

                            dgvDate.Rows.Add(dgr);

                        }
                        #endregion

                        // The shoot grid panel is shown only for this order type; every other type
                        // hides it and works on a single digital row.
                        panelEx2.Visible = true;
                        this.dgvDate.Columns["Ordv_ViceNumber"].Visible = false;

                        #region 填充控件
                        // The form opens on the first shoot's booking: the date goes to the date
                        // picker and the time to the masked box. A time of 00:00 is shown as
                        // empty, so a booking saved with a date but no time reads back with no
                        // time.
                        string lookDesignDate = Command_Validate.DateTimeToString(tbl_Ord.Rows[0]["Ordv_ReservationLookDesignTime"], "yyyy-MM-dd");
                        this.dtpcdgv.DateValue = lookDesignDate;
                        string lookDesignTime = Command_Validate.DateTimeToString(tbl_Ord.Rows[0]["Ordv_ReservationLookDesignTime"], "HH:mm");
                        this.mskdgv.Text = lookDesignTime == "00:00" ? "" : lookDesignTime;
                        // The picker shows the resolved name but keeps the raw stored value in
                        // Tag, and the raw value is what btnSave_Click writes back.
                        this.cmbtreevdgv.Text = tbl_Ord.Rows[0]["Ordv_ReservationLookDesignNameS"].ToString().Trim();
                        this.cmbtreevdgv.Tag = tbl_Ord.Rows[0]["Ordv_ReservationLookDesignName"].ToString().Trim();
                        #endregion
                    }
                    else
                    {
                        // For every type other than a 儿童订单, the booking is read from the first
                        // digital row of the order by ID. Rows[0] must exist.
                        panelEx2.Visible = false;
                        tbl_Ord = Dbll.GetListDigital("Ordv_ReservationLookDesignTime,Ordv_ReservationLookDesignName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationLookDesignName) AS Ordv_ReservationLookDesignNameS", "Ordv_Number = '" + SqlLiteral(OrdNumber) + "'", " ID ASC").Tables[0];
                        string lookDesignDate = Command_Validate.DateTimeToString(tbl_Ord.Rows[0]["Ordv_ReservationLookDesignTime"], "yyyy-MM-dd");
                        this.dtpcdgv.DateValue = lookDesignDate;
                        string lookDesignTime = Command_Validate.DateTimeToString(tbl_Ord.Rows[0]["Ordv_ReservationLookDesignTime"], "HH:mm");
                        this.mskdgv.Text = lookDesignTime == "00:00" ? "" : lookDesignTime;
                        this.cmbtreevdgv.Text = tbl_Ord.Rows[0]["Ordv_ReservationLookDesignNameS"].ToString().Trim();
                        this.cmbtreevdgv.Tag = tbl_Ord.Rows[0]["Ordv_ReservationLookDesignName"].ToString().Trim();
                    }
                    // Panel 4 is moved to the top-left and sized to panel 1 less a few pixels, but
                    // only on this path where an order number was passed in and found.
                    panelEx4.Location = new Point(3, 3);
                    panelEx4.Size = new System.Drawing.Size(panelEx1.Size.Width - 7, panelEx1.Size.Height - 6);
                    // The labels follow the type of this order.
                    SetLocation(Ver);
                }
            }
            else
            {
                // With no order number passed in, the labels follow the logged-in business type.
                SetLocation(GetVersion());
            }
            //全部加载
            LookDesignRemind();
            // Set last, so the search box's TextChanged handler does nothing while the form is
            // loading. The LookDesignRemind call just above has no date, so it only rebuilds the
            // reminder columns and adds no rows.
            IsFirstRun = true;
        }

        #region 创建下拉框
        //创建下拉框CmbTreeView中的树
        private void CreateTreeViewDgvBink()
        {
            // Builds a two-level tree for the person picker: departments at the top level, newest
            // ID first, with their users as children. When any department exists, a node made only
            // of spaces is added before the first one.
            DataTable dt = new BLL_ErpDepartment().GetAllList("ID desc").Tables[0];
            // Clearing first keeps repeated calls from duplicating the nodes.
            this.cmbtreevdgv.TreeView.Nodes.Clear();
            if (dt.Rows.Count > 0)
            {
                TreeNode nd = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        nd = new TreeNode("              ");
                        this.cmbtreevdgv.TreeView.Nodes.Add(nd);
                    }
                    // Each department node shows Dt_Name, and its children are looked up by the
                    // department's ID.
                    nd = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDgv(nd.Nodes, dt.Rows[i]["ID"].ToString());
                    cmbtreevdgv.TreeView.Nodes.Add(nd);
                }
            }

        }

        /// <summary>
        /// Adds one child node per user whose User_Department equals the department ID, newest
        /// first. Text is User_Name, Tag is User_EmployeeID and Name is User_Account. An empty
        /// department ID adds nothing.
        /// </summary>
        private void CreateTreeViewDgv(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                BLL_ErpUser Ubll = new BLL_ErpUser();
                // A local instance is used here rather than the field of the same name.
                DataTable tbl = Ubll.GetList("User_Department='" + SqlLiteral(ClassCode) + "'", "ID desc").Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    TreeNode ndList;
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        ndList = new TreeNode();
                        ndList.Text = tbl.Rows[i]["User_Name"].ToString();
                        ndList.Tag = tbl.Rows[i]["User_EmployeeID"].ToString();
                        ndList.Name = tbl.Rows[i]["User_Account"].ToString();
                        nodes.Add(ndList);
                    }
                }
            }
        }
        #endregion

        #region 设置客人资料列表显示
        /// <summary>
        /// 设置客人资料列表显示
        /// </summary>
        private void SetLocation(string ColumnType)
        {
            // Each code sets both label texts and moves both labels to the same x: 33 for "2", "0"
            // and "1", and 28 for "-1", whose texts are one character longer. Any other code,
            // including the empty string from GetVersion, leaves the labels as they are.
            if (ColumnType == "2")
            {
                this.lblName1.Text = "客户姓名：";
                this.lblName2.Text = "客户性别：";
                this.lblName1.Location = new Point(33, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(lblName1.Location.X, this.lblName2.Location.Y);
            }
            else if (ColumnType == "0")
            {
                this.lblName1.Text = "男宾姓名：";
                this.lblName2.Text = "女宾姓名：";
                this.lblName1.Location = new Point(33, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(lblName1.Location.X, this.lblName2.Location.Y);
            }
            else if (ColumnType == "1")
            {
                this.lblName1.Text = "家长姓名：";
                this.lblName2.Text = "宝贝姓名：";
                this.lblName1.Location = new Point(33, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(lblName1.Location.X, this.lblName2.Location.Y);
            }
            else if (ColumnType == "-1")
            {
                this.lblName1.Text = "男/家姓名：";
                this.lblName2.Text = "女/宝姓名：";
                this.lblName1.Location = new Point(28, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(lblName1.Location.X, this.lblName2.Location.Y);
            }
        }
        #endregion

        #region 最大预约人数改变时，修改基础参数
        /// <summary>
        /// 最大预约人数改变时，修改基础参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void nudFew_Leave(object sender, EventArgs e)
        {
            // StrNudFew holds the limit loaded when the form was shown and is updated after each
            // save, so the setting is written back only when StrNudFew holds at least 1 and
            // differs from the box.
            if (StrNudFew >= 1 && StrNudFew != this.nudFew.Value)
            {
                // Rewrites only the third field of the '|'-separated DayRemind value and keeps the
                // others. For example, "a|b|5" with the box at 8 becomes "a|b|8". The setting is
                // read fresh here rather than reused from the Shown handler.
                string[] fields = Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');
                // Convert.ToInt32 rounds a fractional box value to the nearest integer, sending
                // halves to the even neighbour.
                fields[2] = Convert.ToInt32(this.nudFew.Value).ToString().Trim();
                string dayRemind = "";
                // The separator is added only from the second field on, so the number of fields
                // stays the same, and each field is trimmed as it is rejoined.
                for (int i = 0; i < fields.Length; i++)
                {
                    if (i == 0)
                    {
                        dayRemind += fields[i].Trim();
                    }
                    else
                    {
                        dayRemind += "|" + fields[i].Trim();
                    }
                }
                // The rebuilt value is quoted through SqlLiteral and written under the DayRemind
                // key.
                Sbll.UpdateErpSystemConfigure("Sconfig_Value='" + SqlLiteral(dayRemind) + "'", "DayRemind");
                // Moving the baseline stops the same value from being written again on the next
                // Leave.
                StrNudFew = this.nudFew.Value;
            }
        }
        #endregion

        #region 选择日期时查询当天看设计安排
        /// <summary>
        /// 选择日期时查询当天看设计安排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dtpcdgv_Leave(object sender, EventArgs e)
        {
            // Reloads the reminder grid for the picker's text. An empty text rebuilds only the
            // columns and leaves the grid with no rows.
            LookDesignRemind(this.dtpcdgv.Text.Trim());
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is checked or saved unless an order number is loaded in the form.
            if (this.txtOrderNumber.Text.Trim() != "")
            {
                // The code treats ":" as the empty value of the masked time box, so these three
                // checks together mean no date, no person and no time.
                if (dtpcdgv.Text.Trim() == "" && cmbtreevdgv.Text.Trim() == "" && mskdgv.Text.Trim() == ":")
                {
                    MessageBoxCustom.Show("未填写任何信息", "提示消息!");
                    return;
                }
                if (mskdgv.Text.Trim() != ":")
                {
                    try
                    {
                        // The time is checked by parsing it after today's date and throwing the
                        // result away; "25:00" fails, clears the box and stops the save.
                        DateTime DT = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " " + mskdgv.Text);
                    }
                    catch
                    {
                        MessageBoxCustom.Show("看设计时间不是有效时间格式", "提示消息!");
                        mskdgv.Text = "";
                        return;
                    }
                }

                // A non-empty date must pass Command_Validate.IsDateTime; otherwise the picker is
                // cleared and the save stops.
                if (dtpcdgv.Text.Trim() != "")
                {
                    if (!Command_Validate.IsDateTime(dtpcdgv.Text.Trim()))
                    {
                        MessageBoxCustom.Show("看设计日期格式错误", "提示消息!");
                        dtpcdgv.Text = "";
                        return;
                    }
                }
                // With more than one shoot row a current row is required, because the save then
                // targets that row's sub-order.
                if (dgvDate.Rows.Count > 1)
                {
                    if (dgvDate.CurrentRow == null)
                    {
                        MessageBoxCustom.Show("请选择要安排的拍摄名称", "提示消息!");
                        return;
                    }
                }
                string prompt = "您确定要保存此操作吗？";
                // Whenever the grid has rows, the prompt names the current row's shoot, and that
                // row's cell is read directly.
                if (dgvDate.Rows.Count > 0)
                {
                    prompt = "你确定要对拍摄名称的 '" + dgvDate.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim() + "' 进行保存？";
                }
                // Cancel leaves the record and IsSvae unchanged.
                if (MessageBoxCustom.Show(prompt, "温馨提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    #region 保存
                    BLL_ErpOrderDigital bll = new BLL_ErpOrderDigital();
                    OBLERIX.Model.Model_ErpOrderDigital model = new OBLERIX.Model.Model_ErpOrderDigital();

                    // With more than one grid row, the digital row is loaded by the hidden
                    // Ordv_ViceNumber of the current row. With one row or none, it is loaded by
                    // OrdNumber, taking whichever row GetModel returns for that number.
                    if (dgvDate.Rows.Count > 1)
                    {
                        model = bll.GetModel("Ordv_ViceNumber", dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value);
                    }
                    else
                    {
                        model = bll.GetModel("Ordv_Number", OrdNumber);
                    }

                    // An empty picker text clears the person. Otherwise the Tag is stored, not the
                    // shown name.
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        model.Ordv_ReservationLookDesignName = cmbtreevdgv.Tag.ToString().Trim();
                    }
                    else
                    {
                        model.Ordv_ReservationLookDesignName = "";
                    }
                    // A date with a time is stored as date + " HH:mm:00", for example date + "
                    // 14:30:00". A date alone is stored as midnight. With no date, the stored time
                    // stays as loaded even if a time was typed.
                    if ((dtpcdgv.Text.Trim() != "") && (mskdgv.Text.Trim() != ":"))
                    {
                        model.Ordv_ReservationLookDesignTime = Convert.ToDateTime(dtpcdgv.Text.Trim() + " " + mskdgv.Text.Trim() + ":00");
                    }
                    else if (dtpcdgv.Text.Trim() != "")
                    {
                        model.Ordv_ReservationLookDesignTime = Convert.ToDateTime(dtpcdgv.Text.Trim());
                    }
                    //看设计安排信息
                    model.Ordv_LookDesignDispatchTime = System.DateTime.Now;
                    // The dispatch time and dispatcher are stamped on every save with the current
                    // time and the logged-in user's employee ID.
                    model.Ordv_LookDesignDispatcher = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                    // A successful update sets IsSvae so the caller can see that something was
                    // saved; a failed update leaves it as it was.
                    if (bll.Update(model, "ID", "=", "ID"))
                    {
                        MessageBoxCustom.Show("保存成功", "提示消息!");
                        IsSvae = true;
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!");
                    }
                    #endregion
                }
                else
                {
                }
            }

        }
        #endregion

        /// <summary>
        /// 抛出内在的datagridview
        /// </summary>
        public DataGridViewEx DataGridViewEx1
        {
            // Exposes the reminder grid dgvData, not the shoot grid dgvDate. The setter replaces
            // only the field and does not swap the control shown on the form.
            get { return this.dgvData; }
            set { this.dgvData = value; }
        }

        /// <summary>
        /// datagridview加载数据(天数改变，看设计时间改变时触发)
        /// </summary>
        /// <param name="StrTime">时间</param>
        private void LookDesignRemind(string StrTime = "")
        {
            #region //替换时间，查询每天数量 
            // An empty StrTime gives no date condition. The view is still queried and the columns
            // are rebuilt, but the row loop below is skipped, so the grid stays empty.
            string StrWhereDate = "";
            //_time 安排时间
            if (StrTime != "")
            {
                // Compares the first ten characters of the style-120 text of 看设计时间, which has the
                // form yyyy-mm-dd, with the picker text. The picker text must therefore use that
                // form to match, and any time on that day counts as that date.
                StrWhereDate = " CONVERT(varchar(10), 看设计时间, 120) = '" + StrTime.Replace("'", "''") + "'";
            }
            #endregion
            // The query also receives the business-type code and the logged-in company ID.
            string Stype = GetVersion();
            DataTable tbl = new BLL_ErpOrder().GetView_CameraControlBookReservationLookDesignRemind(StrWhereDate, Stype, SuccessfulLogin.GetCompanyInfoID()).Tables[0];
            // Columns and rows are cleared and rebuilt from whatever the view returns, and each
            // header is the view's column name.
            dgvData.Columns.Clear();
            dgvData.Rows.Clear();
            //表头构成
            for (int i = 0; i < tbl.Columns.Count; i++)
            {
                DataGridViewColumn dgvcol = new DataGridViewColumn();
                dgvcol.HeaderText = tbl.Columns[i].ColumnName;
                dgvcol.Name = tbl.Columns[i].ColumnName;
                dgvcol.ReadOnly = true;
                dgvData.Columns.Add(dgvcol);
            }
            //数据构成
            if (StrTime != "")
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    DataGridViewRow dgr = new DataGridViewRow();
                    DataGridViewCell dgvcell = null;

                    // A row whose 订单号 equals the previous row's is skipped, so consecutive
                    // duplicates appear once but separated ones do not. For example, orders A, A,
                    // B, A give the rows A, B, A.
                    if (i > 0)
                    {
                        if (tbl.Rows[i]["订单号"].ToString().Trim() != tbl.Rows[i - 1]["订单号"].ToString().Trim())
                        {
                            for (int j = 0; j < tbl.Columns.Count; j++)
                            {
                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = tbl.Rows[i][tbl.Columns[j].ColumnName].ToString().Trim();
                                dgr.Cells.Add(dgvcell);
                            }
                            dgvData.Rows.Add(dgr);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < tbl.Columns.Count; j++)
                        {
                            dgvcell = new DataGridViewTextBoxCell();
                            dgvcell.Value = tbl.Rows[i][tbl.Columns[j].ColumnName].ToString().Trim();
                            dgr.Cells.Add(dgvcell);
                        }
                        dgvData.Rows.Add(dgr);
                    }
                }
                // The warning compares the raw row count, duplicates included, with the limit.
                // With a limit of 5 and rows A, A, B, C, D, the grid shows four rows but the
                // warning still appears.
                if (tbl.Rows.Count >= Convert.ToInt32(nudFew.Value))
                {
                    MessageBoxCustom.Show("友情提醒：\r\n 当日预约客人过多，请合理安排客人", "温馨提示", MessageBoxButtons.OK);
                }

            }
        }
        #region 文本查询

        /// <summary>
        /// Loads the order of the customer picked in the search list. Orders whose
        /// Ord_CustomerListID contains the customer number are found, newest Ord_Number first. With
        /// several matches a chooser dialog picks one, and cancelling it returns with the list
        /// hidden and the order fields unchanged.
        /// </summary>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstTextQuery.Items.Count > 0)
            {
                if (lstTextQuery.SelectedItem != null)
                {
                    // The shoot grid's rows are emptied before the search, whatever its outcome,
                    // including a cancelled chooser.
                    dgvDate.Rows.Clear();

                    // 订单号 is Ord_SinceOrderNumber when that is not empty and Ord_Number otherwise.
                    // Ord_Number is kept separately because the later lookups and OrdNumber need
                    // it. The match is a substring one, so a customer number of 12 also matches a
                    // list containing 123.
                    DataTable tbl = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人",
                        "Ord_CustomerListID like'%" + SqlLiteral(((ListItem)lstTextQuery.SelectedItem).Value) + "%'", "Ord_Number DESC").Tables[0];
                    if (tbl.Rows.Count > 1)
                    {
                        lstTextQuery.Visible = false;
                        OrderSelectSuperSmallForm frm = new OrderSelectSuperSmallForm();
                        frm.Enttbl = tbl;
                        frm.ShowDialog();
                        if (frm.OutIsSave == false)
                        {
                            return;
                        }
                        else
                        {
                            // After a choice, the same columns are fetched again for only the
                            // chosen Ord_Number.
                            tbl = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人",
                                    "Ord_Number = '" + SqlLiteral(frm.OutOrdNumber) + "'", "Ord_Number DESC").Tables[0];
                        }
                    }
                    DataRow[] Rows = null;
                    // IsEnableGroup is set to true where it is declared and nothing here changes
                    // it, so every row is kept. The shop filter on Ord_DividedShop applies only
                    // when it is false.
                    if (!IsEnableGroup)
                    {//非集团模式
                        Rows = tbl.Select("Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
                    }
                    else
                    {
                        Rows = tbl.Select();
                    }

                    if (Rows.Length > 0)
                    {
                        // The order fields are emptied and then refilled from the first remaining
                        // row.
                        this.txtOrderNumber.Text = "";
                        this.txtSeriesName.Text = "";
                        this.txtName1.Text = "";
                        this.txtName2.Text = "";
                        this.txtOrdersPerson.Text = "";
                        this.txtOrderNumber.Text = Rows[0]["订单号"].ToString().Trim();
                        this.txtSeriesName.Text = Rows[0]["套系名称"].ToString().Trim();
                        this.txtOrdersPerson.Text = Rows[0]["接单人"].ToString().Trim();
                        if (Rows[0]["订单类型"].ToString().Trim() != "写真订单")
                        {
                            this.txtName1.Text = Rows[0]["男宾姓名"].ToString().Trim();
                            this.txtName2.Text = Rows[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable tbl_Cus = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlLiteral(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlLiteral(Rows[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                            this.txtName1.Text = tbl_Cus.Rows[0]["Cus_Name"].ToString().Trim();
                            this.txtName2.Text = Convert.ToBoolean(tbl_Cus.Rows[0]["Cus_Sex"]) == true ? "女" : "男";
                        }
                        // OrdNumber switches to the picked order, so btnSave_Click saves against
                        // it whenever the shoot grid has at most one row.
                        OrdNumber = Rows[0]["Ord_Number"].ToString().Trim();
                        string Ver = "";
                        switch (Rows[0]["订单类型"].ToString().Trim())
                        {
                            case "婚纱订单":
                                Ver = "0";
                                break;
                            case "儿童订单":
                                Ver = "1";
                                break;
                            case "写真订单":
                                Ver = "2";
                                break;
                            default:
                                Ver = "-1";
                                break;
                        }

                        // Same split as in the Shown handler, except that the shoot grid's columns
                        // are cleared first so a second pick does not add duplicates. Here the
                        // hidden Ordv_ViceNumber column keeps its default width.
                        if (Ver == "1")
                        {
                            tbl = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + SqlLiteral(Rows[0]["Ord_Number"].ToString().Trim()) + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationLookDesignName,Ordv_ReservationLookDesignTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationLookDesignName) AS Ordv_ReservationLookDesignNameS").Tables[0];
                            dgvDate.Columns.Clear();

                            #region DatagridView构建
                            //表头构成
                            DataGridViewColumn dgvcnt1 = new DataGridViewColumn();
                            dgvcnt1.HeaderText = "";
                            dgvcnt1.Name = "AA";
                            dgvcnt1.Width = 50;
                            dgvcnt1.ReadOnly = true;
                            dgvDate.Columns.Add(dgvcnt1);

                            dgvcnt1 = new DataGridViewColumn();
                            dgvcnt1.HeaderText = "拍摄名称";
                            dgvcnt1.Name = "拍摄名称";
                            dgvcnt1.Width = dgvDate.Width - 50 - 20;
                            dgvcnt1.ReadOnly = true;
                            dgvDate.Columns.Add(dgvcnt1);

                            dgvcnt1 = new DataGridViewColumn();
                            dgvcnt1.HeaderText = "Ordv_ViceNumber";
                            dgvcnt1.Name = "Ordv_ViceNumber";
                            dgvcnt1.ReadOnly = true;
                            dgvDate.Columns.Add(dgvcnt1);

                            //数据构成
                            dgvDate.Rows.Clear();
                            for (int k = 0; k < tbl.Rows.Count; k++)
                            {
                                DataGridViewRow dgr = new DataGridViewRow();
                                DataGridViewCell dgvcell = null;


                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese((k + 1)) + "次";//次数
                                dgr.Cells.Add(dgvcell);

                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = tbl.Rows[k]["拍摄名称"].ToString().Trim();//拍摄名称
                                dgr.Cells.Add(dgvcell);

                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = tbl.Rows[k]["Ordv_ViceNumber"].ToString().Trim();//副单号
                                dgr.Cells.Add(dgvcell);

                                dgvDate.Rows.Add(dgr);

                            }
                            #endregion

                            // The panel is shown and the sub-order column hidden, as in the Shown
                            // handler.
                            panelEx2.Visible = true;
                            this.dgvDate.Columns["Ordv_ViceNumber"].Visible = false;

                            #region 填充控件
                            // As in the Shown handler, the controls open on the first shoot's
                            // booking, with 00:00 shown as no time.
                            string lookDesignDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationLookDesignTime"], "yyyy-MM-dd");
                            this.dtpcdgv.DateValue = lookDesignDate;
                            string lookDesignTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationLookDesignTime"], "HH:mm");
                            this.mskdgv.Text = lookDesignTime == "00:00" ? "" : lookDesignTime;
                            this.cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationLookDesignNameS"].ToString().Trim();
                            this.cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationLookDesignName"].ToString().Trim();
                            #endregion
                        }
                        else
                        {
                            // Other types hide the grid panel. Since its rows were cleared above,
                            // btnSave_Click then loads the digital row by OrdNumber.
                            panelEx2.Visible = false;
                            // Rows[0] of this lookup must exist, just as on the Shown path.
                            tbl = Dbll.GetListDigital("Ordv_ReservationLookDesignTime,Ordv_ReservationLookDesignName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationLookDesignName) AS Ordv_ReservationLookDesignNameS", "Ordv_Number = '" + SqlLiteral(Rows[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0];
                            string lookDesignDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationLookDesignTime"], "yyyy-MM-dd");
                            this.dtpcdgv.DateValue = lookDesignDate;
                            string lookDesignTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationLookDesignTime"], "HH:mm");
                            this.mskdgv.Text = lookDesignTime == "00:00" ? "" : lookDesignTime;
                            this.cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationLookDesignNameS"].ToString().Trim();
                            this.cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationLookDesignName"].ToString().Trim();
                        }
                        //调整界面元素
                        SetLocation(Ver);
                    }
                    else
                    {
                        // No remaining row clears the order fields, but OrdNumber and the booking
                        // controls keep their earlier values.
                        this.txtName1.Text = "";
                        this.txtName2.Text = "";
                        this.txtOrderNumber.Text = "";
                        this.txtOrdersPerson.Text = "";
                        this.txtSeriesName.Text = "";
                    }
                }
                // The picked item's Key is copied into the search box.
                if (lstTextQuery.SelectedItem != null)
                    this.txtTextQuery.Text = ((ListItem)lstTextQuery.SelectedItem).Key;
            }
            // Hidden last, after the search text is set, so the list stays closed even if that
            // text change refills and shows it.
            lstTextQuery.Visible = false;
        }


        /// <summary>
        /// ListBox选中回车查询订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same load as a double-click. The mouse arguments are null, which that
            // handler never reads.
            if (e.KeyCode == Keys.Return)
            {
                lstTextQuery_MouseDoubleClick(this, null);
            }
        }

        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // Ignored until the Shown handler has finished.
            if (IsFirstRun)
            {
                lstTextQuery.Items.Clear();
                if (this.txtTextQuery.Text.Trim() != "")
                {
                    // The cache is filled only while it is empty, with customers whose
                    // Cus_ServiceType is Dress, Baby or Portrait.
                    if (!(tbl_TextQuery.Rows.Count > 0))
                    {
                        tbl_TextQuery = Cbll.GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_ServiceType in ('Dress','Baby','Portrait')").Tables[0];
                    }
                    // Single quotes are doubled first because the text goes inside quoted literals
                    // of a DataTable.Select filter.
                    string StrText = this.txtTextQuery.Text.Trim().Replace("'", "''");
                    // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                    StrText = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(StrText);
                    // Matches the text anywhere in Cus_Name, Cus_Telephone or Ms_Name. Typing 138,
                    // for example, lists every cached customer whose phone contains 138.
                    DataRow[] Rows = tbl_TextQuery.Select("Cus_Name like '%" + StrText + "%' or Cus_Telephone like '%" + StrText + "%' or Ms_Name like '%" + StrText + "%'");
                    for (int i = 0; i < Rows.Length; i++)
                    {
                        lstTextQuery.Items.Add(new ListItem(Rows[i]["Cus_Name"].ToString().Trim(), Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                    // Nothing is preselected; pressing Up or Down in the search box selects the
                    // first item.
                    lstTextQuery.Cursor = Cursors.Default;
                    lstTextQuery.SelectedIndex = -1;
                }
                else
                {
                    // Empty text lists every cached customer. This branch does not fill the cache,
                    // so before the first non-empty search it lists nothing.
                    for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                    {
                        lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }

                }
                // The list is placed right under the search box, 200 pixels tall, and brought to
                // the front so it covers the controls below.
                lstTextQuery.Location = new Point(this.txtTextQuery.Location.X, this.txtTextQuery.Location.Y + this.txtTextQuery.Height);
                lstTextQuery.Visible = true;
                lstTextQuery.Height = 200;
                lstTextQuery.BringToFront();
            }
        }

        protected override void txtTextQuery_Enter(object sender, EventArgs e)
        {
            // Entering the box runs the same handler with null arguments, which it does not read,
            // so the list opens on focus once loading has finished.
            txtTextQuery_EventTextBoxEx_TextChanged(null, null);

        }


        /// <summary>
        /// TextBox选中回车查询客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down moves focus into the list and selects its first item when there is one,
            // so the user can go on with the keyboard and press Enter to load the order.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (lstTextQuery.Items.Count > 0)
                {
                    lstTextQuery.SelectedIndex = 0;
                }
                lstTextQuery.Focus();
            }
        }


        protected override void dgvDate_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a shoot row loads that sub-order's stored booking into the date,
            // time and person controls, with 00:00 shown as no time. It reads the hidden
            // Ordv_ViceNumber cell of CurrentRow, and the lookup must return a row.
            if (this.dgvDate.Rows.Count > 0)
            {
                //查询日期
                DataTable dt = Dbll.GetListDigital("Ordv_ReservationLookDesignTime,Ordv_ReservationLookDesignName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationLookDesignName) AS Ordv_ReservationLookDesignNameS", "Ordv_ViceNumber = '" + SqlLiteral(this.dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim()) + "'", " ID ASC").Tables[0];
                string lookDesignDate = Command_Validate.DateTimeToString(dt.Rows[0]["Ordv_ReservationLookDesignTime"], "yyyy-MM-dd");
                this.dtpcdgv.DateValue = lookDesignDate;
                string lookDesignTime = Command_Validate.DateTimeToString(dt.Rows[0]["Ordv_ReservationLookDesignTime"], "HH:mm");
                this.mskdgv.Text = lookDesignTime == "00:00" ? "" : lookDesignTime;
                this.cmbtreevdgv.Text = dt.Rows[0]["Ordv_ReservationLookDesignNameS"].ToString().Trim();
                this.cmbtreevdgv.Tag = dt.Rows[0]["Ordv_ReservationLookDesignName"].ToString().Trim();
            }
        }
        protected override void txtTextQuery_Leave(object sender, EventArgs e)
        {
            // The list closes when the box loses focus unless focus moved into the list itself, so
            // mouse and arrow-key selection still reach it.
            if (!lstTextQuery.Focused)
            {
                lstTextQuery.Visible = false;
            }
        }

        #endregion
    }
}
