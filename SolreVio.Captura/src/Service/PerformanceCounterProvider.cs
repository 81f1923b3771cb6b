/*
 * A process-wide singleton that reads total CPU usage from the "Processor", "% Processor Time",
 * "_Total" performance counter. InitializeCounter must run first, and CPUsed stays null until it
 * succeeds.
 */
using System.Diagnostics;

namespace SolreVio.Captura.Service
{
    public sealed class PerformanceCounterProvider
    {
        private readonly static PerformanceCounterProvider _instance = new PerformanceCounterProvider();
        private PerformanceCounter _cpuCounter;

        private PerformanceCounterProvider()
        {
        }

        public static PerformanceCounterProvider Instance => _instance;

        public void InitializeCounter()
        {   
            try {
                 _cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                // The first call is always weird
                _cpuCounter.NextValue();
            }
            catch
            {
                Trace.Fail("Performance Counter initialization failure!");
            }
        }

        /// <summary>
        /// Each read reports usage since the previous NextValue call, which is why initialization
        /// discards one first sample.
        /// </summary>
        public float? CPUsed => _cpuCounter?.NextValue();
    }
}
