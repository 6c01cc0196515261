//
// Utils.cs
//
// Win32 calls for the WM_COPYDATA exchange with the calling window
using System;
using System.Runtime.InteropServices;

namespace SolsaTec
{
    public class Utils
    {
        public const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// The sequential layout mirrors the Win32 COPYDATASTRUCT; lpData is marshalled as a
        /// null-terminated ANSI string, and setting cbData is left to the caller.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CopyDataStruct
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>
        /// Returns IntPtr.Zero when no window matches.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// HandleRef keeps the handle's owner alive for the call, and lParam passes the struct by
        /// reference.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int Msg, IntPtr wParam, ref CopyDataStruct lParam);
    }
}
