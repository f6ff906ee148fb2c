/*
 * Shows a paged list of orders awaiting pickup, with each order's product-list lines, and lets
 * staff set the reservation pickup date for one order through a dialog or for several selected
 * lines at once. Every filter control calls PublicFunctionRows, which resets the pager and calls
 * its Bind. The paging handler subscribed in the constructor builds a PageData query from
 * GetTableName_Main, GetFieldName and GetWhereStr, then rebuilds the grid by merging each order
 * row with its product rows. Those three builders share the same inputs: the version check boxes,
 * the IsChk flag and the login's business type and photo-edition setting. Their branches must stay
 * aligned so the selected fields and the search columns exist in the chosen view. Date changes are
 * collected as update commands and saved in one transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Windows.Forms;

using System.ComponentModel;

using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.UCPager;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.EnumPermissions;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// Overrides the event handlers of the base UI form. Layout and controls come from that base
    /// class; this class supplies query building, grid filling and saving.
    /// </summary>
    public class TakePiecesReservationQuerySmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.TakePiecesReservationQuerySmallForm
    {
              /// <summary>
              /// Read once when the form is constructed. It decides whether the portrait box can be
              /// shown, whether the _Almighty view is used when no version box is checked, and
              /// whether the order-type filter also admits 写真 orders.
              /// </summary>
              private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
 
        /// <summary>
        /// True only while one of the three version boxes is checked. When it is false, the table,
        /// field and grid-name builders fall back to the business type, and GetWhereStr adds an
        /// order-type filter.
        /// </summary>
        private bool IsChk = false;

        //店铺分组
        private bool IsEnableGroup = true;

        //拍摄单值
        private BLL_ErpOrderProductList pbll = new BLL_ErpOrderProductList();
        
        /// <summary>
        /// The handler is attached once here. All page loads, including the first one started from
        /// Shown, go through UcPagerEx1_EventPaging.
        /// </summary>
        public TakePiecesReservationQuerySmallForm()
        {
            this.UcPagerEx1.EventPaging += UcPagerEx1_EventPaging;
        }

        /// <summary>
        /// Visibility is reset to hidden first, so only the business-type branch below decides
        /// which version boxes appear. For example, 旗舰版 without photo edition shows the kids and
        /// dress boxes, while 婚纱版 or 儿童版 without photo edition show none, so IsChk stays false. Any
        /// other business type leaves all three boxes hidden.
        /// </summary>
        protected override void TakePiecesReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {
            //显示哪些版本
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                // Only 旗舰版 offers the kids and dress boxes without photo edition; the portrait box
                // still needs IsPortrait.
                case BusinessType.旗舰版:
                    {
                        this.chkKidsVersion.Visible = true;
                        this.chkDressVersion.Visible = true;

                        if      (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                        }
                    }
                    break;
                case BusinessType.婚纱版:
                    {
                           // In 婚纱版 the dress box appears only together with the portrait box,
                           // because on its own it would pick the same wedding view the business
                           // type already selects.
                           if      (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                            this.chkDressVersion.Visible = true;
                        }
                    }
                    break;
                case BusinessType.儿童版:
                    {
                             // Mirrors the 婚纱版 case: the kids box is offered only alongside the
                             // portrait box.
                             if      (IsPortrait)
                        {
                            this.chkPortraitVersion.Visible = true;
                            this.chkKidsVersion.Visible = true;
                        }
                    }
                    break;
            }

            //店铺分组
            if (!IsEnableGroup)
            {
                // When grouping is disabled the box is hidden, but GetWhereStr still reads its
                // Checked state, so an unchecked hidden box keeps results limited to the current
                // shop.
                this.chkGroupInfo.Visible = false;
            }

            // The first query runs only after visibility is settled. The builders read Checked,
            // not Visible, so a hidden box never changes the query unless it was checked.
            PublicFunctionRows();
        }

        protected override void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the button. The null event args are
            // never read by btnQuery_Click.
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(this, null);
            }
        }

        /// <summary>
        /// Every filter change reloads from page 1 through PublicFunctionRows, so the pager never
        /// stays on a page past the end of a smaller result.
        /// </summary>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// rdoAll adds no condition in GetWhereStr. Selecting it only drops the status filter set
        /// by rdoNo or rdoOK.
        /// </summary>
        protected override void rdoAll_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void rdoNo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void rdoOK_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void chkAlreadyQiPieces_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        /// <summary>
        /// The three version boxes work like a radio group that may be empty. Checking one clears
        /// the other two and sets IsChk; unchecking the checked one leaves none checked and clears
        /// IsChk.
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // Checked already holds the new state when Click fires, so this tests the state the
            // user has just chosen.
            if (this.chkDressVersion.Checked ==true)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }

        /// <summary>
        /// Same exclusive-check rule as the dress box, applied to the kids box.
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            if (this.chkKidsVersion.Checked==true)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }
        /// <summary>
        /// Same exclusive-check rule, for the portrait box. The portrait box is tested first in
        /// every builder, so it wins whenever it is checked.
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (this.chkPortraitVersion.Checked == true)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }

        /// <summary>
        /// Checking the group box removes the shop restriction in GetWhereStr; unchecking it
        /// restores the restriction.
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }

        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            // With an empty grid the button does nothing and shows no message.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow != null)
                {
                    // A current row may exist while still not pointing at a data row; both cases
                    // get the same prompt.
                    if (dgvData.CurrentRow.Index >= 0)
                    {
                        TakePiecesReservationSmallForm changeCustomer = new TakePiecesReservationSmallForm();
                        // Ord_Number is a hidden column, but it is filled on every grid line,
                        // including product continuation lines. Any line of an order therefore
                        // opens the same order.
                        changeCustomer.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim( );
                        changeCustomer.ShowDialog();

                        // The grid is reloaded only when the dialog reports a save, so cancelling
                        // keeps the current page and scroll state.
                        if (changeCustomer.IsSave)
                        {
                            PublicFunctionRows();
                        }
                    }
                    else
                    {
                        MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择你要安排的客人", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Needs more than one selected line. A single selection gets a prompt to choose several,
        /// and an empty grid does nothing.
        /// </summary>
        protected override void btnSameDate_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 1)
                {
                    ArrangedDateSuperSmallForm ads = new ArrangedDateSuperSmallForm();
                    ads.ShowDialog();
                    // An empty StrDate from the dialog skips all saving, with no message.
                    string strDate = ads.StrDate;

                    // The user and timestamp are captured once, so every line saved in this batch
                    // gets the same arrange and update time.
                    string strUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    DateTime time = System.DateTime.Now;
                    if (strDate != "")
                    {
                        List<CommandInfo> cmdList = new List<CommandInfo>();

                        // The selected lines are grid lines, so the IDs here are product-list IDs
                        // from the merged product columns, not order numbers.
                        for (int rowIndex = 0; rowIndex < dgvData.SelectedRows.Count; rowIndex++)
                        {
                            // A line that throws while being read, converted or loaded is left out
                            // of cmdList, and the loop goes on to the next line.
                            try
                            {
                                // Orders without product rows were padded with empty cells, so
                                // their ID is blank and they are skipped.
                                if (dgvData.SelectedRows[rowIndex].Cells["ID"].Value.ToString().Trim() != "")
                                {
                                    // The grid cell is updated right away, independent of the
                                    // transaction result below.
                                    dgvData.SelectedRows[rowIndex].Cells["取件日期"].Value = strDate;

                                    // The field-level pbll instance loads each product-list row by
                                    // its integer ID before the fields are changed.
                                    Model_ErpOrderProductList model = pbll.GetModel(Convert.ToInt32(dgvData.SelectedRows[rowIndex].Cells["ID"].Value));

                                    // Convert.ToDateTime parses StrDate using the current culture.
                                    model.OPlist_ReservationTakeTime = Convert.ToDateTime(strDate);
                                    model.OPlist_ArrangeNmae = strUserID;
                                    model.OPlist_ArrangeTime = time;
                                    model.OPlist_UpdateDateTime= time;
                                    model.OPlist_UpdateName= strUserID;

                                    // No row is written yet. Each line only adds an update
                                    // command, and all of them run together below.
                                    cmdList.Add(pbll.GetUpdateCommandInfo(model, "ID", "=", "ID"));
                                }
                            }
                            catch
                            {
                            }
                        }

                        // If every line was skipped, nothing is executed and no message is shown.
                        if (cmdList.Count > 0)
                        {
                            // All collected updates run in one transaction, and a positive return
                            // count is reported as success.
                            if (BLL_ErpOrderProductList.ExecuteSqlTran(cmdList) > 0)
                            {
                                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                    }
                }
                else
                {
                    // Shown when only one line, or none, is selected.
                    MessageBoxCustom.Show("请选择多条数据一起安排","提示消息!",MessageBoxButtons.OK);
                }
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell reports -1 as its row or column index, so only double-clicks on data
            // cells open the reservation dialog.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                btnReservation_Click(null, null);
            }
        }

        private void PublicFunctionRows()
        {
            // Going back to page 1 keeps a narrowed filter from asking for a page past the new
            // total.
            this.UcPagerEx1.PageCurrent = 1;
            // The page size is read from the login settings on every reload, not cached.
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            this.UcPagerEx1.Bind();
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            //赋值并线程执行
            PageData pageData = new PageData();
            // Always non-empty, because both branches of GetTableName_Main assign a view name.
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize =  this.UcPagerEx1.PageSize;
            // Built from the current check boxes and search text at the moment of paging, so later
            // pages use the same filter only if the controls have not changed.
            pageData.QueryCondition =GetWhereStr();
            // Can be empty for a photo-edition login whose business type is not 婚纱版, 儿童版 or 旗舰版
            // and that has no version box checked.
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderType = 1;
            // Ordering by Ord_Number keeps all vice orders of one order next to each other. The
            // merge step below depends on this, because it compares each row only with the row
            // just before it.
            pageData.OrderStr = "Ord_Number";

            // These two columns are hidden in the grid, yet their values are kept on every merged
            // and continuation line. Reservation and date saving rely on that.
            string[] strHideFields = "Ord_Number,Ordv_ViceNumber".Split(',');

            DataTable tbl = null;
            // The query runs inside the loader's work delegate. All grid changes go through
            // this.Invoke, because Control.Invoke runs them on the thread that owns the grid.
            FrmLoadHandling.LoadDoWorkMethod((object obj, BackgroundWorker backgroundWorker)=> 
            {
                // The handler's return value, pageData.TotalCount, is read after this query has
                // run.
                DataSet ds = pageData.QueryOrderDataTable();
                try
                {
                    this.Invoke(new UpdateControl(() => 
                    {
                        // If the query returns no table, the grid is left as it was and tbl stays
                        // null for the pager.
                        if (ds.Tables.Count > 0)
                        {
                            tbl = ds.Tables[0];
                            // Makes sure the product columns are appended only once, on the first
                            // order row.
                            bool isAdd = true;

                            // Columns are rebuilt on every page, because the field list changes
                            // with the version boxes and the business type.
                            this.dgvData.Columns.Clear();
                            this.dgvData.Rows.Clear();

                            // Each grid column is named after its query column, so code elsewhere
                            // can read cells by name, such as Ord_Number, ID or 取件日期.
                            for (int columnIndex = 0; columnIndex < tbl.Columns.Count; columnIndex++)
                            {
                                DataGridViewColumn column = new DataGridViewColumn();

                                for (int i = 0; i < strHideFields.Length; i++)
                                {
                                    if (tbl.Columns[columnIndex].ColumnName.Trim() == strHideFields[i].Trim())
                                    {
                                        column.Visible = false;
                                    }
                                }

                                column.ReadOnly = true;
                                column.Name = tbl.Columns[columnIndex].ToString().Trim();
                                column.HeaderText = tbl.Columns[columnIndex].ToString().Trim();

                                this.dgvData.Columns.Add(column);
                            }

                            // Every order row runs one more query for its product rows, so a page
                            // of N orders costs N + 1 queries.
                            for (int rowIndex = 0; rowIndex < tbl.Rows.Count; rowIndex++)
                            {
                                DataGridViewRow row = new DataGridViewRow();
                                DataGridViewCell cell = null;

                                //拍摄服务
                                string strShopServeID = "ID,OPlist_ProdName AS 商品名称,dbo.fn_CheckIsExpedited(OPlist_IsExpedited) AS 加急,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime)) AS 加急日期,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime)) AS 取件日期,OPlist_ReservationTakeName AS 取件人 ";
                                // Product rows of type '2' for this order row's vice number.
                                // Doubling the single quote keeps the value inside the string
                                // literal. The select list gives six columns (ID, 商品名称, 加急, 加急日期,
                                // 取件日期, 取件人), and both date columns come from
                                // OPlist_ReservationTakeTime.
                                DataTable dtShopService = new BLL_ErpOrderProductList().GetListProductList(strShopServeID, "OPlist_ViceNumber= '" + tbl.Rows[rowIndex]["Ordv_ViceNumber"].ToString().Trim().Replace("'", "''") + "' and OPlist_Type = '2'").Tables[0];

                                // The product query has the same select list for every order row,
                                // so the first result's columns define the appended columns, even
                                // when that result has no rows. For example, 12 order fields plus
                                // 6 product fields give a grid of 18 columns.
                                if (isAdd == true)
                                {
                                    for (int columnIndex = 0; columnIndex < dtShopService.Columns.Count; columnIndex++)
                                    {
                                        DataGridViewColumn column = new DataGridViewColumn();
                                        column.ReadOnly = true;

                                        column.Name = dtShopService.Columns[columnIndex].ToString().Trim();
                                        column.HeaderText = dtShopService.Columns[columnIndex].ToString().Trim();

                                        // The product ID stays hidden, but btnSameDate reads it to
                                        // find the row to update.
                                        if (dtShopService.Columns[columnIndex].ToString().Trim() == "ID")
                                        {
                                            column.Visible = false;
                                        }

                                        this.dgvData.Columns.Add(column);
                                    }

                                    isAdd = false;
                                }

                                // The first order row always shows every value, because there is
                                // no earlier row to merge with.
                                if (rowIndex == 0)
                                {
                                    for (int columnIndex = 0; columnIndex < tbl.Columns.Count; columnIndex++)
                                    {
                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = tbl.Rows[rowIndex][tbl.Columns[columnIndex].ColumnName].ToString();
                                        row.Cells.Add(cell);
                                    }

                                    //设置行背景
                                    if (rowIndex % 2 > 0)
                                    {
                                        row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Double();
                                    }
                                    else
                                    {
                                        row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                    }
                                }
                                else
                                {
                                    //同一单号的记录显示拍摄名称
                                    if (tbl.Rows[rowIndex]["Ord_Number"].ToString().Trim() == tbl.Rows[rowIndex -1]["Ord_Number"].ToString().Trim())
                                    {
                                        // This row has the same Ord_Number as the previous one,
                                        // meaning another vice order of the same order. Only the
                                        // hidden keys and 拍摄名称 are shown, so the order reads as
                                        // one block.
                                        for (int columnIndex = 0; columnIndex < tbl.Columns.Count; columnIndex++)
                                        {
                                            bool isKeepValue = false;

                                            for (int i = 0; i < strHideFields.Length; i++)
                                            {
                                                // 拍摄名称 is kept so each vice order still shows its
                                                // own value. Only the kids and _Almighty field lists
                                                // include it; for the others this test never
                                                // matches.
                                                if (tbl.Columns[columnIndex].ColumnName.Trim() == strHideFields[i].Trim()
                                                    || tbl.Columns[columnIndex].ColumnName.Trim() == "拍摄名称")
                                                {
                                                    isKeepValue = true;
                                                    break;
                                                }
                                            }

                                            cell = new DataGridViewTextBoxCell();

                                            if (isKeepValue == true)
                                            {
                                                cell.Value = tbl.Rows[rowIndex][tbl.Columns[columnIndex].ColumnName].ToString();
                                            }
                                            else
                                            {
                                                cell.Value = "";
                                            }

                                            row.Cells.Add(cell);
                                        }

                                        //设置行和上方颜色一样
                                        row.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;
                                    }
                                    else
                                    {
                                        // A new order number starts a fully shown row.
                                        for (int columnIndex = 0; columnIndex < tbl.Columns.Count; columnIndex++)
                                        {
                                            cell = new DataGridViewTextBoxCell();
                                            cell.Value = tbl.Rows[rowIndex][tbl.Columns[columnIndex].ColumnName].ToString();
                                            row.Cells.Add(cell);
                                        }

                                        //设置行背景
                                        if (rowIndex % 2 > 0)
                                        {
                                            row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Double();
                                        }
                                        else
                                        {
                                            row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                        }

                                    }
                                }

                                // In this loop columnIndex counts product rows. Product row 0 is
                                // merged into the order line, and each further product row becomes
                                // its own grid line. For example, 3 product rows produce 3 grid
                                // lines for one order row.
                                if (dtShopService.Rows.Count > 0)
                                {
                                    for (int columnIndex = 0; columnIndex < dtShopService.Rows.Count; columnIndex++)
                                    {
                                        // The order line is added to the grid only here, after its
                                        // first product row's cells are appended, so its cell
                                        // count matches the column count.
                                        if (columnIndex == 0)
                                        {
                                            //第一行数据和之前查询的信息整合在一起添加
                                            for (int i = 0; i < dtShopService.Columns.Count; i++)
                                            {
                                                cell = new DataGridViewTextBoxCell();
                                                cell.Value = dtShopService.Rows[columnIndex][dtShopService.Columns[i].ColumnName].ToString();
                                                row.Cells.Add(cell);
                                            }

                                            this.dgvData.Rows.Add(row);
                                        }
                                        else
                                        {
                                            //当拍摄单数据不为第一行数据时显示方式
                                            DataGridViewRow rowSaleService = new DataGridViewRow();
                                            // Continuation lines take their colour from the order
                                            // row's parity, so they stay banded with their order.
                                            DataGridViewCell cellSaleService = null;
                                            if (rowIndex % 2 > 0)
                                            {
                                                rowSaleService.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Double();
                                            }
                                            else
                                            {
                                                rowSaleService.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                            }

                                            // Only the hidden keys are filled on a continuation
                                            // line. The visible order fields stay blank, but
                                            // Ord_Number and Ordv_ViceNumber stay available for
                                            // reservation and saving.
                                            for (int i = 0; i < tbl.Columns.Count; i++)
                                            {
                                                bool isKeepValue = false;

                                                for (int k = 0; k < strHideFields.Length; k++)
                                                {
                                                    if (tbl.Columns[i].ColumnName.Trim() == strHideFields[k].Trim())
                                                    {
                                                        isKeepValue = true;
                                                        break;
                                                    }
                                                }

                                                cellSaleService = new DataGridViewTextBoxCell();

                                                if (isKeepValue == true)
                                                {
                                                    cellSaleService.Value = tbl.Rows[rowIndex][tbl.Columns[i].ColumnName].ToString();
                                                }
                                                else
                                                {
                                                    cellSaleService.Value = "";
                                                }

                                                rowSaleService.Cells.Add(cellSaleService);
                                            }

                                            // The product values for this product row fill the
                                            // appended columns on the right.
                                            for (int i = 0; i < dtShopService.Columns.Count; i++)
                                            {
                                                cellSaleService = new DataGridViewTextBoxCell();
                                                cellSaleService.Value = dtShopService.Rows[columnIndex][dtShopService.Columns[i].ColumnName].ToString();
                                                rowSaleService.Cells.Add(cellSaleService);
                                            }

                                            this.dgvData.Rows.Add(rowSaleService);
                                        }
                                    }
                                }
                                else
                                {
                                    //添加空值
                                    for (int i = 0; i < dtShopService.Columns.Count; i++)
                                    {
                                        // With no product rows, the order line is padded with
                                        // blanks so its cell count matches the grid's columns. Its
                                        // blank ID makes btnSameDate skip it.
                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = "";
                                        row.Cells.Add(cell);
                                    }

                                    // Adds the padded order line as the only grid line for this
                                    // order row.
                                    this.dgvData.Rows.Add(row);
                                }
                            }
                        }

                    })); 
                }
                catch
                {
                }
            }, null);

            try
            {
                // The pager receives the raw order table (null if no table came back), not the
                // merged grid lines.
                this.UcPagerEx1.TbDataSource = tbl; 
            }
            catch
            {
            }

            // Leaves the reloaded grid with no selected line, so multi-line date saving starts
            // from what the user selects next.
            this.dgvData.ClearSelection();

            // The pager uses this count for paging, not the number of grid lines, which can be
            // larger after product lines are added.
            return pageData.TotalCount;
        }

        /// <summary>
        /// 字段
        /// </summary>
        /// <returns></returns>
        private string GetFieldName()
        {
            // Uses the same branch order as GetTableName_Main, so each field list names columns
            // that exist in the view chosen there.
            string strSql = "";

            // Without photo edition, or with a box checked, the checked box decides first and the
            // business type second. For example, 旗舰版 without photo edition and with the kids box
            // checked gets the kids fields.
            if (IsChk == true || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    // The portrait view has a single customer name and phone instead of separate
                    // male and female guest fields.
                    strSql = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格";
                }
                else if (this.chkDressVersion.Checked == true || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    strSql = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格";
                }
                else if (this.chkKidsVersion.Checked == true || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    strSql = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称";
                }
                else
                {
                    // Reached by 旗舰版 with no box checked, and by any business type not matched
                    // above. It uses the _Almighty view's generic columns.
                    strSql = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
                }
            }
                 else if (IsPortrait)
            {
                // A photo-edition login with no box checked reads the _Almighty view. For 婚纱版,
                // aliases give the wedding column names in the grid, but GetWhereStr still
                // searches the view's own generic names.
                if (SuccessfulLogin.GetBusinessType()== BusinessType.婚纱版)
                {
                    strSql = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
                }
                else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版 || SuccessfulLogin.GetBusinessType()== BusinessType.旗舰版)
                {
                    // 儿童版 and 旗舰版 keep the generic _Almighty names. Any other business type in
                    // this branch leaves the field list empty.
                    strSql = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
                }
            }

            return strSql;
        }

        /// <summary>
        /// 条件
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            string strWhere = "";

            // Single quotes are doubled so the search text stays inside the LIKE string literals
            // built below.
            string strCustName = this.cmbTextQuery.Text.Trim().Replace("'", "''");

            // The first matching branch picks the search columns: a checked box beats the business
            // type, and the portrait box or 写真版 is tested first. An empty search text adds no
            // condition in any branch.
            if (this.chkPortraitVersion.Checked == true || BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                if (strCustName != "")
                {
                    // Every search matches substrings. Names and the order taker are also compared
                    // through dbo.f_GetPy, so the same text can match a converted form of the
                    // name.
                    strWhere = strWhere + " ( 订单号 like '%" + strCustName + "%'" +
                        " or 客户姓名 like '%" + strCustName + "%'" +
                        " or 客户电话 like '%" + strCustName + "%'" +
                        " or 接单人 like '%" + strCustName + "%' " +
                        " or dbo.f_GetPy(客户姓名) like '%" + strCustName + "%'" +
                        " or dbo.f_GetPy(接单人) like '%" + strCustName + "%')";
                }
            }
            else if (this.chkDressVersion.Checked==true || (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && IsPortrait == false))
            {
                // The wedding branch is taken by the dress box, or by 婚纱版 without photo edition.
                // 婚纱版 with photo edition and no box checked falls through to the generic branch
                // below.
                if (strCustName != "")
                {
                    strWhere = strWhere + " ( 订单号 like '%" + strCustName + "%'" +
                        " or 男宾姓名 like '%" + strCustName + "%'" +
                        " or 女宾姓名 like '%" + strCustName + "%'" +
                        " or 男宾电话 like '%" + strCustName + "%'" +
                        " or 女宾电话 like '%" + strCustName + "%'" +
                        " or 接单人 like '%" + strCustName + "%' " +
                        " or dbo.f_GetPy(男宾姓名) like '%" + strCustName + "%'" +
                        " or dbo.f_GetPy(女宾姓名) like '%" + strCustName + "%'" +
                        " or dbo.f_GetPy(接单人) like '%" + strCustName + "%')";
                }
            }
            else if (this.chkKidsVersion.Checked == true ||BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (strCustName != "")
                {
                    // A 儿童版 account with photo edition and no box checked reads the _Almighty view from
                    // GetTableName_Main, so it searches the generic column names instead of 家长姓名
                    // and the other kids names.
                    if (this.chkKidsVersion.Checked == true || IsPortrait == false)
                    {
                        strWhere = strWhere + " ( 订单号 like '%" + strCustName + "%'" +
                              " or 家长姓名 like '%" + strCustName + "%'" +
                              " or 宝贝姓名 like '%" + strCustName + "%'" +
                              " or 家长电话 like '%" + strCustName + "%'" +
                              " or 接单人 like '%" + strCustName + "%' " +
                              " or dbo.f_GetPy(家长姓名) like '%" + strCustName + "%'" +
                              " or dbo.f_GetPy(宝贝姓名) like '%" + strCustName + "%'" +
                              " or dbo.f_GetPy(接单人) like '%" + strCustName + "%')";
                    }
                    else
                    {
                        strWhere = strWhere + " ( 订单号 like '%" + strCustName + "%'" +
                              " or [男/家姓名] like '%" + strCustName + "%'" +
                              " or [女/宝姓名] like '%" + strCustName + "%'" +
                              " or [男/家电话] like '%" + strCustName + "%'" +
                              " or 女宾电话 like '%" + strCustName + "%'" +
                              " or 接单人 like '%" + strCustName + "%' " +
                              " or dbo.f_GetPy([男/家姓名]) like '%" + strCustName + "%'" +
                              " or dbo.f_GetPy([女/宝姓名]) like '%" + strCustName + "%'" +
                              " or dbo.f_GetPy(接单人) like '%" + strCustName + "%')";
                    }
                }
            }
            else if ((chkKidsVersion.Checked == false && chkDressVersion.Checked == false && chkPortraitVersion.Checked == false) || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                // Reached when no box is checked, or for 旗舰版, and searches the generic column
                // names of the _Almighty view.
                if (strCustName != "")
                {
                        strWhere = strWhere + " ( 订单号 like '%" + strCustName + "%'" +
                              " or [男/家姓名] like '%" + strCustName + "%'" +
                              " or [女/宝姓名] like '%" + strCustName + "%'" +
                              " or [男/家电话] like '%" + strCustName + "%'" +
                              " or 女宾电话 like '%" + strCustName + "%'" +
                              " or 接单人 like '%" + strCustName + "%' " +
                              " or dbo.f_GetPy([男/家姓名]) like '%" + strCustName + "%'" +
                              " or dbo.f_GetPy([女/宝姓名]) like '%" + strCustName + "%'" +
                              " or dbo.f_GetPy(接单人) like '%" + strCustName + "%')";
                    
                }
            }

            // Each condition is joined with " and " only when something came before it, so the
            // clause never starts with "and". For example, rdoNo alone gives " ([取件状态] = '未取' or
            // [取件状态] = '')".
            if (rdoNo.Checked == true)
            {
                if (strWhere != "")
                {
                    // An empty 取件状态 counts as not picked up as well.
                    strWhere = strWhere + " and ([取件状态] = '未取' or [取件状态] = '')";
                }
                else
                {
                    strWhere = strWhere + " ([取件状态] = '未取' or [取件状态] = '')";
                }
            }

            if (rdoOK.Checked == true)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and [取件状态] = 'OK'";
                }
                else
                {
                    strWhere = strWhere + " [取件状态] = 'OK'";
                }
            }

            // The completion filter is independent of the status radios, so both can apply at
            // once.
            if (chkAlreadyQiPieces.Checked == true)
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and [完成状态] = 'OK'";
                }
                else
                {
                    strWhere = strWhere + " [完成状态] = 'OK'";
                }
            }

            //单独订单类型弹框
            if (IsChk == false)
            {
                     // Used only when no version box is checked. Enum ToString returns the member
                     // name, so 婚纱版 with photo edition filters 订单类型 to the 婚纱摄影 and 写真 names.
                     if      (IsPortrait)
                {
                    if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                    {
                        // 旗舰版 with photo edition admits all three order types.
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','"
                                    + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','"
                                    + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','"
                                    + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','"
                                    + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    // Without photo edition 写真 orders are left out. For example, 旗舰版 gets only
                    // 婚纱摄影 and 儿童摄影, and business types not listed here get no order-type filter.
                    if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                    {
                        if (strWhere == "")
                        {
                            strWhere =  " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','"
                                    + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere = strWhere + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','"
                                    + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                    }
                }
            }

            //店铺分组
            if (this.chkGroupInfo.Checked == false)
            {
                // With the group box unchecked, results are limited to the logged-in company's
                // shop. For example, rdoOK plus this gives " [取件状态] = 'OK' and Ord_DividedShop =
                // '<id>'".
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strWhere = strWhere + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }

            // The result may be empty, meaning no filter at all.
            return strWhere;
        }

        /// <summary>
        /// 获取表
        /// </summary>
        /// <returns></returns>
        private string GetTableName_Main()
        {
            // Decides which view the pager queries. Its branch order must match GetFieldName and
            // GetDataGridViewSoleName so that fields and grid identifiers fit the chosen view.
            string strSql = "";

            // Without photo edition, or with a box checked, the checked box decides first and the
            // business type second. A 旗舰版 login with no box checked reaches the _Almighty view.
            if (IsChk == true || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    strSql = "NewView_CameraControlBookDeputyStatisticNotPickup_Portrait";
                }
                else if (this.chkDressVersion.Checked == true || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    strSql = "NewView_CameraControlBookDeputyStatisticNotPickup_Wedding";
                }
                else if (this.chkKidsVersion.Checked == true || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    strSql = "NewView_CameraControlBookDeputyStatisticNotPickup_Children";
                }
                else
                {
                    strSql = "NewView_CameraControlBookDeputyStatisticNotPickup_Almighty";
                }
            }
               else if (IsPortrait)
            {
                // A photo-edition login with no box checked always reads the combined view,
                // whatever its business type.
                strSql = "NewView_CameraControlBookDeputyStatisticNotPickup_Almighty";
            }

            return strSql;
        }

        /// <summary>
        /// 自定义版本名称
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            // Picks an identifier string through the same branching as the table and field
            // builders, so it changes whenever the chosen view changes.
            string strValue = "";

            if (IsChk == true || IsPortrait == false)
            {
                if (this.chkPortraitVersion.Checked == true)
                {
                    strValue = "E_FormA00146";
                }
                else if (this.chkDressVersion.Checked == true || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    strValue = "E_FormA00145";
                }
                else if (this.chkKidsVersion.Checked == true || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    strValue = "E_FormA00144";
                }
                else
                {
                    strValue = "E_FormA00141";
                }
            }
            else
            {
                // Reached only with photo edition and no box checked. Business types other than
                // these three give an empty string.
                if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    strValue = "E_FormA00143";
                }
                else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    strValue = "E_FormA00142";
                }
                else if(SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                {
                    strValue = "E_FormA00141";
                }
            }

            return strValue;
        }

        /// <summary>
        /// A parameterless delegate type. Control.Invoke takes a Delegate, so the grid-building
        /// lambda has to be wrapped in a concrete delegate type like this one.
        /// </summary>
        private delegate void UpdateControl();
    }
}
