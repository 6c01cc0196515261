/*
 * Times code sections with one shared static stopwatch: Star must run first, then each
 * LogPerfomance call logs the elapsed milliseconds and restarts timing.
 */
using System.Diagnostics;

namespace PuntoVentas.Common.Util
{
    public static class PerformanceController
    {
        private static Stopwatch watch;

        public static void Star()
        {
            watch = Stopwatch.StartNew();
        }

        public static void LogPerfomance(string text)
        {
            StringUtil.LogTxtRegistroGenerico("performance", text + " : " + watch.ElapsedMilliseconds);
            watch.Restart();
        }
    }
}
