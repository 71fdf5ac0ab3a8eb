using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A screen run through the example's player, on a device of the given culture.</summary>
    public class Screen
    {
        readonly Player player;

        public Screen(string culture = "en-US")
        {
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            player = new Player();
        }

        /// <summary>Runs the commands and answers what they printed.</summary>
        public string Run(params string[] lines)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { foreach (string line in lines) player.Run(line); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        /// <summary>The texts that the example's show prints, by path ("(inactive)" and a colour follow the path).</summary>
        public Dictionary<string, string> Show(string path = "")
        {
            var texts = new Dictionary<string, string>();
            foreach (string line in Run("show " + path).Split('\n').Skip(1).Where(l => l.Contains(": ")))
            {
                int colon = line.IndexOf(": ");
                texts.TryAdd(line.Substring(0, colon), line.Substring(colon + 2).TrimEnd('\r'));
            }
            return texts;
        }

        /// <summary>The text shown at the path.</summary>
        public string Text(string path)
        {
            return Show(path).First(t => t.Key.Split(' ')[0] == path).Value;
        }

        /// <summary>The value that the example's get prints for PATH.NAME.</summary>
        public string Get(string pathAndName)
        {
            return Run("get " + pathAndName).Substring(pathAndName.Length + 2).TrimEnd();
        }

        public bool Active(string path)
        {
            return !Show(path).First(t => t.Key.Split(' ')[0] == path).Key.Contains("(inactive)");
        }
    }
}
