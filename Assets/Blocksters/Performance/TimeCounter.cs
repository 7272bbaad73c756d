/*
 * Times a using block: construction starts the clock, and Dispose stops it and records the elapsed
 * microseconds under the given name.
 */
using System;

namespace Blocksters.Performance
{
    public class TimeCounter : MicroStopwatch, IDisposable
    {
        private readonly string name;

        public TimeCounter(string name)
        {
            this.name = name;
            Start();
        }

        public void Dispose()
        {
            Stop();
            PerformanceMonitor.IncrementCounter(name, ElapsedMicroseconds);
        }
    }
}
