/*
 * Keeps one TCP connection to the server and runs commands over it as request/reply pairs.
 * TCP_ConnectServer must succeed first: it closes any earlier connection, fills a missing host or
 * port from System.config under the program's Config folder, and waits at most five seconds for
 * the connect. SendCommandToServer then writes one length-prefixed frame and blocks until one
 * reply frame is read. Any I/O failure closes the connection, so the caller has to connect again.
 * One lock guards the client and stream, so calls from several threads run one at a time and
 * replies cannot be mixed up.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using OBLERIX.Network.EnumerateLibrary;

namespace OBLERIX.Network.TCPNetworkClient
{
    /// <summary>
    /// 与服务器通讯的TCP客户端
    /// 每个请求和回复都是一帧: 4字节长度(小端) + UTF-8 内容;
    /// 请求内容为 "命令名称\n命令内容", 出错时回复以 "错误:" 开头
    /// </summary>
    public class TCP_NetworkClient
    {
        #region 属性

        /// <summary>
        /// 系统配置文件(服务器地址 ServerHostOrIP 和端口 ServerPort)
        /// </summary>
        static readonly string strXmlFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "System.config");

        /// <summary>
        /// 连接超时(毫秒)
        /// </summary>
        const int ConnectTimeout = 5000;

        /// <summary>
        /// 等待服务器回复超时(毫秒)
        /// </summary>
        const int ReplyTimeout = 30000;

        private TcpClient tcpClient = null;
        private NetworkStream networkStream = null;
        /// <summary>
        /// Taken by connect, close and send alike, so a send never runs while the connection is
        /// being replaced.
        /// </summary>
        private readonly object syncRoot = new object();

        #endregion

        #region 连接和断开

        /// <summary>
        /// 连接服务器(主机名为空或端口为0时读取系统配置文件的服务器地址和端口)
        /// </summary>
        /// <param name="hostName">服务器主机名或IP</param>
        /// <param name="port">服务器端口</param>
        /// <returns>连接是否成功</returns>
        public bool TCP_ConnectServer(string hostName, int port)
        {
            lock (syncRoot)
            {
                // The old connection is dropped first, so a failed connect leaves the client
                // disconnected rather than still on the previous server.
                CloseClient();

                if (string.IsNullOrEmpty(hostName))
                {
                    hostName = GetSysConfigValue("ServerHostOrIP", "127.0.0.1");
                }
                if (port <= 0)
                {
                    // A missing config entry gives "8500", and a non-numeric value such as "abc"
                    // also falls back to 8500.
                    if (!int.TryParse(GetSysConfigValue("ServerPort", "8500"), out port))
                    {
                        port = 8500;
                    }
                }

                TcpClient client = new TcpClient();
                try
                {
                    IAsyncResult ar = client.BeginConnect(hostName, port, null, null);
                    // The wait handle bounds the connect to ConnectTimeout. On timeout the socket
                    // is closed and false is returned.
                    if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout))
                    {
                        client.Close();
                        return false;
                    }
                    client.EndConnect(ar);
                }
                catch (SocketException)
                {
                    client.Close();
                    return false;
                }

                // A blocking read or write that runs past 30 seconds fails with an IOException,
                // which SendCommandToServer turns into an error reply and a closed connection.
                client.ReceiveTimeout = ReplyTimeout;
                client.SendTimeout = ReplyTimeout;
                tcpClient = client;
                networkStream = client.GetStream();
                return true;
            }
        }

        /// <summary>
        /// 关闭与服务器的连接
        /// </summary>
        public void TCP_CloseConnection()
        {
            lock (syncRoot)
            {
                CloseClient();
            }
        }

        private void CloseClient()
        {
            if (networkStream != null)
            {
                networkStream.Close();
                networkStream = null;
            }
            if (tcpClient != null)
            {
                tcpClient.Close();
                tcpClient = null;
            }
        }

        #endregion

        #region 发送命令

        /// <summary>
        /// 向服务器发送命令并等待服务器的回复
        /// </summary>
        /// <param name="command">命令</param>
        /// <param name="content">命令内容</param>
        /// <returns>服务器的回复; 未连接或通讯失败时返回 "错误:" 开头的信息</returns>
        public string SendCommandToServer(TransferCommand command, string content)
        {
            lock (syncRoot)
            {
                if (networkStream == null)
                {
                    return "错误:未连接服务器";
                }
                try
                {
                    // The command goes out by its enum name, e.g. "ReqDataBaseConnectionInfo\n"
                    // followed by the content. The reply is read straight after, inside the same
                    // lock.
                    WriteFrame(networkStream, command.ToString() + "\n" + content);
                    return ReadFrame(networkStream);
                }
                catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException)
                {
                    // After a transport error the stream may be mid-frame, so the connection is
                    // dropped instead of reused.
                    CloseClient();
                    return "错误:与服务器通讯失败 " + ex.Message;
                }
            }
        }

        private static void WriteFrame(Stream stream, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            byte[] frame = new byte[4 + body.Length];
            // BitConverter writes the length in the machine's own byte order. On a little-endian
            // machine a 5-byte body gets the header 05 00 00 00.
            Array.Copy(BitConverter.GetBytes(body.Length), frame, 4);
            Array.Copy(body, 0, frame, 4, body.Length);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        private static string ReadFrame(Stream stream)
        {
            // The first four bytes give the body length, then exactly that many bytes are read and
            // decoded as UTF-8.
            int length = BitConverter.ToInt32(ReadBytes(stream, 4), 0);
            return Encoding.UTF8.GetString(ReadBytes(stream, length));
        }

        private static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            // Stream.Read may return fewer bytes than asked, so this loops until count bytes are
            // in. A zero read means the server closed the socket.
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read <= 0)
                {
                    throw new IOException("服务器已断开连接");
                }
                offset += read;
            }
            return buffer;
        }

        #endregion

        #region 系统配置

        /// <summary>
        /// 读取系统配置文件 sys_configuration 下某个节点的值(文件或节点不存在、值为空时返回默认值)
        /// </summary>
        private static string GetSysConfigValue(string nodeName, string defaultValue)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(strXmlFile);
                // The XPath finds the first element with this name anywhere below a
                // sys_configuration element. Blank or whitespace-only text counts as absent.
                XmlNode node = doc.SelectSingleNode("//sys_configuration//" + nodeName);
                if (node != null && node.InnerText.Trim() != "")
                {
                    return node.InnerText.Trim();
                }
            }
            catch (IOException) { }
            catch (XmlException) { }
            catch (UnauthorizedAccessException) { }
            return defaultValue;
        }

        #endregion
    }
}
