// The host's part: what Unity does when it loads the scene. Each part builds its GameObjects with
// the game's real components, steps frames and prints what its jobs produce.
// Usage: dotnet run --project start [part [part arguments...]]
using System;
using System.Collections.Generic;
using System.Linq;

namespace Start
{
    public static class Program
    {
        private static readonly Dictionary<string, Action<string[]>> Parts = new Dictionary<string, Action<string[]>>
        {
            { "performance", PerformancePart.Run },
            { "behave", BehavePart.Run },
        };

        public static int Main(string[] args)
        {
            if (args.Length > 0 && !Parts.ContainsKey(args[0]))
            {
                Console.WriteLine("unknown part '" + args[0] + "'; parts: " + string.Join(", ", Parts.Keys));
                return 1;
            }
            foreach (KeyValuePair<string, Action<string[]>> part in Parts)
            {
                if (args.Length > 0 && args[0] != part.Key) continue;
                Console.WriteLine("== " + part.Key);
                UnityEngine.Host.Reset();
                part.Value(args.Skip(1).ToArray());
            }
            return 0;
        }
    }
}
