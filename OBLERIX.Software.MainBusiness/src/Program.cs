using System;
using System.Windows.Forms;

/// <summary>
/// 业务模块执行程序入口
/// </summary>
namespace OBLERIX.Software.MainBusiness
{
    /// <summary>
    /// 代表应用程序的主类
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment. Main has no body, so launching
        /// this assembly on its own opens nothing.
        /// </summary>
        [STAThread]
        static void Main()
        {
        }
    }
}
