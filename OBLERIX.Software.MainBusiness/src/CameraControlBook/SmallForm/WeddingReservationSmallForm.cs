/*
 * Edits the wedding services attached to one order and saves all changes in one transaction. On
 * Shown the form loads the departments and, when OrdNumber is set, the order header and its
 * service rows through PublicFunctionRows; otherwise the user searches customers in txtTextQuery,
 * and a pick from lstTextQuery rebinds OrdNumber to one of that customer's orders. Grid cells are
 * read-only and are edited through overlay controls placed over a cell on double-click, or for
 * many rows at once from the right-click menu, and staff cells keep the name in Value and the
 * employee ID in Tag. btnSave_Click turns rows without an ID into inserts, rows with an ID into
 * updates and queued IDs into deletes. It adds notice records and an optional charge, then sends
 * the whole list to ExecuteSqlTran.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using System.Data;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    public class WeddingReservationSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.WeddingReservationSmallForm
    {
        /// <summary>
        /// Business objects created once per form and reused by every handler. orbll serves order
        /// and view queries, Wbll builds the service delete, update and insert commands, Cbll reads
        /// customer names, smsbll builds the notice records and Pbll builds the charge record that
        /// btnSave_Click queues.
        /// </summary>
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        BLL_ErpOrderDigital Dbll = new BLL_ErpOrderDigital();
        BLL_ErpWeddingService Wbll = new BLL_ErpWeddingService();
        BLL_ErpCustomer Cbll = new BLL_ErpCustomer();
        BLL_ErpUser Ubll = new BLL_ErpUser();
        BLL_ErpSystemConfigure Sbll = new BLL_ErpSystemConfigure();
        BLL_ErpPlusPickItems Pbll = new BLL_ErpPlusPickItems();
        /// <summary>
        /// 短信消息
        /// </summary>
        BLL_ErpSMSRecord smsbll = new BLL_ErpSMSRecord();
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdNumber = "";
        /// <summary>
        /// 设置当前的状态
        /// </summary>
        string[] StrStatus;
        /// <summary>
        /// Holds ID and Dt_Name for each department, loaded once in Shown with no condition. The
        /// staff picker in dgvData_CellDoubleClick builds one top-level node per row from it, so
        /// departments added while the form is open do not appear until it is reopened.
        /// </summary>
        private DataTable tbl_Department = new DataTable();
        /// <summary>
        /// 刪除工作安排的ID列表
        /// </summary>
        ArrayList listDeteleID = new ArrayList();

        /// <summary>
        /// Does no work of its own. A caller sets OrdNumber before ShowDialog, as the query list
        /// does, so that Shown loads that order instead of starting from an empty customer search.
        /// </summary>
        public WeddingReservationSmallForm()
        {

        }
        /// <summary>
        /// Stays true in this form, so the customer search lists orders from every shop. Only
        /// lstTextQuery_MouseDoubleClick reads it, and setting it false would limit the picked
        /// orders to the logged-in shop by Ord_DividedShop.
        /// </summary>
        private bool IsEnableGroup = true;

        /// <summary>
        /// Starts false and is set true once at the end of Shown and never reset, so from then on
        /// every text change in the search box queries the customer cache.
        /// </summary>
        private bool IsFirstRun = false;

        /// <summary>
        /// Horizontal offset from grid coordinates to form coordinates for the overlay editors.
        /// With the default 6, a cell whose display rectangle starts at X 100 gets its editor at
        /// form X 106.
        /// </summary>
        private int Location_X = 6;

        /// <summary>
        /// Vertical offset from grid to form coordinates for the overlay editors. A cell at grid Y
        /// 20 puts the date, time and status editors at Y 201, the staff picker one pixel lower at
        /// 202 and the remark box one higher at 200.
        /// </summary>
        private int Location_Y = 181;


        /// <summary>
        /// Departments are loaded first because the staff picker needs them on any later
        /// double-click. Both branches end in PublicFunctionRows, so even without an order the grid
        /// gets the view's columns, which btnAddService_Click relies on when it adds cells by
        /// position.
        /// </summary>
        protected override void WeddingReservationSmallForm_Shown(object sender, EventArgs e)
        {
            //加载部门
            tbl_Department = orbll.GetView_Custom("tb_ErpDepartment", "",
                                                "", "ID,Dt_Name").Tables[0];
            // A preset order fills the header fields, relabels them and hides the guest picker.
            // Without one, the header stays empty until a customer or order is picked.
            if (OrdNumber != "")
            {

                //1.添加客人姓名列名称
                //2.家长姓名  宝贝姓名
                //3.男/家姓名  女/宝姓名
                DataTable tblOnew = orbll.GetListOrders(@"CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,Ord_Type,Ord_CustomerListID,Ord_SeriesName AS 套系名称,
                dbo.fn_GetUserName(Ord_Number) AS 接单人,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, 
                dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名", " Ord_Number = '" + SqlValue(OrdNumber) + "'", "").Tables[0];
                // The displayed order number uses Ord_SinceOrderNumber when it is non-empty, while
                // OrdNumber keeps the internal Ord_Number that every later query uses. Row 0 is
                // read without a count check, so an OrdNumber that matches no order throws here.
                this.txtOrderNumber.Text = tblOnew.Rows[0]["订单号"].ToString().Trim();
                this.txtSeriesName.Text = tblOnew.Rows[0]["套系名称"].ToString().Trim();
                this.txtOrdersPerson.Text = tblOnew.Rows[0]["接单人"].ToString().Trim();
                // Ord_Type drives three things below: where the two names come from, whether
                // btnUpdate is shown, and which label text SetLocation applies.
                string ColumnType = tblOnew.Rows[0]["Ord_Type"].ToString().Trim();
                // Types 0 and 1 show the two customer names from the order. Other types show the
                // main contact's name and sex.
                if (ColumnType == "0" || ColumnType == "1")
                {
                    this.txtName1.Text = tblOnew.Rows[0]["男宾姓名"].ToString().Trim();
                    this.txtName2.Text = tblOnew.Rows[0]["女宾姓名"].ToString().Trim();
                }
                else
                {
                    // The name comes from two nested lookups: the order's Ord_MainContact, then
                    // the customer whose Cus_CustomerNumber equals it. Both read row 0 directly,
                    // so a missing main contact or customer row throws before the grid is loaded.
                    DataTable tblC = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlValue(orbll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlValue(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                    this.txtName1.Text = tblC.Rows[0]["Cus_Name"].ToString().Trim();
                    // Cus_Sex true is shown as female.
                    this.txtName2.Text = Convert.ToBoolean(tblC.Rows[0]["Cus_Sex"]) ? "女" : "男";
                }
                // Only type 3 orders can be edited through btnUpdate.
                if (ColumnType == "3")
                {
                    this.btnUpdate.Visible = true;
                }
                else
                {
                    this.btnUpdate.Visible = false;
                }
                // PublicFunctionRows clears and rebuilds both columns and rows each time, so any
                // earlier grid content is dropped. StrStatus is still null at this point, and the
                // load does not read it.
                PublicFunctionRows(OrdNumber);
                SetLocation(ColumnType);
                // Fills panelEx1 with a 3-pixel margin on each side, 6 in total.
                this.panelEx4.Location = new System.Drawing.Point(3, 3);
                this.panelEx4.Size = new System.Drawing.Size(this.panelEx1.Size.Width - 6, this.panelEx1.Size.Height - 6);
                // An order is already given, so picking another guest is hidden.
                this.btnAddingGuests.Visible = false;
            }
            else
            {
                PublicFunctionRows("");
            }
            //设置加载下拉框中的少的数据
            StrStatus = "未开始,进行中,OK".Split(new char[] { ',' });
            // StrStatus, set just above, feeds both the status editor's choices and the starting
            // status of added services. cmbdgv is emptied here and refilled each time a status
            // cell is opened.
            this.cmbdgv.Items.Clear();
            IsFirstRun = true;
        }

        /// <summary>
        /// 根据订单类型设置姓名标签
        /// </summary>
        /// <param name="ColumnType"></param>
        private void SetLocation(string ColumnType)
        {
            // Types 2 and 3 label the fields as customer name and sex, type 0 as male and female
            // guest, and type 1 as parent and baby. The first two branches all put the labels at X
            // 15 and 311.
            if (ColumnType == "2" || ColumnType == "3")
            {
                this.lblName1.Text = "客户姓名：";
                this.lblName2.Text = "客户性别：";
                this.lblName1.Location = new Point(15, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(311, this.lblName2.Location.Y);
            }
            else if (ColumnType == "0")
            {
                this.lblName1.Text = "男宾姓名：";
                this.lblName2.Text = "女宾姓名：";
                this.lblName1.Location = new Point(15, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(311, this.lblName2.Location.Y);
            }
            else if (ColumnType == "1")
            {
                this.lblName1.Text = "家长姓名：";
                this.lblName2.Text = "宝贝姓名：";
                this.lblName1.Location = new Point(15, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(311, this.lblName2.Location.Y);
            }
            else
            {
                // Any other type gets the combined labels and is placed five pixels further left,
                // at X 10 and 306, while the Y position is kept.
                this.lblName1.Text = "男/家姓名：";
                this.lblName2.Text = "女/宝姓名：";
                this.lblName1.Location = new Point(10, this.lblName1.Location.Y);
                this.lblName2.Location = new Point(306, this.lblName2.Location.Y);
            }
        }

        /// <summary>
        /// Lets the user pick an order in OpenServiceOrderSmallForm and binds the form to it. A
        /// blank ReturnOrdNumber means nothing was chosen, and the form keeps its current order and
        /// grid.
        /// </summary>
        protected override void btnAddingGuests_Click(object sender, EventArgs e)
        {
            OpenServiceOrderSmallForm Open = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm();
            Open.ShowDialog();
            if (Open.ReturnOrdNumber != "")
            {
                // This loader reads name and sex through fn_GetCustomer with arguments 1,1 and 1,2
                // regardless of Ord_Type. It shows Ord_Number rather than Ord_SinceOrderNumber, so
                // the number shown here can differ from the one Shown displays for the same order.
                DataTable tblOnew = orbll.GetListOrders("Ord_Type, Ord_Number,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS Ord_CustomerName1, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 2) AS Ord_CustomerSex, Ord_SeriesName,dbo.fn_GetUserName(Ord_Number) AS Ord_OrdersPerson", "Ord_Number = '" + SqlValue(Open.ReturnOrdNumber) + "'", " ID ASC").Tables[0];
                if (tblOnew.Rows.Count > 0)
                {
                    //反填加载数据
                    this.txtOrderNumber.Text = tblOnew.Rows[0]["Ord_Number"].ToString().Trim();
                    // Switching OrdNumber redirects the inserts and the charge record built by
                    // btnSave_Click to the picked order.
                    OrdNumber = tblOnew.Rows[0]["Ord_Number"].ToString().Trim();
                    this.txtSeriesName.Text = tblOnew.Rows[0]["Ord_SeriesName"].ToString().Trim();
                    this.txtOrdersPerson.Text = tblOnew.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
                    this.txtName1.Text = tblOnew.Rows[0]["Ord_CustomerName1"].ToString().Trim();
                    // A sex value of "1" is shown as female.
                    this.txtName2.Text = tblOnew.Rows[0]["Ord_CustomerSex"].ToString().Trim() == "1" ? "女" : "男";
                    // The label is overwritten here and is not reset by SetLocation on this path.
                    lblName2.Text = "性别";
                    // txtOrderNumber was just filled from the same row, so this check only skips a
                    // picked order whose number is blank. btnUpdate visibility is not changed on
                    // this path.
                    if (this.txtOrderNumber.Text.Trim() != "")
                    {
                        //获取工作安排 
                        PublicFunctionRows(tblOnew.Rows[0]["Ord_Number"].ToString().Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Reopens the current order in OpenServiceOrderSmallForm. The button is shown only for
        /// type 3 orders on the Shown and search paths. Nothing is refreshed unless that dialog
        /// reports a save through IsSave.
        /// </summary>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            if (OrdNumber != "")
            {
                OpenServiceOrderSmallForm Open = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm();
                Open.OrdNumber = OrdNumber;
                Open.ShowDialog();
                // Data is reloaded only when the dialog reports a save.
                if (Open.IsSave)
                {
                    // The refresh updates the order taker, the two names, the grid and the labels.
                    // The series name and order number fields are not refreshed here.
                    DataTable tblOnew = orbll.GetListOrders(@"Ord_Number,Ord_Type,Ord_CustomerListID,Ord_SeriesName AS 套系名称,
                dbo.fn_GetUserName(Ord_Number) AS 接单人,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, 
                dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名", " Ord_Number = '" + SqlValue(OrdNumber) + "'", "").Tables[0];
                    this.txtOrdersPerson.Text = tblOnew.Rows[0]["接单人"].ToString().Trim();
                    //1.添加客人姓名列名称
                    //2.家长姓名  宝贝姓名
                    //3.男/家姓名  女/宝姓名
                    string ColumnType = tblOnew.Rows[0]["Ord_Type"].ToString().Trim();
                    if (ColumnType == "0" || ColumnType == "1")
                    {
                        this.txtName1.Text = tblOnew.Rows[0]["男宾姓名"].ToString().Trim();
                        this.txtName2.Text = tblOnew.Rows[0]["女宾姓名"].ToString().Trim();
                    }
                    else
                    {
                        DataTable tblC = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlValue(orbll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlValue(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                        this.txtName1.Text = tblC.Rows[0]["Cus_Name"].ToString().Trim();
                        this.txtName2.Text = Convert.ToBoolean(tblC.Rows[0]["Cus_Sex"]) ? "女" : "男";
                    }
                    // Reloading the grid drops any unsaved edits and added rows. listDeteleID is
                    // not cleared, so deletions queued earlier are still sent on the next save.
                    PublicFunctionRows(OrdNumber);
                    SetLocation(ColumnType);
                }
            }
        }

        /// <summary>
        /// 添加工作安排的产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAddService_Click(object sender, EventArgs e)
        {
            // Adds each product chosen in the toolbox, opened with LoadType 婚庆服务, as a service
            // row, or raises the quantity of a matching row. The selection count is read from
            // listArray, but the product numbers come from the items of product.listbox.
            OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.ToolboxSamllForm product = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.ToolboxSamllForm();
            product.LoadType = "婚庆服务";
            product.ShowDialog();
            //判断选择的产品的数量大于0
            if (product.listArray.Count > 0)
            {
                // Each list item's text is taken as a product number. The loop runs once per item,
                // so choosing the same product twice in one pick raises its quantity twice.
                ListBox listboxOne = product.listbox;
                for (int i = 0; i < listboxOne.Items.Count; i++)
                {
                    // A BaseBLL_ErpProduct is created for each item. When several products share
                    // the number, the ID desc order makes row 0 the one with the highest ID.
                    BaseBLL_ErpProduct BLLp = new BaseBLL_ErpProduct();
                    //查询出当前选择的产品
                    DataTable tblP = BLLp.GetList(" Prod_Number='" + SqlValue(listboxOne.Items[i].ToString().Trim()) + "'", "ID desc").Tables[0];
                    // An item whose number matches no product is skipped without a message.
                    if (tblP.Rows.Count > 0)
                    {
                        //1。判断是否已添加过此产品
                        bool IsAddProduct = true;
                        for (int j = 0; j < dgvData.Rows.Count; j++)
                        {
                            // If the product is already in the grid, its quantity goes up by one
                            // instead of adding a duplicate row. For example, picking the same
                            // product twice gives quantity 2.
                            if(dgvData.Rows[j].Cells["Ws_ProdNumber"].Value.ToString().Trim()==tblP.Rows[0]["Prod_Number"].ToString().Trim())
                            {
                              // The quantity is parsed with Convert.ToInt32, so a cell that holds
                              // a non-numeric or empty text throws here. For example, a quantity
                              // of "2" becomes "3".
                              dgvData.Rows[j].Cells["数量"].Value=(Convert.ToInt32( dgvData.Rows[j].Cells["数量"].Value) + 1).ToString().Trim();
                              IsAddProduct = false;
                              // The row is marked as changed in the same way the editors mark it.
                              dgvData.Rows[j].Tag = "1";
                              break;
                            }
                        }
                        if (IsAddProduct)
                        {
                            // The cells are added by position, so their order must match the
                            // columns that PublicFunctionRows builds from the view: ID,
                            // Ws_ProdNumber, Ws_Type, cost price, sale price, service name,
                            // quantity, status, and then five blank trailing columns. If the
                            // view's column order changes, this row changes with it.
                            DataGridViewRow dgvRow = new DataGridViewRow();
                            // Every cell is a text cell holding a string, so the many
                            // Value.ToString calls in btnSave_Click and the editors find no null
                            // value in a new row.
                            DataGridViewCell cell = null;
                            cell = new DataGridViewTextBoxCell();
                            // An empty ID marks the row as not yet saved. btnSave_Click inserts
                            // such rows, and the delete buttons just drop them without recording a
                            // delete.
                            cell.Value = "";
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tblP.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            // Ws_Type "2" marks a service added on this screen. Only rows of this
                            // type are queued for database deletion when removed.
                            cell.Value = "2";
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tblP.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tblP.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tblP.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = "1";
                            dgvRow.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            // StrStatus[0] is 未开始, so a new service starts not started and saves
                            // as status 0 unless it is changed before saving.
                            cell.Value = this.StrStatus[0].Trim();
                            dgvRow.Cells.Add(cell);
                            // The five trailing cells are blank strings. The save reads staff Tags
                            // only when the staff name is non-empty, so their null Tags are not
                            // touched.
                            for (int j = 0; j < 5; j++)
                            {
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = "";
                                dgvRow.Cells.Add(cell);
                            }
                            dgvRow.Tag = "1";
                            dgvData.Rows.Add(dgvRow);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 移除工作安排的产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Only rows that have an ID and Ws_Type "2" are queued for database deletion. Other
            // saved rows are only taken off the grid, and unsaved rows are dropped without a
            // record.
            if (dgvData.SelectedRows.Count > 0)
            {
                // A single selected row gets its own path, so removing one unsaved row never shows
                // a dialog.
                if (dgvData.SelectedRows.Count == 1)
                {
                    // A row with an ID is already saved, so removing it asks for confirmation.
                    // Unsaved rows are dropped without asking.
                    if (dgvData.SelectedRows[0].Cells["ID"].Value.ToString().Trim() != "")
                    {
                        if (MessageBoxCustom.Show("你确定要删除选择的服务？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Only type "2" rows are deleted in the database. Removing other saved
                            // rows only takes them off the grid.
                            if (dgvData.SelectedRows[0].Cells["Ws_Type"].Value.ToString().Trim() == "2")
                            {
                                // Queued IDs are deleted only when btnSave_Click succeeds. Closing
                                // the form without saving leaves those services in the database.
                                listDeteleID.Add(dgvData.SelectedRows[0].Cells["ID"].Value.ToString().Trim());
                            }
                            dgvData.Rows.RemoveAt(dgvData.SelectedRows[0].Index);
                        }
                    }
                    else
                    {
                        dgvData.Rows.RemoveAt(dgvData.SelectedRows[0].Index);
                    }
                }
                else
                {
                    // Several rows are confirmed once for the whole selection, whether or not any
                    // of them are saved. Answering No keeps every row.
                    if (MessageBoxCustom.Show("你确定要删除选择的服务？\r\n\r\n说明：只能删除此处添加的服务", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Walks the selection backwards because each RemoveAt shrinks
                        // SelectedRows.
                        for (int i = dgvData.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            if (dgvData.SelectedRows[i].Cells["ID"].Value.ToString().Trim() != "")
                            {
                                if (dgvData.SelectedRows[i].Cells["Ws_Type"].Value.ToString().Trim() == "2")
                                {
                                    listDeteleID.Add(dgvData.SelectedRows[i].Cells["ID"].Value.ToString().Trim());
                                }
                                dgvData.Rows.RemoveAt(dgvData.SelectedRows[i].Index);
                            }
                            else
                            {
                                dgvData.Rows.RemoveAt(dgvData.SelectedRows[i].Index);
                            }
                        }
                    }
                }

            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // With an empty grid and no deletions queued in listDeteleID nothing is saved.
            if (dgvData.Rows.Count > 0 || listDeteleID.Count > 0)
            {
                // Users is the logged-in employee ID. It is stored as updater, dispatcher, notice
                // sender and charge recorder across the whole save.
                string Users = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // One timestamp is shared by every record in this save, so the service rows,
                // messages and charge all carry the same time.
                DateTime timeNow = System.DateTime.Now;
                // Commands are collected in this order: the queued deletes, then for each grid row
                // either its notices and update or its insert and notices, and last the charge.
                List<CommandInfo> cmdlist = new List<CommandInfo>();
                //判断是否需要添加收收款项目
                bool IsAdd = false;
                // Any row without an ID means services were added, and any queued deletion means
                // services were removed. Either case asks for an extra charge before saving.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // Every ID cell holds a string, an empty one for new rows and the trimmed
                    // stored ID for loaded rows, so ToString never meets null here.
                    if (dgvData.Rows[i].Cells["ID"].Value.ToString().Trim() == "")
                    {
                        IsAdd = true;
                    }
                } 
                if (listDeteleID.Count > 0)
                {
                    IsAdd = true;
                }
                // When no charge is asked for, money, Name and Remark keep these defaults. They
                // are not used then, because the charge record is built only when IsAdd is true.
                decimal money = 0;
                string Name = "", Remark = "";
                if (IsAdd)
                {
                    ServicePaymentSuperSmallForm ServicePayMent = new ServicePaymentSuperSmallForm();
                    ServicePayMent.ShowDialog();
                    // Cancelling the charge dialog aborts the whole save. No command has been
                    // built yet, so nothing is written.
                    if (ServicePayMent.IsSave == false)
                    {
                        return;
                    }
                    money = ServicePayMent.OutAmount;
                    Name = ServicePayMent.OutName;
                    Remark = ServicePayMent.OutRemark;
                }
                // Deletions are queued first, before the update and insert commands.
                for (int i = 0; i < listDeteleID.Count; i++)
                {
                    // Each queued ID becomes a delete that matches on the ID column. Duplicates
                    // are not filtered, so an ID queued twice gives two delete commands.
                    cmdlist.Add(Wbll.GetDeleteCommandInfo("ID", "=", listDeteleID[i].ToString().Trim()));
                }
                // models is replaced for each row. modelS is created fresh for each notice and
                // then handed to GetAddCommandInfo.
                Model_ErpWeddingService models = null;
                Model_ErpSMSRecord modelS = null;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    models = new Model_ErpWeddingService();
                    if (dgvData.Rows[i].Cells["ID"].Value.ToString().Trim() != "")
                    {
                        // The existing record is reloaded by ID first, so the staff checks below see
                        // who was assigned before and a newly assigned member is sent a notice; only
                        // the editable fields are then overwritten before the update command is built.
                        models = Wbll.GetModel(Convert.ToInt32(dgvData.Rows[i].Cells["ID"].Value));
                        //添加信息说明发送短信
                        if (dgvData.Rows[i].Cells["服务人员1"].Value.ToString().Trim() != "")
                        {
                            // A notice for an existing row is queued only when the row names a
                            // staff member, the stored Ws_Serviceman1 is not null, and the ID in
                            // the cell Tag differs from it. A stored null therefore sends no
                            // notice when someone is first assigned, while a stored empty string
                            // does.
                            if (models.Ws_Serviceman1 != null)
                            {
                                // The loader, the tree picker and the context menu write a staff
                                // cell's name and ID together, so a non-empty name comes with an
                                // employee ID in Tag.
                                if (dgvData.Rows[i].Cells["服务人员1"].Tag.ToString().Trim() != models.Ws_Serviceman1.ToString().Trim())
                                {
                                    modelS = new Model_ErpSMSRecord();
                                    // The recipient's phone is read from tb_ErpUser by employee ID
                                    // and the text from the WeddingServiceNotice entry. Both read
                                    // row 0, so a missing user or configuration row throws before
                                    // any command runs and nothing is saved.
                                    modelS.Smsr_RecipientNumber = SQLHelper.Query("select User_Telephone from tb_ErpUser where User_EmployeeID='" + SqlValue(dgvData.Rows[i].Cells["服务人员1"].Tag.ToString().Trim()) + "'").Tables[0].Rows[0]["User_Telephone"].ToString().Trim();
                                    modelS.Smsr_Content = SQLHelper.Query("select Sconfig_Remark from tb_ErpSystemConfigure where Sconfig_Code = 'WeddingServiceNotice'").Tables[0].Rows[0]["Sconfig_Remark"].ToString().Trim();
                                    modelS.Smsr_SendCreateDatetime = timeNow;
                                    modelS.Smsr_Status = "暂未发送";
                                    modelS.Smsr_SendPeople = Users;
                                    modelS.Smsr_CreateDatetime = timeNow;
                                    // Smsr_HolidayTime is set only when the row has a service
                                    // date. A time without a date cannot occur, because the time
                                    // editors require a date.
                                    if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                                    {
                                        if (dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim() != "")
                                        {
                                            modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() + " " + dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim());
                                        }
                                        else
                                        {
                                            modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim());
                                        }
                                    }
                                    cmdlist.Add(smsbll.GetAddCommandInfo(modelS, "ID"));
                                }
                            }
                        }

                        // The second staff member is checked on its own terms, so changing both
                        // staff members on one row queues two notices.
                        if (dgvData.Rows[i].Cells["服务人员2"].Value.ToString().Trim() != "")
                        {
                            if (models.Ws_Serviceman2 != null)
                            {
                                if (dgvData.Rows[i].Cells["服务人员2"].Tag.ToString().Trim() != models.Ws_Serviceman2.ToString().Trim())
                                {
                                    modelS = new Model_ErpSMSRecord();
                                    modelS.Smsr_RecipientNumber = SQLHelper.Query("select User_Telephone from tb_ErpUser where User_EmployeeID='" + SqlValue(dgvData.Rows[i].Cells["服务人员2"].Tag.ToString().Trim()) + "'").Tables[0].Rows[0]["User_Telephone"].ToString().Trim();
                                    modelS.Smsr_Content = SQLHelper.Query("select Sconfig_Remark from tb_ErpSystemConfigure where Sconfig_Code = 'WeddingServiceNotice'").Tables[0].Rows[0]["Sconfig_Remark"].ToString().Trim();
                                    modelS.Smsr_SendCreateDatetime = timeNow;
                                    modelS.Smsr_Status = "暂未发送";
                                    modelS.Smsr_SendPeople = Users;
                                    modelS.Smsr_CreateDatetime = timeNow;
                                    if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                                    {
                                        if (dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim() != "")
                                        {
                                            modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() + " " + dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim());
                                        }
                                        else
                                        {
                                            modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim());
                                        }
                                    }
                                    cmdlist.Add(smsbll.GetAddCommandInfo(modelS, "ID"));
                                }
                            }
                        }

                        // An empty quantity keeps the stored value. Any other text is parsed and
                        // throws if it is not a whole number.
                        if (dgvData.Rows[i].Cells["数量"].Value.ToString().Trim() != "")
                        {
                            models.Ws_ProdQuantity = Convert.ToInt32(dgvData.Rows[i].Cells["数量"].Value);
                        }
                        // An empty date cell leaves the stored Ws_WeddingDate as it was, so
                        // clearing the date in the grid does not clear it in the database, unlike
                        // the staff and remark fields.
                        if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            if (dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim() != "")
                            {
                                // Convert.ToDateTime parses with the current culture, so the date
                                // and time texts must join into a form it accepts, or the save
                                // throws.
                                models.Ws_WeddingDate = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() + " " + dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim());
                            }
                            else
                            {
                                models.Ws_WeddingDate = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim());
                            }
                        }
                        if (dgvData.Rows[i].Cells["服务人员1"].Value.ToString().Trim() != "")
                        {
                            // The cell Tag holds the employee ID while the Value holds the display
                            // name. The ID is what gets stored.
                            models.Ws_Serviceman1 = dgvData.Rows[i].Cells["服务人员1"].Tag.ToString().Trim();
                        }
                        else
                        {
                            // An empty staff cell clears the assignment instead of keeping the old
                            // one.
                            models.Ws_Serviceman1 = "";
                        }
                        if (dgvData.Rows[i].Cells["服务人员2"].Value.ToString().Trim() != "")
                        {
                            models.Ws_Serviceman2 =dgvData.Rows[i].Cells["服务人员2"].Tag.ToString().Trim();
                        }
                        else
                        {
                            models.Ws_Serviceman2 = "";
                        }
                        // Maps the status text to a stored code: "未开始" becomes 0 and "OK" becomes
                        // 1. Anything else, including "进行中" or a cleared (empty) status, becomes
                        // 2.
                        models.Ws_Status = dgvData.Rows[i].Cells["服务状态"].Value.ToString().Trim() == "未开始" ? "0" : (dgvData.Rows[i].Cells["服务状态"].Value.ToString().Trim() == "OK" ? "1" : "2");
                        // The remark is always overwritten, so a cleared remark cell clears the
                        // stored remark.
                        models.Ws_Remark = dgvData.Rows[i].Cells["服务备注"].Value.ToString().Trim();
                        models.Ws_UpdateDateTime = timeNow;
                        models.Ws_UpdateName = Users;
                        // The update matches the stored row on its ID and carries the reloaded
                        // model with only the fields set above changed.
                        cmdlist.Add(Wbll.GetUpdateCommandInfo(models, "ID", "=", "ID"));
                    }
                    else
                    {
                        // New rows are attached to OrdNumber. That value changes when another
                        // customer's order is picked in the search list.
                        models.Ws_Number = OrdNumber;
                        // New services get Ws_Type "2", the type that the delete buttons later
                        // queue for database deletion.
                        models.Ws_Type = "2";
                        models.Ws_ProdNumber = dgvData.Rows[i].Cells["Ws_ProdNumber"].Value.ToString().Trim();
                        models.Ws_ProdName = dgvData.Rows[i].Cells["服务内容"].Value.ToString().Trim();
                        // The prices come from the hidden cells filled with the product's
                        // Prod_CostPrice and Prod_SalesPrice when the row was added.
                        models.Ws_ProdCostPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["Ws_ProdCostPrice"].Value);
                        models.Ws_ProdSoldPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["Ws_ProdSoldPrice"].Value);
                        models.Ws_ProdQuantity = Convert.ToInt32(dgvData.Rows[i].Cells["数量"].Value);
                        if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            if (dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim() != "")
                            {
                                models.Ws_WeddingDate = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() + " " + dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim());
                            }
                            else
                            {
                                models.Ws_WeddingDate = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim());
                            }
                        }
                        // New services are always stored with the lunar-date flag "0".
                        models.Ws_WeddingDateLunar = "0";

                        if (dgvData.Rows[i].Cells["服务人员1"].Value.ToString().Trim() != "")
                        {
                            models.Ws_Serviceman1 = dgvData.Rows[i].Cells["服务人员1"].Tag.ToString().Trim();
                        }
                        else
                        {
                            models.Ws_Serviceman1 = "";
                        }
                        if (dgvData.Rows[i].Cells["服务人员2"].Value.ToString().Trim() != "")
                        {
                            models.Ws_Serviceman2 = dgvData.Rows[i].Cells["服务人员2"].Tag.ToString().Trim();
                        }
                        else
                        {
                            models.Ws_Serviceman2 = "";
                        }
                        // Uses the same status mapping as for existing rows: "未开始" to 0, "OK" to
                        // 1, and everything else, including empty, to 2.
                        models.Ws_Status = dgvData.Rows[i].Cells["服务状态"].Value.ToString().Trim() == "未开始" ? "0" : (dgvData.Rows[i].Cells["服务状态"].Value.ToString().Trim() == "OK" ? "1" : "2");
                        models.Ws_Remark = dgvData.Rows[i].Cells["服务备注"].Value.ToString().Trim();
                        // The dispatch time and dispatcher are stamped only when the new row
                        // already carries a date, a staff member, a non-default status or a
                        // remark.
                        if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "" ||
                            dgvData.Rows[i].Cells["服务人员1"].Value.ToString().Trim() != "" ||
                            dgvData.Rows[i].Cells["服务人员2"].Value.ToString().Trim() != "" ||
                            dgvData.Rows[i].Cells["服务人员2"].Value.ToString().Trim() != "" ||
                            dgvData.Rows[i].Cells["服务状态"].Value.ToString().Trim() != "未开始" ||
                            dgvData.Rows[i].Cells["服务备注"].Value.ToString().Trim() != "")
                        {
                            models.Ws_WeddingDispatchDate = timeNow;
                            models.Ws_WeddingDispatcher = Users;
                        }
                        // For new rows the insert is queued before its notices. For existing rows
                        // the notices come before the update.
                        cmdlist.Add(Wbll.GetAddCommandInfo(models, "ID"));

                        //添加信息说明发送短信
                        if (dgvData.Rows[i].Cells["服务人员1"].Value.ToString().Trim() != "")
                        {
                            // A notice record is queued for each assigned staff member of a new
                            // row, status "暂未发送", with text from the WeddingServiceNotice
                            // configuration. The phone lookup takes row 0, so an employee ID with
                            // no user row throws.
                            modelS = new Model_ErpSMSRecord();
                            modelS.Smsr_RecipientNumber = SQLHelper.Query("select User_Telephone from tb_ErpUser where User_EmployeeID='" + SqlValue(dgvData.Rows[i].Cells["服务人员1"].Tag.ToString().Trim()) + "'").Tables[0].Rows[0]["User_Telephone"].ToString().Trim();
                            modelS.Smsr_Content = SQLHelper.Query("select Sconfig_Remark from tb_ErpSystemConfigure where Sconfig_Code = 'WeddingServiceNotice'").Tables[0].Rows[0]["Sconfig_Remark"].ToString().Trim();
                            modelS.Smsr_SendCreateDatetime = timeNow;
                            modelS.Smsr_Status = "暂未发送";
                            modelS.Smsr_SendPeople = Users;
                            modelS.Smsr_CreateDatetime = timeNow;
                            if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                            {
                                if (dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim() != "")
                                {
                                    // The date and time are joined with a space before parsing.
                                    // For example, "2020-05-01" and "10:30" become one DateTime.
                                    // With no time, only the date is used.
                                    modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() + " " + dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim());
                                }
                                else
                                {
                                    modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim());
                                }
                            }
                            cmdlist.Add(smsbll.GetAddCommandInfo(modelS, "ID"));
                        }

                        // A new row has no stored assignment, so each named staff member gets a
                        // notice without the change check used for existing rows.
                        if (dgvData.Rows[i].Cells["服务人员2"].Value.ToString().Trim() != "")
                        {
                            modelS = new Model_ErpSMSRecord();
                            modelS.Smsr_RecipientNumber = SQLHelper.Query("select User_Telephone from tb_ErpUser where User_EmployeeID='" + SqlValue(dgvData.Rows[i].Cells["服务人员2"].Tag.ToString().Trim())+ "'").Tables[0].Rows[0]["User_Telephone"].ToString().Trim();
                            modelS.Smsr_Content = SQLHelper.Query("select Sconfig_Remark from tb_ErpSystemConfigure where Sconfig_Code = 'WeddingServiceNotice'").Tables[0].Rows[0]["Sconfig_Remark"].ToString().Trim();
                            modelS.Smsr_SendCreateDatetime = timeNow;
                            modelS.Smsr_Status = "暂未发送";
                            modelS.Smsr_SendPeople = Users;
                            modelS.Smsr_CreateDatetime = timeNow;
                            if (dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                            {
                                if (dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim() != "")
                                {
                                    modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim() + " " + dgvData.Rows[i].Cells["服务时间"].Value.ToString().Trim());
                                }
                                else
                                {
                                    modelS.Smsr_HolidayTime = Convert.ToDateTime(dgvData.Rows[i].Cells["服务日期"].Value.ToString().Trim());
                                }
                            }
                            cmdlist.Add(smsbll.GetAddCommandInfo(modelS, "ID"));
                        }
                    }
                }
                if (IsAdd)
                {
                    // The charge records the amount and name entered in the dialog, with goods
                    // cost "0" and source type "0". The entered remark is not stored here.
                    Model_ErpPlusPickItems pickModel = new Model_ErpPlusPickItems();
                    // The charge follows the current OrdNumber, so it is recorded on the same
                    // order as the inserted services.
                    pickModel.Plu_OrdNumber = OrdNumber;
                    pickModel.Plu_Amount = money;
                    pickModel.Plu_Goods = Name;
                    pickModel.Plu_GoodsCosts = "0";
                    pickModel.Plu_SourceType = "0";
                    pickModel.Plu_RecordedPerson = Users;
                    pickModel.Plu_CreateTime = timeNow;
                    cmdlist.Add(Pbll.GetAddCommandInfo(pickModel, "ID"));
                }
                // Every delete, update, insert, text-message record and charge is sent as one list
                // to ExecuteSqlTran. A result above zero is treated as success. On failure the
                // form stays open and listDeteleID keeps its entries, so a retry sends them again.
                if (BLL_ErpOrderDigital.ExecuteSqlTran(cmdlist) > 0)
                {
                    // The form closes only after a successful transaction. The query list that
                    // opened it then reloads from page 1.
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("添加收收款项目失败;", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 此事件表示双击了左边的项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Binds the form to an order of the chosen customer. The grid is cleared first, so
            // when the customer has no order the grid stays empty, the header is blanked and
            // OrdNumber keeps its previous value.
            if (this.lstTextQuery.Items.Count > 0)
            {
                if (this.lstTextQuery.SelectedItem as ListItem != null)
                {
                    //获得客户档案信息
                    dgvData.Rows.Clear();
                    // Matches orders whose customer list ID contains the chosen customer number.
                    // Results are sorted by order number descending, so row 0 is the highest
                    // number.
                    DataTable dtNew = orbll.GetListOrders("Ord_DividedShop,Ord_Type, Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名, dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人",
      "Ord_CustomerListID like'%" + SqlValue(((ListItem)this.lstTextQuery.SelectedItem).Value) + "%'", "Ord_Number DESC").Tables[0];
                    //加载数据
                    DataRow[] orderRows = null;
                    // With IsEnableGroup true, orders from every shop are shown. False limits them
                    // to the current shop.
                    if (!IsEnableGroup)
                    {
                        // The customer match uses LIKE on Ord_CustomerListID, so a number that
                        // appears inside a longer one also matches. For example, picking C12 also
                        // finds orders listing C123. The shop filter then runs in memory on the
                        // returned rows.
                        orderRows = dtNew.Select("Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
                    }
                    else
                    {
                        orderRows = dtNew.Select();
                    }
                    //加载代码
                    if (orderRows.Length > 0)
                    {

                        // Header fields are blanked and then refilled from the first matching row.
                        this.txtOrderNumber.Text = "";
                        this.txtSeriesName.Text = "";
                        this.txtName1.Text = "";
                        this.txtName2.Text = "";
                        this.txtOrdersPerson.Text = "";
                        //1.添加客人姓名列名称
                        //2.家长姓名  宝贝姓名
                        //3.男/家姓名  女/宝姓名
                        this.txtOrderNumber.Text = orderRows[0]["订单号"].ToString().Trim();
                        this.txtSeriesName.Text = orderRows[0]["套系名称"].ToString().Trim();
                        this.txtOrdersPerson.Text = orderRows[0]["接单人"].ToString().Trim();
                        // Rebinds the form to this order, so later saves go to it.
                        OrdNumber = orderRows[0]["Ord_Number"].ToString().Trim();
                        // As in Shown, the type decides where the names come from, whether
                        // btnUpdate shows and which labels SetLocation applies.
                        string ColumnType = orderRows[0]["Ord_Type"].ToString().Trim();
                        if (ColumnType == "0" || ColumnType == "1")
                        {
                            this.txtName1.Text = orderRows[0]["男宾姓名"].ToString().Trim();
                            this.txtName2.Text = orderRows[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable tblC = Cbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlValue(orbll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlValue(OrdNumber) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                            this.txtName1.Text = tblC.Rows[0]["Cus_Name"].ToString().Trim();
                            this.txtName2.Text = Convert.ToBoolean(tblC.Rows[0]["Cus_Sex"]) ? "女" : "男";
                        }
                        //显示修改按钮
                        if (ColumnType == "3")
                        {
                            this.btnUpdate.Visible = true;
                        }
                        else
                        {
                            this.btnUpdate.Visible = false;
                        }
                        // Loads the services of the newly bound order. listDeteleID is not cleared
                        // here, so IDs queued from the previous order's grid are still deleted on
                        // the next save.
                        PublicFunctionRows(OrdNumber);
                        SetLocation(ColumnType);
                    }
                    else
                    {
                        this.txtName1.Text = "";
                        this.txtName2.Text = "";
                        this.txtOrderNumber.Text = "";
                        this.txtOrdersPerson.Text = "";
                        this.txtSeriesName.Text = "";
                    }
                    //显示名称
                    this.txtTextQuery.Text = ((ListItem)this.lstTextQuery.SelectedItem).Key;
                }
            }
            // The list is hidden on every path, including no selection and an empty list.
            this.lstTextQuery.Visible = false;
        }
        /// <summary>
        /// 在查询面板中搜索下拉框的键盘按下确定键直接执行双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes null arguments, so the double-click handler must not read e.
                this.lstTextQuery_MouseDoubleClick(this, null);
            }
        }
        /// <summary>
        /// Cache of the customers with Ms_Name built by f_GetPy. It is filled only by a non-empty
        /// search and refilled only while it has no rows, so an empty customer table is queried
        /// again on each keystroke.
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        /// <summary>
        /// Each text change rebuilds the drop-down list from the cache and shows it under the box.
        /// While IsFirstRun is false it does nothing.
        /// </summary>
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // IsFirstRun is set only at the end of Shown, so text changes during loading do not
            // query customers.
            if (IsFirstRun)
            {
                this.lstTextQuery.Items.Clear();
                // An empty box lists every cached customer. Because the cache is filled only by a
                // non-empty search, entering an empty box before any search shows no list.
                if (this.txtTextQuery.Text.Trim() != "")
                {
                    // The customer list is fetched once and cached. Later searches filter it in
                    // memory.
                    if (tbl_TextQuery.Rows.Count <= 0)
                    {
                        tbl_TextQuery = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "").Tables[0];
                    }
                    // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                    string StrQuery = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(this.txtTextQuery.Text.Trim().Replace("'", "''"));
                    // A customer matches when the name, telephone or Ms_Name contains the text.
                    // For example, typing 138 lists every customer whose telephone contains 138.
                    DataRow[] dr =
                        tbl_TextQuery.Select("Cus_Name like '%" + StrQuery + "%' or " +
                                            "Cus_Telephone like '%" + StrQuery + "%' or " +
                                            "Ms_Name like '%" + StrQuery + "%'"
                                            );
                    for (int i = 0; i < dr.Length; i++)
                    {
                        lstTextQuery.Items.Add(new ListItem(dr[i]["Cus_Name"].ToString().Trim(), dr[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                    //设置光标
                    lstTextQuery.Cursor = Cursors.Default;
                    // No item is preselected, so pressing Enter in the list before choosing only
                    // hides it.
                    lstTextQuery.SelectedIndex = -1;
                }
                else
                {
                    // Empty search text lists every cached customer.
                    for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                    {
                        lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                    }
                }
                // The list is placed just under the search box. For example, a box at Y 40 with
                // height 22 puts it at Y 62.
                lstTextQuery.Location = new Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
                if (lstTextQuery.Items.Count > 0)
                {
                    lstTextQuery.Visible = true;
                }
                else
                {
                    lstTextQuery.Visible = false;
                }
                // The height is fixed at 200. BringToFront makes the list draw above its sibling
                // controls.
                lstTextQuery.Height = 200;
                lstTextQuery.BringToFront();
            }
        }

        protected override void txtTextQuery_Enter(object sender, EventArgs e)
        {
            // Entering the box reruns the search so the list shows right away.
            this.txtTextQuery_EventTextBoxEx_TextChanged(null, null);
        }

        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down moves focus into the list with its first item selected, so Enter then
            // loads that customer.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (lstTextQuery.Items.Count > 0)
                {
                    lstTextQuery.SelectedIndex = 0;
                    lstTextQuery.Focus();
                }
            }
        }

        protected override void txtTextQuery_Leave(object sender, EventArgs e)
        {
            // Keeps the list visible when focus has moved into it.
            if (!lstTextQuery.Focused)
            {
                lstTextQuery.Visible = false;
            }
        }

        #region userControl1_DataGridView 编辑区域

        /// <summary>
        /// 设置行可编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give index -1 and are ignored. Every overlay editor is hidden first, so
            // at most one is open at a time.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                this.cmbdgv.Visible = false;
                this.mskdgv.Visible = false;
                this.dtpcdgv.Visible = false;
                this.cmbtreevdgv.Visible = false;
                this.txtdgv.Visible = false;
                this.lstTextQuery.Visible = false;
                //设置事件
                if (this.dgvData.Rows[e.RowIndex].Cells["服务状态"].Value.ToString().Trim() != "OK") //进行编辑
                {
                    // Rows with status OK are never opened here. The context menu skips them too,
                    // except for remarks.
                    DataGridViewCell customerCell;
                    Rectangle ShowRect;
                    //表示修改服务日期
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "服务日期")
                    {
                        customerCell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        ShowRect = this.dgvData.GetCellDisplayRectangle(customerCell.ColumnIndex, customerCell.RowIndex, true);
                        // Editor controls sit on the form, not in the grid. The cell rectangle is
                        // shifted by Location_X/Location_Y to land over the cell, so these offsets
                        // must follow any move of the grid.
                        this.dtpcdgv.Location = new Point(ShowRect.Location.X + Location_X, ShowRect.Location.Y + Location_Y);
                        this.dtpcdgv.Size = ShowRect.Size;
                        this.dtpcdgv.Visible = true;
                        // The picker starts from the cell's text, and dtpcdgv_Leave writes its
                        // value back.
                        this.dtpcdgv.DateValue = customerCell.Value.ToString().Trim();
                        this.dtpcdgv.Focus();
                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "服务时间")
                    {
                        //表示修改服务时间
                        if (this.dgvData.Rows[e.RowIndex].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            // Time, staff and status open only once the row has a date. A
                            // double-click on them without a date does nothing.
                            customerCell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            ShowRect = this.dgvData.GetCellDisplayRectangle(customerCell.ColumnIndex, customerCell.RowIndex, true);
                            this.mskdgv.Location = new Point(ShowRect.Location.X + Location_X, ShowRect.Location.Y + Location_Y);
                            this.mskdgv.Size = ShowRect.Size;
                            this.mskdgv.Visible = true;
                            this.mskdgv.Text = customerCell.Value.ToString().Trim();
                            // Tag S marks the time editor as opened for the time column, and
                            // mskdgv_Leave checks it before writing back.
                            this.mskdgv.Tag = "S";
                            this.mskdgv.Focus();
                        }
                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "服务人员1")
                    {
                        //表示修改服务人员
                        if (this.dgvData.Rows[e.RowIndex].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            customerCell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            ShowRect = this.dgvData.GetCellDisplayRectangle(customerCell.ColumnIndex, customerCell.RowIndex, true);
                            // The tree is rebuilt on every open: a blank node, then one node per
                            // department with its users as children.
                            this.cmbtreevdgv.TreeView.Nodes.Clear();
                            if (tbl_Department.Rows.Count > 0)
                            {
                                TreeNode parentCategoryNode = null;
                                for (int i = 0; i < tbl_Department.Rows.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        // A blank first node lets the user pick no one.
                                        parentCategoryNode = new TreeNode("              ");
                                        this.cmbtreevdgv.TreeView.Nodes.Add(parentCategoryNode);
                                    }
                                    parentCategoryNode = new TreeNode(tbl_Department.Rows[i]["Dt_Name"].ToString());
                                    // Each user node carries the employee ID in Tag and the
                                    // account in Name.
                                    CreateTreeViewDepartmentUser(parentCategoryNode.Nodes, tbl_Department.Rows[i]["ID"].ToString());
                                    this.cmbtreevdgv.TreeView.Nodes.Add(parentCategoryNode);
                                }
                            }
                            // The picker sits one pixel lower than the date and time editors.
                            this.cmbtreevdgv.Location = new Point(ShowRect.Location.X + Location_X, ShowRect.Location.Y + Location_Y + 1);
                            this.cmbtreevdgv.Size = ShowRect.Size;
                            this.cmbtreevdgv.Visible = true;
                            this.cmbtreevdgv.Text = customerCell.Value.ToString().Trim();
                            // Carries the current employee ID into the picker, so leaving without
                            // a new pick keeps it.
                            this.cmbtreevdgv.Tag = customerCell.Tag;
                            // StrKey tells cmbtreevdgv_Leave which staff column to write back to.
                            this.cmbtreevdgv.StrKey = "R1";
                            this.cmbtreevdgv.Focus();
                        }
                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "服务人员2")
                    {
                        //表示修改服务人员
                        if (this.dgvData.Rows[e.RowIndex].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            // Same setup as the first staff column, but StrKey R2 sends the result
                            // to 服务人员2.
                            customerCell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            ShowRect = this.dgvData.GetCellDisplayRectangle(customerCell.ColumnIndex, customerCell.RowIndex, true);
                            this.cmbtreevdgv.TreeView.Nodes.Clear();
                            if (tbl_Department.Rows.Count > 0)
                            {
                                TreeNode parentCategoryNode = null;
                                for (int i = 0; i < tbl_Department.Rows.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        parentCategoryNode = new TreeNode("              ");
                                        this.cmbtreevdgv.TreeView.Nodes.Add(parentCategoryNode);
                                    }
                                    parentCategoryNode = new TreeNode(tbl_Department.Rows[i]["Dt_Name"].ToString());
                                    CreateTreeViewDepartmentUser(parentCategoryNode.Nodes, tbl_Department.Rows[i]["ID"].ToString());
                                    this.cmbtreevdgv.TreeView.Nodes.Add(parentCategoryNode);
                                }
                            }
                            this.cmbtreevdgv.Location = new Point(ShowRect.Location.X + Location_X, ShowRect.Location.Y + Location_Y + 1);
                            this.cmbtreevdgv.Size = ShowRect.Size;
                            this.cmbtreevdgv.Visible = true;

                            this.cmbtreevdgv.Text = customerCell.Value.ToString().Trim();
                            this.cmbtreevdgv.Tag = customerCell.Tag;
                            this.cmbtreevdgv.StrKey = "R2";
                            this.cmbtreevdgv.Focus();
                        }
                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "服务状态")
                    {
                        //表示修改服务状态，有服务日期和服务人员时，可修改状态
                        if (this.dgvData.Rows[e.RowIndex].Cells["服务日期"].Value.ToString().Trim() != "" &&
                            (this.dgvData.Rows[e.RowIndex].Cells["服务人员1"].Value.ToString().Trim() != "" ||
                            this.dgvData.Rows[e.RowIndex].Cells["服务人员2"].Value.ToString().Trim() != ""
                            ))
                        {
                            customerCell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            ShowRect = this.dgvData.GetCellDisplayRectangle(customerCell.ColumnIndex, customerCell.RowIndex, true);
                            // The choices come from StrStatus and are refilled on each open, so
                            // all three states, including 进行中, are offered here.
                            this.cmbdgv.Items.Clear();
                            for (int i = 0; i < StrStatus.Length; i++)
                            {
                                this.cmbdgv.Items.Add(StrStatus[i].Trim());
                            }
                            this.cmbdgv.Location = new Point(ShowRect.Location.X + Location_X, ShowRect.Location.Y + Location_Y);
                            this.cmbdgv.Size = ShowRect.Size;
                            this.cmbdgv.Visible = true;
                            // The current status is preselected. cmbdgv_Leave copies whatever text
                            // the box holds back into the cell.
                            this.cmbdgv.Text = customerCell.Value.ToString().Trim();
                            this.cmbdgv.Tag = "Z";
                            this.cmbdgv.Focus();
                        }
                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "服务备注")
                    {
                        //表示修改其他信息
                        customerCell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        ShowRect = this.dgvData.GetCellDisplayRectangle(customerCell.ColumnIndex, customerCell.RowIndex, true);
                        this.txtdgv.Location = new Point(ShowRect.Location.X + Location_X, ShowRect.Location.Y + Location_Y - 1);
                        this.txtdgv.Size = ShowRect.Size;
                        this.txtdgv.Visible = true;
                        // The remark editor has no date requirement, so any row that is not OK can
                        // take a remark. The direct string cast works because every loader writes
                        // strings.
                        this.txtdgv.Text = (string)customerCell.Value;
                        this.txtdgv.Focus();
                        this.txtdgv.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the picker's name and employee ID into the staff column chosen by StrKey on the
        /// current row, then hides the picker.
        /// </summary>
        protected override void cmbtreevdgv_Leave(object sender, EventArgs e)
        {
            if (cmbtreevdgv.StrKey != null)
            {
                if (cmbtreevdgv.StrKey.ToString().Trim() == "R1")
                {
                    // The current row is used, so the row that was double-clicked must still be
                    // current when focus leaves the picker.
                    this.dgvData.CurrentRow.Cells["服务人员1"].Value = this.cmbtreevdgv.Text.Trim();

                    if (this.cmbtreevdgv.Text != "")
                    {
                        // A non-empty text stores the picked node's employee ID in the cell Tag,
                        // which save reads.
                        this.dgvData.CurrentRow.Cells["服务人员1"].Tag = this.cmbtreevdgv.Tag.ToString().Trim();
                    }
                    else
                    {
                        // The Tag is cleared together with the name so that save stores an empty
                        // assignment.
                        this.dgvData.CurrentRow.Cells["服务人员1"].Tag = null;
                    }
                }

                // R1 and R2 are checked separately, and a given StrKey matches at most one of
                // them.
                if (cmbtreevdgv.StrKey.ToString().Trim() == "R2")
                {
                    this.dgvData.CurrentRow.Cells["服务人员2"].Value = this.cmbtreevdgv.Text.Trim();
                    if (this.cmbtreevdgv.Text != "")
                    {
                        this.dgvData.CurrentRow.Cells["服务人员2"].Tag = this.cmbtreevdgv.Tag.ToString().Trim();
                    }
                    else
                    {
                        this.dgvData.CurrentRow.Cells["服务人员2"].Tag = null;
                    }
                }

                //设置当前行已发生改变
                this.dgvData.CurrentRow.Tag = "1";
                //隐藏控件
                this.cmbtreevdgv.Visible = false;
            }
        }

        /// <summary>
        /// The Tag "Z" set on open guards the write-back. Hiding the control stops it from
        /// following grid values.
        /// </summary>
        protected override void cmbdgv_Leave(object sender, EventArgs e)
        {
            //需要将此控件隐藏，否则会出现此控件还在不断跟着表格中的值刷新
            if (this.cmbdgv.Tag != null)
            {
                if (this.cmbdgv.Tag.ToString().Trim() == "Z")
                {
                    // The text is copied as it stands. Anything other than 未开始 or OK is saved as
                    // status 2.
                    this.dgvData.CurrentRow.Cells["服务状态"].Value = this.cmbdgv.Text.Trim();
                }
                //设置当前行已发生改变
                this.dgvData.CurrentRow.Tag = "1";
                this.cmbdgv.Visible = false;
            }
        }

        /// <summary>
        /// Checks the typed time and writes it to 服务时间 on the current row. An empty mask clears the
        /// time.
        /// </summary>
        protected override void mskdgv_Leave(object sender, EventArgs e)
        {
            if (this.mskdgv.Tag != null)
            {
                if (this.mskdgv.Tag.ToString().Trim() == "S")
                {
                    // ":" is what the time mask reads when empty, and it clears the time.
                    if (this.mskdgv.Text.Trim() != ":")
                    {
                        try
                        {
                            // Validates the typed time by parsing it together with today's date.
                            // Only the time text is stored.
                            DateTime tex = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " " + this.mskdgv.Text.Trim());
                            this.dgvData.CurrentRow.Cells["服务时间"].Value = this.mskdgv.Text.Trim();
                        }
                        catch
                        {
                            // On a bad time the editor is cleared and keeps focus. The cell keeps
                            // its old value and the row is not marked.
                            MessageBoxCustom.Show("不是有效的时间格式", "提示消息!", MessageBoxButtons.OK);
                            this.mskdgv.Text = "";
                            this.mskdgv.Focus();
                            return;
                        }
                    }
                    else
                    {
                        this.dgvData.CurrentRow.Cells["服务时间"].Value = "";
                    }
                    // The row is marked only after a valid time or a cleared time.
                    this.dgvData.CurrentRow.Tag = "1";
                }
                this.mskdgv.Visible = false;
            }
        }

        /// <summary>
        /// There is no Tag check here, so any leave copies the box's text into the current row's
        /// remark.
        /// </summary>
        protected override void txtdgv_Leave(object sender, EventArgs e)
        {
            // Blank text clears the remark.
            this.dgvData.CurrentRow.Cells["服务备注"].Value = this.txtdgv.Text.Trim();
            this.dgvData.CurrentRow.Tag = "1";
            this.txtdgv.Visible = false;
        }

        protected override void dtpcdgv_Leave(object sender, EventArgs e)
        {
            // The date is written back only if the current cell is still the date column, so focus
            // moving elsewhere leaves other cells alone.
            if (this.dgvData.CurrentCell.ColumnIndex == this.dgvData.Columns["服务日期"].Index)
            {
                // An empty picker value writes an empty date. The time, staff and status editors
                // then stay closed for that row.
                if (this.dtpcdgv.DateValue.Trim() != "")
                {
                    this.dgvData.CurrentRow.Cells["服务日期"].Value = this.dtpcdgv.DateValue.Trim();
                }
                else
                {
                    this.dgvData.CurrentRow.Cells["服务日期"].Value = "";
                }
                //设置当前行已发生改变
                this.dgvData.CurrentRow.Tag = "1";
            }
            // Clears the picker so the next open starts from the cell's own value.
            this.dtpcdgv.Text = "";
            this.dtpcdgv.Visible = false;
        }
        #endregion
        /// <summary>
        /// 加载部门员工
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // Adds one child node for each user whose User_Department equals the department ID. An
            // empty ID adds nothing.
            if (ClassCode != "")
            {
                // Users are loaded once per form and then filtered by department for every tree
                // build.
                if (ustbl.Rows.Count <= 0)
                {
                    // Filled on first use, so the first staff picker open queries tb_ErpUser and
                    // later opens reuse it. An empty user table is queried again each time.
                    ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];
                }
                DataRow[] drsUser = ustbl.Select("User_Department='" + ClassCode + "'");
                if (drsUser.Length > 0)
                {
                    TreeNode node;
                    for (int i = 0; i < drsUser.Length; i++)
                    {
                        node = new TreeNode();
                        node.Text = drsUser[i]["User_Name"].ToString();
                        node.Tag = drsUser[i]["User_EmployeeID"].ToString();
                        node.Name = drsUser[i]["User_Account"].ToString();
                        nodes.Add(node);
                    }
                }
            }
        }

        /// <summary>
        /// Cache of users for the staff tree, kept for the life of the form.
        /// </summary>
        DataTable ustbl = new DataTable();

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Null becomes an empty string, and each single quote is doubled for use inside an SQL
            // literal.
            return value == null ? "" : value.Replace("'", "''");
        }
       
        /// <summary>
        /// 最公用的加载数据
        /// </summary>
        /// <param name="WsNumber"></param>
        private void PublicFunctionRows(string WsNumber)
        {
            // Columns are rebuilt from whatever the view returns, so the named columns used
            // throughout (ID, 服务日期, 服务人员1 and so on) must come from it, or the lookups below
            // throw.
            this.dgvData.Columns.Clear();
            // The filter is passed as a clause that begins with and. An empty WsNumber asks for
            // services whose Ws_Number is empty.
            DataTable tblProduct = new BLL_ErpOrder().GetView_CameraControlBookReservationWedding(" and Ws_Number='" + SqlValue(WsNumber) + "' ").Tables[0];
            // columnsNumber is reused, first as a column index and then as a row index.
            int columnsNumber = 0;
            for (; columnsNumber < tblProduct.Columns.Count; columnsNumber++)
            {
                DataGridViewColumn dgvColumns = new DataGridViewColumn();
                dgvColumns.HeaderText = tblProduct.Columns[columnsNumber].ColumnName;
                dgvColumns.Name = tblProduct.Columns[columnsNumber].ColumnName;
                // Every column is read-only, so all editing goes through the overlay controls and
                // the context menu.
                dgvColumns.ReadOnly = true;
                this.dgvData.Columns.Add(dgvColumns);
            }
            columnsNumber = 0;
            for (; columnsNumber < tblProduct.Rows.Count; columnsNumber++)
            {
                DataGridViewRow dgvRow = new DataGridViewRow();
                DataGridViewCell cell = null;
                for (int i = 0; i < tblProduct.Columns.Count; i++)
                {
                    cell = new DataGridViewTextBoxCell();
                    // Staff columns show the user name and keep the employee ID in Tag. Save and
                    // the change check compare the Tag, not the text.
                    if (tblProduct.Columns[i].ColumnName.Trim() == "服务人员1" || tblProduct.Columns[i].ColumnName.Trim() == "服务人员2")
                    {
                        if (tblProduct.Rows[columnsNumber][tblProduct.Columns[i].ColumnName].ToString().Trim() != "")
                        {
                            // Takes row 0 of the user lookup, so an employee ID with no user row
                            // throws.
                            cell.Value = new BLL_ErpUser().GetListErpUser("User_Name", "User_EmployeeID = '" + SqlValue(tblProduct.Rows[columnsNumber][tblProduct.Columns[i].ColumnName].ToString().Trim()) + "'").Tables[0].Rows[0]["User_Name"].ToString().Trim();
                            // Empty staff values leave Tag null. The save reads a staff Tag only
                            // when the name is non-empty.
                            cell.Tag = tblProduct.Rows[columnsNumber][tblProduct.Columns[i].ColumnName].ToString().Trim();
                        }
                        else
                        {
                            cell.Value = "";
                        }
                    }
                    else
                    {
                        // Other values are stored as trimmed strings, so dates, prices and
                        // quantities come back as text and are parsed again on save.
                        cell.Value = tblProduct.Rows[columnsNumber][tblProduct.Columns[i].ColumnName].ToString().Trim();
                    }
                    dgvRow.Cells.Add(cell);
                }
                this.dgvData.Rows.Add(dgvRow);
            }
            // These columns are hidden but still read when saving and adding rows.
            this.dgvData.Columns["ID"].Visible = false;
            // Hiding a missing column name would throw, so the view must supply each of these
            // columns.
            this.dgvData.Columns["Ws_ProdNumber"].Visible = false;
            this.dgvData.Columns["Ws_Type"].Visible = false;
            this.dgvData.Columns["Ws_ProdCostPrice"].Visible = false;
            this.dgvData.Columns["Ws_ProdSoldPrice"].Visible = false;
            this.dgvData.Columns["服务备注"].Width = 190;
            this.dgvData.Columns["数量"].Width = 60;
        }

        /// <summary>
        /// 按下右键执行的事件
        /// </summary>
        protected override void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell builds a menu for the editable columns. Each item's Tag
            // names the column and its Text the action, and contextMenuStripEx1_ItemClicked
            // branches on both.
            if (e.Button == MouseButtons.Right)
            {
                if (e.ColumnIndex != -1 && e.RowIndex != -1)
                {
                    // The menu is cleared even when the click lands on a column with no menu, so
                    // nothing is shown there.
                    this.contextMenuStripEx1.Items.Clear();
                    //点击服务日期
                    if (e.ColumnIndex == this.dgvData.Columns["服务日期"].Index)
                    {
                        // The menu is filled and then shown. Items are cleared on every
                        // right-click.
                        ToolStripMenuItem tsi = new ToolStripMenuItem();
                        tsi.Text = "清空值";
                        tsi.Tag = "StrDate";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "日期";
                        tsi.Tag = "StrDate";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                    }
                    //点击服务时间
                    if (e.ColumnIndex == this.dgvData.Columns["服务时间"].Index)
                    {
                        ToolStripMenuItem tsi = new ToolStripMenuItem();
                        tsi.Text = "清空值";
                        tsi.Tag = "StrTime";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "时间";
                        tsi.Tag = "StrTime";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                    }
                    // Besides clearing, the status menu offers only 未开始 and OK. 进行中 can be chosen
                    // only in the inline editor.
                    if (e.ColumnIndex == this.dgvData.Columns["服务状态"].Index)
                    {
                        ToolStripMenuItem tsi = new ToolStripMenuItem();
                        tsi.Text = "清空值";
                        tsi.Tag = "StrStatus";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "未开始";
                        tsi.Tag = "StrStatus";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "OK";
                        tsi.Tag = "StrStatus";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                    }
                     
                    if (e.ColumnIndex == this.dgvData.Columns["服务人员1"].Index)
                    {

                        ToolStripMenuItem tsi = new ToolStripMenuItem();
                        tsi.Text = "清空值";
                        tsi.Tag = "STrCmbTreeV1";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "选择人员";
                        tsi.Tag = "STrCmbTreeV1";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                    }
                    if (e.ColumnIndex == this.dgvData.Columns["服务人员2"].Index)
                    {

                        ToolStripMenuItem tsi = new ToolStripMenuItem();
                        tsi.Text = "清空值";
                        tsi.Tag = "STrCmbTreeV2";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "选择人员";
                        tsi.Tag = "STrCmbTreeV2";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                    }
                    if (e.ColumnIndex == this.dgvData.Columns["服务备注"].Index)
                    {
                        ToolStripMenuItem tsi = new ToolStripMenuItem();
                        tsi.Text = "清空值";
                        tsi.Tag = "StrText";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        tsi = new ToolStripMenuItem();
                        tsi.Text = "填写备注";
                        tsi.Tag = "StrText";
                        this.contextMenuStripEx1.Items.Add(tsi);
                        this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the clicked action to every selected row, not only the clicked one. The Tags
        /// differ, so exactly one block runs per click.
        /// </summary>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem tslw = e.ClickedItem;
            if (tslw.Tag.ToString().Trim() == "StrDate")
            {
                if (tslw.Text.Trim() == "日期")
                {
                    GetDateSuperSmallForm time = new GetDateSuperSmallForm();
                    time.ShowDialog();
                    // IsOK false means the dialog was cancelled, and no row changes.
                    if (time.IsOK)
                    {
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() !="OK")
                            {
                                // Applies to every selected row except "OK" ones.
                                this.dgvData.SelectedRows[i].Cells["服务日期"].Value = time.StrValue;
                                this.dgvData.SelectedRows[i].Tag = "1";
                            }
                        }
                    }

                }
                else
                {
                    // Clearing removes only the date. Any time, staff and status stay as they are.
                    for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                    {
                        if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() !="OK")
                        {
                            this.dgvData.SelectedRows[i].Cells["服务日期"].Value = "";
                            this.dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }

            }
            // Time actions skip rows without a date, matching the inline time editor.
            if (tslw.Tag.ToString().Trim() == "StrTime")
            {
                if (tslw.Text.Trim() == "时间")
                {
                    GetTimeSuperSmallForm time = new GetTimeSuperSmallForm();
                    time.ShowDialog();
                    if (time.IsOK)
                    {
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            // A time is applied only to rows that have a date.
                            if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK" && this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                            {
                                this.dgvData.SelectedRows[i].Cells["服务时间"].Value = time.StrValue;
                                this.dgvData.SelectedRows[i].Tag = "1";
                            }
                        }
                    }

                }
                else
                {
                    for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                    {
                        if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK" && this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            this.dgvData.SelectedRows[i].Cells["服务时间"].Value = "";
                            this.dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            if (tslw.Tag.ToString().Trim() == "StrStatus")
            {
                // Any item other than 清空值 uses its own text as the new status, so 未开始 or OK is
                // written directly.
                if (tslw.Text.Trim() != "清空值")
                {
                    for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                    {
                        // A status is applied only when the row has a date and a staff member,
                        // matching the inline editor.
                        if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK"&&this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "" && (this.dgvData.SelectedRows[i].Cells["服务人员1"].Value.ToString().Trim() != "" || this.dgvData.SelectedRows[i].Cells["服务人员2"].Value.ToString().Trim() != ""))
                        {
                            // Setting OK here locks the row against later date, time, staff and
                            // status edits.
                            this.dgvData.SelectedRows[i].Cells["服务状态"].Value = tslw.Text.Trim();
                            this.dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                    {
                        // Rows already OK keep their status, so clearing cannot unlock them.
                        if(this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK")
                        {
                            this.dgvData.SelectedRows[i].Cells["服务状态"].Value ="";
                            this.dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            // Staff actions need a date and a status other than OK, as the inline picker does.
            if (tslw.Tag.ToString().Trim() == "STrCmbTreeV1")
            {
                if (tslw.Text.Trim() == "选择人员")
                {
                    GetPeopleSuperSmallForm people = new GetPeopleSuperSmallForm();
                    people.ShowDialog();
                    if (people.IsOK)
                    {
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK" && this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                            {
                                // StrValue is "name,id". The name goes to Value and the ID to Tag.
                                string[] nameAndId =people.StrValue.Split(new char[]{','});
                                // A StrValue without a comma gives a one-element array, so reading
                                // index 1 throws.
                                this.dgvData.SelectedRows[i].Cells["服务人员1"].Value = nameAndId[0];
                                this.dgvData.SelectedRows[i].Cells["服务人员1"].Tag = nameAndId[1];
                                this.dgvData.SelectedRows[i].Tag = "1";
                            }
                        }
                    }

                }
                else
                {
                    for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                    {
                        if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK" && this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            this.dgvData.SelectedRows[i].Cells["服务人员1"].Value = "";
                            // Both the name and the ID are dropped, so the save stores an empty
                            // assignment.
                            this.dgvData.SelectedRows[i].Cells["服务人员1"].Tag = null;
                            this.dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            // Same handling as the first staff column, applied to 服务人员2.
            if (tslw.Tag.ToString().Trim() == "STrCmbTreeV2")
            {
                if (tslw.Text.Trim() == "选择人员")
                {
                    GetPeopleSuperSmallForm people = new GetPeopleSuperSmallForm();
                    people.ShowDialog();
                    if (people.IsOK)
                    {
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK" && this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                            {
                                string[] nameAndId = people.StrValue.Split(new char[] { ',' });
                                this.dgvData.SelectedRows[i].Cells["服务人员2"].Value = nameAndId[0];
                                this.dgvData.SelectedRows[i].Cells["服务人员2"].Tag = nameAndId[1];
                                this.dgvData.SelectedRows[i].Tag = "1";
                            }
                        }
                    }

                }
                else
                {
                    for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                    {
                        if (this.dgvData.SelectedRows[i].Cells["服务状态"].Value.ToString().Trim() != "OK" && this.dgvData.SelectedRows[i].Cells["服务日期"].Value.ToString().Trim() != "")
                        {
                            this.dgvData.SelectedRows[i].Cells["服务人员2"].Value = "";
                            this.dgvData.SelectedRows[i].Cells["服务人员2"].Tag = null;
                            this.dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }
            }
            if (tslw.Tag.ToString().Trim() == "StrText")
            {
                if (tslw.Text.Trim() == "填写备注")
                {
                    // The local named Text holds the remark dialog and hides the form's Text
                    // property inside this block.
                    GetTextRemarkSuperSmallForm Text = new GetTextRemarkSuperSmallForm();
                    Text.ShowDialog();
                    if (Text.IsOK)
                    {
                        // Remarks are applied to all selected rows, including "OK" ones.
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            dgvData.SelectedRows[i].Cells["服务备注"].Value = Text.StrValue;
                            dgvData.SelectedRows[i].Tag = "1";
                        }
                    }
                }
                else
                {
                    // Clearing a remark also ignores status, so OK rows lose their remark too.
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        dgvData.SelectedRows[i].Cells["服务备注"].Value = "";
                        dgvData.SelectedRows[i].Tag = "1";
                    }
                }
            }
        }
    }
}
