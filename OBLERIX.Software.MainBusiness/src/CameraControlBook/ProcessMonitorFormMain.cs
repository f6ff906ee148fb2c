/*
 * Shows a colour-coded progress grid of studio orders and lets the user refresh it, filter it by
 * order type, search text and shop, export it, edit alert thresholds and record a delay on one
 * step. Each load goes through PublicFunctionRows. It rebuilds the grid columns and a WHERE clause
 * from the checkboxes and query box on the UI thread, then reads the order view and the whole
 * process-delay table. It then builds one row per order, colouring each step cell against
 * configured day thresholds and any delay record. The column set and each row's cell set both
 * depend on the same strType value, so they must change together. The query button, the Enter key,
 * the checkboxes and any dialog that reports a save all call PublicFunctionRows again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.DataGridViewExport;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Helper;
using Microsoft.Win32;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
namespace OBLERIX.Software.MainBusiness.CameraControlBook
{
    /// <summary>
    /// Inherits its controls (dgvData, the type checkboxes, chkGroupInfo, cmbQueryText, ucPagerEx1
    /// and the panels) from the UI base form, and overrides that form's event handlers with the
    /// data logic.
    /// </summary>
    public class ProcessMonitorFormMain : OBLERIX.Software.UI.CameraControlBook.ProcessMonitorFormMain
    {
        #region --字段属性--

        /// <summary>
        /// Read once when the form is created. ProcessMonitorFormMain_Shown uses it to decide
        /// whether the portrait checkbox, and for some business types a second checkbox, can appear
        /// at all.
        /// </summary>
        bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;   //是否启用写真模块

        /// <summary>
        /// Set by the three type checkbox handlers to whether the clicked box ended up checked.
        /// </summary>
        bool IsChk = false;     //单选框是否选中

         /// <summary>
         /// Fixed at true by its initialiser, so the branch in ProcessMonitorFormMain_Shown that
         /// hides chkGroupInfo only runs if this value changes.
         /// </summary>
         readonly bool IsEnableGroup = true;   //是否启用

        /// <summary>
        /// Serves both reads in PublicFunctionRows: the filtered order view and the unfiltered
        /// process-delay table.
        /// </summary>
        BLL_ErpOrder orbll = new BLL_ErpOrder();

        /// <summary>
        /// Reads the alert threshold rows from system configuration on every load.
        /// </summary>
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();

        BLL_ErpOrderProcessMonitor ordpmbll = new BLL_ErpOrderProcessMonitor();
        #endregion
        #region --窗体加载--
        /// <summary>
        /// Adds nothing to the base construction; all loading waits for the Shown event so the
        /// controls exist and the login's business type is known.
        /// </summary>
        public ProcessMonitorFormMain()
        {

        }

        #endregion
        #region --加载--
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ProcessMonitorFormMain_Shown(object sender, EventArgs e)
        {

            // All three type checkboxes start hidden and only the business types below reveal any.
            // Any other type, such as 写真版, keeps all three hidden, and the grid type then comes
            // from the business type alone in PublicFunctionRows.
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;
            // Example: for 婚纱版 with IsPortrait false, no box is shown, so PublicFunctionRows sees
            // none checked and picks strType "0" from the business type. With IsPortrait true,
            // both the 写真 and 婚纱 boxes show and the user can switch to type "2".
            switch (SuccessfulLogin.GetBusinessType())
            {
                // 旗舰版 always offers the kids and dress boxes, because with none checked it lists
                // every order type and each box narrows the list to one.
                case BusinessType.旗舰版:                                   //如果为旗舰版
                    chkKidsVersion.Visible = true;
                    chkDressVersion.Visible = true;
                    // The portrait box is offered only when the photo edition flag was on at form
                    // creation.
                    if (this.IsPortrait)                                            // 如果开启写真版块
                    {
                        chkPortraitVersion.Visible = true;
                    }
                    break;
                case BusinessType.婚纱版:                                      //如果为婚纱版
                    // Here the dress box appears only alongside the portrait box, giving the user
                    // a choice between the two types; without portrait the login type alone fixes
                    // the grid to "0".
                    if (this.IsPortrait)                                           //如果开启写真版块
                    {
                        chkPortraitVersion.Visible = true;
                        chkDressVersion.Visible = true;
                    }
                    break;
                case BusinessType.儿童版:                                       //如果为儿童版
                    // Mirrors the 婚纱版 case for 儿童版: with portrait enabled both boxes appear,
                    // otherwise the grid is fixed to type "1".
                    if (this.IsPortrait)                                           //如果开启写真版块
                    {
                        chkPortraitVersion.Visible = true;
                        chkKidsVersion.Visible = true;
                    }
                    break;
            }

            if (!IsEnableGroup)   //如果未启用分组
            {
                chkGroupInfo.Visible = false;
            }
            // These four panels use the same colours that PublicFunctionRows gives step cells.
            // Steel blue is a pending step not yet overdue, green is a finished step, red is
            // overdue or past its delay date, and orange is a delay whose date has not passed.
            panelEx5.BackColor = Color.LightSteelBlue;
            panelEx6.BackColor = Color.Green;
            panelEx7.BackColor = Color.Red;
            panelEx8.BackColor = Color.Orange;

            // Runs the first load only after the checkbox visibility above is settled, since the
            // type choice reads those checkboxes.
            PublicFunctionRows();
        }
        #endregion
        #region 快捷键
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter runs the same query as the button. btnQuery_Click does not read its arguments,
            // so null is passed for the EventArgs.
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(this, null);
            }
        }
        #endregion
        /// <summary>
        /// Parameterless delegate type used to wrap the anonymous blocks given to Invoke, which
        /// needs a concrete delegate type rather than a bare anonymous method.
        /// </summary>
        private delegate void UpdateControl();
        #region --公共方法--
        /// <summary>
        /// 公共方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // StrWhere and strType are filled inside the first Invoke block and read later by the
            // database call and the second Invoke block through closure capture. That is why they
            // are declared out here, above both blocks.
            string StrWhere = "";
            String strType = "";
            // The whole load is handed to FrmLoadHandling.LoadDoWorkMethod as a delegate with a
            // BackgroundWorker parameter. Every touch of a control inside it goes through
            // this.Invoke, while the two database reads sit between the two Invoke blocks.
            FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                try
                {
                    // Runs on the thread that owns the form, which is where the checkboxes, the
                    // query box and the grid are read and rebuilt. If anything here throws, the
                    // empty catch below lets the query run with whatever StrWhere holds at that
                    // point.
                    this.Invoke(new UpdateControl(delegate()
                    {
                        #region --是否为写真版--
                        // The first matching test wins, and each test also accepts the logged-in
                        // business type, so a 写真版 login always yields "2". A single checked box
                        // gives "2", "0" or "1", and none checked under 旗舰版 gives "", which means
                        // no type filter. Example: 旗舰版 with only chkKidsVersion checked fails the
                        // first two tests and gets "1".
                        if ((chkPortraitVersion.Checked && !chkKidsVersion.Checked && !chkDressVersion.Checked) || (BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strType = "2";
                        }
                        #endregion
                        #region --是否为婚纱版--
                        else if ((chkDressVersion.Checked && !chkKidsVersion.Checked && !chkPortraitVersion.Checked) || (BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {

                            strType = "0";
                        }
                        #endregion
                        #region --是否为儿童版--
                        else if ((chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked) || (BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {

                            strType = "1";                               //儿童版
                        }
                        #endregion
                        #region --是否为旗舰版--
                        else if ((!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked) || (BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strType = "";
                        }
                        #endregion
                        // Columns and rows are both cleared and rebuilt on every load, because the
                        // name and phone columns differ by strType.
                        dgvData.Columns.Clear();
                        dgvData.Rows.Clear();
                        dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        dgvData.ColumnHeadersHeight = 24;
                        //此处添加列头
                        DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                        // The first two columns are hidden and carry the order's key pair from
                        // Ord_Number and Ord_ViceNumber. dgvData_CellMouseDoubleClick reads them
                        // by the names strNumber and strViceNumber.
                        dgvCol.HeaderText = "strNumber";
                        dgvCol.Name = "strNumber";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 120;
                        dgvCol.Visible = false;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "strViceNumber";
                        dgvCol.Name = "strViceNumber";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 120;
                        dgvCol.Visible = false;
                        dgvData.Columns.Add(dgvCol);

                        // The visible order number column shows the view's 订单号 field, not the
                        // Ord_Number key held in the hidden column.
                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "订单号";
                        dgvCol.Name = "strNumber";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 120;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        // The first name column is present for every type; only its header text
                        // depends on strType.
                        switch (strType)
                        {
                            case "":
                                dgvCol.HeaderText = "男/家姓名";
                                break;
                            case "1":
                                dgvCol.HeaderText = "家长姓名";
                                break;
                            case "0":
                                dgvCol.HeaderText = "男宾姓名";
                                break;
                            case "2":
                                dgvCol.HeaderText = "客户姓名";
                                break;
                        }
                        dgvCol.Name = "strName1";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 80;
                        dgvData.Columns.Add(dgvCol);
                        // The second name column exists only for types "", "0" and "1". The row
                        // code adds the 姓名2 cell under the same test, and the two tests must stay
                        // identical or the cells stop lining up with the columns.
                        if (strType == "" || strType == "0" || strType == "1")
                        {
                            dgvCol = new DataGridViewTextBoxColumn();
                            switch (strType)
                            {
                                case "":
                                    dgvCol.HeaderText = "女/宝姓名";
                                    break;
                                case "0":
                                    dgvCol.HeaderText = "女宾姓名";
                                    break;
                                case "1":
                                    dgvCol.HeaderText = "宝贝姓名";
                                    break;
                            }
                            dgvCol.Name = "strName2";
                            dgvCol.ReadOnly = true;
                            dgvCol.Width = 80;
                            dgvData.Columns.Add(dgvCol);
                        }

                        // From here through 取走 the columns are the same for every type. The six
                        // step columns, 拍照 to 取走, receive the coloured cells, and their header
                        // texts are the step names used by the double-click handler.
                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "接单人";
                        dgvCol.Name = "strStore";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 120;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "订单日期";
                        dgvCol.Name = "strOrdDate";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 70;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "拍照日期";
                        dgvCol.Name = "strPhotographDate";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 70;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "选片日期";
                        dgvCol.Name = "strSelectionFilmDate";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 70;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "拍照";
                        dgvCol.Name = "strPhotograph";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 65;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "拍完";
                        dgvCol.Name = "strPhotographOK";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 65;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "选片";
                        dgvCol.Name = "strSelectionFilm";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 65;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "看样";
                        dgvCol.Name = "strLookSample";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 65;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "件齐";
                        dgvCol.Name = "strPieceQi";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 65;
                        dgvData.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.HeaderText = "取走";
                        dgvCol.Name = "strTakeAway";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 65;
                        dgvData.Columns.Add(dgvCol);

                        // The first phone column is always present; its header follows the same
                        // per-type wording as the first name column.
                        dgvCol = new DataGridViewTextBoxColumn();
                        switch (strType)
                        {
                            case "":
                                dgvCol.HeaderText = "男/家电话";
                                break;
                            case "0":
                                dgvCol.HeaderText = "男宾电话";
                                break;
                            case "1":
                                dgvCol.HeaderText = "家长电话";
                                break;
                            case "2":
                                dgvCol.HeaderText = "客户电话";
                                break;
                        }
                        dgvCol.Name = "strPhone1";
                        dgvCol.ReadOnly = true;
                        dgvCol.Width = 80;
                        dgvData.Columns.Add(dgvCol);
                        // The second phone column exists only for "" and "0", a narrower test than
                        // the second name column, so type "1" shows two names but one phone. The
                        // row code repeats this exact test for 电话2.
                        if (strType == "" || strType == "0")
                        {
                            dgvCol = new DataGridViewTextBoxColumn();
                            dgvCol.HeaderText = "女宾电话";
                            dgvCol.Name = "strPhone2";
                            dgvCol.ReadOnly = true;
                            dgvCol.Width = 80;
                            dgvData.Columns.Add(dgvCol);
                        }

                        //查询

                        //条件判断
                        if (strType != "")
                        {
                            // Restricts the list to the chosen order type; when strType is "" no
                            // type condition is added and every type is listed.
                            StrWhere = " Ord_Type = '" + strType + "'";
                        }



                        #region --按搜索条件--
                        // Trims the search text and doubles any single quotes so the text fits
                        // inside the quoted LIKE patterns below.
                        string queryText = cmbQueryText.Text.Trim().Replace("'", "''");
                        // An empty search adds no condition. Otherwise the text is matched
                        // anywhere within the order number, both names and 接单人, and also within
                        // dbo.f_GetPy of those three name fields. The two branches differ only by
                        // the leading And, which is needed when a type filter already exists.
                        if (queryText != "")
                        {
                            if (StrWhere != "")
                            {
                                StrWhere = StrWhere + " And (订单号 like '%" + queryText + "%' or 姓名1 like '%" + queryText
                                + "%' or 姓名2 like '%" + queryText + "%' or 接单人 like '%"
                                + queryText + "%' or dbo.f_GetPy(姓名1) like '%" + queryText + "%' or dbo.f_GetPy(姓名2) like '%" + queryText
                                + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                            }
                            else
                            {
                                StrWhere = StrWhere + " (订单号 like '%" + queryText + "%' or 姓名1 like '%" + queryText
                                + "%' or 姓名2 like '%" + queryText + "%' or 接单人 like '%"
                                + queryText + "%' or dbo.f_GetPy(姓名1) like '%" + queryText + "%' or dbo.f_GetPy(姓名2) like '%" + queryText
                                + "%' or dbo.f_GetPy(接单人) like '%" + queryText + "%')";
                            }
                        }
                        #endregion
                        #region --按分组显示--
                        // Unless chkGroupInfo is checked, only orders whose Ord_DividedShop equals
                        // the logged-in company ID are listed. Example: strType "0", search "ab"
                        // and the box unchecked give Ord_Type = '0', then And with the LIKE group,
                        // then and Ord_DividedShop equal to the company ID.
                        if (!chkGroupInfo.Checked)
                        {
                            if (StrWhere != "")
                            {
                                StrWhere = StrWhere + " and Ord_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                            }
                            else
                            {
                                StrWhere = StrWhere + " Ord_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                            }
                        }
                        #endregion
                    }));
                }
                catch { }
                //订单表
                DataTable tbl = orbll.GetView_Custom("NewView_WarningSet_Almighty", StrWhere, "", "*").Tables[0];

                //工序进度
                DataTable tblP = orbll.GetView_Custom("tb_ErpOrderProcessMonitor", "", "", "Ordpm_Number,Ordpm_ViceNumber,Ordpm_ProcessType,Ordpm_ProcessDays,Ordpm_ProcessDate,Ordpm_ProcessRemark,Ordpm_UpdateDateTime,Ordpm_UpdateName").Tables[0];
                // By this point the order view has been read with the built filter, and
                // tb_ErpOrderProcessMonitor has been read in full with no filter. Each order then
                // picks its own delay records from tblP in memory with DataTable.Select.
                try
                {
                    // The second block on the form's thread loads the alert thresholds and then
                    // fills the grid from tbl and tblP.
                    this.Invoke(new UpdateControl(delegate()
                    {
                        //警告设置信息
                        string OrderLater_NotShot = "";
                        string photographedLater_NotEnd = "";
                        string photographOKLater_NotSelect = "";
                        string SelectOKLater_NotLook = "";
                        string SelectOKLater_NotQi = "";
                        string SelectOKLater_NotTake = "";
                        // Alert thresholds are in days and are read from config rows whose remark
                        // is 'Alert'. A code that is absent leaves its value as "", and
                        // Convert.ToInt32("") then throws for each order. The per-row catch
                        // below leaves such orders out and a message reports how many.
                        DataTable alertSettings = sgbll.GetSystemConfigureCustom("Sconfig_Code,Sconfig_Value", "Sconfig_Remark = 'Alert'").Tables[0];
                        // Each configuration row is matched on its trimmed code. Unknown codes are
                        // ignored, and when a code appears twice the later row's value is kept.
                        for (int i = 0; i < alertSettings.Rows.Count; i++)
                        {
                            if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_OrderLater_NotShot")
                            {
                                OrderLater_NotShot = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                            }
                            else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_photographedLater_NotEnd")
                            {
                                photographedLater_NotEnd = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                            }
                            else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_photograpOKLater_NotSelect")
                            {
                                photographOKLater_NotSelect = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                            }
                            else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_SelectOKLater_NotLook")
                            {
                                SelectOKLater_NotLook = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                            }
                            else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_SelectOKLater_NotQi")
                            {
                                SelectOKLater_NotQi = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                            }
                            else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_SelectOKLater_NotTake")
                            {
                                SelectOKLater_NotTake = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                            }
                        }
                        //增加行
                        int failed = 0;
                        // Builds one grid row per order row. Cells are appended in exactly the
                        // column order built above, so a change to either list needs the same
                        // change in the other.
                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {
                            // The row joins the grid only through the last statement in this try.
                            // An exception at any earlier step, such as a bad date, therefore
                            // drops the whole order instead of leaving a partial row.
                            try
                            {
                            DataGridViewRow dgvRow = new DataGridViewRow();
                            dgvRow.Height = 25;

                            DataGridViewCell cell = null;
                            #region --订单号 存在隐藏列中--
                            cell = new DataGridViewTextBoxCell();
                            // Ord_Number and Ord_ViceNumber fill the two hidden columns and are
                            // also the pair used to find this order's delay records in tblP.
                            cell.Value = tbl.Rows[i]["Ord_Number"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --订单号副 存在隐藏列中--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --订单号显示--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["订单号"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --姓名1--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["姓名1"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --姓名2--
                            // Uses the same test as the strName2 column, so the cell count matches
                            // the column count.
                            if (strType == "" || strType == "0" || strType == "1")
                            {
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = tbl.Rows[i]["姓名2"].ToString().Trim();
                                dgvRow.Cells.Add(cell);
                            }
                            #endregion
                            #region --接单人--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["接单人"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --订单日期--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["订单日期"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --拍照日期--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["拍照日期"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --选片日期--
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = tbl.Rows[i]["选片日期"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --拍照--
                            cell = new DataGridViewTextBoxCell();
                            cell.Style.BackColor = Color.LightSteelBlue;
                            // strTG keeps the raw 拍照 status, because the 拍完 cell below is derived
                            // from it instead of from a view field.
                            string strTG = tbl.Rows[i]["拍照"].ToString().Trim();
                            cell.Value = strTG;
                            // Delay records are matched on both order numbers and on
                            // Ordpm_ProcessType equal to the step name. Only the first match,
                            // rows[0], feeds the tooltip and the colour.
                            DataRow[] rows = tblP.Select("Ordpm_Number = '" + tbl.Rows[i]["Ord_Number"].ToString().Trim() + "' and Ordpm_ViceNumber = '" + tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim() + "' and Ordpm_ProcessType = '拍照'");
                            if (rows.Length > 0)
                            {
                                // The tooltip shows the delay date and the reason, with line
                                // breaks in the reason replaced by two spaces so it stays on one
                                // line. An order without a delay record gets the tooltip 无.
                                string ToolTipText = "当前为(拍照)延期\r\n延   期：3天\r\n延期至："
                                    + Convert.ToDateTime(rows[0]["Ordpm_ProcessDate"]) + "\r\n原   因："
                                    + rows[0]["Ordpm_ProcessRemark"].ToString().Trim().Replace("\r\n", "  ");

                                cell.ToolTipText = ToolTipText;
                            }
                            else
                            {
                                cell.ToolTipText = "无";
                            }
                            // Only 未拍 and 拍摄中 count as pending; any other status is green. Without
                            // a delay record, red starts once the whole days since 订单日期 reach
                            // OrderLater_NotShot; before that the cell stays steel blue. Example:
                            // with a threshold of 7, an order dated 7 days 3 hours ago gives Days
                            // 7 and turns red, while 6 days 23 hours gives 6 and stays blue.
                            if (strTG == "未拍" || strTG == "拍摄中")
                            {

                                if (rows.Length > 0)
                                {
                                    // A pending step with a delay record is orange up to and
                                    // including the delay instant, and red once DateTime.Now
                                    // passes it; the comparison includes the time of day.
                                    if (DateTime.Now <= Convert.ToDateTime(rows[0]["Ordpm_ProcessDate"]))
                                    {
                                        cell.Style.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["订单日期"])).Days >= Convert.ToInt32(OrderLater_NotShot))
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                            }
                            else
                            {
                                cell.Style.BackColor = Color.Green;
                            }
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --拍完--
                            cell = new DataGridViewTextBoxCell();
                            cell.Style.BackColor = Color.LightSteelBlue;
                            // 拍完 has no view field of its own: it reads OK only when 拍照 is exactly
                            // OK and 未拍完 otherwise, so it is pending for every other 拍照 status.
                            string strTWC = "未拍完";
                            if (strTG == "OK")
                            {
                                strTWC = "OK";
                            }
                            cell.Value = strTWC;
                            DataRow[] rows1 = tblP.Select("Ordpm_Number = '" + tbl.Rows[i]["Ord_Number"].ToString().Trim() + "' and Ordpm_ViceNumber = '" + tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim() + "' and Ordpm_ProcessType = '拍完'");
                            if (rows1.Length > 0)
                            {
                                string ToolTipText = "当前为(拍完)延期\r\n延   期：3天\r\n延期至："
                                    + Convert.ToDateTime(rows1[0]["Ordpm_ProcessDate"]) + "\r\n原   因："
                                    + rows1[0]["Ordpm_ProcessRemark"].ToString().Trim().Replace("\r\n", "  ");

                                cell.ToolTipText = ToolTipText;
                            }
                            else
                            {
                                cell.ToolTipText = "无";
                            }
                            // Any value but OK is pending here, and a delay record gives the same
                            // orange or red handling as in the 拍照 cell.
                            if (strTWC != "OK")
                            {
                                if (rows1.Length > 0)
                                {
                                    if (DateTime.Now <= Convert.ToDateTime(rows1[0]["Ordpm_ProcessDate"]))
                                    {
                                        cell.Style.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    // Without a delay record, the clock starts at 开拍日期 when the
                                    // view supplies one and allows photographedLater_NotEnd days.
                                    // Otherwise it starts at 订单日期 and allows both stages. Example:
                                    // NotShot 7 and NotEnd 5 with no 开拍日期 turn the cell red from
                                    // 12 whole days after the order date.
                                    if (!string.IsNullOrEmpty(tbl.Rows[i]["开拍日期"].ToString().Trim()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["开拍日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["订单日期"])).Days >= Convert.ToInt32(OrderLater_NotShot) + Convert.ToInt32(photographedLater_NotEnd))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cell.Style.BackColor = Color.Green;
                            }
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --选片--
                            cell = new DataGridViewTextBoxCell();
                            cell.Style.BackColor = Color.LightSteelBlue;
                            cell.Value = tbl.Rows[i]["选片"].ToString().Trim();
                            DataRow[] rows2 = tblP.Select("Ordpm_Number = '" + tbl.Rows[i]["Ord_Number"].ToString().Trim() + "' and Ordpm_ViceNumber = '" + tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim() + "' and Ordpm_ProcessType = '选片'");
                            if (rows2.Length > 0)
                            {
                                string ToolTipText = "当前为(选片)延期\r\n延   期：3天\r\n延期至："
                                    + Convert.ToDateTime(rows2[0]["Ordpm_ProcessDate"]) + "\r\n原   因："
                                    + rows2[0]["Ordpm_ProcessRemark"].ToString().Trim().Replace("\r\n", "  ");

                                cell.ToolTipText = ToolTipText;
                            }
                            else
                            {
                                cell.ToolTipText = "无";
                            }
                            // Only the exact status 未选 counts as pending; any other value,
                            // including empty, makes the cell green.
                            if (tbl.Rows[i]["选片"].ToString().Trim() == "未选")
                            {
                                if (rows2.Length > 0)
                                {
                                    if (DateTime.Now <= Convert.ToDateTime(rows2[0]["Ordpm_ProcessDate"]))
                                    {
                                        cell.Style.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    // With a 拍照日期 the clock starts at the photo date and allows
                                    // photographOKLater_NotSelect days. Without one it starts at
                                    // 订单日期 and allows NotShot, NotEnd and NotSelect together.
                                    // Example: 7, 5 and 3 make 15 days from the order date.
                                    if (!string.IsNullOrEmpty(tbl.Rows[i]["拍照日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["拍照日期"])).Days >= Convert.ToInt32(photographOKLater_NotSelect))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["订单日期"])).Days >= Convert.ToInt32(OrderLater_NotShot) + Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cell.Style.BackColor = Color.Green;
                            }
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --看样--
                            cell = new DataGridViewTextBoxCell();
                            cell.Style.BackColor = Color.LightSteelBlue;
                            cell.Value = tbl.Rows[i]["看样"].ToString().Trim();
                            DataRow[] rows3 = tblP.Select("Ordpm_Number = '" + tbl.Rows[i]["Ord_Number"].ToString().Trim() + "' and Ordpm_ViceNumber = '" + tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim() + "' and Ordpm_ProcessType = '看样'");
                            if (rows3.Length > 0)
                            {
                                string ToolTipText = "当前为(看样)延期\r\n延   期：3天\r\n延期至："
                                    + Convert.ToDateTime(rows3[0]["Ordpm_ProcessDate"]) + "\r\n原   因："
                                    + rows3[0]["Ordpm_ProcessRemark"].ToString().Trim().Replace("\r\n", "  ");

                                cell.ToolTipText = ToolTipText;
                            }
                            else
                            {
                                cell.ToolTipText = "无";
                            }
                            // Only 未看 is pending. Without a delay record, the first non-empty date
                            // among 选片日期, 拍照日期, 开拍日期 and 订单日期 starts the clock. The allowance
                            // grows with each stage that date lies before: NotLook alone from
                            // 选片日期, plus NotSelect from 拍照日期, and plus NotEnd from 开拍日期. 订单日期 uses
                            // the same sum as 开拍日期, and with no date at all the cell stays steel
                            // blue.
                            if (tbl.Rows[i]["看样"].ToString().Trim() == "未看")
                            {
                                if (rows3.Length > 0)
                                {
                                    if (DateTime.Now <= Convert.ToDateTime(rows3[0]["Ordpm_ProcessDate"]))
                                    {
                                        cell.Style.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(tbl.Rows[i]["选片日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["选片日期"])).Days >= Convert.ToInt32(SelectOKLater_NotLook))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["拍照日期"].ToString()))
                                    {
                                        // Example: with no 选片日期, a 拍照日期, NotSelect 3 and NotLook
                                        // 4, the cell turns red from 7 whole days after the photo
                                        // date.
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["拍照日期"])).Days >= Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotLook))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["开拍日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["开拍日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotLook))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["订单日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["订单日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotLook))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cell.Style.BackColor = Color.Green;
                            }
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --件齐--
                            cell = new DataGridViewTextBoxCell();
                            cell.Style.BackColor = Color.LightSteelBlue;
                            cell.Value = tbl.Rows[i]["件齐"].ToString().Trim();
                            DataRow[] rows4 = tblP.Select("Ordpm_Number = '" + tbl.Rows[i]["Ord_Number"].ToString().Trim() + "' and Ordpm_ViceNumber = '" + tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim() + "' and Ordpm_ProcessType = '件齐'");
                            if (rows4.Length > 0)
                            {
                                string ToolTipText = "当前为(件齐)延期\r\n延   期：3天\r\n延期至："
                                    + Convert.ToDateTime(rows4[0]["Ordpm_ProcessDate"]) + "\r\n原   因："
                                    + rows4[0]["Ordpm_ProcessRemark"].ToString().Trim().Replace("\r\n", "  ");

                                cell.ToolTipText = ToolTipText;
                            }
                            else
                            {
                                cell.ToolTipText = "无";
                            }
                            // 件齐 is colour-checked with the same date chain as 看样, using its
                            // own configured value in place of the 看样 one.
                            if (tbl.Rows[i]["件齐"].ToString().Trim() == "未齐")
                            {
                                if (rows4.Length > 0)
                                {
                                    if (DateTime.Now <= Convert.ToDateTime(rows4[0]["Ordpm_ProcessDate"]))
                                    {
                                        cell.Style.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(tbl.Rows[i]["选片日期"].ToString()))
                                    {
                                        // Example: with SelectOKLater_NotQi 10 and a 选片日期 9 days
                                        // 20 hours ago, Days is 9, so the cell stays steel blue
                                        // until ten whole days have passed.
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["选片日期"])).Days >= Convert.ToInt32(SelectOKLater_NotQi))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["拍照日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["拍照日期"])).Days >= Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotQi))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["开拍日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["开拍日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotQi))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["订单日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["订单日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotQi))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cell.Style.BackColor = Color.Green;
                            }
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --取走--
                            cell = new DataGridViewTextBoxCell();
                            cell.Style.BackColor = Color.LightSteelBlue;
                            cell.Value = tbl.Rows[i]["取走"].ToString().Trim();
                            DataRow[] rows5 = tblP.Select("Ordpm_Number = '" + tbl.Rows[i]["Ord_Number"].ToString().Trim() + "' and Ordpm_ViceNumber = '" + tbl.Rows[i]["Ord_ViceNumber"].ToString().Trim() + "' and Ordpm_ProcessType = '取走'");
                            if (rows5.Length > 0)
                            {
                                string ToolTipText = "当前为(取走)延期\r\n延   期：3天\r\n延期至："
                                    + Convert.ToDateTime(rows5[0]["Ordpm_ProcessDate"]) + "\r\n原   因："
                                    + rows5[0]["Ordpm_ProcessRemark"].ToString().Trim().Replace("\r\n", "  ");

                                cell.ToolTipText = ToolTipText;
                            }
                            else
                            {
                                cell.ToolTipText = "无";
                            }
                            // 取走 likewise uses the 看样 date chain, with its own configured value.
                            if (tbl.Rows[i]["取走"].ToString().Trim() == "未取")
                            {
                                if (rows5.Length > 0)
                                {
                                    if (DateTime.Now <= Convert.ToDateTime(rows5[0]["Ordpm_ProcessDate"]))
                                    {
                                        cell.Style.BackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(tbl.Rows[i]["选片日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["选片日期"])).Days >= Convert.ToInt32(SelectOKLater_NotTake))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["拍照日期"].ToString()))
                                    {
                                        // Example: with no 选片日期, NotSelect 3 and NotTake 14, an
                                        // order whose 拍照日期 is 17 or more whole days old turns red.
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["拍照日期"])).Days >= Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotTake))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["开拍日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["开拍日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotTake))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(tbl.Rows[i]["订单日期"].ToString()))
                                    {
                                        if ((DateTime.Now - Convert.ToDateTime(tbl.Rows[i]["订单日期"])).Days >= Convert.ToInt32(photographedLater_NotEnd) + Convert.ToInt32(photographOKLater_NotSelect) + Convert.ToInt32(SelectOKLater_NotTake))
                                        {
                                            cell.Style.BackColor = Color.Red;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cell.Style.BackColor = Color.Green;
                            }
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --电话1--
                            cell = new DataGridViewTextBoxCell();
                            // 电话1 is filled for every type.
                            cell.Value = tbl.Rows[i]["电话1"].ToString().Trim();
                            dgvRow.Cells.Add(cell);
                            #endregion
                            #region --电话2--
                            // Uses the same test as the strPhone2 column; type "1" and type "2"
                            // rows end after 电话1.
                            if (strType == "" || strType == "0")
                            {
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = tbl.Rows[i]["电话2"].ToString().Trim();
                                dgvRow.Cells.Add(cell);
                            }
                            #endregion

                            // Because the row is added last, the failed counter is the only record
                            // of an order that could not be built.
                            dgvData.Rows.Add(dgvRow);
                            }
                            catch
                            {
                                failed++;
                            }
                        }
                        // One message after the loop reports how many orders were dropped, instead
                        // of one message per order.
                        if (failed > 0)
                        {
                            MessageBoxCustom.Show("有" + failed + "条订单数据有误，未能显示。", "提示消息!", MessageBoxButtons.OK);
                        }
                    }));
                }
                catch
                {
                }
            }, null);
            // Runs once LoadDoWorkMethod has returned, and clears the selection that the rebuilt
            // grid would otherwise show.
            dgvData.ClearSelection();
            // 全部订单列在一页，分页控件报出所列条数
            ucPagerEx1.PageSize = Math.Max(dgvData.Rows.Count, 1);
            ucPagerEx1.NMax = dgvData.Rows.Count;
            ucPagerEx1.PageCount = dgvData.Rows.Count > 0 ? 1 : 0;
        }
        #endregion
        #region --刷新--
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Reloads using the current checkboxes and search text; nothing is cached between
            // loads.
            PublicFunctionRows();
        }
        #endregion

        #region --警报设置--
        protected override void btnWarningSet_Click(object sender, EventArgs e)
        {
            // The dialog edits the thresholds that PublicFunctionRows reads from configuration on
            // every load.
            OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.SetProcessAlertSuperSmallForm superSmallForm = new SuperSmallForm.SetProcessAlertSuperSmallForm();
            superSmallForm.ShowDialog();
            // Reloads only when the dialog reports a save, so a cancelled dialog leaves the grid
            // and its colours as they were.
            if (superSmallForm.IsSave)
            {
                PublicFunctionRows();
            }
        }
        #endregion

        #region --导出数据--
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as last loaded; it does not reload before exporting.
            dgvData.ExportDataTable();
        }
        #endregion
        #region --关闭--
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region --婚纱版--
        /// <summary>
        /// Checking one type box clears the other two, so PublicFunctionRows sees at most one box
        /// checked. Unchecking the clicked box leaves none checked, which under 旗舰版 lists every
        /// type.
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            if (chkDressVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = false;
                chkDressVersion.Checked = true;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            // Reloads on every click, whether the box ended up checked or not.
            PublicFunctionRows();
        }

        #endregion
        #region --儿童版--
        /// <summary>
        /// Works like chkDressVersion_Click and selects type "1" when checked, unless the login's
        /// business type decides first in PublicFunctionRows.
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            if (chkKidsVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = true;
                chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        #endregion
        #region --写真版--
        /// <summary>
        /// Works like chkDressVersion_Click and selects type "2" when checked; under a 写真版 login
        /// the type is "2" either way.
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (chkPortraitVersion.Checked)
            {
                chkPortraitVersion.Checked = true;
                chkKidsVersion.Checked = false;
                chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        #endregion
        #region --分组--
        /// <summary>
        /// Toggles between the current shop's orders (unchecked) and all shops (checked), by
        /// reloading so the Ord_DividedShop condition is added or left out.
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
        #endregion
        #region --修改延期--
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                // Header clicks report an index of -1 and are ignored.
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    // A cell whose text is ok in any letter case counts as finished and opens
                    // nothing; any other value opens the delay dialog.
                    if (dgvData.CurrentRow.Cells[e.ColumnIndex].Value.ToString().Trim().ToLower() != "ok")
                    {
                        OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.ProcessExtensionSetSuperSmallForm superSmallForm = new SuperSmallForm.ProcessExtensionSetSuperSmallForm();
                        // The order key pair is read from the hidden columns of the current row.
                        superSmallForm.StrNumber = dgvData.CurrentRow.Cells["strNumber"].Value.ToString().Trim();
                        superSmallForm.StrViceNumber = dgvData.CurrentRow.Cells["strViceNumber"].Value.ToString().Trim();
                        // For the step columns, the header text equals the Ordpm_ProcessType value
                        // that the grid looks up in tblP, such as 拍照 or 看样.
                        superSmallForm.StrType = dgvData.Columns[e.ColumnIndex].HeaderText.Trim();
                        superSmallForm.ShowDialog();
                        // Reloads only when the dialog saved, so that a new delay record shows up
                        // in the tooltip and colour.
                        if (superSmallForm.IsSaveed)
                        {
                            PublicFunctionRows();
                        }
                    }
                }
            }
        }
        #endregion
        #region --改变大小--

        protected override void ProcessMonitorFormMain_Resize(object sender, EventArgs e)
        {
            int nWidth = this.Width;
            // At 1160 pixels wide or more, the toolbar is 34 high, panelEx2 sits at y 50 and the
            // grid starts at y 61. A narrower form gets a 70-high toolbar, with panelEx2 at y 85
            // and the grid at y 95.
            if (nWidth >= 1160)
            {
                flowLayoutPanel1.Size = new System.Drawing.Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new System.Drawing.Point(0, 50);
                dgvData.Location = new System.Drawing.Point(10, 61);
                // The grid fills panelEx1 below its own top edge, leaving room for the pager plus
                // 5 pixels. Example: a panelEx1 height of 600, grid y 61 and pager height 30 give
                // a grid height of 504.
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
            else
            {
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                dgvData.Location = new System.Drawing.Point(10, 95);
                panelEx2.Location = new System.Drawing.Point(0, 85);
                flowLayoutPanel1.Size = new System.Drawing.Size(panelEx2.Width - 10, 70);
            }
        }

        #endregion
    }
}
