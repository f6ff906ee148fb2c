/*
 * Loads one order's pickup (取件) rows into dgvData and lets the user edit each row's pickup date,
 * time and person, then saves the grid. An order can come from OrdNumber when the form is shown,
 * or from a customer picked in the search list under txtTextQuery. Either way the order header is
 * filled, SetLocation relabels the name fields for the order type, and PublicFunctionRows rebuilds
 * dgvData for one vice order number. Children's orders also fill dgvDate with their shoots, and
 * double-clicking a shoot loads its rows. Edits go through overlay editors or a right-click menu
 * and mark the row by setting its Tag to "1", and btnSave_Click saves only when some row is
 * marked.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// Overrides event handlers of the UI base class with the same name, which declares the
    /// controls used here (dgvData, dgvDate, lstTextQuery, the overlay editors and the context
    /// menu). Each override keeps the base signature so the base wiring still reaches it.
    /// </summary>
    public class TakePiecesReservationSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.TakePiecesReservationSmallForm
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        BLL.BLL_ErpOrder Obll = new BLL.BLL_ErpOrder();             //订单业务逻辑类
        /// <summary>
        /// Dbll returns rows keyed by Ordv_Number whose Ordv_ViceNumber values choose which pickup
        /// rows PublicFunctionRows loads.
        /// </summary>
        BLL.BLL_ErpOrderDigital Dbll = new BLL.BLL_ErpOrderDigital();
        BLL.BLL_ErpOrdersPhotography Jbll = new BLL.BLL_ErpOrdersPhotography();
        /// <summary>
        /// Cbll serves two purposes: the main-contact lookup for portrait orders, and the customer
        /// cache that the search box filters.
        /// </summary>
        BLL.BLL_ErpCustomer Cbll = new BLL.BLL_ErpCustomer();
        BLL.BLL_ErpUser Ubll = new BLL.BLL_ErpUser();
        BLL.BLL_ErpSystemConfigure Sbll = new BLL.BLL_ErpSystemConfigure();

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdNumber = "";

        /// <summary>
        /// 是否保存
        /// </summary>
        public bool IsSave = false;

        /// <summary>
        /// tbl_TextQuery
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        
        /// <summary>
        /// 是否启用集团统一管理订单权限
        /// </summary>
        bool IsEnableGroup = true;

        /// <summary>
        /// 是否首次执行输入框加载客户数据
        /// </summary>
        private bool IsFirstRun = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TakePiecesReservationSmallForm()
        {

        }

        /// <summary>
        /// Offsets added to a cell's rectangle from GetCellDisplayRectangle, which is relative to
        /// dgvData, to place the date, time and person editors over that cell. cmbtreevdgv gets one
        /// extra pixel in Y.
        /// </summary>
        private int Location_X = 272;
        private int Location_Y = 36;
        /// <summary>
        /// 获取系统版本类型
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            // These codes match the ColumnType values derived from order types in the Shown and
            // search handlers, so SetLocation accepts either kind. A business type outside the
            // four listed leaves "", and SetLocation then changes nothing.
            string type = "";
            if (BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                type = "2";
            }
            else if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                type = "0";
            }
            else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                type = "1";
            }
            else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                type = "-1";
            }

            return type;
        }

        /// <summary>
        /// 当指定的控件成为激活窗口后发生操作+Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void TakePiecesReservationSmallForm_Shown(object sender, EventArgs e)
        {

            // Each department row becomes a top-level node, and CreateTreeViewDgv adds that
            // department's employees as its children. This tree is what cmbtreevdgv offers when a
            // 取件人 cell is edited.
            DataTable tbl_Department = new BLL.BLL_ErpDepartment().GetAllList("ID desc").Tables[0];
            cmbtreevdgv.TreeView.Nodes.Clear();
            //绑定部门
            if (tbl_Department.Rows.Count > 0)

            {
                //包括一级部门和下级部门，以树形结构表示
                //也可以理解为把整张Department表以树形结构绑定到treeView控件中
                TreeNode tn = null;
                for (int i = 0; i < tbl_Department.Rows.Count; i++)
                {
                    // Department nodes get no Tag, so only the employee child nodes carry an
                    // employee ID.
                    tn = new TreeNode(tbl_Department.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDgv(tn.Nodes, tbl_Department.Rows[i]["ID"].ToString());
                    cmbtreevdgv.TreeView.Nodes.Add(tn);
                }
            }
            // A caller sets OrdNumber before showing the form to open it on one order. When it is
            // empty the form starts with no order, and dgvData shows only its column headers.
            if (OrdNumber != "")
            {
                // Only the first matching row is read. The name columns are bracketed because
                // their names contain a slash, and SqlText doubles any quote in the order number.
                DataTable tblData = Obll.GetView_Custom("NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty",
                      "Ord_Number = '" + SqlText(OrdNumber) + "'", "", "Ordv_ViceNumber,订单号,订单类型,套系名称,接单人,[男/家姓名],[女/宝姓名]").Tables[0];
                if (tblData.Rows.Count > 0)
                {
                    txtOrderNumber.Text = tblData.Rows[0]["订单号"].ToString().Trim();
                    txtSeriesName.Text = tblData.Rows[0]["套系名称"].ToString().Trim();
                    txtOrdersPerson.Text = tblData.Rows[0]["接单人"].ToString().Trim();
                    // Portrait orders (写真订单) show the main contact instead of two names. The
                    // order's Ord_MainContact gives a customer number, that customer's name fills
                    // txtName1, and Cus_Sex true shows 女 while false shows 男.
                    if (tblData.Rows[0]["订单类型"].ToString().Trim() != "写真订单")
                    {
                        txtName1.Text = tblData.Rows[0]["男/家姓名"].ToString().Trim();
                        txtName2.Text = tblData.Rows[0]["女/宝姓名"].ToString().Trim();
                    }
                    else
                    {
                        DataTable tblCustomer = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlText(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlText(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];

                        txtName1.Text = tblCustomer.Rows[0]["Cus_Name"].ToString().Trim();
                        txtName2.Text = Convert.ToBoolean(tblCustomer.Rows[0]["Cus_Sex"]) ? "女" : "男";
                    }

                    string ColumnType = "";
                    // Uses the same codes as GetVersion: 婚纱订单 is "0", 儿童订单 is "1", 写真订单 is "2",
                    // and any other text is "-1", which gets the combined labels in SetLocation.
                    switch (tblData.Rows[0]["订单类型"].ToString().Trim())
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
                        default:
                            ColumnType = "-1";
                            break;
                    }



                    string Ordv_ViceNumber = "";
                    // Children's orders (儿童订单) can have several shoots. dgvDate is filled and
                    // shown, and the first shoot's vice number is loaded; double-clicking another
                    // shoot loads that one. Other order types take the vice number straight from
                    // the view row.
                    if (ColumnType == "1")
                    {
                        dgvDateDataSoucs();
                        // dgvDateDataSoucs appends rows without clearing, so this reads the first
                        // shoot only when dgvDate starts empty, as it does on first show.
                        Ordv_ViceNumber = dgvDate.Rows[0].Cells["Ordv_ViceNumber"].Value.ToString().Trim();
                        labelEx2.Visible = true;
                        dgvDate.Visible = true;
                    }
                    else
                    {
                        Ordv_ViceNumber = tblData.Rows[0]["Ordv_ViceNumber"].ToString().Trim();
                    }

                    // Runs only after the vice number is settled, because it rebuilds both the
                    // columns and the rows of dgvData from it.
                    PublicFunctionRows(Ordv_ViceNumber);
                    #region MyRegion

                    // panelEx2 fills panelEx1 with a small margin: it starts at (3,3) and is 7
                    // pixels narrower and 6 pixels shorter, so a 600×400 panelEx1 gives a 593×394
                    // panelEx2.
                    panelEx2.Location = new Point(3, 3);
                  
                    panelEx2.Size = new Size(panelEx1.Size.Width - 7, panelEx1.Size.Height - 6);

                    SetLocation(ColumnType);
                    #endregion

                }
            }
            else
            {
                // With no order, the name labels follow the logged-in business type.
                // PublicFunctionRows("") still queries the view so the grid gets its columns, but
                // it adds no rows.
                SetLocation(GetVersion());
                PublicFunctionRows("");
            }
            //隐藏输入框
            lstTextQuery.Visible = false;
         
            // Set last, so txtTextQuery_EventTextBoxEx_TextChanged ignores any text change that
            // happens before the form has loaded. From here on, typing in or focusing the search
            // box fills and shows lstTextQuery.
            IsFirstRun = true;
        }

        /// <summary>
        /// 绑定拍摄次数列表
        /// </summary>
        private void dgvDateDataSoucs()
        {
            // Fetches every vice order under OrdNumber, sorted by Ordv_ViceNumber. The shoot name
            // is aliased 拍摄名称, and only that alias and Ordv_ViceNumber are read below.
            DataTable tblDate = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + SqlText(OrdNumber) + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationFilmSelectionName,Ordv_ReservationFilmSelectionTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationFilmSelectionName) AS Ordv_ReservationFilmSelectionNameS").Tables[0];
            for (int i = 0; i < tblDate.Rows.Count; i++)
            {
                // Cells are added by position: ordinal label, shoot name, vice number. Their order
                // must match dgvDate's column order, because the third cell is later read back by
                // the column name Ordv_ViceNumber.
                DataGridViewRow Dr = new DataGridViewRow();
                DataGridViewCell Dc = null;
                Dc = new DataGridViewTextBoxCell();
                // For i = 0 the label is 第, then the converted value of 1, then 次. The numbering
                // follows the sort order of the query, not any stored field.
                Dc.Value = "第" + OBLERIX.Command.Command_CalendarTurnLunar.DigitalTurnChinese(i + 1) + "次";
                Dr.Cells.Add(Dc);
                Dc = new DataGridViewTextBoxCell();
                Dc.Value = tblDate.Rows[i]["拍摄名称"].ToString().Trim();
                Dr.Cells.Add(Dc);
                Dc = new DataGridViewTextBoxCell();
                Dc.Value = tblDate.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                Dr.Cells.Add(Dc);
                // Rows are only appended here. Callers that switch orders clear dgvDate first, as
                // lstTextQuery_MouseDoubleClick does.
                dgvDate.Rows.Add(Dr);
            }
            // The vice number column stays in the grid so handlers can read it, but it is hidden
            // from the user.
            dgvDate.Columns["Ordv_ViceNumber"].Visible = false;
        }


        /// <summary>
        /// 重新设置布局
        /// </summary>
        /// <param name="ColumnType"></param>
        private void SetLocation(string ColumnType)
        {
            // Only the label text and X position change; Y stays. Portrait orders get customer
            // name and sex labels, wedding orders male and female guest labels, and children's
            // orders parent and baby labels. Any code other than these four, including "", leaves
            // the labels as they are.
            if (ColumnType == "2")
            {
                lblName1.Text = "客户姓名：";
                lblName2.Text = "客户性别：";

                lblName1.Location = new System.Drawing.Point(18, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(18, lblName2.Location.Y);
            }
            else if (ColumnType == "0")
            {
                lblName1.Text = "男宾姓名：";
                lblName2.Text = "女宾姓名：";
                lblName1.Location = new System.Drawing.Point(18, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(18, lblName2.Location.Y);
            }
            else if (ColumnType == "1")
            {
                lblName1.Text = "家长姓名：";
                lblName2.Text = "宝贝姓名：";
                lblName1.Location = new System.Drawing.Point(18, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(18, lblName2.Location.Y);
            }
            else if (ColumnType == "-1")
            {
                lblName1.Text = "男/家姓名：";
                lblName2.Text = "女/宝姓名：";
                // The combined "-1" labels are longer, so they start at X 13 instead of 18.
                lblName1.Location = new System.Drawing.Point(13, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(13, lblName2.Location.Y);
            }
        }

        /// <summary>
        /// 单击保存按钮+Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // An empty grid returns without any message.
            if (dgvData.Rows.Count > 0)
            {
                bool hasChanges = false;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // A non-null row Tag means the row was edited. Every editor and menu action in
                    // this class sets it to "1", while PublicFunctionRows creates rows with no
                    // Tag, so reloading the grid drops all marks.
                    if (dgvData.Rows[i].Tag != null)
                    {
                        hasChanges = true;
                        break;
                    }
                }
                if (hasChanges)
                {
                    if (MessageBoxCustom.Show("您确定要保存此操作吗？", "温馨提示", MessageBoxButtons.OKCancel, null) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The logged-in user's employee ID is sent along with the update.
                        string User = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        BLL.BLL_ErpOrderProductList Pbll = new BLL.BLL_ErpOrderProductList();
                        // GetDgvToTable converts the whole grid, hidden columns included, and it
                        // is saved in one call. A result above 0 is success, -1 means no data was
                        // changed, and anything else, 0 or another negative, is reported as a
                        // failure.
                        int result = Pbll.View_CameraControlTakePiecesArranged_UpdateTran(new PublicCodeClasses().GetDgvToTable(dgvData), User);
                        if (result > 0)
                        {
                            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                        }
                        else if (result == -1)
                        {
                            MessageBoxCustom.Show("没有操作任何数据", "提示消息!", MessageBoxButtons.OK, null);
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                }
                else {
                    // Reached when the grid has rows but none carries an edit mark.
                    MessageBoxCustom.Show("没有做任何修改！无须保存", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }


        /// <summary>
        /// 查询框双击触发事件+MouseDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The selected item's Value is a customer number and its Key the customer's name, as
            // built in the TextChanged handler.
            if (lstTextQuery.Items.Count > 0)
            {
                if (lstTextQuery.SelectedItem != null)
                {

                    // Both grids are cleared before the query. If the order dialog below is
                    // cancelled, the old header text stays while both grids are empty.
                    dgvData.Rows.Clear();
                    dgvDate.Rows.Clear();

                    // Matches orders whose Ord_CustomerListID contains the customer number
                    // anywhere in it. 订单号 shows Ord_SinceOrderNumber when it is not empty and
                    // Ord_Number otherwise, while Ord_Number itself is kept as the key for later
                    // lookups.
                    DataTable tblData = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人"
                        , "Ord_CustomerListID like'%" + SqlText(((ListItem)lstTextQuery.SelectedItem).Value) + "%'", "Ord_Number DESC").Tables[0];
                    // Several orders for one customer open OrderSelectSuperSmallForm. Cancelling
                    // returns with the list hidden; confirming runs the same select again for
                    // OutOrdNumber only. A single order skips the dialog, and no order leads to
                    // the blanked fields below.
                    if (tblData.Rows.Count > 1)
                    {

                        lstTextQuery.Visible = false;
                        OrderSelectSuperSmallForm SmallForm = new OrderSelectSuperSmallForm();
                        SmallForm.Enttbl = tblData;
                        SmallForm.ShowDialog();
                        if (!SmallForm.OutIsSave)
                        {
                            return;
                        }
                        tblData = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人"
                       , "Ord_Number = '" + SqlText(SmallForm.OutOrdNumber) + "'", "Ord_Number DESC").Tables[0];

                    }
                    DataRow[] Dr = null;
                    // IsEnableGroup starts true and nothing in this class changes it, so every row
                    // is kept. When it is false, only orders whose Ord_DividedShop equals the
                    // login's company ID remain.
                    if (!IsEnableGroup)
                    {
                        Dr = tblData.Select("Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
                    }
                    else
                    {
                        Dr = tblData.Select();
                    }
                    if (Dr.Length > 0)
                    {
                        txtOrderNumber.Text = "";
                        txtSeriesName.Text = "";
                        txtName1.Text = "";
                        txtName2.Text = "";
                        txtOrdersPerson.Text = "";
                        txtOrderNumber.Text = Dr[0]["订单号"].ToString().Trim();
                        txtSeriesName.Text = Dr[0]["套系名称"].ToString().Trim();
                        txtOrdersPerson.Text = Dr[0]["接单人"].ToString().Trim();
                        // Follows the same name rule as the Shown handler, except that the contact
                        // lookup uses this row's Ord_Number.
                        if (Dr[0]["订单类型"].ToString().Trim() != "写真订单")
                        {
                            txtName1.Text = Dr[0]["男宾姓名"].ToString().Trim();
                            txtName2.Text = Dr[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable tblCustomer = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlText(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlText(Dr[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];

                            txtName1.Text = tblCustomer.Rows[0]["Cus_Name"].ToString().Trim();
                            txtName2.Text = Convert.ToBoolean(tblCustomer.Rows[0]["Cus_Sex"]) ? "女" : "男";
                        }

                        // OrdNumber takes the internal Ord_Number, not the displayed 订单号, because
                        // dgvDateDataSoucs and the digital lookup below filter on Ordv_Number.
                        OrdNumber = Dr[0]["Ord_Number"].ToString().Trim();
                        string ColumnType = "";
                        switch (Dr[0]["订单类型"].ToString().Trim())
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
                            default:
                                ColumnType = "-1";
                                break;
                        }
                        // Children's orders fill dgvDate and load its first shoot. Other types
                        // load the first digital row by ID and hide dgvDate, which may still be
                        // visible from an earlier children's order.
                        if (ColumnType == "1")
                        {
                            dgvDateDataSoucs();
                            PublicFunctionRows(dgvDate.Rows[0].Cells["Ordv_ViceNumber"].Value.ToString().Trim());
                            labelEx2.Visible = true;
                            dgvDate.Visible = true;
                        }
                        else
                        {
                            DataTable tblDate = Dbll.GetListDigital("Ordv_ViceNumber", "Ordv_Number = '" + SqlText(OrdNumber) + "'", " ID ASC").Tables[0];
                            PublicFunctionRows(tblDate.Rows[0]["Ordv_ViceNumber"].ToString().Trim());
                            labelEx2.Visible = false;
                            dgvDate.Visible = false;
                        }
                        SetLocation(ColumnType);
                    }
                    else
                    {
                        // No order survived the shop filter, so the header is blanked and both
                        // grids stay empty.
                        txtName1.Text = "";
                        txtName2.Text = "";
                        txtOrderNumber.Text = "";
                        txtOrdersPerson.Text = "";
                        txtSeriesName.Text = "";

                    }
                    // Setting the text fires the TextChanged handler, which refills and shows
                    // lstTextQuery because IsFirstRun is true. The hide that follows runs after
                    // it, so the list ends up closed.
                    txtTextQuery.Text = ((ListItem)lstTextQuery.SelectedItem).Key;
                }
            }
            // Runs even when nothing is selected, so a double-click or Enter on an unselected list
            // simply closes it.
            lstTextQuery.Visible = false;
        }
        /// <summary>
        /// 当在控件上按下键时发生操作（回车键键值为 13） 快捷键 KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like a double-click. Passing null event args works because the
            // double-click handler never reads its arguments.
            if (e.KeyCode == Keys.Enter)
            {
                this.lstTextQuery_MouseDoubleClick(this, null);
            }
        }



        /// <summary>
        /// 客户姓名输入改变事件+TextBoxEx_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {

            if (IsFirstRun)
            {
                // The list is rebuilt from scratch on every call, whether from typing or from
                // focus.
                lstTextQuery.Items.Clear();
                if (txtTextQuery.Text.Trim() != "")
                {
                    // The customer table is fetched on the first non-empty search and then
                    // filtered in memory. Only customers with service type Dress, Baby or Portrait
                    // are loaded. If the fetch returns no rows, it runs again on the next search.
                    if (tbl_TextQuery.Rows.Count <= 0)
                    {
                        tbl_TextQuery = Cbll.GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_ServiceType in ('Dress','Baby','Portrait')").Tables[0];
                    }
                    // Matches on name, phone, or the pinyin initials column. Quotes are doubled,
                    // because DataTable.Select uses the same quoting rules as SQL.
                    // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                    string StrQuery = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(SqlText(txtTextQuery.Text.Trim()));
                    // A row matches when any of the three columns contains the text. Typing 138,
                    // for example, lists every customer whose phone contains 138, and letters also
                    // match the Ms_Name column built by f_GetPy.
                    DataRow[] Dr = tbl_TextQuery.Select("Cus_Name like '%" + StrQuery + "%' or Cus_Telephone like '%" + StrQuery + "%' or Ms_Name like '%" + StrQuery + "%'");
                    for (int i = 0; i < Dr.Length; i++)
                    {
                        // ListItem takes the display name first and the customer number second;
                        // the double-click handler reads them back as Key and Value.
                        lstTextQuery.Items.Add(new ListItem(Dr[i]["Cus_Name"].ToString().Trim(), Dr[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                    lstTextQuery.Cursor = Cursors.Default;
                    // No entry is preselected, so pressing Enter in the list without choosing one
                    // only closes it.
                    lstTextQuery.SelectedIndex = -1;
                }
                else
                {
                    // Empty search text lists every cached customer. If the cache has never been
                    // filled, the list stays empty.
                    for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                    {
                        lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                }

                // The list's top edge is placed at the search box's bottom edge, and BringToFront
                // keeps other controls from covering it.
                lstTextQuery.Location = new Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
                lstTextQuery.Visible = true;
                lstTextQuery.Height = 200;
                lstTextQuery.BringToFront();
            }
        }

        /// <summary>
        /// 当控件获得焦点时发生操作+GotFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Enter(object sender, EventArgs e)
        {
            // Focusing the search box opens the list for its current text, under the same
            // IsFirstRun guard; the handler ignores its null arguments.
            txtTextQuery_EventTextBoxEx_TextChanged(null, null);
        }

        /// <summary>
        /// 当在控件上按下上下方向键时进入查询列表 快捷键 KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {

            // Up or Down moves focus into the list and selects the first entry when there is one,
            // so a following Enter picks it.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (lstTextQuery.Items.Count > 0)
                {
                    lstTextQuery.SelectedIndex = 0;
                }
                lstTextQuery.Focus();
            }
        }

        /// <summary>
        /// 当该控件不再是当前窗口时将发生操作LostFocus  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Leave(object sender, EventArgs e)
        {
            // The list stays visible only if it already has focus when the box loses it; otherwise
            // leaving the box closes it.
            if (!lstTextQuery.Focused)
            {
                lstTextQuery.Visible = false;
            }
        }

        /// <summary>
        /// 双击拍摄次数列表时加载对应的取件数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataStages_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Loads the pickup rows for the vice number in dgvDate's current row.
            if (dgvDate.Rows.Count > 0)
            {
                PublicFunctionRows(dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim());
            }
        }


        /// <summary>
        /// 公用方法
        /// </summary>
        /// <param name="ViceNumber">副单号</param>
        private void PublicFunctionRows(string ViceNumber)
        {

            try
            {
                // The query runs even for an empty vice number, because its result columns define
                // dgvData's columns.
                DataTable tblDate2 = new BLL.BLL_ErpOrder().GetView_CameraControlBookReservationTakePieces(" OPlist_ViceNumber ='" + SqlText(ViceNumber) + "' ").Tables[0];

                // Clearing the columns also removes every row, so the previous order's rows and
                // their edit marks are gone.
                dgvData.Columns.Clear();
                //绑定列
                for (int i = 0; i < tblDate2.Columns.Count; i++)
                {

                    DataGridViewColumn Dgc = new DataGridViewColumn();
                    Dgc.HeaderText = tblDate2.Columns[i].ColumnName;//列名称   
                    Dgc.Name = tblDate2.Columns[i].ColumnName;
                    // Columns are read-only; values change only through the overlay editors and
                    // the context menu, which write cell values directly.
                    Dgc.ReadOnly = true;
                    dgvData.Columns.Add(Dgc);
                }
                //绑定数据源
                if (ViceNumber != "")
                {
                    for (int i = 0; i < tblDate2.Rows.Count; i++)
                    {
                        DataGridViewRow Dr = new DataGridViewRow();
                        DataGridViewCell Dc = null;
                        for (int j = 0; j < tblDate2.Columns.Count; j++)
                        {
                            Dc = new DataGridViewTextBoxCell();
                            string cellText = "";
                            object cellTag = null;
                            // Empty source values keep "" as the text and null as the Tag.
                            if (tblDate2.Rows[i][tblDate2.Columns[j].ColumnName].ToString().Trim() != "")
                            {
                                switch (tblDate2.Columns[j].ColumnName)
                                {

                                    case "取件人":
                                        // The 取件人 value stored in the view is an employee ID. The
                                        // cell shows that employee's User_Name and keeps the ID in
                                        // its Tag, which the person editor and the menu read and
                                        // write.
                                        cellText = new BLL.BLL_ErpUser().GetListErpUser("User_Name", "User_EmployeeID='" + SqlText(tblDate2.Rows[i][tblDate2.Columns[j].ColumnName].ToString().Trim()) + "'").Tables[0].Rows[0]["User_Name"].ToString().Trim();
                                        cellTag = tblDate2.Rows[i][tblDate2.Columns[j].ColumnName].ToString().Trim();
                                        break;
                                    default:
                                        cellText = tblDate2.Rows[i][tblDate2.Columns[j].ColumnName].ToString().Trim();
                                        break;
                                }
                            }
                            Dc.Value = cellText;
                            Dc.Tag = cellTag;
                            Dr.Cells.Add(Dc);
                        }
                        dgvData.Rows.Add(Dr);
                    }
                }
                // ID and OPlist_ViceNumber stay in the grid but are hidden. If the view does not
                // have them, the lookup fails and the catch below reports it.
                dgvData.Columns["ID"].Visible = false;
                dgvData.Columns["OPlist_ViceNumber"].Visible = false;

            }
            catch (Exception ce)
            {
                // Any exception, including a missing column or a missing employee row, is shown as
                // a message, and dgvData stays as far as it had been built.
                MessageBoxCustom.Show(ce.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }


        /// <summary>
        /// 单元格控件选择事件+CellDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) are ignored. All three editors are hidden first,
            // so at most one is visible afterwards.
            if (e.RowIndex >= 0)
            {
                mskdgv.Visible = false; dtpcdgv.Visible = false; cmbtreevdgv.Visible = false;
                if (dgvData.Columns[e.ColumnIndex].Name == "取件日期")
                {
                    DataGridViewCell Dvc = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The editor takes the cell's size and sits at the cell's position plus
                    // Location_X and Location_Y.
                    Rectangle Jx = this.dgvData.GetCellDisplayRectangle(Dvc.ColumnIndex, Dvc.RowIndex, true);

                    dtpcdgv.Location = new Point(Jx.Location.X + Location_X, Jx.Location.Y + Location_Y);
                    dtpcdgv.Size = Jx.Size;
                    dtpcdgv.Visible = true; mskdgv.Visible = false; cmbtreevdgv.Visible = false;

                    // The editor starts from the cell's current text; dtpcdgv_Leave writes its
                    // value back.
                    dtpcdgv.DateValue = Dvc.Value.ToString().Trim();
                }
                else if (dgvData.Columns[e.ColumnIndex].Name == "取件时间")
                {
                    DataGridViewCell Dvc = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle Jx = this.dgvData.GetCellDisplayRectangle(Dvc.ColumnIndex, Dvc.RowIndex, true);

                    mskdgv.Location = new Point(Jx.Location.X + Location_X, Jx.Location.Y + Location_Y);
                    mskdgv.Size = Jx.Size;
                    mskdgv.Visible = true; dtpcdgv.Visible = false; cmbtreevdgv.Visible = false;

                    mskdgv.Text = (string)Dvc.Value;

                }
                else if (dgvData.Columns[e.ColumnIndex].Name == "取件人")
                {
                    DataGridViewCell Dvc = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle Jx = this.dgvData.GetCellDisplayRectangle(Dvc.ColumnIndex, Dvc.RowIndex, true);
                    cmbtreevdgv.Location = new Point(Jx.Location.X + Location_X, Jx.Location.Y + Location_Y + 1);
                    cmbtreevdgv.Size = Jx.Size;
                    cmbtreevdgv.Visible = true; dtpcdgv.Visible = false; mskdgv.Visible = false;
                    cmbtreevdgv.Text = Dvc.Value.ToString();
                    // The person editor also receives the cell's Tag (the employee ID), so leaving
                    // it without a new choice writes the same ID back.
                    cmbtreevdgv.Tag = Dvc.Tag;
                }
            }
        }

        /// <summary>
        /// 当该控件不再是当前窗口时将发生操作 快捷键 Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_Leave(object sender, EventArgs e)
        {
            // Writes only when the current cell is in the 取件时间 column; the combo is hidden either
            // way.
            if (dgvData.CurrentCell.ColumnIndex == dgvData.Columns["取件时间"].Index)
            {
                if (cmbdgv.Text.Trim() != "")
                {
                    dgvData.CurrentRow.Cells["取件时间"].Value = cmbdgv.Text.Trim();
                }
                else
                {
                    dgvData.CurrentRow.Cells["取件时间"].Value = "";
                }
                // The row is marked even when the value did not change, so btnSave_Click will
                // treat it as edited.
                dgvData.CurrentRow.Tag = "1";
            }
            cmbdgv.Visible = false;
        }

        /// <summary>
        /// 当该控件不再是当前窗口时将发生操作 快捷键 Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void mskdgv_Leave(object sender, EventArgs e)
        {
            // A trimmed text of ":" counts as empty and clears the cell.
            if (mskdgv.Text.Trim() != ":")
            {
                try
                {
                    // Checks the time by parsing today's date in yyyy-MM-dd, a space and the text:
                    // 09:30 passes and 25:00 fails. On failure the editor is cleared and refocused
                    // and the method returns before marking the row, so the editor stays open.
                    Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + mskdgv.Text.Trim());
                    dgvData.CurrentRow.Cells["取件时间"].Value = mskdgv.Text.Trim();
                }
                catch
                {
                    MessageBoxCustom.Show("不是有效的时间格式", "提示消息!", MessageBoxButtons.OK, null);
                    mskdgv.Text = "";
                    mskdgv.Focus();
                    return;
                }
            }
            else
            {

                dgvData.CurrentRow.Cells["取件时间"].Value = "";
            }
            dgvData.CurrentRow.Tag = "1";
            mskdgv.Visible = false;
        }

        protected override void dtpcdgv_Leave(object sender, EventArgs e)
        {
            // Writes only when the current cell is in 取件日期. An empty DateValue clears the cell,
            // and the row is marked in both cases.
            if (dgvData.CurrentCell.ColumnIndex == dgvData.Columns["取件日期"].Index)
            {
                if (dtpcdgv.DateValue.Trim() != "")
                {
                    dgvData.CurrentRow.Cells["取件日期"].Value = dtpcdgv.DateValue.Trim();
                }
                else
                {
                    dgvData.CurrentRow.Cells["取件日期"].Value = "";
                }
                dgvData.CurrentRow.Tag = "1";
            }
            dtpcdgv.Text = "";
            dtpcdgv.Visible = false;
        }
        protected override void cmbtreevdgv_Leave(object sender, EventArgs e)
        {
            // Copies both the name and the editor's Tag, the employee ID. Clearing sets the cell
            // Tag to null as well, so the saved row carries no employee.
            if (dgvData.CurrentCell.ColumnIndex == dgvData.Columns["取件人"].Index)
            {
                if (cmbtreevdgv.Text.Trim() != "")
                {
                    dgvData.CurrentRow.Cells["取件人"].Value = cmbtreevdgv.Text.Trim();
                    dgvData.CurrentRow.Cells["取件人"].Tag = cmbtreevdgv.Tag;
                }
                else
                {
                    dgvData.CurrentRow.Cells["取件人"].Value = "";
                    dgvData.CurrentRow.Cells["取件人"].Tag = null;
                }
                dgvData.CurrentRow.Tag = "1";
            }
            cmbtreevdgv.Visible = false;
        }

        #region 绑定员工
        /// <summary>
        /// 绑定员工
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDgv(TreeNodeCollection nodes, string ClassCode)
        {
            //只有部门编号不为空才绑定员工 
            if (ClassCode != "")
            {
                // Each employee of the department becomes a child node: Text is User_Name, Tag is
                // User_EmployeeID and Name is User_Account. The Tag is the same ID that 取件人 cells
                // keep.
                BLL.BLL_ErpUser BUser = new BLL.BLL_ErpUser();
                DataTable dt = BUser.GetList("User_Department='" + SqlText(ClassCode) + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    TreeNode tNode;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tNode = new TreeNode();
                        tNode.Text = dt.Rows[i]["User_Name"].ToString();
                        tNode.Tag = dt.Rows[i]["User_EmployeeID"].ToString();
                        tNode.Name = dt.Rows[i]["User_Account"].ToString();
                        nodes.Add(tNode);
                    }
                }
            }
        }

        #endregion

        protected override void dgvData_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right-clicks act. The editors are hidden and the menu is rebuilt for the column
            // of CurrentCell, which is not necessarily the cell under the mouse.
            if (e.Button == MouseButtons.Right)
            {
                mskdgv.Visible = false; dtpcdgv.Visible = false; cmbtreevdgv.Visible = false;
                contextMenuStripEx1.Items.Clear();
                ToolStripMenuItem Bms;
                // The menu has already been cleared, so with no current cell nothing is shown.
                if (this.dgvData.CurrentCell == null) return;
                if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["取件日期"].Index)
                {
                    Bms = new ToolStripMenuItem();
                    Bms.Text = "清空值";
                    // The item Tag tells contextMenuStripEx1_ItemClicked what to do: "" clears the
                    // value, and StrDate, StrTime or STrCmbTreeV open the matching picker.
                    Bms.Tag = "";
                    contextMenuStripEx1.Items.Add(Bms);
                    Bms = new ToolStripMenuItem();
                    Bms.Text = "选择日期";
                    Bms.Tag = "StrDate";
                    contextMenuStripEx1.Items.Add(Bms);
                    // Only the three pickup columns get a menu; right-clicking any other column
                    // shows nothing.
                    contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                }
                if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["取件时间"].Index)
                {
                    Bms = new ToolStripMenuItem();
                    Bms.Text = "清空值";
                    Bms.Tag = "";
                    contextMenuStripEx1.Items.Add(Bms);
                    Bms = new ToolStripMenuItem();
                    Bms.Text = "选择时间";
                    Bms.Tag = "StrTime";
                    contextMenuStripEx1.Items.Add(Bms);
                    contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                }

                if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["取件人"].Index)
                {
                    Bms = new ToolStripMenuItem();
                    Bms.Text = "清空值";
                    Bms.Tag = "";
                    contextMenuStripEx1.Items.Add(Bms);
                    Bms = new ToolStripMenuItem();
                    Bms.Text = "选择人员";
                    Bms.Tag = "STrCmbTreeV";
                    contextMenuStripEx1.Items.Add(Bms);
                    contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }



        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem MenuStrip = e.ClickedItem;
            // The action depends on the current cell's column and the clicked item's Tag. Changes
            // apply to every row in SelectedRows, not just the current cell, and each changed row
            // gets Tag "1"; if no whole rows are selected, nothing changes.
            if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["取件日期"].Index)
            {
                if (MenuStrip.Tag.ToString().Trim() == "StrDate")
                {
                    GetDateSuperSmallForm SmallForm = new GetDateSuperSmallForm();
                    SmallForm.ShowDialog();
                    // Cancelling the picker leaves every row and its mark untouched.
                    if (SmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            dgvData.SelectedRows[i].Cells["取件日期"].Value = SmallForm.StrValue;
                            dgvData.SelectedRows[i].Tag = "1";
                        }

                    }
                }
                else
                {
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        dgvData.SelectedRows[i].Cells["取件日期"].Value = "";
                        dgvData.SelectedRows[i].Tag = "1";
                    }
                }

            }
            else if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["取件时间"].Index)
            {
                if (MenuStrip.Tag.ToString().Trim() == "StrTime")
                {
                    GetTimeSuperSmallForm SmallForm = new GetTimeSuperSmallForm();
                    SmallForm.ShowDialog();
                    if (SmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            dgvData.SelectedRows[i].Cells["取件时间"].Value = SmallForm.StrValue;
                            dgvData.SelectedRows[i].Tag = "1";
                        }

                    }
                }
                else
                {
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        dgvData.SelectedRows[i].Cells["取件时间"].Value = "";
                        dgvData.SelectedRows[i].Tag = "1";
                    }
                }
            }
            else if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["取件人"].Index)
            {
                if (MenuStrip.Tag.ToString().Trim() == "STrCmbTreeV")
                {
                    GetPeopleSuperSmallForm SmallForm = new GetPeopleSuperSmallForm();
                    SmallForm.ShowDialog();
                    if (SmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            // StrValue holds a name and an employee ID separated by a comma; for
                            // "A,E01" the cell shows A and keeps E01 in its Tag.
                            string[] ClearString = SmallForm.StrValue.Split(',');
                            dgvData.SelectedRows[i].Cells["取件人"].Value = ClearString[0];
                            dgvData.SelectedRows[i].Cells["取件人"].Tag = ClearString[1];
                            dgvData.SelectedRows[i].Tag = "1";
                        }

                    }
                }
                else
                {
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        // Clearing removes the ID as well as the name, matching cmbtreevdgv_Leave.
                        dgvData.SelectedRows[i].Cells["取件人"].Value = "";
                        dgvData.SelectedRows[i].Cells["取件人"].Tag = null;
                        dgvData.SelectedRows[i].Tag = "1";
                    }
                }
            }
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into "", and each single quote is doubled so the value
            // can sit inside a quoted literal: a'b becomes a''b. No quotes are added around the
            // value and LIKE wildcards are left as they are.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
