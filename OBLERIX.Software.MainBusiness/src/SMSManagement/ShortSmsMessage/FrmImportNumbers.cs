/*
 * Collects phone numbers typed as a comma-separated list. On OK it normalises them into the public
 * Telphone string and closes with DialogResult.OK; Cancel clears Telphone and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage
{
    /// <summary>
    /// 导入号码：框中用半角逗号分隔的号码，去掉空项和重复号码后用逗号连接放在 Telphone；取消时 Telphone 为空
    /// </summary>
    public class FrmImportNumbers : OBLERIX.Software.UI.SMSManagement.ShortSmsMessage.FrmImportNumbers
    {
        /// <summary>导入的号码，逗号分隔</summary>
        public string Telphone = "";

        public FrmImportNumbers()
        {
        }

        protected override void FrmImportNumbers_Load(object sender, EventArgs e)
        {
            // The box is emptied on each load so no earlier input is shown.
            txtProd_SalesPrice.Text = "";
        }

        protected override void txtProd_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 只能输入数字和半角逗号（控制键如退格、粘贴照常）
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != ',' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            List<string> phones = new List<string>();
            // Each piece is trimmed and kept once, in first-seen order. For ' 138,139,,138 ' the
            // result is '138,139'.
            foreach (string phone in txtProd_SalesPrice.Text.Split(','))
            {
                if (phone.Trim() != "" && !phones.Contains(phone.Trim()))
                {
                    phones.Add(phone.Trim());
                }
            }
            // When nothing is left after filtering, the dialog stays open and Telphone keeps its
            // previous value.
            if (phones.Count == 0)
            {
                MessageBoxCustom.Show("请输入要导入的号码", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            Telphone = string.Join(",", phones);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            Telphone = "";
            this.Close();
        }
    }
}
