// Each frame's updates are timed with the game's own TimeCounter.
// Arguments: [frames] (default 10).
using System;
using Blocksters.Performance;
using UnityEngine;

namespace Start
{
    public static class PerformancePart
    {
        public static void Run(string[] args)
        {
            int frames = args.Length > 0 ? int.Parse(args[0]) : 10;
            new GameObject("Spinner").AddComponent<Spinner>();
            for (int i = 0; i < frames; i++)
            {
                // The Frame counter spans one Host.Step, and using disposes it at the end of the
                // block, even when the step throws.
                using (new TimeCounter("Frame"))
                {
                    Host.Step();
                }
            }
            Console.WriteLine("name\tcount\ttime(us)\taverage(us)\tmax(us)\tlast(us)");
            foreach (PerformanceMonitor.Counter c in PerformanceMonitor.Counters)
            {
                // Average is printed with one decimal, and the other columns are printed as the
                // counter holds them.
                Console.WriteLine(c.Name + "\t" + c.Count + "\t" + c.Time + "\t" + c.Average.ToString("F1") + "\t" + c.Max + "\t" + c.Last);
            }
        }

        /// <summary>A scene object whose Update is timed as its own counter.</summary>
        private class Spinner : MonoBehaviour
        {
            private void Update()
            {
                using (new TimeCounter("Spinner.Update"))
                {
                    // The spinner turns 90 degrees per second about y, so a 0.1 s frame turns it 9
                    // degrees.
                    transform.rotation = transform.rotation * Quaternion.AngleAxis(90f * Time.deltaTime, Vector3.up);
                }
            }
        }
    }
}
