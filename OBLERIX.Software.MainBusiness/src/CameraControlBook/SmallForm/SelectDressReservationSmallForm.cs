/*
 * Edits one order's dress-selection appointment: its date, its time and the employee who handles
 * it, stored on the order's digital-album record. On show, the form builds the employee picker
 * from departments and their users, reads the daily reminder threshold from the DayRemind system
 * setting, and fills the order fields and appointment controls when OrdNumber is non-empty. It
 * then relabels the name fields by order type and builds the reminder grid. For child orders a
 * grid lists each shoot, and double-clicking a row loads that shoot's appointment, so saving
 * targets either the selected shoot or the whole order. A customer search box, active only after
 * the first show has finished, filters a cached customer table and can switch the form to another
 * order; a successful save sets IsSave and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// Overrides the base form's event handlers to supply loading, search, reminder and save logic
    /// for the controls the base form declares.
    /// </summary>
    public class SelectDressReservationSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.SelectDressReservationSmallForm
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdNumber;

        /// <summary>
        /// 订单业务逻辑层处理对象
        /// </summary>
        BLL_ErpOrder Obll = new BLL_ErpOrder();

        /// <summary>
        /// 订单（数码相册）业务逻辑层处理对象
        /// </summary>
        BLL_ErpOrderDigital Dbll = new BLL_ErpOrderDigital();

        /// <summary>
        /// 订单照片业务逻辑层处理对象
        /// </summary>
        BLL_ErpOrdersPhotography Jbll = new BLL_ErpOrdersPhotography();

        /// <summary>
        /// 客户业务逻辑层处理对象
        /// </summary>
        BLL_ErpCustomer Cbll = new BLL_ErpCustomer();

        /// <summary>
        /// 用户业务逻辑层处理对象
        /// </summary>
        BLL_ErpUser Ubll = new BLL_ErpUser();

        /// <summary>
        /// 系统参数业务逻辑层处理对象
        /// </summary>
        BLL_ErpSystemConfigure Sbll = new BLL_ErpSystemConfigure();

        /// <summary>
        /// 处理是否保存
        /// </summary>
        public bool IsSave = false;
        
        /// <summary>
        /// 能否连选相册
        /// </summary>
        private bool IsEnableGroup = true;

        /// <summary>
        /// 初始化
        /// </summary>
        private bool IsFirstRun = false;

        /// <summary>
        /// Last threshold value known to be stored in DayRemind. It starts at -1 so nudFew_Leave
        /// writes nothing until Shown has read the stored value, and it is updated after each write
        /// so an unchanged value is not saved twice.
        /// </summary>
        private decimal StrNudFew = -1;

        /// <summary>
        /// 文本查询datatable
        /// </summary>
        System.Data.DataTable tbl_TextQuery = new DataTable();
        

        /// <summary>
        /// Does no work; all loading happens in the Shown override.
        /// </summary>
        public SelectDressReservationSmallForm()
        {
            
         
        }

        /// <summary>
        /// 获取当前版本
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            // Maps the logged-in business edition to the same order-type code that the Shown
            // handler derives from an order's type text: 写真版 gives 2, 婚纱版 0, 儿童版 1 and 旗舰版 -1. Any
            // other edition leaves the empty string, which matches no branch in SetLocation, so
            // the labels then keep their current text.
            string StrVersion = "";

            // GetBusinessType is called again for each test and the first matching edition wins.
            if (BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "2";
            }
            else if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "0";
            }
            else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "1";
            }
            else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "-1";
            }

            // The result drives the labels in SetLocation when no order is given, and is passed as
            // the type filter of the reminder query in FilmSelectionRemind.
            return StrVersion;
        }

        /// <summary>
        /// 转义条件字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeQuotes(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted literal in the filter
            // strings built below, e.g. O'Neil becomes O''Neil. Convert.ToString turns a null
            // object into an empty string rather than throwing.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 窗体显示后运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void SelectDressReservationSmallForm_Shown(object sender, EventArgs e)
        {
            //加载权限树
            CreateTreeViewDgvBink();

            //设置下方提醒人数
            nudFew.Value = Convert.ToDecimal(Convert.ToDecimal(Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|')[1].Trim()));
            // DayRemind holds '|'-separated fields and the second field is the reminder head
            // count; a stored value such as x|5 sets nudFew to 5 and StrNudFew to 5, which arms
            // nudFew_Leave. A value with no '|' makes the [1] index above throw
            // IndexOutOfRangeException.
            StrNudFew = nudFew.Value;
           

            //如果有订单信息则加载
            if (OrdNumber != "")
            {
                //获取订单信息
                DataTable Orderdt = Obll.GetView_Custom("NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty", "Ord_Number = '" + EscapeQuotes(OrdNumber) + "'", "", "订单号,订单类型,套系名称,接单人,[男/家姓名],[女/宝姓名]").Tables[0];


                // The view query returns only the aliased display columns for the given order
                // number. A null OrdNumber passes the != "" test and is escaped to an empty
                // string, so the query looks for Ord_Number = ''. When no row comes back the
                // fields stay empty and SetLocation is not called, so the labels keep their
                // designer text.
                if (Orderdt.Rows.Count > 0)
                {
                    // Fields are copied from the first row only, since the filter names a single
                    // order number.
                    txtOrderNumber.Text = Orderdt.Rows[0]["订单号"].ToString().Trim();
                    txtSeriesName.Text = Orderdt.Rows[0]["套系名称"].ToString().Trim();
                    txtOrdersPerson.Text = Orderdt.Rows[0]["接单人"].ToString().Trim();

                    // Every order type except 写真订单 shows the two names straight from the view;
                    // portrait orders show one customer's name and sex instead.
                    if (Orderdt.Rows[0]["订单类型"].ToString().Trim() != "写真订单")
                    {
                        txtName1.Text = Orderdt.Rows[0]["男/家姓名"].ToString().Trim();
                        txtName2.Text = Orderdt.Rows[0]["女/宝姓名"].ToString().Trim();
                    }
                    else
                    {
                        // Two lookups: the order's Ord_MainContact from the order table, then the
                        // customer whose Cus_CustomerNumber equals it. Both results are read at
                        // Rows[0] without a count check, so a missing order or customer raises an
                        // exception here.
                        DataTable Customertbl = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + EscapeQuotes(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + EscapeQuotes(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                        txtName1.Text = Customertbl.Rows[0]["Cus_Name"].ToString().Trim();
                        // Cus_Sex is read as a boolean: true is shown as 女 and false as 男.
                        txtName2.Text = Convert.ToBoolean(Customertbl.Rows[0]["Cus_Sex"]) ? "女" : "男";
                    }

                //设置当前订单数据
                    string ColumnType = "";
                    // Turns the type text into the code that SetLocation and the branch below
                    // expect: 婚纱订单 gives 0, 儿童订单 1, 写真订单 2, and any other text -1.
                    switch (Orderdt.Rows[0]["订单类型"].ToString().Trim())
                    {
                        case "婚纱订单":

                            ColumnType = "0";
                            break;
                        case "儿童订单":

                            ColumnType = "1";
                            break;
                        case "写真订单":

                            ColumnType = "2";
                            break;
                        default: ColumnType = "-1"; break;
                    }

                    if (ColumnType == "1")//儿童订单获取数码相册安排
                    {
                        // The view joins the order's digital-album rows with their shoots, sorted
                        // by Ordv_ViceNumber, so grid row r is the (r+1)-th shoot. The employee ID
                        // column is also turned into a display name by fn_CheckUserIDGetUserName.
                        Orderdt = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + EscapeQuotes(OrdNumber) + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationClothingName,Ordv_ReservationClothingTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationClothingName) AS Ordv_ReservationClothingNameS").Tables[0];
                        //创建第一列（内容为：第X次）
                        DataGridViewColumn Numbercolumn = new DataGridViewColumn();
                        // Three unbound columns are built: an ordinal label, the shoot name, and a
                        // hidden Ordv_ViceNumber key that the double-click and save handlers read
                        // back by the column name.
                        Numbercolumn.HeaderText = "";
                        Numbercolumn.Name = "AA";
                        Numbercolumn.Width = 50;
                        Numbercolumn.ReadOnly = true;
                        dgvDate.Columns.Add(Numbercolumn);

                        //创建列（内容为：名称）
                        Numbercolumn = new DataGridViewColumn();
                        Numbercolumn.HeaderText = "拍摄名称";
                        Numbercolumn.Name = "拍摄名称";
                        // The width leaves 50 pixels for the ordinal column and 20 more; a
                        // 300-pixel grid gives this column 230.
                        Numbercolumn.Width = dgvDate.Width - 50 - 20;
                        Numbercolumn.ReadOnly = true;
                        dgvDate.Columns.Add(Numbercolumn);

                        //创建列（内容为：次数）
                        Numbercolumn = new DataGridViewColumn();
                        Numbercolumn.HeaderText = "Ordv_ViceNumber";
                        Numbercolumn.Name = "Ordv_ViceNumber";
                        // This column is hidden below, so its width has no effect on layout.
                        Numbercolumn.Width = dgvDate.Width;
                        Numbercolumn.ReadOnly = true;
                        dgvDate.Columns.Add(Numbercolumn);

                        //循环添加数据
                        for (int r = 0; r < Orderdt.Rows.Count; r++)
                        {
                            //创建行
                            DataGridViewRow rows = new DataGridViewRow();
                            // Cells are added in column order, because the cells of an unbound row
                            // are matched to columns by position.
                            DataGridViewCell dgvcell = null;

                            //次数
                            dgvcell = new DataGridViewTextBoxCell();
                            // The ordinal is built from the 1-based index r + 1, so row 0 gets 第,
                            // then DigitalTurnChinese(1), then 次.
                            dgvcell.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(r + 1) + "次";
                            rows.Cells.Add(dgvcell);

                            //名称
                            dgvcell = new DataGridViewTextBoxCell();
                            dgvcell.Value = Orderdt.Rows[r]["拍摄名称"].ToString().Trim();
                            rows.Cells.Add(dgvcell);

                            //次数
                            dgvcell = new DataGridViewTextBoxCell();
                            // The hidden key that identifies this shoot's digital-album record.
                            dgvcell.Value = Orderdt.Rows[r]["Ordv_ViceNumber"].ToString().Trim();
                            rows.Cells.Add(dgvcell);

                            //绑定数据
                            dgvDate.Rows.Add(rows);
                        }

                        //判断是否显示
                        if (dgvDate.Rows.Count > 1)
                        {
                            // The shoot panel appears only when there is more than one row. With a
                            // single shoot, btnSave takes its order-number path anyway.
                            panelEx2.Visible = true;
                        }

                        // Hidden after the rows are filled; its cell values can still be read by
                        // name.
                        dgvDate.Columns["Ordv_ViceNumber"].Visible = false;

                        //标签日期赋值
                        string StrDate = Command_Validate.DateTimeToString(Orderdt.Rows[0]["Ordv_ReservationClothingTime"], "yyyy-MM-dd");
                        // By default the controls show the first shoot's appointment. Rows[0] is
                        // read without a count check, so an order with no digital-album rows
                        // throws here.
                        dtpcdgv.DateValue = StrDate;

                        //标签时间赋值
                        string StrTime = Command_Validate.DateTimeToString(Orderdt.Rows[0]["Ordv_ReservationClothingTime"], "HH:mm");
                        // A time of exactly 00:00 counts as no time and leaves the masked box
                        // empty. A date-only value written by btnSave therefore reads back with an
                        // empty time.
                        mskdgv.Text = StrTime == "00:00" ? "" : StrTime;

                        // Text holds the display name and Tag the employee ID; btnSave writes Tag
                        // back, so the two are set together.
                        cmbtreevdgv.Text = Orderdt.Rows[0]["Ordv_ReservationClothingNameS"].ToString().Trim();
                        cmbtreevdgv.Tag = Orderdt.Rows[0]["Ordv_ReservationClothingName"].ToString().Trim();
                    }
                    else
                    {
                        // Orders other than child orders have one appointment per order, taken
                        // from the first digital-album row by ID.
                        Orderdt = Dbll.GetListDigital("Ordv_ReservationClothingTime,Ordv_ReservationClothingName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationClothingName) AS Ordv_ReservationClothingNameS", "Ordv_Number = '" + EscapeQuotes(OrdNumber) + "'", " ID ASC").Tables[0];

                        //标签日期赋值
                        string StrDate = Command_Validate.DateTimeToString(Orderdt.Rows[0]["Ordv_ReservationClothingTime"], "yyyy-MM-dd");
                        // Same date and 00:00 time handling as the child-order branch.
                        dtpcdgv.DateValue = StrDate;

                        //标签时间赋值
                        string StrTime = Command_Validate.DateTimeToString(Orderdt.Rows[0]["Ordv_ReservationClothingTime"], "HH:mm");
                        mskdgv.Text = StrTime == "00:00" ? "" : StrTime;


                        cmbtreevdgv.Text = Orderdt.Rows[0]["Ordv_ReservationClothingNameS"].ToString().Trim();
                        cmbtreevdgv.Tag = Orderdt.Rows[0]["Ordv_ReservationClothingName"].ToString().Trim();
                    }


                    

                    //设置控件位置
                    panelEx4.Location = new Point(3, 3);
                    // panelEx4 is placed at (3,3) and sized 7 by 6 pixels smaller than panelEx1; a
                    // 400x300 panelEx1 gives 393x294.
                    panelEx4.Size = new Size(panelEx1.Size.Width - 7, panelEx1.Size.Height - 6);

                    //改变所属列位置
                    SetLocation(ColumnType);

                }
            }
            else//获取默认列，再改变
            {
                // Without an order, the labels follow the logged-in edition instead of an order
                // type.
                SetLocation(GetVersion());
            }

            //预约提醒
            FilmSelectionRemind();

            // Set last. Until now txtTextQuery_EventTextBoxEx_TextChanged, and txtTextQuery_Enter
            // through it, do nothing, so no customer table is loaded and no list pops up while the
            // form loads.
            IsFirstRun = true;
        }

        /// <summary>
        /// 创建没绑定右键菜单的下拉框权限
        /// </summary>
        private void CreateTreeViewDgvBink()
        {
            //创建部门节点
            DataTable Detbl = new BLL_ErpDepartment().GetAllList("ID desc").Tables[0];

            // The tree is rebuilt from scratch on each call: one node per department in descending
            // ID order, each holding that department's users.
            this.cmbtreevdgv.TreeView.Nodes.Clear();

            if (Detbl.Rows.Count > 0)
            {
                TreeNode noded = null;

                for (int i = 0; i < Detbl.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // A node whose text is only spaces is added once, ahead of the first
                        // department, and only when at least one department exists.
                        noded = new TreeNode("              ");

                        this.cmbtreevdgv.TreeView.Nodes.Add(noded);
                    }

                    // The department name is the node text; the department ID is used only to look
                    // up its users.
                    noded = new TreeNode(Detbl.Rows[i]["Dt_Name"].ToString());

                    // Users are attached under the department node before that node joins the
                    // tree.
                    CreateTreeViewDgv(noded.Nodes, Detbl.Rows[i]["ID"].ToString());

                    this.cmbtreevdgv.TreeView.Nodes.Add(noded);
                }
            }
        }

        /// <summary>
        /// 创建没绑定右键菜单的下拉框权限
        /// </summary>
        private void CreateTreeViewDgv(TreeNodeCollection nodes, string ClassCode)
        {
            //如果拥有当期添加权限则循环进去
            if (ClassCode != "")
            {
                //创建员工节点
                BLL_ErpUser Ubll = new BLL_ErpUser();
                // An empty department ID adds no users. The lookup uses a new local BLL_ErpUser
                // rather than the Ubll field, and matches users on User_Department in descending
                // ID order.
                DataTable departmentUsers = Ubll.GetList("User_Department='" + EscapeQuotes(ClassCode) + "'", "ID desc").Tables[0];

                if (departmentUsers.Rows.Count > 0)
                {
                    //添加子节点
                    TreeNode nodeu;
                    for (int i = 0; i < departmentUsers.Rows.Count; i++)
                    {
                        // One child node per user, in the order the query returns them.
                        nodeu = new TreeNode();

                        //设置节点属性
                        nodeu.Text = departmentUsers.Rows[i]["User_Name"].ToString();     //显示的名称
                        // Tag holds User_EmployeeID, Text the display name and Name the account.
                        nodeu.Tag = departmentUsers.Rows[i]["User_EmployeeID"].ToString(); //值
                        nodeu.Name = departmentUsers.Rows[i]["User_Account"].ToString();  //标识符

                        nodes.Add(nodeu);
                    }
                }
            }
        }

        /// <summary>
        /// 改变控件所属位置
        /// </summary>
        private void SetLocation(string ColumnType)
        {
            //改变所属列位置
            if (ColumnType == "2")//写真
            {
                // Each type code sets both label texts and moves lblName1 to x 33, or to 28 for
                // the generic -1 case whose text is one character longer. lblName2 is then aligned
                // to the same x, and the Y positions stay as designed. Any other code, including
                // the empty string from GetVersion, changes nothing.
                lblName1.Text = "客户姓名：";
                lblName2.Text = "客户性别：";

                //设置控件所属位置
                lblName1.Location = new Point(33, lblName1.Location.Y);
                lblName2.Location = new Point(lblName1.Location.X, lblName2.Location.Y);
            }
            else if (ColumnType == "0")//婚纱
            {
                lblName1.Text = "男宾姓名：";
                lblName2.Text = "女宾姓名：";

                //设置控件所属位置
                lblName1.Location = new Point(33, lblName1.Location.Y);
                lblName2.Location = new Point(lblName1.Location.X, lblName2.Location.Y);
            }
            else if (ColumnType == "1") //儿童
            {
                lblName1.Text = "家长姓名：";
                lblName2.Text = "宝贝姓名：";

                //设置控件所属位置
                lblName1.Location = new Point(33, lblName1.Location.Y);
                lblName2.Location = new Point(lblName1.Location.X, lblName2.Location.Y);
            }
            else if (ColumnType == "-1") //未区分类型（通用）
            {
                // Generic labels cover both the wedding and the child meaning of the two names.
                lblName1.Text = "男/家姓名：";
                lblName2.Text = "女/宝姓名：";

                //设置控件所属位置
                lblName1.Location = new Point(28, lblName1.Location.Y);
                lblName2.Location = new Point(lblName1.Location.X, lblName2.Location.Y);
            }
        }

        /// <summary>
        /// 提醒人数值改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void nudFew_Leave(object sender, EventArgs e)
        {
            //判断值是已否改变过或是否已经加载过
            if (StrNudFew >= 1 && StrNudFew != nudFew.Value)
            {
                // Runs only once Shown has stored a threshold of at least 1 and the box now
                // differs from it. The setting is read again so its other '|' fields are kept and
                // only the second is replaced.
                string[] fields = Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');

                // Convert.ToInt32 rounds a fractional decimal to the nearest integer, so a whole
                // value such as 7 is written as 7.
                fields[1] = Convert.ToInt32(nudFew.Value).ToString().Trim();

                string StrNew = "";
                // Rejoins the fields with '|', trimming each; fields a, 7 and b become a|7|b.
                for (int i = 0; i < fields.Length; i++)
                {
                    if (i == 0)
                    {
                        StrNew = StrNew + fields[i].Trim();
                    }
                    else
                    {

                        StrNew = StrNew + "|" + fields[i].Trim();
                    }
                }

                // The new value is written inside a quoted assignment fragment, so its quotes are
                // doubled first.
                Sbll.UpdateErpSystemConfigure("Sconfig_Value='" + EscapeQuotes(StrNew) + "'", "DayRemind");


                // Records the saved value so leaving again without a change does not write again.
                StrNudFew = nudFew.Value;
            }
        }

        /// <summary>
        /// 时间选择控件失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dtpcdgv_Leave(object sender, EventArgs e)
        {
            //预约提醒
            FilmSelectionRemind(dtpcdgv.Text.Trim());
        }

        /// <summary>
        /// 双击Dgv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDate_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loads the appointment controls from the digital-album record matching the current
            // row's hidden Ordv_ViceNumber. The Rows.Count check does not cover a missing
            // CurrentRow or a key with no record.
            if (dgvDate.Rows.Count > 0)
            {
                DataTable Orderdt = Dbll.GetListDigital("Ordv_ReservationClothingTime,Ordv_ReservationClothingName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationClothingName) AS Ordv_ReservationClothingNameS", "Ordv_ViceNumber = '" + EscapeQuotes(dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim()) + "'", " ID ASC").Tables[0];

                //标签日期赋值
                string StrDate = Command_Validate.DateTimeToString(Orderdt.Rows[0]["Ordv_ReservationClothingTime"], "yyyy-MM-dd");
                dtpcdgv.DateValue = StrDate;

                //标签时间赋值
                string StrTime = Command_Validate.DateTimeToString(Orderdt.Rows[0]["Ordv_ReservationClothingTime"], "HH:mm");
                // Same rule as in Shown: a 00:00 time is shown as empty.
                mskdgv.Text = StrTime == "00:00" ? "" : StrTime;


                cmbtreevdgv.Text = Orderdt.Rows[0]["Ordv_ReservationClothingNameS"].ToString().Trim();
                cmbtreevdgv.Tag = Orderdt.Rows[0]["Ordv_ReservationClothingName"].ToString().Trim();
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing happens without an order number in the box.
            if (txtOrderNumber.Text.Trim() != "")
            {
                // The empty masked time box reads ':', so a text of ':' means no time was entered.
                // If date, employee and time are all empty, a message is shown and nothing is
                // saved.
                if (dtpcdgv.Text.Trim() == "" && cmbtreevdgv.Text.Trim() == "" && mskdgv.Text.Trim() == ":")
                {
                    MessageBoxCustom.Show("未填写任何信息", "提示消息!", MessageBoxButtons.OK);
                }
                else//判断时间是否正确
                {
                    if (mskdgv.Text.Trim() != ":")
                    {
                        //判断当前时间能否转换，不能则证明时间格式不对
                        try
                        {
                            // The time is checked by parsing it after today's date, and the parsed
                            // value is discarded. A text such as 25:00 fails to parse, clears the
                            // box and ends the save.
                            DateTime timedgv = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + mskdgv.Text); ;
                        }
                        catch
                        {
                            MessageBoxCustom.Show("选礼服时间不是有效时间格式", "提示消息!", MessageBoxButtons.OK);
                            mskdgv.Text = "";
                            return;
                        }
                    }


                    //判断日期能否转换，不能则证明日期格式不对
                    if (dtpcdgv.Text.Trim() != "")
                    {
                        // A non-empty date that IsDateTime rejects clears the date box and ends
                        // the save.
                        if (!Command_Validate.IsDateTime(dtpcdgv.Text.Trim()))
                        {
                            MessageBoxCustom.Show("选礼服日期格式错误", "提示消息!", MessageBoxButtons.OK);
                            dtpcdgv.Text = "";
                            return;
                        }
                    }

                    // The record is loaded and written only after the user confirms.
                    if (MessageBoxCustom.Show("您确定要保存此操作吗？", "温馨提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {

                        // A local BLL_ErpOrderDigital is used for loading and updating here
                        // instead of the Dbll field.
                        BLL_ErpOrderDigital Dbll = new BLL_ErpOrderDigital();

                        Model_ErpOrderDigital DModel = new Model_ErpOrderDigital();

                        //如果多于一条则按所选行修改，反之根据订单号修改
                        if (dgvDate.Rows.Count > 1)
                        {
                            // With more than one grid row, the selected row chooses the record
                            // through its hidden Ordv_ViceNumber, and no selected row ends the
                            // save with a prompt. Otherwise the record is found by OrdNumber,
                            // which Shown or the search handler set.
                            if (dgvDate.CurrentRow == null)
                            {
                                MessageBoxCustom.Show("请选择要安排的拍摄名称", "提示消息!", MessageBoxButtons.OK);

                                return;
                            }

                            DModel = Dbll.GetModel("Ordv_ViceNumber", dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value);
                        }
                        else
                        {
                            DModel = Dbll.GetModel("Ordv_Number", OrdNumber);
                        }

                        //选礼服人
                        if (cmbtreevdgv.Text.Trim() != "")
                        {
                            // Tag, the employee ID, is stored rather than the display text; an
                            // empty picker text clears the assignment.
                            DModel.Ordv_ReservationClothingName = cmbtreevdgv.Tag.ToString().Trim();
                        }
                        else
                        {
                            DModel.Ordv_ReservationClothingName = "";
                        }

                        //选礼服时间
                        if (dtpcdgv.Text.Trim() != "" && mskdgv.Text.Trim() != ":")
                        {
                            // Date and time are joined with ':00' seconds, so a date with 14:30
                            // becomes that date at 14:30:00. A date without a time is stored at
                            // midnight, which loads back with an empty time. With no date, the
                            // stored time is left as it was, even if a time was typed.
                            DModel.Ordv_ReservationClothingTime = Convert.ToDateTime(dtpcdgv.Text.Trim() + " " + mskdgv.Text.Trim() + ":00");
                        }
                        else if (dtpcdgv.Text.Trim() != "")
                        {
                            DModel.Ordv_ReservationClothingTime = Convert.ToDateTime(dtpcdgv.Text.Trim());
                        }


                        //选礼服安排时间
                        DModel.Ordv_ClothingDispatchTime = DateTime.Now;
                        //选礼服安排人
                        DModel.Ordv_ClothingDispatcher = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                        //保存
                        if (Dbll.Update(DModel, "ID", "=", "ID"))
                        {
                            // On success IsSave tells the caller the record changed and the form
                            // closes; on failure the form stays open with its inputs.
                            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);

                            this.IsSave = true;

                            this.Close();
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 选礼服预约提醒
        /// </summary>
        /// <param name="StrTime">预约日期</param>
        private void FilmSelectionRemind(string StrTime="")
        {

            // Fills dgvData with orders whose dress-selection date equals StrTime, one grid row
            // per run of equal order numbers. With no date, which is how Shown calls it, only the
            // column headers are built, no rows are added and no warning is shown.
            string StrWhere = "";
            if (StrTime != "")
            {
                // CONVERT style 120 cut to varchar(10) yields yyyy-mm-dd, so StrTime is compared
                // as text and must use that form.
                StrWhere = " CONVERT(varchar(10), 选礼服时间, 120) = '" + StrTime.Replace("'", "''") + "'";
            }
            // The edition code and the company ID narrow the reminder query together with the
            // date.
            string ColumnType = GetVersion();

            //获取预约选礼服当天订单客人数据
            DataTable Orderdt = new BLL_ErpOrder().GetView_CameraControlBookReservationSelectDressRemind(StrWhere, ColumnType, SuccessfulLogin.GetCompanyInfoID()).Tables[0];

            //创建表头
            dgvData.Columns.Clear();
            // Columns come from whatever the query returns, so both columns and rows are rebuilt
            // on every call.
            dgvData.Rows.Clear();
            for (int i = 0; i < Orderdt.Columns.Count; i++)
            {
                DataGridViewColumn Headercolumn = new DataGridViewColumn();

                Headercolumn.HeaderText = Orderdt.Columns[i].ColumnName;
                Headercolumn.Name = Orderdt.Columns[i].ColumnName;
                Headercolumn.ReadOnly = true;
                dgvData.Columns.Add(Headercolumn);
            }


            //判断文本是否为空，为空则直接跳过处理数据
            if (StrTime != "")
            {
                // j is only a column counter shared by both branches.
                int j = 0;
                for (int i = 0; i < Orderdt.Rows.Count; i++)
                {
                    DataGridViewRow Headerrows = new DataGridViewRow();
                    DataGridViewCell Headercell = null;

                    // A row whose 订单号 equals the previous row's is skipped. This removes only
                    // adjacent repeats: order numbers A, A, B, A give grid rows A, B, A.
                    if (i > 0)
                    {
                        //订单号与上一行不相同则按顺序添加，相同则跳过
                        if (Orderdt.Rows[i]["订单号"].ToString().Trim() != Orderdt.Rows[i - 1]["订单号"].ToString().Trim())
                        {
                            for (j = 0; j < Orderdt.Columns.Count; j++)
                            {
                                Headercell = new DataGridViewTextBoxCell();
                                Headercell.Value = Orderdt.Rows[i][Orderdt.Columns[j].ColumnName].ToString().Trim();
                                Headerrows.Cells.Add(Headercell);
                            }

                            dgvData.Rows.Add(Headerrows);
                        }
                    }
                    else//第一次循环时加入新行
                    {
                        for (j = 0; j < Orderdt.Columns.Count; j++)
                        {
                            Headercell = new DataGridViewTextBoxCell();
                            Headercell.Value = Orderdt.Rows[i][Orderdt.Columns[j].ColumnName].ToString().Trim();
                            Headerrows.Cells.Add(Headercell);
                        }

                        dgvData.Rows.Add(Headerrows);
                    }
                }


                //判断人数，达到提醒人数则自动弹出提示
                if (Orderdt.Rows.Count >= Convert.ToInt32(nudFew.Value))
                {
                    // The count uses every returned row, including the skipped repeats, so a
                    // threshold of 5 with 5 rows for 3 orders still warns.
                    MessageBoxCustom.Show("友情提醒：\r\n 当日预约客人过多，请合理安排客人", "温馨提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Loads the order of the customer picked in the search list. It finds the orders whose
        /// customer list contains the customer number, lets the user choose when there are several,
        /// and then fills the same fields and appointment controls as Shown does.
        /// </summary>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.lstTextQuery.Items.Count > 0)
            {
                if ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem != null)
                {
                    // LIKE with % on both sides matches the customer number anywhere in
                    // Ord_CustomerListID. 订单号 is Ord_SinceOrderNumber unless that is empty, in
                    // which case it is Ord_Number; Ord_Number stays the key used for the later
                    // lookups.
                    DataTable EntSource = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_CustomerListID like'%" + EscapeQuotes(((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem).Value) + "%'", "Ord_Number DESC").Tables[0];

                    // With more than one match a dialog lists them, and cancelling returns with
                    // the list already hidden and the form unchanged. The chosen order is then
                    // queried again by its Ord_Number, giving one row.
                    if (EntSource.Rows.Count > 1)//存在多个则弹出选择窗体
                    {
                        lstTextQuery.Visible = false;

                        SuperSmallForm.OrderSelectSuperSmallForm frm = new SuperSmallForm.OrderSelectSuperSmallForm();
                        frm.Enttbl = EntSource;
                        frm.ShowDialog();

                        if (!frm.OutIsSave)
                        {
                            return;
                        }

                        EntSource = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_Number = '" + EscapeQuotes(frm.OutOrdNumber) + "'", "Ord_Number DESC").Tables[0];
                    }


                    // IsEnableGroup starts true and is not changed in this class, so every matched
                    // row is kept; when it is false, only orders whose Ord_DividedShop is the
                    // logged-in company are kept.
                    DataRow[] EntSourceS = null;
                    //判断选择模式，如果单项则拿取当前单据的相册
                    if (this.IsEnableGroup == false)
                    {
                        //判断订单单据不为空，存在则获取
                        EntSourceS = EntSource.Select("Ord_DividedShop = '" + EscapeQuotes(SuccessfulLogin.GetCompanyInfoID()) + "'");
                    }
                    else
                    {
                        //判断订单单据不为空，存在则获取
                        EntSourceS = EntSource.Select();
                    }


                    // Only the first remaining row is used. With no rows, the order fields are
                    // cleared but the appointment controls and the grid keep their previous
                    // content.
                    if (EntSourceS.Length > 0)
                    {
                        //清空上次数据
                        txtOrderNumber.Text = "";
                        txtSeriesName.Text = "";
                        txtName1.Text = "";
                        txtName2.Text = "";
                        txtOrdersPerson.Text = "";

                        //设置当前订单数据
                        txtOrderNumber.Text = EntSourceS[0]["订单号"].ToString().Trim();
                        txtSeriesName.Text = EntSourceS[0]["套系名称"].ToString().Trim();
                        txtOrdersPerson.Text = EntSourceS[0]["接单人"].ToString().Trim();

                        if (EntSourceS[0]["订单类型"].ToString().Trim() != "写真订单")
                        {
                            txtName1.Text = EntSourceS[0]["男宾姓名"].ToString().Trim();
                            txtName2.Text = EntSourceS[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable Customertbl = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + EscapeQuotes(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + EscapeQuotes(EntSourceS[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                            txtName1.Text = Customertbl.Rows[0]["Cus_Name"].ToString().Trim();
                            txtName2.Text = Convert.ToBoolean(Customertbl.Rows[0]["Cus_Sex"]) ? "女" : "男";
                        }

                        // OrdNumber now points at the picked order, so btnSave updates that
                        // order's record.
                        OrdNumber = EntSourceS[0]["Ord_Number"].ToString().Trim();

                        //设置当前订单数据
                        string ColumnType = "";
                        switch (EntSourceS[0]["订单类型"].ToString().Trim())
                        {
                            case "婚纱订单":

                                ColumnType = "0";
                                break;
                            case "儿童订单":

                                ColumnType = "1";
                                break;
                            case "写真订单":

                                ColumnType = "2";
                                break;
                            default: ColumnType = "-1"; break;
                        }

                        if (ColumnType == "1")//儿童订单获取数码相册安排
                        {
                            EntSource = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + EscapeQuotes(EntSourceS[0]["Ord_Number"].ToString().Trim()) + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationClothingName,Ordv_ReservationClothingTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationClothingName) AS Ordv_ReservationClothingNameS").Tables[0];

                            // The grid is cleared before its columns are added, because this
                            // handler can run many times.
                            dgvDate.Columns.Clear();
                            //创建第一列（内容为：第X次）
                            DataGridViewColumn Numbercolumn = new DataGridViewColumn();
                            Numbercolumn.HeaderText = "";
                            Numbercolumn.Name = "AA";
                            Numbercolumn.Width = 50;
                            Numbercolumn.ReadOnly = true;
                            dgvDate.Columns.Add(Numbercolumn);

                            //创建列（内容为：名称）
                            Numbercolumn = new DataGridViewColumn();
                            Numbercolumn.HeaderText = "拍摄名称";
                            Numbercolumn.Name = "拍摄名称";
                            Numbercolumn.Width = dgvDate.Width - 50 - 20;
                            Numbercolumn.ReadOnly = true;
                            dgvDate.Columns.Add(Numbercolumn);

                            //创建列（内容为：次数）
                            Numbercolumn = new DataGridViewColumn();
                            Numbercolumn.HeaderText = "Ordv_ViceNumber";
                            Numbercolumn.Name = "Ordv_ViceNumber";
                            Numbercolumn.Width = dgvDate.Width;
                            Numbercolumn.ReadOnly = true;
                            dgvDate.Columns.Add(Numbercolumn);

                            // Rows are cleared as well, so a previous order's shoots do not
                            // remain.
                            dgvDate.Rows.Clear();
                            //循环添加数据
                            for (int i = 0; i < EntSource.Rows.Count; i++)
                            {
                                //创建行
                                DataGridViewRow rows = new DataGridViewRow();
                                DataGridViewCell dgvcell = null;

                                //次数
                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(i + 1) + "次";
                                rows.Cells.Add(dgvcell);

                                //名称
                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = EntSource.Rows[i]["拍摄名称"].ToString().Trim();
                                rows.Cells.Add(dgvcell);

                                //次数
                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = EntSource.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                                rows.Cells.Add(dgvcell);

                                //绑定数据
                                dgvDate.Rows.Add(rows);
                            }

                            dgvDate.Columns["Ordv_ViceNumber"].Visible = false;

                            // The shoot panel is shown here even for a single shoot.
                            panelEx2.Visible = true;



                            //标签日期赋值
                            string StrDate = Command_Validate.DateTimeToString(EntSource.Rows[0]["Ordv_ReservationClothingTime"], "yyyy-MM-dd");
                            // EntSource.Rows[0] is read without a count check, as in Shown.
                            dtpcdgv.DateValue = StrDate;

                            //标签时间赋值
                            string StrTime = Command_Validate.DateTimeToString(EntSource.Rows[0]["Ordv_ReservationClothingTime"], "HH:mm");
                            mskdgv.Text = StrTime == "00:00" ? "" : StrTime;


                            cmbtreevdgv.Text = EntSource.Rows[0]["Ordv_ReservationClothingNameS"].ToString().Trim();
                            cmbtreevdgv.Tag = EntSource.Rows[0]["Ordv_ReservationClothingName"].ToString().Trim();
                        }
                        else
                        {
                            // The order number here comes from EntSource.Rows[0], the first row of
                            // the order query before the shop filter.
                            EntSource = Dbll.GetListDigital("Ordv_ReservationClothingTime,Ordv_ReservationClothingName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationClothingName) AS Ordv_ReservationClothingNameS", "Ordv_Number = '" + EscapeQuotes(EntSource.Rows[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0];

                            // Hides and empties the shoot grid, so btnSave's row-count test falls
                            // back to the order number.
                            panelEx2.Visible = false;
                            dgvDate.Rows.Clear();

                            //标签日期赋值
                            string StrDate = Command_Validate.DateTimeToString(EntSource.Rows[0]["Ordv_ReservationClothingTime"], "yyyy-MM-dd");
                            dtpcdgv.DateValue = StrDate;

                            //标签时间赋值
                            string StrTime = Command_Validate.DateTimeToString(EntSource.Rows[0]["Ordv_ReservationClothingTime"], "HH:mm");
                            mskdgv.Text = StrTime == "00:00" ? "" : StrTime;


                            cmbtreevdgv.Text = EntSource.Rows[0]["Ordv_ReservationClothingNameS"].ToString().Trim();
                            cmbtreevdgv.Tag = EntSource.Rows[0]["Ordv_ReservationClothingName"].ToString().Trim();
                        }

                        // Labels follow the picked order's type.
                        SetLocation(ColumnType);
                    }
                    else
                    {
                        txtName1.Text = "";
                        txtName2.Text = "";
                        txtOrderNumber.Text = "";
                        txtOrdersPerson.Text = "";
                        txtSeriesName.Text = "";
                    }


                    // The search box is set to the picked item's Key.
                    this.txtTextQuery.Text = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)this.lstTextQuery.SelectedItem).Key;
                }
            }

            // The list is hidden on every path through this handler, including when the list is
            // empty.
            this.lstTextQuery.Visible = false;
        }

        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the list acts like a double-click; the double-click handler does not
                // read its event arguments, so null is passed.
                lstTextQuery_MouseDoubleClick(this, null);
            }
        }

        /// <summary>
        /// 文本框已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // Does nothing until Shown has finished.
            if (IsFirstRun)
            {
                this.lstTextQuery.Items.Clear();
                //过滤匹配
                DataRow[] EntSourceS = null;
                if (this.txtTextQuery.Text.Trim() != "")
                {

                    // Customers of the Dress, Baby and Portrait service types are fetched once and
                    // cached in tbl_TextQuery, and later keystrokes filter that cache. An empty
                    // cache is fetched again on the next non-empty text.
                    if (tbl_TextQuery.Rows.Count <= 0)
                    {
                        this.tbl_TextQuery = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_ServiceType in ('Dress','Baby','Portrait')").Tables[0];
                    }

                    // Quotes are doubled for the DataTable filter literal.
                    string StrQuery = this.txtTextQuery.Text.Trim().Replace("'", "''");
                    // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                    StrQuery = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(StrQuery);
                    // Matches the text anywhere in the name, the phone or the Ms_Name column
                    // computed by f_GetPy.
                    EntSourceS = tbl_TextQuery.Select("Cus_Name like '%" + StrQuery + "%' or Cus_Telephone like '%" + StrQuery + "%' or Ms_Name like '%" + StrQuery + "%'");

                    for (int i = 0; i < EntSourceS.Length; i++)
                    {
                        // Each list item carries the customer name and the customer number; the
                        // double-click handler searches orders by the number.
                        this.lstTextQuery.Items.Add(new OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem(EntSourceS[i]["Cus_Name"].ToString().Trim(), EntSourceS[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }

                    lstTextQuery.Cursor = Cursors.Default;

                    // No item is preselected, so Enter right away has nothing to load.
                    lstTextQuery.SelectedIndex = -1;

                }
                else
                {
                    // With empty text every cached customer is listed; before the cache has been
                    // filled this lists nothing.
                    for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                    {
                        this.lstTextQuery.Items.Add(new OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                }

                // The list is placed directly under the search box, 200 pixels tall, and brought
                // in front of other controls.
                this.lstTextQuery.Location = new Point(this.txtTextQuery.Location.X, this.txtTextQuery.Location.Y + this.txtTextQuery.Height);
                lstTextQuery.Visible = true;
                this.lstTextQuery.Height = 200;
                this.lstTextQuery.BringToFront();
            }
        }

        protected override void txtTextQuery_Enter(object sender, EventArgs e)
        {
            // Entering the box shows the list for its current text; the handler reads neither
            // argument.
            txtTextQuery_EventTextBoxEx_TextChanged(null, null);
        }

        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (this.lstTextQuery.Items.Count > 0)
                {
                    // Up or Down moves focus into the list and selects the first item when there
                    // is one.
                    this.lstTextQuery.SelectedIndex = 0;
                }
                this.lstTextQuery.Focus();
            }
        }

        /// <summary>
        /// 文本框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Leave(object sender, EventArgs e)
        {
            // Leaving the box hides the list only when the list itself does not have focus.
            if (!this.lstTextQuery.Focused)
            {
                lstTextQuery.Visible = false;
            }
        }
    }
}
