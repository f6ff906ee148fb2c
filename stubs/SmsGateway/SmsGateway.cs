// Stands in for the studio's SMS sending service and its SMS gateway. The program does not send SMS itself: it
// queues them in the database, in tb_SMSRecords (SR_Status 0 = waiting, SR_SendChannel 0 = SMS, sent from
// SR_StartSendDatetime on; EnumPublic.SmsSendStatus) and in tb_ErpSMSRecord (Smsr_Status "暂未发送", numbers
// separated by commas), and reads the balance of the SMS account from tb_ErpSmsAccountInfo (Smsa_MoneyBalances).
// This stand-in takes the waiting messages, "sends" each one by keeping it (in memory and in its sent log),
// marks it sent (1 / "已发送") or failed (-1 / "发送失败" when there is no SMS account or its balance is too
// low), and takes the price from the account's balance (counting Smsa_SumSendCount up).
// What was sent can be read over HTTP on 127.0.0.1: GET /sent (one line a message: time, number, parts, content).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace SmsGatewayStandIn
{
    /// <summary>
    /// One message the stand-in sent.
    /// </summary>
    public sealed class SentMessage
    {
        public DateTime Time;
        public string Number;
        public string Content;
        public int Parts;

        public override string ToString()
        {
            return Time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\t" + Number + "\t"
                + Parts.ToString(CultureInfo.InvariantCulture) + "\t" + Content.Replace("\r", " ").Replace("\n", " ");
        }
    }

    /// <summary>
    /// Sends the program's queued SMS (keeping them) and answers GET /sent on 127.0.0.1.
    /// </summary>
    public sealed class SmsGateway : IDisposable
    {
        /// <summary>
        /// Status texts of tb_ErpSMSRecord.Smsr_Status.
        /// </summary>
        public const string ErpWaiting = "暂未发送";
        public const string ErpSent = "已发送";
        public const string ErpFailed = "发送失败";

        /// <summary>
        /// A message up to this length is one part; a longer one goes in parts of PartLength characters.
        /// </summary>
        const int SinglePartLength = 70;
        const int PartLength = 64;

        private readonly SmsGatewaySettings settings;
        private readonly DbProviderFactory factory;
        private readonly object sendGate = new object();
        private readonly List<SentMessage> sent = new List<SentMessage>();
        private readonly ManualResetEvent stopping = new ManualResetEvent(false);
        private HttpListener listener;
        private Thread listenThread;
        private Thread pollThread;

        public SmsGateway(SmsGatewaySettings settings)
        {
            this.settings = settings;
            factory = GetFactory(settings.Provider);
        }

        /// <summary>
        /// Every message sent since the start.
        /// </summary>
        public IList<SentMessage> Sent
        {
            get
            {
                lock (sent)
                {
                    return sent.ToArray();
                }
            }
        }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + settings.Port.ToString(CultureInfo.InvariantCulture); }
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            listenThread = new Thread(Listen) { IsBackground = true, Name = "SmsGatewayStandIn http" };
            listenThread.Start();
            pollThread = new Thread(Poll) { IsBackground = true, Name = "SmsGatewayStandIn queue" };
            pollThread.Start();
        }

        public void Stop()
        {
            stopping.Set();
            if (listener != null && listener.IsListening)
            {
                listener.Stop();
                listener.Close();
            }
            if (pollThread != null)
            {
                pollThread.Join(TimeSpan.FromSeconds(10));
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private static DbProviderFactory GetFactory(string provider)
        {
            if (provider == "System.Data.SqlClient")
            {
                return System.Data.SqlClient.SqlClientFactory.Instance;
            }
            return (DbProviderFactory)Type.GetType(provider, true).GetField("Instance").GetValue(null);
        }

        private void Poll()
        {
            do
            {
                try
                {
                    SendQueued();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("SmsGatewayStandIn: " + ex.Message);
                }
            }
            while (!stopping.WaitOne(TimeSpan.FromSeconds(settings.PollSeconds)));
        }

        /// <summary>
        /// Sends every waiting message once; returns how many messages were sent.
        /// </summary>
        public int SendQueued()
        {
            lock (sendGate)
            {
                int count = 0;
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = settings.ConnectionString;
                    connection.Open();
                    DataTable account = Query(connection, "SELECT TOP 1 ID, Smsa_MoneyBalances, Smsa_SumSendCount FROM tb_ErpSmsAccountInfo ORDER BY ID DESC");

                    DataTable queue = Query(connection, "SELECT ID, SR_RecipientNumber, SR_Content, SR_StartSendDatetime FROM tb_SMSRecords WHERE SR_Status = 0 AND (SR_SendChannel = 0 OR SR_SendChannel IS NULL) ORDER BY ID");
                    foreach (DataRow row in queue.Rows)
                    {
                        if (row["SR_StartSendDatetime"] != DBNull.Value && Convert.ToDateTime(row["SR_StartSendDatetime"], CultureInfo.InvariantCulture) > DateTime.Now)
                        {
                            continue;
                        }
                        int parts;
                        bool ok = Send(connection, account, Convert.ToString(row["SR_RecipientNumber"]), Convert.ToString(row["SR_Content"]), out parts);
                        Execute(connection, "UPDATE tb_SMSRecords SET SR_Status = @status, SR_SendSumCount = @count WHERE ID = @id",
                            Parameter("@status", ok ? 1 : -1), Parameter("@count", parts), Parameter("@id", Convert.ToInt32(row["ID"])));
                        count += ok ? 1 : 0;
                    }

                    queue = Query(connection, "SELECT ID, Smsr_RecipientNumber, Smsr_Content FROM tb_ErpSMSRecord WHERE Smsr_Status = @status ORDER BY ID", Parameter("@status", ErpWaiting));
                    foreach (DataRow row in queue.Rows)
                    {
                        int parts;
                        bool ok = Send(connection, account, Convert.ToString(row["Smsr_RecipientNumber"]), Convert.ToString(row["Smsr_Content"]), out parts);
                        Execute(connection, "UPDATE tb_ErpSMSRecord SET Smsr_Status = @status, Smsr_SendSumCount = @count WHERE ID = @id",
                            Parameter("@status", ok ? ErpSent : ErpFailed), Parameter("@count", parts), Parameter("@id", Convert.ToInt32(row["ID"])));
                        count += ok ? 1 : 0;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Sends one message to each of the numbers (separated by commas) when the SMS account can pay for all of them.
        /// </summary>
        private bool Send(DbConnection connection, DataTable account, string numbers, string content, out int parts)
        {
            List<string> list = new List<string>();
            foreach (string number in (numbers ?? "").Split(','))
            {
                if (number.Trim() != "")
                {
                    list.Add(number.Trim());
                }
            }
            content = content ?? "";
            int each = content.Length <= SinglePartLength ? 1 : (content.Length + PartLength - 1) / PartLength;
            parts = each * list.Count;
            if (list.Count == 0 || account.Rows.Count == 0)
            {
                return false;
            }
            DataRow row = account.Rows[0];
            decimal balance = row["Smsa_MoneyBalances"] == DBNull.Value ? 0m : Convert.ToDecimal(row["Smsa_MoneyBalances"], CultureInfo.InvariantCulture);
            decimal price = settings.PricePerMessage * parts;
            if (balance < price)
            {
                return false;
            }
            int sum = (row["Smsa_SumSendCount"] == DBNull.Value ? 0 : Convert.ToInt32(row["Smsa_SumSendCount"], CultureInfo.InvariantCulture)) + parts;
            Execute(connection, "UPDATE tb_ErpSmsAccountInfo SET Smsa_MoneyBalances = @balance, Smsa_SumSendCount = @sum WHERE ID = @id",
                Parameter("@balance", balance - price), Parameter("@sum", sum), Parameter("@id", Convert.ToInt32(row["ID"])));
            row["Smsa_MoneyBalances"] = balance - price;
            row["Smsa_SumSendCount"] = sum;

            // Unlike a real SMS gateway, nothing is transmitted here: each number only gets an
            // entry in the in-memory list served by GET /sent and a line in the sent log, and
            // success is reported without any delivery by a carrier.
            foreach (string number in list)
            {
                SentMessage message = new SentMessage { Time = DateTime.Now, Number = number, Content = content, Parts = each };
                lock (sent)
                {
                    sent.Add(message);
                }
                File.AppendAllText(settings.SentLog, message + Environment.NewLine, new UTF8Encoding(false));
            }
            return true;
        }

        private DbParameter Parameter(string name, object value)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            return parameter;
        }

        private DataTable Query(DbConnection connection, string sql, params DbParameter[] parameters)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }

        private static void Execute(DbConnection connection, string sql, params DbParameter[] parameters)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                    StringBuilder answer = new StringBuilder();
                    if (context.Request.HttpMethod == "GET" && path == "/sent")
                    {
                        foreach (SentMessage message in Sent)
                        {
                            answer.Append(message).Append('\n');
                        }
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                        answer.Append("not found");
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                    context.Response.ContentType = "text/plain; charset=utf-8";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.OutputStream.Close();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
