/*
 * Lets staff book photography for an order. Picking a customer, or passing an order number, loads
 * the order's header fields and its photography rows into the dgvDate grid. There, the shoot date,
 * time, staff and remarks are edited with overlay controls or a right-click menu. Shown is the
 * entry point: it loads departments, the reminder-day setting and the order, then fills the
 * reminder grid dgvData. The version codes "0", "1", "2" and "-1", from GetVersion or the order
 * type, drive the label layout in SetLocation and whether PublicFunctionRows shows the guide
 * column. Each overlay editor writes its value back to dgvDate.CurrentRow in its Leave handler,
 * and btnSave_Click forces that write-back before the grid is turned into a table and saved in one
 * call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Software.UI.CameraControlBook.SmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 摄控本中的预约拍照
    /// </summary>
    public class PhotographedReservationSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.PhotographedReservationSmallForm
    {
        /// <summary>
        /// Business-logic objects for orders, order photography, customers, users and system
        /// settings; they are created with the form and reused by the handlers below.
        /// </summary>
        BLL_ErpOrder Obll = new BLL_ErpOrder();
        BLL_ErpOrdersPhotography Jbll = new BLL_ErpOrdersPhotography();
        BLL_ErpCustomer Cbll = new BLL_ErpCustomer();
        BLL_ErpUser Ubll = new BLL_ErpUser();
        BLL_ErpSystemConfigure Sbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// 记录摄影师班组表
        /// </summary>
        DataTable tbl_Department = new DataTable();
        /// <summary>
        /// 代接待单号
        /// </summary>
        public string OrdNumber = "";
        /// <summary>
        /// 保存标识
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// When false, the order search keeps only rows whose Ord_DividedShop equals the logged-in
        /// company ID; while true, every matching order is kept.
        /// </summary>
        bool IsEnableGroup = true;
        /// <summary>
        /// Stays false until Shown has finished, so the search box's TextChanged handler does
        /// nothing while the form is still loading.
        /// </summary>
        bool IsFirstRun = false;
        /// <summary>
        /// 当前的提醒天数
        /// </summary>
        decimal StrNudFew = -1;
        /// <summary>
        /// 记录查询人员
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        /// <summary>
        /// Offsets added to a cell's display rectangle when an overlay editor is placed over a
        /// dgvDate cell; a cell at (100, 50) puts the editor at (104, 82).
        /// </summary>
        int Location_X = 4;
        int Location_Y = 32;

        /// <summary>
        /// 获取版本
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            // Maps the logged-in business type to the same code strings the order-type switches
            // use: 写真版 gives "2", 婚纱版 "0", 儿童版 "1" and 旗舰版 "-1". Any other type returns an empty
            // string, which matches no case in SetLocation and hides the guide column in
            // PublicFunctionRows.
            string StrVersion = "";
            if (EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "2";
            }
            else if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "0";
            }
            else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "1";
            }
            else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                StrVersion = "-1";
            }
            return StrVersion;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, so a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Shown事件，功能同Load一样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PhotographedReservationSmallForm_Shown(object sender, EventArgs e)
        {
            // Departments are loaded once per showing, newest ID first, and later feed the staff
            // tree built by CreateTreeViewDgvBink.
            tbl_Department = new BLL_ErpDepartment().GetAllList("ID desc").Tables[0];
            // The DayRemind setting is a '|'-separated string whose first field is the reminder
            // threshold; for "5|x" the box shows 5. StrNudFew is not set here, so the first time
            // the box is left with a value of 1 or more, the setting is written back even if
            // unchanged.
            nudFew.Value = Convert.ToDecimal(Convert.ToDecimal(Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|')[0].Trim()));

            // A non-empty OrdNumber loads that order. If the view returns no row, neither the
            // layout nor the detail grid is loaded, but the reminder list below still is.
            if (OrdNumber != "")
            {
                // Reads the order header with Chinese column aliases; names containing '/' are
                // bracketed so SQL treats each as one identifier.
                DataTable tbl = Obll.GetView_Custom("NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty", "Ord_Number = '" + EscapeSqlText(OrdNumber) + "'", "", "订单号,订单类型,套系名称,接单人,[男/家姓名],[女/宝姓名]").Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    #region
                    txtOrderNumber.Text = tbl.Rows[0]["订单号"].ToString().Trim();
                    txtSeriesName.Text = tbl.Rows[0]["套系名称"].ToString().Trim();
                    txtOrdersPerson.Text = tbl.Rows[0]["接单人"].ToString().Trim();
                    // For every order type except 写真订单, the two name boxes come straight from the
                    // view's male/family and female/baby columns.
                    if (tbl.Rows[0]["订单类型"].ToString().Trim() != "写真订单")
                    {
                        txtName1.Text = tbl.Rows[0]["男/家姓名"].ToString().Trim();
                        txtName2.Text = tbl.Rows[0]["女/宝姓名"].ToString().Trim();
                    }
                    else
                    {
                        // A 写真订单 shows one customer: the order's Ord_MainContact is read first,
                        // then used as the customer number to fetch that customer's name and sex.
                        DataTable tblcus = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + EscapeSqlText(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + EscapeSqlText(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                        txtName1.Text = tblcus.Rows[0]["Cus_Name"].ToString().Trim(); ;
                        // Cus_Sex true is shown as 女, false as 男.
                        txtName2.Text = Convert.ToBoolean(tblcus.Rows[0]["Cus_Sex"]) ? "女" : "男";
                    }

                    string StrVersion = "";
                    // Turns the order type text into the version code used by SetLocation and
                    // PublicFunctionRows; an unrecognised type falls to "-1", the combined layout.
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

                    #region 根据不同客户类型设置值
                    // Makes panelEx3 fill panelEx1, one pixel narrower and three pixels shorter;
                    // this happens only in the order-number path.
                    panelEx3.Location = new Point(1, 1);
                    panelEx3.Size = new Size(panelEx1.Size.Width - 1, panelEx1.Size.Height - 3);

                    //控件进行位置布局
                    SetLocation(StrVersion);

                    //开始加载数据
                    PublicFunctionRows(OrdNumber, StrVersion);
                    #endregion
                    #endregion 
                }
            }
            else
            {
                //控件进行位置布局
                SetLocation(GetVersion());

                //开始加载数据
                PublicFunctionRows("", GetVersion());
            }
            //开始加载数据
            PhotographedRemind();

            // Splits the two lower panels once after loading; the handler ignores its arguments,
            // so nulls are passed.
            PhotographedReservationSmallForm_Resize(null, null);

            //设置验证
            IsFirstRun = true;
        }

        /// <summary>
        /// 设置控件显示位置
        /// </summary>
        private void SetLocation(string ColumnType)
        {
            #region
            // Each code renames the two name labels. "-1" uses longer texts and moves both labels
            // five pixels left, from 18 to 13 and from 274 to 269. Any other code, including the
            // empty string, leaves the labels unchanged.
            switch (ColumnType)
            {
                case "2":
                    #region 写真版
                    lblName1.Text = "客户姓名：";
                    lblName2.Text = "客户性别：";
                    lblName1.Location = new Point(18, lblName1.Location.Y);
                    lblName2.Location = new Point(274, lblName2.Location.Y);
                    break;
                    #endregion
                case "0":
                    #region 婚纱版
                    lblName1.Text = "男宾姓名：";
                    lblName2.Text = "女宾姓名：";
                    lblName1.Location = new Point(18, lblName1.Location.Y);
                    lblName2.Location = new Point(274, lblName2.Location.Y);
                    break;
                    #endregion
                case "1":
                    #region 儿童版
                    lblName1.Text = "家长姓名：";
                    lblName2.Text = "宝贝姓名：";
                    lblName1.Location = new Point(18, lblName1.Location.Y);
                    lblName2.Location = new Point(274, lblName2.Location.Y);
                    break;
                    #endregion
                case "-1":
                    #region 旗舰版
                    lblName1.Text = "男/家姓名：";
                    lblName2.Text = "女/宝姓名：";
                    lblName1.Location = new Point(13, lblName1.Location.Y);
                    lblName2.Location = new Point(269, lblName2.Location.Y);
                    break;
                    #endregion
            }
            #endregion
        }

        /// <summary>
        /// 改变值离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void nudFew_Leave(object sender, EventArgs e)
        {
            #region
            // Saves only a value of 1 or more that differs from the last saved one; StrNudFew
            // starts at -1, so the first qualifying leave always saves.
            if (nudFew.Value >= 1 && StrNudFew != nudFew.Value)
            {
                // Re-reads the stored string so that the fields after the first keep their current
                // database values.
                string[] StrValue = Sbll.GetSystemConfigure("Sconfig_Value", "DayRemind").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');
                // Only the first field is replaced. With "5|a|b" stored and 7 in the box, the loop
                // below rebuilds "7|a|b", trimming each field.
                StrValue[0] = Convert.ToInt32(nudFew.Value).ToString().Trim();
                string StrData = "";
                for (int j = 0; j < StrValue.Length; j++)
                {
                    if (j == 0)
                    {
                        StrData += StrValue[j].Trim();
                    }
                    else
                    {
                        StrData = StrData + "|" + StrValue[j].Trim();
                    }
                }
                // Writes the rebuilt, quote-escaped string back into the DayRemind row.
                Sbll.UpdateErpSystemConfigure("Sconfig_Value='" + EscapeSqlText(StrData) + "'", "DayRemind");

                // Remembers the saved value, so leaving the box again without a change causes no
                // second write.
                StrNudFew = nudFew.Value;
            }
            #endregion
        }

        /// <summary>
        /// 公共函数1
        /// </summary>
        /// <param name="StrNumber">订单号</param>
        /// <param name="StrType">订单类型</param>
        /// <returns></returns>
        private void PublicFunctionRows(string StrNumber, string StrType)
        {
            #region
            // Rebuilds the grid from scratch. Its columns come from the DataTable on each call, so
            // the view's column names decide which columns the editing handlers can find by name.
            dgvDate.Columns.Clear();

            // An empty StrNumber still runs the query, with an empty order number in the filter.
            DataTable dt = Obll.GetView_CameraControlBookReservationPhotographed(" and Ordpg_Number='" + EscapeSqlText(StrNumber) + "'").Tables[0];
            for (int columnsindex = 0; columnsindex < dt.Columns.Count; columnsindex++)
            {
                DataGridViewColumn dgvc = new DataGridViewColumn(); //新建一列
                dgvc.HeaderText = dt.Columns[columnsindex].ColumnName; //依次获取表头名
                dgvc.Name = dt.Columns[columnsindex].ColumnName; //依次获取表头名
                // Every column is read-only; cells change only through the overlay editors and the
                // context menu, which set Value directly.
                dgvc.ReadOnly = true;
                this.dgvDate.Columns.Add(dgvc); //添加一列
            }

            for (int rowsindex = 0; rowsindex < dt.Rows.Count; rowsindex++) //1.循环行，向Datagridview添加行
            {
                DataGridViewRow dgvr = new DataGridViewRow(); //新建一行
                DataGridViewCell dgvcell = null;
                for (int columnsindex = 0; columnsindex < dt.Columns.Count; columnsindex++)
                {
                    dgvcell = new DataGridViewTextBoxCell();
                    string strvalue = "";
                    object strTag = null;
                    // Staff columns hold employee IDs in the view. Each ID is turned into a user
                    // name for display, and the ID is kept in the cell Tag so the editors and the
                    // saved grid still have it.
                    switch (dt.Columns[columnsindex].ColumnName)
                    {
                        case "摄影师":
                        case "摄影助理":
                        case "化妆师":
                        case "化妆助理":
                        case "引导师":
                            DataTable tbluser;
                            // A non-empty ID with no matching user leaves the cell empty with a
                            // null Tag, the same as an empty ID.
                            if (dt.Rows[rowsindex][dt.Columns[columnsindex].ColumnName].ToString().Trim() != "")
                            {
                                tbluser = Ubll.GetListErpUser("User_Name", "User_EmployeeID='" + EscapeSqlText(dt.Rows[rowsindex][dt.Columns[columnsindex].ColumnName].ToString().Trim()) + "'").Tables[0];
                                if (tbluser.Rows.Count > 0)
                                {
                                    strvalue = tbluser.Rows[0]["User_Name"].ToString().Trim();
                                    strTag = dt.Rows[rowsindex][dt.Columns[columnsindex].ColumnName].ToString().Trim();
                                }
                            }
                            else
                            {
                                strvalue = "";
                            }
                            break;
                        default:
                            strvalue = dt.Rows[rowsindex][dt.Columns[columnsindex].ColumnName].ToString().Trim();
                            break;
                    }
                    // Cells outside the staff columns always get a null Tag.
                    dgvcell.Value = strvalue;
                    dgvcell.Tag = strTag;
                    dgvr.Cells.Add(dgvcell);
                }
                this.dgvDate.Rows.Add(dgvr);
            }

            // ID and OrdPg_Number are hidden rather than removed, so their values stay in every
            // grid row. Both columns, and 引导师 below, must be present in the view's result for
            // these lookups.
            dgvDate.Columns["ID"].Visible = false;
            dgvDate.Columns["OrdPg_Number"].Visible = false;
            // The guide column 引导师 is shown only for code "1" (children); every other code,
            // including the empty string, hides it.
            if (StrType != "1")
            {
                dgvDate.Columns["引导师"].Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 摄影提醒列表
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <param name="StrType"></param>
        private void PhotographedRemind(string StrWhere = "", string StrType = "")
        {
            #region
            // Fills dgvData, the reminder list. Given a date, it gathers the orders booked on that
            // date and shows them; without one, only the columns are built and the grid stays
            // empty.
            DataTable tbl = new DataTable();
            string StrOrd = "";
            int Cuont = 0;
            if (StrWhere != "")
            {
                // CONVERT style 120 cut to varchar(10) gives yyyy-mm-dd, so StrWhere matches only
                // in that form. GROUP BY returns each Ordpg_ViceNumber once, so Cuont counts
                // distinct bookings on the day.
                tbl = Jbll.GetListPhotography("Ordpg_ViceNumber", "CONVERT(varchar(10), Ordpg_ReservationPhotographyTime, 120) = '" + EscapeSqlText(StrWhere) + "' Group by Ordpg_ViceNumber").Tables[0];
                Cuont = tbl.Rows.Count;
                // Builds a quoted, comma-separated list for the remind query; for numbers A and B
                // it yields 'A','B', with each value quote-escaped.
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    if (i > 0)
                    {
                        StrOrd = StrOrd + ",'" + EscapeSqlText(tbl.Rows[i]["Ordpg_ViceNumber"].ToString().Trim()) + "'";
                    }
                    else
                    {
                        StrOrd = StrOrd + "'" + EscapeSqlText(tbl.Rows[i]["Ordpg_ViceNumber"].ToString().Trim()) + "'";
                    }
                }
            }

            // An empty type falls back to the logged-in business version.
            if (StrType == "")
            {
                StrType = GetVersion();
            }

            #region 加载左侧明细
            // Rows come back ordered by Ordpg_ViceNumber and limited to the logged-in company.
            tbl = Obll.GetView_CameraControlBookReservationPhotographedRemind(StrOrd, StrType, "Ordpg_ViceNumber Asc", SuccessfulLogin.GetCompanyInfoID()).Tables[0];

            dgvData.Columns.Clear();
            dgvData.Rows.Clear();
            for (int columnsindex = 0; columnsindex < tbl.Columns.Count; columnsindex++)
            {
                DataGridViewColumn dgvc = new DataGridViewColumn(); //新建一列
                dgvc.HeaderText = tbl.Columns[columnsindex].ColumnName; //依次获取表头名
                dgvc.Name = tbl.Columns[columnsindex].ColumnName; //依次获取表头名
                dgvc.ReadOnly = true;
                this.dgvData.Columns.Add(dgvc); //添加一列
            }

            // Rows are added only when a date produced at least one number.
            if (StrOrd != "")
            {
                for (int rowsindex = 0; rowsindex < tbl.Rows.Count; rowsindex++) //1.循环行，向Datagridview添加行
                {
                    // Because rows arrive sorted by Ordpg_ViceNumber, comparing each row with the
                    // previous one adds only the first row of each run; numbers A, A, B add two
                    // rows. The else branch always adds the first row.
                    if (rowsindex > 0)
                    {
                        if (tbl.Rows[rowsindex]["Ordpg_ViceNumber"].ToString().Trim() != tbl.Rows[rowsindex - 1]["Ordpg_ViceNumber"].ToString().Trim())
                        {
                            DataGridViewRow dgvr = new DataGridViewRow(); //新建一行
                            DataGridViewCell dgvcell = null;
                            for (int columnsindex = 0; columnsindex < tbl.Columns.Count; columnsindex++)
                            {
                                dgvcell = new DataGridViewTextBoxCell();
                                dgvcell.Value = tbl.Rows[rowsindex][tbl.Columns[columnsindex].ColumnName].ToString().Trim();
                                dgvr.Cells.Add(dgvcell);
                            }
                            this.dgvData.Rows.Add(dgvr);
                        }
                    }
                    else
                    {
                        DataGridViewRow dgvr = new DataGridViewRow(); //新建一行
                        DataGridViewCell dgvcell = null;
                        for (int columnsindex = 0; columnsindex < tbl.Columns.Count; columnsindex++)
                        {
                            dgvcell = new DataGridViewTextBoxCell();
                            dgvcell.Value = tbl.Rows[rowsindex][tbl.Columns[columnsindex].ColumnName].ToString().Trim();
                            dgvr.Cells.Add(dgvcell);
                        }
                        this.dgvData.Rows.Add(dgvr);
                    }
                }

                //友情提醒
                if (Cuont >= Convert.ToInt32(nudFew.Value))
                {
                    // Cuont is the distinct count for the day. With a threshold of 3, the third
                    // booking on a date is enough to show this notice.
                    MessageBoxCustom.Show("友情提醒：\r\n 当日预约客人过多，请合理安排客人", "温馨提示");
                }
            }

            // The number column is needed for the run check above but hidden from the user; it
            // must be in the view's result.
            dgvData.Columns["Ordpg_ViceNumber"].Visible = false;
            #endregion
            #endregion
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            #region
            // Commits whichever overlay editor is still open by running its Leave handler, so a
            // pending edit reaches dgvDate before the grid is read. The double-click handler shows
            // one editor at a time, so one check is enough; cmbdgv is not among them.
            if (dtpcdgv.Visible)
            {
                dtpcdgv_Leave(this, new EventArgs());
            }
            else if (mskdgv.Visible)
            {
                mskdgv_Leave(this, new EventArgs());
            }
            else if (txtdgv.Visible)
            {
                txtdgv_Leave(this, new EventArgs());
            }
            else if (cmbtreevdgv.Visible)
            {
                cmbtreevdgv_Leave(this, new EventArgs());
            }

            // Nothing is saved until an order is loaded and the user confirms.
            if (txtOrderNumber.Text.Trim() != "")
            {
                DialogResult dr = MessageBoxCustom.Show("您确定要保存此操作吗？", "温馨提示", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    // The whole grid, hidden ID and number columns included, is converted to a
                    // table and saved in one call with the current user's employee ID.
                    int result = new BLL.BLL_ErpOrdersPhotography().View_CameraControlBookPhotographedArranged_UpdateTran(new PublicCodeClasses().GetDgvToTable(dgvDate), SuccessfulLogin.LoginUserModel.User_EmployeeID);
                    // Return codes: above zero means saved, -1 means nothing changed, anything
                    // else means failed. Only success sets IsSave.
                    if (result > 0)
                    {
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                        IsSave = true;
                    }
                    else if (result == -1)
                    {
                        MessageBoxCustom.Show("未做任何修改，无须保存", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 窗体变大变小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PhotographedReservationSmallForm_Resize(object sender, EventArgs e)
        {
            #region
            // Splits panelEx3's height, minus 121 pixels for the fixed parts, evenly between
            // panelEx2 and panelEx4; a height of 521 gives 200 each. Integer division drops an odd
            // pixel.
            int StrHeight = (panelEx3.Height - 121) / 2;
            panelEx2.Height = StrHeight;
            // panelEx4 is moved to start exactly where panelEx2 ends.
            panelEx4.Location = new Point(panelEx4.Location.X, panelEx2.Location.Y + panelEx2.Height);
            panelEx4.Height = StrHeight;
            #endregion
        }

        /// <summary>
        /// 双击查询列表选择客户订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The selected item's Value is a customer number and its Key the customer name, as
            // added in the search handler. At the end the Key is written into the search box,
            // which fires TextChanged and shows the list again, so the final line hides it after
            // that.
            if (lstTextQuery.Items.Count > 0)
            {
                if ((ListItem)lstTextQuery.SelectedItem != null)
                {
                    // Orders match by LIKE on Ord_CustomerListID, so any order whose list contains
                    // the number is found. 订单号 shows Ord_SinceOrderNumber when it is non-empty and
                    // Ord_Number otherwise.
                    DataTable tbl = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_CustomerListID like'%" + EscapeSqlText(Convert.ToString(((ListItem)lstTextQuery.SelectedItem).Value)) + "%'", "Ord_Number DESC").Tables[0];
                    // Several matching orders open a picker. Cancelling returns with the list
                    // already hidden and the fields unchanged; otherwise the chosen number is
                    // queried again, so tbl holds just that order.
                    if (tbl.Rows.Count > 1)
                    {
                        lstTextQuery.Visible = false;

                        OrderSelectSuperSmallForm OSelect = new OrderSelectSuperSmallForm();
                        OSelect.Enttbl = tbl;
                        OSelect.ShowDialog();
                        if (!OSelect.OutIsSave)
                        {
                            return;
                        }

                        tbl = Obll.GetListOrders("Ord_DividedShop,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_Number = '" + EscapeSqlText(Convert.ToString(OSelect.OutOrdNumber)) + "'", "Ord_Number DESC").Tables[0];
                    }

                    DataRow[] tbl_Data = null;
                    if (!IsEnableGroup)
                    {
                        tbl_Data = tbl.Select("Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
                    }
                    else
                    {
                        tbl_Data = tbl.Select();
                    }
                    // No row, whether none matched or all were filtered out, clears the five
                    // header boxes and leaves the grids as they were.
                    if (tbl_Data.Length > 0)
                    {
                        #region
                        txtOrderNumber.Text = "";
                        txtSeriesName.Text = "";
                        txtName1.Text = "";
                        txtName2.Text = "";
                        txtOrdersPerson.Text = "";

                        txtOrderNumber.Text = tbl_Data[0]["订单号"].ToString().Trim();
                        txtSeriesName.Text = tbl_Data[0]["套系名称"].ToString().Trim();
                        txtOrdersPerson.Text = tbl_Data[0]["接单人"].ToString().Trim();
                        // Same name rules as in Shown, using this query's 男宾姓名 and 女宾姓名 aliases.
                        if (tbl_Data[0]["订单类型"].ToString().Trim() != "写真订单")
                        {
                            txtName1.Text = tbl_Data[0]["男宾姓名"].ToString().Trim();
                            txtName2.Text = tbl_Data[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable tblcus = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + EscapeSqlText(Obll.GetListOrders("Ord_MainContact", "Ord_Number = '" + EscapeSqlText(tbl_Data[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                            txtName1.Text = tblcus.Rows[0]["Cus_Name"].ToString().Trim(); ;
                            txtName2.Text = Convert.ToBoolean(tblcus.Rows[0]["Cus_Sex"]) ? "女" : "男";
                        }

                        // The detail grid is loaded by the internal Ord_Number, not by the
                        // displayed 订单号.
                        string StrNumber = tbl_Data[0]["Ord_Number"].ToString().Trim();
                        string StrVersion = "";
                        switch (tbl_Data[0]["订单类型"].ToString().Trim())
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
                        #endregion
                        //控件进行位置布局
                        SetLocation(StrVersion);

                        //开始加载数据
                        PublicFunctionRows(StrNumber, StrVersion);
                    }
                    else
                    {
                        txtName1.Text = "";
                        txtName2.Text = "";
                        txtOrderNumber.Text = "";
                        txtOrdersPerson.Text = "";
                        txtSeriesName.Text = "";
                    }

                    //赋值文字
                    txtTextQuery.Text = ((ListItem)lstTextQuery.SelectedItem).Key;
                }
            }

            //隐藏
            lstTextQuery.Visible = false;
        }

        /// <summary>
        /// 查询列表按回车键选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            #region
            // Enter in the list picks the item as a double-click would; the mouse arguments are
            // unused there, so null is passed.
            if (e.KeyCode == Keys.Return)
            {
                //调用
                lstTextQuery_MouseDoubleClick(this, null);
            }
            #endregion
        }

        /// <summary>
        /// 根据输入文字，获取客户列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            #region
            // Ignored until Shown has finished.
            if (IsFirstRun)
            {
                DataRow[] RowData;

                //先清理
                lstTextQuery.Items.Clear();
                // The list was emptied just above, so each change shows only the current matches.
                if (txtTextQuery.Text.Trim() != "")
                {
                    //查询列表中的文字
                    if (!(tbl_TextQuery.Rows.Count > 0))
                    {
                        // Customers of the three service types are fetched once and cached. The
                        // cache is reloaded only while it is empty, so customers added later
                        // appear only in a new instance of the form. Ms_Name is the column
                        // computed by f_GetPy from the name.
                        tbl_TextQuery = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name ", "Cus_ServiceType in ('Dress','Baby','Portrait')").Tables[0];
                    }

                    // Quotes are doubled first so the text can sit inside the quoted filter
                    // literal below.
                    string StrText = txtTextQuery.Text.Trim().Replace("'", "''");
                    // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                    StrText = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(StrText);
                    // A customer is listed if the text occurs anywhere in the name, the phone or
                    // Ms_Name.
                    RowData = tbl_TextQuery.Select("Cus_Name like '%" + StrText + "%' or Cus_Telephone like '%" + StrText + "%' or Ms_Name like '%" + StrText + "%'");

                    //增加列
                    for (int i = 0; i < RowData.Length; i++)
                    {
                        // Each item stores the name as Key and the customer number as Value, which
                        // the double-click handler reads.
                        lstTextQuery.Items.Add(new ListItem(RowData[i]["Cus_Name"].ToString().Trim(), RowData[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }

                    //如果内容更改则更改鼠标光标状态
                    lstTextQuery.Cursor = Cursors.Default;

                    // No item is preselected; a double-click or Enter with nothing selected only
                    // hides the list.
                    lstTextQuery.SelectedIndex = -1;
                }
                else
                {
                    // An empty box lists every cached customer. If nothing was cached yet, as when
                    // an empty box first gets focus, the list stays empty.
                    for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                    {
                        lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                }
                // The list is shown below the search box at a fixed 200-pixel height and brought
                // in front of the other controls.
                lstTextQuery.Visible = true;
                lstTextQuery.Height = 200;
                lstTextQuery.Location = new Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
                lstTextQuery.BringToFront();
            }
            #endregion
        }

        /// <summary>
        /// 获得焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Enter(object sender, EventArgs e)
        {
            #region
            // Focusing the box shows the list at once, as if the text had changed.
            txtTextQuery_EventTextBoxEx_TextChanged(null, null);
            #endregion
        }

        /// <summary>
        /// 输入框摁键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            #region
            // Up or Down moves focus into the list and selects its first item when there is one,
            // so arrow keys and Enter then act on the list.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (lstTextQuery.Items.Count > 0)
                {
                    lstTextQuery.SelectedIndex = 0;
                }
                lstTextQuery.Focus();
            }
            #endregion
        }

        /// <summary>
        /// 输入框离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTextQuery_Leave(object sender, EventArgs e)
        {
            #region
            // The list stays open only if it holds focus, so the user can move from the box into
            // it.
            if (!lstTextQuery.Focused)
            {
                lstTextQuery.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            #region
            // Header cells give index -1 and are ignored. Each editable column opens one overlay
            // editor over the cell and hides the other three. The Tag or StrKey set on that editor
            // tells its Leave handler which column of the current row to write back to.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (dgvDate.Columns[e.ColumnIndex].Name == "拍摄日期") //拍摄日期
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    // Display-rectangle coordinates are relative to the grid, so the fixed
                    // Location_X and Location_Y offsets are added, and the editor takes the cell's
                    // size.
                    dtpcdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    dtpcdgv.Size = r.Size;
                    dtpcdgv.Visible = true;
                    mskdgv.Visible = false;
                    cmbtreevdgv.Visible = false;
                    txtdgv.Visible = false;

                    // The date editor gets the cell text; Tag "D" routes dtpcdgv_Leave to its 拍摄日期
                    // branch.
                    dtpcdgv.DateValue = dr.Value.ToString().Trim();
                    dtpcdgv.Tag = "D";
                    dtpcdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "拍摄时间") //拍摄时间
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    mskdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    mskdgv.Size = r.Size;
                    dtpcdgv.Visible = false;
                    cmbtreevdgv.Visible = false;
                    txtdgv.Visible = false;

                    // A DBNull cell leaves the masked box with whatever text it held before.
                    if (dr.Value != DBNull.Value)
                    {
                        mskdgv.Text = dr.Value.ToString().Trim();
                    }
                    mskdgv.Visible = true;
                    mskdgv.Tag = "T";
                    mskdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "摄影师") //摄影师
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    // The staff tree is rebuilt on every double-click, which runs one user query
                    // per department.
                    cmbtreevdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    //树形控件
                    CreateTreeViewDgvBink();
                    cmbtreevdgv.Size = r.Size;
                    cmbtreevdgv.Visible = true;
                    dtpcdgv.Visible = false;
                    mskdgv.Visible = false;
                    txtdgv.Visible = false;

                    // The tree control starts with the cell's name and its employee-ID Tag, and
                    // StrKey "SS" routes the leave back to 摄影师. The other staff columns below
                    // differ only in key: SZ, HS, HZ and YD.
                    cmbtreevdgv.Text = dr.Value.ToString().Trim();
                    cmbtreevdgv.Tag = dr.Tag;
                    cmbtreevdgv.StrKey = "SS";
                    cmbtreevdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "摄影助理") //摄影助理
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    cmbtreevdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    //树形控件
                    CreateTreeViewDgvBink();
                    cmbtreevdgv.Size = r.Size;
                    cmbtreevdgv.Visible = true;
                    dtpcdgv.Visible = false;
                    mskdgv.Visible = false;
                    txtdgv.Visible = false;

                    cmbtreevdgv.Text = dr.Value.ToString().Trim();
                    cmbtreevdgv.Tag = dr.Tag;
                    cmbtreevdgv.StrKey = "SZ";
                    cmbtreevdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "化妆师") //化妆师
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    cmbtreevdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    //树形控件
                    CreateTreeViewDgvBink();
                    cmbtreevdgv.Size = r.Size;
                    cmbtreevdgv.Visible = true;
                    dtpcdgv.Visible = false;
                    mskdgv.Visible = false;
                    txtdgv.Visible = false;

                    cmbtreevdgv.Text = dr.Value.ToString().Trim();
                    cmbtreevdgv.Tag = dr.Tag;
                    cmbtreevdgv.StrKey = "HS";
                    cmbtreevdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "化妆助理") //化妆助理
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    cmbtreevdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    //树形控件
                    CreateTreeViewDgvBink();
                    cmbtreevdgv.Size = r.Size;
                    cmbtreevdgv.Visible = true;
                    dtpcdgv.Visible = false;
                    mskdgv.Visible = false;
                    txtdgv.Visible = false;

                    cmbtreevdgv.Text = dr.Value.ToString().Trim();
                    cmbtreevdgv.Tag = dr.Tag;
                    cmbtreevdgv.StrKey = "HZ";
                    cmbtreevdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "引导师") //引导师
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    cmbtreevdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y);
                    //树形控件
                    CreateTreeViewDgvBink();
                    cmbtreevdgv.Size = r.Size;
                    cmbtreevdgv.Visible = true;
                    dtpcdgv.Visible = false;
                    mskdgv.Visible = false;
                    txtdgv.Visible = false;

                    cmbtreevdgv.Text = dr.Value.ToString().Trim();
                    cmbtreevdgv.Tag = dr.Tag;
                    cmbtreevdgv.StrKey = "YD";
                    cmbtreevdgv.Focus();
                }
                else if (dgvDate.Columns[e.ColumnIndex].Name == "备注") //备注
                {
                    DataGridViewCell dr = dgvDate.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = dgvDate.GetCellDisplayRectangle(dr.ColumnIndex, dr.RowIndex, true);

                    // The remark box sits one pixel higher than the other editors.
                    txtdgv.Location = new Point(r.Location.X + Location_X, r.Location.Y + Location_Y - 1);
                    txtdgv.Size = r.Size;
                    txtdgv.Visible = true;
                    dtpcdgv.Visible = false;
                    cmbtreevdgv.Visible = false;
                    mskdgv.Visible = false;

                    txtdgv.Text = dr.Value.ToString().Trim();
                    // Tag "B" routes txtdgv_Leave to the 备注 column.
                    txtdgv.Tag = "B";
                    txtdgv.Focus();
                }
            }
            #endregion
        }

        /// <summary>
        /// 树形控件离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override  void cmbtreevdgv_Leave(object sender, EventArgs e)
        {
            #region
            // With no StrKey, nothing is written and the editor stays visible; otherwise the
            // branch matching the key updates one column of the current row.
            if (cmbtreevdgv.StrKey != null)
            {
                if (cmbtreevdgv.StrKey.ToString().Trim() == "SS") //摄影师：
                {
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        // A non-empty choice copies the editor's text and Tag into the cell; an
                        // empty one, such as the blank first tree node, clears the text and sets
                        // the Tag to null.
                        dgvDate.CurrentRow.Cells["摄影师"].Value = cmbtreevdgv.Text.Trim();
                        dgvDate.CurrentRow.Cells["摄影师"].Tag = cmbtreevdgv.Tag;
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["摄影师"].Value = "";
                        dgvDate.CurrentRow.Cells["摄影师"].Tag = null;
                    }
                    // The row Tag "1" marks the row as edited in this form.
                    dgvDate.CurrentRow.Tag = "1";
                }
                else if (cmbtreevdgv.StrKey.ToString().Trim() == "SZ") //摄影助理：
                {
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        dgvDate.CurrentRow.Cells["摄影助理"].Value = cmbtreevdgv.Text.Trim();
                        dgvDate.CurrentRow.Cells["摄影助理"].Tag = cmbtreevdgv.Tag;
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["摄影助理"].Value = "";
                        dgvDate.CurrentRow.Cells["摄影助理"].Tag = null;
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }
                else if (cmbtreevdgv.StrKey.ToString().Trim() == "HS") //化妆师：
                {
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        dgvDate.CurrentRow.Cells["化妆师"].Value = cmbtreevdgv.Text.Trim();
                        dgvDate.CurrentRow.Cells["化妆师"].Tag = cmbtreevdgv.Tag;
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["化妆师"].Value = "";
                        dgvDate.CurrentRow.Cells["化妆师"].Tag = null;
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }
                else if (cmbtreevdgv.StrKey.ToString().Trim() == "HZ") //化妆助理：
                {
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        dgvDate.CurrentRow.Cells["化妆助理"].Value = cmbtreevdgv.Text.Trim();
                        dgvDate.CurrentRow.Cells["化妆助理"].Tag = cmbtreevdgv.Tag;
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["化妆助理"].Value = "";
                        dgvDate.CurrentRow.Cells["化妆助理"].Tag = null;
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }
                else if (cmbtreevdgv.StrKey.ToString().Trim() == "YD") //引导师
                {
                    if (cmbtreevdgv.Text.Trim() != "")
                    {
                        dgvDate.CurrentRow.Cells["引导师"].Value = cmbtreevdgv.Text.Trim();
                        dgvDate.CurrentRow.Cells["引导师"].Tag = cmbtreevdgv.Tag;
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["引导师"].Value = "";
                        dgvDate.CurrentRow.Cells["引导师"].Tag = null;
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }
                //隐藏
                cmbtreevdgv.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 离开时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override  void dtpcdgv_Leave(object sender, EventArgs e)
        {
            #region
            // Only Tag "D" writes back; the editor is hidden whenever its Tag is set.
            if (dtpcdgv.Tag != null)
            {
                if (dtpcdgv.Tag.ToString().Trim() == "D")//拍摄日期
                {
                    if (dtpcdgv.DateValue.Trim() != "")
                    {
                        // A new date also reloads the reminder list for that date, which may show
                        // the too-many-bookings notice. The reload uses the control's Text, so it
                        // finds bookings only if that text is in yyyy-mm-dd form.
                        dgvDate.CurrentRow.Cells["拍摄日期"].Value = dtpcdgv.DateValue.Trim();

                        //开始加载数据
                        PhotographedRemind(dtpcdgv.Text.Trim());
                    }
                    else
                    {
                        // An empty date clears the cell without touching the reminder list.
                        dgvDate.CurrentRow.Cells["拍摄日期"].Value = "";
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }

                //隐藏
                dtpcdgv.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 离开时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_Leave(object sender, EventArgs e)
        {
            #region
            // Follows the same pattern as the other Leave handlers, writing to 拍摄时间 when the Tag
            // is "T".
            if (cmbdgv.Tag != null)
            {
                if (cmbdgv.Tag.ToString().Trim() == "T")//拍摄时间
                {
                    if (cmbdgv.Text.Trim() != "")
                    {
                        dgvDate.CurrentRow.Cells["拍摄时间"].Value = cmbdgv.Text.Trim();
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["拍摄时间"].Value = "";
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }

                //隐藏
                cmbdgv.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 离开时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void mskdgv_Leave(object sender, EventArgs e)
        {
            #region
            if (mskdgv.Tag != null)
            {
                if (mskdgv.Tag.ToString().Trim() == "T")//拍摄时间
                {
                    // The text ":" is treated as no time entered and clears the cell.
                    if (mskdgv.Text.Trim() != ":")
                    {
                        try
                        {
                            // The time is checked by putting today's date in front of it and
                            // parsing; "09:30" passes and "25:00" throws. Only the text is stored,
                            // not the parsed value.
                            DateTime confromTime = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " " + mskdgv.Text.Trim());
                            dgvDate.CurrentRow.Cells["拍摄时间"].Value = mskdgv.Text.Trim();
                        }
                        catch
                        {
                            // On bad input the box is emptied and refocused and the handler
                            // returns early, so the editor stays visible and the row is not marked
                            // as edited.
                            MessageBoxCustom.Show("不是有效的时间格式", "提示消息!", MessageBoxButtons.OK);
                            mskdgv.Text = "";
                            mskdgv.Focus();
                            return;
                        }

                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["拍摄时间"].Value = "";
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }

                //隐藏
                mskdgv.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 离开时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtdgv_Leave(object sender, EventArgs e)
        {
            #region
            // Tag "B" writes the trimmed remark, or an empty string, into 备注 and marks the row
            // with "1".
            if (txtdgv.Tag != null)
            {
                if (txtdgv.Tag.ToString().Trim() == "B")//备注
                {
                    if (txtdgv.Text.Trim() != "")
                    {
                        dgvDate.CurrentRow.Cells["备注"].Value = txtdgv.Text.Trim();
                    }
                    else
                    {
                        dgvDate.CurrentRow.Cells["备注"].Value = "";
                    }
                    dgvDate.CurrentRow.Tag = "1";
                }

                //隐藏
                txtdgv.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 树状结构
        /// </summary>
        /// <param name="nodes">树级控件</param>
        /// <param name="ClassCode">部门编号</param>
        private void CreateTreeViewDgv(TreeNodeCollection nodes, string ClassCode)
        {
            #region
            // Adds one node per user in the given department, newest ID first; an empty department
            // code adds nothing.
            if (ClassCode != "")
            {
                // This local Obll is a user object; inside this method it hides the order field of
                // the same name.
                BLL_ErpUser Obll = new BLL_ErpUser();
                DataTable dt = Obll.GetList("User_Department='" + EscapeSqlText(ClassCode) + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    TreeNode node;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        node = new TreeNode();
                        node.Text = dt.Rows[i]["User_Name"].ToString();
                        // Node Text is the user name, Tag the employee ID and Name the account.
                        node.Tag = dt.Rows[i]["User_EmployeeID"].ToString();
                        node.Name = dt.Rows[i]["User_Account"].ToString();
                        nodes.Add(node);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 绑定明细中树状结构
        /// </summary>
        private void CreateTreeViewDgvBink()
        {
            #region
            // Clears and refills the tree: a blank node first, then one node per department with
            // that department's users as children.
            cmbtreevdgv.TreeView.Nodes.Clear();
            if (tbl_Department.Rows.Count > 0)
            {
                TreeNode node = null;
                for (int i = 0; i < tbl_Department.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // The node made of spaces is an empty choice: its text trims to empty, so
                        // picking it clears the cell in cmbtreevdgv_Leave.
                        node = new TreeNode("              "); ;
                        cmbtreevdgv.TreeView.Nodes.Add(node);
                    }
                    // Each department node shows only the department name; the department's ID is
                    // used to load its users.
                    node = new TreeNode(tbl_Department.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDgv(node.Nodes, tbl_Department.Rows[i]["ID"].ToString());
                    cmbtreevdgv.TreeView.Nodes.Add(node);
                }
            }
            #endregion
        }

        /// <summary>
        /// 表格鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDate_MouseDown(object sender, MouseEventArgs e)
        {
            #region
            // Only a right-click builds the menu; at most one of the blocks below matches, since
            // each tests a different column.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripEx1.Items.Clear();
                // The menu depends on the current cell's column, not on where the right-click
                // landed. This throws if one of the named columns is missing.
                if (dgvDate.CurrentCell == null) return;
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["拍摄日期"].Index)
                {
                    // Items.Clear above removes those left from the last click.
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    // The first item's empty Tag means clear; the second item's Tag names the
                    // picker that the click handler opens for this column.
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择日期";
                    tsmi2.Tag = "StrDate";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["拍摄时间"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择时间";
                    tsmi2.Tag = "StrTime";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["摄影师"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择人员";
                    tsmi2.Tag = "STrCmbTreeV1";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["摄影助理"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择人员";
                    tsmi2.Tag = "STrCmbTreeV2";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["化妆师"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择人员";
                    tsmi2.Tag = "STrCmbTreeV3";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["化妆助理"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择人员";
                    tsmi2.Tag = "STrCmbTreeV4";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                // 引导师 is found even when hidden, because PublicFunctionRows hides that column
                // rather than removing it.
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["引导师"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "选择人员";
                    tsmi2.Tag = "STrCmbTreeV6";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["备注"].Index)
                {
                    ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                    tsmi1.Text = "清空值";
                    tsmi1.Tag = "";
                    contextMenuStripEx1.Items.Add(tsmi1);
                    ToolStripMenuItem tsmi2 = new ToolStripMenuItem();
                    tsmi2.Text = "填写备注";
                    tsmi2.Tag = "StrText";
                    contextMenuStripEx1.Items.Add(tsmi2);
                    contextMenuStripEx1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
            }
            #endregion
        }

        /// <summary>
        /// contextMenuStripEx1_ItemClicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            #region
            // Branches on the current cell's column, matching the menu built in dgvDate_MouseDown,
            // then applies the result to every cell in SelectedCells, not just the current one;
            // selecting three 摄影师 cells and picking a person fills all three. Any Tag other than
            // the picker's clears the cells.
            ToolStripItem tsitem = e.ClickedItem;
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["拍摄日期"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "StrDate")
                {
                    GetDateSuperSmallForm GetDateSuperSmallForm = new GetDateSuperSmallForm();
                    GetDateSuperSmallForm.ShowDialog();
                    // Cancelling the dialog, which leaves IsOK false, leaves the cells untouched.
                    if (GetDateSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            dgvDate.SelectedCells[i].Value = GetDateSuperSmallForm.StrValue;
                        }
                    }
                }
                else
                {
                    // Clearing writes empty strings; date and time cells have no Tag to reset.
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["拍摄时间"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "StrTime")
                {
                    GetTimeSuperSmallForm GetTimeSuperSmallForm = new GetTimeSuperSmallForm();
                    GetTimeSuperSmallForm.ShowDialog();
                    if (GetTimeSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            dgvDate.SelectedCells[i].Value = GetTimeSuperSmallForm.StrValue;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["摄影师"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "STrCmbTreeV1")
                {
                    GetPeopleSuperSmallForm GetPeopleSuperSmallForm = new GetPeopleSuperSmallForm();
                    GetPeopleSuperSmallForm.ShowDialog();
                    if (GetPeopleSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            // The picker returns text split at ','; the first part becomes the
                            // shown value and the second the cell Tag, so "A,7" shows A with Tag
                            // 7.
                            string[] dic = GetPeopleSuperSmallForm.StrValue.Split(',');
                            dgvDate.SelectedCells[i].Value = dic[0];
                            dgvDate.SelectedCells[i].Tag = dic[1];
                        }
                    }
                }
                else
                {
                    // Clearing a staff cell also sets its Tag to null.
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                        dgvDate.SelectedCells[i].Tag = null;
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["摄影助理"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "STrCmbTreeV2")
                {
                    GetPeopleSuperSmallForm GetPeopleSuperSmallForm = new GetPeopleSuperSmallForm();
                    GetPeopleSuperSmallForm.ShowDialog();
                    if (GetPeopleSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            string[] dic = GetPeopleSuperSmallForm.StrValue.Split(',');
                            dgvDate.SelectedCells[i].Value = dic[0];
                            dgvDate.SelectedCells[i].Tag = dic[1];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                        dgvDate.SelectedCells[i].Tag = null;
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["化妆师"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "STrCmbTreeV3")
                {
                    GetPeopleSuperSmallForm GetPeopleSuperSmallForm = new GetPeopleSuperSmallForm();
                    GetPeopleSuperSmallForm.ShowDialog();
                    if (GetPeopleSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            string[] dic = GetPeopleSuperSmallForm.StrValue.Split(',');
                            dgvDate.SelectedCells[i].Value = dic[0];
                            dgvDate.SelectedCells[i].Tag = dic[1];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                        dgvDate.SelectedCells[i].Tag = null;
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["化妆助理"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "STrCmbTreeV4")
                {
                    GetPeopleSuperSmallForm GetPeopleSuperSmallForm = new GetPeopleSuperSmallForm();
                    GetPeopleSuperSmallForm.ShowDialog();
                    if (GetPeopleSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            string[] dic = GetPeopleSuperSmallForm.StrValue.Split(',');
                            dgvDate.SelectedCells[i].Value = dic[0];
                            dgvDate.SelectedCells[i].Tag = dic[1];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                        dgvDate.SelectedCells[i].Tag = null;
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["引导师"].Index)
            {
                if (tsitem.Tag.ToString().Trim() == "STrCmbTreeV6")
                {
                    GetPeopleSuperSmallForm GetPeopleSuperSmallForm = new GetPeopleSuperSmallForm();
                    GetPeopleSuperSmallForm.ShowDialog();
                    if (GetPeopleSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            string[] dic = GetPeopleSuperSmallForm.StrValue.Split(',');
                            dgvDate.SelectedCells[i].Value = dic[0];
                            dgvDate.SelectedCells[i].Tag = dic[1];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                        dgvDate.SelectedCells[i].Tag = null;
                    }
                }
            }
            if (dgvDate.CurrentCell.ColumnIndex == dgvDate.Columns["备注"].Index)
            {
                // The remark picker's text is written as returned, without trimming.
                if (tsitem.Tag.ToString().Trim() == "StrText")
                {
                    GetTextRemarkSuperSmallForm GetTextRemarkSuperSmallForm = new GetTextRemarkSuperSmallForm();
                    GetTextRemarkSuperSmallForm.ShowDialog();
                    if (GetTextRemarkSuperSmallForm.IsOK)
                    {
                        for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                        {
                            dgvDate.SelectedCells[i].Value = GetTextRemarkSuperSmallForm.StrValue;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgvDate.SelectedCells.Count; i++)
                    {
                        dgvDate.SelectedCells[i].Value = "";
                    }
                }
            }
            #endregion
        }
    }
}
