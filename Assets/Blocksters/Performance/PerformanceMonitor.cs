/*
 * Accumulates timing samples per name in a shared static dictionary. Each sample either updates
 * the existing counter or creates one seeded with it. Counters returns a fresh list sorted by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Blocksters.Performance
{
    public static class PerformanceMonitor
    {
        private static readonly Dictionary<string, Counter> counters = new Dictionary<string, Counter>();

        /// <summary>
        /// OrderBy uses the default string comparer rather than the ordinal CompareTo, so
        /// mixed-case names can sort differently.
        /// </summary>
        public static List<Counter> Counters => counters.Values.OrderBy(x => x.Name).ToList();

        /// <summary>
        /// The first call for a name creates its counter.
        /// </summary>
        public static void IncrementCounter(string name, long microseconds)
        {
            if (counters.ContainsKey(name))
            {
                counters[name].Increment(microseconds);
            }
            else
            {
                counters.Add(name, new Counter(name, microseconds));
            }
        }

        public class Counter : IComparable<Counter>
        {
            public Counter(string name, long time)
            {
                Name = name;
                // Sending the first sample through Increment sets Count to 1 and Time, Last and
                // Max to that sample.
                Increment(time);
            }

            public string Name { get; private set; }
            public long Time { get; private set; }
            public long Last { get; private set; }
            public long Max { get; private set; }
            public int Count { get; private set; }
            /// <summary>
            /// For example, Time 300 over Count 4 gives 75; a zero Time returns 0 without dividing.
            /// </summary>
            public float Average => Time == 0 ? 0 : (float)Time / Count;

            public void Increment(long microseconds)
            {
                Count++;
                Time += microseconds;
                // Max starts at 0, so negative samples never become the maximum.
                if (microseconds > Max)
                {
                    Max = microseconds;
                }

                Last = microseconds;
            }

            public int CompareTo(Counter other)
            {
                return other == null ? 1 : string.Compare(Name, other.Name, StringComparison.Ordinal);
            }
        }
    }
}
