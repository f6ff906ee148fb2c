/*
 * Shows a non-modal FrmLoadHandling over an owner while work runs on the UI thread, then closes it
 * when asked. Calls to ShowForm and CloseForm are meant to come in pairs, and both methods swallow
 * any exception.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    ///     加载中窗体
    /// </summary>
    public class WaitForm
    {
     
        FrmLoadHandling fWait;

        private object someLongTimeMethod(object someArg)
        {
            return someArg;
        }
        /// <summary>
        /// 显示窗体
        /// </summary>
        public void ShowForm(IWin32Window owner)
        {
            try
            {
                Thread.Sleep(1);
                fWait = new FrmLoadHandling(false);
                fWait.StartPosition = FormStartPosition.CenterScreen;
                fWait.Show(owner);
                fWait.Name = "fwit" + DateTime.Now.ToString("yyyyMMddhhmmssff");
                // DoEvents lets the new form paint before the caller goes on with blocking work on
                // the same thread.
                Application.DoEvents();
            }
            catch
            { }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void CloseForm()
        {
            try
            {
                System.Threading.Thread.Sleep(15);
                // Only the form from the latest ShowForm call is held and closed, and fWait keeps
                // its reference after disposal.
                if (fWait!= null)
                {
                    fWait.Close();
                    fWait.Dispose();
                }
            }
            catch { }
        }
    }
}
