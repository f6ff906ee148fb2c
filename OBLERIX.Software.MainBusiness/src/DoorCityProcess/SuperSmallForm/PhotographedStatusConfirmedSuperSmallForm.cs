/*
 * Asks whether an order was photographed and returns the answer in PhotographyStatus. After btnOK
 * the value is "OK" or "未拍"; if the form closes any other way it is an empty string, because
 * FormClosed clears it unless btnOK has set IsSave first.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class PhotographedStatusConfirmedSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.PhotographedStatusConfirmedSuperSmallForm
    {
        private string _photographystatus = "";//拍照状态
        private bool IsSave = false;//保存事件监测，主要用于窗体关闭事件是否改动数据

        public PhotographedStatusConfirmedSuperSmallForm()
        {
        }

        /// <summary>
        /// 拍照状态
        /// </summary>
        public string PhotographyStatus
        {
            get { return _photographystatus; }
            set { _photographystatus = value; }
        }

        /// <summary>
        /// Runs on every close; without the IsSave flag, even a value set by the caller before
        /// showing is cleared.
        /// </summary>
        protected override void PhotographedStatusConfirmedSuperSmallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!IsSave)
            {
                PhotographyStatus = "";
            }
        }

        protected override void PhotographedStatusConfirmedSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // OK is preselected each time the form is shown.
            rdoOK.Checked = true;//默认选择OK
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoOK.Checked)
            {
                PhotographyStatus = "OK";
            }
            if (rdoNo.Checked)
            {
                PhotographyStatus = "未拍";
            }
            // Must be set before Close, because Close raises FormClosed, which reads it.
            IsSave = true;
            this.Close();
        }
    }
}
