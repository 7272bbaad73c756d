/*
 * Extends Stopwatch to report elapsed time in whole microseconds, and refuses construction where
 * no high-resolution counter exists.
 */
using System;
using System.Diagnostics;

namespace Blocksters.Performance
{
    public class MicroStopwatch : Stopwatch
    {
        private readonly double microSecPerTick = 1000000d / Stopwatch.Frequency;

        public MicroStopwatch()
        {
            if (!IsHighResolution)
            {
                throw new Exception("On this system the high-resolution performance counter is not available");
            }
        }

        /// <summary>
        /// The cast truncates toward zero, so 25 ticks at 0.1 microseconds per tick gives 2.
        /// </summary>
        public long ElapsedMicroseconds => (long)(ElapsedTicks * microSecPerTick);
    }
}
