/*
 * Code-behind for the camera-control-book frame form. The constructor builds the designer
 * controls, recolours the separator and toolbar areas from the blue theme, sets the navigation
 * title, and subscribes each control event to an empty protected virtual handler. A derived form
 * supplies behaviour by overriding those handlers, with no subscribing of its own. Two properties
 * expose the data grid and pager so outside code can fill them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook
{
    public partial class MainFrameFormMain : BaseContentsFormMain
    {
        /// <summary>
        /// Builds a form with every handler already wired, so a subclass only overrides methods. If
        /// a subclass also subscribed its override to the same event, that override would run twice
        /// per event.
        /// </summary>
        public MainFrameFormMain()
        {
            // Must run first: the control fields are null until InitializeComponent creates them,
            // so any assignment above it would throw NullReferenceException.
            InitializeComponent();
            // The designer sizes panelEx2 at 1x50 and panelEx4 at 900x1, so these two panels draw
            // the vertical and horizontal divider lines; giving them the border colour is what
            // makes the lines visible.
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx4.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx3.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx3.BorderStyle = BorderStyle.FixedSingle;
            // The date picker strip, its labels and the filter check boxes get the navigation
            // toolbar colour so they blend into the title bar area rather than staying
            // transparent.
            this.panelEx5.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            flowLayoutPanel1.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            flowLayoutPanel2.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.labelEx1.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.lblDate.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.chkDressVersion.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.chkKidsVersion.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.chkPortraitVersion.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.chkNearlyHalfMonth.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.chkNearlyOneWeek.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            //-------设置窗体标题------
            UcNavigationTool.LabTitle = "摄控本";
            //-----------事件------------
           
            this.Shown += new EventHandler(MainFrameFormMain_Shown);
            this.Load += new EventHandler(MainFrameFormMain_Load);
            this.nudDate.KeyDown += new KeyEventHandler(nudDate_KeyDown);

            this.Resize += new EventHandler(MainFrameFormMain_Resize);

            // Subscribed after InitializeComponent has already set the designer values (year 2014,
            // month 1, day 28), so those initial values do not fire these handlers.
            this.nudYears.ValueChanged += new EventHandler(nudYears_ValueChanged);
            this.nudMonth.ValueChanged += new EventHandler(nudMonth_ValueChanged);
            this.nudDate.ValueChanged += new EventHandler(nudDate_ValueChanged);
            this.rdoTakeGuests.Click += new EventHandler(rdoTakeGuests_Click);//拍照客人
            this.rdoSelectionFilmGuests.Click += new EventHandler(rdoSelectionFilmGuests_Click);//选片客人
            this.rdoLookingDesignGuests.Click += new EventHandler(rdoLookingDesignGuests_Click);//看设计客人
            this.rdoTakePieceGuests.Click += new EventHandler(rdoTakePieceGuests_Click);//取件客人
            this.rdoWeddingGuests.Click += new EventHandler(rdoWeddingGuests_Click);//服务客人
            this.rdoRecentBirthday.Click += new System.EventHandler(rdoRecentBirthday_Click);//近期生日
            this.rdoSelectDressGuests.Click += new System.EventHandler(rdoSelectDressGuests_Click);//选礼服
            this.chkNearlyOneWeek.Click += new System.EventHandler(chkNearlyOneWeek_Click);
            this.chkNearlyHalfMonth.Click += new System.EventHandler(chkNearlyHalfMonth_Click);
            this.chkGroupInfo.Click += new System.EventHandler(chkGroupInfo_Click);

            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            this.btnCharts.Click += new EventHandler(btnCharts_Click);//详情
            this.btnPrint.Click += new EventHandler(btnPrint_Click);//打印
            this.btnStatistic.Click += new EventHandler(btnStatistic_Click);//统计未拍
            this.btnGuestsReservation.Click += new System.EventHandler(btnGuestsReservation_Click);//客人预约
            this.btnReschedule.Click += new System.EventHandler(btnReschedule_Click);//重新安排
            this.btnSMS.Click += new EventHandler(btnSMS_Click);//短信
            this.btnClose.Click += new EventHandler(btnClose_Click);//关闭
            this.rdoBirthday.Click += new EventHandler(rdoBirthday_Click);//生日
            this.rdoMarried.Click += new EventHandler(rdoMarried_Click);//结婚
            this.rdoWeddingAnniversary.Click += new EventHandler(rdoWeddingAnniversary_Click);//纪念日
            this.btnOverview.Click += new EventHandler(btnOverview_Click);//总览
        }
     

        #region 属性

        /// <summary>
        /// Assigning replaces only the field; the grid the designer added to panelEx3 stays in its
        /// Controls collection, so a caller swapping it must place the new grid itself.
        /// </summary>
        public DataGridViewEc DataGridViewEx1
        {
            get { return dgvData; }
            set { dgvData = value; }
        }

        /// <summary>
        /// The designer leaves the pager hidden, docked to the bottom, with PageSize 20 and an
        /// empty data source until a caller fills it.
        /// </summary>
        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }
        #endregion

        #region 事件

        /// <summary>
        /// Like every handler below, this does nothing unless a subclass overrides it, so the base
        /// form alone shows no data and reacts to no input.
        /// </summary>
        protected virtual void MainFrameFormMain_Shown(object sender, EventArgs e) { }

        protected virtual void MainFrameFormMain_Load(object sender, EventArgs e) { }

        protected virtual void nudDate_KeyDown(object sender, KeyEventArgs e) { }

        protected virtual void MainFrameFormMain_Resize(object sender, EventArgs e) { }

        protected virtual void nudYears_ValueChanged(object sender, EventArgs e) { }

        protected virtual void nudMonth_ValueChanged(object sender, EventArgs e) { }

        protected virtual void nudDate_ValueChanged(object sender, EventArgs e) { }

        /// <summary>
        /// rdoTakeGuests is checked by default, so an override here usually mirrors what the form
        /// loads first.
        /// </summary>
        protected virtual void rdoTakeGuests_Click(object sender, EventArgs e) { }

        protected virtual void rdoSelectionFilmGuests_Click(object sender, EventArgs e) { }

        protected virtual void rdoLookingDesignGuests_Click(object sender, EventArgs e) { }

        protected virtual void rdoTakePieceGuests_Click(object sender, EventArgs e) { }

        protected virtual void rdoWeddingGuests_Click(object sender, EventArgs e) { }

        protected virtual void rdoSelectDressGuests_Click(object sender, EventArgs e) { }
        protected virtual void rdoRecentBirthday_Click(object sender, EventArgs e) { }
        /// <summary>
        /// The week, half-month and version check boxes start hidden in the designer, so these
        /// handlers only fire after a subclass makes them visible; chkGroupInfo starts visible.
        /// </summary>
        protected virtual void chkNearlyOneWeek_Click(object sender, EventArgs e) { }
        protected virtual void chkNearlyHalfMonth_Click(object sender, EventArgs e) { }
        protected virtual void chkGroupInfo_Click(object sender, EventArgs e) { }
   
        protected virtual void chkDressVersion_Click(object sender, EventArgs e) { }
 
        protected virtual void chkKidsVersion_Click(object sender, EventArgs e) { }
        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e) { }

        protected virtual void btnCharts_Click(object sender, EventArgs e) {}

        protected virtual void btnPrint_Click(object sender, EventArgs e) {}

        protected virtual void btnStatistic_Click(object sender, EventArgs e) {}

        protected virtual void btnGuestsReservation_Click(object sender, EventArgs e) { }

        protected virtual void btnReschedule_Click(object sender, EventArgs e){}

        protected virtual void btnSMS_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Clicking the Close button leaves the form open unless a subclass overrides this to close
        /// it.
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e) { }

        protected virtual void btnOverview_Click(object sender, EventArgs e) { }
        /// <summary>
        /// rdoBirthday, rdoMarried and rdoWeddingAnniversary start hidden inside FlowPanel, so
        /// these handlers only run once a subclass shows those options.
        /// </summary>
        protected virtual void rdoBirthday_Click(object sender, EventArgs e) { }
        protected virtual void rdoMarried_Click(object sender, EventArgs e) { }
        protected virtual void rdoWeddingAnniversary_Click(object sender, EventArgs e) { }
        #endregion
    }
}
