// Stand-in for FFmpeg's standard edition, which the server ships as its "Standard" resources.
// It encodes nothing: it writes the output file named by its last argument (holding the command
// line it was given) and runs until it gets Ctrl+C or a "q" line on its input, as FFmpeg does,
// then notes how long it ran.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace FFmpegStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ffmpeg [options] output");
                return 1;
            }

            string outputPath = args[args.Length - 1];
            File.WriteAllText(outputPath, string.Join(" ", args) + Environment.NewLine);
            Stopwatch runTime = Stopwatch.StartNew();

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    if (line.Trim() == "q")
                    {
                        stop.Set();
                        return;
                    }
                }
            }) { IsBackground = true }.Start();

            stop.Wait();
            File.AppendAllText(outputPath, $"stopped after {runTime.Elapsed.TotalSeconds:0.0} s{Environment.NewLine}");
            return 0;
        }
    }
}
