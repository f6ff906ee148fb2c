/*
 * Lets the user edit the server host and port, saves them to config, then tests them on a
 * background worker. The test reconnects the shared frmLogin.tcpClient and requests database
 * connection details. The reply fills GetConnectionString and is saved with UpdateConnInfo, and an
 * optional guest share test only warns on failure. The dialog closes only when isConnectOK is
 * still true after the worker, so a failed test leaves it open for another try.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using EnumerateLibrary = OBLERIX.Network.EnumerateLibrary;
using OBLERIX.Software.UI;

namespace OBLERIX.Software.PhotoStudio
{
    public class frmLoginSettings : OBLERIX.Software.UI.frmLoginSettings
    {
        /// <summary>
        /// 服务器端的配置
        /// </summary>
        BLL_Config cBll = new BLL_Config();

        public frmLoginSettings()
        {
            this.BtnEnter.Click += new EventHandler(BtnEnter_Click);
            this.BtnFrmClose.Click += new EventHandler(BtnFrmClose_Click);
            // The boxes are filled from the saved config, so the dialog opens on the current host
            // and port.
            Model_Config config = cBll.GetModel_SysConfig();
            this.TxtHostName.Text = config.ServerHostOrIP;
            this.TxtHostPort.Text = config.ServerPort.ToString();
        }

        void BtnFrmClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void BtnEnter_Click(object sender, EventArgs e)
        {
            string hostName = this.TxtHostName.Text.Trim();
            string hostPort = this.TxtHostPort.Text.Trim();
            // A blank host or port, or a port that is not an integer, stops here before anything
            // is saved.
            if (hostName == "")
            {
                MessageBoxCustom.Show("请输入服务器主机地址。", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (hostPort == "")
            {
                MessageBoxCustom.Show("请输入服务器主机端口号。", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            int port = 8500;
            if (!int.TryParse(hostPort, out port))
            {
                MessageBoxCustom.Show("端口号必须是数字", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // The new host and port are saved before the connection test, so they stay saved even
            // when the test fails.
            Model_Config mConfig = cBll.GetModel_SysConfig();
            mConfig.ServerHostOrIP = hostName;
            mConfig.ServerPort = Convert.ToInt32(hostPort);
            cBll.UpdateSysConfig(mConfig);
            // The shared login client is closed so the test below connects again.
            frmLogin.tcpClient.TCP_CloseConnection();

            bool isConnectOK = false;
            FrmLoadHandling.LoadDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
            {
                backgroundWorker.ReportProgress(0, "正在测试主机网络连接...");
                try
                {
                    isConnectOK = frmLogin.tcpClient.TCP_ConnectServer("", 0);
                    if (!isConnectOK)
                    {
                        MessageBoxCustom.Show("连接服务器失败，请检查网络环境", "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                        backgroundWorker.ReportProgress(0, "网络连接失败...");
                    }
                    else
                    {
                        backgroundWorker.ReportProgress(0, "网络连接成功...");
                        Thread.Sleep(200);
                        backgroundWorker.ReportProgress(0, "从服务器获取数据库连接...");
                        string result = frmLogin.tcpClient.SendCommandToServer(EnumerateLibrary.TransferCommand.ReqDataBaseConnectionInfo, "Hello");
                        // A reply containing 错误: fails the test; otherwise the reply must be
                        // '|'-separated as database name, port, user, password and an optional
                        // instance.
                        if (result.Contains("错误:"))
                        {
                            MessageBoxCustom.Show("从服务器获取数据库连接信息错误.\r\n" + result, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                            isConnectOK = false;
                            return;
                        }

                        try
                        {
                            backgroundWorker.ReportProgress(0, "数据库连接信息获取成功...");
                            string[] connInfo = result.Split('|');
                            GetConnectionString connString = new GetConnectionString();
                            connString.DataBaseServer = mConfig.ServerHostOrIP;
                            connString.DataBaseName = connInfo[0];
                            // A non-numeric port field, or fewer than four fields, throws and is
                            // reported by the catch below, which clears isConnectOK.
                            connString.DataBasePort = Convert.ToInt32(connInfo[1]);
                            connString.DataBaseUser = connInfo[2];
                            connString.DataBasePass = connInfo[3];
                            try
                            {
                                // A fifth field containing a backslash makes the server
                                // host\instance, e.g. host studio-srv and SRV\SQLEXPRESS give
                                // studio-srv\SQLEXPRESS; if the field is missing, the exception is
                                // ignored and the bare host is kept.
                                string instanceName = connInfo[4];
                                if (instanceName.Contains("\\"))
                                {
                                    connString.DataBaseServer = mConfig.ServerHostOrIP + "\\" + instanceName.Split('\\')[1];
                                }
                            }
                            catch { }
                            // Saves the new connection details before the optional share test, so
                            // a share failure does not undo them.
                            connString.UpdateConnInfo();

                            if (this.CbxTestshareddirectory.Checked)
                            {
                                backgroundWorker.ReportProgress(0, "正在测试服务器共享连接...");
                                string shareResult = NetworkConnection.StaticComdConnect("\\\\" + mConfig.ServerHostOrIP, "guest", "");
                                // Success is detected by 成功 or a case-insensitive "succe" in the
                                // command output; a failure only warns and still lets the dialog
                                // close.
                                if (shareResult.Contains("成功") || shareResult.ToLower().Contains("succe"))
                                {
                                    backgroundWorker.ReportProgress(0, "服务器共享连接成功...");
                                }
                                else
                                {
                                    MessageBoxCustom.Show("服务器共享连接测试失败.\r\n可能无法导片,请检查服务器地址和共享设置是否正确！", "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBoxCustom.Show("服务器连接错误.\r\n" + ex.Message, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                            isConnectOK = false;
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show("服务器连接失败,请检查主机名是否正确或服务器器是否正常启动并运行！\r\n" + ex.Message, "提示消息!", MessageBoxButtons.OK, backgroundWorker);
                }
            });

            if (isConnectOK)
            {
                this.Close();
            }
        }
    }
}
