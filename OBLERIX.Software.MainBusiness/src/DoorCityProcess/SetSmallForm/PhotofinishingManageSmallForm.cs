/*
 * Manages the photo print records of one order's vice number through three stages, each on its own
 * tab: sending photos to a vendor, marking rework, and marking completion. On show it loads the
 * customer names, the order number and the print rows. Switching tabs reloads that tab's grid; the
 * rework and completion tabs list only rows saved as sent. Buttons, the right-click menu and
 * in-cell drop-downs change status text in the grid cells and set the row's Tag to "1". Save
 * writes only the visible tab: the send tab reconciles grid rows against the database by photo
 * name, and the other two tabs update the tagged rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.UI.DoorCityProcess.SetSmallForm;


namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// EntOrdNumber and EntViceNumber must be set before the form is shown, because the Shown
    /// handler queries by them at once. The cell texts "未完", "未返" and "OK" form the shared status
    /// vocabulary between the edit handlers and Save.
    /// </summary>
    public class PhotofinishingManageSmallForm : UI.DoorCityProcess.SetSmallForm.PhotofinishingManageSmallForm
    {
        /// <summary>
        /// Shared by the Shown, tab and fetch handlers for the order query and for every load of
        /// the print-management view.
        /// </summary>
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        /// <summary>
        /// Set to true only after a tab's save finishes without a failed write; nothing in this
        /// form sets it back to false.
        /// </summary>
        public bool OutIsSave = false;
        /// <summary>
        /// 入口订单号
        /// </summary>
        public string EntOrdNumber = "";
        /// <summary>
        /// 入口副号
        /// </summary>
        public string EntViceNumber = "";
        /// <summary>
        /// 外景名称
        /// </summary>
        public string StrSightsName = "";
        /// <summary>
        /// 供应商列表
        /// </summary>
        DataTable tbl_Vendor = new DataTable();

        /// <summary>
        /// 单元格下拉框位置偏移量
        /// </summary>
        int Location_X = 3;
        /// <summary>
        /// 单元格下拉框位置偏移量
        /// </summary>
        int Location_Y = 3;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PhotofinishingManageSmallForm()
        {
        }
        /// <summary>
        /// 条件字符串中的文本值转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so that the value can sit inside a '...' literal in the
            // condition strings below, and turns null into an empty string. For example, a'b
            // becomes a''b.
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// 显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PhotofinishingManageSmallForm_Shown(object sender, EventArgs e)
        {
            // The order number column shows Ord_SinceOrderNumber, or Ord_Number when that field is
            // empty. The two name columns come from dbo.fn_GetCustomer. If no order matches
            // EntOrdNumber, Rows[0] throws on the next lines.
            DataTable order = orbll.GetListOrders(" CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS [男/家姓名], dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS [女/宝姓名]", "Ord_Number = '" + SqlText(EntOrdNumber) + "'", " ID ASC").Tables[0];
         
            //基本信息
            txtMrName.Text = order.Rows[0]["男/家姓名"].ToString().Trim();
            txtMsName.Text = order.Rows[0]["女/宝姓名"].ToString().Trim();
            txtSerialNumber.Text = order.Rows[0]["订单号"].ToString().Trim();

            // Loads every print row for the vice number with no status filter, which is the send
            // tab's view.
            DataTable photoPrintsPrint =
                orbll.GetView_DoorCityPhotosPrintsPrintManage(" and Opps_OrderNumber = '" + SqlText(EntViceNumber) + "' ")
                     .Tables[0];
            dgvData_S.DataSource = photoPrintsPrint;
            // ID and Opps_OrderNumber are hidden but stay in the data source, because Save reads
            // the ID cell and matches rows by it.
            dgvData_S.Columns["ID"].Visible = false;
            dgvData_S.Columns["Opps_OrderNumber"].Visible = false;
            dgvData_S.Columns["Opps_SendStatus"].Visible = false;

            // Loaded once. The send-column drop-down built on double-click takes its vendor names
            // (Vd_Name) from this table.
            tbl_Vendor = new BLL_ErpVendor().GetAllList("ID desc").Tables[0];

        }
        /// <summary>
        /// 切换选项卡事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void tabpanel_Selected(object sender, TabControlEventArgs e)
        {
            // Tabs are told apart by comparing names with TabPages[0..2]. Each branch replaces its
            // grid's data source, so unsaved cell edits and Tag marks on that grid are lost when
            // the tab is selected again.
            if (tabpanel.SelectedTab.Name == tabpanel.TabPages[0].Name)
            {
                // btnSendAll changes caption per tab. Its click handler branches on the same tab
                // test, so the caption and the action stay paired.
                btnSendAll.Text ="全部发出";

                dgvData_S.DataSource =orbll.GetView_DoorCityPhotosPrintsPrintManage(" and Opps_OrderNumber ='" + SqlText(EntViceNumber) + "'").Tables[0];
               dgvData_S.Columns["ID"].Visible = false;
                dgvData_S.Columns["Opps_OrderNumber"].Visible = false;
                dgvData_S.Columns["Opps_SendStatus"].Visible = false;

                btnDelete.Visible = true;
                btnFromDesign.Visible = true;
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[1].Name)
            {
                btnSendAll.Text = "返工";

                // Only rows saved with Opps_SendStatus '1' appear here. A photo therefore has to
                // be saved as sent on the first tab before it can be reworked or completed.
                dgvData_R.DataSource = orbll.GetView_DoorCityPhotosPrintsPrintManage(" and Opps_OrderNumber ='" + SqlText(EntViceNumber) + "' and Opps_SendStatus = '1' ").Tables[0];
                dgvData_R.Columns["ID"].Visible = false;
                dgvData_R.Columns["Opps_OrderNumber"].Visible = false;
                dgvData_R.Columns["Opps_SendStatus"].Visible = false;

                // Delete and fetch are offered only on the send tab, because only that tab's save
                // inserts and deletes records.
                btnDelete.Visible = false;
                btnFromDesign.Visible = false;
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[2].Name)
            {
                btnSendAll.Text = "完成";

                dgvData_B.DataSource = orbll.GetView_DoorCityPhotosPrintsPrintManage(" and Opps_OrderNumber ='" + SqlText(EntViceNumber) + "' and Opps_SendStatus = '1' ").Tables[0];
                dgvData_B.Columns["ID"].Visible = false;
                dgvData_B.Columns["Opps_OrderNumber"].Visible = false;
                dgvData_B.Columns["Opps_SendStatus"].Visible = false;

                btnDelete.Visible = false;
                btnFromDesign.Visible = false;
            }
        }

        /// <summary>
        /// 从电子底片获取底片事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnFromDesign_Click(object sender, EventArgs e)
        {
            //==检查是否已经获取
            DataTable tbl = orbll.GetView_DoorCityPhotosPrintsPrintManage(" and Opps_OrderNumber = '" + SqlText(EntViceNumber) + "' ").Tables[0];
            // Existing records are not replaced. When there are any, the user is asked first, and
            // the new photos are appended after them.
            if (tbl.Rows.Count > 0)
            {
                if (MessageBoxCustom.Show("此单已有相片记录，是否再次获取", "信息提示", MessageBoxButtons.YesNo, null) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Every column is typed as string so that new rows can carry "" in ID and text
            // defaults. The existing rows are copied in as trimmed strings, and ToString turns
            // DBNull into "".
            DataTable db = new DataTable();
            //构建列
            for (int i = 0; i < tbl.Columns.Count; i++)
            {
                db.Columns.Add(tbl.Columns[i].ColumnName.ToString().Trim(), typeof(string));
            }



            DataRow dr;
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                dr = db.NewRow();
                for (int j = 0; j < tbl.Columns.Count; j++)
                {

                    dr[tbl.Columns[j].ColumnName.ToString().Trim()] = tbl.Rows[i][tbl.Columns[j].ColumnName.ToString().Trim()].ToString().Trim();
                }
                db.Rows.Add(dr);

            }

            // The photo list comes from GetLookDsignValidationList first. Only when that list is
            // empty does the code fall back to the PrintFilm directory filtered by StrSightsName.
            // When both are empty, it shows a message and leaves the grid as it was.
            Model_ErpOrder order = orbll.GetModel("Ord_Number", EntOrdNumber);
            Model_ErpOrderDigital orderDigital = new BLL_ErpOrderDigital().GetModel("Ordv_ViceNumber", EntViceNumber);

            PhotoImportExport phoextool = new PhotoImportExport(order, orderDigital);
            List<string> picarray = phoextool.GetLookDsignValidationList(SelectPhotoHandling.PhotoType.Original);

            if (picarray.Count == 0)
            {
                SelectPhotoHandling phohanding = new SelectPhotoHandling(order, orderDigital);
                picarray = phohanding.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.PrintFilm, SelectPhotoHandling.PhotoType.Original, StrSightsName, false);
                if (picarray.Count == 0)
                {
                    MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
            }
            else
            {
                // This applies only when the first list was used. An empty StrSightsName becomes
                // "?" before it is passed to GetDesignConfirmName below, and the field keeps "?"
                // for later clicks.
                if (StrSightsName == "")
                {
                    StrSightsName = "?";
                }
            }

            for (int i = 0; i < picarray.Count; i++)
            {
                string originalPath = SelectPhotoHandling.SmallPathToOriginalPath(picarray[i].ToString().Trim());//判断用原片路径

                dr = db.NewRow();
                // An empty ID marks the row as new. Save's matching pass skips rows with an empty
                // ID, so these rows fall through to the insert pass.
                dr["ID"] = "";
                dr["Opps_OrderNumber"] = "";
                //如果确认片集中存在，就用确认片集的文件名
                string confirmWalkPath = SelectPhotoHandling.GetDesignConfirmName(picarray[i].ToString().Trim(), StrSightsName, EntOrdNumber);
                string confirmWalkFileNam = Path.GetFileNameWithoutExtension(confirmWalkPath);

                // The stored photo name comes from the design-confirm file name when one exists,
                // converted with SmallNameToOriginalName.
                dr["相片名称"] = SelectPhotoHandling.SmallNameToOriginalName(confirmWalkFileNam);
                dr["数量"] = "1";
                // The area is computed from the bitmap at the listed path.
                dr["面积"] = ImageFunction.ImageOperation.GetImageArea(ImageFunction.ImageOperation.GetBitmap(picarray[i].ToString().Trim()));
                dr["是否发出"] = "";
                dr["发出日期"] = "";
                // "未返" and "未完" are exactly the texts that the delete, send and double-click
                // handlers require, so fetched rows can be edited at once.
                dr["返工"] = "未返";
                dr["返工日期"] = "";
                dr["是否完成"] = "未完";
                dr["完成日期"] = "";

                db.Rows.Add(dr);

            }

            // The grid now holds the copied records plus the new photos. Nothing is written to the
            // database until Save runs on this tab.
            dgvData_S.DataSource = db;
            dgvData_S.Columns["ID"].Visible = false;
            dgvData_S.Columns["Opps_OrderNumber"].Visible = false;

        }

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // This removes rows from the grid only. On the send tab, Save deletes any database
            // record whose photo name no longer has a grid row with an ID.
            if (dgvData_S.Rows.Count > 0)//先判断
            {
                // Walks SelectedRows from the end because each removal shrinks that collection.
                // Only rows that are still "未完" and "未返" are removed, and a failed removal is
                // skipped without a message.
                for (int i = dgvData_S.SelectedRows.Count - 1; i >= 0; i--)
                {
                    if (dgvData_S.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完" && dgvData_S.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")
                    {

                        try
                        {
                            dgvData_S.Rows.RemoveAt(dgvData_S.SelectedRows[i].Index);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全部发出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSendAll_Click(object sender, EventArgs e)
        {
            // Batch send: the chosen vendor goes into every selected row that is not completed and
            // not reworked.
            if (tabpanel.SelectedTab.Name == tabpanel.TabPages[0].Name)
            {
                VendorSelectionSuperSmallForm frm = new VendorSelectionSuperSmallForm();
                frm.ShowDialog();
                // If the vendor dialog closes without a choice, DictDataArray has no "VendorName"
                // key and no row changes.
                if (frm.DictDataArray.ContainsKey("VendorName"))
                {
                    Dictionary<string, string> newDictDataArray = frm.DictDataArray;
                    for (int i = 0; i < dgvData_S.SelectedRows.Count; i++)
                    {
                        if (dgvData_S.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完" && dgvData_S.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")
                        {
                            dgvData_S.SelectedRows[i].Cells["是否发出"].Value = newDictDataArray["VendorName"].ToString();
                            // The date is kept as yyyy-MM-dd text. Save places it directly into
                            // Opps_SendTime.
                            dgvData_S.SelectedRows[i].Cells["发出日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            dgvData_S.SelectedRows[i].Tag = "1";//修改标记
                        }
                    }
                }
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[1].Name)
            {
                ReworkReasonSuperSmallForm frm = new ReworkReasonSuperSmallForm();
                frm.ShowDialog();
                // An empty reason from the dialog leaves every row unchanged. Completed rows are
                // skipped.
                if (frm.UserName != "")
                {
                    for (int i = 0; i < dgvData_R.SelectedRows.Count; i++)
                    {
                        if (dgvData_R.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完")
                        {
                            // Builds the "返工/" + reason text that Save parses for the remark. Any
                            // text other than "未返" is saved as reworked.
                            string reworkInfo = "返工/" + frm.UserName;
                            dgvData_R.SelectedRows[i].Cells["返工"].Value = reworkInfo;
                            dgvData_R.SelectedRows[i].Cells["返工日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            dgvData_R.SelectedRows[i].Tag = "1";//修改标记
                        }
                    }
                }
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[2].Name)
            {
                // No status check on the completion tab: every selected row is set to "OK" with
                // today's date.
                for (int i = 0; i < dgvData_B.SelectedRows.Count; i++)
                {
                    dgvData_B.SelectedRows[i].Cells["是否完成"].Value = "OK";
                    dgvData_B.SelectedRows[i].Cells["完成日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    dgvData_B.SelectedRows[i].Tag = "1";//修改标记
                }
            }
        }

        /// <summary>
        /// 撤销发出状态事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnResetSend_Click(object sender, EventArgs e)
        {
            // Reverses the batch action on the current tab, using the same eligibility checks as
            // that action.
            if (tabpanel.SelectedTab.Name == tabpanel.TabPages[0].Name)
            {
                for (int i = 0; i < dgvData_S.SelectedRows.Count; i++)
                {
                    if (dgvData_S.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完" && dgvData_S.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")
                    {
                        dgvData_S.SelectedRows[i].Cells["是否发出"].Value = "";
                        dgvData_S.SelectedRows[i].Cells["发出日期"].Value = "";
                        dgvData_S.SelectedRows[i].Tag = "1";//修改标记
                    }
                }
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[1].Name)
            {
                for (int i = 0; i < dgvData_R.SelectedRows.Count; i++)
                {
                    if (dgvData_R.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完")
                    {
                        // Writing "未返" makes Save clear the rework fields for this row.
                        dgvData_R.SelectedRows[i].Cells["返工"].Value = "未返";
                        dgvData_R.SelectedRows[i].Cells["返工日期"].Value = "";
                        dgvData_R.SelectedRows[i].Tag = "1";//修改标记
                    }
                }
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[2].Name)
            {
                for (int i = 0; i < dgvData_B.SelectedRows.Count; i++)
                {
                    // Any text other than "OK" makes Save clear the completion fields.
                    dgvData_B.SelectedRows[i].Cells["是否完成"].Value = "未完";
                    dgvData_B.SelectedRows[i].Cells["完成日期"].Value = "";
                    dgvData_B.SelectedRows[i].Tag = "1";//修改标记
                }
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // This is a culture-formatted string. It is placed as text in the update SQL and
            // parsed back with Convert.ToDateTime for inserted rows. currentUser is recorded as
            // the send, update and rework name.
            string currentTime = DateTime.Now.ToString();
            string currentUser = SuccessfulLogin.LoginUserModel.User_EmployeeID;

            BLL_ErpOrderPhotoPrints bll = new BLL_ErpOrderPhotoPrints();

            // Only the visible tab is saved. Edits made on another tab's grid stay unsaved and are
            // lost when that tab reloads.
            if (tabpanel.SelectedTab.Name == tabpanel.TabPages[0].Name)//发出
            {
                // The reconciliation below runs only when the grid has rows. It consumes
                // ctl_dgv_S: matched rows are removed from it, and whatever remains at the end is
                // inserted.
                if (dgvData_S.Rows.Count > 0)//先判断
                {
                    DataGridViewEx ctl_dgv_S = new PublicCodeClasses().GetDgvToNewDgv(dgvData_S);
                    //先修改数据库与表格中都存在的项
                    DataTable tbl = bll.GetList("Opps_OrderNumber ='" + SqlText(EntViceNumber) + "'", "ID desc").Tables[0];

                    // Pairs each database row with the first grid row that has a non-empty ID and
                    // the same photo name. The update itself is keyed by the grid row's ID, not by
                    // the database row's ID.
                    for (int i = 0; i < tbl.Rows.Count; i++)//数据库中的总行
                    {
                        for (int j = 0; j < ctl_dgv_S.Rows.Count; j++)//列表中的行
                        {
                            if (ctl_dgv_S.Rows[j].Cells["ID"].Value.ToString().Trim() != "")
                            {
                                if (tbl.Rows[i]["Opps_PhotoName"].ToString().Trim() == ctl_dgv_S.Rows[j].Cells["相片名称"].Value.ToString().Trim())
                                {
                                    // Only rows tagged "1" by an edit handler are updated. A
                                    // matched row leaves both tables either way, so the next
                                    // passes neither delete it nor insert it again.
                                    if (ctl_dgv_S.Rows[j].Tag != null)
                                    {
                                        //写要修改的SQL
                                        string str_SQL = "";

                                        // The grid's ID value is quoted into the condition without
                                        // escaping.
                                        string str_where = " ID = '" + ctl_dgv_S.Rows[j].Cells["ID"].Value + "'";

                                        // A non-empty vendor cell saves the row as sent with that
                                        // vendor and date. An empty cell saves it as not sent and
                                        // clears the vendor, time and sender.
                                        if (ctl_dgv_S.Rows[j].Cells["是否发出"].Value.ToString().Trim() != "")
                                        {
                                            str_SQL = str_SQL + " Opps_SendStatus = '1', Opps_SendVendor = '" + ctl_dgv_S.Rows[j].Cells["是否发出"].Value.ToString().Replace("'", "''") + "', Opps_SendTime = '" + ctl_dgv_S.Rows[j].Cells["发出日期"].Value + "', Opps_SendName='" + currentUser + "' ";
                                        }
                                        else
                                        {
                                            str_SQL = str_SQL + " Opps_SendStatus = '0', Opps_SendVendor = '', Opps_SendTime = NULL,Opps_SendName='' ";
                                        }

                                        str_SQL = str_SQL + " ,Opps_UpdateName='" + currentUser + "',Opps_UpdateDateTime='" + currentTime + "' ";
                                        // A failed update returns at once. Rows already written
                                        // stay written, the delete and insert passes are skipped,
                                        // and OutIsSave is not set.
                                        if (!bll.UpdatePhotoPrints(str_SQL, str_where))
                                        {
                                            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                                            return;
                                        }
                                    }
                                    //修改完后，从列表中删除这一行
                                    ctl_dgv_S.Rows.RemoveAt(j);
                                    tbl.Rows.RemoveAt(i);
                                    // Removing row i shifts the next row down to index i, so i--
                                    // offsets the loop's i++. Example: with rows A, B, C, matching
                                    // A at i=0 leaves B at index 0, i becomes -1, and the next
                                    // iteration checks B at 0.
                                    i--;
                                    break;
                                }
                            }
                        }
                    }

                    //再全部删除数据库中的存在表格中不存在的项
                    for (int i = 0; i < tbl.Rows.Count; i++)//数据库中的总行
                    {
                        //直接删除
                        Model_ErpOrderPhotoPrints model = bll.GetModel(Convert.ToInt32(tbl.Rows[i]["ID"]));
                        // Any row still in tbl had no grid row with the same name and a non-empty
                        // ID, so its record is deleted by ID.
                        if (!bll.Delete(model))
                        {
                            MessageBoxCustom.Show("删除失败", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                    }

                    //再新增表格中的存在数据库中不存在的项
                    for (int i = 0; i < ctl_dgv_S.Rows.Count; i++)
                    {
                        // Every grid row left after matching is inserted whatever its Tag. These
                        // are the rows from fetch plus any row whose name matched no record, all
                        // under EntViceNumber.
                        Model_ErpOrderPhotoPrints model = new Model_ErpOrderPhotoPrints();
                        model.Opps_OrderNumber = EntViceNumber;
                        model.Opps_PhotoName = ctl_dgv_S.Rows[i].Cells["相片名称"].Value.ToString().Trim();
                        // An empty quantity is stored as 0. Text that Convert.ToInt32 cannot parse
                        // throws here.
                        model.Opps_PhotoQuantity = Convert.ToInt32(ctl_dgv_S.Rows[i].Cells["数量"].Value.ToString().Trim() == "" ? "0" : ctl_dgv_S.Rows[i].Cells["数量"].Value.ToString().Trim());
                        model.Opps_PhotoArea = ctl_dgv_S.Rows[i].Cells["面积"].Value.ToString().Trim() == "" ? "0" : ctl_dgv_S.Rows[i].Cells["面积"].Value.ToString().Trim();

                        if (ctl_dgv_S.Rows[i].Cells["是否发出"].Value.ToString().Trim() != "")
                        {
                            model.Opps_SendStatus = ctl_dgv_S.Rows[i].Cells["是否发出"].Value.ToString().Trim() != "" ? "1" : "0";
                            model.Opps_SendVendor = ctl_dgv_S.Rows[i].Cells["是否发出"].Value.ToString().Trim();
                            model.Opps_SendName = currentUser;
                            // The send time is parsed from the 发出日期 text that the edit handlers
                            // filled in.
                            model.Opps_SendTime = Convert.ToDateTime(ctl_dgv_S.Rows[i].Cells["发出日期"].Value.ToString().Trim());
                        }
                        else
                        {
                            model.Opps_SendStatus = "0";
                            model.Opps_SendVendor = "";
                            model.Opps_SendName = "";
                        }

                        // New records always start as not completed and not reworked, whatever
                        // their cells show.
                        model.Opps_CompletedStatus = "0";
                        model.Opps_ReworkStatus = "0";
                        model.Opps_ReworName = "";
                        model.Opps_ReworkRemark = "";
                        model.Opps_UpdateDateTime = Convert.ToDateTime(currentTime);
                        model.Opps_UpdateName = currentUser;
                        if (!bll.Add(model))
                        {
                            MessageBoxCustom.Show("新增失败", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                    }
                }

                // Reached after a full pass, and also when the grid is empty and nothing was
                // written.
                MessageBoxCustom.Show("保存完成", "提示消息!", MessageBoxButtons.OK, null);
                OutIsSave = true;
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[1].Name)//返工
            {
                // Rework and completion saves only update existing records by ID. Rows without Tag
                // "1" are skipped.
                for (int i = 0; i < dgvData_R.Rows.Count; i++)//返工列表中的行
                {
                    if (dgvData_R.Rows[i].Tag != null)
                    {
                        //写要修改的SQL
                        string str_SQL = "";

                        string str_where = " ID = '" + dgvData_R.Rows[i].Cells["ID"].Value + "'";
                        string reworkInfo = dgvData_R.Rows[i].Cells["返工"].Value.ToString().Trim();
                        if (reworkInfo != "未返")
                        {
                            // The rework cell holds text like "返工/[划痕]". The remark saved is the
                            // text between the first '[' and the first ']', so "返工/[划痕]" stores
                            // "划痕". A text with no ']' stores an empty remark.
                            reworkInfo = reworkInfo.Substring(reworkInfo.IndexOf('[') + 1, reworkInfo.Length - (reworkInfo.IndexOf('[') + 1));
                            // The rework name saved is the logged-in user, not the reason text.
                            // The time is the 返工日期 cell text.
                            str_SQL = str_SQL + " Opps_ReworkStatus = '1',Opps_ReworkTime = '" + dgvData_R.Rows[i].Cells["返工日期"].Value + "',Opps_ReworName='" + currentUser + "',Opps_ReworkRemark='" + (reworkInfo.IndexOf(']') == -1 ? "" : reworkInfo.Substring(0, reworkInfo.IndexOf(']'))).Replace("'", "''") + "' ";
                        }
                        else
                        {
                            // "未返" is the cleared state: the status, time, name and remark are
                            // reset.
                            str_SQL = str_SQL + " Opps_ReworkStatus = '0',Opps_ReworkTime =NULL,Opps_ReworName='',Opps_ReworkRemark='' ";
                        }

                        str_SQL = str_SQL + " ,Opps_UpdateName='" + currentUser + "',Opps_UpdateDateTime='" + currentTime + "' ";
                        if (!bll.UpdatePhotoPrints(str_SQL, str_where))
                        {
                            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }

                    }
                }
                MessageBoxCustom.Show("保存完成", "提示消息!", MessageBoxButtons.OK, null);
                OutIsSave = true;
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[2].Name)//完成
            {
                for (int i = 0; i < dgvData_B.Rows.Count; i++)//完成列表中的行
                {
                    if (dgvData_B.Rows[i].Tag != null)
                    {
                        //写要修改的SQL
                        string str_SQL = "";

                        string str_where = " ID = '" + dgvData_B.Rows[i].Cells["ID"].Value + "'";
                        // Only the exact text "OK" saves the row as completed. "", "未完" or any
                        // other text clears the completion fields.
                        if (dgvData_B.Rows[i].Cells["是否完成"].Value.ToString().Trim() == "OK")
                        {
                            str_SQL = str_SQL + " Opps_CompletedStatus = '1',Opps_CompletedTime = '" + dgvData_B.Rows[i].Cells["完成日期"].Value + "',Opps_CompletedName='" + currentUser + "' ";
                        }
                        else
                        {
                            str_SQL = str_SQL + " Opps_CompletedStatus = '0',Opps_CompletedTime =NULL,Opps_CompletedName='' ";
                        }

                        str_SQL = str_SQL + " ,Opps_UpdateName='" + currentUser + "',Opps_UpdateDateTime='" + currentTime + "' ";
                        if (!bll.UpdatePhotoPrints(str_SQL, str_where))
                        {
                            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }

                    }
                }
                MessageBoxCustom.Show("保存完成", "提示消息!", MessageBoxButtons.OK, null);
                OutIsSave = true;
            }

        }

        /// <summary>
        /// cmbdgv_S失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_S_Leave(object sender, EventArgs e)
        {
            // Tag is null until the first double-click opens this drop-down, so a Leave before
            // that does nothing.
            if (cmbdgv_S.Tag != null)
            {
                if (cmbdgv_S.Tag.ToString().Trim() == "S")
                {
                    // Writes into CurrentRow, which is assumed to be the row that was
                    // double-clicked when the drop-down opened.
                    dgvData_S.CurrentRow.Cells["是否发出"].Value = cmbdgv_S.Text.Trim();
                    if (cmbdgv_S.Text.Trim() != "")
                    {
                        dgvData_S.CurrentRow.Cells["发出日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dgvData_S.CurrentRow.Cells["发出日期"].Value = "";
                    }
                    dgvData_S.CurrentRow.Tag = "1";//修改标记
                }
                // The drop-down is hidden after every Leave, whichever branch ran.
                cmbdgv_S.Visible = false;
            }
        }
        /// <summary>
        /// cmbdgv_R失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_R_Leave(object sender, EventArgs e)
        {
            if (cmbdgv_R.Tag != null)
            {
                if (cmbdgv_R.Tag.ToString().Trim() == "R")
                {
                    if (cmbdgv_R.Text.Trim() != "")
                    {
                        // Choosing "返工" opens the reason dialog. An empty reason leaves both cells
                        // as they were. Choosing the row's existing text, which is added at
                        // double-click, also leaves them unchanged.
                        if (cmbdgv_R.Text.Trim() == "返工")
                        {
                            ReworkReasonSuperSmallForm frm = new ReworkReasonSuperSmallForm();
                            frm.ShowDialog();
                            if (frm.UserName != "")
                            {
                                string reworkInfo = cmbdgv_R.Text + "/" + frm.UserName;
                                dgvData_R.CurrentRow.Cells["返工"].Value = reworkInfo;
                                dgvData_R.CurrentRow.Cells["返工日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            }
                        }
                    }
                    else
                    {
                        // Clearing writes "未返", the text save tests for to clear rework.
                        dgvData_R.CurrentRow.Cells["返工"].Value = "未返";

                        dgvData_R.CurrentRow.Cells["返工日期"].Value = "";
                    }


                    // The row is tagged even when no cell changed, so Save rewrites it with its
                    // current values.
                    dgvData_R.CurrentRow.Tag = "1";//修改标记
                }
                cmbdgv_R.Visible = false;
            }
        }
        /// <summary>
        /// cmbdgv_B失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbdgv_B_Leave(object sender, EventArgs e)
        {
            if (cmbdgv_B.Tag != null)
            {
                if (cmbdgv_B.Tag.ToString().Trim() == "B")
                {
                    // Copies "" or "OK" into the cell. An empty choice stores "" rather than "未完",
                    // and Save treats both the same.
                    dgvData_B.CurrentRow.Cells["是否完成"].Value = cmbdgv_B.Text.Trim();
                    if (cmbdgv_B.Text.Trim() != "")
                    {
                        dgvData_B.CurrentRow.Cells["完成日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dgvData_B.CurrentRow.Cells["完成日期"].Value = "";
                    }
                    dgvData_B.CurrentRow.Tag = "1";//修改标记
                }
                cmbdgv_B.Visible = false;
            }
        }

        /// <summary>
        /// dgvData_S鼠标双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_S_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only rows that are still not completed and not reworked can change vendor, and only
            // by double-clicking the 是否发出 column.
            if (dgvData_S.CurrentRow.Cells["是否完成"].Value.ToString().Trim() == "未完" && dgvData_S.CurrentRow.Cells["返工"].Value.ToString().Trim() == "未返")
            {
                cmbdgv_S.Items.Clear();
                if (e.ColumnIndex == dgvData_S.Columns["是否发出"].Index)
                {
                    DataGridViewCell objCell = dgvData_S.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle cellPosition = dgvData_S.GetCellDisplayRectangle(objCell.ColumnIndex, objCell.RowIndex, true);

                    // The blank first item lets the user clear the vendor, which Leave then saves
                    // as not sent.
                    cmbdgv_S.Items.Add("");
                    for (int i = 0; i < tbl_Vendor.Rows.Count; i++)
                    {
                        cmbdgv_S.Items.Add(tbl_Vendor.Rows[i]["Vd_Name"].ToString().Trim());
                    }

                    // Places the drop-down over the cell's visible rectangle, shifted by
                    // Location_X and Location_Y (3, 3), with the same size as that rectangle.
                    cmbdgv_S.Location = new Point(cellPosition.Location.X + Location_X, cellPosition.Location.Y + Location_Y);
                    cmbdgv_S.Size = cellPosition.Size;
                    cmbdgv_S.Visible = true;

                    // A DBNull cell leaves the combo text as it was; otherwise the drop-down opens
                    // showing the cell's current text.
                    if (objCell.Value != DBNull.Value)
                    {
                        cmbdgv_S.Text = (String)objCell.Value;
                    }
                    // "S" is the marker that cmbdgv_S_Leave checks before writing back.
                    cmbdgv_S.Tag = "S";
                    cmbdgv_S.Focus();
                }
            }
        }
        /// <summary>
        /// dgvData_R鼠标双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_R_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Rework can be changed only on rows not yet completed.
            if (dgvData_R.CurrentRow.Cells["是否完成"].Value.ToString().Trim() == "未完")
            {
                cmbdgv_R.Items.Clear();
                if (e.ColumnIndex == dgvData_R.Columns["返工"].Index)
                {
                    DataGridViewCell objCell = dgvData_R.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle cellPosition = dgvData_R.GetCellDisplayRectangle(objCell.ColumnIndex, objCell.RowIndex, true);

                    cmbdgv_R.Items.Add("");
                    cmbdgv_R.Items.Add("返工");
                    // The row's current text is added as an option so the user can keep it. Leave
                    // writes nothing for that choice.
                    if (dgvData_R.CurrentRow.Cells["返工"].Value.ToString().Trim() != "")
                    {
                        cmbdgv_R.Items.Add(dgvData_R.CurrentRow.Cells["返工"].Value.ToString().Trim());
                    }

                    cmbdgv_R.Location = new Point(cellPosition.Location.X + Location_X, cellPosition.Location.Y + Location_Y);
                    cmbdgv_R.Size = cellPosition.Size;
                    cmbdgv_R.Visible = true;

                    if (objCell.Value != DBNull.Value)
                    {
                        cmbdgv_R.Text = (String)objCell.Value;
                    }
                    cmbdgv_R.Tag = "R";
                    cmbdgv_R.Focus();
                }
            }
        }
        /// <summary>
        /// dgvData_B鼠标双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_B_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The completion grid has no status gate; any row's 是否完成 cell opens the "" / "OK"
            // drop-down.
            cmbdgv_B.Items.Clear();
            if (e.ColumnIndex == dgvData_B.Columns["是否完成"].Index)
            {
                DataGridViewCell objCell = dgvData_B.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Rectangle cellPosition = dgvData_B.GetCellDisplayRectangle(objCell.ColumnIndex, objCell.RowIndex, true);

                cmbdgv_B.Items.Add("");
                cmbdgv_B.Items.Add("OK");

                cmbdgv_B.Location = new Point(cellPosition.Location.X + Location_X, cellPosition.Location.Y + Location_Y);
                cmbdgv_B.Size = cellPosition.Size;
                cmbdgv_B.Visible = true;

                if (objCell.Value != DBNull.Value)
                {
                    cmbdgv_B.Text = (String)objCell.Value;
                }
                cmbdgv_B.Tag = "B";
                cmbdgv_B.Focus();
            }
        }

        /// <summary>
        /// dgvData_S行宽改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_S_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // A column resize moves the cell, so the drop-down is hidden rather than left at its
            // old position.
            cmbdgv_S.Visible = false;
        }
        /// <summary>
        /// dgvData_S鼠标放下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_S_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on the grid hides an open drop-down.
            cmbdgv_S.Visible = false;

            if (e.Button == MouseButtons.Right)
            {
                // The one shared contextMenuStrip1 is rebuilt on each right-click. ItemClicked
                // decides what to do from the selected tab, not from which grid was clicked.
                contextMenuStrip1.Items.Clear();
                // The first item's tag is "", so ItemClicked takes its else branch and writes this
                // item's text: here "" clears the vendor.
                ToolStripMenuItem item = new ToolStripMenuItem();//空白
                item.Text = "";
                item.Tag = "";
                contextMenuStrip1.Items.Add(item);

                item = new ToolStripMenuItem();//选择供应商
                item.Text = "选择供应商";
                item.Tag = "Send";
                contextMenuStrip1.Items.Add(item);

                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        /// <summary>
        /// dgvData_R鼠标放下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_R_MouseDown(object sender, MouseEventArgs e)
        {
            cmbdgv_R.Visible = false;

            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Items.Clear();
                ToolStripMenuItem item = new ToolStripMenuItem();//空白
                // Writes "未返" through the else branch, which clears rework.
                item.Text = "未返";
                item.Tag = "";
                contextMenuStrip1.Items.Add(item);
                item = new ToolStripMenuItem();
                item.Text = "返工";
                item.Tag = "Rework";
                contextMenuStrip1.Items.Add(item);

                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        /// <summary>
        /// dgvData_B鼠标放下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_B_MouseDown(object sender, MouseEventArgs e)
        {
            cmbdgv_B.Visible = false;

            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Items.Clear();
                ToolStripMenuItem item = new ToolStripMenuItem();//空白
                // "未完" clears completion through the else branch. The "Back" item below writes its
                // own text, "OK", with today's date.
                item.Text = "未完";
                item.Tag = "";
                contextMenuStrip1.Items.Add(item);
                item = new ToolStripMenuItem();
                item.Text = "OK";
                item.Tag = "Back";
                contextMenuStrip1.Items.Add(item);

                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        /// <summary>
        /// 右键菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches by the current tab, then by the item's Tag. Any tag other than the tab's
            // action tag writes item.Text as the reset value.
            ToolStripItem item = e.ClickedItem;

            if (tabpanel.SelectedTab.Name == tabpanel.TabPages[0].Name)
            {
                // "Send" repeats the batch send: the vendor dialog, then the not-completed,
                // not-reworked rows only.
                if (item.Tag.ToString().Trim() == "Send")
                {
                    VendorSelectionSuperSmallForm frm = new VendorSelectionSuperSmallForm();
                    frm.ShowDialog();
                    if (frm.DictDataArray.ContainsKey("VendorName"))
                    {
                        Dictionary<string, string> newDictDataArray = frm.DictDataArray;
                        for (int i = 0; i < dgvData_S.SelectedRows.Count; i++)
                        {
                            if (dgvData_S.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完" && dgvData_S.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")
                            {
                                dgvData_S.SelectedRows[i].Cells["是否发出"].Value = newDictDataArray["VendorName"].ToString();
                                dgvData_S.SelectedRows[i].Cells["发出日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                                dgvData_S.SelectedRows[i].Tag = "1";//修改标记
                            }
                        }
                    }
                }
                else
                {
                    // This is the blank item: it stores "" as the vendor and clears the date, and
                    // Save turns that into not sent.
                    for (int i = 0; i < dgvData_S.SelectedRows.Count; i++)
                    {
                        if (dgvData_S.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完" && dgvData_S.SelectedRows[i].Cells["返工"].Value.ToString().Trim() == "未返")
                        {
                            dgvData_S.SelectedRows[i].Cells["是否发出"].Value = item.Text;
                            dgvData_S.SelectedRows[i].Cells["发出日期"].Value = "";
                            dgvData_S.SelectedRows[i].Tag = "1";//修改标记
                        }
                    }
                }
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[1].Name)
            {
                // "Rework" asks for a reason and writes "返工/" + reason, the same format as the
                // batch button and the in-cell drop-down.
                if (item.Tag.ToString().Trim() == "Rework")
                {
                    ReworkReasonSuperSmallForm frm = new ReworkReasonSuperSmallForm();
                    frm.ShowDialog();
                    // An empty reason (the form closed with no choice) changes no row, as with the
                    // batch button.
                    string txt = frm.UserName;
                    for (int i = 0; i < dgvData_R.SelectedRows.Count; i++)
                    {
                        if (txt != "" && dgvData_R.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完")
                        {
                            dgvData_R.SelectedRows[i].Cells["返工"].Value = "返工/" + txt;
                            dgvData_R.SelectedRows[i].Cells["返工日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            dgvData_R.SelectedRows[i].Tag = "1";//修改标记
                        }
                    }
                }
                else
                {
                    // Writes "未返" to each selected row that is not completed, clearing its rework
                    // date.
                    for (int i = 0; i < dgvData_R.SelectedRows.Count; i++)
                    {
                        if (dgvData_R.SelectedRows[i].Cells["是否完成"].Value.ToString().Trim() == "未完")
                        {
                            dgvData_R.SelectedRows[i].Cells["返工"].Value = item.Text;
                            dgvData_R.SelectedRows[i].Cells["返工日期"].Value = "";
                            dgvData_R.SelectedRows[i].Tag = "1";//修改标记
                        }
                    }
                }
            }
            else if (tabpanel.SelectedTab.Name == tabpanel.TabPages[2].Name)
            {
                // Example: clicking "OK" (tag "Back") sets 是否完成 to "OK" with today's date, and
                // clicking "未完" sets "未完" with an empty date. Both mark the rows for Save.
                if (item.Tag.ToString().Trim() == "Back")
                {
                    for (int i = 0; i < dgvData_B.SelectedRows.Count; i++)
                    {

                        dgvData_B.SelectedRows[i].Cells["是否完成"].Value = item.Text;
                        dgvData_B.SelectedRows[i].Cells["完成日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                        dgvData_B.SelectedRows[i].Tag = "1";//修改标记
                    }
                }
                else
                {
                    for (int i = 0; i < dgvData_B.SelectedRows.Count; i++)
                    {

                        dgvData_B.SelectedRows[i].Cells["是否完成"].Value = item.Text;
                        dgvData_B.SelectedRows[i].Cells["完成日期"].Value = "";
                        dgvData_B.SelectedRows[i].Tag = "1";//修改标记
                    }
                }
            }
        }

        /// <summary>
        /// 重设大小事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PhotofinishingManageSmallForm_Resize(object sender, EventArgs e)
        {
            // Only the send grid's drop-down is hidden on resize.
            cmbdgv_S.Visible = false;
        }
    }
}
