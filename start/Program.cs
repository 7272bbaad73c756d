// The host's part: what Unity does when it loads the scene. Each part builds its GameObjects with
// the game's real components, steps frames and prints what its jobs produce.
// Usage: dotnet run --project start [part [part arguments...]]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Start
{
    public static class Program
    {
        /// <summary>
        /// Maps the first command-line argument to a part; Run gets the remaining arguments, and
        /// Usage is printed when those arguments are rejected.
        /// </summary>
        private static readonly Dictionary<string, (Action<string[]> Run, string Usage)> Parts = new Dictionary<string, (Action<string[]>, string)>
        {
            { "easyflow", (EasyflowPart.Run, "[speed] [frames]") },
            { "performance", (PerformancePart.Run, "[frames]") },
            { "rain", (RainPart.Run, "[vx vy vz [frames]]") },
            { "twitter", (TwitterPart.Run, "[message] [link] [screen name] [android]") },
            { "iap", (IapPart.Run, "[sku...]") },
            { "rain-sense", (RainSensePart.Run, "[frames]") },
            { "rain-bt", (RainBtPart.Run, "[tree file [root name [frames [variable...]]]]") },
            { "rain-path", (RainPathPart.Run, "[x,z x,z ... [frames]]") },
            { "behave", (BehavePart.Run, "[library [TreeType [frames]]]") },
        };

        public static int Main(string[] args)
        {
            // An unknown name fails with exit code 1 before any part runs; with no arguments at
            // all, every part runs in turn.
            if (args.Length > 0 && !Parts.ContainsKey(args[0]))
            {
                Console.WriteLine("unknown part '" + args[0] + "'; parts: " + string.Join(", ", Parts.Keys));
                return 1;
            }
            foreach (KeyValuePair<string, (Action<string[]> Run, string Usage)> part in Parts)
            {
                // With a name given, every other part is skipped.
                if (args.Length > 0 && args[0] != part.Key) continue;
                Console.WriteLine("== " + part.Key);
                UnityEngine.Host.Reset();
                // Run gets the arguments after the part name, e.g. "rain 1 0 2 8" passes
                // {"1","0","2","8"}; a FormatException, IOException or ArgumentException, also
                // when wrapped, prints its message plus usage and ends the run, while other
                // exceptions propagate.
                try { part.Value.Run(args.Skip(1).ToArray()); }
                catch (Exception e) when (e.GetBaseException() is FormatException or IOException or ArgumentException)
                {
                    Console.WriteLine(e.GetBaseException().Message + " Usage: " + part.Key + " " + part.Value.Usage);
                    return 1;
                }
            }
            return 0;
        }
    }
}
