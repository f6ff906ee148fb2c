/*
 * Lets the user pick or type one value from a comma-separated list the caller passes in
 * StrDataSources. The choice comes back in StrValue, and IsOK is set only by OK.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetComboBoxSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetComboBoxSuperSmallForm
    {
        public string StrDataSources = "";
        public string StrValue = "";
        public bool IsOK = false;
        public GetComboBoxSuperSmallForm()
        { 
        }

        protected override void GetComboBoxSuperSmallForm_Load(object sender, EventArgs e)
        {
            if (StrDataSources != "")
            {
                // Each piece is trimmed, so "a, b" gives items a and b. An empty piece, as in
                // "a,,b", adds a blank item.
                string[] items = StrDataSources.Split(',');
                for (int i = 0; i < items.Length; i++)
                {
                    cmbText.Items.Add(items[i].Trim());
                }
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            // The text may be typed, so StrValue need not match an item and may be empty.
            StrValue = cmbText.Text.Trim();
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
