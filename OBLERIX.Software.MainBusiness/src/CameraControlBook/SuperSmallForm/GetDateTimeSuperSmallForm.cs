/*
 * Asks for a date and time and returns it as yyyy-MM-dd HH:mm text in StrValue. IsOK becomes true
 * only after OK.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetDateTimeSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetDateTimeSuperSmallForm
    {
        private string _strvalue="";
        private bool _isok=false;
        public GetDateTimeSuperSmallForm()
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

        protected override void GetDateTimeSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected override void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // HH gives 24-hour hours. The picker applies this format only while its Format is
            // Custom.
            dtpDate.CustomFormat = "yyyy-MM-dd HH:mm";
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            // Seconds are dropped from the returned text, so a picked time of 14:05:59 comes back
            // ending in 14:05.
            StrValue = dtpDate.Value.ToString("yyyy-MM-dd HH:mm");
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
