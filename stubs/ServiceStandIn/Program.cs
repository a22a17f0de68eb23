// Stand-in for BELLATIA's service endpoints: the program form. It listens on 127.0.0.1 at the
// given port and answers with the response files of the given folder, in name order. Each file's
// first line is "<status> <content-type>"; the rest is the body.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace ServiceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: ServiceStandIn <port> <folder of response files>");
                return 2;
            }
            using var standIn = new StandIn(port, Console.Out);
            foreach (var file in Directory.GetFiles(args[1]).OrderBy(f => f, StringComparer.Ordinal))
            {
                var text = File.ReadAllText(file);
                var newline = text.IndexOf('\n');
                var head = (newline < 0 ? text : text.Substring(0, newline)).Trim().Split(' ', 2);
                standIn.Enqueue(int.Parse(head[0]), head.Length > 1 ? head[1] : "application/json", newline < 0 ? "" : text.Substring(newline + 1));
            }
            Console.WriteLine("Stand-in listening at " + standIn.Url + "; Ctrl+C stops it.");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            return 0;
        }
    }
}
