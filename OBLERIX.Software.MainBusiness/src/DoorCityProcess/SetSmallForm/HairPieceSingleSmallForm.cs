/*
 * Loads one order's header and the product rows for the vice number passed in DictDataArray, and
 * lets the user mark those rows as sent to a vendor, reworked, completed or picked up, one tab
 * page per step. Edits come from three routes: the batch button, the right-click menu, or a combo
 * box placed over a double-clicked cell. Each route writes the visible cells and a hidden
 * name-code cell, then sets the row's Tag to mark it as changed. btnSave_Click reads only the grid
 * on the selected tab and packs every tagged row into one Hashtable for a single BLL call. After a
 * successful save on the complete or pickup tab, it counts rows in the database and sends SMS
 * notices once all of them are done. DictDataArray must hold "OrdNumber" and "ViceNumber" before
 * the form is shown, because Shown indexes both keys directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;


namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 生产处理处理，生产、返工、完成、取走【头单独页面】
    /// </summary>
    public class HairPieceSingleSmallForm : UI.DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm
    {
        /// <summary>
        /// Filled by the caller before showing the form. The keys "OrdNumber" and "ViceNumber" are
        /// read by Shown, by every tab switch and by save, so a missing key throws
        /// KeyNotFoundException at the first use.
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string, string>();
        /// <summary>
        /// 保存的flag
        /// </summary> 
        public bool IsSave = false;
        /// <summary>
        /// Vendor list loaded once in Shown, ordered by ID descending, and used only to fill
        /// cmbdgv_S. Before Shown runs it is empty, so the send combo would offer only the blank
        /// item.
        /// </summary>
        DataTable tbl_Vendor = new DataTable();
        /// <summary>
        /// 表格中选择框的横坐标修正参数
        /// </summary>
        private int Location_X = 2;
        /// <summary>
        /// 表格中选择框的纵坐标修正参数
        /// </summary>
        private int Location_Y = 3;

        /// <summary>
        /// 订单小型窗体form
        /// </summary>
        public HairPieceSingleSmallForm()
        {
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HairPieceSingleSmallForm_Shown(object sender, EventArgs e)
        {
            // 绑定订单主表数据

            DataTable tbl_Order = new BLL_ErpOrder().GetListOrders(" Ord_SeriesPrice,dbo.fn_GetOrderArrears(dbo.tb_ErpOrder.Ord_Number) AS Ord_OrderArrears,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,  dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS [男/家姓名], dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS [女/宝姓名]", "Ord_Number = '" + DictDataArray["OrdNumber"].Replace("'", "''") + "'", " ID ASC").Tables[0];
            // Rows[0] expects the order query to return at least one row; an order number with no
            // match makes this indexer throw. The column names are the aliases set in the select
            // list above.
            this.txtMrName.Text = tbl_Order.Rows[0]["男/家姓名"].ToString().Trim();
            this.txtMsName.Text = tbl_Order.Rows[0]["女/宝姓名"].ToString().Trim();
            // The "订单号" alias is Ord_SinceOrderNumber, or Ord_Number when that field is empty, as
            // chosen by the CASE in the query.
            this.txtSerialNumber.Text = tbl_Order.Rows[0]["订单号"].ToString().Trim();
            this.txtTotalAmount.Text = tbl_Order.Rows[0]["Ord_SeriesPrice"].ToString();
            this.txtArrears.Text = tbl_Order.Rows[0]["Ord_OrderArrears"].ToString();
            // Paid is the series price minus the arrears. For example, 5000 and 1200 give 3800.
            // Both values go through their string form, so a text that is not a number makes
            // Convert.ToDecimal throw.
            this.txtPaid.Text = (Convert.ToDecimal(tbl_Order.Rows[0]["Ord_SeriesPrice"].ToString()) - Convert.ToDecimal(tbl_Order.Rows[0]["Ord_OrderArrears"].ToString())).ToString();

            // 绑定订单子表数据
            DataTable tbl_OrderProductList = new BLL_ErpOrder().GetView_DoorCityTotakePieceHairPiece(" and OPlist_ViceNumber ='" + DictDataArray["ViceNumber"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
            // Binding a new table rebuilds the grid rows, so every row Tag starts as null, which
            // save treats as unchanged.
            this.dgvDataSend.DataSource = tbl_OrderProductList;
            // Hidden columns stay in the bound table. The edit handlers still write the name-code
            // cells and save reads them.
            this.dgvDataSend.Columns["ID"].Visible = false;
            this.dgvDataSend.Columns["OPlist_ViceNumber"].Visible = false;
            this.dgvDataSend.Columns["OPlist_SendStatus"].Visible = false;
            this.dgvDataSend.Columns["OPlist_CompletedStatus"].Visible = false;
            this.dgvDataSend.Columns["OPlist_SendNameCode"].Visible = false;
            this.dgvDataSend.Columns["OPlist_ReworNameCode"].Visible = false;
            this.dgvDataSend.Columns["OPlist_CompletedNameCode"].Visible = false;
            this.dgvDataSend.Columns["OPlist_PickupNameCode"].Visible = false;

            //供应商
            tbl_Vendor = new BLL_ErpVendor().GetAllList("ID desc").Tables[0];

            //只能看不能保存，当前订单余款不为0，弹出提示信息
            if (Convert.ToDecimal(this.txtArrears.Text) > (decimal)0)
            {
                // A positive arrears value only shows a modal tip here. The same arrears value
                // later switches ConfirmSave to its finance warning.
                ArrearsTipsSuperSmallForm arrear = new ArrearsTipsSuperSmallForm();
                arrear.ShowDialog();
            }
        }

        /// <summary>
        /// table选项卡选择后激发的事件
        /// </summary>
        protected override void tabpanel_Selected(object sender, TabControlEventArgs e)
        {
            // Tabs are matched by Name against fixed indexes 0 to 3, so reordering the tab pages
            // changes which branch runs. Every switch reloads that grid from the database, which
            // drops any unsaved edits and row Tags on it.
            if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[0].Name)
            {
                // The batch button's caption follows the selected tab's text, so the one button
                // acts on whichever step is shown.
                this.btnSendAll.Text = this.tabpanel.TabPages[0].Text;
                // Same query as Shown uses for this grid, with no status filter.
                this.dgvDataSend.DataSource = new BLL_ErpOrder().GetView_DoorCityTotakePieceHairPiece(" and OPlist_ViceNumber ='" + this.DictDataArray["ViceNumber"].Replace("'", "''") + "'").Tables[0];
                this.dgvDataSend.Columns["ID"].Visible = false;
                this.dgvDataSend.Columns["OPlist_ViceNumber"].Visible = false;
                this.dgvDataSend.Columns["OPlist_SendStatus"].Visible = false;
                this.dgvDataSend.Columns["OPlist_CompletedStatus"].Visible = false;
                this.dgvDataSend.Columns["OPlist_SendNameCode"].Visible = false;
                this.dgvDataSend.Columns["OPlist_ReworNameCode"].Visible = false;
                this.dgvDataSend.Columns["OPlist_CompletedNameCode"].Visible = false;
                this.dgvDataSend.Columns["OPlist_PickupNameCode"].Visible = false;
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[1].Name)
            {
                this.btnSendAll.Text = this.tabpanel.TabPages[1].Text;
                // The rework tab lists only rows whose OPlist_SendStatus is '1', that is rows
                // already sent to a vendor.
                this.dgvDataRework.DataSource = new BLL_ErpOrder().GetView_DoorCityTotakePieceHairPiece(" and OPlist_ViceNumber ='" + this.DictDataArray["ViceNumber"].Replace("'", "''") + "' and OPlist_SendStatus = '1' ").Tables[0];

                this.dgvDataRework.Columns["ID"].Visible = false;
                this.dgvDataRework.Columns["OPlist_ViceNumber"].Visible = false;
                this.dgvDataRework.Columns["OPlist_SendStatus"].Visible = false;
                this.dgvDataRework.Columns["OPlist_CompletedStatus"].Visible = false;
                this.dgvDataRework.Columns["OPlist_SendNameCode"].Visible = false;
                this.dgvDataRework.Columns["OPlist_ReworNameCode"].Visible = false;
                this.dgvDataRework.Columns["OPlist_CompletedNameCode"].Visible = false;
                this.dgvDataRework.Columns["OPlist_PickupNameCode"].Visible = false;
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[2].Name)
            {
                this.btnSendAll.Text = this.tabpanel.TabPages[2].Text;
                // The complete tab uses the same sent-only filter as the rework tab.
                this.dgvDataComplete.DataSource = new BLL_ErpOrder().GetView_DoorCityTotakePieceHairPiece(" and OPlist_ViceNumber ='" + this.DictDataArray["ViceNumber"].Replace("'", "''") + "' and OPlist_SendStatus = '1' ").Tables[0];
                this.dgvDataComplete.Columns["ID"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_ViceNumber"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_SendStatus"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_CompletedStatus"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_SendNameCode"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_ReworNameCode"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_CompletedNameCode"].Visible = false;
                this.dgvDataComplete.Columns["OPlist_PickupNameCode"].Visible = false;
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[3].Name)
            {
                this.btnSendAll.Text = this.tabpanel.TabPages[3].Text;
                // The pickup tab lists only rows whose OPlist_CompletedStatus is '1'.
                this.dgvDataPickup.DataSource = new BLL_ErpOrder().GetView_DoorCityTotakePieceHairPiece(" and OPlist_ViceNumber ='" + this.DictDataArray["ViceNumber"].Replace("'", "''") + "' and OPlist_CompletedStatus = '1' ").Tables[0];
                this.dgvDataPickup.Columns["ID"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_ViceNumber"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_SendStatus"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_CompletedStatus"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_SendNameCode"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_ReworNameCode"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_CompletedNameCode"].Visible = false;
                this.dgvDataPickup.Columns["OPlist_PickupNameCode"].Visible = false;
            }
        }

        /// <summary>
        /// 标签页全选按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSendAll_Click(object sender, EventArgs e)
        {
            // The display name goes into the date cells as "yyyy-MM-dd/name". The employee ID goes
            // into the hidden name-code cells, which save stores as the operator.
            string UserName = SuccessfulLogin.LoginUserModel.User_Name;
            string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            //发出
            if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[0].Name)
            {
                // SelectedRows counts only whole-row selections, so selecting single cells alone
                // leads to the prompt below.
                if (this.dgvDataSend.SelectedRows.Count > 0)
                {
                    VendorSelectionSuperSmallForm vendor = new VendorSelectionSuperSmallForm();
                    vendor.ShowDialog();
                    // The vendor dialog signals a choice by putting "VendorName" in its
                    // dictionary. Closing it without a choice leaves every row unchanged.
                    if (vendor.DictDataArray.ContainsKey("VendorName"))
                    {
                        Dictionary<string, string> dict = vendor.DictDataArray;
                        for (int i = 0; i < this.dgvDataSend.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                        {
                            // Rows that are already completed, or whose 返工 cell reads anything
                            // other than "未返", are skipped without a message.
                            if (this.dgvDataSend.SelectedRows[i].Cells["完成"].Value.ToString().Trim() != "OK" && this.dgvDataSend.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")//如果未完成且未返工
                            {
                                this.dgvDataSend.SelectedRows[i].Cells["发出"].Value = dict["VendorName"].ToString();
                                // The date cell is built as "yyyy-MM-dd/name". Save splits it on
                                // '/' and stores only the date part.
                                this.dgvDataSend.SelectedRows[i].Cells["发出日期"].Value = DateTime.Now.ToString("yyyy-MM-dd") + "/" + UserName;
                                this.dgvDataSend.SelectedRows[i].Cells["OPlist_SendNameCode"].Value = UserNameCode;
                                // Save checks only that the Tag is non-null. The letter itself is
                                // never read.
                                this.dgvDataSend.SelectedRows[i].Tag = "S";
                            }
                        }
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择要发出的商品", "提示消息!");
                }
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[1].Name)
            {
                if (this.dgvDataRework.SelectedRows.Count > 0)
                {
                    ReworkReasonSuperSmallForm rework = new ReworkReasonSuperSmallForm();
                    rework.ShowDialog();
                    // An empty UserName from the reason dialog means no reason was given, and no
                    // row changes. Otherwise the cell becomes "返工/" followed by the reason.
                    if (rework.UserName != "")
                    {
                        for (int i = 0; i < this.dgvDataRework.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                        {
                            // Only completed rows are excluded here. Unlike the send branch, the
                            // current 返工 value is not checked.
                            if (this.dgvDataRework.SelectedRows[i].Cells["完成"].Value.ToString().Trim() != "OK")//如果未完成第允许返工
                            {
                                string row = "返工/" + rework.UserName;
                                this.dgvDataRework.SelectedRows[i].Cells["返工"].Value = row;
                                this.dgvDataRework.SelectedRows[i].Cells["返工日期"].Value = DateTime.Now.ToString("yyyy-MM-dd") + "/" + UserName;
                                this.dgvDataRework.SelectedRows[i].Cells["OPlist_ReworNameCode"].Value = UserNameCode;
                                this.dgvDataRework.SelectedRows[i].Tag = "R";
                            }
                        }
                    }
                }
                else
                {
                    // The same prompt text is shown on all four tabs.
                    MessageBoxCustom.Show("请选择要发出的商品", "提示消息!");
                }
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[2].Name)
            {
                if (this.dgvDataComplete.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < this.dgvDataComplete.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        // Once a row reads "OK" in 取走, its completion can no longer be set from
                        // this tab.
                        if (this.dgvDataComplete.SelectedRows[i].Cells["取走"].Value.ToString().Trim() != "OK")//如果未取走，则允许点击OK
                        {
                            this.dgvDataComplete.SelectedRows[i].Cells["完成"].Value = "OK";
                            this.dgvDataComplete.SelectedRows[i].Cells["完成日期"].Value = DateTime.Now.ToString("yyyy-MM-dd") + "/" + UserName;
                            this.dgvDataComplete.SelectedRows[i].Cells["OPlist_CompletedNameCode"].Value = UserNameCode;
                            this.dgvDataComplete.SelectedRows[i].Tag = "T";
                        }
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择要发出的商品", "提示消息!");
                }
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[3].Name)
            {
                if (this.dgvDataPickup.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < this.dgvDataPickup.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        // Pickup has no status guard, so every selected row is marked, including
                        // rows already "OK".
                        this.dgvDataPickup.SelectedRows[i].Cells["取走"].Value = "OK";
                        this.dgvDataPickup.SelectedRows[i].Cells["取走日期"].Value = DateTime.Now.ToString("yyyy-MM-dd") + "/" + UserName;
                        this.dgvDataPickup.SelectedRows[i].Cells["OPlist_PickupNameCode"].Value = UserNameCode;
                        this.dgvDataPickup.SelectedRows[i].Tag = "O";
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择要发出的商品", "提示消息!");
                }
            }
        }

        /// <summary>
        /// 判断按键能不能往下走
        /// </summary>
        /// <returns></returns>
        private bool ConfirmSave()
        {
            // Starts as true, and only a No answer to either dialog turns it false.
            bool canProceed = true;
            //当前订单余款不为0，弹出提示信息
            if (Convert.ToDecimal(this.txtArrears.Text) > (decimal)0)
            {
                // Positive arrears replace the plain save question with a finance warning. Zero or
                // negative arrears take the else branch. Either way, only Yes lets the save
                // continue.
                if (MessageBoxCustom.Show("此客人余款未清，请向财务核对，继续吗？", "财务提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    canProceed = false;
                }
            }
            else
            {
                // 保存前检查，默认不保存
                if (MessageBoxCustom.Show("你确定要保存？", "温馨提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    canProceed = false;
                }
            }
            return canProceed;
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            string UserName = SuccessfulLogin.LoginUserModel.User_Name;
            string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // One timestamp in the current culture's default format is shared by every row in this
            // save.
            string NowTime = System.DateTime.Now.ToString();
            int UpdateCount = 0;
            // Keys are a field name plus the grid row index, for example "ID2". If rows 0 and 2 of
            // a 3-row grid are tagged, the table holds ID0 and ID2 but no ID1, and "Count" is 3.
            Hashtable ht = new Hashtable();
            //发出
            if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[0].Name)
            {
                // Only the grid on the selected tab is read. Tagged rows on other tabs are not
                // saved, and switching tabs reloads them anyway.
                for (int i = 0; i < this.dgvDataSend.Rows.Count; i++)
                {
                    if (this.dgvDataSend.Rows[i].Tag != null)
                    {
                        // A set date cell "yyyy-MM-dd/name" splits into date and name. A cleared
                        // cell "/" splits into two empty strings, so the stored time becomes null.
                        string[] Str = this.dgvDataSend.Rows[i].Cells["发出日期"].Value.ToString().Trim().Split('/');
                        // Status is "1" when a vendor name is present and "0" when the vendor was
                        // cleared.
                        ht["SendStatus" + i] = (this.dgvDataSend.Rows[i].Cells["发出"].Value.ToString().Trim() != "" ? "1" : "0");
                        ht["SendVendor" + i] = this.dgvDataSend.Rows[i].Cells["发出"].Value.ToString().Trim();
                        ht["SendName" + i] = this.dgvDataSend.Rows[i].Cells["OPlist_SendNameCode"].Value.ToString().Trim();
                        ht["SendTime" + i] = Str[0].Trim() == "" ? null : Str[0].Trim();
                        ht["UpdateName" + i] = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        ht["UpdateDateTime" + i] = NowTime;
                        // ID is the hidden row key from the bound table, used to pair each indexed
                        // entry with its database row.
                        ht["ID" + i] = this.dgvDataSend.Rows[i].Cells["ID"].Value.ToString().Trim();
                        UpdateCount += 1;
                    }
                }
                // Count is the grid's total row count, not the number of changed rows, so the
                // indexes can have gaps.
                ht["Count"] = this.dgvDataSend.Rows.Count;
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[1].Name)
            {
                for (int i = 0; i < this.dgvDataRework.Rows.Count; i++)
                {
                    if (this.dgvDataRework.Rows[i].Tag != null)
                    {
                        string strRemark = this.dgvDataRework.Rows[i].Cells["返工"].Value.ToString().Trim();
                        // Keeps the text after the first '['. With no '[', IndexOf returns -1, so
                        // the start is 0 and the whole text is kept. For example, "返工/[abc]"
                        // becomes "abc]".
                        strRemark = strRemark.Substring(strRemark.IndexOf('[') + 1, strRemark.Length - (strRemark.IndexOf('[') + 1));//获取返工备注
                        string[] Str = this.dgvDataRework.Rows[i].Cells["返工日期"].Value.ToString().Trim().Split('/');
                        // Any non-empty value other than "未返" counts as reworked. So "返工/x" gives
                        // "1", while "" and "未返" give "0".
                        ht["ReworkStatus" + i] = (strRemark != "" && strRemark != "未返" ? "1" : "0");
                        // A value of exactly "未返" stores an empty rework name. Any other value
                        // copies the hidden OPlist_ReworNameCode cell.
                        if (strRemark != "" && strRemark == "未返")
                        {
                            ht["ReworName" + i] = "";
                        }
                        else
                        {
                            ht["ReworName" + i] = this.dgvDataRework.Rows[i].Cells["OPlist_ReworNameCode"].Value.ToString().Trim();
                        }
                        // A cleared date "/" splits into two empty parts, so the time is null. A
                        // value with no '/' at all also stores null.
                        if (Str.Length > 1)
                        {
                            ht["ReworkTime" + i] = Str[0].Trim() == "" ? null : Str[0].Trim();
                        }
                        else
                        {
                            ht["ReworkTime" + i] = null;
                        }
                        // A remark is stored only when the text holds ']', and it is the part
                        // before it. Continuing the example above, "abc]" gives "abc", while
                        // "返工/reason" gives "".
                        if (strRemark.IndexOf(']') == -1)
                        {
                            ht["ReworkRemark" + i] = "";
                        }
                        else
                        {
                            ht["ReworkRemark" + i] = strRemark != "" ? strRemark.Substring(0, strRemark.IndexOf(']')) : "";
                        }
                        ht["UpdateName" + i] = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        ht["UpdateDateTime" + i] = NowTime;
                        ht["ID" + i] = this.dgvDataRework.Rows[i].Cells["ID"].Value.ToString().Trim();
                        UpdateCount += 1;
                    }
                }
                // Count again holds the grid total, as on the send tab.
                ht["Count"] = this.dgvDataRework.Rows.Count;
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[2].Name)
            {
                for (int i = 0; i < this.dgvDataComplete.Rows.Count; i++)
                {
                    if (this.dgvDataComplete.Rows[i].Tag != null)
                    {
                        string[] Str = this.dgvDataComplete.Rows[i].Cells["完成日期"].Value.ToString().Trim().Split('/');
                        // Status is "1" only when the cell reads exactly "OK". "未完", "未完成" and ""
                        // all give "0".
                        ht["CompletedStatus" + i] = (this.dgvDataComplete.Rows[i].Cells["完成"].Value.ToString().Trim() != "" && this.dgvDataComplete.Rows[i].Cells["完成"].Value.ToString().Trim() == "OK" ? "1" : "0");
                        ht["CompletedName" + i] = this.dgvDataComplete.Rows[i].Cells["OPlist_CompletedNameCode"].Value.ToString().Trim();
                        ht["CompletedTime" + i] = Str[0].Trim() == "" ? null : Str[0].Trim();
                        ht["UpdateName" + i] = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        ht["UpdateDateTime" + i] = NowTime;
                        ht["ID" + i] = this.dgvDataComplete.Rows[i].Cells["ID"].Value.ToString().Trim();
                        UpdateCount += 1;
                    }
                }
                ht["Count"] = this.dgvDataComplete.Rows.Count;
            }
            else if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[3].Name)
            {
                for (int i = 0; i < this.dgvDataPickup.Rows.Count; i++)
                {
                    if (this.dgvDataPickup.Rows[i].Tag != null)
                    {
                        string[] Str = this.dgvDataPickup.Rows[i].Cells["取走日期"].Value.ToString().Trim().Split('/');
                        // Status is "1" only for "OK". "未取" and "" both give "0".
                        ht["PickupStatus" + i] = (this.dgvDataPickup.Rows[i].Cells["取走"].Value.ToString().Trim() == "OK" ? "1" : "0");
                        ht["PickupName" + i] = this.dgvDataPickup.Rows[i].Cells["OPlist_PickupNameCode"].Value.ToString().Trim();
                        ht["PickupTime" + i] = Str[0].Trim() == "" ? null : Str[0].Trim();
                        ht["UpdateName" + i] = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        ht["UpdateDateTime" + i] = NowTime;
                        ht["ID" + i] = this.dgvDataPickup.Rows[i].Cells["ID"].Value.ToString().Trim();
                        UpdateCount += 1;
                    }
                }
                ht["Count"] = this.dgvDataPickup.Rows.Count;
            }
            // The confirmation in ConfirmSave is asked only when at least one row changed. Declining
            // it returns before anything is written.
            if (UpdateCount > 0)
            {
                // Confirmation is asked only after the Hashtable is built, so a No leaves the grid
                // edits and row Tags in place for another try.
                if (!ConfirmSave())
                {
                    return;
                }
                // The whole Hashtable goes to the database in one call. A result of -1 returns
                // silently, a positive result counts as success, and anything else shows the
                // failure message.
                int result = new BLL_ErpOrder().SQLCDoorCity_HairPieceSingleSmallForm_Tran(ht);
                if (result == -1)
                {
                    return;
                }
                if (result > 0)
                {
                    MessageBoxCustom.Show("保存完成", "提示消息!");
                    // IsSave is set, but the row Tags are not cleared. Saving again without
                    // switching tabs sends the same rows again.
                    IsSave = true;
                }
                else
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!");
                    return;
                }
            }
            else
            {
                // No tagged row on the selected tab, so nothing is written and no SMS check runs.
                MessageBoxCustom.Show("未做任何修改操作！不须保存", "提示消息!");
                return;
            }

            //取走后自动发送短信（必须对同一编号的产品进行判断，该坯单号的所有产品都取走才可以发送短信提示
            #region

            if (this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[2].Name || this.tabpanel.SelectedTab.Name == this.tabpanel.TabPages[3].Name)
            {
                // Runs only after a successful save on the complete or pickup tab. The counts come
                // from the database after the write, so they include this save's rows.
                int itemCount = new BLL_ErpOrderProductList().GetRecordCount(" OPlist_ViceNumber ='" + DictDataArray["ViceNumber"].ToString().Trim().Replace("'", "''") + "'");
                int completedCount = new BLL_ErpOrderProductList().GetRecordCount(" OPlist_ViceNumber ='" + DictDataArray["ViceNumber"].ToString().Trim().Replace("'", "''") + "' and OPlist_CompletedStatus = '1'");

                // When every row of the vice number is completed, the first notice is sent. The
                // check repeats on each such save, so saving again while all rows are complete
                // sends it again.
                if (itemCount == completedCount)
                {
                    PublicCodeClasses.OrderProcessSendSMS(DictDataArray["OrdNumber"].ToString().Trim(), EnumPublic.ProcessSendSMS.CourierPickedUpFromAMedium);
                }

                // Same total as itemCount, queried again for the pickup check.
                int itemCountForPickup = new BLL_ErpOrderProductList().GetRecordCount(" OPlist_ViceNumber ='" + DictDataArray["ViceNumber"].ToString().Trim().Replace("'", "''") + "'");
                int pickedUpCount = new BLL_ErpOrderProductList().GetRecordCount(" OPlist_ViceNumber ='" + DictDataArray["ViceNumber"].ToString().Trim().Replace("'", "''") + "' and OPlist_PickupStatus = '1'");

                // When every row has OPlist_PickupStatus '1', the customer notice is sent. Both
                // checks can fire on the same save.
                if (itemCountForPickup == pickedUpCount)
                {
                    PublicCodeClasses.OrderProcessSendSMS(DictDataArray["OrdNumber"].ToString().Trim(), EnumPublic.ProcessSendSMS.NotifyTheCustomerTaking);
                }
            }

            #endregion
        }

        /// <summary>
        /// 窗体改变大小之前触发的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HairPieceSingleSmallForm_Resize(object sender, EventArgs e)
        {
            // A resize moves the cells under the overlay, so the send combo is hidden rather than
            // left over the wrong cell. Only cmbdgv_S is hidden here.
            this.cmbdgv_S.Visible = false;
        }

        /// <summary>
        /// 供应商下拉框失去焦点隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_S_Leave(object sender, EventArgs e)
        {
            // The Tag is null until dgvDataSend_CellDoubleClick first opens the combo. Nothing
            // here resets it afterwards.
            if (this.cmbdgv_S.Tag != null)
            {
                string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // Despite its name, this holds the full "yyyy-MM-dd/name" text that goes into a
                // date cell.
                string UserName = DateTime.Now.ToString("yyyy-MM-dd") + "/" + SuccessfulLogin.LoginUserModel.User_Name;
                if (this.cmbdgv_S.Tag.ToString().Trim() == "S")
                {
                    // Writes to CurrentRow, so it relies on the row focused at the double-click
                    // still being current when focus leaves.
                    this.dgvDataSend.CurrentRow.Cells["发出"].Value = this.cmbdgv_S.Text.Trim();
                    if (this.cmbdgv_S.Text.Trim() != "")
                    {
                        this.dgvDataSend.CurrentRow.Cells["OPlist_SendNameCode"].Value = UserNameCode;
                        this.dgvDataSend.CurrentRow.Cells["发出日期"].Value = UserName;
                    }
                    else
                    {
                        // Clearing the vendor also resets the rework cells to "" and "/", so the
                        // row saves as neither sent nor reworked.
                        this.dgvDataSend.CurrentRow.Cells["OPlist_SendNameCode"].Value = "";
                        this.dgvDataSend.CurrentRow.Cells["发出日期"].Value = "/";
                        this.dgvDataSend.CurrentRow.Cells["返工"].Value = "";
                        this.dgvDataSend.CurrentRow.Cells["返工日期"].Value = "/";
                    }
                    // The row is tagged even when the chosen vendor equals the old one, so leaving
                    // the combo always marks the row changed.
                    this.dgvDataSend.CurrentRow.Tag = "1";
                }
                this.cmbdgv_S.Visible = false;
            }
        }

        /// <summary>
        /// 返工状态下拉框失去焦点隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_R_Leave(object sender, EventArgs e)
        {
            if (this.cmbdgv_R.Tag != null)
            {
                string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                string UserName = DateTime.Now.ToString("yyyy-MM-dd") + "/" + SuccessfulLogin.LoginUserModel.User_Name;
                // A choice left as the cell reads changes nothing.
                if (this.cmbdgv_R.Tag.ToString().Trim() == "R" && this.cmbdgv_R.Text.Trim() != this.dgvDataRework.CurrentRow.Cells["返工"].Value.ToString().Trim())
                {
                    // Only the "返工" choice opens the reason dialog. If no reason is given, the
                    // cells stay as they were and the row is not tagged.
                    if (this.cmbdgv_R.Text.Trim() != "" && this.cmbdgv_R.Text.Trim() == "返工")
                    {
                        ReworkReasonSuperSmallForm rework = new ReworkReasonSuperSmallForm();
                        rework.ShowDialog();
                        if (rework.UserName != "")
                        {
                            this.dgvDataRework.CurrentRow.Cells["OPlist_ReworNameCode"].Value = UserNameCode;
                            // The combo text is "返工" in this branch, so the cell becomes "返工/"
                            // followed by the reason.
                            string row = this.cmbdgv_R.Text + "/" + rework.UserName;
                            this.dgvDataRework.CurrentRow.Cells["返工"].Value = row;
                            this.dgvDataRework.CurrentRow.Cells["返工日期"].Value = UserName;
                            this.dgvDataRework.CurrentRow.Tag = "1";
                        }
                    }
                    else
                    {
                        // Choosing the blank item clears the rework cells and tags the row. Save
                        // then stores status "0" with no time.
                        this.dgvDataRework.CurrentRow.Cells["OPlist_ReworNameCode"].Value = "";
                        this.dgvDataRework.CurrentRow.Cells["返工"].Value = "";
                        this.dgvDataRework.CurrentRow.Cells["返工日期"].Value = "/";
                        this.dgvDataRework.CurrentRow.Tag = "1";
                    }
                }
                this.cmbdgv_R.Visible = false;
            }
        }

        /// <summary>
        /// 完成状态下拉框失去焦点隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_C_Leave(object sender, EventArgs e)
        {
            if (this.cmbdgv_C.Tag != null)
            {
                string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                string UserName = DateTime.Now.ToString("yyyy-MM-dd") + "/" + SuccessfulLogin.LoginUserModel.User_Name;
                if (this.cmbdgv_C.Tag.ToString().Trim() == "C")
                {
                    // Any text other than "OK", including "未完成", takes the clearing branch.
                    if (this.cmbdgv_C.Text.Trim() == "OK")
                    {
                        this.dgvDataComplete.CurrentRow.Cells["OPlist_CompletedNameCode"].Value = UserNameCode;
                        this.dgvDataComplete.CurrentRow.Cells["完成"].Value = this.cmbdgv_C.Text.Trim();
                        this.dgvDataComplete.CurrentRow.Cells["完成日期"].Value = UserName;
                    }
                    else
                    {
                        this.dgvDataComplete.CurrentRow.Cells["OPlist_CompletedNameCode"].Value = "";
                        this.dgvDataComplete.CurrentRow.Cells["完成"].Value = "";
                        this.dgvDataComplete.CurrentRow.Cells["完成日期"].Value = "/";
                    }
                    this.dgvDataComplete.CurrentRow.Tag = "1";
                }
                this.cmbdgv_C.Visible = false;
            }
        }

        /// <summary>
        /// 取走状态下拉框失去焦点隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_P_Leave(object sender, EventArgs e)
        {
            if (this.cmbdgv_P.Tag != null)
            {
                string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                string UserName = DateTime.Now.ToString("yyyy-MM-dd") + "/" + SuccessfulLogin.LoginUserModel.User_Name;
                if (this.cmbdgv_P.Tag.ToString().Trim() == "P")
                {
                    if (this.cmbdgv_P.Text.Trim() == "OK")
                    {
                        this.dgvDataPickup.CurrentRow.Cells["OPlist_PickupNameCode"].Value = UserNameCode;
                        this.dgvDataPickup.CurrentRow.Cells["取走"].Value = this.cmbdgv_P.Text.Trim();
                        this.dgvDataPickup.CurrentRow.Cells["取走日期"].Value = UserName;
                    }
                    else
                    {
                        this.dgvDataPickup.CurrentRow.Cells["OPlist_PickupNameCode"].Value = "";
                        // "未取" is kept as the cell text. Any other text that is not "OK" is stored
                        // as "". Save gives status "0" in both cases.
                        if (this.cmbdgv_P.Text.Trim() == "未取")
                        {
                            this.dgvDataPickup.CurrentRow.Cells["取走"].Value = this.cmbdgv_P.Text.Trim();
                        }
                        else
                        {
                            this.dgvDataPickup.CurrentRow.Cells["取走"].Value = "";
                        }
                        this.dgvDataPickup.CurrentRow.Cells["取走日期"].Value = "/";
                    }
                    this.dgvDataPickup.CurrentRow.Tag = "1";
                }
                this.cmbdgv_P.Visible = false;
            }
        }

        /// <summary>
        /// 表格中发生双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataSend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row or the row-header column, and neither opens the combo.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)//表头和行首行尾禁止显示下拉框
            {
                // Same guard as the batch send: only rows that are not completed and read "未返" can
                // have their vendor changed.
                if (this.dgvDataSend.CurrentRow.Cells["完成"].Value.ToString().Trim() != "OK" && this.dgvDataSend.CurrentRow.Cells["返工"].Value.ToString().Trim() == "未返")//如果未完成且未返工
                {
                    // The items are cleared before the column check, so a double-click on another
                    // column empties the list but leaves the combo as it was.
                    this.cmbdgv_S.Items.Clear();
                    if (e.ColumnIndex == this.dgvDataSend.Columns["发出"].Index)
                    {
                        //获取点击该单元格的实例（可以返回单元格的实例）
                        DataGridViewCell cell = this.dgvDataSend.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        //获取单元格显示的区域的实例
                        Rectangle re = this.dgvDataSend.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);

                        // The leading blank item lets the user clear the vendor, which
                        // cmbdgv_S_Leave treats as undoing the send.
                        this.cmbdgv_S.Items.Add("");
                        for (int i = 0; i <= tbl_Vendor.Rows.Count - 1; i++)
                        {
                            this.cmbdgv_S.Items.Add(tbl_Vendor.Rows[i]["Vd_Name"].ToString().Trim());
                        }

                        // The combo is offset from the cell rectangle by Location_X and Location_Y
                        // (2 and 3 pixels) and takes the cell's size, so it sits over the cell.
                        this.cmbdgv_S.Location = new Point(re.Location.X + Location_X, re.Location.Y + Location_Y);
                        this.cmbdgv_S.Size = re.Size;
                        this.cmbdgv_S.Visible = true;
                        // A DBNull cell would fail the string cast, so in that case the combo
                        // keeps the text it already had.
                        if (cell.Value != DBNull.Value)
                        {
                            this.cmbdgv_S.Text = (string)cell.Value;
                        }
                        // This Tag is what cmbdgv_S_Leave checks before writing the choice back.
                        this.cmbdgv_S.Tag = "S";
                        // Focusing the combo lets the Leave event fire when the user moves away,
                        // and that event applies the choice.
                        this.cmbdgv_S.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 表格中发生双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataRework_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the header row is excluded. A column index of -1 can never match the 返工 column
            // below.
            if (e.RowIndex >= 0)//表头和行首禁止显示下拉框
            {
                if (this.dgvDataRework.CurrentRow.Cells["完成"].Value.ToString().Trim() != "OK")//如果未完成第允许返工
                {
                    this.cmbdgv_R.Items.Clear();
                    if (e.ColumnIndex == this.dgvDataRework.Columns["返工"].Index)
                    {
                        // Rework can only be opened on rows that already have a vendor in 发出.
                        if (this.dgvDataRework.CurrentRow.Cells["发出"].Value.ToString().Trim() != "")//发出不等于空时允许点击返工
                        {
                            //获取点击该单元格的实例（可以返回单元格的实例）
                            DataGridViewCell cell = this.dgvDataRework.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            //获取单元格显示的区域的实例
                            Rectangle re = this.dgvDataRework.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                            // The list holds "返工", "", and the current value when it is not empty.
                            // Picking the current value changes nothing, because the Leave handler
                            // compares it with the cell.
                            this.cmbdgv_R.Items.Add("返工");
                            this.cmbdgv_R.Items.Add("");
                            if (this.dgvDataRework.CurrentRow.Cells["返工"].Value.ToString().Trim() != "")
                            {
                                this.cmbdgv_R.Items.Add(this.dgvDataRework.CurrentRow.Cells["返工"].Value.ToString().Trim());
                            }
                            this.cmbdgv_R.Location = new Point(re.Location.X + Location_X, re.Location.Y + Location_Y);
                            this.cmbdgv_R.Size = re.Size;
                            this.cmbdgv_R.Visible = true;
                            if (cell.Value != DBNull.Value)
                            {
                                this.cmbdgv_R.Text = (string)cell.Value;
                            }
                            this.cmbdgv_R.Tag = "R";
                            this.cmbdgv_R.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 表格中发生双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataComplete_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)//表头和行尾禁止显示下拉框
            {
                // Completion can be changed only while the row is not picked up.
                if (this.dgvDataComplete.CurrentRow.Cells["取走"].Value.ToString().Trim() != "OK")//如果未取走，允许点击完成
                {
                    this.cmbdgv_C.Items.Clear();
                    if (e.ColumnIndex == this.dgvDataComplete.Columns["完成"].Index)
                    {
                        //获取点击该单元格的实例（可以返回单元格的实例）
                        DataGridViewCell cell = this.dgvDataComplete.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        //获取单元格显示的区域的实例
                        Rectangle re = this.dgvDataComplete.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        // "未完成" is not "OK", so cmbdgv_C_Leave takes its clearing branch.
                        this.cmbdgv_C.Items.Add("OK");
                        this.cmbdgv_C.Items.Add("未完成");
                        this.cmbdgv_C.Location = new Point(re.Location.X + Location_X, re.Location.Y + Location_Y);
                        this.cmbdgv_C.Size = re.Size;
                        this.cmbdgv_C.Visible = true;
                        if (cell.Value != DBNull.Value)
                        {
                            this.cmbdgv_C.Text = (string)cell.Value;
                        }
                        this.cmbdgv_C.Tag = "C";
                        this.cmbdgv_C.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 表格中发生双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataPickup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)//列表头禁止显示下拉框
            {
                // Pickup has no status guard, so any data row's 取走 cell can open the combo.
                this.cmbdgv_P.Items.Clear();
                if (e.ColumnIndex == this.dgvDataPickup.Columns["取走"].Index)
                {
                    //获取点击该单元格的实例（可以返回单元格的实例）
                    DataGridViewCell cell = this.dgvDataPickup.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    //获取单元格显示的区域的实例
                    Rectangle re = this.dgvDataPickup.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                    this.cmbdgv_P.Items.Add("OK");
                    this.cmbdgv_P.Items.Add("未取");
                    this.cmbdgv_P.Location = new Point(re.Location.X + Location_X, re.Location.Y + Location_Y);
                    this.cmbdgv_P.Size = re.Size;
                    this.cmbdgv_P.Visible = true;
                    if (cell.Value != DBNull.Value)
                    {
                        this.cmbdgv_P.Text = (string)cell.Value;
                    }
                    this.cmbdgv_P.Tag = "P";
                    this.cmbdgv_P.Focus();
                }
            }
        }

        /// <summary>
        /// 表格滚动条滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataSend_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves the cells under the overlays, so all four combos are hidden.
            this.cmbdgv_S.Visible = false;
            this.cmbdgv_R.Visible = false;
            this.cmbdgv_C.Visible = false;
            this.cmbdgv_P.Visible = false;
        }

        /// <summary>
        /// 表格列宽发生改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataSend_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Changing a column's width shifts cell positions, so all four combos are hidden for
            // the same reason as on scroll.
            this.cmbdgv_S.Visible = false;
            this.cmbdgv_R.Visible = false;
            this.cmbdgv_C.Visible = false;
            this.cmbdgv_P.Visible = false;
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataSend_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click rebuilds the shared menu with two items whose Tag names this tab.
            // contextMenuStrip1_ItemClicked dispatches on that Tag and applies the item to the
            // selected rows.
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Items.Clear();
                ToolStripItem addProductListItem = new ToolStripMenuItem();
                // "取消" is handled by the branch for any S item other than "选择供应商", which clears
                // the send.
                addProductListItem.Text = "取消";
                addProductListItem.Tag = "S";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                addProductListItem = new ToolStripMenuItem();
                addProductListItem.Text = "选择供应商";
                addProductListItem.Tag = "S";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                this.contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataRework_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Items.Clear();
                ToolStripItem addProductListItem = new ToolStripMenuItem();
                // Choosing "未返" writes that text into the 返工 cell. Save maps it to status "0" with
                // an empty rework name.
                addProductListItem.Text = "未返";
                addProductListItem.Tag = "R";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                addProductListItem = new ToolStripMenuItem();
                addProductListItem.Text = "返工";
                addProductListItem.Tag = "R";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                this.contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataComplete_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Items.Clear();
                ToolStripItem addProductListItem = new ToolStripMenuItem();
                // "未完" is written into 完成 as it stands. Save maps any text other than "OK" to
                // status "0".
                addProductListItem.Text = "未完";
                addProductListItem.Tag = "C";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                addProductListItem = new ToolStripMenuItem();
                addProductListItem.Text = "OK";
                addProductListItem.Tag = "C";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                this.contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvDataPickup_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Items.Clear();
                ToolStripItem addProductListItem = new ToolStripMenuItem();
                // "未取" is written into 取走. Save maps it to status "0".
                addProductListItem.Text = "未取";
                addProductListItem.Tag = "P";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                addProductListItem = new ToolStripMenuItem();
                addProductListItem.Text = "OK";
                addProductListItem.Tag = "P";
                this.contextMenuStrip1.Items.Add(addProductListItem);
                this.contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// 右键菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every handled item carries a Tag of S, R, C or P from the MouseDown handlers above.
            // An item without a Tag would throw at the ToString calls below.
            ToolStripItem item = e.ClickedItem;
            string UserNameCode = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // Holds the "yyyy-MM-dd/name" text for the date cells, as in the combo Leave handlers.
            string UserName = DateTime.Now.ToString("yyyy-MM-dd") + "/" + SuccessfulLogin.LoginUserModel.User_Name;
            //发出
            if (item.Tag.ToString().Trim() == "S")
            {
                if (item.Text == "选择供应商")
                {
                    VendorSelectionSuperSmallForm vendor = new VendorSelectionSuperSmallForm();
                    vendor.ShowDialog();
                    if (vendor.DictDataArray.ContainsKey("VendorName"))
                    {
                        Dictionary<string, string> dict = vendor.DictDataArray;
                        for (int i = 0; i < this.dgvDataSend.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                        {
                            if (this.dgvDataSend.SelectedRows[i].Cells["完成"].Value.ToString().Trim() != "OK" && this.dgvDataSend.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")//如果未完成且未返工
                            {
                                this.dgvDataSend.SelectedRows[i].Cells["发出"].Value = dict["VendorName"].ToString();
                                this.dgvDataSend.SelectedRows[i].Cells["发出日期"].Value = UserName;
                                this.dgvDataSend.SelectedRows[i].Cells["OPlist_SendNameCode"].Value = UserNameCode;
                                // This route tags rows with "1" where the batch button uses a
                                // letter. Save treats both the same.
                                this.dgvDataSend.SelectedRows[i].Tag = "1";
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.dgvDataSend.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        if (this.dgvDataSend.SelectedRows[i].Cells["完成"].Value.ToString().Trim() != "OK" && this.dgvDataSend.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")//如果未完成且未返工
                        {
                            // Clearing uses the same guard as setting, so completed or reworked
                            // rows keep their vendor.
                            this.dgvDataSend.SelectedRows[i].Cells["发出"].Value = "";
                            this.dgvDataSend.SelectedRows[i].Cells["发出日期"].Value = "/";
                            this.dgvDataSend.SelectedRows[i].Cells["OPlist_SendNameCode"].Value = "";
                            this.dgvDataSend.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            //返工
            if (item.Tag.ToString().Trim() == "R")
            {
                // An empty reason (the dialog closed with no choice) changes no row, as with the
                // batch button.
                if (item.Text == "返工")
                {
                    ReworkReasonSuperSmallForm rework = new ReworkReasonSuperSmallForm();
                    rework.ShowDialog();
                    // The reason is read once before the loop, so a single dialog answer applies
                    // to every selected row.
                    string UserNametext = rework.UserName;
                    for (int i = 0; i < this.dgvDataRework.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        if (UserNametext != "" && this.dgvDataRework.SelectedRows[i].Cells["完成"].Value.ToString().Trim() != "OK")//如果未完成第允许返工
                        {
                            this.dgvDataRework.SelectedRows[i].Cells["返工"].Value = "返工/" + UserNametext;
                            this.dgvDataRework.SelectedRows[i].Cells["返工日期"].Value = UserName;
                            this.dgvDataRework.SelectedRows[i].Cells["OPlist_ReworNameCode"].Value = UserNameCode;
                            this.dgvDataRework.SelectedRows[i].Tag = "1";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.dgvDataRework.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        if (this.dgvDataRework.SelectedRows[i].Cells["完成"].Value.ToString().Trim() != "OK")//如果未完成第允许返工
                        {
                            // The clicked item's text, here "未返", becomes the 返工 value. Save maps
                            // "未返" to status "0" and an empty ReworName whatever the name-code
                            // cells hold.
                            this.dgvDataRework.SelectedRows[i].Cells["返工"].Value = item.Text;
                            this.dgvDataRework.SelectedRows[i].Cells["返工日期"].Value = "/";
                            this.dgvDataRework.SelectedRows[i].Cells["OPlist_PickupNameCode"].Value = "";
                            this.dgvDataRework.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            //完成
            if (item.Tag.ToString().Trim() == "C")
            {
                // "OK" marks completion with the date and the operator. The other item, "未完",
                // clears them, and both respect the not-picked-up guard.
                if (item.Text == "OK")
                {
                    for (int i = 0; i < this.dgvDataComplete.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        if (this.dgvDataComplete.SelectedRows[i].Cells["取走"].Value.ToString().Trim() != "OK")//如果未取走，允许点击完成
                        {
                            this.dgvDataComplete.SelectedRows[i].Cells["完成"].Value = item.Text;
                            this.dgvDataComplete.SelectedRows[i].Cells["完成日期"].Value = UserName;
                            this.dgvDataComplete.SelectedRows[i].Cells["OPlist_CompletedNameCode"].Value = UserNameCode;
                            this.dgvDataComplete.SelectedRows[i].Tag = "1";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.dgvDataComplete.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        if (this.dgvDataComplete.SelectedRows[i].Cells["取走"].Value.ToString().Trim() != "OK")//如果未取走，允许点击完成
                        {
                            // "未完" is stored as the cell text with a cleared date and operator,
                            // which save turns into status "0" and a null time.
                            this.dgvDataComplete.SelectedRows[i].Cells["完成"].Value = item.Text;
                            this.dgvDataComplete.SelectedRows[i].Cells["完成日期"].Value = "/";
                            this.dgvDataComplete.SelectedRows[i].Cells["OPlist_CompletedNameCode"].Value = "";
                            this.dgvDataComplete.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            //取走
            if (item.Tag.ToString().Trim() == "P")
            {
                // Unlike the other tabs, pickup checks no status, so every selected row is
                // changed.
                if (item.Text == "OK")
                {
                    for (int i = 0; i < this.dgvDataPickup.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        this.dgvDataPickup.SelectedRows[i].Cells["取走"].Value = item.Text;
                        this.dgvDataPickup.SelectedRows[i].Cells["取走日期"].Value = UserName;
                        this.dgvDataPickup.SelectedRows[i].Cells["OPlist_PickupNameCode"].Value = UserNameCode;
                        this.dgvDataPickup.SelectedRows[i].Tag = "1";
                    }
                }
                else
                {
                    for (int i = 0; i < this.dgvDataPickup.SelectedRows.Count; i++)//直接选择列不防止用户没有选择这行却选这列
                    {
                        // "未取" is stored with a cleared date and operator. Save then writes status
                        // "0" and a null pickup time.
                        this.dgvDataPickup.SelectedRows[i].Cells["取走"].Value = item.Text;
                        this.dgvDataPickup.SelectedRows[i].Cells["取走日期"].Value = "/";
                        this.dgvDataPickup.SelectedRows[i].Cells["OPlist_PickupNameCode"].Value = "";
                        this.dgvDataPickup.SelectedRows[i].Tag = "1";
                    }
                }
            }
        }
    }
}
