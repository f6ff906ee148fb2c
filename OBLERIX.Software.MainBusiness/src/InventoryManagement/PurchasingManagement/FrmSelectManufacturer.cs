/*
 * A modal vendor picker. On Shown it lists vendors with Vd_Category 1, using Vd_Number as the
 * value and Vd_Name as the text. Save copies the chosen code and name into NumberSjId and
 * NumberSjName and closes the form. Callers read these fields after ShowDialog returns. Closing
 * any other way leaves them null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.UI.InventoryManagement.PurchasingManagement;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InventoryManagement.PurchasingManagement
{
    public class FrmSelectManufacturer : OBLERIX.Software.UI.InventoryManagement.PurchasingManagement.FrmSelectManufacturer
    {
        public string NumberSjName;//厂商名称
        public string NumberSjId;//厂商编码
        public FrmSelectManufacturer()
        {
        }
        protected override void FrmSelectManufacturer_Shown(object sender, EventArgs e)
        {
            try
            {
                BindVendor();
            }
            catch (Exception ex)
            {
                // A load error is shown and the form stays open with an empty list.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        public void BindVendor()
        {
            DataTable dt = new DataTable();
            BLL_ErpVendor be = new BLL_ErpVendor();
            dt = be.GetList("Vd_Category='" + 1 + "'", "ID desc").Tables[0];
            cmbFactory.DataSource = dt;
            cmbFactory.ValueMember = "Vd_Number";
            cmbFactory.DisplayMember = "Vd_Name";
            // Nothing is chosen at first, so Save is refused until the user picks a vendor.
            cmbFactory.SelectedIndex = -1;
        }
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Both the text and SelectedValue are checked, so typed text that matches no vendor
            // is refused before the ToString call below.
            if (string.IsNullOrEmpty(cmbFactory.Text) || cmbFactory.SelectedValue == null)
            {
                MessageBoxCustom.Show("请选择商品厂商！", "提示消息!", MessageBoxButtons.OK, null);
            }
            else
            {
                // The fields are set only on this path, just before the form closes.
                NumberSjId = cmbFactory.SelectedValue.ToString();
                NumberSjName = cmbFactory.Text;
                this.Close();
            }
        }
    }
}
