/*
 * Builds a form for booking a dress-selection appointment. The constructor first runs the designer
 * setup, then applies the blue theme colors, and then subscribes every control event the form
 * reacts to. Each of those events is routed to a protected virtual method with an empty body, so a
 * derived form supplies behavior by overriding the methods, without subscribing again.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    public partial class SelectDressReservationSmallForm : ComponentLibrary.BaseContentsFormMain
    {
        public SelectDressReservationSmallForm()
        {
            // This call must come first because it creates every control that the following lines
            // use; touching any of them earlier would throw a NullReferenceException.
            InitializeComponent();
            this.dgvData.RefreshTheme();
            this.dgvDate.RefreshTheme();
            // These theme assignments run after the designer code, so they replace the colors it
            // set, such as panelEx1's border and the gray text of the heading labels.
            this.panelEx1.BackColor = ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx4.BackColor = ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BorderColor = ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.labelEx12.ForeColor = ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            this.labelEx5.ForeColor = ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            this.labelEx6.ForeColor = ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            this.labelEx10.ForeColor = ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            this.Shown += new EventHandler(SelectDressReservationSmallForm_Shown);
            this.nudFew.Leave += new EventHandler(nudFew_Leave);
            this.dtpcdgv.Leave += new EventHandler(dtpcdgv_Leave);
            this.dgvDate.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvDate_CellMouseDoubleClick);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.lstTextQuery.MouseDoubleClick += new MouseEventHandler(lstTextQuery_MouseDoubleClick);
            this.lstTextQuery.KeyDown += new KeyEventHandler(lstTextQuery_KeyDown);
            // TextBoxEx raises its own text-changed event, so the handler is wrapped in the
            // library's delegate type.
            this.txtTextQuery.EventTextBoxEx_TextChanged += new ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(txtTextQuery_EventTextBoxEx_TextChanged);
            this.txtTextQuery.Enter += new EventHandler(txtTextQuery_Enter);
            this.txtTextQuery.KeyDown += new KeyEventHandler(txtTextQuery_KeyDown);
            this.txtTextQuery.Leave += new EventHandler(txtTextQuery_Leave);
        }

        /// <summary>
        /// WinForms raises Shown only the first time the form is displayed, after the constructor
        /// has finished.
        /// </summary>
        protected virtual void SelectDressReservationSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void lstData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void cmbTextQuery_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer limits nudFew to values from 1 to 100000 and starts it at 1.
        /// </summary>
        protected virtual void nudFew_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dtpcdgv_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgvDate_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// lstTextQuery sits just below txtTextQuery and starts hidden, so an override of these
        /// handlers has to show it.
        /// </summary>
        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void txtTextQuery_Leave(object sender, EventArgs e)
        {
        }
    }
}
