/*
 * Builds the camera-control query window on the shared base form: after the designer creates the
 * controls, the constructor applies theme colors, sets the navigation title and routes each
 * control's event to a protected virtual method. Every one of those methods is empty, so the form
 * shows a toolbar, a filter strip, a grid and a pager but does nothing on input until a derived
 * form overrides the hooks it needs.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    public partial class CameraControlQuerySmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        public CameraControlQuerySmallForm()
        {
            InitializeComponent();
            // These lines must follow InitializeComponent, since the panels exist only after it,
            // and they replace the border color the designer set on panelEx1.
            this.panelEx1.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BorderColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            // panelEx2 is one pixel high, so its back color draws it as a divider line under the
            // toolbar.
            this.panelEx2.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.UcNavigationTool.LabTitle = "摄控本  >  摄控查询";
            // Binding to virtual methods lets a derived override receive the event without
            // subscribing again; each handler is attached once per form instance.
            this.Shown += new EventHandler(CameraControlQuerySmallForm_Shown);
            this.cmbTextQuery.KeyDown += new KeyEventHandler(cmbTextQuery_KeyDown);
            this.btnQuery.Click += new EventHandler(btnQuery_Click);
            this.btnConditionQuery.Click += new EventHandler(btnConditionQuery_Click);
            this.rdoAll.Click += new EventHandler(rdoAll_Click);
            this.rdoNo.Click += new EventHandler(rdoNo_Click);
            this.rdoOK.Click += new EventHandler(rdoOK_Click);
            this.chkDressVersion.Click += new EventHandler(chkDressVersion_Click);
            this.chkKidsVersion.Click += new EventHandler(chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new EventHandler(chkPortraitVersion_Click);
            this.chkGroupInfo.Click += new EventHandler(chkGroupInfo_Click);
            this.btnReservation.Click += new EventHandler(btnReservation_Click);
            this.btnSameDate.Click += new EventHandler(btnSameDate_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(dgvData_CellDoubleClick);
        }

        protected virtual void CameraControlQuerySmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnConditionQuery_Click(object sender, EventArgs e)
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

        /// <summary>
        /// As written, the close button leaves the form open unless a derived form overrides this.
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a column header also raises this, with RowIndex -1, so an override must
        /// handle that case.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
