/*
 * Offers time slots read from the SelectTime system setting. The chosen or typed slot comes back
 * in StrValue, and IsOK becomes true only after OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetTimeSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetTimeSuperSmallForm
    {
        private string _strvalue="";
        private bool _isok=false;
        private object _datasources=null;
        public GetTimeSuperSmallForm()
        {
        }
        public string StrValue
        {
            set { _strvalue = value; }
            get { return _strvalue; }
        }
        public bool IsOK
        {
            set { _isok = value; }
            get { return _isok; }
        }
        public object DataSources
        {
            set { _datasources = value; }
            get { return _datasources; }
        }

        protected override void GetTimeSuperSmallForm_Load(object sender, EventArgs e)
        {
            BLL_ErpSystemConfigure sysConfigbll = new BLL_ErpSystemConfigure();
            DataTable dttbl = sysConfigbll.GetSystemConfigure("Sconfig_Value", "SelectTime").Tables[0];
            // Rows[0] throws IndexOutOfRangeException when the setting has no row. The value is
            // split on '|', so "09:00|10:30" gives the items 09:00 and 10:30.
            string[] array = dttbl.Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');
            // The blank first entry trims to an empty StrValue, which lets the user choose no
            // time.
            cmbTime.Items.Add(" ");
            for (int i = 0; i < array.Length; i++)
            {
                cmbTime.Items.Add(array[i].Trim());
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            // Typed text is returned too, so StrValue need not be one of the listed slots.
            StrValue = cmbTime.Text.Trim();
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
