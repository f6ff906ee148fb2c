// Stands in for the studio server that OBLERIX.Network's TCP_NetworkClient talks to.
// Protocol (as TCP_NetworkClient sends it): each request and reply is one frame, a 4-byte little-endian length
// followed by that many bytes of UTF-8; a request is "CommandName\ncontent"; an error reply starts with "错误:".
// The serial-number request (the software licence check) is ALWAYS refused: no setting, date or start passes it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StudioServerStandIn
{
    /// <summary>
    /// A TCP server on 127.0.0.1 that answers the studio server's requests from its own settings.
    /// </summary>
    public sealed class StudioServer : IDisposable
    {
        /// <summary>
        /// The answer to every serial-number request: the stand-in holds no licence.
        /// </summary>
        public const string SerialNumberRefusal = "错误:服务器未找到有效的软件授权，软件序列号验证失败。";

        /// <summary>
        /// Largest request frame accepted (a request is a command name and a short content).
        /// </summary>
        const int MaxFrameLength = 1024 * 1024;

        private readonly StudioServerSettings settings;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private Thread acceptThread;
        private volatile bool stopping;

        public StudioServer(StudioServerSettings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// The port it listens on (the settings' port; the one given by the system when the setting is 0).
        /// </summary>
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, settings.Port);
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "StudioServerStandIn accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (stopping)
            {
                return;
            }
            stopping = true;
            if (listener != null)
            {
                listener.Stop();
            }
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
            if (acceptThread != null)
            {
                acceptThread.Join(2000);
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                lock (clients)
                {
                    if (stopping)
                    {
                        client.Close();
                        return;
                    }
                    clients.Add(client);
                }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "StudioServerStandIn client" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                while (!stopping)
                {
                    byte[] lengthBytes = ReadBytes(stream, 4);
                    if (lengthBytes == null)
                    {
                        return;
                    }
                    int length = BitConverter.ToInt32(lengthBytes, 0);
                    if (length < 0 || length > MaxFrameLength)
                    {
                        return;
                    }
                    byte[] body = ReadBytes(stream, length);
                    if (body == null)
                    {
                        return;
                    }
                    string request = Encoding.UTF8.GetString(body);
                    int split = request.IndexOf('\n');
                    string command = split < 0 ? request : request.Substring(0, split);
                    string content = split < 0 ? "" : request.Substring(split + 1);

                    byte[] reply = Encoding.UTF8.GetBytes(Answer(command, content));
                    byte[] frame = new byte[4 + reply.Length];
                    Array.Copy(BitConverter.GetBytes(reply.Length), frame, 4);
                    Array.Copy(reply, 0, frame, 4, reply.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients)
                {
                    clients.Remove(client);
                }
                client.Close();
            }
        }

        /// <summary>
        /// Reads exactly count bytes; null when the client closed the connection first.
        /// </summary>
        private static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read <= 0)
                {
                    return null;
                }
                offset += read;
            }
            return buffer;
        }

        /// <summary>
        /// The reply to one request.
        /// </summary>
        public string Answer(string command, string content)
        {
            switch (command)
            {
                case "ReqSoftwareSerialNumber":
                    return SerialNumberRefusal;

                case "ReqDataBaseConnectionInfo":
                    return settings.DataBaseName + "|" + settings.DataBasePort.ToString(CultureInfo.InvariantCulture) + "|" +
                        settings.DataBaseUser + "|" + settings.DataBasePass + "|" + settings.DataBaseInstance;

                case "服务器Server_Get_Photo_Directory":
                    foreach (PhotoDirectorySetting dir in settings.PhotoDirectories)
                    {
                        if (dir.Current && (dir.Category == content || dir.SaveCategory == content))
                        {
                            return content + "|" + (dir.Share == "" ? "非共享目录" : dir.Share);
                        }
                    }
                    return content + "|非共享目录";

                case "服务器Server_Get_RedPhoto_Directory":
                    return RedPhotoDirectoryList();

                default:
                    return "错误:服务器不支持的命令 " + command;
            }
        }

        /// <summary>
        /// The save directories by category: "SaveCategory&gt;Path?Share?Current?Created|...*SaveCategory&gt;...".
        /// </summary>
        private string RedPhotoDirectoryList()
        {
            List<string> categories = new List<string>();
            Dictionary<string, StringBuilder> lists = new Dictionary<string, StringBuilder>();
            foreach (PhotoDirectorySetting dir in settings.PhotoDirectories)
            {
                if (dir.SaveCategory == "")
                {
                    continue;
                }
                if (!lists.ContainsKey(dir.SaveCategory))
                {
                    categories.Add(dir.SaveCategory);
                    lists[dir.SaveCategory] = new StringBuilder();
                }
                lists[dir.SaveCategory].Append(dir.Path + "?" + (dir.Share == "" ? "非共享目录" : dir.Share) + "?" +
                    dir.Current.ToString() + "?" + dir.Created.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "|");
            }
            StringBuilder result = new StringBuilder();
            foreach (string category in categories)
            {
                result.Append(category + ">" + lists[category] + "*");
            }
            return result.ToString();
        }
    }
}
