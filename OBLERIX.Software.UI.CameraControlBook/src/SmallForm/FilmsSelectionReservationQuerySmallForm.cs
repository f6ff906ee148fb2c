/*
 * Builds a query window from the designer half of the class: a grid, a pager, a search box, filter
 * radio buttons and checkboxes, and action buttons. It then recolours them with the blue theme.
 * The constructor subscribes every control event to a protected virtual handler that does nothing
 * here. Because the delegates bind through virtual dispatch, a derived form gives the window its
 * behaviour by overriding those handlers, with no extra wiring. The two properties hand the grid
 * and pager to such code.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.UCPager;
using OBLERIX.OtherExpansion.SkinControl;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// 选片预约统计小窗口父类
    /// </summary>
    public partial class FilmsSelectionReservationQuerySmallForm : BaseContentsFormMain
    {
        // Methods
        public FilmsSelectionReservationQuerySmallForm()
        {
            // Must run first, because every control touched below is created inside
            // InitializeComponent, so any earlier access would hit a null field.
            this.InitializeComponent();

            // These theme values overwrite the border colour set for panelEx1 in the designer
            // before the form is shown, so the designer's colour never appears at runtime.
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.UcNavigationTool.LabTitle = "摄控本  >  选片预约统计";

            // Each subscription happens once per instance. Overriding a handler changes what runs,
            // while removing a line here would silence that control even in derived forms.
            this.Shown += new EventHandler(this.FilmsSelectionReservationQuerySmallForm_Shown);
            this.cmbTextQuery.KeyDown += new KeyEventHandler(this.cmbTextQuery_KeyDown);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.rdoAll.Click += new EventHandler(this.rdoAll_Click);
            // rdoNo is set checked in the designer, so the window opens with that option selected
            // until another radio button is clicked.
            this.rdoNo.Click += new EventHandler(this.rdoNo_Click);
            this.rdoOK.Click += new EventHandler(this.rdoOK_Click);
            this.chkXiuOK.Click += new EventHandler(this.chkXiuOK_Click);
            this.chkPaiOK.Click += new EventHandler(this.chkPaiOK_Click);
            this.chkDressVersion.Click += new EventHandler(this.chkDressVersion_Click);
            this.chkKidsVersion.Click += new EventHandler(this.chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new EventHandler(this.chkPortraitVersion_Click);
            this.chkGroupInfo.Click += new EventHandler(this.chkGroupInfo_Click);
            this.btnReservation.Click += new EventHandler(this.btnReservation_Click);
            this.btnSameDate.Click += new EventHandler(this.btnSameDate_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);

        }

        #region 属性

        /// <summary>
        /// 数据显示表格
        /// </summary>
        public DataGridViewEc DataGridViewEc1
        {
            get { return dgvData; }
            set { dgvData = value; }
        }

        /// <summary>
        /// 分页控件
        /// </summary>
        public ucPagerEx UcPagerEx1
        {
            // The pager starts on page 1 with 20 rows per page, as set in the designer.
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }
        #endregion

        // Event handlers
        protected virtual void FilmsSelectionReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Left empty, so keys pressed in the search box have no effect unless a derived form
        /// overrides this.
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
        protected virtual void chkXiuOK_Click(object sender, EventArgs e)
        {
        }
        protected virtual void chkPaiOK_Click(object sender, EventArgs e)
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

        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
