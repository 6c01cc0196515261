// Stands in for the HID helpers of the Posh Mx reader SDK (Posh.Mx.Sdk.Hid): registering a window for
// USB HID arrival and removal notifications. No USB layer is reached here, so registering only hands
// back no notification handle and no notifications come.
using System;

namespace Posh.Mx.Sdk.Hid
{
    public static class WinApi
    {
        /// <summary>
        /// Device interface class of HID devices (GUID_DEVINTERFACE_HID).
        /// </summary>
        public static readonly Guid HIDGuid = new Guid("4D1E55B2-F16F-11CF-88CB-001111000030");

        public static IntPtr RegisterForUsbEvents(IntPtr windowHandle, Guid classGuid)
        {
            return IntPtr.Zero;
        }

        public static void UnregisterForUsbEvents(IntPtr windowHandle)
        {
        }
    }
}
