/*
 * Checks the timing counters. A disposable timer records a named block into the shared counter
 * list, each counter keeps running statistics, and the list is sorted by name. Parallel test runs
 * are switched off for the whole assembly, because these counters and the Host used by the other
 * test classes are static state.
 */
using System.Linq;
using System.Threading;
using Blocksters.Performance;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class PerformanceTests
    {
        [Fact]
        public void TimedBlockLandsInCountersUnderItsName()
        {
            using (new TimeCounter("PerformanceTests.block"))
            {
                Thread.Sleep(2);
            }
            PerformanceMonitor.Counter c = PerformanceMonitor.Counters.Single(x => x.Name == "PerformanceTests.block");
            Assert.Equal(1, c.Count);
            // A 2 ms sleep must give a Time of at least 1000, so Time is kept in units finer than
            // milliseconds.
            Assert.True(c.Time >= 1000);
        }

        [Fact]
        public void CounterKeepsCountTotalMaxLastAndAverage()
        {
            // The constructor's value counts as the first sample. Samples 10, 30 and 20 give count
            // 3, total 60, max 30, last 20 and average 60 / 3 = 20.
            PerformanceMonitor.Counter c = new PerformanceMonitor.Counter("c", 10);
            c.Increment(30);
            c.Increment(20);
            Assert.Equal((3, 60L, 30L, 20L, 20f), (c.Count, c.Time, c.Max, c.Last, c.Average));
        }

        [Fact]
        public void CountersAreOrderedByName()
        {
            PerformanceMonitor.IncrementCounter("PerformanceTests.b", 1);
            PerformanceMonitor.IncrementCounter("PerformanceTests.a", 1);
            // Names are filtered to this class because counters from other tests share the same
            // list.
            var names = PerformanceMonitor.Counters.Select(x => x.Name).Where(n => n.StartsWith("PerformanceTests.")).ToList();
            Assert.True(names.IndexOf("PerformanceTests.a") < names.IndexOf("PerformanceTests.b"));
            Assert.True(new PerformanceMonitor.Counter("a", 0).CompareTo(new PerformanceMonitor.Counter("b", 0)) < 0);
            // A counter compares as greater than null, so any nulls would sort first.
            Assert.True(new PerformanceMonitor.Counter("a", 0).CompareTo(null) > 0);
        }
    }
}
