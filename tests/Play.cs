/*
 * Plays the game through the start, as a player at the console would, and returns what it printed.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class Play
    {
        /// <summary>Runs the commands, one a line, with a new PlayerPrefs file unless one is given.</summary>
        public static string Run(string commands, string prefs = null, int seed = 1, params string[] settings)
        {
            prefs ??= Path.GetTempFileName();
            var output = new StringWriter();
            var args = new[] { "--seed", seed.ToString(), "--prefs", prefs };
            Start.Program.Run(args.Length + settings.Length > args.Length ? Concat(args, settings) : args, new StringReader(commands), output);
            return output.ToString();
        }

        static string[] Concat(string[] a, string[] b)
        {
            var all = new string[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }

        /// <summary>What the last "show" printed, from its line on.</summary>
        public static string LastShow(string output) => output.Substring(output.LastIndexOf("> show", StringComparison.Ordinal));
    }
}
