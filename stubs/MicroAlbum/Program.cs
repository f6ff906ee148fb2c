// Stands in for the WeChat micro-album service and the WeChat interface pages (see MicroAlbumServer.cs).
// Usage: mono MicroAlbumStandIn.exe [--port N] [--seconds N] [--stdin]
//   --port N       port on 127.0.0.1 (default: the Port setting of MicroAlbumStandIn.exe.config)
//   --seconds N    stop after N seconds
//   --stdin        stop when standard input closes
// Without --seconds or --stdin it runs until Ctrl+C or until it is killed.
using System;
using System.Globalization;
using System.Threading;

namespace MicroAlbumStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            MicroAlbumSettings settings = MicroAlbumSettings.Load();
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
                    Console.Error.WriteLine("usage: MicroAlbumStandIn.exe [--port N] [--seconds N] [--stdin]");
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

            using (MicroAlbumServer server = new MicroAlbumServer(settings))
            {
                server.Start();
                Console.WriteLine("MicroAlbumStandIn listening on " + server.BaseUrl + " (index.php?m=Photo&a=..., /WeiXinAPP/NetIPInterface.aspx)");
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
            Console.WriteLine("MicroAlbumStandIn stopped");
            return 0;
        }
    }
}
