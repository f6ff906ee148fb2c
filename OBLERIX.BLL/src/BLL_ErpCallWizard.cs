/*
 * Reads call-wizard records through the data layer and drives a separate desktop caller program
 * with Win32 messages. The DataSet methods pass a filter string to a data-access object and return
 * its result unchanged. ProgramStarts looks for a running instance by process name and brings its
 * main window forward. GetCPhone then sends a phone number, through WM_COPYDATA, to a window found
 * by its title. Neither method launches the program, so both only reach an instance that is
 * already running.
 */
using System;
using System.Text;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpCallWizard 的摘要说明。
    /// </summary>
    public class BLL_ErpCallWizard : BaseBLL.BaseBLL_ErpCallWizard
    {
        /// <summary>
        /// 设置用于传递消息参数的结构类型
        /// </summary>
        public struct CopyDataStruct
        {
            /// <summary>
            /// Copied into the receiver's COPYDATASTRUCT as its tag value; GetCPhone always sets it
            /// to 1.
            /// </summary>
            public IntPtr dwData;

            /// <summary>
            /// Byte length of lpData as the receiver sees it, including the terminating zero byte.
            /// </summary>
            public int cbData;

            /// <summary>
            /// Marshalled as a null-terminated ANSI string, which is why cbData counts bytes in the
            /// system default encoding rather than characters.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>
        /// Process name used for the lookup, given without the .exe extension, as
        /// GetProcessesByName expects.
        /// </summary>
        private string exeName = "OblerixCallerWizard";

        #region Win32 API 调用

        /// <summary>
        /// 查找窗体
        /// </summary>
        /// <param name="strclassName">窗体类名</param>
        /// <param name="strWindowName">窗体标题</param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string strclassName, string strWindowName);

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="hWnd">窗体句柄</param>
        /// <param name="Msg">消息体</param>
        /// <param name="wParam">整型参数</param>
        /// <param name="lParam">其他类型参数</param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// 将某个应用程序设置的前台窗口
        /// </summary>
        /// <param name="hWnd">窗体的句柄</param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="nCmdShow">显示参数</param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// 该函数确定指定窗口是否被最小化
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// Second binding of FindWindow that returns int, so the handle can be passed straight to
        /// SendMessage2's Int32 parameter.
        /// </summary>
        [DllImport("USER32.DLL", EntryPoint = "FindWindow")]
        private static extern int FindWindow2(string lpClassName, string lpWindowName); //API函数声明

        /// <summary>
        /// Passes the struct by reference, because WM_COPYDATA needs a pointer to it in lParam.
        /// </summary>
        [DllImport("USER32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage2(Int32 hWnd, int Msg, int wParam, ref CopyDataStruct lParam);

        public const int WM_SYSCOMMAND = 0x112;

        public const int SC_MAXIMIZE = 0xF030;

        [DllImport("user32.dll", EntryPoint = "PostMessageA")]
        public static extern bool PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// 发送文本消息的Windows消息
        /// </summary>
        public const int WM_COPYDATA = 0x4A;
        #endregion

        public BLL_ErpCallWizard()
        {
            //初始化工作
        }

        /// <summary>
        /// 获取来电精灵记录表和员工基本资料表中的数据
        /// </summary>
        /// <param name="StrWhere">条件语句</param>
        /// <returns></returns>
        public DataSet GetView_tb_ErpCallWizard(string StrWhere)
        {
            DAL_ErpCallWizard _dbdal = new DAL_ErpCallWizard();
            return _dbdal.GetView_tb_ErpCallWizard(StrWhere);
        }
        /// <summary>
        /// 获取联系记录表
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetView_tb_ErpCallWizard_tb_ErpUser(string StrWhere)
        {
            DAL_ErpCallWizard _dbdal = new DAL_ErpCallWizard();
            return _dbdal.GetView_tb_ErpCallWizard_tb_ErpUser(StrWhere);
        }
        /// <summary>
        /// 获取累计划目
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetView_tb_ErpCallWizard_Qt(string StrWhere)
        {
            DAL_ErpCallWizard _dbdal = new DAL_ErpCallWizard();
            return _dbdal.GetView_tb_ErpCallWizard_Qt(StrWhere);
        }

        /// <summary>
        /// 根据条件删除一条数据
        /// </summary>
        /// <param name="strWhere">录音日期、关联键、卡号</param>
        /// <returns></returns>
        public DataSet DeleteCallWizard(string StrWhere)
        {
            // Unlike the getters above, this uses the inherited data-access instance rather than
            // creating a new one.
            return dal.DeleteCallWizard(StrWhere);
        }

        #region  获取来电精灵
        /// <summary>
        /// 打开来电精灵窗口
        /// </summary>
        /// <returns></returns>
        public bool ProgramStarts()
        {
            // When several instances run, only the first match is used; an empty array means none
            // is open, and false is returned without starting one.
            Process[] myProcesses = Process.GetProcessesByName(exeName);
            if (myProcesses.Length > 0)
            {
                //获取第一个实例窗体
                IntPtr MainWindowHandle = myProcesses[0].MainWindowHandle;

                // A minimized window is restored first (9 is the Win32 restore command), so it
                // shows on screen instead of only being activated.
                if (IsIconic(MainWindowHandle))
                {
                    ShowWindowAsync(MainWindowHandle, 9);
                }

                SetForegroundWindow(MainWindowHandle);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 将获取的手机号传到来电精灵
        /// </summary>
        /// <param name="Phone"></param>
        public void GetCPhone(String Phone)
        {
            String message = Phone;
            CopyDataStruct myDataStruct;
            myDataStruct.dwData = (IntPtr)1;
            myDataStruct.lpData = message;
            // Example: "13800138000" is 11 bytes in the default encoding, so cbData is 12 to cover
            // the null terminator that marshalling adds.
            myDataStruct.cbData = System.Text.Encoding.Default.GetBytes(message).Length + 1;
            // The target is found by window title alone, with no class name. SendMessage waits
            // until the receiver has handled the message, so the marshalled lpData buffer stays
            // valid while it is read.
            SendMessage2(FindWindow2(null, "来电精灵-主窗体"), WM_COPYDATA, 0, ref myDataStruct);
        }
        #endregion
    }
}
