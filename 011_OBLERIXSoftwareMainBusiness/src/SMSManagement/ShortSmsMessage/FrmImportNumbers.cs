using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage
{
    /// <summary>
    /// 导入号码：从客户资料中取填写的数量个手机号码（不重复、非空），用逗号连接放在 Telphone；取消时 Telphone 为空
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
            txtProd_SalesPrice.Text = "";
        }

        protected override void txtProd_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 只能输入数字
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            int count;
            if (!int.TryParse(txtProd_SalesPrice.Text.Trim(), out count) || count <= 0)
            {
                MessageBoxCustom.Show("请输入要导入的号码数量", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DataTable table = SQLHelper.Query("select top (@Count) Cus_Telephone from (select distinct Cus_Telephone from tb_ErpCustomer where Cus_Telephone <> '') t order by Cus_Telephone",
                new SqlParameter("@Count", count)).Tables[0];
            List<string> phones = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                phones.Add(row["Cus_Telephone"].ToString().Trim());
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
