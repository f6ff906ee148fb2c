/*
 * Collects a payment entry (item name, amount and remark) in a small dialog and hands the result
 * back through public fields. The load handler pre-fills the amount, the key filter limits what
 * can be typed into it, and OK validates the input before copying it out. A caller sets IntAmount,
 * shows the form, and after it closes reads IsSave and the Out fields.
 */
using System;
using System.Windows.Forms;
using OBLERIX.Software.UI.StudioDataSet;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Software.UI.CameraControlBook;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.WinAPI;
using OBLERIX.Software.UI;
using OBLERIX;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class ServicePaymentSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.ServicePaymentSuperSmallForm
    {
        /// <summary>
        /// Amount supplied by the caller to pre-fill the amount box; it is shown only when greater
        /// than zero.
        /// </summary>
        public decimal IntAmount = 0;
        public decimal OutAmount = 0;
        public string OutRemark = "";
        public string OutName = "";
        /// <summary>
        /// Set to true only on a successful OK, so closing by Cancel or the window frame leaves it
        /// false.
        /// </summary>
        public bool IsSave = false;

        protected override void ServicePaymentSuperSmallForm_Load(object sender, EventArgs e)
        {
            if (IntAmount > 0)
            {
                txtAmount.Text = IntAmount.ToString().Trim();
            }
        }

        protected override void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A period passes through with Handled left false. Digits and control keys such as
            // Backspace also pass, and every other character is discarded.
            if (Convert.ToString(e.KeyChar) == ".")
            {
               
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order: name, then amount present, then amount numeric; each failing
            // check stops the dialog from closing.
            if (txtName.Text.Trim() != "")
            {
                if (txtAmount.Text.Trim() != "")
                {
                    if (Command_Validate.IsNumeric(txtAmount.Text.Trim()))
                    {
                        this.OutName = txtName.Text.Trim();
                        // The Out fields are filled only after all three checks pass, so they keep
                        // their initial values unless IsSave is true.
                        this.OutAmount = Convert.ToDecimal(txtAmount.Text.Trim());
                        this.OutRemark = txtRemark.Text.Trim();
                        IsSave = true;
                        this.Close();
                    }
                }
                else
                {
                    MessageBoxCustom.Show("收款金额不能为空", "提示消息!", MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBoxCustom.Show("收款项目不能为空", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
