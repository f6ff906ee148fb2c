// Stands in for the studio's SMS sending service and its SMS gateway (see SmsGateway.cs).
// Usage: mono SmsGatewayStandIn.exe [--port N] [--seconds N] [--stdin]
//   --port N       port on 127.0.0.1 (default: the Port setting of SmsGatewayStandIn.exe.config)
//   --seconds N    stop after N seconds
//   --stdin        stop when standard input closes
// Without --seconds or --stdin it runs until Ctrl+C or until it is killed.
using System;
using System.Globalization;
using System.Threading;

namespace SmsGatewayStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            SmsGatewaySettings settings = SmsGatewaySettings.Load();
            int seconds = -1;
            bool untilStdinCloses = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    settings.Port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                }
                else if (args[i] == "--seconds" && i + 1 < args.Length)
                {
                    seconds = int.Parse(args[++i], CultureInfo.InvariantCulture);
                }
                else if (args[i] == "--stdin")
                {
                    untilStdinCloses = true;
                }
                else
                {
                    Console.Error.WriteLine("usage: SmsGatewayStandIn.exe [--port N] [--seconds N] [--stdin]");
                    return 2;
                }
            }

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            if (untilStdinCloses)
            {
                new Thread(() =>
                {
                    while (Console.In.ReadLine() != null) { }
                    stop.Set();
                }) { IsBackground = true }.Start();
            }

            using (SmsGateway gateway = new SmsGateway(settings))
            {
                gateway.Start();
                Console.WriteLine("SmsGatewayStandIn listening on " + gateway.BaseUrl + " (GET /sent), sending the database's queued SMS every " + settings.PollSeconds.ToString(CultureInfo.InvariantCulture) + " s; sent log: " + settings.SentLog);
                if (seconds >= 0)
                {
                    stop.WaitOne(TimeSpan.FromSeconds(seconds));
                }
                else
                {
                    stop.WaitOne();
                }
                gateway.Stop();
            }
            Console.WriteLine("SmsGatewayStandIn stopped");
            return 0;
        }
    }
}
