/*
 * Queues two SMS messages, one from the sending form in tb_ErpSMSRecord and one from the jobs'
 * queue in tb_SMSRecords. It then starts the SMS gateway on the program's own provider and
 * connection string, so the gateway polls the database the test just filled. The test waits until
 * both messages are sent. It then checks the gateway's /sent listing and its log file, each
 * record's new status, and the account balance after the charge.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using OBLERIX.BLL;
using OBLERIX.BLL.Common;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Tests.Database;
using SmsGatewayStandIn;
using Xunit;

namespace OBLERIX.Tests.StandIns
{
    /// <summary>
    /// SMS that the program's SMS code queues go out through the SMS gateway stand-in (stubs/SmsGateway).
    /// </summary>
    [Collection("Database")]
    public class SmsGatewayTests
    {
        [Fact]
        public void QueuedSmsIsSentThroughTheStandInWithItsNumberAndChargesTheAccount()
        {
            // A fresh database makes the newest-row reads below return the two messages queued
            // here.
            TestDatabase.CreateFresh();
            // The SMS account as the SMS settings form stores it.
            Assert.True(new BLL_ErpSmsAccountInfo().Add(new Model_ErpSmsAccountInfo
            {
                Smsa_AccountNumber = "studio",
                Smsa_AccountName = "",
                Smsa_Password = "secret",
                Smsa_MoneyBalances = 10m,
                Smsa_SendTypes = "0",
                Smsa_CrealeDatetime = DateTime.Now
            }));
            // A message from the SMS sending form (tb_ErpSMSRecord, "暂未发送") ...
            Assert.True(new BLL_ErpSMSRecord().Add(new Model_ErpSMSRecord
            {
                Smsr_RecipientNumber = "13800000001",
                Smsr_Content = "您的婚纱照已可选片",
                Smsr_SendCreateDatetime = DateTime.Now,
                Smsr_Status = "暂未发送",
                Smsr_SendPeople = "管理员",
                Smsr_CreateDatetime = DateTime.Now
            }));
            // ... and one from the jobs' message queue (tb_SMSRecords).
            Assert.True(SMSAndMQ.AddMessageInfomation("SSN001", "管理员", "您的相册已可取件", 3, "13900000002"));

            GetConnectionString connection = new GetConnectionString();
            // Fills Provider and ConnectionString from the program's own connection settings.
            connection.GetConnInfo();
            // Each message costs 1 against a balance of 10, so two sends leave the 8 checked at
            // the end; polling every 0.2 seconds keeps the wait short.
            SmsGatewaySettings settings = new SmsGatewaySettings
            {
                Port = StandInSettings.FreePort(),
                Provider = connection.Provider,
                ConnectionString = connection.ConnectionString,
                PollSeconds = 0.2,
                SentLog = Path.Combine(Path.GetTempPath(), "oblerix-sent-sms-" + Guid.NewGuid().ToString("N") + ".txt"),
                PricePerMessage = 1m
            };
            string sent;
            using (SmsGateway gateway = new SmsGateway(settings))
            {
                gateway.Start();
                // The wait gives up after 20 seconds without failing, so a send that never happens
                // shows up in the assertions below.
                DateTime until = DateTime.Now.AddSeconds(20);
                while (gateway.Sent.Count < 2 && DateTime.Now < until)
                {
                    Thread.Sleep(100);
                }
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // Read before the gateway is disposed, while it is still serving.
                    sent = client.DownloadString(gateway.BaseUrl + "/sent");
                }
            }

            // Each sent message appears as a tab-separated number, count and content.
            Assert.Contains("\t13800000001\t1\t您的婚纱照已可选片", sent);
            Assert.Contains("\t13900000002\t1\t您的相册已可取件", sent);
            Assert.Contains("13800000001", File.ReadAllText(settings.SentLog, Encoding.UTF8));
            // Ordered by ID descending, the first row is the record added last.
            DataRow record = new BLL_ErpSMSRecord().GetAllList("ID desc").Tables[0].Rows[0];
            Assert.Equal("已发送", record["Smsr_Status"].ToString());
            DataRow queued = new BLL_SMSRecord().GetAllList("ID desc").Tables[0].Rows[0];
            Assert.Equal((int)EnumPublic.SmsSendStatus.发送成功, Convert.ToInt32(queued["SR_Status"]));
            Assert.Equal(8, new ErpSMSHelper(ErpSMSHelper.SmsType.Template).Balance);
            File.Delete(settings.SentLog);
        }
    }
}
