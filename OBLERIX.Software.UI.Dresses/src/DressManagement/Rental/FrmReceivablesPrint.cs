/*
 * Lays out a payment-entry form, applies theme colours and routes its shown, save, close and
 * amount-keypress events to empty virtual handlers for derived forms to override.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    public partial class FrmReceivablesPrint : BaseContentsFormMain
    {
        #region 构造函数
        public FrmReceivablesPrint()
        {
            InitializeComponent();

            // Runs after InitializeComponent so these theme values replace the border colour the
            // designer set on the panel.
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // Handlers are attached once here, so an override only needs to replace the method and
            // must not subscribe again.
            this.Shown += new EventHandler(FrmReceivablesPrint_Shown);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.txtPay_AmountOf.KeyPress +=new KeyPressEventHandler(txtPay_AmountOf_KeyPress);
        }
        #endregion


        #region 事件
        protected virtual void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void FrmReceivablesPrint_Shown(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
