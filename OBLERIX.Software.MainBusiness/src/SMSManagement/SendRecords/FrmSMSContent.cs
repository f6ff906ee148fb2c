/*
 * Shows caller-supplied text in the inherited dialog's text box when the form loads.
 */
using System;

namespace OBLERIX.Software.MainBusiness.SMSManagement.SendRecords
{
    /// <summary>
    /// 显示一条发送记录的短信内容
    /// </summary>
    public class FrmSMSContent : OBLERIX.Software.UI.SMSManagement.SendRecords.FrmSMSContent
    {
        /// <summary>要显示的短信内容，显示前设置</summary>
        public string Content = "";

        public FrmSMSContent()
        {
        }

        protected override void FrmSMSContent_Load(object sender, EventArgs e)
        {
            // Content is copied only here, so it must be set before the form is shown.
            txtConetent.Text = Content;
        }
    }
}
