/*
 * Wraps user32 and kernel32 calls to lock the workstation and to measure user idle time. Idle time
 * comes from the system's last-input tick compared with Environment.TickCount.
 */
using System;
using System.Runtime.InteropServices;

namespace PuntoVentas.Common.Core
{
    public class Win32
    {
        [DllImport("User32.dll")]
        public static extern bool LockWorkStation();
        [DllImport("user32.dll", SetLastError = false)]
        static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [DllImport("kernel32.dll")]
        private static extern uint GetLastError();

        /// <summary>
        /// Milliseconds since the last input. Because the subtraction is done as uint, the result
        /// stays correct when the tick counter wraps past its 32-bit limit.
        /// </summary>
        public static uint GetIdleTime()
        {
            LASTINPUTINFO lastInPut = new LASTINPUTINFO();
            // The API requires cbSize to be set to the structure size before the call.
            lastInPut.cbSize = (uint)Marshal.SizeOf(lastInPut);
            GetLastInputInfo(ref lastInPut);

            return ((uint)Environment.TickCount - lastInPut.dwTime);
        }

        public static long GetTickCount()
        {
            return Environment.TickCount;
        }

        public static long GetLastInputTime()
        {
            LASTINPUTINFO lastInPut = new LASTINPUTINFO();
            lastInPut.cbSize = (uint)Marshal.SizeOf(lastInPut);
            if (!GetLastInputInfo(ref lastInPut))
            {
                // On failure, throws with the Win32 error code as the message.
                throw new Exception(GetLastError().ToString());
            }

            return lastInPut.dwTime;
        }
    }
}
