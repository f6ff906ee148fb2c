/*
 * Builds a query screen: the constructor creates the controls from the designer half of the class,
 * recolours the panels from the blue theme and sets the navigation title. It then subscribes every
 * button, radio button, check box, the search box and the grid double-click to a protected virtual
 * handler. Each handler is empty in this class, so the form reacts only where a derived form
 * overrides one. The grid and the pager are exposed through public properties so outside code can
 * fill and page them.
 */
using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion.SkinControl;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    public partial class TakePiecesReservationQuerySmallForm : BaseContentsFormMain
    {
        protected PanelEx panelEx1;
        protected RadioButtonEx rdoOK;
        protected RadioButtonEx rdoNo;
        protected RadioButtonEx rdoAll;
        protected ButtonEx btnReservation;
        protected ButtonEx btnSameDate;
        protected ButtonEx btnClose;
        protected ButtonEx btnQuery;
        protected CheckBoxEx chkAlreadyQiPieces;
        protected CheckBoxEx chkKidsVersion;
        protected CheckBoxEx chkDressVersion;
        private ContextMenuStripEx cntmenu;
        private PanelEx panelEx2;
        private UCPager.ucPagerEx ucPagerEx1;
        protected CheckBoxEx chkPortraitVersion;
        protected DataGridViewEc dgvData;
        protected TextBoxEx cmbTextQuery;
        private ToolTip toolTip1;
        private FlowLayoutPanel flowLayoutPanel1;
        protected CheckBoxEx chkGroupInfo;

        public TakePiecesReservationQuerySmallForm()
        {
            // InitializeComponent must run first, because every control field is null until it
            // creates them; the theme and subscription lines below would throw a
            // NullReferenceException without it.
            this.InitializeComponent();
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;

            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;

            base.UcNavigationTool.LabTitle = "摄控本  >  取件预约统计";

            // Each event is subscribed once, here. Because the targets are virtual, an override in
            // a derived form receives these events without subscribing again.
            base.Shown += new EventHandler(this.TakePiecesReservationQuerySmallForm_Shown);
            this.cmbTextQuery.KeyDown += new KeyEventHandler(this.cmbTextQuery_KeyDown);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.rdoAll.Click += new EventHandler(this.rdoAll_Click);
            this.rdoNo.Click += new EventHandler(this.rdoNo_Click);
            this.rdoOK.Click += new EventHandler(this.rdoOK_Click);
            this.chkAlreadyQiPieces.Click += new EventHandler(this.chkAlreadyQiPieces_Click);
            this.chkDressVersion.Click += new EventHandler(this.chkDressVersion_Click);
            this.chkKidsVersion.Click += new EventHandler(this.chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new EventHandler(this.chkPortraitVersion_Click);
            this.chkGroupInfo.Click += new EventHandler(this.chkGroupInfo_Click);
            this.btnReservation.Click += new EventHandler(this.btnReservation_Click);
            this.btnSameDate.Click += new EventHandler(this.btnSameDate_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
        }

        protected virtual void TakePiecesReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Receives every key pressed in the search box; in this class it ignores all of them.
        /// </summary>
        protected virtual void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoNo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkAlreadyQiPieces_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnReservation_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSameDate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The grid raises this for any cell double-click, including header cells where e.RowIndex
        /// is -1, so an override must check the index before reading a row.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The setter only replaces the field. The grid already placed in panelEx1 and its
        /// CellDoubleClick subscription stay with the old instance, and a grid assigned here is not
        /// added to any panel.
        /// </summary>
        public DataGridViewEc DataGridViewEx1
        {
            get
            {
                return this.dgvData;
            }
            set
            {
                this.dgvData = value;
            }
        }

        /// <summary>
        /// Same pattern as the grid property: the setter swaps only the field and leaves the pager
        /// docked at the bottom of panelEx1 unchanged.
        /// </summary>
        public UCPager.ucPagerEx UcPagerEx1
        {
            get
            {
                return this.ucPagerEx1;
            }
            set
            {
                this.ucPagerEx1 = value;
            }
        }
    }
}
