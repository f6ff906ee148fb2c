/*
 * Shows bookings two ways: a month calendar whose day cells count six kinds of appointment, and a
 * paged grid listing one kind for a day or a window. Load builds a weekday header row and 42 date
 * panels named panel1 to panel42. Shown calls PaintingWeekly, which clears the panels and passes
 * the weekday column of the 1st to PaintingCharts; that method queries the month in the background
 * and adds labels on the UI thread. lblStart and nudDataValue map panel numbers to days for
 * clicks, keys and spinners. PublicFunctionRows rebinds the pager, whose paging handler builds the
 * view, columns, hidden keys and filter from the checked radio, version boxes, IsChk, IsPortrait
 * and business type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.UCPager;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.SMSManagement.SmsSend;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.Software.MainBusiness.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.CameraControlBook
{
    /// <summary>
    /// 摄影摄像管理
    /// </summary>
    public class MainFrameFormMain : UI.CameraControlBook.MainFrameFormMain
    {
        #region 类变量
        ///<summary>
        /// 实例化订单BLL层
        /// </summary>
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        ///<summary>
        /// 实例化订单附属表BLL层
        /// </summary>
        BLL_ErpOrderDigital odbll = new BLL_ErpOrderDigital();
        ///<summary>
        /// 实例化订单摄影BLL层
        /// </summary>
        BLL_ErpOrdersPhotography phbll = new BLL_ErpOrdersPhotography();
        /// <summary>
        /// 实例化订单商品清单BLL层
        /// </summary>
        BLL_ErpOrderProductList libll = new BLL_ErpOrderProductList();
        /// <summary>
        /// 实例化婚纱服务
        /// </summary>
        BLL_ErpWeddingService wsbll = new BLL_ErpWeddingService();
        /// <summary>
        /// 是否首次加载
        /// </summary>
        private bool IsFirstLoad = true;
        /// <summary>
        /// 控制写真版是否显示
        /// </summary>
        private bool IsPortrait = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True while one of the three version checkboxes is ticked, and set only by their Click
        /// handlers. GetTableName_Main, GetFieldName, GetTableName_Vice, GetDataGridViewSoleName
        /// and GetWhereStr read it. When it is true they pick that version's own view and columns,
        /// and GetWhereStr drops its order-type clause because the per-version view already limits
        /// the rows.
        /// </summary>
        private bool IsChk = false;
        /// <summary>
        /// Starts true, but Load overwrites it with the user's right to view group-wide
        /// information. Every place that would show chkGroupInfo checks it first, so without the
        /// right the box stays hidden. The shop filter in GetWhereStr then cannot be lifted from
        /// the screen.
        /// </summary>
        private bool IsEnableGroup = true;

        /// <summary>
        /// Panel number holding day 1 of the painted month, 1 to 7 with Sunday as 1. PaintingCharts
        /// sets it. panel_Click, panel_DoubleClick and nudDate_ValueChanged use it to move between
        /// a panel number and a day. It stays 0 until the first paint finishes.
        /// </summary>
        private int lblStart = 0;
        /// <summary>
        /// Holds a different meaning depending on who wrote it last. During painting it is the
        /// day-1 panel offset, and after the highlight step it is the 0-based day index.
        /// panel_Click, panel_DoubleClick and nudDate_ValueChanged leave the 1-based day number in
        /// it. Only the highlight step in PaintingCharts reads it, and it is reseeded just before
        /// that read.
        /// </summary>
        private decimal nudDataValue = 0;
        #endregion


        #region 构造
        /// <summary>
        /// 摄影摄像管理
        /// </summary>
        public MainFrameFormMain()
        {
            //不显示滚动条
            this.AutoScroll = false;
            // The grid is filled only through this subscription: the handler receives the paging
            // request, runs the query and returns the total row count. PublicFunctionRows sets
            // page and size and calls Bind on the same pager object.
            UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
            //把当前窗体设为最大化
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // Lets the custom grid report row expansion, which loads the other sub-orders of the
            // expanded order into the grid.
            dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }

        #endregion


        #region 窗体事件


        /// <summary>
        /// 权限控制
        /// </summary>
        protected override void MainFrameFormMain_Shown(object sender, EventArgs e)
        {
            //判断用户是否有短信发送的权限
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CameraControlBook, OBLERIX.CustomAttributes.OperatingAuthority.摄影摄像控制_内容_短信发送))
            {
                // Only Enabled is cleared. The view handlers later set btnSMS.Visible to true but
                // never touch Enabled, so a user without the right sees a disabled button for the
                // rest of the session.
                this.btnSMS.Enabled = false;
            }
            // The calendar is first painted here, after Load has created the 42 date panels that
            // PaintingCharts looks up by name. Painting earlier would find no panels.
            PaintingWeekly();
            // From here on rdoTakeGuests_Click is allowed to switch to and load the list. Any call
            // to it before this point returns without doing anything.
            IsFirstLoad = false;
        }

        /// <summary>
        /// 页面初始化事件
        /// </summary>
        protected override void MainFrameFormMain_Load(object sender, EventArgs e)
        {
            // A failure anywhere while building the calendar is shown as the full exception text,
            // and the rest of Load is skipped, so the table may be left partly built.
            try
            {
                //初次加载的时候将版本切换按钮隐藏
                chkKidsVersion.Visible = false;
                // The form opens in calendar mode, so every list-only checkbox starts hidden. The
                // double-click, Enter and view handlers show them again when the grid appears.
                chkDressVersion.Visible = false;
                chkPortraitVersion.Visible = false;
                chkGroupInfo.Visible = false;
                chkNearlyHalfMonth.Visible = false;
                chkNearlyOneWeek.Visible = false;
                chkGroupInfo.Visible = false;
                // Read once per Load and cached. Later visibility decisions for chkGroupInfo use
                // this value instead of asking again.
                IsEnableGroup = BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OBLERIX.CustomAttributes.OperatingAuthority.集团总店信息_页面_查看);
                // btnCharts_Click compares this text, after Trim, to decide which way to switch.
                // "详  情" means the calendar is showing, and "图  表" means the grid is.
                btnCharts.Text = "  详  情";

                #region 创建一个7行7列的表格(第一行为星期)
                // Clears any earlier cells so the table holds exactly the 49 panels created below.
                // Empty at this point, it also stops the year and month handlers from repainting
                // while the spinners are being set, because they check the control count.
                tblPanel.Controls.Clear();
                // Header texts come from the enum member names in declaration order. The first
                // member heads column 1, which PaintingWeekly treats as Sunday, so the enum order
                // and that mapping have to match.
                string[] WeekDay = Enum.GetNames(typeof(EnumPublic.TotalWeeks));
                // Running number for the date panels only, so they are named panel1 to panel42 in
                // row-major order. Header cells are not counted.
                int panelNumber = 0;

                //创建一个年份选择器，以今年年份为默认选中的年份
                nudYears.Value = DateTime.Now.Year;
                //创建一个月份选择器，以今月份为默认选中的月份
                nudMonth.Value = DateTime.Now.Month;
                //创建一个具体日期选择器，以今日日期为默认选中的日期
                nudDate.Value = DateTime.Now.Day;

                //将日期选择器的天数设置成当前月份的最大天数
                nudDate.Maximum = System.DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value));

                //创建一个7行7列的表格
                Panel panel = new Panel();
                Label label = new Label();
                // Row index: row 0 is the weekday header, and rows 1 to 6 give 6 × 7 = 42 date
                // cells. That is enough for any month, because day 1 sits at most in column 7 and
                // 7 + 30 = 37.
                for (int index = 0; index < 7; index++)
                {
                    // Column index 0 to 6, matched to WeekDay[ind] in the header row.
                    for (int ind = 0; ind < 7; ind++)
                    {
                        #region 创建面板表格
                        // The first row gets weekday headers; every later row gets empty date
                        // panels that PaintingCharts fills.
                        if (index == 0)
                        {
                            #region 星期面板
                            panel = new Panel();
                            // The header colour comes from the theme resources, unlike the fixed
                            // Gainsboro used for date cells.
                            panel.BackColor = UIBlueThemeResources.SightsSelectTableBorderColor;
                            panel.Margin = new Padding(1, 1, 1, 1);
                            // Width is one seventh of the form minus the margin. Dock is set to
                            // Fill just below, so the size mainly gives a starting value.
                            panel.Size = new Size(base.Width / 7 - 4, 40);
                            panel.Dock = DockStyle.Fill;
                            // Header panels use a different prefix, so lookups of "panel" + n
                            // never return them. The reset loops and panel_Click, which use the
                            // "panel" prefix, therefore skip the header row.
                            panel.Name = "AAAA" + index + ind;

                            label = new Label();
                            // Trim removes any padding in the enum member names before they are
                            // shown.
                            label.Text = WeekDay[ind].Trim();
                            label.Size = new Size(base.Width / 7 - 4, 30);
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Dock = DockStyle.Fill;
                            label.ForeColor = UIBlueThemeResources.DefaultReverseTextColor;
                            // The size is in pixels, so it stays the same at any DPI setting.
                            label.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);

                            panel.Controls.Add(label);
                            tblPanel.Controls.Add(panel);
                            #endregion
                        }
                        else
                        {
                            #region 具体日期表格
                            panel = new Panel();
                            // Gainsboro is the unselected cell colour. Every reset loop in this
                            // form restores it, and SkyBlue marks the selected day.
                            panel.BackColor = System.Drawing.Color.Gainsboro;
                            panel.Margin = new Padding(1, 1, 1, 1);
                            // The height starts at one sixth of the form, one share per week row.
                            // As with the header, Dock Fill follows.
                            panel.Size = new Size(base.Width / 7 - 4, base.Height / 6);

                            panelNumber++;
                            // The name is the only key used to find a cell later. PaintingCharts,
                            // PaintingWeekly, the click handlers and the spinner handlers all
                            // build "panel" + number to reach it.
                            panel.Name = "panel" + panelNumber;
                            panel.Dock = DockStyle.Fill;

                            // Handlers sit on the empty panel. The labels added later forward
                            // their own clicks here through lbl1_Click and lbl1_DoubleClick.
                            panel.DoubleClick += new EventHandler(panel_DoubleClick);
                            panel.Click += new EventHandler(panel_Click);


                            // Cells are added in row-major order, so the Nth date panel added is
                            // named panelN.
                            tblPanel.Controls.Add(panel);
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion

                // The calendar is visible from the start; the grid is shown only after a
                // double-click, Enter or a view switch.
                tblPanel.Visible = true;

                //焦点到日期选择器
                nudDate.Focus();
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is shown to the user, and the form
                // stays open.
                MessageBoxCustom.Show(ex.ToString(), "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绘制图表
        /// </summary>
        /// <param name="todays"></param>
        private void PaintingCharts(int todays)
        {
            // First day of the displayed month at midnight. Every query below covers this instant
            // up to one second before the first of the next month, so the whole month, through
            // 23:59:59 of its last day, is fetched in one go.
            DateTime NowTime = Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-01");

            // The six queries run on the background worker. Only the label building is marshalled
            // back with Invoke, because the calendar panels belong to the UI thread.
            FrmLoadHandling.LoadDoWorkMethod(new LoadBackgroundDoWork((obj, backgroundWorker) =>
            {
                #region 传出值声明

                #region tbl_Photogr数据集 = 摄影表连订单表数据集
                // Rows carry Ord_Type so each booking can be split into wedding, children and
                // portrait counts per day without another round trip.
                DataTable tbl_Photogr = phbll.GetListPhotographyAndOrder(
                    "Ord_Type,Ordpg_Number,Ordpg_ReservationPhotographyTime",
                    "Ordpg_ReservationPhotographyTime between '" + NowTime + "' and '" + NowTime.AddMonths(1).AddSeconds(-1) + "'",
                    " tb_ErpOrdersPhotography.ID ASC").Tables[0];
                #endregion

                #region tbl_FilmSelection = 预约选片表连订单表数据集
                // Film-selection bookings come from the order-digital table joined to the order.
                // Each row carries Ord_Type and the sub-order number Ordv_Number, which the
                // per-day count below uses to count distinct orders.
                DataTable tbl_FilmSelection = odbll.GetListOrderAndDigital(
                    "Ord_Type,Ordv_Number,Ordv_ReservationFilmSelectionTime",
                    "Ordv_ReservationFilmSelectionTime between '" + NowTime + "' and '" + NowTime.AddMonths(1).AddSeconds(-1) + "'",
                    " tb_ErpOrderDigital.ID ASC").Tables[0];
                #endregion

                #region tbl_LookDesign = 预约看设计表连订单表数据集
                // Same table and columns as the film-selection query, filtered on the
                // design-review time instead.
                DataTable tbl_LookDesign = odbll.GetListOrderAndDigital(
                    "Ord_Type,Ordv_Number,Ordv_ReservationLookDesignTime",
                    "Ordv_ReservationLookDesignTime between '" + NowTime + "' and '" + NowTime.AddMonths(1).AddSeconds(-1) + "'",
                    " tb_ErpOrderDigital.ID ASC").Tables[0];
                #endregion

                #region tbl_PickupDate = 预约取片表连订单表数据集
                // OPlist_Type = '2' limits the product list to the pickup rows. The same filter is
                // used for the expanded pickup grid further down.
                DataTable tbl_PickupDate = libll.GetListProductListAndOrder(
                    "Ord_Type,OPlist_OrderNumber,OPlist_ReservationTakeTime",
                    "OPlist_ReservationTakeTime between '" + NowTime + "' and '" + NowTime.AddMonths(1).AddSeconds(-1) + "' and OPlist_Type = '2'",
                    " tb_ErpOrderProductList.ID ASC").Tables[0];
                #endregion

                #region tbl_WeddingService = 预约服务表连订单表数据集
                // Wedding-service rows carry Ws_Number for distinct counting. Their Ord_Type is
                // read below with four codes, 0 to 3, not the three used for the other sections.
                DataTable tbl_WeddingService = wsbll.GetListWeddingServiceAndOrder(
                    "Ord_Type,Ws_Number,Ws_WeddingDate",
                    "Ws_WeddingDate between '" + NowTime + "' and '" + NowTime.AddMonths(1).AddSeconds(-1) + "'",
                    " tb_ErpWeddingService.ID ASC").Tables[0];
                #endregion

                #region tbl_SelectDress = 预约选衣表连订单表数据集
                // Dress-selection bookings, again from the order-digital table, filtered on the
                // clothing time.
                DataTable tbl_SelectDress = odbll.GetListOrderAndDigital(
                    "Ord_Type,Ordv_Number,Ordv_ReservationClothingTime",
                    "Ordv_ReservationClothingTime between '" + NowTime + "' and '" + NowTime.AddMonths(1).AddSeconds(-1) + "'",
                    " tb_ErpOrderDigital.ID ASC").Tables[0];
                #endregion

                #endregion

                /////////////////////////////////////////////////查询结束/////////////////////////////////////////////

                #region 更新界面
                try
                {
                    // Everything inside touches controls, so it must run on the UI thread. The
                    // surrounding catch drops any failure here, for example the form closing while
                    // the worker is still querying.
                    this.Invoke(new UpdateControl(delegate
                    {
                        // Number of day cells to fill. The rest of the 42 date panels stay empty
                        // and keep a null Tag, which panel_Click relies on.
                        int DaysInMonth = DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value));

                        // One size object is shared by all six count labels of every cell; Size is
                        // a value type, so each assignment copies it.
                        Size sizeLabel = new Size(120, 17);
                        // One font instance is shared by every count label painted in this pass.
                        // PaintingWeekly disposes each child's font when it clears the cells.
                        Font font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                        // Vertical step unit for the six count labels. Each label sits 2 × lableH
                        // below the previous one, because Yposition grows by lableH and the
                        // multiplier grows by one. With lableH = 11 the rows land at 26, 48, 70
                        // and so on.
                        int lableH = font.Height / 2 + 2;
                        // Left margin in pixels for the date label and all six count labels.
                        int startX = 5;
                        Label lbl_A = null;
                        Label lbl_B = null;
                        Label lbl_C = null;
                        Label lbl_D = null;
                        Label lbl_E = null;
                        Label lbl_F = null;

                        // Width of the date label, used to place the lunar label directly to its
                        // right.
                        int dayWide = 0;

                        // One pass per day of the displayed month: 28 to 31 passes, each filling
                        // one panel and then moving todays to the next panel.
                        for (int dayIndex = 0; dayIndex < DaysInMonth; dayIndex++)
                        {
                            #region 遍历日期
                            // Remembers the panel offset of day 1. lblStart turns a panel number
                            // back into a day index (panel − lblStart = dayIndex), and
                            // nudDataValue seeds the highlight step after the loop.
                            if (dayIndex == 0)
                            {
                                lblStart = todays;
                                nudDataValue = todays;
                            }
                            // Date panels are numbered 1..42 row by row from the top-left. Day n
                            // of the month lives in panel (todays + n − 1). Example: a month
                            // starting on Wednesday gives todays = 4, so day 1 is panel4 and day
                            // 10 is panel13.
                            Panel myPanel = (Panel)tblPanel.Controls["panel" + todays];

                            //生成一个具体日期
                            DateTime StrDate = Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-" + (dayIndex + 1));

                            #region 生成一个Label控件显示公历日期
                            // The red day number. Its name and text are the link between the panel
                            // and the day that panel_Click reads back.
                            Label lblDates = new Label();
                            lblDates.Text = (dayIndex + 1).ToString();
                            // The name uses the 0-based day index. panel_Click and
                            // panel_DoubleClick find this label again as "lbl" + (panel number −
                            // lblStart), and read the day back from its text.
                            lblDates.Name = "lbl" + dayIndex;
                            // Top-left corner, two pixels down, with the lunar text to its right.
                            lblDates.Location = new Point(startX, 2);
                            lblDates.Size = new Size(40, 20);
                            lblDates.TextAlign = ContentAlignment.TopLeft;
                            // The date and lunar labels forward clicks to their parent panel.
                            // Without this, clicking on the text would not select the day.
                            lblDates.DoubleClick += new EventHandler(lbl1_DoubleClick);
                            lblDates.Click += new EventHandler(lbl1_Click);
                            lblDates.ForeColor = Color.Red;
                            // Bold 15-point font so the day number stands out from the 14-pixel
                            // count labels.
                            lblDates.Font = new Font("宋体", 15, FontStyle.Bold);
                            // A panel with no children is an empty cell. The reset loops in the
                            // spinner handlers only touch panels that hold labels.
                            myPanel.Controls.Add(lblDates);
                            // Captured after the fixed 40-pixel width is set, so the lunar label
                            // starts at x = 40 + 5 = 45.
                            dayWide = lblDates.Size.Width;
                            #endregion

                            #region 生成一个Label控件显示农历
                            // Lunar date text for the same day, rebuilt as yyyy-MM-dd for the
                            // converter.
                            string nongli = OBLERIX.Command.Command_CalendarTurnLunar.GetLunarNewYearMonthDay(System.Convert.ToDateTime(nudYears.Value.ToString().Trim() + "-" + nudMonth.Value.ToString().Trim() + "-" + (dayIndex + 1)).ToString("yyyy-MM-dd"), true);
                            lblDates = new Label();
                            lblDates.Text = nongli;
                            // Five pixels lower than the date label to line up with the smaller
                            // lunar font.
                            lblDates.Location = new Point(dayWide + startX, 7);
                            lblDates.AutoSize = false;
                            // A fixed 50 × 17 box with AutoSize off, so a long lunar text is
                            // clipped instead of pushing into the count labels.
                            lblDates.Size = new Size(50, 17);
                            lblDates.DoubleClick += new EventHandler(lbl1_DoubleClick);

                            //给label添加点击事件
                            lblDates.Click += new EventHandler(lbl1_Click);
                            // A small 8-point font so the lunar text fits beside the date.
                            lblDates.Font = new Font("宋体", 8, FontStyle.Regular);
                            myPanel.Controls.Add(lblDates);
                            #endregion


                            // Base vertical position for the count rows. Each section adds lableH
                            // to it after placing its label.
                            int Yposition = 15;

                            #region 生成一个Label控件显示拍摄客人
                            // The shooting count label. Like the five below it, it is created new
                            // for every day, so each cell owns its own six labels.
                            lbl_A = new Label();
                            lbl_A.Cursor = Cursors.Hand;

                            // Built only from non-zero counts. It stays empty on a day without
                            // shooting bookings.
                            string strToolTipInfo = "";
                            int A_WeddingOrdNumber = 0;//婚纱版
                            int A_ChildrenOrdNumber = 0;//儿童版
                            int A_PhotoOrdNumber = 0;//写真版
                            int A_AllOrdNumber = 0;//全部

                            //拍摄客人
                            DataRow[] myRows = tbl_Photogr.Select("Ordpg_ReservationPhotographyTime >= '" + StrDate + "' and Ordpg_ReservationPhotographyTime < '" + StrDate.AddDays(1) + "'", "Ordpg_Number");
                            // Counts distinct orders, not rows. A row is counted only when its
                            // number differs from the row before, so sorted numbers A, A, B give
                            // 2. The first row is always counted.
                            for (int m = 0; m < myRows.Length; m++)
                            {
                                // The Select above sorts by Ordpg_Number, so rows of one order sit
                                // next to each other. Comparing each row with the one before then
                                // counts each order once.
                                if (m > 0)
                                {
                                    // Both sides are trimmed, so numbers that differ only by
                                    // padding count as the same order.
                                    if (myRows[m]["Ordpg_Number"].ToString().Trim() != myRows[m - 1]["Ordpg_Number"].ToString().Trim())
                                    {
                                        // Ord_Type "0" is a wedding order, "1" a children order
                                        // and "2" a portrait order. Any other value still adds to
                                        // the total but to no sub-count.
                                        switch (myRows[m]["Ord_Type"].ToString().Trim())
                                        {
                                            // Each branch raises one sub-count. The total below is
                                            // raised for every distinct order, whatever its type.
                                            case "0": A_WeddingOrdNumber++;
                                                break;
                                            case "1": A_ChildrenOrdNumber++;
                                                break;
                                            case "2": A_PhotoOrdNumber++;
                                                break;
                                        }
                                        // Total distinct orders for the day, shown on the label.
                                        // It can exceed the sum of the three sub-counts when a
                                        // type code outside 0 to 2 appears.
                                        A_AllOrdNumber++;
                                    }
                                }
                                else
                                {
                                    // The first row has no predecessor to compare with, so it
                                    // always starts a new order and is counted directly.
                                    switch (myRows[m]["Ord_Type"].ToString().Trim())
                                    {
                                        case "0": A_WeddingOrdNumber++;
                                            break;
                                        case "1": A_ChildrenOrdNumber++;
                                            break;
                                        case "2": A_PhotoOrdNumber++;
                                            break;
                                    }
                                    A_AllOrdNumber++;
                                }
                            }

                            // The tooltip lists only the non-zero types, one per line, and gets a
                            // heading only when at least one type is present. An empty day
                            // therefore leaves the tooltip empty.
                            if (A_WeddingOrdNumber > 0)
                            {
                                // The first entry needs no line break. Each entry in this section
                                // ends with a trailing space.
                                strToolTipInfo = "婚纱订单：" + A_WeddingOrdNumber + " ";
                            }
                            if (A_ChildrenOrdNumber > 0)
                            {
                                // The check decides whether a line break goes in front. For
                                // example, wedding 2 and children 1 give "婚纱订单：2 ", a new line,
                                // then "儿童订单：1 ".
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "儿童订单：" + A_ChildrenOrdNumber + " ";
                                }
                                else
                                {
                                    // A line break separates the children entry from the wedding
                                    // entry already written.
                                    strToolTipInfo = strToolTipInfo + "\r\n儿童订单：" + A_ChildrenOrdNumber + " ";
                                }
                            }
                            if (A_PhotoOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "写真订单：" + A_PhotoOrdNumber + " ";
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n写真订单：" + A_PhotoOrdNumber + " ";
                                }
                            }
                            // The heading is added last and only when some entry exists, so an
                            // empty day keeps an empty string.
                            if (strToolTipInfo != "")
                            {
                                strToolTipInfo = "拍照客人" + "\r\n" + strToolTipInfo;
                            }
                            // The text is kept both in Tag and in the tooltip. Tag being non-null
                            // also marks the control as painted.
                            lbl_A.Tag = new ExToolTipText(strToolTipInfo, null);
                            // The tooltip shows the per-type breakdown when the pointer rests on
                            // the label.
                            exToolTip1.SetToolTip(lbl_A, strToolTipInfo);
                            // Kept so the per-panel summary at the end can join all six sections.
                            string strToolTipInfo1 = strToolTipInfo;

                            // The label text always shows the total, even when it is 0.
                            lbl_A.Text = "拍照客人：    " + A_AllOrdNumber;
                            // First count row, one lableH below the base; with lableH = 11 that is
                            // y = 26.
                            lbl_A.Location = new Point(startX, Yposition + lableH);
                            lbl_A.Size = sizeLabel;
                            // Bottom alignment keeps the text on the lower edge of the fixed
                            // 17-pixel box.
                            lbl_A.TextAlign = ContentAlignment.BottomLeft;

                            //给label添加双击事件
                            lbl_A.DoubleClick += new EventHandler(lbl_A_DoubleClick);

                            //给label添加点击事件
                            lbl_A.Click += new EventHandler(lbl1_Click);

                            // The shared font for this paint pass.
                            lbl_A.Font = font;
                            // Each count label is added to the same panel as the date label, so
                            // lbl1_Click can reach the panel through Parent.
                            myPanel.Controls.Add(lbl_A);
                            #endregion

                            // Advances the base by one step. With the growing multiplier, the next
                            // row lands 2 × lableH lower.
                            Yposition = Yposition + lableH;

                            #region 生成一个Label控件显示选片客人
                            // Film-selection count label, built the same way as the shooting label
                            // but from tbl_FilmSelection.
                            lbl_B = new Label();
                            lbl_B.Cursor = Cursors.Hand;
                            // The text buffer is shared between sections, so it is reset before
                            // each one.
                            strToolTipInfo = "";
                            int B_WeddingOrdNumber = 0;//婚纱版
                            int B_ChildrenOrdNumber = 0;//儿童版
                            int B_PhotoOrdNumber = 0;//写真版
                            int B_AllOrdNumber = 0;//全部
                            //选片客人
                            myRows = tbl_FilmSelection.Select("Ordv_ReservationFilmSelectionTime >= '" + StrDate + "' and Ordv_ReservationFilmSelectionTime < '" + StrDate.AddDays(1) + "'", "Ordv_Number");
                            // Distinct-order count again, sorted by Ordv_Number in the Select.
                            for (int m = 0; m < myRows.Length; m++)
                            {
                                if (m > 0)
                                {
                                    // A new order starts whenever the sub-order number changes
                                    // from the previous row.
                                    if (myRows[m]["Ordv_Number"].ToString().Trim() != myRows[m - 1]["Ordv_Number"].ToString().Trim())
                                    {
                                        switch (myRows[m]["Ord_Type"].ToString().Trim())
                                        {
                                            case "0": B_WeddingOrdNumber++;
                                                break;
                                            case "1": B_ChildrenOrdNumber++;
                                                break;
                                            case "2": B_PhotoOrdNumber++;
                                                break;
                                        }
                                        // Total for this day, counted once per distinct number.
                                        B_AllOrdNumber++;
                                    }
                                }
                                else
                                {
                                    switch (myRows[m]["Ord_Type"].ToString().Trim())
                                    {
                                        case "0": B_WeddingOrdNumber++;
                                            break;
                                        case "1": B_ChildrenOrdNumber++;
                                            break;
                                        case "2": B_PhotoOrdNumber++;
                                            break;
                                    }
                                    // The first row always opens a new order.
                                    B_AllOrdNumber++;
                                }
                            }

                            if (B_WeddingOrdNumber > 0)
                            {
                                // The wedding count is the first entry in the text. strToolTipInfo
                                // was just reset to "" above, so the first branch is the one that
                                // runs.
                                if (strToolTipInfo == "")
                                {
                                    // No trailing space here, unlike the shooting section.
                                    strToolTipInfo = "婚纱订单：" + B_WeddingOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = "\r\n婚纱订单：" + B_WeddingOrdNumber;
                                }
                            }
                            if (B_ChildrenOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    // Appends the children count to any text already written.
                                    strToolTipInfo = strToolTipInfo + "儿童订单：" + B_ChildrenOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n儿童订单：" + B_ChildrenOrdNumber;
                                }
                            }
                            if (B_PhotoOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "写真订单：" + B_PhotoOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n写真订单：" + B_PhotoOrdNumber;
                                }
                            }
                            if (strToolTipInfo != "")
                            {
                                // The section heading goes on its own line above the entries.
                                strToolTipInfo = "选片客人" + "\r\n" + strToolTipInfo;
                            }
                            // A non-null Tag on each count label matches the Tag set on the panel
                            // at the end of the day.
                            lbl_B.Tag = new ExToolTipText(strToolTipInfo, null);
                            exToolTip1.SetToolTip(lbl_B, strToolTipInfo);
                            // Saved for the combined panel summary, which is built after all six
                            // sections.
                            string strToolTipInfo2 = strToolTipInfo;

                            // The film-selection total goes on the label; it is double-clicked to
                            // open that list.
                            lbl_B.Text = "选片客人：    " + B_AllOrdNumber;
                            // Multiplier 2 here, against 1 for the row above. Together with the
                            // Yposition increment this keeps the 2 × lableH spacing.
                            lbl_B.Location = new Point(startX, Yposition + lableH * 2);
                            // Same fixed size as the other count labels.
                            lbl_B.Size = sizeLabel;
                            lbl_B.TextAlign = ContentAlignment.BottomLeft;

                            //给label添加双击事件
                            lbl_B.DoubleClick += new EventHandler(lbl_B_DoubleClick);

                            //给label添加点击事件
                            lbl_B.Click += new EventHandler(lbl1_Click);

                            lbl_B.Font = font;
                            myPanel.Controls.Add(lbl_B);
                            #endregion

                            // One more base step before the design-review row.
                            Yposition = Yposition + lableH;

                            #region 生成一个Label控件显示看设计客人
                            lbl_C = new Label();
                            lbl_C.Cursor = Cursors.Hand;

                            // Reset before the design-review counts.
                            strToolTipInfo = "";
                            int C_WeddingOrdNumber = 0;//婚纱版
                            int C_ChildrenOrdNumber = 0;//儿童版
                            int C_PhotoOrdNumber = 0;//写真版
                            int C_AllOrdNumber = 0;//全部
                            //看设计客人
                            myRows = tbl_LookDesign.Select("Ordv_ReservationLookDesignTime >= '" + StrDate + "' and Ordv_ReservationLookDesignTime < '" + StrDate.AddDays(1) + "'", "Ordv_Number");
                            // Counts distinct design-review orders for the day from
                            // tbl_LookDesign.
                            for (int m = 0; m < myRows.Length; m++)
                            {
                                if (m > 0)
                                {
                                    // A row starts a new order when its Ordv_Number differs from
                                    // the previous row's.
                                    if (myRows[m]["Ordv_Number"].ToString().Trim() != myRows[m - 1]["Ordv_Number"].ToString().Trim())
                                    {
                                        switch (myRows[m]["Ord_Type"].ToString().Trim())
                                        {
                                            case "0": C_WeddingOrdNumber++;
                                                break;
                                            case "1": C_ChildrenOrdNumber++;
                                                break;
                                            case "2": C_PhotoOrdNumber++;
                                                break;
                                        }
                                        C_AllOrdNumber++;
                                    }
                                }
                                else
                                {
                                    switch (myRows[m]["Ord_Type"].ToString().Trim())
                                    {
                                        case "0": C_WeddingOrdNumber++;
                                            break;
                                        case "1": C_ChildrenOrdNumber++;
                                            break;
                                        case "2": C_PhotoOrdNumber++;
                                            break;
                                    }
                                    C_AllOrdNumber++;
                                }
                            }

                            // The wedding entry always comes first when present.
                            if (C_WeddingOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = "婚纱订单：" + C_WeddingOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = "\r\n婚纱订单：" + C_WeddingOrdNumber;
                                }
                            }
                            if (C_ChildrenOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "儿童订单：" + C_ChildrenOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n儿童订单：" + C_ChildrenOrdNumber;
                                }
                            }
                            if (C_PhotoOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "写真订单：" + C_PhotoOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n写真订单：" + C_PhotoOrdNumber;
                                }
                            }
                            if (strToolTipInfo != "")
                            {
                                // The design-review section uses the heading 看样客人, the same word
                                // shown on its label.
                                strToolTipInfo = "看样客人" + "\r\n" + strToolTipInfo;
                            }
                            lbl_C.Tag = new ExToolTipText(strToolTipInfo, null);
                            exToolTip1.SetToolTip(lbl_C, strToolTipInfo);
                            // Kept for the panel summary as the third section.
                            string strToolTipInfo3 = strToolTipInfo;

                            // The design-review total shown on the cell.
                            lbl_C.Text = "看样客人：    " + C_AllOrdNumber;
                            // Multiplier 3 with the base advanced twice puts this row at 37 + 33 =
                            // 70 when lableH is 11.
                            lbl_C.Location = new Point(startX, Yposition + lableH * 3);
                            lbl_C.Size = sizeLabel;
                            lbl_C.TextAlign = ContentAlignment.BottomLeft;

                            //给label添加双击事件
                            lbl_C.DoubleClick += new EventHandler(lbl_C_DoubleClick);

                            //给label添加点击事件
                            lbl_C.Click += new EventHandler(lbl1_Click);

                            lbl_C.Font = font;
                            myPanel.Controls.Add(lbl_C);
                            #endregion

                            // Base step before the pickup row.
                            Yposition = Yposition + lableH;

                            #region 生成一个Label控件显示取件客人
                            lbl_D = new Label();
                            lbl_D.Cursor = Cursors.Hand;

                            // Reset before the pickup counts.
                            strToolTipInfo = "";
                            int D_WeddingOrdNumber = 0;//婚纱版
                            int D_ChildrenOrdNumber = 0;//儿童版
                            int D_PhotoOrdNumber = 0;//写真版
                            int D_AllOrdNumber = 0;//全部
                            //取件客人
                            myRows = tbl_PickupDate.Select("OPlist_ReservationTakeTime >= '" + StrDate + "' and OPlist_ReservationTakeTime < '" + StrDate.AddDays(1) + "'", "OPlist_OrderNumber");
                            // Counts distinct pickup orders from tbl_PickupDate, which holds only
                            // OPlist_Type '2' rows.
                            for (int m = 0; m < myRows.Length; m++)
                            {
                                if (m > 0)
                                {
                                    // The distinct key here is the product list's order number,
                                    // OPlist_OrderNumber, not a sub-order number.
                                    if (myRows[m]["OPlist_OrderNumber"].ToString().Trim() != myRows[m - 1]["OPlist_OrderNumber"].ToString().Trim())
                                    {
                                        switch (myRows[m]["Ord_Type"].ToString().Trim())
                                        {
                                            case "0": D_WeddingOrdNumber++;
                                                break;
                                            case "1": D_ChildrenOrdNumber++;
                                                break;
                                            case "2": D_PhotoOrdNumber++;
                                                break;
                                        }
                                        D_AllOrdNumber++;
                                    }
                                }
                                else
                                {
                                    switch (myRows[m]["Ord_Type"].ToString().Trim())
                                    {
                                        case "0": D_WeddingOrdNumber++;
                                            break;
                                        case "1": D_ChildrenOrdNumber++;
                                            break;
                                        case "2": D_PhotoOrdNumber++;
                                            break;
                                    }
                                    D_AllOrdNumber++;
                                }
                            }

                            if (D_WeddingOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = "婚纱订单：" + D_WeddingOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = "\r\n婚纱订单：" + D_WeddingOrdNumber;
                                }
                            }
                            if (D_ChildrenOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "儿童订单：" + D_ChildrenOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n儿童订单：" + D_ChildrenOrdNumber;
                                }
                            }
                            if (D_PhotoOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "写真订单：" + D_PhotoOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n写真订单：" + D_PhotoOrdNumber;
                                }
                            }
                            if (strToolTipInfo != "")
                            {
                                // Heading for the pickup section.
                                strToolTipInfo = "取件客人" + "\r\n" + strToolTipInfo;
                            }
                            lbl_D.Tag = new ExToolTipText(strToolTipInfo, null);
                            exToolTip1.SetToolTip(lbl_D, strToolTipInfo);
                            // Fourth section of the panel summary.
                            string strToolTipInfo4 = strToolTipInfo;

                            lbl_D.Cursor = Cursors.Hand;
                            lbl_D.Text = "取件客人：    " + D_AllOrdNumber;
                            // Multiplier 4 gives y = 48 + 44 = 92 with lableH = 11.
                            lbl_D.Location = new Point(startX, Yposition + lableH * 4);
                            lbl_D.Size = sizeLabel;
                            lbl_D.TextAlign = ContentAlignment.BottomLeft;

                            //给label添加双击事件
                            lbl_D.DoubleClick += new EventHandler(lbl_D_DoubleClick);

                            //给label添加点击事件
                            lbl_D.Click += new EventHandler(lbl1_Click);

                            lbl_D.Font = font;
                            myPanel.Controls.Add(lbl_D);
                            #endregion

                            // Base step before the service row.
                            Yposition = Yposition + lableH;

                            #region 生成一个Label控件显示服务客人
                            lbl_E = new Label();
                            lbl_E.Cursor = Cursors.Hand;
                            strToolTipInfo = "";
                            // The service section counts four codes: 0 to 3 each have their own
                            // counter.
                            int E_Ord_WeddingPhoto = 0;//婚纱照
                            int E_Ord_WeddingCeremony = 0;//婚礼仪式
                            int E_Ord_WeddingAcceptance = 0;//婚礼接待
                            int E_Ord_WeddingSeedingLeadSinging = 0;//婚庆领唱
                            int E_AllOrdNumber = 0;//全部
                            //服务客人
                            myRows = tbl_WeddingService.Select("Ws_WeddingDate >= '" + StrDate + "' and Ws_WeddingDate < '" + StrDate.AddDays(1) + "'", "Ws_Number");
                            // Counts distinct Ws_Number values among the day's wedding-service
                            // rows.
                            for (int m = 0; m < myRows.Length; m++)
                            {
                                if (m > 0)
                                {
                                    if (myRows[m]["Ws_Number"].ToString().Trim() != myRows[m - 1]["Ws_Number"].ToString().Trim())
                                    {
                                        // This switch accepts code "3" as well, unlike the
                                        // three-type sections.
                                        switch (myRows[m]["Ord_Type"].ToString().Trim())
                                        {
                                            case "0": E_Ord_WeddingPhoto++;
                                                break;
                                            case "1": E_Ord_WeddingCeremony++;
                                                break;
                                            case "2": E_Ord_WeddingAcceptance++;
                                                break;
                                            // Code 3 has its own counter, which the tooltip lists
                                            // last.
                                            case "3": E_Ord_WeddingSeedingLeadSinging++;
                                                break;
                                        }
                                        E_AllOrdNumber++;
                                    }
                                }
                                else
                                {
                                    switch (myRows[m]["Ord_Type"].ToString().Trim())
                                    {
                                        case "0": E_Ord_WeddingPhoto++;
                                            break;
                                        case "1": E_Ord_WeddingCeremony++;
                                            break;
                                        case "2": E_Ord_WeddingAcceptance++;
                                            break;
                                        case "3": E_Ord_WeddingSeedingLeadSinging++;
                                            break;
                                    }
                                    // First row of the service day, always counted.
                                    E_AllOrdNumber++;
                                }
                            }

                            if (E_Ord_WeddingPhoto > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    // Entries follow the order of the codes 0, 1, 2 and 3.
                                    strToolTipInfo = "婚纱订单：" + E_Ord_WeddingPhoto;
                                }
                                else
                                {
                                    strToolTipInfo = "\r\n婚纱订单：" + E_Ord_WeddingPhoto;
                                }
                            }
                            if (E_Ord_WeddingCeremony > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "儿童订单：" + E_Ord_WeddingCeremony;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n儿童订单：" + E_Ord_WeddingCeremony;
                                }
                            }
                            if (E_Ord_WeddingAcceptance > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "写真订单：" + E_Ord_WeddingAcceptance;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n写真订单：" + E_Ord_WeddingAcceptance;
                                }
                            }
                            if (E_Ord_WeddingSeedingLeadSinging > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    // The code-3 entry comes last in the list.
                                    strToolTipInfo = strToolTipInfo + "服务订单：" + E_Ord_WeddingSeedingLeadSinging;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n服务订单：" + E_Ord_WeddingSeedingLeadSinging;
                                }
                            }
                            if (strToolTipInfo != "")
                            {
                                // Heading for the service section.
                                strToolTipInfo = "服务客人" + "\r\n" + strToolTipInfo;
                            }
                            lbl_E.Tag = new ExToolTipText(strToolTipInfo, null);
                            exToolTip1.SetToolTip(lbl_E, strToolTipInfo);
                            // Fifth section of the panel summary.
                            string strToolTipInfo5 = strToolTipInfo;

                            lbl_E.Cursor = Cursors.Hand;
                            lbl_E.Text = "服务客人：    " + E_AllOrdNumber;
                            // Multiplier 5 gives y = 59 + 55 = 114 with lableH = 11.
                            lbl_E.Location = new Point(startX, Yposition + lableH * 5);
                            lbl_E.Size = sizeLabel;
                            lbl_E.TextAlign = ContentAlignment.BottomLeft;

                            //给label添加双击事件
                            lbl_E.DoubleClick += new EventHandler(lbl_E_DoubleClick);

                            //给label添加点击事件
                            lbl_E.Click += new EventHandler(this.lbl1_Click);

                            lbl_E.Font = font;
                            myPanel.Controls.Add(lbl_E);
                            #endregion

                            // Base step before the dress row.
                            Yposition = Yposition + lableH;

                            #region 生成一个Label控件显示选衣客人
                            lbl_F = new Label();
                            lbl_F.Cursor = Cursors.Hand;
                            strToolTipInfo = "";
                            int F_WeddingOrdNumber = 0;//婚纱版
                            int F_ChildrenOrdNumber = 0;//儿童版
                            int F_PhotoOrdNumber = 0;//写真版
                            // Code "3" in the dress data gets its own counter here.
                            int F_ManyOrdNumber = 0;//全能机构
                            int F_AllOrdNumber = 0;//全部
                            //选衣客人
                            myRows = tbl_SelectDress.Select("Ordv_ReservationClothingTime >= '" + StrDate + "' and Ordv_ReservationClothingTime < '" + StrDate.AddDays(1) + "'", "Ordv_Number");
                            // Counts distinct dress-selection orders from tbl_SelectDress, sorted
                            // by Ordv_Number.
                            for (int m = 0; m < myRows.Length; m++)
                            {
                                if (m > 0)
                                {
                                    if (myRows[m]["Ordv_Number"].ToString().Trim() != myRows[m - 1]["Ordv_Number"].ToString().Trim())
                                    {
                                        switch (myRows[m]["Ord_Type"].ToString().Trim())
                                        {
                                            case "0": F_WeddingOrdNumber++;
                                                break;
                                            case "1": F_ChildrenOrdNumber++;
                                                break;
                                            case "2": F_PhotoOrdNumber++;
                                                break;
                                            // Code 3 raises F_ManyOrdNumber; the total below
                                            // counts it as well.
                                            case "3": F_ManyOrdNumber++;
                                                break;
                                        }
                                        F_AllOrdNumber++;
                                    }
                                }
                                else
                                {
                                    switch (myRows[m]["Ord_Type"].ToString().Trim())
                                    {
                                        case "0": F_WeddingOrdNumber++;
                                            break;
                                        case "1": F_ChildrenOrdNumber++;
                                            break;
                                        case "2": F_PhotoOrdNumber++;
                                            break;
                                        case "3": F_ManyOrdNumber++;
                                            break;
                                    }
                                    // First dress row, always counted.
                                    F_AllOrdNumber++;
                                }
                            }

                            if (F_WeddingOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = "婚纱订单：" + F_WeddingOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = "\r\n婚纱订单：" + F_WeddingOrdNumber;
                                }
                            }
                            if (F_ChildrenOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "儿童订单：" + F_ChildrenOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n儿童订单：" + F_ChildrenOrdNumber;
                                }
                            }
                            if (F_PhotoOrdNumber > 0)
                            {
                                if (strToolTipInfo == "")
                                {
                                    strToolTipInfo = strToolTipInfo + "写真订单：" + F_PhotoOrdNumber;
                                }
                                else
                                {
                                    strToolTipInfo = strToolTipInfo + "\r\n写真订单：" + F_PhotoOrdNumber;
                                }
                            }
                            if (strToolTipInfo != "")
                            {
                                // Heading for the dress section.
                                strToolTipInfo = "选衣客人" + "\r\n" + strToolTipInfo;
                            }
                            lbl_F.Tag = new ExToolTipText(strToolTipInfo, null);
                            exToolTip1.SetToolTip(lbl_F, strToolTipInfo);
                            // Last section of the panel summary.
                            string strToolTipInfo6 = strToolTipInfo;

                            lbl_F.Cursor = Cursors.Hand;
                            lbl_F.Text = "选衣客人：    " + F_AllOrdNumber;
                            // Multiplier 6 gives y = 70 + 66 = 136 with lableH = 11, the lowest
                            // row in the cell.
                            lbl_F.Location = new Point(startX, Yposition + lableH * 6);
                            lbl_F.Size = sizeLabel;
                            lbl_F.TextAlign = ContentAlignment.BottomLeft;

                            //给label添加双击事件
                            lbl_F.DoubleClick += new EventHandler(lbl_F_DoubleClick);

                            //给label添加点击事件
                            lbl_F.Click += new EventHandler(lbl1_Click);

                            lbl_F.Font = font;
                            myPanel.Controls.Add(lbl_F);
                            #endregion

                            // Summary tooltip for the whole day cell: the non-empty section texts
                            // joined by a blank line, in the order shooting, selection, review,
                            // pickup, service, dress.
                            string strAllDays = "";
                            // The shooting text goes in first when it has content.
                            if (strToolTipInfo1 != "")
                            {
                                strAllDays = strAllDays + strToolTipInfo1;
                            }
                            // Each later section is added only when non-empty. The blank-line
                            // separator is used only when something is already present.
                            if (strToolTipInfo2 != "")
                            {
                                if (strAllDays == "")
                                {
                                    strAllDays = strAllDays + strToolTipInfo2;
                                }
                                else
                                {
                                    // Two line breaks leave an empty line between sections in the
                                    // summary tooltip.
                                    strAllDays = strAllDays + "\r\n\r\n" + strToolTipInfo2;
                                }
                            }
                            if (strToolTipInfo3 != "")
                            {
                                if (strAllDays == "")
                                {
                                    strAllDays = strAllDays + strToolTipInfo3;
                                }
                                else
                                {
                                    strAllDays = strAllDays + "\r\n\r\n" + strToolTipInfo3;
                                }
                            }
                            if (strToolTipInfo4 != "")
                            {
                                if (strAllDays == "")
                                {
                                    strAllDays = strAllDays + strToolTipInfo4;
                                }
                                else
                                {
                                    strAllDays = strAllDays + "\r\n\r\n" + strToolTipInfo4;
                                }
                            }
                            if (strToolTipInfo5 != "")
                            {
                                if (strAllDays == "")
                                {
                                    strAllDays = strAllDays + strToolTipInfo5;
                                }
                                else
                                {
                                    strAllDays = strAllDays + "\r\n\r\n" + strToolTipInfo5;
                                }
                            }
                            // The dress section closes the summary.
                            if (strToolTipInfo6 != "")
                            {
                                if (strAllDays == "")
                                {
                                    strAllDays = strAllDays + strToolTipInfo6;
                                }
                                else
                                {
                                    strAllDays = strAllDays + "\r\n\r\n" + strToolTipInfo6;
                                }
                            }

                            //给panel添加提示
                            myPanel.Tag = new ExToolTipText(strAllDays, null);
                            // The summary appears when the pointer rests on an empty part of the
                            // cell rather than on one of its labels.
                            exToolTip1.SetToolTip(myPanel, strAllDays);

                            Yposition = Yposition + lableH;


                            // Moves to the next panel. Days run consecutively across week rows
                            // because the panels are numbered row by row.
                            todays++;

                            #endregion
                        }

                        // Highlights the selected day. nudDataValue still equals the starting
                        // offset here, so the panel is offset + day − 1. Example: offset 4 with
                        // day 10 selected gives panel13.
                        Panel PanelS = (Panel)tblPanel.Controls["panel" + Convert.ToInt32(nudDataValue + nudDate.Value - 1)];
                        // Only the selected day is coloured. nudDate.Maximum is the month's day
                        // count, so the panel found is always one this pass has painted.
                        PanelS.BackColor = Color.SkyBlue;
                        // Leaves nudDataValue as the 0-based day index (panel − lblStart). Panel13
                        // with offset 4 gives 9.
                        nudDataValue = Convert.ToInt32(PanelS.Name.Substring(5, PanelS.Name.Length - 5)) - lblStart;

                    }));
                }
                catch { }
                #endregion

            }), null);
        }

        /// <summary>
        /// 双击事件_A
        /// </summary>
        private void lbl_A_DoubleClick(object sender, EventArgs e)
        {
            //摄影摄像管理
            this.rdoTakeGuests.Checked = true;
            // Checking the radio button by code does not raise its Click handler, so the handler
            // is called directly to switch the list.
            rdoTakeGuests_Click(this, null);
        }
        /// <summary>
        /// 双击事件_B
        /// </summary>
        private void lbl_B_DoubleClick(object sender, EventArgs e)
        {
            //摄影摄像管理
            this.rdoSelectionFilmGuests.Checked = true;
            // Checking the radio by code does not run its Click handler, so the handler is called
            // directly, as in lbl_A_DoubleClick.
            rdoSelectionFilmGuests_Click(this, null);
        }
        /// <summary>
        /// 双击事件_C
        /// </summary>
        private void lbl_C_DoubleClick(object sender, EventArgs e)
        {
            //摄影摄像管理
            this.rdoLookingDesignGuests.Checked = true;
            // Switches to the design-review list for the selected day.
            rdoLookingDesignGuests_Click(this, null);
        }
        /// <summary>
        /// 双击事件_D
        /// </summary>
        private void lbl_D_DoubleClick(object sender, EventArgs e)
        {
            //摄影摄像管理
            this.rdoTakePieceGuests.Checked = true;
            // Switches to the pickup list, which PublicFunctionRows then builds row by row.
            rdoTakePieceGuests_Click(this, null);
        }
        /// <summary>
        /// 双击事件_E
        /// </summary>
        private void lbl_E_DoubleClick(object sender, EventArgs e)
        {
            //摄影摄像管理
            this.rdoWeddingGuests.Checked = true;
            // Switches to the wedding-service list.
            rdoWeddingGuests_Click(this, null);
        }
        /// <summary>
        /// 双击事件_F
        /// </summary>
        private void lbl_F_DoubleClick(object sender, EventArgs e)
        {
            //摄影摄像管理
            this.rdoSelectDressGuests.Checked = true;
            // Switches to the dress-selection list.
            rdoSelectDressGuests_Click(this, null);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void PaintingWeekly()
        {
            // Panels are numbered 1..42. The loop bound of 49 only overshoots, and names that do
            // not exist return null and are skipped.
            for (int i = 1; i < 50; i++)
            {
                // Lookup by name; header panels use another prefix and are never found here.
                Panel myPanel = (Panel)tblPanel.Controls["panel" + i];
                // Numbers 43 to 49 have no panel, and this skips them.
                if (myPanel == null) continue;
                // Each child is disposed, which also removes it from the panel, along with its own
                // font. Old
                // labels must be removed before PaintingCharts adds a new set, or the cells would
                // stack up.
                for (int ind = myPanel.Controls.Count - 1; ind >= 0; ind--)
                {
                    //表格清空
                    Control ctl = myPanel.Controls[ind];
                    // The font is read before Dispose. A label without its own font reports its
                    // parent's, and disposing that would break the panel's font.
                    Font ctlFont = ctl.Font;
                    ctl.Dispose();
                    // Only fonts the child owns are disposed, so the panel keeps a usable font.
                    if (!ReferenceEquals(ctlFont, myPanel.Font))
                    {
                        ctlFont.Dispose();
                    }
                }
            }

            //将时间格式化成datetime格式为下面计算星期几作转换
            DateTime Days = Convert.ToDateTime(nudYears.Value + "-" + nudMonth.Value + "-" + 1);

            // Maps the weekday of the 1st to its column, 1-based with Sunday = 1. This matches the
            // header order taken from EnumPublic.TotalWeeks in Load.
            switch (Days.DayOfWeek.ToString())
            {
                //根据当月的1号是星期几计算日期的绘制
                case "Sunday": PaintingCharts(1);
                    break;

                // Monday puts day 1 in panel2.
                case "Monday": PaintingCharts(2);
                    break;

                case "Tuesday": PaintingCharts(3);
                    break;

                // Wednesday puts day 1 in panel4, the case worked through in PaintingCharts.
                case "Wednesday": PaintingCharts(4);
                    break;

                case "Thursday": PaintingCharts(5);
                    break;

                case "Friday": PaintingCharts(6);
                    break;

                // Saturday gives the largest offset, 7. The 42 panels still cover day 31 at
                // panel37.
                case "Saturday": PaintingCharts(7);
                    break;
            }
        }

        /// <summary>
        /// 鼠标单击事件(显示某日具体情况)
        /// </summary>
        private void lbl1_Click(object sender, EventArgs e)
        {
            // Focus goes back to the day spinner so the arrow keys and Enter keep working after a
            // click.
            nudDate.Focus();
            // Labels forward to their parent panel, so a click anywhere in a cell behaves the
            // same.
            Label lbl = (Label)sender;
            // Every label added by PaintingCharts sits directly on its day panel, so Parent is
            // always that panel.
            Panel myPanel = (Panel)lbl.Parent;
            // The panel handler does the selection, so clicks on labels and on empty space behave
            // the same.
            panel_Click(myPanel, e);
        }

        /// <summary>
        /// 鼠标双击事件
        /// </summary>
        private void lbl1_DoubleClick(object sender, EventArgs e)
        {
            // Focus returns to the spinner, as for single clicks.
            nudDate.Focus();
            Label lbl = (Label)sender;
            Panel myPanel = (Panel)lbl.Parent;
            // The panel handler opens the list for the day.
            panel_DoubleClick(myPanel, e);
        }

        /// <summary>
        /// Panel鼠标单击事件
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            nudDate.Focus();
            // The sender is always one of the date panels, either directly or forwarded from a
            // label.
            Panel pln = sender as Panel;
            // Prefix of the panel name, "panel" for date cells. It is used to reset every date
            // cell's colour.
            string panelPrefix = pln.Name.Substring(0, 5);
            // Only painted day cells have a Tag. Empty cells before the 1st or after the last day
            // ignore clicks.
            if (pln.Tag == null)
                return;

            for (int i = 1; i < 50; i++)
            {
                // Resets every date panel to Gainsboro, whether or not it holds labels, before the
                // clicked day is marked.
                Panel myPans = (Panel)tblPanel.Controls[panelPrefix + i];
                if (myPans != null)
                {
                    //Panel背景颜色清空
                    myPans.BackColor = System.Drawing.Color.Gainsboro;
                }
            }
            // Panel number taken from the name after the 5-character "panel" prefix. Subtracting
            // lblStart gives the 0-based day index that names the date label.
            int panelNumber = Convert.ToInt32(pln.Name.Substring(5, pln.Name.Length - 5));
            // Panel number minus lblStart gives the day index used in the label name. Example:
            // offset 4 and panel13 give lbl9, whose text is 10.
            Label lbl = (Label)pln.Controls["lbl" + (panelNumber - lblStart)];
            // Guard for cells that have no date label.
            if (lbl == null) return;

            // Stores the 1-based day number, the same value nudDate_ValueChanged stores.
            nudDataValue = Convert.ToInt32(lbl.Text);
            // Setting the value raises nudDate_ValueChanged, which recolours the cells and reloads
            // the list when it is visible.
            nudDate.Value = Convert.ToInt32(lbl.Text);
            // Setting nudDate.Value to the value it already has raises no ValueChanged. After the
            // reset loop above, this line makes sure a re-clicked day is still highlighted.
            pln.BackColor = Color.SkyBlue;
        }

        /// <summary>
        /// Panel鼠标双击事件
        /// </summary>
        private void panel_DoubleClick(object sender, EventArgs e)
        {
            nudDate.Focus();
            // The sender is a date panel, possibly forwarded from one of its labels.
            Panel pnl = sender as Panel;
            // Same panel-to-day mapping as panel_Click. Here a cell without a date still switches
            // to the list view for the currently selected day.
            int panelNumber = Convert.ToInt32(pnl.Name.Substring(5, pnl.Name.Length - 5));
            // Same name lookup as panel_Click. A null result means a cell outside the month.
            Label lbl = (Label)pnl.Controls["lbl" + (panelNumber - lblStart)];
            // Only a painted day changes the selected date; otherwise the list opens for the day
            // already chosen.
            if (lbl != null)
            {
                nudDataValue = Convert.ToInt32(lbl.Text);
                nudDate.Value = Convert.ToInt32(lbl.Text);
            }

            // Switches from calendar to list: the pager and grid are shown, the calendar is
            // hidden, and the filter checkboxes become visible.
            ucPagerEx1.Visible = true;
            // The calendar and grid share the area, so one is hidden while the other is shown.
            tblPanel.Visible = false;
            dgvData.Visible = true;
            // The three version boxes are shown whatever the business type. The view handlers show
            // them only for some types.
            chkPortraitVersion.Visible = true;
            chkDressVersion.Visible = true;
            chkKidsVersion.Visible = true;

            chkNearlyHalfMonth.Visible = true;
            chkNearlyOneWeek.Visible = true;
            // chkGroupInfo appears only for users with the group right read in Load.
            if (IsEnableGroup)
            {
                chkGroupInfo.Visible = true;
            }

            // Marks list mode, so the next btnCharts click goes back to the calendar.
            btnCharts.Text = "  图  表";

            // Reloads from page 1 with the current view and date window.
            PublicFunctionRows();
            // Resize lays out the grid area differently from the calendar, so it is re-run after
            // the visibility switch.
            MainFrameFormMain_Resize(null, null);
        }

        /// <summary>
        /// 快捷键注册
        /// </summary>
        protected override void nudDate_KeyDown(object sender, KeyEventArgs e)
        {
            //按下按键-键盘左键
            if (e.KeyCode == Keys.Left)
            {
                // Left and right step the day but stay within 1..days-in-month. This mirrors the
                // Maximum set on nudDate.
                if (nudDate.Value > 1)
                {
                    // Changing Value raises nudDate_ValueChanged, which moves the highlight and
                    // reloads the grid when it is visible.
                    nudDate.Value--;
                }
            }
            //按下按键-键盘右键
            else if (e.KeyCode == Keys.Right)
            {
                // The day count of the month on the spinners decides how far right can go.
                int day = DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value));
                // On the last day the key does nothing; it does not move into the next month.
                if (nudDate.Value < day)
                {
                    // Moves the selection one day later through the same ValueChanged path.
                    nudDate.Value++;
                }
            }
            //按下按键-键盘回车键
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the list for the selected day, the same as double-clicking a cell
                // but without changing the checkbox visibility.
                ucPagerEx1.Visible = true;
                // Same switch to list mode as a double-click. The version and filter boxes keep
                // their current visibility.
                tblPanel.Visible = false;
                dgvData.Visible = true;
                btnCharts.Text = "  图  表";

                PublicFunctionRows();
                // The grid area is laid out again for list mode.
                MainFrameFormMain_Resize(null, null);
            }
            //触发选中转换为输入转态
            nudDate.Focus();
        }

        /// <summary>
        /// 窗体尺寸已更改事件
        /// </summary>
        protected override void MainFrameFormMain_Resize(object sender, EventArgs e)
        {
            // Grid mode fits the panel to the window.
            if (dgvData.Visible == true)
            {
                // Grid mode turns scrolling off; the grid fills the window instead.
                this.AutoScroll = false;
                // Leaves a 30-pixel side margin and 120 pixels for the header controls.
                panelEx3.Size = new Size(this.Width - 30, this.Height - 120);
                // The grid height runs from its own top to 35 pixels above the panel's bottom.
                dgvData.Size = new Size(panelEx3.Width - 20, panelEx3.Height - dgvData.Location.Y - 35);
            }
            else
            {
                // The calendar keeps at least 1100 px of width and a fixed 1100 px height.
                // Narrower windows keep this size instead of squeezing the day cells.
                int I_WIDTH = 1100;
                int I_HEIGHT = 1100;
                // Windows wider than the minimum stretch the calendar to their width. Otherwise
                // the fixed 1100-pixel width holds.
                if (this.Width > I_WIDTH)
                {
                    // The panel is tall enough for the 1100-pixel calendar plus its top offset and
                    // a 60-pixel margin.
                    this.panelEx3.Size = new Size(this.Width - 30, this.panelEx3.Location.Y + I_HEIGHT + 60);
                    this.tblPanel.Size = new Size(this.panelEx3.Width - 20, I_HEIGHT);
                }
                else
                {
                    // A narrow window keeps the full 1100-pixel width, so the day cells do not
                    // shrink.
                    this.panelEx3.Size = new Size(I_WIDTH, this.panelEx3.Location.Y + I_HEIGHT + 60);
                    this.tblPanel.Size = new Size(this.panelEx3.Width, I_HEIGHT);
                }
                // Focus returns to the day spinner after every calendar layout.
                nudDate.Focus();
            }
        }


        /// <summary>
        /// 年份发生了更改事件
        /// </summary>
        protected override void nudYears_ValueChanged(object sender, EventArgs e)
        {
            // Maximum is corrected first so the day stays valid for the new month, for example a
            // leap-year February, before anything reads nudDate.Value.
            nudDate.Maximum = System.DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value));
            // Clears the highlight on every date panel before the month is redrawn.
            for (int i = 1; i < 50; i++)
            {
                Panel myPanel = (Panel)tblPanel.Controls["panel" + i];
                if (myPanel == null) continue;
                // The colour is set inside the child loop, so only panels that hold labels are
                // reset. Empty cells keep their colour.
                for (int ind = 0; ind < myPanel.Controls.Count; ind++)
                {
                    myPanel.BackColor = Color.Gainsboro;
                }
            }

            // The check skips repainting when no panels exist yet, which happens if the value
            // changes before Load has built the grid.
            if (tblPanel.Controls.Count > 0)
            {
                //根据下面的方法重新绘制按照选择值重新绘制
                PaintingWeekly();
            }
            // The list follows the new year when it is visible.
            if (dgvData.Visible == true)
            {
                this.PublicFunctionRows();
            }
        }
        /// <summary>
        /// 月份发生了更改事件
        /// </summary>
        protected override void nudMonth_ValueChanged(object sender, EventArgs e)
        {
            // Same order as the year handler: the day limit first, then clear the highlight, then
            // repaint.
            nudDate.Maximum = System.DateTime.DaysInMonth(Convert.ToInt32(nudYears.Value), Convert.ToInt32(nudMonth.Value));
            // Lowering Maximum below the current day clamps the day; moving from the 31st into a
            // 30-day month makes it 30.
            for (int i = 1; i < 50; i++)
            {
                Panel myPanel = (Panel)tblPanel.Controls["panel" + i];
                if (myPanel == null) continue;
                for (int ind = 0; ind < myPanel.Controls.Count; ind++)
                {
                    myPanel.BackColor = Color.Gainsboro;
                }
            }

            // Repaints the month only once Load has created the panels.
            if (tblPanel.Controls.Count > 0)
            {
                //根据下面的方法重新绘制按照选择值重新绘制
                PaintingWeekly();
            }
            // Reloads the list for the new month when it is showing.
            if (dgvData.Visible == true)
            {
                this.PublicFunctionRows();
            }
        }

        /// <summary>
        /// 日期发生了更改事件
        /// </summary>
        protected override void nudDate_ValueChanged(object sender, EventArgs e)
        {
            // Clears the old highlight before the new day is marked.
            for (int i = 1; i < 50; i++)
            {
                Panel myPanel = (Panel)tblPanel.Controls["panel" + i];
                if (myPanel == null) continue;
                for (int ind = 0; ind < myPanel.Controls.Count; ind++)
                {
                    myPanel.BackColor = Color.Gainsboro;
                }
            }

            // Without panels there is nothing to highlight, which is the case while Load is still
            // setting the spinners.
            if (tblPanel.Controls.Count > 0)
            {
                //高亮当前选中日期
                Panel myPanel2 = (Panel)tblPanel.Controls["panel" + Convert.ToInt32(nudDate.Value + lblStart - 1)];
                // This is the same panel PaintingCharts uses: offset + day − 1.
                myPanel2.BackColor = Color.SkyBlue;
                // Stores the 1-based day, which matches what panel_Click stores.
                nudDataValue = nudDate.Value;
            }
            // The grid follows the new day when it is visible.
            if (dgvData.Visible == true)
            {
                this.PublicFunctionRows();
            }
        }
        /// <summary>
        /// 摄影摄像管理
        /// </summary>
        protected override void rdoTakeGuests_Click(object sender, EventArgs e)
        {
            // IsFirstLoad blocks the list load while the form is still initialising. Shown clears
            // it after the calendar has been painted.
            if (this.rdoTakeGuests.Checked && !this.IsFirstLoad)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = true;
                //统计
                this.btnStatistic.Visible = true;
                //预约客人
                this.btnGuestsReservation.Visible = true;
                //重新安排
                this.btnReschedule.Visible = true;
                //短信
                this.btnSMS.Visible = true;

                // The birthday sub-option radios belong only to the birthday view and are hidden
                // here.
                this.rdoBirthday.Visible = false;
                this.rdoMarried.Visible = false;
                this.rdoWeddingAnniversary.Visible = false;
                // The text names the statistic for this view. btnStatistic_Click chooses its
                // dialog by the checked radio, not by this text.
                this.btnStatistic.Text = "  统计未拍";
                // Which version checkboxes appear depends on the business type. The portrait one
                // appears only when IsPortrait allows it, and the flagship type always offers the
                // kids and dress switches.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    // A children business type with portrait enabled offers the portrait and kids
                    // boxes. Without portrait no box appears, and the business type alone picks
                    // the view.
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    // A wedding type with portrait enabled offers the portrait and dress boxes.
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    // The flagship type always offers kids and dress, and portrait only when
                    // IsPortrait allows it.
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // The date-window filters apply to every dated view.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                // Marks list mode for the btnCharts toggle.
                btnCharts.Text = "  图  表";
                //要调用的公共方法
                this.PublicFunctionRows();
                // Lays the grid out for list mode after the visibility changes.
                this.MainFrameFormMain_Resize(null, null);
            }

        }
        /// <summary>
        /// 选片预约
        /// </summary>
        protected override void rdoSelectionFilmGuests_Click(object sender, EventArgs e)
        {
            // This handler has no IsFirstLoad check, so it loads whenever its radio is checked.
            if (this.rdoSelectionFilmGuests.Checked)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = true;
                //统计
                this.btnStatistic.Visible = true;
                //预约客人
                this.btnGuestsReservation.Visible = true;
                //重新安排
                this.btnReschedule.Visible = true;
                //短信
                this.btnSMS.Visible = true;

                this.rdoBirthday.Visible = false;
                this.rdoMarried.Visible = false;
                this.rdoWeddingAnniversary.Visible = false;
                // Statistic text for the film-selection view.
                this.btnStatistic.Text = "  统计未选";
                // Same version-box rules as the shooting view.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // The date-window filters are available in this view.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                btnCharts.Text = "  图  表";
                //要调用的公共方法
                this.PublicFunctionRows();
                // Resize ignores both arguments, so passing this or null behaves the same.
                this.MainFrameFormMain_Resize(this, null);
            }
        }
        /// <summary>
        /// 看设计预约
        /// </summary>
        protected override void rdoLookingDesignGuests_Click(object sender, EventArgs e)
        {
            // Runs only for the checked state; the matching unchecked click does nothing.
            if (this.rdoLookingDesignGuests.Checked)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = true;
                //统计
                this.btnStatistic.Visible = true;
                //预约客人
                this.btnGuestsReservation.Visible = true;
                //重新安排
                this.btnReschedule.Visible = true;
                //短信
                this.btnSMS.Visible = true;

                this.rdoBirthday.Visible = false;
                this.rdoMarried.Visible = false;
                this.rdoWeddingAnniversary.Visible = false;
                // Statistic text for the design-review view.
                this.btnStatistic.Text = "  统计未看";
                // The same business-type switch decides which version boxes appear.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // The date-window filters apply to design reviews as well.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                btnCharts.Text = "  图  表";

                //要调用的公共方法
                this.PublicFunctionRows();
                // Resizes for the grid, as the other view handlers do.
                this.MainFrameFormMain_Resize(this, null);
            }
        }
        /// <summary>
        /// 取片预约
        /// </summary>
        protected override void rdoTakePieceGuests_Click(object sender, EventArgs e)
        {
            // Pickup view: the grid is built row by row in the paging handler.
            if (this.rdoTakePieceGuests.Checked)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = true;
                //统计
                this.btnStatistic.Visible = true;
                //预约客人
                this.btnGuestsReservation.Visible = true;
                //重新安排
                this.btnReschedule.Visible = true;
                //短信
                this.btnSMS.Visible = true;

                this.rdoBirthday.Visible = false;
                this.rdoMarried.Visible = false;
                this.rdoWeddingAnniversary.Visible = false;
                // Statistic text for pickups.
                this.btnStatistic.Text = "  统计未取";
                // Version boxes follow the business type here too.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // The date-window filters stay available for pickups.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                btnCharts.Text = "  图  表";
                //要调用的公共方法
                this.PublicFunctionRows();
                // Resize after the visibility changes.
                this.MainFrameFormMain_Resize(this, null);
            }
        }
        /// <summary>
        /// 婚礼演绎预约
        /// </summary>
        protected override void rdoWeddingGuests_Click(object sender, EventArgs e)
        {
            // Wedding-service view; one view serves every version.
            if (this.rdoWeddingGuests.Checked)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = true;
                //统计
                this.btnStatistic.Visible = true;
                //预约客人
                this.btnGuestsReservation.Visible = true;
                //重新安排
                this.btnReschedule.Visible = true;
                //短信
                this.btnSMS.Visible = true;

                this.rdoBirthday.Visible = false;
                this.rdoMarried.Visible = false;
                this.rdoWeddingAnniversary.Visible = false;
                // Statistic text for the service view.
                this.btnStatistic.Text = "  统计服务";
                // The version boxes are shown even though GetTableName_Main uses one view for this
                // list whatever is ticked.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // The service date window can be widened as well.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                btnCharts.Text = "  图  表";
                //要调用的公共方法
                this.PublicFunctionRows();
                // Lays out the grid for the service list.
                this.MainFrameFormMain_Resize(this, null);
            }
        }
        /// <summary>
        /// 选礼服预约
        /// </summary>
        protected override void rdoSelectDressGuests_Click(object sender, EventArgs e)
        {
            // Dress-selection view handler.
            if (this.rdoSelectDressGuests.Checked)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = true;
                //统计
                this.btnStatistic.Visible = true;
                //预约客人
                this.btnGuestsReservation.Visible = true;
                //重新安排
                this.btnReschedule.Visible = true;
                //短信
                this.btnSMS.Visible = true;

                this.rdoBirthday.Visible = false;
                this.rdoMarried.Visible = false;
                this.rdoWeddingAnniversary.Visible = false;
                // The statistic text is the same as for film selection.
                this.btnStatistic.Text = "  统计未选";
                // The same business-type rules show the version boxes.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // Dress dates can be widened to a week or half a month.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                btnCharts.Text = "  图  表";
                //要调用的公共方法
                this.PublicFunctionRows();
                // Resize for the dress list.
                this.MainFrameFormMain_Resize(this, null);
            }
        }
        /// <summary>
        /// 最近生日
        /// </summary>
        protected override void rdoRecentBirthday_Click(object sender, EventArgs e)
        {
            // The birthday, married and anniversary views have no date window. The near-week and
            // half-month checkboxes are hidden, and the three sub-option radios are shown.
            if (this.rdoRecentBirthday.Checked)
            {
                //图表
                this.btnCharts.Visible = true;
                //打印
                this.btnPrint.Visible = false;
                //统计
                this.btnStatistic.Visible = false;
                //预约客人
                this.btnGuestsReservation.Visible = false;
                //重新安排
                this.btnReschedule.Visible = false;
                //短信
                this.btnSMS.Visible = true;

                // The three sub-options pick between the birthday, married and anniversary views.
                this.rdoWeddingAnniversary.Visible = true;
                this.rdoMarried.Visible = true;
                this.rdoBirthday.Visible = true;
                // Version boxes still follow the business type, even though the birthday views
                // ignore IsChk.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // These views filter by date in ReturnDataSet, so the window boxes are hidden.
                chkNearlyHalfMonth.Visible = false;
                chkNearlyOneWeek.Visible = false;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
                // Marks list mode for the btnCharts toggle.
                btnCharts.Text = "  图  表";
                //要调用的公共方法
                this.PublicFunctionRows();
                this.MainFrameFormMain_Resize(this, null);
            }
        }

        /// <summary>
        /// 按最近一周来显示的复选框的单击事件
        /// </summary>
        protected override void chkNearlyOneWeek_Click(object sender, EventArgs e)
        {
            // The week and half-month filters exclude each other. Checking one clears the other,
            // and unchecking leaves both off, which means a single day.
            if (chkNearlyOneWeek.Checked == true)
            {
                // Both assignments run after the user's click has already changed the box.
                chkNearlyOneWeek.Checked = true;
                // Clearing the other box makes GetWhereStr use the 8-day window.
                chkNearlyHalfMonth.Checked = false;
            }
            else
            {
                chkNearlyOneWeek.Checked = false;
                // Both off gives the one-day window in GetWhereStr.
                chkNearlyHalfMonth.Checked = false;
            }
            // Reloads from page 1 with the new window.
            PublicFunctionRows();
        }
        /// <summary>
        /// 按最近半月来显示的复选框的单击事件
        /// </summary>
        protected override void chkNearlyHalfMonth_Click(object sender, EventArgs e)
        {
            if (chkNearlyHalfMonth.Checked == true)
            {
                // Clearing the week box means the 16-day window is used.
                chkNearlyOneWeek.Checked = false;
                chkNearlyHalfMonth.Checked = true;
            }
            else
            {
                chkNearlyOneWeek.Checked = false;
                // Unchecking returns the list to a single day.
                chkNearlyHalfMonth.Checked = false;
            }
            // Reloads from page 1.
            PublicFunctionRows();
        }

        /// <summary>
        /// 切换全部版面
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // GetWhereStr drops the shop filter while this box is ticked, so the list widens to
            // the whole group.
            PublicFunctionRows();
        }

        /// <summary>
        /// 切换婚纱摄影旗舰版
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // The three version checkboxes behave as an exclusive choice. IsChk records that one
            // is chosen; the query builders then use that version's view and skip the order-type
            // filter.
            if (chkDressVersion.Checked == true)
            {
                // Marks a version as chosen, so the query builders switch to the dress views.
                IsChk = true;
                chkPortraitVersion.Checked = false;
                chkDressVersion.Checked = true;
                chkKidsVersion.Checked = false;

                // Choosing a version brings the window filters back, since the birthday view may
                // have hidden them.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
            }
            else
            {
                // Unchecking falls back to the combined view or to the business type.
                IsChk = false;
            }
            // Reloads from page 1 with the new view.
            this.PublicFunctionRows();
            // Grid columns may change with the view, so the layout is refreshed.
            MainFrameFormMain_Resize(this, null);
        }
        /// <summary>
        /// 切换儿童摄影旗舰版
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            if (chkKidsVersion.Checked == true)
            {
                // Selects the children views for the query builders.
                IsChk = true;
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = true;
                chkDressVersion.Checked = false;

                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
            }
            else
            {
                // Back to the combined view or the business type.
                IsChk = false;
            }
            this.PublicFunctionRows();
            MainFrameFormMain_Resize(this, null);
        }
        /// <summary>
        /// 切换写真旗舰版
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (chkPortraitVersion.Checked == true)
            {
                // Selects the portrait views.
                IsChk = true;
                chkPortraitVersion.Checked = true;
                chkDressVersion.Checked = false;
                chkKidsVersion.Checked = false;

                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
            }
            else
            {
                // Back to the default view for the business type.
                IsChk = false;
            }
            this.PublicFunctionRows();
            MainFrameFormMain_Resize(this, null);
        }

        /// <summary>
        /// 切换面版
        /// </summary>
        protected override void btnCharts_Click(object sender, EventArgs e)
        {
            // Button text is stored with leading spaces, so it is trimmed before comparing. A
            // hidden grid also counts as calendar mode.
            if (this.btnCharts.Text.Trim() == "详  情" || dgvData.Visible == false)
            {
                // PublicFunctionRows also makes the grid visible; the lines below repeat that and
                // show the pager.
                this.PublicFunctionRows();
                btnCharts.Text = "  图  表";
                ucPagerEx1.Visible = true;
                dgvData.Visible = true;
                tblPanel.Visible = false;
                // Shows the version boxes by the same business-type rules as the view handlers.
                switch (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                {
                    case EnumPermissions.BusinessType.儿童版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkKidsVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.婚纱版:
                        {
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                                chkDressVersion.Visible = true;
                            }
                            break;
                        }
                    case EnumPermissions.BusinessType.旗舰版:
                        {
                            chkKidsVersion.Visible = true;
                            chkDressVersion.Visible = true;
                            if (IsPortrait)
                            {
                                chkPortraitVersion.Visible = true;
                            }
                            break;
                        }
                }
                // The window filters come back with the grid.
                chkNearlyHalfMonth.Visible = true;
                chkNearlyOneWeek.Visible = true;
                if (IsEnableGroup)
                {
                    chkGroupInfo.Visible = true;
                }
            }
            else
            {
                // Back to the calendar. The list filters are hidden because they do not affect the
                // painted month.
                btnCharts.Text = "  详  情";
                // The pager and grid are hidden together while the calendar shows.
                ucPagerEx1.Visible = false;
                dgvData.Visible = false;
                tblPanel.Visible = true;
                chkPortraitVersion.Visible = false;
                chkDressVersion.Visible = false;
                chkKidsVersion.Visible = false;

                //图表模式下隐藏复选框
                chkNearlyHalfMonth.Visible = false;
                chkNearlyOneWeek.Visible = false;
                // chkGroupInfo is hidden too, whatever the user's right.
                chkGroupInfo.Visible = false;
            }

            // The layout follows whichever mode was just chosen.
            MainFrameFormMain_Resize(this, null);
        }


        /// <summary>
        /// 数据打印
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed without a selection.
            if (dgvData.SelectedRows.Count <= 0)
                return;
            // Report parameters: "Ver" for the version code and "Alist" for the key list.
            Hashtable ht = new Hashtable();
            // A ticked checkbox takes precedence, then the business type, checked in the order
            // portrait, dress, kids and flagship. Ver "2", "0", "1" and "-1" are the codes the
            // report receives.
            if (chkPortraitVersion.Checked || (EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
            {
                // A ticked portrait box wins over any business type.
                ht["Ver"] = "2";//写真版
            }
            else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
            {
                // The dress box or the wedding business type comes next.
                ht["Ver"] = "0";//婚纱摄影版
            }
            else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
            {
                // The kids box or the children business type.
                ht["Ver"] = "1";//儿童摄影版
            }
            else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
            {
                // With nothing ticked and a type not matched above, the && part holds, so Ver is
                // always set; a flagship shop with no box ticked gets "-1".
                ht["Ver"] = "-1";//旗舰版
            }

            // Holds the distinct keys of the rows to print.
            ArrayList arr = new ArrayList();
            // The wedding-service grid has no sub-order column, so it is keyed by order number.
            if (rdoWeddingGuests.Checked)
            {
                // Collects the distinct order numbers of the visible selected rows, so an order
                // expanded into several rows is printed once.
                for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                {
                    // Hidden rows are left out even when selected.
                    if (dgvData.SelectedRows[i].Visible)
                    {
                        if (arr.Count > 0)
                        {
                            bool isAdd = true;
                            for (int n = 0; n < arr.Count; n++)
                            {
                                // A linear scan against the keys collected so far keeps each order
                                // number once.
                                if (dgvData.SelectedRows[i].Cells["Ord_Number"].Value.ToString().Trim() == arr[n].ToString().Trim())
                                {
                                    isAdd = false;
                                    break;
                                }
                            }
                            if (isAdd)
                            {
                                arr.Add(dgvData.SelectedRows[i].Cells["Ord_Number"].Value.ToString().Trim());
                            }
                        }
                        else
                        {
                            arr.Add(dgvData.SelectedRows[i].Cells["Ord_Number"].Value.ToString().Trim());
                        }
                    }
                }
                // Selected rows that were all hidden print nothing.
                if (arr.Count == 0) return;

                ht["Alist"] = arr;

                // The wedding view always prints the fixed service detail report.
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.Customers_婚礼服务明细, ht);
                // Returns so the generic path below does not run for the wedding view.
                return;
            }
            else
            {
                // Other views key the report by sub-order number (Ordv_ViceNumber) instead of the
                // order number.
                for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                {
                    if (dgvData.SelectedRows[i].Visible)
                    {
                        if (arr.Count > 0)
                        {
                            bool isAdd = true;
                            for (int n = 0; n < arr.Count; n++)
                            {
                                // Other views de-duplicate by sub-order number, so an order with
                                // two sub-orders can print twice.
                                if (dgvData.SelectedRows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim() == arr[n].ToString().Trim())
                                {
                                    isAdd = false;
                                    break;
                                }
                            }
                            if (isAdd)
                            {
                                arr.Add(dgvData.SelectedRows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim());
                            }
                        }
                        else
                        {
                            arr.Add(dgvData.SelectedRows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim());
                        }
                    }
                }
            }

            // Nothing to print when every selected row was hidden.
            if (arr.Count == 0) return;

            ht["Alist"] = arr;

            // Shooting lets the user pick the report layout. The other views have fixed layouts,
            // and dress selection has none.
            if (rdoTakeGuests.Checked)
            {
                // The picker dialog decides the report type for the shooting view.
                CameraControlBook.SuperSmallForm.SelectPrintTypeSuperSmallForm selectPrintTypeSuperSmallForm = new CameraControlBook.SuperSmallForm.SelectPrintTypeSuperSmallForm();
                selectPrintTypeSuperSmallForm.ShowDialog();
                // Printing runs only when the user confirms in the picker.
                if (selectPrintTypeSuperSmallForm.IsOk)
                {
                    new ReportFixedFormat().PrintFixedFormat(selectPrintTypeSuperSmallForm.StrEnumType, ht);
                }
            }
            else if (rdoSelectionFilmGuests.Checked)
            {
                // Film selection always uses its fixed report.
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.Customers_预约选片客人, ht);
            }
            else if (rdoLookingDesignGuests.Checked)
            {
                // Design review uses its own fixed report.
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.Customers_预约看设计客人, ht);
            }
            else if (rdoTakePieceGuests.Checked)
            {
                // Pickup prints the fixed pickup report.
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.Customers_预约取件客人, ht);
            }
            else
            {
                // Reached for the dress-selection view, which has no report.
                MessageBoxCustom.Show("此功能暂未开放", "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 数据统计
        /// </summary>
        protected override void btnStatistic_Click(object sender, EventArgs e)
        {
            // Each view opens its own statistics dialog as a modal window.
            if (rdoTakeGuests.Checked)
            {
                CameraControlQuerySmallForm camQueSmaForm = new CameraControlQuerySmallForm();
                camQueSmaForm.ShowDialog();
            }
            else if (rdoSelectionFilmGuests.Checked)
            {
                // The film-selection statistics dialog.
                FilmsSelectionReservationQuerySmallForm filmsSelectionReservationQuerySmallForm = new FilmsSelectionReservationQuerySmallForm();
                filmsSelectionReservationQuerySmallForm.ShowDialog();
            }
            else if (rdoLookingDesignGuests.Checked)
            {
                LookSampleReservationQuerySmallForm lookSampleReservationQuerySmallForm = new LookSampleReservationQuerySmallForm();
                lookSampleReservationQuerySmallForm.ShowDialog();
            }
            else if (rdoTakePieceGuests.Checked)
            {
                // The pickup statistics dialog.
                TakePiecesReservationQuerySmallForm takePiecesReservationQuerySmallForm = new TakePiecesReservationQuerySmallForm();
                takePiecesReservationQuerySmallForm.ShowDialog();
            }
            else if (rdoWeddingGuests.Checked)
            {
                WeddingReservationQuerySmallForm weddingReservationQuerySmallForm = new WeddingReservationQuerySmallForm();
                weddingReservationQuerySmallForm.ShowDialog();
            }
            else if (rdoSelectDressGuests.Checked)
            {
                SelectDressReservationQuerySmallForm selectDressReservationQuerySmallForm = new SelectDressReservationQuerySmallForm();
                selectDressReservationQuerySmallForm.ShowDialog();
            }
            // The dialogs may change bookings, so the list is reloaded when it is showing.
            if (dgvData.Visible == true)
            {
                // The list is reloaded from page 1 after the dialog closes.
                this.PublicFunctionRows();
            }
        }
        /// <summary>
        /// 预约客人
        /// </summary>
        protected override void btnGuestsReservation_Click(object sender, EventArgs e)
        {
            // Each view opens its own booking dialog, with no order number, for a new booking.
            if (rdoTakeGuests.Checked)
            {
                PhotographedReservationSmallForm takeGuestsClient = new PhotographedReservationSmallForm();
                takeGuestsClient.ShowDialog();
            }
            else if (rdoSelectionFilmGuests.Checked)
            {
                FilmsSelectionReservationSmallForm filmsSelectionClient = new FilmsSelectionReservationSmallForm();
                filmsSelectionClient.ShowDialog();
            }
            else if (rdoLookingDesignGuests.Checked)
            {
                LookDesignReservationSmallForm lookDesignClient = new LookDesignReservationSmallForm();
                lookDesignClient.ShowDialog();
            }
            else if (rdoTakePieceGuests.Checked)
            {
                TakePiecesReservationSmallForm takePiecesClient = new TakePiecesReservationSmallForm();
                takePiecesClient.ShowDialog();
            }
            else if (rdoWeddingGuests.Checked)
            {
                WeddingReservationSmallForm weddingClient = new WeddingReservationSmallForm();
                weddingClient.ShowDialog();
            }
            else if (rdoSelectDressGuests.Checked)
            {
                SelectDressReservationSmallForm selectDressClient = new SelectDressReservationSmallForm();
                selectDressClient.ShowDialog();
            }
            if (dgvData.Visible == true)
            {
                // The list is reloaded so new bookings show when it is visible.
                this.PublicFunctionRows();
            }
        }
        /// <summary>
        /// 重新预约客人
        /// </summary>
        protected override void btnReschedule_Click(object sender, EventArgs e)
        {
            // Rescheduling needs a visible list with a selected row. The dialog gets the order
            // number of the current row.
            if (this.dgvData.Visible == true && this.dgvData.Rows.Count > 0 && this.dgvData.SelectedRows.Count > 0)
            {
                // The dialog matches the view, as in btnGuestsReservation_Click, but gets an order
                // number.
                if (rdoTakeGuests.Checked)
                {
                    PhotographedReservationSmallForm takeGuestsClient = new PhotographedReservationSmallForm();
                    // The order comes from the row holding the current cell, which may differ from
                    // other selected rows.
                    takeGuestsClient.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    takeGuestsClient.ShowDialog();
                }
                else if (rdoSelectionFilmGuests.Checked)
                {
                    FilmsSelectionReservationSmallForm filmsSelectionClient = new FilmsSelectionReservationSmallForm();
                    filmsSelectionClient.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    filmsSelectionClient.ShowDialog();
                }
                else if (rdoLookingDesignGuests.Checked)
                {
                    LookDesignReservationSmallForm lookDesignClient = new LookDesignReservationSmallForm();
                    lookDesignClient.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    lookDesignClient.ShowDialog();
                }
                else if (rdoTakePieceGuests.Checked)
                {
                    TakePiecesReservationSmallForm takePiecesClient = new TakePiecesReservationSmallForm();
                    takePiecesClient.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    takePiecesClient.ShowDialog();
                }
                else if (rdoWeddingGuests.Checked)
                {
                    WeddingReservationSmallForm weddingClient = new WeddingReservationSmallForm();
                    weddingClient.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    weddingClient.ShowDialog();
                }
                else if (rdoSelectDressGuests.Checked)
                {
                    SelectDressReservationSmallForm selectDressClient = new SelectDressReservationSmallForm();
                    selectDressClient.OrdNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    selectDressClient.ShowDialog();
                }
                // Reloads whatever the dialog's outcome, since a booking may have moved.
                PublicFunctionRows();
            }
            else
            {
                // Shown when the grid is hidden, empty or has no selection.
                MessageBoxCustom.Show("请选择您要安排的客人", "提示消息!", MessageBoxButtons.OK);
                return;
            }
        }
        /// <summary>
        /// 短信
        /// </summary>
        protected override void btnSMS_Click(object sender, EventArgs e)
        {
            // An empty grid skips straight to the message at the end.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows != null)
                {
                    // At least one row must be selected; otherwise the message below is shown.
                    if (dgvData.SelectedRows.Count > 0)
                    {
                        // Collects the numbers of the selected rows into one comma-separated list.
                        // Only values of exactly 11 characters after trimming are taken, and empty
                        // or other lengths are skipped.
                        string _Phone = "";
                        // Numbers are added in selection order. Two selected rows with the same
                        // number add it twice.
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            // Dated views other than wedding service read their columns by
                            // version.
                            if (rdoRecentBirthday.Checked == false && rdoWeddingGuests.Checked == false)
                            {
                                // The phone columns depend on the view and version: guest pair for
                                // wedding, parent for children, and "男/家" plus the female guest
                                // for the combined view.
                                if (chkPortraitVersion.Checked)
                                {
                                    // Portrait lists carry one customer number column.
                                    if (dgvData.SelectedRows[i].Cells["客户电话"].Value.ToString().Trim().Length == 11)
                                    {
                                        if (_Phone == "")
                                        {
                                            _Phone = _Phone + dgvData.SelectedRows[i].Cells["客户电话"].Value.ToString().Trim();
                                        }
                                        else
                                        {
                                            _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["客户电话"].Value.ToString().Trim();
                                        }
                                    }
                                }
                                else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                                {
                                    // Wedding lists provide both guest numbers; each is added when
                                    // it has 11 characters.
                                    if (dgvData.SelectedRows[i].Cells["男宾电话"].Value.ToString().Trim().Length == 11)
                                    {
                                        if (_Phone == "")
                                        {
                                            _Phone = _Phone + dgvData.SelectedRows[i].Cells["男宾电话"].Value.ToString().Trim();
                                        }
                                        else
                                        {
                                            _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["男宾电话"].Value.ToString().Trim();
                                        }
                                    }
                                    if (dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim().Length == 11)
                                    {
                                        if (_Phone == "")
                                        {
                                            _Phone = _Phone + dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim();
                                        }
                                        else
                                        {
                                            _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim();
                                        }
                                    }
                                }
                                else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                                {
                                    // Children lists carry a single parent number.
                                    if (dgvData.SelectedRows[i].Cells["家长电话"].Value.ToString().Trim().Length == 11)
                                    {
                                        if (_Phone == "")
                                        {
                                            _Phone = _Phone + dgvData.SelectedRows[i].Cells["家长电话"].Value.ToString().Trim();
                                        }
                                        else
                                        {
                                            _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["家长电话"].Value.ToString().Trim();
                                        }
                                    }
                                }
                                else if (!chkKidsVersion.Checked && chkDressVersion.Checked || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                                {
                                    // Combined lists use the "男/家" column and the female guest
                                    // number.
                                    if (dgvData.SelectedRows[i].Cells["男/家电话"].Value.ToString().Trim().Length == 11)
                                    {
                                        if (_Phone == "")
                                        {
                                            _Phone = _Phone + dgvData.SelectedRows[i].Cells["男/家电话"].Value.ToString().Trim();
                                        }
                                        else
                                        {
                                            _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["男/家电话"].Value.ToString().Trim();
                                        }
                                    }
                                    if (dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim().Length == 11)
                                    {
                                        if (_Phone == "")
                                        {
                                            _Phone = _Phone + dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim();
                                        }
                                        else
                                        {
                                            _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim();
                                        }
                                    }
                                }
                            }
                            //判断是否是最近生日的界面短信
                            else if (rdoRecentBirthday.Checked == true)
                            {
                                // All three birthday views include a 电话 column in their field
                                // lists.
                                if (dgvData.SelectedRows[i].Cells["电话"].Value.ToString().Trim().Length == 11)
                                {
                                    if (_Phone == "")
                                    {
                                        _Phone = _Phone + dgvData.SelectedRows[i].Cells["电话"].Value.ToString().Trim();
                                    }
                                    else
                                    {
                                        _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["电话"].Value.ToString().Trim();
                                    }
                                }
                            }
                            else if (rdoWeddingGuests.Checked)
                            {
                                // The wedding-service view always has the two guest number
                                // columns.
                                if (dgvData.SelectedRows[i].Cells["男宾电话"].Value.ToString().Trim().Length == 11)
                                {
                                    if (_Phone == "")
                                    {
                                        _Phone = _Phone + dgvData.SelectedRows[i].Cells["男宾电话"].Value.ToString().Trim();
                                    }
                                    else
                                    {
                                        _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["男宾电话"].Value.ToString().Trim();
                                    }
                                }
                                if (dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim().Length == 11)
                                {
                                    if (_Phone == "")
                                    {
                                        _Phone = _Phone + dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim();
                                    }
                                    else
                                    {
                                        _Phone = _Phone + "," + dgvData.SelectedRows[i].Cells["女宾电话"].Value.ToString().Trim();
                                    }
                                }
                            }
                        }

                        //发送单一短信
                        FrmSendSmsBaby frmSmsB = new FrmSendSmsBaby();
                        // Passes the comma-separated list to the SMS form; it may be empty if no
                        // number had 11 characters.
                        frmSmsB.Phone = _Phone;
                        frmSmsB.ShowDialog();
                        // Returns so the no-selection message is skipped after sending.
                        return;
                    }
                }
            }

            // Reached when the grid is empty or no row is selected.
            MessageBoxCustom.Show("请选中您要发送短信的客人", "提示消息!", MessageBoxButtons.OK);
            return;
        }
        /// <summary>
        /// 退出
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the calendar and list for this session.
            this.Close();
        }

        /// <summary>
        /// 摄影摄像概况
        /// </summary>
        protected override void btnOverview_Click(object sender, EventArgs e)
        {
            // The overview dialog gets the selected date as text.
            CameraControlBookOverviewSmallForm camoversmallForm = new CameraControlBookOverviewSmallForm();
            //把选择的日期传入方法
            camoversmallForm.StrDate = nudYears.Value + "-" + nudMonth.Value + "-" + nudDate.Value;
            // Modal, so the calendar waits until the overview is closed.
            camoversmallForm.ShowDialog();

        }

        #endregion

        #region 公共方法 单选按钮切换要添加显示的栏目
        /// <summary>
        /// 生日
        /// </summary>
        protected override void rdoBirthday_Click(object sender, EventArgs e)
        {
            // Switches the birthday sub-view and reloads from page 1.
            PublicFunctionRows();
        }
        /// <summary>
        /// 已结婚
        /// </summary>
        protected override void rdoMarried_Click(object sender, EventArgs e)
        {
            // Switches to the married sub-view.
            PublicFunctionRows();
        }
        /// <summary>
        /// 结婚纪念
        /// </summary>
        protected override void rdoWeddingAnniversary_Click(object sender, EventArgs e)
        {
            // Switches to the anniversary sub-view.
            PublicFunctionRows();
        }
        /// <summary>
        /// 该方法作用是用于以不同的情况而做的数据填充
        /// </summary>
        private void PublicFunctionRows()
        {
            //供分页控件用
            this.UcPagerEx1.PageCurrent = 1;
            // Page size comes from the logged-in user's settings.
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // Bind starts the load; the paging handler wired in the constructor runs the query.
            UcPagerEx1.Bind();
            // The grid is also shown from here, so any caller that reloads moves out of calendar
            // mode.
            if (dgvData.Visible == false)
            {
                tblPanel.Visible = false;
                dgvData.Visible = true;
            }

        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 分页控件查询及绑定事件
        /// </summary>
        /// <param name="e">分页参数</param>
        /// <returns>总记录数</returns>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {

            // The birthday path and the dated path each get their own background work item.
            LoadBackgroundDoWork lpwork = null;
            LoadBackgroundDoWork lpwork2 = null;
            #region 公共方法
            // The query settings are captured into pageData once, on the UI thread, before the
            // worker starts.
            PageData pageData = new PageData();
            // The view name depends on the radio, version boxes, IsChk and IsPortrait.
            pageData.TableName = GetTableName_Main();//查询的视图
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            // The date window, order-type clause and shop filter from GetWhereStr.
            pageData.QueryCondition = GetWhereStr();
            // The column list, with aliases, that the paged query selects.
            pageData.QueryFieldName = GetFieldName();
            // Birthday views get no sort column here. They are sorted locally by StrSort in
            // ReturnDataSet.
            if (rdoRecentBirthday.Checked == false)
            {
                //当订单统计时使用按订单号来排序
                pageData.OrderStr = "Ord_Number";
            }
            pageData.OrderType = 1;
            // Hidden fields stay in the grid as invisible columns. Printing, rescheduling and row
            // expansion read keys such as Ord_Number, VID and Ordv_ViceNumber from them.
            string strHideField = GetHideFieldName();
            // Split once; the pickup builder compares each column name against these entries.
            string[] strHideFields = strHideField.Split(',');
            //储存查询结果集
            DataTable tbl = null;
            // Birthday views skip paging and the stored query entirely.
            if (rdoRecentBirthday.Checked)
            {

                // Birthday views load the whole view with no condition. The date filter and sort
                // are applied in ReturnDataSet, so no paging condition is involved.
                lpwork = new LoadBackgroundDoWork((obj, backgroundWorker) =>
                {
                    //生日,已婚,婚纪启用单独查询
                    //根据查询条件和封装类查询出所要显示的数据
                    tbl = ReturnDataSet(this.orbll.GetView_Custom(pageData.TableName,
                        "", "", "*").Tables[0]);
                    // Binding inside Invoke runs on the UI thread. A failure, such as the form
                    // closing, is swallowed.
                    try
                    {
                        //为ucPager控件赋值
                        this.Invoke(new UpdateControl(delegate { this.dgvData.DataSource(tbl, strHideField); }));

                    }
                    catch { }

                });
                // Runs the birthday load through the same background loader as the calendar.
                FrmLoadHandling.LoadDoWorkMethod(lpwork, null);
            }
            else
            {
                // Dated views use the paged query in the background.
                lpwork2 = new LoadBackgroundDoWork((obj, backgroundWorker) =>
                {
                    //启用其他的时候根据存储过程进行查询数据
                    DataSet ds = pageData.QueryOrderDataTable();
                    try
                    {
                        //为ucPager控件赋值
                        this.Invoke(new UpdateControl(delegate
                        {
                            // Without a result table only the columns are laid out, in the else
                            // below.
                            if (ds.Tables.Count > 0)
                            {
                                tbl = ds.Tables[0];//储存查询结果集
                                // Every view except pickup binds through the grid's main data
                                // source method.
                                if (rdoTakePieceGuests.Checked == false)
                                {
                                    this.dgvData.DataSourceMain(tbl, strHideField);
                                }
                                else
                                {
                                    // Pickup view is built by hand: one line per order, followed
                                    // by its pickup items from OPlist, so the standard binding
                                    // cannot be used.
                                    bool isLoad = true;
                                    // The grid is rebuilt by hand, so existing columns and rows
                                    // are removed first.
                                    this.dgvData.Columns.Clear();
                                    this.dgvData.Rows.Clear();
                                    // dtNew holds one row per sub-order. DataColumn with a name
                                    // only is string-typed, so values are stored as trimmed text.
                                    DataTable dtNew = new DataTable();
                                    for (int i = 0; i < tbl.Columns.Count; i++)//先为带货清单表格添加列
                                    {
                                        DataColumn col = new DataColumn(tbl.Columns[i].ColumnName);
                                        dtNew.Columns.Add(col);
                                    }
                                    // Keeps one row per sub-order number, the first of each run of
                                    // equal consecutive numbers. Rows A, A, B become A, B.
                                    for (int i = 0; i < tbl.Rows.Count - 0; i++)
                                    {
                                        // The first source row always opens the first group.
                                        if (i == 0)
                                        {
                                            DataRow dr = dtNew.NewRow();
                                            for (int n = 0; n < tbl.Columns.Count; n++)
                                            {
                                                // Values are read by the trimmed column name and
                                                // stored trimmed.
                                                dr[n] = tbl.Rows[i][tbl.Columns[n].ToString().Trim()].ToString().Trim();
                                            }
                                            dtNew.Rows.Add(dr);
                                        }
                                        else if (tbl.Rows[i]["Ord_Number"].ToString().Trim() != tbl.Rows[i - 1]["Ord_Number"].ToString().Trim() || tbl.Rows[i]["Ordv_ViceNumber"].ToString().Trim() != tbl.Rows[i - 1]["Ordv_ViceNumber"].ToString().Trim())
                                        {
                                            // A new row starts when either the order number or the
                                            // sub-order number changes.
                                            DataRow dr = dtNew.NewRow();
                                            for (int n = 0; n < tbl.Columns.Count; n++)
                                            {
                                                dr[n] = tbl.Rows[i][tbl.Columns[n].ToString().Trim()].ToString().Trim();
                                            }
                                            dtNew.Rows.Add(dr);
                                        }
                                    }

                                    // The order columns come first in the grid, followed by the
                                    // product columns.
                                    for (int ind = 0; ind < dtNew.Columns.Count; ind++)//为表格绑定列标题
                                    {
                                        // Columns from the order view come first. The product
                                        // columns are appended once, from the first product query.
                                        DataGridViewColumn myCol = new DataGridViewColumn();
                                        //判断如果是影藏列就将该列影藏
                                        for (int i = 0; i < strHideFields.Length; i++)
                                        {
                                            // Hidden key columns stay in the grid but are not
                                            // shown.
                                            if (dtNew.Columns[ind].ColumnName.Trim() == strHideFields[i].Trim())
                                            {
                                                myCol.Visible = false;
                                            }
                                        }
                                        myCol.ReadOnly = true;
                                        // The column name equals the source name, so lookups such
                                        // as Cells["Ord_Number"] and Columns["订单号"] work.
                                        myCol.Name = dtNew.Columns[ind].ToString().Trim();
                                        myCol.HeaderText = dtNew.Columns[ind].ToString().Trim();
                                        this.dgvData.Columns.Add(myCol);
                                    }

                                    // One pass per sub-order, with one product query each.
                                    for (int i = 0; i < dtNew.Rows.Count; i++)//添加新的单据信息行
                                    {
                                        DataGridViewRow myNewGridViewRow = new DataGridViewRow();//创建行
                                        DataGridViewCell myCell = null;
                                        // Pickup items of this sub-order. The quote doubling keeps
                                        // the number a valid SQL string literal. Type '2' matches
                                        // the calendar's pickup count.
                                        DataTable tb = libll.GetListProductList(
                    "dbo.tb_ErpOrderProductList.OPlist_ProdName AS 商品名称,dbo.fn_CheckDateTime(dbo.tb_ErpOrderProductList.OPlist_PickupTime) AS 取件时间,dbo.fn_CheckUserIDGetUserName(dbo.tb_ErpOrderProductList.OPlist_PickupName) AS 取件人,dbo.fn_CheckTakePiecesStatus(dbo.tb_ErpOrderProductList.OPlist_PickupStatus) AS 取件状态,dbo.fn_GetProductListCompletedStatus(dbo.tb_ErpOrderProductList.OPlist_CompletedStatus) AS 完成状态,dbo.fn_CheckUserIDGetUserName(dbo.tb_ErpOrderProductList.OPlist_ArrangeNmae) AS 录入,dbo.fn_CheckDateTime(dbo.tb_ErpOrderProductList.OPlist_ArrangeTime) AS 录入时间 ",
                    "OPlist_ViceNumber= '" + dtNew.Rows[i]["Ordv_ViceNumber"].ToString().Trim().Replace("'", "''") + "' and OPlist_Type = '2'").Tables[0];
                                        // Adds the product columns only once, using the first
                                        // result's shape. Every product query returns the same
                                        // column list.
                                        if (isLoad)
                                        {
                                            // The product columns are appended after all order
                                            // columns.
                                            for (int n = 0; n < tb.Columns.Count; n++)
                                            {
                                                DataGridViewColumn myCol = new DataGridViewColumn();
                                                myCol.ReadOnly = true;
                                                myCol.Name = tb.Columns[n].ToString().Trim();
                                                myCol.HeaderText = tb.Columns[n].ToString().Trim();
                                                this.dgvData.Columns.Add(myCol);
                                            }
                                            // Later product queries are assumed to return the same
                                            // columns, so no further columns are added.
                                            isLoad = false;
                                        }
                                        // The first line of the grid gets the single-row colour.
                                        if (i == 0)//第一行则填充数据然后执行
                                        {
                                            // The first line shows every order column.
                                            for (int n = 0; n < dtNew.Columns.Count; n++)
                                            {
                                                //主数据行公共属性
                                                myCell = new DataGridViewTextBoxCell();
                                                myCell.Value = dtNew.Rows[i][dtNew.Columns[n].ColumnName].ToString();
                                                myNewGridViewRow.Cells.Add(myCell);
                                            }
                                            //设置行背景颜色
                                            myNewGridViewRow.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                        }
                                        else if (dtNew.Rows[i]["Ord_Number"].ToString().Trim() == dtNew.Rows[i - 1]["Ord_Number"].ToString().Trim())
                                        {
                                            // A second sub-order of the same order shows only the
                                            // keys and 拍摄名称, so order details are not repeated.
                                            for (int n = 0; n < dtNew.Columns.Count; n++)
                                            {
                                                bool isTrue = false;//是否需要显示
                                                for (int m = 0; m < strHideFields.Length; m++)
                                                {
                                                    // 拍摄名称 is kept with the hidden keys because it
                                                    // differs between sub-orders.
                                                    if (dtNew.Columns[n].ColumnName.Trim() == strHideFields[m].Trim() || dtNew.Columns[n].ColumnName.Trim() == "拍摄名称")
                                                    {
                                                        isTrue = true;
                                                        break;
                                                    }
                                                }
                                                myCell = new DataGridViewTextBoxCell();
                                                if (isTrue)
                                                {
                                                    //主数据行公共属性
                                                    myCell.Value = dtNew.Rows[i][dtNew.Columns[n].ColumnName].ToString();
                                                }
                                                else
                                                {
                                                    // Blank cells keep the cell count equal to the
                                                    // column count.
                                                    myCell.Value = "";
                                                }
                                                myNewGridViewRow.Cells.Add(myCell);
                                            }
                                            //设置行背景颜色
                                            myNewGridViewRow.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;

                                        }
                                        else
                                        {
                                            // A sub-order of a new order shows all order columns.
                                            for (int n = 0; n < dtNew.Columns.Count; n++)
                                            {
                                                //主数据行公共属性
                                                myCell = new DataGridViewTextBoxCell();
                                                myCell.Value = dtNew.Rows[i][dtNew.Columns[n].ColumnName].ToString();
                                                myNewGridViewRow.Cells.Add(myCell);
                                            }
                                            // New order lines alternate colours by source index.
                                            // Continuation and item lines copy the colour of the
                                            // row above, so each order reads as one coloured
                                            // block.
                                            if (i % 2 > 0)
                                            {
                                                //设置行背景颜色
                                                myNewGridViewRow.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Double();
                                            }
                                            else
                                            {
                                                //设置行背景颜色
                                                myNewGridViewRow.DefaultCellStyle.BackColor = this.dgvData.DataGridViewRowsBackColor_Single();
                                            }
                                        }

                                        // The first item shares the order's line. Further items
                                        // get their own lines with only the hidden key fields
                                        // filled.
                                        if (tb.Rows.Count > 0)
                                        {
                                            for (int n = 0; n < tb.Rows.Count; n++)
                                            {
                                                if (n == 0)
                                                {
                                                    // The first product's cells are appended to the
                                                    // order line, completing its cell count.
                                                    for (int m = 0; m < tb.Columns.Count; m++)
                                                    {
                                                        //主数据行公共属性
                                                        myCell = new DataGridViewTextBoxCell();
                                                        myCell.Value = tb.Rows[n][tb.Columns[m].ColumnName].ToString();
                                                        myNewGridViewRow.Cells.Add(myCell);
                                                    }
                                                    // The order line is added only now, after its
                                                    // product cells are in place.
                                                    this.dgvData.Rows.Add(myNewGridViewRow);
                                                }
                                                else
                                                {
                                                    // Each further product gets its own line under the
                                                    // order.
                                                    DataGridViewRow myNewGridViewRow2 = new DataGridViewRow();//创建行
                                                    DataGridViewCell myCell2 = null;
                                                    // The colour of the line just added, so the order
                                                    // reads as one block.
                                                    myNewGridViewRow2.DefaultCellStyle.BackColor = this.dgvData.Rows[this.dgvData.Rows.Count - 1].DefaultCellStyle.BackColor;

                                                    // Only the hidden keys are filled, which keeps
                                                    // print, reschedule and expand working on these
                                                    // lines.
                                                    for (int m = 0; m < dtNew.Columns.Count; m++)
                                                    {
                                                        bool isTrue = false;//是否需要显示
                                                        for (int j = 0; j < strHideFields.Length; j++)
                                                        {
                                                            if (dtNew.Columns[m].ColumnName.Trim() == strHideFields[j].Trim())
                                                            {
                                                                isTrue = true;
                                                                break;
                                                            }
                                                        }

                                                        myCell2 = new DataGridViewTextBoxCell();
                                                        if (isTrue)
                                                        {
                                                            //主数据行公共属性
                                                            myCell2.Value = dtNew.Rows[i][dtNew.Columns[m].ColumnName].ToString();
                                                        }
                                                        else
                                                        {
                                                            myCell2.Value = "";
                                                        }
                                                        myNewGridViewRow2.Cells.Add(myCell2);
                                                    }
                                                    // Product cells follow the order columns on the
                                                    // extra line.
                                                    for (int m = 0; m < tb.Columns.Count; m++)
                                                    {
                                                        //副数据行公共属性
                                                        myCell2 = new DataGridViewTextBoxCell();
                                                        myCell2.Value = tb.Rows[n][tb.Columns[m].ColumnName].ToString();
                                                        myNewGridViewRow2.Cells.Add(myCell2);
                                                    }
                                                    //添加行到Table表格控件中
                                                    this.dgvData.Rows.Add(myNewGridViewRow2);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Orders without pickup items still get one line,
                                            // padded with blanks so the cell count matches the
                                            // column count.
                                            for (int m = 0; m < tb.Columns.Count; m++)
                                            {
                                                //副数据行公共属性
                                                myCell = new DataGridViewTextBoxCell();
                                                // An empty product part still needs one blank cell
                                                // per product column.
                                                myCell.Value = "";
                                                myNewGridViewRow.Cells.Add(myCell);
                                            }
                                            //添加行到Table表格控件中
                                            this.dgvData.Rows.Add(myNewGridViewRow);
                                        }
                                    }
                                }

                            }
                            else
                            {
                                //为DataGridView添加扩展列
                                this.dgvData.DataColumns(this.GetFieldName(), strHideField);
                            }
                        }));

                    }
                    catch { }

                });
                // Starts the dated query on the background loader.
                FrmLoadHandling.LoadDoWorkMethod(lpwork2, null);
            }



            //向ucPager控件赋值
            try
            {
                // Hands the result to the pager. The try also covers grids without an "订单号"
                // column, such as the birthday views, where freezing it would fail.
                this.UcPagerEx1.TbDataSource = tbl;
                // Freezes the order-number column so it stays in view while scrolling right.
                this.dgvData.Columns["订单号"].Frozen = true;
            }
            catch { }
            // No row starts selected after a reload, so print and SMS act only on rows the user
            // picks.
            dgvData.ClearSelection();
            // The pager sizes its page count from this total.
            return pageData.TotalCount;
            #endregion
        }
        /// <summary>
        /// 获得需要隐藏显示的标题
        /// </summary>
        /// <returns></returns>
        private string GetHideFieldName()
        {
            // An empty result means nothing is hidden; Split then gives one empty entry that
            // matches no column.
            string strHideField = "";
            // Dated views hide their key columns; the birthday views hide their ID and sort
            // helper.
            if (rdoRecentBirthday.Checked == false)
            {
                if (rdoTakeGuests.Checked == true)
                {
                    // Keys needed by printing and row expansion, hidden from view. The pickup view
                    // has no VID, and the wedding view has no sub-order number.
                    strHideField = "VID,Ord_Number,Ordv_ViceNumber";
                }
                else if (rdoSelectionFilmGuests.Checked == true)
                {
                    strHideField = "VID,Ord_Number,Ordv_ViceNumber";
                }
                else if (rdoLookingDesignGuests.Checked == true)
                {
                    strHideField = "VID,Ord_Number,Ordv_ViceNumber";
                }
                else if (rdoTakePieceGuests.Checked == true)
                {
                    // The pickup field list has no VID, so only the order and sub-order numbers
                    // are hidden.
                    strHideField = "Ord_Number,Ordv_ViceNumber";
                }
                else if (rdoWeddingGuests.Checked == true)
                {
                    // The wedding view carries no sub-order number, so only VID and Ord_Number are
                    // hidden.
                    strHideField = "VID,Ord_Number";
                }
                else if (rdoSelectDressGuests.Checked == true)
                {
                    strHideField = "VID,Ord_Number,Ordv_ViceNumber";
                }
            }
            else if (rdoRecentBirthday.Checked == true)
            {
                // All three sub-views hide the same two columns.
                if (rdoBirthday.Checked == true)
                {
                    // StrSort is the helper sort column added in ReturnDataSet.
                    strHideField = "ID,StrSort";
                }
                else if (rdoMarried.Checked == true)
                {
                    strHideField = "ID,StrSort";
                }
                else if (rdoWeddingAnniversary.Checked == true)
                {
                    strHideField = "ID,StrSort";
                }
            }
            // The caller splits this list on commas.
            return strHideField;
        }

        /// <summary>
        /// 得到数据库字段名
        /// </summary>
        /// <returns>查询的字段</returns>
        private string GetFieldName()
        {
            // An empty string is returned when no branch matches.
            string fieldName = "";
            //此界面查询的字段
            if (rdoRecentBirthday.Checked == false)//非最近生日
            {
                if (this.rdoTakeGuests.Checked == true)
                {
                    // With a version chosen, or with portrait disabled, each version reads its own
                    // column set. Otherwise the combined view is shown with version-neutral column
                    // names.
                    if (IsChk || !IsPortrait)
                    {
                        // Portrait lists use single-customer columns.
                        if (chkPortraitVersion.Checked)
                        {
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,录入备注,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Wedding lists use the two guest columns and the wedding date.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,录入备注,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children lists add the parent, child and guide columns.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,录入备注,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else
                        {
                            //全能机构
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,录入备注,录入,安排时间,Ord_ViceOrderCount";
                        }
                    }
                    else if (IsPortrait)
                    {
                        //全能机构
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Wedding shops see the combined view with its neutral columns aliased
                            // back to the guest names. This lets btnSMS read "男宾电话" in either
                            // case.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,录入备注,录入,安排时间,Ord_ViceOrderCount";
                        }
                        else if ((EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()) || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children and flagship shops keep the combined column names.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,录入备注,录入,安排时间,Ord_ViceOrderCount";
                        }
                    }
                }
                else if (this.rdoSelectionFilmGuests.Checked == true)
                {
                    // The version choice for film selection follows the shooting view.
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked)
                        {
                            // Portrait film selection columns, with the selection status and
                            // staff.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Dress version with guest columns and the wedding date.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children version with parent and child columns.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else
                        {
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                    }
                    else if (IsPortrait)
                    {
                        //全能机构
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Wedding shops get the combined columns aliased to the guest names.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else if ((EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()) || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children and flagship keep the neutral combined names.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                    }
                }
                else if (this.rdoLookingDesignGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        // Here the portrait business type selects portrait columns even without
                        // the box, unlike the shooting view.
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Design-review columns for the dress version.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children design-review columns.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else
                        {
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                        }
                    }
                    else if (IsPortrait)
                    {
                        //全能机构
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Wedding aliases over the combined design-review view.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                        }
                        else if ((EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()) || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Neutral names for children and flagship shops.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
                        }
                    }
                }
                else if (this.rdoTakePieceGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        // Pickup lists end at the package columns; the product columns come from
                        // the per-row query.
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            fieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Dress pickup columns.
                            fieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children pickup columns.
                            fieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称";
                        }
                        else
                        {
                            fieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
                        }
                    }
                    else if (IsPortrait)
                    {
                        //全能机构
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Wedding aliases over the combined pickup view.
                            fieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
                        }
                        else if ((EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()) || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Neutral combined pickup columns.
                            fieldName = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
                        }
                    }
                }
                else if (this.rdoWeddingGuests.Checked == true)
                {
                    // One column set for every version, keyed by order number only.
                    fieldName = "VID,Ord_Number,订单号,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,服务内容,服务状态,服务日期,服务人员1,服务人员2,服务备注,Ord_ViceOrderCount";
                }
                else if (this.rdoSelectDressGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Portrait dress-selection columns.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Dress-version dress-selection columns without the wedding date.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Children dress-selection columns.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else
                        {
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                    }
                    else if (IsPortrait)
                    {
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Wedding aliases over the combined dress view.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                        else if ((EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()) || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Neutral combined dress columns.
                            fieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,Ord_ViceOrderCount";
                        }
                    }
                }
            }
            else if (this.rdoRecentBirthday.Checked == true)
            {
                if (rdoBirthday.Checked == true)
                {
                    // The birthday path queries "*", so this list reaches pageData and the
                    // row-expansion query but not the birthday grid.
                    fieldName = "ID,姓名,性别,电话,生日,是否农历,客户类型";
                }
                else if (rdoMarried.Checked == true)
                {
                    // Married sub-view columns.
                    fieldName = "ID,姓名,性别,婚期,是否农历,客户类型,电话";
                }
                else if (rdoWeddingAnniversary.Checked == true)
                {
                    // Anniversary sub-view columns.
                    fieldName = "ID,姓名,性别,电话,结婚纪念,是否农历,客户类型";
                }
            }
            // Empty when no view radio is checked.
            return fieldName;
        }
        /// <summary>
        /// 拼接查询条件
        /// </summary>
        /// <returns>查询条件</returns>
        private string GetWhereStr()
        {
            // Midnight at the start of the selected day, built from the three spinners.
            DateTime StrDate = Convert.ToDateTime(nudYears.Value.ToString().Trim() + "-" + nudMonth.Value.ToString().Trim() + "-" + nudDate.Value.ToString().Trim());
            // Clauses are appended in order: date window, order-type set, then shop.
            string whereStr = "";//储存查询条件

            // Number of days in the window, including the selected day: 1 alone, 8 for the
            // near-week filter, 16 for the half-month filter. Day 10 with the week filter covers
            // the 10th at 00:00 to the 17th at 23:59:59.
            int Day = 1;
            if (chkNearlyOneWeek.Checked == true)
            {
                // 7 + 1 days covers the selected day plus the next seven.
                Day = 7 + 1;
            }
            else if (chkNearlyHalfMonth.Checked == true)
            {
                // 15 + 1 days for the half-month window.
                Day = 15 + 1;
            }
            //此界面查询的字段
            if (rdoRecentBirthday.Checked == false)//非最近生日
            {
                if (this.rdoTakeGuests.Checked == true)
                {
                    // The view column is converted to datetime before the range test.
                    whereStr = whereStr + "(convert(datetime,摄影时间) between '" + StrDate + "' and '" + StrDate.AddDays(Day).AddSeconds(-1) + "')";
                }
                else if (this.rdoSelectionFilmGuests.Checked == true)
                {
                    // Film-selection window on 选片时间.
                    whereStr = whereStr + "(convert(datetime,选片时间) between '" + StrDate + "' and '" + StrDate.AddDays(Day).AddSeconds(-1) + "')";
                }
                else if (this.rdoLookingDesignGuests.Checked == true)
                {
                    // Design-review window on 看设计时间.
                    whereStr = whereStr + "(convert(datetime,看设计时间) between '" + StrDate + "' and '" + StrDate.AddDays(Day).AddSeconds(-1) + "')";
                }
                else if (this.rdoTakePieceGuests.Checked == true)
                {
                    // Pickup window on 取件时间.
                    whereStr = whereStr + "(convert(datetime,取件时间) between '" + StrDate + "' and '" + StrDate.AddDays(Day).AddSeconds(-1) + "')";
                }
                else if (this.rdoWeddingGuests.Checked == true)
                {
                    // Service window on 服务日期.
                    whereStr = whereStr + "(convert(datetime,服务日期) between '" + StrDate + "' and '" + StrDate.AddDays(Day).AddSeconds(-1) + "')";
                }
                else if (this.rdoSelectDressGuests.Checked == true)
                {
                    // Dress window on 选礼服时间.
                    whereStr = whereStr + "(convert(datetime,选礼服时间) between '" + StrDate + "' and '" + StrDate.AddDays(Day).AddSeconds(-1) + "')";
                }
            }

            // The wedding-service view has no order-type or shop filter.
            if (rdoWeddingGuests.Checked == false)
            {
                // Without a chosen version checkbox the combined view is limited to the order
                // types this business type may see. The portrait type is added only when
                // IsPortrait allows it.
                if (!IsChk)
                {
                    // With portrait enabled the portrait order type joins the allowed set.
                    if (IsPortrait)
                    {
                        //类似权限控制
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            if (whereStr == "")
                            {
                                // Member names become string literals. For a wedding shop this
                                // gives 订单类型 in ('婚纱摄影预约单','写真订单').
                                whereStr = whereStr + " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                            }
                            else
                            {
                                whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                            }
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            //类似权限控制
                            if (whereStr == "")
                            {
                                // Children shops see children and portrait orders.
                                whereStr = whereStr + " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                            }
                            else
                            {
                                whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                            }
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            //类似权限控制
                            if (whereStr == "")
                            {
                                // Flagship shops see all three order types.
                                whereStr = whereStr + " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                            }
                            else
                            {
                                whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                            }
                        }
                    }
                    else
                    {
                        //类似权限控制
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            if (whereStr == "")
                            {
                                // Without portrait, wedding shops see only wedding orders.
                                whereStr = whereStr + " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "')";
                            }
                            else
                            {
                                whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "')";
                            }
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            //类似权限控制
                            if (whereStr == "")
                            {
                                // Without portrait, children shops see only children orders.
                                whereStr = whereStr + " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "')";
                            }
                            else
                            {
                                whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "')";
                            }
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            //类似权限控制
                            if (whereStr == "")
                            {
                                // Without portrait, flagship shops see wedding and children
                                // orders. Business types not listed add no order-type clause.
                                whereStr = whereStr + " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "')";
                            }
                            else
                            {
                                whereStr = whereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影预约单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影预约单.ToString().Trim() + "')";
                            }
                        }
                    }
                }

                // Unless the group-wide box is ticked, only orders of the logged-in shop are
                // listed.
                if (!chkGroupInfo.Checked)
                {
                    if (whereStr == "")
                    {
                        whereStr = " and Ord_DividedShop ='" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                    }
                    else
                    {
                        // Limits the list to orders of the current shop's company ID.
                        whereStr = whereStr + " and Ord_DividedShop ='" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                    }
                }

            }
            // The birthday path queries with an empty condition and does not use this value.
            return whereStr;
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <returns>查询的视图名</returns>
        private string GetTableName_Main()
        {
            // The caller queries with whatever name comes back.
            string strTableName = "";
            if (rdoRecentBirthday.Checked == false)//非最近生日
            {
                if (this.rdoTakeGuests.Checked == true)
                {
                    // Per-version views when a checkbox is chosen or portrait is disabled.
                    // Otherwise the combined "Almighty" view, narrowed by the order-type filter in
                    // GetWhereStr.
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked)
                        {
                            // The portrait view is picked only by the box in the shooting view.
                            strTableName = @"NewView_CameraControlBookMainPhotographed_Portrait";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Dress box or wedding business type.
                            strTableName = @"NewView_CameraControlBookMainPhotographed_Wedding";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Kids box or children business type.
                            strTableName = @"NewView_CameraControlBookMainPhotographed_Children";
                        }
                        else
                        {
                            // The combined view when no version rule matched.
                            strTableName = @"NewView_CameraControlBookMainPhotographed_Almighty";
                        }
                    }
                    else if (IsPortrait)
                    {
                        // Portrait enabled and no box ticked: the combined view narrowed by
                        // GetWhereStr.
                        strTableName = @"NewView_CameraControlBookMainPhotographed_Almighty";
                    }
                }
                else if (this.rdoSelectionFilmGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked)
                        {
                            // Portrait film-selection view.
                            strTableName = @"NewView_CameraControlBookMainFilmSelection_Portrait";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainFilmSelection_Wedding";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainFilmSelection_Children";
                        }
                        else if (!chkKidsVersion.Checked && !chkDressVersion.Checked &&
                            !chkPortraitVersion.Checked || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // The flagship or no-box case.
                            strTableName = @"NewView_CameraControlBookMainFilmSelection_Almighty";
                        }
                    }
                    else if (IsPortrait)
                    {
                        // The combined film-selection view under the order-type filter.
                        strTableName = @"NewView_CameraControlBookMainFilmSelection_Almighty";
                    }
                }
                else if (this.rdoLookingDesignGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Design-review portrait view; the portrait business type also selects
                            // it.
                            strTableName = @"NewView_CameraControlBookMainLookDesign_Portrait";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainLookDesign_Wedding";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainLookDesign_Children";
                        }
                        else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // The combined design-review view.
                            strTableName = @"NewView_CameraControlBookMainLookDesign_Almighty";
                        }
                    }
                    else if (IsPortrait)
                    {
                        // Combined view with portrait enabled.
                        strTableName = @"NewView_CameraControlBookMainLookDesign_Almighty";
                    }
                }
                else if (this.rdoTakePieceGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Portrait pickup view.
                            strTableName = @"NewView_CameraControlBookMainPickup_Portrait";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainPickup_Wedding";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainPickup_Children";
                        }
                        else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Combined pickup view.
                            strTableName = @"NewView_CameraControlBookMainPickup_Almighty";
                        }
                    }
                    else if (IsPortrait)
                    {
                        // Combined pickup view with portrait enabled.
                        strTableName = @"NewView_CameraControlBookMainPickup_Almighty";
                    }
                }
                else if (this.rdoWeddingGuests.Checked == true)
                {
                    // One service view serves all versions.
                    strTableName = @"NewView_CameraControlBookMainWedding_Wedding";
                }
                else if (this.rdoSelectDressGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Portrait dress view.
                            strTableName = @"NewView_CameraControlBookMainSelectDress_Portrait";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainSelectDress_Wedding";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            strTableName = @"NewView_CameraControlBookMainSelectDress_Children";
                        }
                        else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            // Combined dress view.
                            strTableName = @"NewView_CameraControlBookMainSelectDress_Almighty";
                        }
                    }
                    else if (IsPortrait)
                    {
                        // Combined dress view with portrait enabled.
                        strTableName = @"NewView_CameraControlBookMainSelectDress_Almighty";
                    }
                }
            }
            else if (this.rdoRecentBirthday.Checked == true)
            {
                if (rdoBirthday.Checked == true)
                {
                    // Birthday view; it is loaded whole and filtered by ReturnDataSet.
                    strTableName = @"NewView_CameraControlBookMainLately_Birthday";
                }
                else if (rdoMarried.Checked == true)
                {
                    // Married view.
                    strTableName = @"NewView_CameraControlBookMainLately_GetMarried";
                }
                else if (rdoWeddingAnniversary.Checked == true)
                {
                    // Anniversary view.
                    strTableName = @"NewView_CameraControlBookMainLately_MarryAnniversary";
                }
            }

            // Empty when nothing matches. The caller then queries with an empty view name.
            return strTableName;
        }

        /// <summary>
        /// 得到datagridView表的主键编号
        /// </summary>
        /// <returns>表格编号</returns>
        private string GetDataGridViewSoleName()
        {
            // Branches mirror GetTableName_Main, giving each view and version its own grid key.
            string dataGridViewSoleName = "";
            // Each branch returns a fixed key string; flagship and the no-box fallback share the
            // same key within a view.
            if (rdoRecentBirthday.Checked == false)//非最近生日
            {
                if (this.rdoTakeGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked)
                        {
                            // Portrait key for the shooting view.
                            dataGridViewSoleName = "E_FormA00094";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00093";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00092";
                        }
                        else
                        {
                            // The combined fallback shares its key with the flagship branch below.
                            dataGridViewSoleName = "E_FormA00089";
                        }
                    }
                    else
                    {
                        // This else covers exactly !IsChk && IsPortrait, the else-if case in the
                        // sibling methods.
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00091";
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00090";
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Flagship shares the combined key.
                            dataGridViewSoleName = "E_FormA00089";
                        }
                    }
                }
                else if (this.rdoSelectionFilmGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // The portrait business type also reaches this key.
                            dataGridViewSoleName = "E_FormA00100";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00099";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00098";
                        }
                        else
                        {
                            // Combined film-selection key.
                            dataGridViewSoleName = "E_FormA00095";
                        }
                    }
                    else
                    {
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00097";
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00096";
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Same key as the combined fallback.
                            dataGridViewSoleName = "E_FormA00095";
                        }
                    }
                }
                else if (this.rdoLookingDesignGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00106";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00105";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00104";
                        }
                        else
                        {
                            // Combined design-review key.
                            dataGridViewSoleName = "E_FormA00101";
                        }
                    }
                    else
                    {
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00103";
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00102";
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Flagship matches the combined design-review key.
                            dataGridViewSoleName = "E_FormA00101";
                        }
                    }
                }
                else if (this.rdoTakePieceGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00112";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00111";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00110";
                        }
                        else
                        {
                            // Combined pickup key.
                            dataGridViewSoleName = "E_FormA00107";
                        }
                    }
                    else
                    {
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00109";
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00108";
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Flagship uses the combined pickup key.
                            dataGridViewSoleName = "E_FormA00107";
                        }
                    }
                }
                else if (this.rdoWeddingGuests.Checked == true)
                {
                    // One key for the service view.
                    dataGridViewSoleName = "E_FormA00113";
                }
                else if (this.rdoSelectDressGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00119";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00118";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            dataGridViewSoleName = "E_FormA00117";
                        }
                        else
                        {
                            // Combined dress key.
                            dataGridViewSoleName = "E_FormA00114";
                        }
                    }
                    else
                    {
                        if (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00116";
                        }
                        else if (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            dataGridViewSoleName = "E_FormA00115";
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Flagship dress key, the same as the combined one.
                            dataGridViewSoleName = "E_FormA00114";
                        }
                    }
                }
            }
            else if (this.rdoRecentBirthday.Checked == true)
            {
                if (rdoBirthday.Checked == true)
                {
                    // Birthday key.
                    dataGridViewSoleName = "E_FormA00120";
                }
                else if (rdoMarried.Checked == true)
                {
                    // Married key.
                    dataGridViewSoleName = "E_FormA00121";
                }
                else if (rdoWeddingAnniversary.Checked == true)
                {
                    // Anniversary key.
                    dataGridViewSoleName = "E_FormA00122";
                }
            }
            // Empty when no branch matched.
            return dataGridViewSoleName;
        }

        /// <summary>
        /// 查询结果集统计查询
        /// </summary>
        /// <param name="tbl">查询结果集</param>
        /// <returns>处理后的结果集</returns>
        private DataTable ReturnDataSet(DataTable tbl)
        {
            // Recomputes the birthday-type views. Lunar dates are converted to Gregorian, days
            // until the date are counted, rows are sorted by that count, and rows before the
            // selected date are dropped.
            DataTable dt = new DataTable();
            //转化当前日期
            DateTime myDate = Convert.ToDateTime(nudYears.Value.ToString().Trim() + "-" + nudMonth.Value.ToString().Trim() + "-" + nudDate.Value.ToString().Trim());
            // Only one sub-option runs; the result table starts empty.
            if (rdoBirthday.Checked == true)
            {
                //切换DateTable准备转换
                DataTable br_Dt = new PublicCodeClasses().GetTableToTable(tbl);
                // Display text of the day count.
                br_Dt.Columns.Add("天数(含今天)", typeof(string));
                // An integer sort key, so -3 sorts before 0 and 0 before 5.
                br_Dt.Columns.Add("StrSort", typeof(int));
                // Rows are addressed by index in both tables, so the copy must keep tbl's row
                // order.
                for (int n = 0; n < tbl.Rows.Count; n++)
                {
                    string myTime = "";//记录生日
                    // A lunar birthday is converted to its Gregorian date and written back, so the
                    // shown date and the day count agree. The flag column then always reads 公历.
                    if (tbl.Rows[n]["是否农历"].ToString().Trim() == "农历")
                    {
                        // The lunar date is converted and written back as yyyy-MM-dd.
                        myTime = new PublicCodeClasses().GetChineseLunisolarCalendar(tbl.Rows[n]["生日"].ToString().Trim()).ToString("yyyy-MM-dd");
                        br_Dt.Rows[n]["生日"] = myTime;
                    }
                    else
                    {
                        // A Gregorian birthday is only reformatted.
                        myTime = Command_Validate.DateTimeToString(tbl.Rows[n]["生日"], "yyyy-MM-dd");
                    }
                    // Every row ends up flagged as Gregorian, because lunar dates have just been
                    // converted.
                    br_Dt.Rows[n]["是否农历"] = "公历";

                    // Days from today to this year's birthday, counted by month and day only. A
                    // birthday five days ahead gives 5 and "5天后", today gives 0 and "今天", and one
                    // already passed is negative.
                    int TheDayTime = (GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(myTime)) - Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))).Days;
                    // A past birthday shows as a negative count followed by 天后.
                    br_Dt.Rows[n]["天数(含今天)"] = TheDayTime == 0 ? "今天" : TheDayTime + "天后";
                    // The integer the rows are sorted by.
                    br_Dt.Rows[n]["StrSort"] = TheDayTime;
                }
                // Sorting goes through the DefaultView of the copy, and ToTable turns the ordered
                // view back into a table.
                br_Dt = br_Dt.Copy();
                DataView br_view = br_Dt.DefaultView;
                // Sorting on the integer column gives the nearest dates first.
                br_view.Sort = "StrSort";
                // ToTable returns the rows in view order.
                br_Dt = br_view.ToTable();

                for (int i = 0; i < br_Dt.Columns.Count; i++)//添加所有列
                {
                    // Columns are added by name only, so every result column is text.
                    dt.Columns.Add(br_Dt.Columns[i].ColumnName);
                }

                //将符合条件的值存入新表
                for (int i = 0; i < br_Dt.Rows.Count; i++)
                {
                    // Keeps birthdays that fall, in the current year, on or after the selected
                    // date.
                    if (GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(br_Dt.Rows[i]["生日"])) >= myDate)
                    {
                        // The row is copied column by column into the text table.
                        DataRow dr = dt.NewRow();
                        for (int n = 0; n < br_Dt.Columns.Count; n++)
                        {
                            if (br_Dt.Columns[n].ColumnName == "生日")
                            {
                                // The birthday is reformatted; other values are trimmed.
                                dr[br_Dt.Columns[n].ColumnName] = Command_Validate.DateTimeToString(br_Dt.Rows[i][br_Dt.Columns[n].ColumnName], "yyyy-MM-dd");
                            }
                            else
                            {
                                dr[br_Dt.Columns[n].ColumnName] = br_Dt.Rows[i][br_Dt.Columns[n].ColumnName].ToString().Trim();
                            }
                        }
                        // Rows before the selected date are not added.
                        dt.Rows.Add(dr);
                    }
                }
            }
            else if (rdoMarried.Checked == true)
            {
                DataTable m_Dt = new PublicCodeClasses().GetTableToTable(tbl);
                // The same two helper columns as the birthday view.
                m_Dt.Columns.Add("天数(含今天)", typeof(string));
                m_Dt.Columns.Add("StrSort", typeof(int));

                for (int n = 0; n < tbl.Rows.Count; n++)
                {
                    string myTime = "";//记录时间
                    if (tbl.Rows[n]["是否农历"].ToString().Trim() == "农历")
                    {
                        // Only lunar rows are converted and re-flagged here.
                        myTime = Command_Validate.DateTimeToString(new PublicCodeClasses().GetChineseLunisolarCalendar(tbl.Rows[n]["婚期"].ToString().Trim()), "yyyy-MM-dd");
                        m_Dt.Rows[n]["婚期"] = myTime;
                        // Gregorian rows keep their original flag.
                        m_Dt.Rows[n]["是否农历"] = "公历";
                    }
                    else
                    {
                        // The Gregorian date is reformatted only.
                        myTime = Command_Validate.DateTimeToString(tbl.Rows[n]["婚期"], "yyyy-MM-dd");
                    }

                    // Married view counts days to the wedding date itself, not to a yearly
                    // recurrence, so past weddings are negative.
                    int TheDayTime = (Convert.ToDateTime(myTime) - Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))).Days;
                    // Today shows 今天; later dates show the number of days with 天后.
                    m_Dt.Rows[n]["天数(含今天)"] = TheDayTime == 0 ? "今天" : TheDayTime + "天后";
                    // Sort key in days.
                    m_Dt.Rows[n]["StrSort"] = TheDayTime;
                }
                m_Dt = m_Dt.Copy();
                // The same view-sort step as the birthday path.
                DataView br_view = m_Dt.DefaultView;
                br_view.Sort = "StrSort";
                m_Dt = br_view.ToTable();

                for (int i = 0; i < m_Dt.Columns.Count; i++)//添加所有列
                {
                    // Text columns by name.
                    dt.Columns.Add(m_Dt.Columns[i].ColumnName);
                }
                //将符合条件的值存入新表
                for (int i = 0; i < m_Dt.Rows.Count; i++)
                {
                    // Only weddings on or after the selected date are kept.
                    if (Convert.ToDateTime(m_Dt.Rows[i]["婚期"].ToString()) >= myDate)
                    {
                        // A kept row is copied as text.
                        DataRow dr = dt.NewRow();
                        for (int n = 0; n < m_Dt.Columns.Count; n++)
                        {
                            if (m_Dt.Columns[n].ColumnName == "婚期")
                            {
                                // The wedding date is reformatted for display.
                                dr[m_Dt.Columns[n].ColumnName] = Command_Validate.DateTimeToString(m_Dt.Rows[i][m_Dt.Columns[n].ColumnName], "yyyy-MM-dd");
                            }
                            else
                            {
                                dr[m_Dt.Columns[n].ColumnName] = m_Dt.Rows[i][m_Dt.Columns[n].ColumnName].ToString().Trim();
                            }
                        }
                        // Added after the date check.
                        dt.Rows.Add(dr);
                    }
                }
            }
            else if (rdoWeddingAnniversary.Checked == true)
            {
                //切换DateTable准备转换
                DataTable strBirthday = new PublicCodeClasses().GetTableToTable(tbl);
                // The Gregorian anniversary date is filled for every row.
                strBirthday.Columns.Add("结婚纪念(公历)", typeof(string));
                // The anniversary number text, such as 3周年.
                strBirthday.Columns.Add("周年", typeof(string));
                strBirthday.Columns.Add("天数(含今天)", typeof(string));
                strBirthday.Columns.Add("StrSort", typeof(int));
                for (int n = 0; n < tbl.Rows.Count; n++)
                {
                    string myTime = "";
                    // DateLunar decides whether the row holds a lunar date.
                    if (Command_Validate.DateLunar(tbl.Rows[n]["是否农历"]))
                    {
                        // The lunar wedding date is converted and then re-dated to its original
                        // wedding year. Day counting and the anniversary number then work from a
                        // Gregorian date.
                        int time = Convert.ToDateTime(tbl.Rows[n]["婚期"]).Year;
                        // Keeps the original wedding year with the converted month and day: year Y
                        // and converted 05-20 give Y-05-20.
                        myTime = Command_Validate.DateTimeToString(time + Convert.ToDateTime(new PublicCodeClasses().GetChineseLunisolarCalendar(tbl.Rows[n]["婚期"].ToString().Trim())).ToString("-MM-dd"), "yyyy-MM-dd");
                        strBirthday.Rows[n]["结婚纪念(公历)"] = myTime;
                    }
                    else
                    {
                        myTime = Command_Validate.DateTimeToString(tbl.Rows[n]["婚期"], "yyyy-MM-dd");
                        // The Gregorian wedding date is used as is.
                        strBirthday.Rows[n]["结婚纪念(公历)"] = myTime;
                    }

                    //当前时间-婚后时间=当前日期减天数
                    int TheDayTime = (GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(myTime)) - Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))).Days;

                    //当前年-婚期年-周年标识
                    int WeddingAnniversary = DateTime.Now.Year - Convert.ToDateTime(myTime).Year;

                    // The flag text is rewritten through DateStrLunar.
                    strBirthday.Rows[n]["是否农历"] = Command_Validate.DateStrLunar(tbl.Rows[n]["是否农历"]);
                    // The original wedding date is reformatted for display.
                    strBirthday.Rows[n]["婚期"] = Convert.ToDateTime(tbl.Rows[n]["婚期"]).ToString("yyyy-MM-dd");
                    // Current year minus wedding year, whether or not the date has passed this
                    // year.
                    strBirthday.Rows[n]["周年"] = WeddingAnniversary + "周年";
                    // 今天 on the day itself, otherwise the count with 天后.
                    strBirthday.Rows[n]["天数(含今天)"] = TheDayTime == 0 ? "今天" : TheDayTime + "天后";
                    // Sort key.
                    strBirthday.Rows[n]["StrSort"] = TheDayTime;
                }
                strBirthday = strBirthday.Copy();
                DataView br_view = strBirthday.DefaultView;
                br_view.Sort = "StrSort";
                // Nearest anniversaries come first.
                strBirthday = br_view.ToTable();

                for (int i = 0; i < strBirthday.Columns.Count; i++)//添加所有列
                {
                    // Text columns for the output.
                    dt.Columns.Add(strBirthday.Columns[i].ColumnName);
                }
                //将符合条件的值存入新表
                for (int i = 0; i < strBirthday.Rows.Count; i++)
                {
                    // Weddings in the selected year are skipped because they have no anniversary
                    // yet. The rest are kept if this year's date is on or after the selected date.
                    if (Convert.ToDateTime(strBirthday.Rows[i]["结婚纪念(公历)"].ToString()).Year != myDate.Year)
                    {
                        // This year's anniversary must be on or after the selected date.
                        if (GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(strBirthday.Rows[i]["结婚纪念(公历)"])) >= myDate)
                        {
                            // Builds the output row as text.
                            DataRow dr = dt.NewRow();
                            for (int n = 0; n < strBirthday.Columns.Count; n++)
                            {
                                if (strBirthday.Columns[n].ColumnName.Trim() == "结婚纪念(公历)")
                                {
                                    // Shows the anniversary as this year's date rather than the
                                    // original one.
                                    dr[strBirthday.Columns[n].ColumnName] = DateTime.Now.Year + Convert.ToDateTime(strBirthday.Rows[i][strBirthday.Columns[n].ColumnName]).ToString("-MM-dd");
                                }
                                else
                                {
                                    dr[strBirthday.Columns[n].ColumnName] = strBirthday.Rows[i][strBirthday.Columns[n].ColumnName].ToString().Trim();
                                }
                            }
                            // Added after both checks.
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            // An empty table when no sub-option is checked.
            return dt;
        }
        #endregion

        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // Expanding a row loads the other sub-orders of the same order, excluding the expanded
            // row's own VID. Collapsing does nothing here.
            if (e.ExpandOrCollapse == true)
            {
                // Sub-order view for the current selection.
                string View_CameraControlBook = GetTableName_Vice();
                // No sub-order view exists for the current selection.
                if (View_CameraControlBook == "")
                {
                    return;
                }
                // The row being expanded is taken to be the current row; its order is loaded
                // without the row itself.
                DataTable strTable = this.orbll.GetView_Custom(
                View_CameraControlBook,
                "Ord_Number = '" + dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''") + "' and VID != '" + dgvData.CurrentRow.Cells["VID"].Value.ToString().Trim().Replace("'", "''") + "'",
                " VID Asc",
                GetFieldName()).Tables[0];
                // Hands the sub-order rows to the grid for display under the expanded row.
                dgvData.DataSourceVice(strTable);
            }
        }
        /// <summary>
        /// 得到副表视图名
        /// </summary>
        /// <returns>副表视图名</returns>
        private string GetTableName_Vice()
        {
            // Sub-order views follow the same branching as GetTableName_Main, with the "_Vice"
            // suffix.
            string fieldName = "";
            //此界面查询的视图
            if (rdoRecentBirthday.Checked == false)//非最近生日
            {
                if (this.rdoTakeGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked)
                        {
                            // Same branching as GetTableName_Main with _Vice views.
                            fieldName = "NewView_CameraControlBookMainPhotographed_Portrait_Vice";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainPhotographed_Wedding_Vice";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainPhotographed_Children_Vice";
                        }
                        else
                        {
                            // Combined sub-order view.
                            fieldName = "NewView_CameraControlBookMainPhotographed_Almighty_Vice";
                        }
                    }
                    else if (IsPortrait)
                    {
                        // Combined view with portrait enabled.
                        fieldName = "NewView_CameraControlBookMainPhotographed_Almighty_Vice";
                    }
                }
                else if (this.rdoSelectionFilmGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked)
                        {
                            // Portrait film-selection sub-orders.
                            fieldName = "NewView_CameraControlBookMainFilmSelection_Portrait_Vice";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainFilmSelection_Wedding_Vice";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainFilmSelection_Children_Vice";
                        }
                        else
                        {
                            // Combined film-selection sub-orders.
                            fieldName = "NewView_CameraControlBookMainFilmSelection_Almighty_Vice";
                        }
                    }
                    else if (IsPortrait)
                    {
                        fieldName = "NewView_CameraControlBookMainFilmSelection_Almighty_Vice";
                    }
                }
                else if (this.rdoLookingDesignGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // The portrait business type also leads here.
                            fieldName = "NewView_CameraControlBookMainLookDesign_Portrait_Vice";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainLookDesign_Wedding_Vice";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainLookDesign_Children_Vice";
                        }
                        else
                        {
                            // Combined design-review sub-orders.
                            fieldName = "NewView_CameraControlBookMainLookDesign_Almighty_Vice";
                        }
                    }
                    else if (IsPortrait)
                    {
                        fieldName = "NewView_CameraControlBookMainLookDesign_Almighty_Vice";
                    }
                }
                else if (this.rdoTakePieceGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Portrait pickup sub-orders.
                            fieldName = "NewView_CameraControlBookMainPickup_Portrait_Vice";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainPickup_Wedding_Vice";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainPickup_Children_Vice";
                        }
                        else
                        {
                            // Combined pickup sub-orders.
                            fieldName = "NewView_CameraControlBookMainPickup_Almighty_Vice";
                        }
                    }
                    else if (IsPortrait)
                    {
                        fieldName = "NewView_CameraControlBookMainPickup_Almighty_Vice";
                    }
                }
                else if (this.rdoWeddingGuests.Checked == true)
                {
                    // Service sub-orders.
                    fieldName = "NewView_CameraControlBookMainWedding_Wedding_Vice";
                }
                else if (this.rdoSelectDressGuests.Checked == true)
                {
                    if (IsChk || !IsPortrait)
                    {
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType())
                        {
                            // Portrait dress sub-orders.
                            fieldName = "NewView_CameraControlBookMainSelectDress_Portrait_Vice";
                        }
                        else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainSelectDress_Wedding_Vice";
                        }
                        else if (chkKidsVersion.Checked || (EnumPermissions.BusinessType.儿童版 == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessType()))
                        {
                            fieldName = "NewView_CameraControlBookMainSelectDress_Children_Vice";
                        }
                        else
                        {
                            // Combined dress sub-orders.
                            fieldName = "NewView_CameraControlBookMainSelectDress_Almighty_Vice";
                        }
                    }
                    else if (IsPortrait)
                    {
                        fieldName = "NewView_CameraControlBookMainSelectDress_Almighty_Vice";
                    }
                }
            }
            else if (this.rdoRecentBirthday.Checked == true)
            {
                if (rdoBirthday.Checked == true)
                {
                    // The birthday branches return names of a different form, without the _Vice
                    // suffix.
                    fieldName = "View_CameraControlBookMainLately_Birthday";
                }
                else if (rdoMarried.Checked == true)
                {
                    fieldName = "View_CameraControlBookMainLately_GetMarried";
                }
                else if (rdoWeddingAnniversary.Checked == true)
                {
                    fieldName = "View_CameraControlBookMainLately_MarryAnniversary";
                }
            }
            // Empty when nothing matched, which makes the expand handler return early.
            return fieldName;
        }

        /// <summary>
        /// A parameterless delegate type, so anonymous methods can be passed to Invoke, which needs
        /// a concrete delegate type.
        /// </summary>
        private delegate void UpdateControl();

        /// <summary>
        /// 同月同日落到指定年份(2月29日在平年取2月28日)
        /// </summary>
        internal static DateTime GetDateInYear(int year, DateTime date)
        {
            // Math.Min clamps the day to the month's length. Only February can differ between
            // years, so a 29th lands on the 28th; the year must be a valid DateTime year.
            return new DateTime(year, date.Month, Math.Min(date.Day, DateTime.DaysInMonth(year, date.Month)));
        }

    }
}
