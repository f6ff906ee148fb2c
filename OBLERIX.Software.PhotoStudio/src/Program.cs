/*
 * Starts the app: enables visual styles and runs the login form, whose closing ends the
 * application.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.PhotoStudio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开登录窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmLogin());
        }
    }
}
