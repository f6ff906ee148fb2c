// Stands in for the WeChat Pay and Alipay servers (see PaymentGateway.cs); every payment stays unpaid.
// Usage: mono PaymentGatewayStandIn.exe [--port N] [--seconds N] [--stdin]
//   --port N       port on 127.0.0.1 (default: the Port setting of PaymentGatewayStandIn.exe.config, else 8610)
//   --seconds N    stop after N seconds
//   --stdin        stop when standard input closes
// Without --seconds or --stdin it runs until Ctrl+C or until it is killed.
using System;
using System.Configuration;
using System.Globalization;
using System.Threading;

namespace PaymentGatewayStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string setting = ConfigurationManager.AppSettings["Port"];
            int port = string.IsNullOrEmpty(setting) ? 8610 : int.Parse(setting, CultureInfo.InvariantCulture);
            int seconds = -1;
            bool untilStdinCloses = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    port = int.Parse(args[++i], CultureInfo.InvariantCulture);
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
                    Console.Error.WriteLine("usage: PaymentGatewayStandIn.exe [--port N] [--seconds N] [--stdin]");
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

            using (PaymentGateway gateway = new PaymentGateway(port))
            {
                gateway.Start();
                Console.WriteLine("PaymentGatewayStandIn listening on " + gateway.BaseUrl + " (WeChat Pay: /pay/micropay, /pay/orderquery; Alipay: /gateway.do)");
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
            Console.WriteLine("PaymentGatewayStandIn stopped");
            return 0;
        }
    }
}
