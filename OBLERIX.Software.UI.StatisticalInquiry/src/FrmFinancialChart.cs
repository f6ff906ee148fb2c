/*
 * Holds the financial chart form, a BaseContentsFormMain hosting a WebBrowser, with empty
 * protected virtual Load and DocumentCompleted handlers. As written, this code loads nothing into
 * the browser.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StatisticalInquiry
{
    /// <summary>
    /// 财务图表界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmFinancialChart : BaseContentsFormMain
    {
        public FrmFinancialChart()
        {
            InitializeComponent();
        }

        protected virtual void FrmFinancialChart_Load(object sender, EventArgs e)
        {
        }

        protected virtual void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
    }
}
