using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace OBLERIX.Network
{
    /// <summary>
    /// 网络共享连接(通过命令行 net use 连接服务器的共享目录)
    /// </summary>
    public class NetworkConnection
    {
        /// <summary>
        /// 用命令行连接网络共享
        /// </summary>
        /// <param name="path">共享路径, 如 \\服务器</param>
        /// <param name="userName">用户名</param>
        /// <param name="passWord">密码</param>
        /// <returns>命令的输出(成功时含 "成功" 或 "successfully"); 命令无法执行时直接访问共享路径, 能访问时返回 "命令成功完成。", 否则返回 "错误:" 开头的信息</returns>
        public static string StaticComdConnect(string path, string userName, string passWord)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe",
                    "/c net use \"" + path + "\" \"" + passWord + "\" /user:\"" + userName + "\" 2>&1");
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.CreateNoWindow = true;
                using (Process process = Process.Start(startInfo))
                {
                    process.StandardInput.Close();
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return output;
                }
            }
            catch (Win32Exception ex)
            {
                // 本机没有 cmd/net 命令(非Windows系统): 直接访问共享路径(末尾加 \, Mono 只认 \\服务器\ 形式的 UNC 路径)
                return Directory.Exists(path + "\\") ? "命令成功完成。" : "错误:" + ex.Message;
            }
        }
    }
}
