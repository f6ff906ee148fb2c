/*
 * Asks for a secondary card number. OK closes the form only when the trimmed text is non-blank, so
 * a caller reading strViceCardNumber after Cancel or the close box gets "".
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class GoldCardViceCardNumberSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.GoldCardViceCardNumberSmallForm
    {
        /// <summary>
        /// Set only by btnOK_Click and left as "" when the form closes any other way.
        /// </summary>
        public string strViceCardNumber = "";

        public GoldCardViceCardNumberSmallForm()
        {
        }

        #region overwrite
        protected override void GoldCardViceCardNumberSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (txtViceCardNumber.Text.Trim() != "")
            {
                strViceCardNumber = txtViceCardNumber.Text.Trim();
                this.Close();
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion overwrite

    }
}
