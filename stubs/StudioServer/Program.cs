// Stands in for the studio server that OBLERIX.Network's TCP_NetworkClient talks to.
// Usage: mono StudioServerStandIn.exe [--config FILE] [--seconds N] [--stdin]
//   --config FILE  settings file (default: StudioServer.config beside the exe)
//   --seconds N    stop after N seconds
//   --stdin        stop when standard input closes
// Without --seconds or --stdin it runs until Ctrl+C or until it is killed.
using System;
using System.Globalization;
using System.Threading;

namespace StudioServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string configFile = StudioServerSettings.DefaultPath;
            int seconds = -1;
            bool untilStdinCloses = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--config" && i + 1 < args.Length)
                {
                    configFile = args[++i];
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
                    Console.Error.WriteLine("usage: StudioServerStandIn.exe [--config FILE] [--seconds N] [--stdin]");
                    return 2;
                }
            }

            StudioServerSettings settings = StudioServerSettings.Load(configFile);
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

            using (StudioServer server = new StudioServer(settings))
            {
                server.Start();
                Console.WriteLine("StudioServerStandIn listening on 127.0.0.1:" + server.Port);
                if (seconds >= 0)
                {
                    stop.WaitOne(TimeSpan.FromSeconds(seconds));
                }
                else
                {
                    stop.WaitOne();
                }
                server.Stop();
            }
            Console.WriteLine("StudioServerStandIn stopped");
            return 0;
        }
    }
}
