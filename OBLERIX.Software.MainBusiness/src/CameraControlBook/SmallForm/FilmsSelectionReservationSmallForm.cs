/*
 * Backs a small WinForms window for booking a film-selection appointment for an order: it loads
 * the order and its existing booking, lets the user pick a date, a time and a staff member, and
 * writes them back to the order's digital record. The Shown handler fills the staff tree and the
 * remind-days box, loads the order named by OrdNumber, and sets IsFirstRun, which unlocks the
 * customer search box. Picking a customer from the search list loads another order and replaces
 * OrdNumber, so a later save goes to that order. Leaving the date box lists that day's bookings
 * and warns when they reach the remind-days count.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.DiscBurner;
using OBLERIX.ImageFunction;
using OBLERIX.Software.UI.CameraControlBook.SmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 影楼后期控制台——选片预约小窗口
    /// </summary>
    public class FilmsSelectionReservationSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.FilmsSelectionReservationSmallForm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FilmsSelectionReservationSmallForm()
        {
        }
        #endregion

        //订单
        public string OrdNumber;
        /// <summary>
        /// Business-layer objects held for the form's lifetime and shared by the handlers below;
        /// the save and reminder paths also create their own fresh instances.
        /// </summary>
        private BLL_ErpOrder Obll = new BLL_ErpOrder();
        private BLL_ErpOrderDigital Dbll = new BLL_ErpOrderDigital();
        private BLL_ErpOrdersPhotography Jbll = new BLL_ErpOrdersPhotography();
        private BLL_ErpCustomer Cbll = new BLL_ErpCustomer();
        private BLL_ErpUser Ubll = new BLL_ErpUser();
        private BLL_ErpSystemConfigure Sbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// Starts false and is set true only after bll.Update succeeds in btnSave_Click, so whoever
        /// reads it after the window closes can tell that a booking was written.
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// Read only in lstTextQuery_MouseDoubleClick: while true, every order found for a customer
        /// is used; when false, orders are filtered down to the logged-in company's
        /// Ord_DividedShop.
        /// </summary>
        private bool IsEnableGroup = true;//启用分店模式（true启用，false停用）

        /// <summary>
        /// Stays false until the Shown handler finishes, so text changes in txtTextQuery before
        /// then neither query customers nor pop up the suggestion list.
        /// </summary>
        private bool IsFirstRun = false;
        /// <summary>
        /// Holds the last remind-days value loaded or saved; the -1 start value keeps nudFew_Leave
        /// from writing the configuration before Shown has read it.
        /// </summary>
        private decimal StrNudFew = -1;

        /// <summary>
        /// Customer cache for the search box, loaded on the first non-empty search and reused; it
        /// is reloaded only while it holds no rows.
        /// </summary>
        private DataTable tbl_TextQuery = new DataTable();

        /// <summary> 
        /// 获取版本
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            // Maps the logged-in business type to the same code strings used for order types ("0",
            // "1", "2", "-1"); any other type leaves "", which SetLocation ignores and
            // FilmSelectionRemind passes on unchanged.
            string StrType = "";
            if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                StrType = "2";
            }
            else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                StrType = "0";
            }
            else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                StrType = "1";
            }
            else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                StrType = "-1";
            }

            return StrType;
        }

        /// <summary>
        /// 小窗口载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FilmsSelectionReservationSmallForm_Shown(object sender, EventArgs e)
        {
            CreateTreeViewDgvBink();

            // The DayRemind configuration value is a '|'-separated list, and the remind-day count
            // is its second field: a value like "a| 5 |b" gives nudFew 5. A value without a '|'
            // makes the index throw.
            nudFew.Value = Convert.ToDecimal(Convert.ToDecimal(Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|')[1].Trim()));
            // Remembered so nudFew_Leave can tell whether the user really changed the count before
            // writing it back.
            StrNudFew = nudFew.Value;

            // Without an order number only the labels are set from the logged-in business type;
            // the order fields stay empty until a customer is chosen in the search list.
            if (OrdNumber != "")
            {
                // The view returns one row per order with Chinese column aliases; the bracketed
                // names are needed because the aliases contain '/'.
                DataTable tbl = Obll.GetView_Custom("NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty", "Ord_Number = '" + OrdNumber + "'", "", "订单号,订单类型,套系名称,接单人,[男/家姓名],[女/宝姓名]").Tables[0];

                if (tbl.Rows.Count > 0)
                {
                    txtOrderNumber.Text = tbl.Rows[0]["订单号"].ToString().Trim();
                    txtSeriesName.Text = tbl.Rows[0]["套系名称"].ToString().Trim();
                    txtOrdersPerson.Text = tbl.Rows[0]["接单人"].ToString().Trim();

                    // Portrait orders ("写真订单") show one customer, so the second box gets that
                    // customer's sex instead of a second name.
                    if (tbl.Rows[0]["订单类型"].ToString().Trim() != "写真订单")
                    {
                        txtName1.Text = tbl.Rows[0]["男/家姓名"].ToString().Trim();
                        txtName2.Text = tbl.Rows[0]["女/宝姓名"].ToString().Trim();
                    }
                    else
                    {
                        // Looks up the order's main contact number and then that customer; Cus_Sex
                        // true is shown as "女", false as "男".
                        DataTable ds = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + OrdNumber + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim() + "'").Tables[0];

                        txtName1.Text = ds.Rows[0]["Cus_Name"].ToString().Trim();
                        txtName2.Text = Convert.ToBoolean(ds.Rows[0]["Cus_Sex"]) ? "女" : "男";
                    }

                    // Turns the order type into the code SetLocation and the layout below use:
                    // 婚纱订单 → "0", 儿童订单 → "1", 写真订单 → "2", anything else → "-1".
                    string StrVersion = "";
                    //判断版本
                    switch (tbl.Rows[0]["订单类型"].ToString().Trim())
                    {
                        case "婚纱订单":
                            StrVersion = "0";
                            break;
                        case "儿童订单":
                            StrVersion = "1";
                            break;
                        case "写真订单":
                            StrVersion = "2";
                            break;
                        default:
                            StrVersion = "-1";
                            break;
                    }

                    #region 画面处理
                    // Children's orders can have several shoots, each with its own booking, so
                    // they get a grid with one row per shoot; other types keep a single booking
                    // for the whole order.
                    if (StrVersion == "1")
                    {
                        // Rows come sorted by Ordv_ViceNumber, so the ordinal labels below follow
                        // that order; the S-suffixed column carries the staff display name and the
                        // plain column the stored ID.
                        tbl = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + OrdNumber + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationFilmSelectionName,Ordv_ReservationFilmSelectionTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationFilmSelectionName) AS Ordv_ReservationFilmSelectionNameS").Tables[0];

                        DataGridViewColumn ColumnA = new DataGridViewColumn();
                        ColumnA.HeaderText = "";
                        ColumnA.Name = "AA";
                        ColumnA.Width = 50;
                        ColumnA.ReadOnly = true;
                        dgvDate.Columns.Add(ColumnA);

                        ColumnA = new DataGridViewColumn();
                        ColumnA.HeaderText = "拍摄名称";
                        ColumnA.Name = "拍摄名称";
                        // Fills the grid width minus the 50-pixel ordinal column and 20 pixels of
                        // slack, so no horizontal scroll appears.
                        ColumnA.Width = dgvDate.Width - 50 - 20;
                        ColumnA.ReadOnly = true;
                        dgvDate.Columns.Add(ColumnA);

                        ColumnA = new DataGridViewColumn();
                        ColumnA.HeaderText = "Ordv_ViceNumber";
                        ColumnA.Name = "Ordv_ViceNumber";
                        ColumnA.Width = dgvDate.Width;
                        ColumnA.ReadOnly = true;
                        dgvDate.Columns.Add(ColumnA);

                        // Each row carries a label such as "第一次" for i = 0, the shoot name, and
                        // the sub-number that the double-click and save handlers use to find the
                        // matching record.
                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {
                            DataGridViewRow Row = new DataGridViewRow();
                            DataGridViewCell Cell = null;

                            Cell = new DataGridViewTextBoxCell();
                            Cell.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(i + 1) + "次";
                            Row.Cells.Add(Cell);

                            Cell = new DataGridViewTextBoxCell();
                            Cell.Value = tbl.Rows[i]["拍摄名称"].ToString().Trim();
                            Row.Cells.Add(Cell);

                            Cell = new DataGridViewTextBoxCell();
                            Cell.Value = tbl.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                            Row.Cells.Add(Cell);

                            dgvDate.Rows.Add(Row);
                        }

                        // The shoot list is shown only when the grid holds more than one row;
                        // btnSave_Click uses the same count to decide whether to save per shoot or
                        // per order.
                        if (dgvDate.Rows.Count > 1)
                        {
                            panelEx2.Visible = true;
                        }

                        //隐藏ID
                        dgvDate.Columns["Ordv_ViceNumber"].Visible = false;

                        // The editors are first filled from the first shoot's booking;
                        // double-clicking another row reloads them from that shoot.
                        string StrDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "yyyy-MM-dd");

                        dtpcdgv.DateValue = StrDate;

                        string StrTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "HH:mm");

                        // A stored time of exactly 00:00 counts as no time and leaves the masked
                        // box empty, so a date-only booking does not come back with a midnight
                        // time.
                        mskdgv.Text = StrTime == "00:00" ? "" : StrTime;

                        // Text shows the staff name while Tag keeps the stored ID; btnSave_Click
                        // writes the Tag back, not the Text.
                        cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationFilmSelectionNameS"].ToString().Trim();

                        cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationFilmSelectionName"].ToString().Trim();
                    }
                    else
                    {
                        // Non-children's orders read their booking from the order's first digital
                        // record by ID; the grid stays hidden so a save targets Ordv_Number.
                        tbl = Dbll.GetListDigital("Ordv_ReservationFilmSelectionTime,Ordv_ReservationFilmSelectionName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationFilmSelectionName) AS Ordv_ReservationFilmSelectionNameS", "Ordv_Number = '" + OrdNumber + "'", " ID ASC").Tables[0];

                        panelEx2.Visible = false;

                        string StrDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "yyyy-MM-dd");

                        dtpcdgv.DateValue = StrDate;

                        string StrTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "HH:mm");

                        mskdgv.Text = StrTime == "00:00" ? "" : StrTime;

                        cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationFilmSelectionNameS"].ToString().Trim();
                        cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationFilmSelectionName"].ToString().Trim();

                    }

                    // Moves panelEx4 to the top-left corner and stretches it over panelEx1,
                    // leaving a few pixels of margin (7 in width, 6 in height).
                    panelEx4.Location = new Point(3, 3);
                    panelEx4.Size = new Size(panelEx1.Size.Width - 7, panelEx1.Size.Height - 6);

                    SetLocation(StrVersion);
                    #endregion
                }
            }
            else
            {
                //判断版本
                SetLocation(GetVersion());
            }

            // Called without a date, this only rebuilds the columns of the reminder grid; rows are
            // added only once a date is given.
            FilmSelectionRemind();

            // Set last so the search box reacts only after the form is fully loaded.
            IsFirstRun = true;
        }


        /// <summary>
        /// 选片人员下拉树控件内容
        /// </summary>
        private void CreateTreeViewDgvBink()
        {
            // Builds the staff picker as a two-level tree: departments at the top, each holding
            // its users.
            BLL_ErpDepartment dallop = new BLL_ErpDepartment();
            
            DataTable ds = dallop.GetAllList("ID desc").Tables[0];
            // Cleared first so the tree does not hold duplicate nodes if it is rebuilt.
            cmbtreevdgv.TreeView.Nodes.Clear();
            if (ds.Rows.Count > 0)
            {
                TreeNode tn = null;
                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // A blank-text node is inserted once, before the first department, giving
                        // the picker an empty choice; it is skipped entirely when there are no
                        // departments.
                        tn = new TreeNode("              ");
                        cmbtreevdgv.TreeView.Nodes.Add(tn);
                    }
                    tn = new TreeNode(ds.Rows[i]["Dt_Name"].ToString());
                    // Users are attached under each department node before that node is added to
                    // the tree.
                    CreateTreeViewDgv(tn.Nodes, ds.Rows[i]["ID"].ToString());
                    cmbtreevdgv.TreeView.Nodes.Add(tn);
                }
            }
        }

        /// <summary>
        /// 树形绑定数据
        /// </summary>
        /// <param name="nodes">节点</param>
        /// <param name="ClassCode">部门ID</param>
        private void CreateTreeViewDgv(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department ID adds no children, leaving the department node as a leaf.
            if (ClassCode != "")
            {
                BLL_ErpUser bllff = new BLL_ErpUser();
                // Users are matched by department ID and listed newest ID first.
                DataTable departmentUsers = bllff.GetList("User_Department='" + ClassCode + "'", "ID desc").Tables[0];
                if (departmentUsers.Rows.Count > 0)
                {
                    TreeNode node;
                    for (int j = 0; j < departmentUsers.Rows.Count; j++)
                    {
                        node = new TreeNode();
                        node.Text = departmentUsers.Rows[j]["User_Name"].ToString();
                        // Text is the name the user sees, Tag holds the employee ID, and Name
                        // holds the account.
                        node.Tag = departmentUsers.Rows[j]["User_EmployeeID"].ToString();
                        node.Name = departmentUsers.Rows[j]["User_Account"].ToString();
                        nodes.Add(node);//将子菜单添加到相应的菜单节点上
                    }
                }
            }
        }

        /// <summary>
        /// 设置Label坐标
        /// </summary>
        /// <param name="ColumnType"></param>
        private void SetLocation(string ColumnType)
        {
            // Sets the two name labels for the given order or business code and realigns them;
            // "-1" uses longer captions, so they start at x = 28 instead of 33. Any other code,
            // including "", changes nothing.
            if (ColumnType == "2")
            {
                lblName1.Text = "客户姓名：";
                lblName2.Text = "客户性别：";

                lblName1.Location = new System.Drawing.Point(33, lblName1.Location.Y);
                // The second label takes the first label's new X so both stay left-aligned at
                // their own heights.
                lblName2.Location = new System.Drawing.Point(lblName1.Location.X, lblName2.Location.Y);
            }
            else if (ColumnType == "0")
            {
                lblName1.Text = "男宾姓名：";
                lblName2.Text = "女宾姓名：";

                lblName1.Location = new System.Drawing.Point(33, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(lblName1.Location.X, lblName2.Location.Y);
            }
            else if (ColumnType == "1")
            {
                lblName1.Text = "家长姓名：";
                lblName2.Text = "宝贝姓名：";

                lblName1.Location = new System.Drawing.Point(33, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(lblName1.Location.X, lblName2.Location.Y);
            }
            else if (ColumnType == "-1")
            {
                lblName1.Text = "男/家姓名：";
                lblName2.Text = "女/宝姓名：";

                lblName1.Location = new System.Drawing.Point(28, lblName1.Location.Y);
                lblName2.Location = new System.Drawing.Point(lblName1.Location.X, lblName2.Location.Y);
            }
        }

        /// <summary>
        /// 改变选片提醒天数事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void nudFew_Leave(object sender, EventArgs e)
        {
            // Writes back only after a real load (StrNudFew is at least 1) and only when the value
            // differs, so merely passing through the box triggers no database update.
            if (StrNudFew >= 1 && StrNudFew != nudFew.Value)
            {
                string[] StrDayRemind = Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');

                // Only the second field is replaced; the other fields are kept, trimmed and
                // rejoined with '|'. For example, "x | 3 | y" with the box at 7 becomes "x|7|y".
                StrDayRemind[1] = Convert.ToInt32(nudFew.Value).ToString().Trim();

                string StrValue = "";
                for (int i = 0; i < StrDayRemind.Length; i++)
                {
                    if (i == 0)
                    {
                        StrValue += StrDayRemind[i].Trim();
                    }
                    else
                    {
                        StrValue += "|" + StrDayRemind[i].Trim();
                    }
                }

                // Updates the DayRemind row's Sconfig_Value with the rebuilt string.
                Sbll.UpdateErpSystemConfigure("Sconfig_Value='" + StrValue + "'", "DayRemind");

                // Records the saved value so leaving the box again without a change writes
                // nothing.
                StrNudFew = nudFew.Value;
            }
        }

        /// <summary>
        /// 当改变日期时激发的事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件对象</param>
        protected override void dtpcdgv_Leave(object sender, EventArgs e)
        {
            // Lists the bookings for the date now in the box, with the over-capacity warning if
            // they reach the remind count.
            FilmSelectionRemind(dtpcdgv.Text.Trim());
        }

        /// <summary>
        /// 当双击一行时激发的事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件对象</param>
        protected override void dgvDate_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loads the booking of the clicked shoot by its hidden sub-number; the editors are
            // filled the same way as in the Shown handler, with a 00:00 time shown as empty.
            DataTable tbl = Dbll.GetListDigital("Ordv_ReservationFilmSelectionTime,Ordv_ReservationFilmSelectionName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationFilmSelectionName) AS Ordv_ReservationFilmSelectionNameS", "Ordv_ViceNumber = '" + dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim() + "'", " ID ASC").Tables[0];

            string StrDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "yyyy-MM-dd");

            dtpcdgv.DateValue = StrDate;

            string StrTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "HH:mm");

            mskdgv.Text = StrTime == "00:00" ? "" : StrTime;

            cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationFilmSelectionNameS"].ToString().Trim();
            cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationFilmSelectionName"].ToString().Trim();
        }

        /// <summary>
        ///  保存
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件对象</param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded order number.
            if (txtOrderNumber.Text.Trim() != "")
            {
                // An empty masked time box reads ":", so that value counts as "no time entered".
                if (dtpcdgv.Text.Trim() == "" && cmbtreevdgv.Text.Trim() == "" && mskdgv.Text.Trim() == ":")
                {
                    MessageBoxCustom.Show("未填写任何信息", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // The typed time is checked by parsing it after today's date; an invalid entry is
                // reported and cleared before anything is saved.
                if (mskdgv.Text.Trim() != ":")
                {
                    try
                    {
                        //返回 DateTime 对象，它将 System.DateTime.Now.ToString()的值设置为指定的时刻 
                        DateTime value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " " + mskdgv.Text);
                    }
                    catch
                    {
                        MessageBoxCustom.Show("选片时间不是有效时间格式", "提示消息!", MessageBoxButtons.OK);
                        mskdgv.Text = "";
                        return;
                    }
                }

                // Date checks run only when a date is given, so saving a staff member with no date
                // is allowed.
                if (dtpcdgv.Text.Trim() != "")
                {
                    if (!Command_Validate.IsDateTime(dtpcdgv.Text.Trim()))
                    {
                        MessageBoxCustom.Show("选片日期格式错误", "提示消息!", MessageBoxButtons.OK);

                        dtpcdgv.Text = "";

                        return;
                    }
                }


                // Nothing is written unless the user confirms with OK.
                if (MessageBoxCustom.Show("您确定要保存此操作吗？", "温馨提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BLL_ErpOrderDigital bll = new BLL_ErpOrderDigital();
                    Model_ErpOrderDigital model = new Model_ErpOrderDigital();

                    // With several shoots, the selected grid row picks the record by
                    // Ordv_ViceNumber; otherwise the record is fetched by the order number.
                    if (dgvDate.Rows.Count > 1)
                    {
                        if (dgvDate.CurrentRow == null)
                        {
                            MessageBoxCustom.Show("请选择要安排的拍摄名称", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }

                        //修改后的数据
                        model = bll.GetModel("Ordv_ViceNumber", dgvDate.CurrentRow.Cells["Ordv_ViceNumber"].Value);
                    }
                    else
                    {
                        model = bll.GetModel("Ordv_Number", OrdNumber);
                    }

                    //转换到Model
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        // Saves the staff ID in Tag, not the displayed name; an empty picker
                        // clears the assignment.
                        model.Ordv_ReservationFilmSelectionName = cmbtreevdgv.Tag.ToString().Trim();
                    }
                    else
                    {
                        model.Ordv_ReservationFilmSelectionName = "";
                    }

                    // Date and time are joined with seconds added, e.g. the date text plus "
                    // 14:30" plus ":00" gives a time of 14:30:00. A date alone is stored at
                    // midnight, which shows as an empty time on reload. Without a date the stored
                    // time is left as it was.
                    if (dtpcdgv.Text.Trim() != "" && mskdgv.Text.Trim() != ":")
                    {
                        model.Ordv_ReservationFilmSelectionTime = Convert.ToDateTime(dtpcdgv.Text.Trim() + " " + mskdgv.Text.Trim() + ":00");
                    }
                    else if ( dtpcdgv.Text.Trim() != "")
                    {
                        model.Ordv_ReservationFilmSelectionTime = Convert.ToDateTime(dtpcdgv.Text.Trim());
                    }

                    // Every save stamps the dispatch time and the logged-in employee as
                    // dispatcher, whichever fields changed.
                    model.Ordv_FilmSelectionDispatchTime = System.DateTime.Now;
                    model.Ordv_FilmSelectionDispatcher = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                    // The record is updated by matching its ID column.
                    if (bll.Update(model, "ID", "=", "ID"))
                    {
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);

                        // Only a successful update sets IsSave.
                        IsSave = true;
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// 选片提醒
        /// </summary>
        /// <param name="StrTime"></param>
        private void FilmSelectionRemind(string StrTime = "")
        {
            // Lists the film-selection bookings for one date in dgvData and warns when the count
            // reaches the remind-days value; with no date, only the grid columns are rebuilt.
            string StrDispatchTime = "";
            if (StrTime != "")
            {
                DateTime DispatchDate;
                // Text that parses as a date is normalised to yyyy-MM-dd; anything else goes in as
                // typed, with single quotes doubled.
                string StrDate = DateTime.TryParse(StrTime, out DispatchDate) ? DispatchDate.ToString("yyyy-MM-dd") : StrTime.Replace("'", "''");
                // CONVERT style 120 yields "yyyy-mm-dd hh:mi:ss", and varchar(10) keeps only the
                // date part, so the filter compares calendar days.
                StrDispatchTime = " CONVERT(varchar(10), 选片时间, 120) = '" + StrDate + "'";
            }

            // The query also receives the business-type code and the current company ID.
            string StrVersion = GetVersion();

            DataTable tbl = new BLL_ErpOrder().GetView_CameraControlBookReservationFilmSelectionRemind(StrDispatchTime, StrVersion, SuccessfulLogin.GetCompanyInfoID()).Tables[0];

            // The grid is cleared and rebuilt from the result's own columns each time, so it
            // follows whatever columns the view returns.
            dgvData.Columns.Clear();
            dgvData.Rows.Clear();

            for (int i = 0; i < tbl.Columns.Count; i++)
            {
                DataGridViewColumn Column = new DataGridViewColumn();
                Column.HeaderText = tbl.Columns[i].ColumnName;
                Column.Name = tbl.Columns[i].ColumnName;
                Column.ReadOnly = true;
                dgvData.Columns.Add(Column);
            }

            // Rows are added only when a date was given; the Shown handler calls this without one
            // to get headers only.
            if (StrTime != "")
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    DataGridViewRow Row = new DataGridViewRow();
                    DataGridViewCell Cell = null;

                    // A row is skipped when its 订单号 equals the previous row's, so runs of the same
                    // order show once; the same order appearing again later is not collapsed.
                    if (i > 0)
                    {
                        if (tbl.Rows[i]["订单号"].ToString().Trim() != tbl.Rows[i - 1]["订单号"].ToString().Trim())
                        {
                            for (int j = 0; j < tbl.Columns.Count; j++)
                            {
                                Cell = new DataGridViewTextBoxCell();
                                Cell.Value = tbl.Rows[i][tbl.Columns[j].ColumnName].ToString().Trim();
                                Row.Cells.Add(Cell);
                            }

                            dgvData.Rows.Add(Row);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < tbl.Columns.Count; j++)
                        {
                            Cell = new DataGridViewTextBoxCell();
                            Cell.Value = tbl.Rows[i][tbl.Columns[j].ColumnName].ToString().Trim();
                            Row.Cells.Add(Cell);
                        }

                        dgvData.Rows.Add(Row);
                    }

                }

                // The warning counts raw result rows, not the collapsed grid rows: with the count
                // at 5, five rows for three orders still trigger it.
                if (tbl.Rows.Count >= Convert.ToInt32(nudFew.Value))
                {
                    MessageBoxCustom.Show("友情提醒：\r\n 当日预约客人过多，请合理安排客人", "温馨提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Loads the order of the customer picked from the suggestion list into the form and
        /// replaces OrdNumber, so later saves go to that order.
        /// </summary>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstTextQuery.Items.Count > 0)
            {
                if (lstTextQuery.SelectedItem != null)
                {
                    // Finds orders whose customer-list field contains the picked customer's number
                    // as a substring; 订单号 shows Ord_SinceOrderNumber unless it is blank, while
                    // Ord_Number stays the internal number.
                    DataTable tbl = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_CustomerListID like'%" + ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Value + "%'", "Ord_Number DESC").Tables[0];

                    ///大于1打开小窗口选择
                    if (tbl.Rows.Count > 1)
                    {
                        // With several matching orders, a modal picker is shown; cancelling it
                        // returns with the form unchanged and the list already hidden.
                        this.lstTextQuery.Visible = false;
                        //使用订单选择小窗口
                        OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.OrderSelectSuperSmallForm MainProjectSelectSuperSmallForm = new OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.OrderSelectSuperSmallForm();
                        MainProjectSelectSuperSmallForm.Enttbl = tbl;
                        MainProjectSelectSuperSmallForm.ShowDialog();
                        if (MainProjectSelectSuperSmallForm.OutIsSave == false)
                        {
                            return;
                        }
                        // The chosen order is read again with the same columns, so the code below
                        // always sees the same shape.
                        tbl = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_Number = '" + MainProjectSelectSuperSmallForm.OutOrdNumber + "'", "Ord_Number DESC").Tables[0];
                    }

                    // DataTable.Select on the in-memory result either keeps every row or only
                    // those of the current company's shop.
                    DataRow[] orderRows = null;

                    if (IsEnableGroup == false)
                    {
                        orderRows = tbl.Select("Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
                    }
                    else
                    {
                        orderRows = tbl.Select();
                    }

                    if (orderRows.Length > 0)
                    {
                        // The fields are cleared before being refilled from the first selected
                        // order.
                        this.txtOrderNumber.Text = "";
                        this.txtSeriesName.Text = "";
                        this.txtName1.Text = "";
                        this.txtName2.Text = "";
                        this.txtOrdersPerson.Text = "";

                        this.txtOrderNumber.Text = orderRows[0]["订单号"].ToString().Trim();
                        this.txtSeriesName.Text = orderRows[0]["套系名称"].ToString().Trim();
                        this.txtOrdersPerson.Text = orderRows[0]["接单人"].ToString().Trim();

                        // Same split as on load: portrait orders show the main contact's name and
                        // sex, other types show both names.
                        if (orderRows[0]["订单类型"].ToString().Trim() != "写真订单")
                        {
                            this.txtName1.Text = orderRows[0]["男宾姓名"].ToString().Trim();
                            this.txtName2.Text = orderRows[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable mainContact = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + orderRows[0]["Ord_Number"].ToString().Trim() + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim() + "'").Tables[0];

                            this.txtName1.Text = mainContact.Rows[0]["Cus_Name"].ToString().Trim();
                            this.txtName2.Text = Convert.ToBoolean(mainContact.Rows[0]["Cus_Sex"]) ? "女" : "男";
                        }

                        // Stores the internal order number, not the displayed 订单号, because the
                        // save and shoot queries filter on Ordv_Number.
                        OrdNumber = orderRows[0]["Ord_Number"].ToString().Trim();

                        string StrVersion = "";
                        //判断版本
                        switch (orderRows[0]["订单类型"].ToString().Trim())
                        {
                            case "婚纱订单":
                                StrVersion = "0";
                                break;
                            case "儿童订单":
                                StrVersion = "1";
                                break;
                            case "写真订单":
                                StrVersion = "2";
                                break;
                            default:
                                StrVersion = "-1";
                                break;
                        }

                        #region 画面处理
                        if (StrVersion == "1")
                        {
                            // Unlike the load path, the columns are cleared first so picking a
                            // second customer does not add duplicate columns; the shoot list is
                            // shown even when there is only one shoot.
                            tbl = Dbll.GetView_DigitslAndTheScenery("Ordv_Number = '" + orderRows[0]["Ord_Number"].ToString().Trim() + "'", "Ordv_ViceNumber ASC", "Ordpg_Sights AS 拍摄名称,Ordv_ViceNumber,Ordv_ReservationFilmSelectionName,Ordv_ReservationFilmSelectionTime,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationFilmSelectionName) AS Ordv_ReservationFilmSelectionNameS").Tables[0];

                            dgvDate.Columns.Clear();

                            DataGridViewColumn ColumnA = new DataGridViewColumn();
                            ColumnA.HeaderText = "";
                            ColumnA.Name = "AA";
                            ColumnA.Width = 50;
                            ColumnA.ReadOnly = true;
                            dgvDate.Columns.Add(ColumnA);

                            ColumnA = new DataGridViewColumn();
                            ColumnA.HeaderText = "拍摄名称";
                            ColumnA.Name = "拍摄名称";
                            ColumnA.Width = dgvDate.Width - 50 - 20;
                            ColumnA.ReadOnly = true;
                            dgvDate.Columns.Add(ColumnA);

                            ColumnA = new DataGridViewColumn();
                            ColumnA.HeaderText = "Ordv_ViceNumber";
                            ColumnA.Name = "Ordv_ViceNumber";
                            ColumnA.Width = dgvDate.Width;
                            ColumnA.ReadOnly = true;
                            dgvDate.Columns.Add(ColumnA);

                            dgvDate.Rows.Clear();
                            for (int j = 0; j < tbl.Rows.Count; j++)
                            {
                                DataGridViewRow Row = new DataGridViewRow();
                                DataGridViewCell Cell = null;

                                Cell = new DataGridViewTextBoxCell();
                                Cell.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(j + 1) + "次";
                                Row.Cells.Add(Cell);

                                Cell = new DataGridViewTextBoxCell();
                                Cell.Value = tbl.Rows[j]["拍摄名称"].ToString().Trim();
                                Row.Cells.Add(Cell);

                                Cell = new DataGridViewTextBoxCell();
                                Cell.Value = tbl.Rows[j]["Ordv_ViceNumber"].ToString().Trim();
                                Row.Cells.Add(Cell);

                                dgvDate.Rows.Add(Row);
                            }

                            //隐藏ID
                            dgvDate.Columns["Ordv_ViceNumber"].Visible = false;

                            panelEx2.Visible = true;

                            string StrDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "yyyy-MM-dd");

                            dtpcdgv.DateValue = StrDate;

                            string StrTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "HH:mm");

                            mskdgv.Text = StrTime == "00:00" ? "" : StrTime;

                            cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationFilmSelectionNameS"].ToString().Trim();
                            cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationFilmSelectionName"].ToString().Trim();
                        }
                        else
                        {
                            tbl = Dbll.GetListDigital("Ordv_ReservationFilmSelectionTime,Ordv_ReservationFilmSelectionName,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationFilmSelectionName) AS Ordv_ReservationFilmSelectionNameS", "Ordv_Number = '" + orderRows[0]["Ord_Number"].ToString().Trim() + "'", " ID ASC").Tables[0];

                            // Clearing the shoot rows makes btnSave_Click fall back to saving by
                            // Ordv_Number for this single-booking order.
                            dgvDate.Rows.Clear();

                            panelEx2.Visible = false;

                            string StrDate = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "yyyy-MM-dd");

                            dtpcdgv.DateValue = StrDate;

                            string StrTime = Command_Validate.DateTimeToString(tbl.Rows[0]["Ordv_ReservationFilmSelectionTime"], "HH:mm");

                            mskdgv.Text = StrTime == "00:00" ? "" : StrTime;

                            cmbtreevdgv.Text = tbl.Rows[0]["Ordv_ReservationFilmSelectionNameS"].ToString().Trim();
                            cmbtreevdgv.Tag = tbl.Rows[0]["Ordv_ReservationFilmSelectionName"].ToString().Trim();
                        }


                        // Labels follow the picked order's type, not the logged-in business type.
                        SetLocation(StrVersion);
                        #endregion
                    }
                    else
                    {
                        // No usable order leaves the fields blank but keeps the previous
                        // OrdNumber.
                        this.txtName1.Text = "";
                        this.txtName2.Text = "";
                        this.txtOrderNumber.Text = "";
                        this.txtOrdersPerson.Text = "";
                        this.txtSeriesName.Text = "";
                    }

                    // The picked item's Key goes back into the search box.
                    this.txtTextQuery.Text = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Key;
                }
            }

            // Hides the suggestion list on every path that reaches here, including after the
            // search box text is rewritten above.
            this.lstTextQuery.Visible = false;
        }

        /// <summary>
        /// Enter in the list acts like a double-click; the handler never reads its event arguments,
        /// so passing null is accepted.
        /// </summary>
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.lstTextQuery_MouseDoubleClick(this, null);
        }

        /// <summary>
        /// Filters the cached customers by the typed text and shows matches in a list just below
        /// the search box; does nothing before the form has finished loading.
        /// </summary>
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            if (IsFirstRun == true)
            {
                lstTextQuery.Items.Clear();

                if (txtTextQuery.Text.Trim() != "")
                {
                    // The cache is filled only here, with customers of the three listed service
                    // types and an extra Ms_Name column built by dbo.f_GetPy.
                    if (tbl_TextQuery.Rows.Count <= 0)
                    {
                        tbl_TextQuery = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_ServiceType in ('Dress','Baby','Portrait')").Tables[0];
                    }

                    // Quotes are doubled first, then LIKE wildcards are escaped, before the text
                    // goes into the DataTable.Select filter.
                    string StrQuery = txtTextQuery.Text.Trim().Replace("'", "''");
                    // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                    StrQuery = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(StrQuery);

                    //根据名称查询
                    DataRow[] drs = tbl_TextQuery.Select("Cus_Name like '%" + StrQuery + "%' or Cus_Telephone like '%" + StrQuery + "%' or Ms_Name like '%" + StrQuery + "%'");

                    // Matches on name, telephone or Ms_Name containing the text; each list item
                    // pairs the name with the customer number that the double-click handler uses.
                    for (int i = 0; i < drs.Length; i++)
                    {
                        lstTextQuery.Items.Add(new OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem(drs[i]["Cus_Name"].ToString().Trim(),drs[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }

                    lstTextQuery.Cursor = Cursors.Default;

                    // No item is preselected, so Enter or a double-click does nothing until the
                    // user picks one.
                    lstTextQuery.SelectedIndex = -1;
                }
                else
                {
                    // Empty text lists every cached customer; if no search has run yet the cache
                    // is empty and the list stays empty.
                    for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                    {
                        lstTextQuery.Items.Add(new OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                }

                // The list is placed directly under the search box, fixed at 200 pixels high and
                // brought in front of the other controls.
                lstTextQuery.Location = new System.Drawing.Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
                lstTextQuery.Visible = true;
                lstTextQuery.Height = 200;
                lstTextQuery.BringToFront();
            }
        }

        /// <summary>
        /// Entering the search box shows the list at once, using the current text.
        /// </summary>
        protected override void txtTextQuery_Enter(object sender, EventArgs e)
        {
            this.txtTextQuery_EventTextBoxEx_TextChanged(null, null);
        }

        /// <summary>
        /// Up or Down moves focus into the list and selects its first item, so the user can pick
        /// with the keyboard.
        /// </summary>
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && lstTextQuery.Items.Count > 0)
            {
                lstTextQuery.SelectedIndex = 0;
                lstTextQuery.Focus();
            }
        }

        /// <summary>
        /// The list stays open when focus moved into it, which is how arrow keys and clicks reach
        /// it; otherwise leaving the box hides it.
        /// </summary>
        protected override void txtTextQuery_Leave(object sender, EventArgs e)
        {
            if (!lstTextQuery.Focused)
            {
                lstTextQuery.Visible = false;
            }
        }
    }
}
