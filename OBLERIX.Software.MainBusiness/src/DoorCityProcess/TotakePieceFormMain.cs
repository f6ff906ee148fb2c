/*
 * Drives a pickup list window that pages through order rows from a database view and shows each
 * order's product lines beside it in one grid. It filters by search text, status, pickup dates,
 * order type and shop. Query buttons and checkboxes fill the shared DictData filter map and
 * restart paging through PublicFunctionRows. The pager's paging handler, wired in the constructor,
 * then takes the view, columns and condition from GetTableName_Main, GetFieldName and GetWhereStr
 * and rebuilds the grid. The three version checkboxes act as a mutually exclusive set; their
 * state, IsChk, IsPortrait and the logged-in business type decide which view and column set are
 * read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using System.Collections.Generic;
using OBLERIX.UCPager;
using OBLERIX.Software.UI.StudioDataSet;
using OBLERIX.Software.UI;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.CustomAttributes;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 取件(门市)
    /// </summary>
    public class TotakePieceFormMain : UI.DoorCityProcess.TotakePieceFormMain
    {

        /// <summary>
        /// Runs one product-line query per order row while the grid is built; the columns it
        /// returns become the right-hand part of the grid.
        /// </summary>
        BLL_ErpOrderProductList pbll = new BLL_ErpOrderProductList();
        /// <summary>
        /// Holds the active filter set between paging calls. Each query button clears it and stores
        /// one kind of filter, while checkbox clicks and page changes reuse what is already there.
        /// GetWhereStr reads the keys PhotographyStatus, CompletedStatus and the
        /// StartTakePiecesTime/EndTakePiecesTime pair.
        /// </summary>
        private Dictionary<string, string> DictData = new Dictionary<string, string>();

        /// <summary>
        /// Read once when the form is constructed, so every later view and filter decision uses
        /// that single value.
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;        //是否是写真版或企业版

        #region 通用变量
        /// <summary>
        /// True while the most recently clicked version box is checked; since checking one box
        /// unchecks the other two, it tracks whether any box is checked. When it is false,
        /// GetWhereStr adds an order-type filter, and with IsPortrait on the view and column set
        /// come from the business type alone.
        /// </summary>
        bool IsChk = false;
        #endregion

        public TotakePieceFormMain()
        {
            // Paging requests from the pager are answered by UcPagerEx1_EventPaging, the only
            // place in this form where the grid is built.
            this.UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(UcPagerEx1_EventPaging);

        }



        #region 页或模块打开、关闭、释放

        /// <summary>
        /// 窗体显示后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void TotakePieceFormMain_Shown(object sender, EventArgs e)
        {
            //权限控制(添加)
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresTotakePiece, OperatingAuthority.原片领取))
                this.btnHairPiecePickData.Enabled = false;          //毛片领取
            // Users without the group right cannot see this box, so they cannot check it to lift
            // the own-shop restriction that GetWhereStr applies while it is unchecked.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.集团管理))
            {
                chkGroupInfo.Visible = false;               //集团管理
            }

            // All three version boxes start hidden and the switch reveals only those the business
            // type allows; 写真版 and any type not listed in the switch leave them all hidden.
            this.chkKidsVersion.Visible = false;     //儿童版
            this.chkDressVersion.Visible = false;    //婚纱版
            this.chkPortraitVersion.Visible = false; //写真版

            #region 版本控制

            switch (SuccessfulLogin.GetBusinessType())
            {
                // 旗舰版 always offers the 儿童版 and 婚纱版 boxes, and the 写真版 box only when IsPortrait is
                // set.
                case EnumPermissions.BusinessType.旗舰版:
                    this.chkKidsVersion.Visible = true;
                    this.chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                    }

                    break;
                // For 婚纱版 and 儿童版 the boxes appear only with IsPortrait, letting the user switch
                // between the portrait view and the type's own view; without it the form stays on
                // the business type's own view.
                case EnumPermissions.BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkDressVersion.Visible = true;  //婚纱版
                    }

                    break;
                case EnumPermissions.BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkKidsVersion.Visible = true;
                    }
                    break;
            }

            #endregion

            // The first load applies the same default shooting-status filter as the query button,
            // 'OK' or '拍摄中', before page one is requested.
            DictData["PhotographyStatus"] = "OK,拍摄中";      //拍摄状态为
            PublicFunctionRows();

        }




        #endregion

        #region 事件

        #region 查询

        /// <summary>
        /// 查询条件按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same default query as the query button, which
            // resets the filters and returns to page one.
            if (e.KeyCode == Keys.Return)
            {
                btnQuery_Click(this, null);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing first drops any completed-status or date filter left by another button, so
            // only the text search and the shooting-status filter apply.
            DictData.Clear();
            DictData["PhotographyStatus"] = "OK,拍摄中";      //拍摄状态为
            PublicFunctionRows();
        }

        /// <summary>
        /// 查询已完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnQueryCompleted_Click(object sender, EventArgs e)
        {
            DictData.Clear();
            // Replaces the shooting-status filter with a 是否完成 = 'OK' condition built by
            // GetWhereStr.
            DictData["CompletedStatus"] = "OK";//已完成状态为
            PublicFunctionRows();
        }

        /// <summary>
        /// 近期取件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRecentPickup_Click(object sender, EventArgs e)
        {
            DictData.Clear();
            // The range runs from the current moment to midnight of the same day one month later;
            // for example, at 15:00 on the 10th it covers from then to 00:00 on the 10th of next
            // month. Both bounds are stored as culture-formatted strings and parsed back in
            // GetWhereStr.
            DictData["StartTakePiecesTime"] = DateTime.Now.ToString();
            DictData["EndTakePiecesTime"] = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).AddMonths(1).ToString();
            PublicFunctionRows();
        }
        #endregion

        #region 功能按钮

        /// <summary>
        /// 统一原片领取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnHairPiecePickData_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid; if rows exist but none is selected, the user is
            // asked to choose an order.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm SSF = new SetSmallForm.HairPieceSingleSmallForm();
                    Dictionary<string, string> dictData = new Dictionary<string, string>();
                    // The values come from CurrentRow. Every grid row has its hidden
                    // Ordv_ViceNumber and Ord_Number cells filled, including product continuation
                    // rows, so any row of an order yields its keys.
                    dictData["ViceNumber"] = this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim();
                    dictData["OrdNumber"] = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    SSF.DictDataArray = dictData;
                    SSF.ShowDialog();
                    // Only a saved dialog triggers a reload, and the reload also returns the pager
                    // to page one.
                    if (SSF.IsSave)
                    {
                        PublicFunctionRows();
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK, null);
                }
            }

        }

        /// <summary>
        /// 双击单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored. The shortcut is also off for users
            // whose missing 原片领取 right disabled the button in the Shown handler.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && this.btnHairPiecePickData.Enabled)
            {
                btnHairPiecePickData_Click(null, null);
            }
        }

        /// <summary>
        /// 本月取片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnMonthPieces_Click(object sender, EventArgs e)
        {
            // The order type is picked in a fixed order: 写真 ("2"), then 婚纱 ("0"), then 儿童 ("1"),
            // each matched by its checkbox or by the business type. For example, a 婚纱版 login with
            // the 儿童版 box checked gets "0", because the 婚纱 test is reached first.
            SetSmallForm.MonthPiecesSmallForm SSF = new SetSmallForm.MonthPiecesSmallForm();
            if (this.chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "2";  //写真
            }
            else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "0";  //婚纱
            }
            else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "1"; //儿童
            }
            else if (
                (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                    ||
                (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType()))
            {
                // This branch is reached only when no box is checked, because a checked box
                // matches one of the earlier tests, so Ord_Type is always set before the dialog
                // opens; a 旗舰版 login with no box checked gets "-1".
                SSF.Ord_Type = "-1";  //全部
            }
            SSF.ShowDialog();
        }

        /// <summary>
        /// 未回本月已发货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnNotAlreadySentBack_Click(object sender, EventArgs e)
        {
            // Uses the same order-type precedence as the 本月取片 button, so both dialogs receive the
            // same type for the same checkbox state.
            SetSmallForm.MonthPiecesNotBackSmallForm SSF = new SetSmallForm.MonthPiecesNotBackSmallForm();
            if (this.chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "2";  //写真
            }
            else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "0";  //婚纱
            }
            else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "1"; //儿童
            }
            else if (
                (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                    ||
                (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType()))
            {
                SSF.Ord_Type = "-1";  //全部
            }
            SSF.ShowDialog();
        }

        /// <summary>
        /// 本月返工统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnMonthRework_Click(object sender, EventArgs e)
        {
            // Same order-type precedence as the other two statistics buttons; the rule is written
            // out in each of the three handlers, so keeping them consistent means changing all
            // three.
            SetSmallForm.MonthReworkStatisticSmallForm SSF = new SetSmallForm.MonthReworkStatisticSmallForm();
            if (this.chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "2";  //写真
            }
            else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "0";  //婚纱
            }
            else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                SSF.Ord_Type = "1"; //儿童
            }
            else if (
                (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                    ||
                (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType()))
            {
                SSF.Ord_Type = "-1";  //全部
            }

            SSF.ShowDialog();
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion

        /// <summary>
        /// 儿童版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Checking this box unchecks the other two, keeping at most one version box checked.
            // Unchecking leaves all three clear and sets IsChk false, which hands the view choice
            // back to the business type.
            if (this.chkKidsVersion.Checked == true)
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

            // Reloads from page one with the current DictData filters kept, so a status or date
            // filter chosen earlier still applies under the new view.
            PublicFunctionRows();
        }

        /// <summary>
        /// 婚纱版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // Mirrors the 儿童版 handler: checking clears the 写真版 and 儿童版 boxes and sets IsChk, while
            // unchecking only clears IsChk.
            if (this.chkDressVersion.Checked == true)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// 写真版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // When checked, this box wins over every other choice in GetFieldName,
            // GetTableName_Main and GetWhereStr, because each of them tests it first.
            if (this.chkPortraitVersion.Checked == true)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// 是否全店
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Only reloads; GetWhereStr reads this box to decide whether to restrict orders to the
            // current shop.
            PublicFunctionRows();
        }



        /// <summary>
        /// 窗口变换大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void TotakePieceFormMain_Resize(object sender, EventArgs e)
        {
            // At 1160 pixels or wider, the filter controls fit a 34-pixel strip and the grid
            // starts at y 61. Below that width the strip grows to 70 pixels and the grid moves
            // down to y 95. In both cases the grid height fills panelEx1 down to the pager with a
            // 5-pixel gap.
            int Width = this.Width;
            if (Width >= 1160)
            {
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new Point(0, 50);
                this.dgvData.Location = new Point(10, 61);
                this.dgvData.Size = new Size(panelEx2.Width - 20, this.panelEx1.Height - this.dgvData.Location.Y - this.ucPagerEx1.Height - 5);
            }
            else
            {
                this.dgvData.Size = new Size(panelEx2.Width - 20, this.panelEx1.Height - this.dgvData.Location.Y - this.ucPagerEx1.Height - 5);
                this.dgvData.Location = new Point(10, 95);
                this.panelEx2.Location = new Point(0, 85);
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 70);
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 公共方法处理
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every filter or view change goes through here: paging restarts at page one with the
            // configured page size, then Bind is called on the pager, which has
            // UcPagerEx1_EventPaging registered as its paging handler.
            UcPagerEx1.PageCurrent = 1;                                                             //当前页
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();     //页大小
            UcPagerEx1.Bind();
        }




        #region 绑定数据

        /// <summary>
        /// 绑定数据(订单)
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        int UcPagerEx1_EventPaging(UCPager.EventPagingArg e)
        {
            // Builds one page: the view, columns and condition come from the current checkboxes,
            // business type and DictData, sorted on Ord_Number. The method returns
            // pageData.TotalCount as the query leaves it, for the pager's page count.
            PageData pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;
            // These key columns are hidden in the grid but filled on every row, so the pickup
            // dialog can read them from whichever row is current.
            string strHideField = "Ord_Number,Ordv_ViceNumber";
            string[] strHideFields = strHideField.Split(',');

            // tbl stays null unless the query returns at least one table. It is assigned inside
            // the invoked callback and then given to the pager as its data source.
            DataTable tbl = null;
            FrmLoadHandling.LoadDoWorkMethod((obj, backgroundWorker) =>
            {
                try
                {

                    DataSet ds = pageData.QueryOrderDataTable();
                    // Grid controls must be changed on the UI thread, so the whole rebuild is
                    // marshalled through Invoke from the delegate passed to
                    // FrmLoadHandling.LoadDoWorkMethod.
                    this.Invoke(new UpdateControl(() =>
                       {
                           if (ds.Tables.Count > 0)
                           {
                               tbl = ds.Tables[0];
                               bool blscolumn = true;
                               // Columns and rows are rebuilt from scratch on every page, because
                               // the column set differs between views and the product columns are
                               // appended after the order columns.
                               this.dgvData.Columns.Clear(); //清空
                               this.dgvData.Rows.Clear();  //清空
                               // orderTable copies every value as a trimmed string into untyped
                               // columns. Later checks such as the Ord_Number grouping are
                               // therefore plain string comparisons, and database nulls become
                               // empty strings.
                               DataTable orderTable = new DataTable();
                               for (int i = 0; i < tbl.Columns.Count; i++)
                               {
                                   DataColumn dc = new DataColumn(tbl.Columns[i].ColumnName.ToString());
                                   orderTable.Columns.Add(dc);
                               }

                               for (int i = 0; i < tbl.Rows.Count; i++)
                               {
                                   DataRow dr = orderTable.NewRow();
                                   for (int j = 0; j < tbl.Columns.Count; j++)
                                   {
                                       dr[j] = tbl.Rows[i][tbl.Columns[j].ToString().Trim()].ToString().Trim();
                                   }
                                   orderTable.Rows.Add(dr);
                               }
                               // Each order column becomes a read-only grid column named after the
                               // view column. Cells can then be looked up by those names later,
                               // such as Ord_Number in the pickup handler and 订单号 for freezing.
                               for (int i = 0; i < orderTable.Columns.Count; i++)
                               {
                                   DataGridViewColumn column = new DataGridViewColumn();
                                   for (int d = 0; d < strHideFields.Length; d++)
                                   {
                                       if (orderTable.Columns[i].ColumnName.Trim() == strHideFields[d].Trim())
                                       {
                                           column.Visible = false;
                                       }
                                   }
                                   column.ReadOnly = true;
                                   column.Name = orderTable.Columns[i].ToString().Trim();
                                   column.HeaderText = orderTable.Columns[i].ToString().Trim();
                                   this.dgvData.Columns.Add(column);
                               }

                               for (int i = 0; i < orderTable.Rows.Count; i++)
                               {
                                   // Each order row produces one grid row per product line, and at
                                   // least one grid row. Order cells come first and product cells
                                   // after, matching the column order built above.
                                   DataGridViewRow row = new DataGridViewRow();
                                   DataGridViewCell cell = null;

                                   // 欠款 is parsed from its string copy; for example, "120.00"
                                   // gives 120 and paints the row's text red.
                                   if (Convert.ToDecimal(orderTable.Rows[i]["欠款"]) > 0)
                                   {
                                       row.DefaultCellStyle.ForeColor = Color.Red;
                                   }  //判断欠款是否大于0,如果大于0则变为红色

                                   // The product query gives each product field a display name and
                                   // formats it through database functions. It returns only lines
                                   // with OPlist_Type '2' for this order number and vice number,
                                   // with single quotes doubled in both keys.
                                   string StrField = "OPlist_ProdName AS 商品名称,dbo.fn_CheckIsExpedited(OPlist_IsExpedited) AS 加急,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_PickupTime)) AS 取件日期,OPlist_SendVendor AS 是否发出,"
                                       + "dbo.fn_CheckProductReworkStatus(OPlist_ReworkStatus) AS 是否返工,dbo.fn_CheckProductCompletedStatus(OPlist_CompletedStatus) AS 是否完成,dbo.fn_CheckProductTakePiecesStatus(OPlist_PickupStatus) AS 是否取走";

                                   DataTable dtProductList = pbll.GetListProductList(StrField, "OPlist_OrderNumber = '" + orderTable.Rows[i]["Ord_Number"].ToString().Trim().Replace("'", "''") + "' and OPlist_ViceNumber= '" + orderTable.Rows[i]["Ordv_ViceNumber"].ToString().Trim().Replace("'", "''") + "' and OPlist_Type = '2'").Tables[0];
                                   // Product columns are added once, from the first product query,
                                   // because every query uses the same field list.
                                   if (blscolumn)
                                   {

                                       for (int j = 0; j < dtProductList.Columns.Count; j++)
                                       {
                                           DataGridViewColumn column = new DataGridViewColumn();
                                           column.ReadOnly = true;
                                           column.Name = dtProductList.Columns[j].ToString().Trim();
                                           column.HeaderText = dtProductList.Columns[j].ToString().Trim();
                                           this.dgvData.Columns.Add(column);
                                       }
                                       blscolumn = false;
                                   }
                                   // The first order row always shows all order values and starts
                                   // the alternating background with the single-row color.
                                   if (i == 0)
                                   {
                                       for (int j = 0; j < orderTable.Columns.Count; j++)
                                       {

                                           cell = new DataGridViewTextBoxCell();
                                           cell.Value = orderTable.Rows[i][orderTable.Columns[j].ColumnName].ToString();
                                           row.Cells.Add(cell);
                                       }

                                       row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                   }
                                   else
                                   {
                                       // Matching the previous order row's Ord_Number means
                                       // another vice number of the same order; sorting on
                                       // Ord_Number keeps such rows adjacent. Order cells are
                                       // blanked except the hidden keys and 拍摄名称, and the row
                                       // keeps the last grid row's background. For example, order
                                       // A with vice numbers v1 and v2 shows A's details once,
                                       // then a v2 row showing only its 拍摄名称 beside its products.
                                       if (orderTable.Rows[i]["Ord_Number"].ToString().Trim() == orderTable.Rows[i - 1]["Ord_Number"].ToString().Trim())
                                       {
                                           for (int j = 0; j < orderTable.Columns.Count; j++)
                                           {
                                               bool blshide = false;
                                               for (int d = 0; d < strHideFields.Length; d++)
                                               {
                                                   if (orderTable.Columns[j].ColumnName.Trim() == strHideFields[d].Trim() || orderTable.Columns[j].ColumnName.Trim() == "拍摄名称")
                                                   {
                                                       blshide = true;
                                                       break;
                                                   }
                                               }
                                               cell = new DataGridViewTextBoxCell();
                                               if (blshide)
                                               {
                                                   cell.Value = orderTable.Rows[i][orderTable.Columns[j].ColumnName].ToString();
                                               }
                                               else
                                               {
                                                   cell.Value = "";
                                               }
                                               row.Cells.Add(cell);
                                           }
                                           row.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;
                                       }
                                       else
                                       {
                                           for (int j = 0; j < orderTable.Columns.Count; j++)
                                           {
                                               cell = new DataGridViewTextBoxCell();
                                               cell.Value = orderTable.Rows[i][orderTable.Columns[j].ColumnName].ToString();
                                               row.Cells.Add(cell);
                                           }

                                           // A new order flips the background relative to the last
                                           // grid row, so consecutive orders alternate between the
                                           // two colors however many product rows each one takes.
                                           if (this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor == this.dgvData.DataGridViewRowsBackColor_Double())
                                           {
                                               row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                           }
                                           else
                                           {
                                               row.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Double();
                                           }
                                       }
                                   }

                                   // The first product line fills the rest of the current row.
                                   // Each further line gets a new row that copies the last row's
                                   // background and repeats the red debt color.
                                   if (dtProductList.Rows.Count > 0)
                                   {
                                       for (int j = 0; j < dtProductList.Rows.Count; j++)
                                       {
                                           if (j == 0)
                                           {
                                               for (int d = 0; d < dtProductList.Columns.Count; d++)
                                               {
                                                   cell = new DataGridViewTextBoxCell();
                                                   cell.Value = dtProductList.Rows[j][dtProductList.Columns[d].ColumnName].ToString();
                                                   row.Cells.Add(cell);
                                               }

                                               // The main row is added to the grid only after its
                                               // product cells are appended, so its cell count
                                               // matches the column count.
                                               this.dgvData.Rows.Add(row);
                                           }
                                           else
                                           {
                                               DataGridViewRow row_ = new DataGridViewRow();
                                               DataGridViewCell cell_ = null;
                                               row_.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;

                                               if (Convert.ToDecimal(orderTable.Rows[i]["欠款"]) > 0)
                                               {
                                                   row_.DefaultCellStyle.ForeColor = Color.Red;
                                               }  //判断欠款是否大于0,如果大于0则变为红色

                                               // Unlike the vice-number row, 拍摄名称 is blanked here
                                               // too; apart from the hidden keys, only the product
                                               // cells carry values on extra product rows.
                                               for (int d = 0; d < orderTable.Columns.Count; d++)
                                               {
                                                   bool blshide = false;
                                                   for (int k = 0; k < strHideFields.Length; k++)
                                                   {
                                                       if (orderTable.Columns[d].ColumnName.Trim() == strHideFields[k].Trim())
                                                       {
                                                           blshide = true;
                                                           break;
                                                       }
                                                   }
                                                   cell_ = new DataGridViewTextBoxCell();
                                                   if (blshide)
                                                   {
                                                       cell_.Value = orderTable.Rows[i][orderTable.Columns[d].ColumnName].ToString();
                                                   }
                                                   else
                                                   {
                                                       cell_.Value = "";
                                                   }
                                                   row_.Cells.Add(cell_);
                                               }

                                               for (int d = 0; d < dtProductList.Columns.Count; d++)
                                               {
                                                   cell_ = new DataGridViewTextBoxCell();
                                                   cell_.Value = dtProductList.Rows[j][dtProductList.Columns[d].ColumnName].ToString();
                                                   row_.Cells.Add(cell_);
                                               }
                                               this.dgvData.Rows.Add(row_);
                                           }
                                       }

                                   }
                                   else
                                   {
                                       // An order with no product lines still gets one grid row,
                                       // padded with empty product cells so the cell count matches
                                       // the column count.
                                       for (int d = 0; d < dtProductList .Columns.Count; d++)
                                       {
                                           cell = new DataGridViewTextBoxCell();
                                           cell.Value = "";
                                           row.Cells.Add(cell);
                                       }
                                       this.dgvData.Rows.Add(row);
                                   }
                               }
                           }
                           else
                           {
                               // With no table returned, DataColumns is given the current field
                               // list and the two hidden key names to set up the empty grid's
                               // columns.
                               this.dgvData.DataColumns(GetFieldName(), strHideField);
                           }
                       }));
                }
                catch
                {
                }

            }, null);

            try
            {
                // The pager gets the raw page table, and the 订单号 column is frozen so it stays in
                // view while the wide order and product columns scroll sideways.
                UcPagerEx1.TbDataSource = tbl;
                this.dgvData.Columns["订单号"].Frozen=true ;
              }
            catch
            {
            }
            // Clearing the selection leaves SelectedRows empty, so the pickup button asks the user
            // to choose an order until a row is picked.
            this.dgvData.ClearSelection();
            return pageData.TotalCount;
        }

        /// <summary>
        /// 获取字段名
        /// </summary>
        private string GetFieldName()
        {
            // The column list has to match the view GetTableName_Main picks from the same state.
            // With IsChk set or IsPortrait off, the checked box or business type picks the 写真, 婚纱,
            // 儿童 or combined set. With IsPortrait on and no box checked, the combined view is
            // read; for 婚纱版 its shared name and phone columns are aliased to the 婚纱 names, and
            // other types outside the listed ones get an empty list.
            string StrField = "";
            if (IsChk || !IsPortrait)
            {

                if (this.chkPortraitVersion.Checked)
                {
                    // Every set begins with the two hidden keys Ord_Number and Ordv_ViceNumber and
                    // includes 订单号 and 欠款, which the grid builder reads by name.
                    StrField = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,欠款,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄状态";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,欠款,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄状态";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,欠款,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄状态,拍摄名称";
                }
                else
                {
                    StrField = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,欠款,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄状态,拍摄名称";
                }
            }
            else if (IsPortrait)
            {

                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,欠款,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄状态,拍摄名称";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,欠款,设计状态,设计师,设计日期,看设计状态,看设计师,看设计日期,拍摄状态,拍摄名称";
                }
            }
            return StrField;

        }

        /// <summary>
        /// 获取SQL语句查询条件
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            // Builds the condition in parts, each joined with "and" only when something comes
            // before it: text search, shooting status, completed status, pickup-date range, order
            // type and shop. The search text has its single quotes doubled and is matched with
            // LIKE '%text%' against the order number, the view's name and phone columns, the order
            // taker, and dbo.f_GetPy of the names.
            string strWhere = "";
            string StrQueryText = this.cmbQueryText.Text.Trim().Replace("'", "''");

            // The search branches follow the same precedence as the view choice, so they name only
            // columns present in the view being read. For example, a 婚纱版 login with IsPortrait and
            // no box checked reads the combined view; it fails the 婚纱 test because of !IsPortrait
            // and reaches the last branch, which uses [男/家姓名] and [女/宝姓名].
            if (this.chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                if (StrQueryText != "")
                {
                    strWhere += " ( 订单号 like '%" + StrQueryText + "%' or 客户姓名 like '%" + StrQueryText + "%' or 客户电话 like '%" + StrQueryText + "%' or 接单人 like '%" + StrQueryText + "%' ";
                    strWhere += " or dbo.f_GetPy(客户姓名) like '%" + StrQueryText + "%' or dbo.f_GetPy(接单人) like '%" + StrQueryText + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !IsPortrait))
            {
                if (StrQueryText != "")
                {
                    strWhere += " ( 订单号 like '%" + StrQueryText + "%' or 男宾姓名 like '%" + StrQueryText + "%' or 女宾姓名 like '%" + StrQueryText + "%' or 男宾电话 like '%" + StrQueryText + "%' or 女宾电话 like '%" + StrQueryText + "%' or 接单人 like '%" + StrQueryText + "%' ";
                    strWhere += " or dbo.f_GetPy(男宾姓名) like '%" + StrQueryText + "%' or dbo.f_GetPy(女宾姓名) like '%" + StrQueryText + "%' or dbo.f_GetPy(接单人) like '%" + StrQueryText + "%')";
                }

            }
            else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (StrQueryText != "")
                {
                    // A 儿童版 login with IsPortrait and no box checked reads the combined view, so
                    // it searches the shared bracketed columns instead of 家长姓名 and 宝贝姓名.
                    if (this.chkKidsVersion.Checked || !IsPortrait)
                    {
                        strWhere += " ( 订单号 like '%" + StrQueryText + "%' or 家长姓名 like '%" + StrQueryText + "%' or 宝贝姓名 like '%" + StrQueryText + "%' or 家长电话 like '%" + StrQueryText + "%' or 接单人 like '%" + StrQueryText + "%' ";
                        strWhere += " or dbo.f_GetPy(家长姓名) like '%" + StrQueryText + "%' or dbo.f_GetPy(宝贝姓名) like '%" + StrQueryText + "%' or dbo.f_GetPy(接单人) like '%" + StrQueryText + "%')";
                    }
                    else
                    {
                        strWhere += " ( 订单号 like '%" + StrQueryText + "%' or [男/家姓名] like '%" + StrQueryText + "%' or [女/宝姓名] like '%" + StrQueryText + "%' or [男/家电话] like '%" + StrQueryText + "%' or 女宾电话 like '%" + StrQueryText + "%' or 接单人 like '%" + StrQueryText + "%' ";
                        strWhere += " or dbo.f_GetPy([男/家姓名]) like '%" + StrQueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + StrQueryText + "%' or dbo.f_GetPy(接单人) like '%" + StrQueryText + "%')";
                    }
                }
            }
            else if ((!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                    ||
                (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType()))
            {
                if (StrQueryText != "")
                {
                    strWhere += " ( 订单号 like '%" + StrQueryText + "%' or [男/家姓名] like '%" + StrQueryText + "%' or [女/宝姓名] like '%" + StrQueryText + "%' or [男/家电话] like '%" + StrQueryText + "%' or 女宾电话 like '%" + StrQueryText + "%' or 接单人 like '%" + StrQueryText + "%' ";
                    strWhere += " or dbo.f_GetPy([男/家姓名]) like '%" + StrQueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + StrQueryText + "%' or dbo.f_GetPy(接单人) like '%" + StrQueryText + "%')";
                }
            }

            // Each comma-separated status becomes an OR term inside one parenthesised group; the
            // default "OK,拍摄中" produces ( 拍摄状态='OK' or 拍摄状态='拍摄中').
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                string[] Status = DictData["PhotographyStatus"].Split(',');
                if (strWhere == "")
                {
                    strWhere += " (";
                }
                else
                {
                    strWhere += " and (";
                }

                for (int i = 0; i < Status.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere += " 拍摄状态='" + Status[i].Trim() + "'";
                    }
                    else
                    {
                        strWhere += " or 拍摄状态='" + Status[i].Trim() + "'";
                    }
                }

                strWhere += ")";
            }

            // Same construction for 是否完成. Each query button clears DictData before storing its
            // filter, so after a button click only one of the two status keys is present.
            if (DictData.ContainsKey("CompletedStatus") && DictData["CompletedStatus"].ToString().Trim().Length > 0)
            {
                string[] Status = DictData["CompletedStatus"].Split(',');
                if (strWhere == "")
                {
                    strWhere += " (";
                }
                else
                {
                    strWhere += " and (";
                }

                for (int i = 0; i < Status.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere += " 是否完成='" + Status[i].Trim() + "'";
                    }
                    else
                    {
                        strWhere += " or 是否完成='" + Status[i].Trim() + "'";
                    }
                }

                strWhere += ")";
            }


            // Both bounds must be present and non-blank. They are parsed and written back with
            // default DateTime formatting, and 取件日期 is converted to datetime by the database
            // before the BETWEEN test.
            if (DictData.ContainsKey("StartTakePiecesTime") && DictData["StartTakePiecesTime"].ToString().Trim().Length > 0
                    &&
                DictData.ContainsKey("EndTakePiecesTime") && DictData["EndTakePiecesTime"].ToString().Trim().Length > 0)
            {
                if (strWhere != "")
                {
                    strWhere += " and (Convert(datetime,取件日期) between '" + Convert.ToDateTime(DictData["StartTakePiecesTime"].ToString().Trim()) + "' and '" + Convert.ToDateTime(DictData["EndTakePiecesTime"].ToString().Trim()) + "')";
                }
                else
                {
                    strWhere += " (Convert(datetime,取件日期) between '" + Convert.ToDateTime(DictData["StartTakePiecesTime"].ToString().Trim()) + "' and '" + Convert.ToDateTime(DictData["EndTakePiecesTime"].ToString().Trim()) + "')";
                }
            }

            // Order-type filtering applies only when no version box is checked. With IsPortrait,
            // WEFW is added to the business type's own prefixes; without it, 婚纱版 keeps WEHS, 儿童版
            // keeps WEKT and 旗舰版 keeps both, and any other type adds nothing. Enum member names
            // are written as the values, so 儿童版 with IsPortrait gives 订单类型 in ('WEKT','WEFW').
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEFW.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEFW.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEFW.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEFW.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEFW.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEFW.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.WEHS.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.WEKT.ToString().Trim() + "')";
                        }
                    }
                }
            }

            // Unless the group box is checked, orders are limited to the logged-in shop through
            // Ord_DividedShop. For example, an empty search, the default status, no box checked,
            // IsPortrait off, 婚纱版 and the group box unchecked give ( 拍摄状态='OK' or 拍摄状态='拍摄中') And
            // 订单类型 in ('WEHS') and Ord_DividedShop = the shop id.
            if (!chkGroupInfo.Checked)
            {
                if (strWhere != "")
                {
                    strWhere += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strWhere += " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        private string GetTableName_Main()
        {
            // Uses the same precedence as GetFieldName: the checked box or business type picks the
            // 写真, 婚纱 or 儿童 view, with the Almighty view as fallback. With IsPortrait on and no box
            // checked, the Almighty view is read whatever the business type.
            string StrField = "";
            if (IsChk || !IsPortrait)
            {

                if (this.chkPortraitVersion.Checked)
                {
                    StrField = "NewView_DoorCityTotakePiece_Portrait";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "NewView_DoorCityTotakePiece_Wedding";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "NewView_DoorCityTotakePiece_Children";
                }
                else
                {
                    StrField = "NewView_DoorCityTotakePiece_Almighty";
                }
            }
            else if (IsPortrait)
            {
                StrField = "NewView_DoorCityTotakePiece_Almighty";
            }
            return StrField;

        }

        /// <summary>
        /// 获取显示主表名
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            // Picks a name string with the same state rules as the view choice. With IsPortrait on
            // and no box checked, it separates 婚纱版, 儿童版 and 旗舰版 and returns an empty string for
            // any other business type.
            string StrField = "";
            if (IsChk || !IsPortrait)
            {

                if (this.chkPortraitVersion.Checked)
                {
                    StrField = "E_FormA00048";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "E_FormA00047";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "E_FormA00046";
                }
                else
                {
                    StrField = "E_FormA00043";
                }
            }
            else
            {
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "E_FormA00045";

                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "E_FormA00044";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    StrField = "E_FormA00043";
                }
            }
            return StrField;
        }

        #endregion

        #endregion

        /// <summary>
        /// Parameterless delegate that carries the grid-rebuilding lambda into Control.Invoke.
        /// </summary>
        private delegate void UpdateControl();

    }
}
