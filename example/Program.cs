using System;
using System.IO;

namespace Example
{
    /// <summary>Reads the host's commands from FILE, or from standard input, one a line.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            var player = new Player();
            string line;
            while (!player.Ended && (line = input.ReadLine()) != null) player.Run(line);
            return 0;
        }
    }
}
