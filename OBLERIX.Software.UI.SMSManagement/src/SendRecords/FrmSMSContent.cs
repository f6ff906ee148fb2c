/*
 * Lays out a window whose only added control is a multiline text box with both scroll bars; its
 * load handler is a protected virtual hook with no body here.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.UI.SMSManagement.SendRecords
{
    /// <summary>
    /// 短信内容
    /// </summary>
    public partial class FrmSMSContent : BaseContentsFormMain
    {
      

        public FrmSMSContent()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the handler runs once, after the text box
            // exists.
            this.Load += new EventHandler(FrmSMSContent_Load);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmSMSContent_Load(object sender, EventArgs e)
        {
           
        }

       
    }
}
