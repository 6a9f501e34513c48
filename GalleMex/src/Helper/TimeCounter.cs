/*
 * Measures elapsed milliseconds since construction or since the last Reset, using Stopwatch
 * timestamps.
 */
using System;
using System.Diagnostics;

namespace GalleMex.Helper
{
    /// <summary>
    /// Elapsed-time counter built on the performance counter (Stopwatch). Reset records the frequency
    /// and the starting count.
    /// </summary>
    public class TimeCounter
    {
        public TimeCounter()
        {
            Reset();
        }

        public void Reset()
        {
            QueryPerformanceFrequency(ref _timerFreq);
            QueryPerformanceCounter(ref _timerStartCount);
        }

        /// <summary>
        /// Timecounter in Millisekunden
        /// </summary>
        /// <returns></returns>
        public double GetTime()
        {
            QueryPerformanceCounter(ref _lastCount);
            long lResult = _lastCount;
            lResult -= _timerStartCount;
            // Ticks divided by ticks per second gives seconds, and multiplying by 1000000 then
            // dividing by 1000 turns that into milliseconds; 25,000,000 ticks at 10,000,000 per
            // second gives 2500.0.
            double dResult = ((double)lResult / (double)_timerFreq) * 1000000.0 / 1000.0;
            return dResult;
        }

        /// <summary>
        /// Fills the reference with Stopwatch.GetTimestamp and returns 1 every time; no caller here
        /// reads the return value.
        /// </summary>
        private static int QueryPerformanceCounter(ref Int64 lpPerformanceCount)
        {
            lpPerformanceCount = Stopwatch.GetTimestamp();
            return 1;
        }

        private static int QueryPerformanceFrequency(ref Int64 lpFrequency)
        {
            lpFrequency = Stopwatch.Frequency;
            return 1;
        }

        private Int64 _timerFreq;
        private Int64 _timerStartCount;
        private Int64 _lastCount;
    }
}
