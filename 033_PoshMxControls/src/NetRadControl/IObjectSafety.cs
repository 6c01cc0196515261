/*
 * Declares COM IObjectSafety by its fixed interface id so the runtime can match it when a host
 * queries the control. It also declares the option flags and the success code its methods return.
 */
using System;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.NetRadControl
{
    /// <summary>
    /// COM IObjectSafety: tells Internet Explorer the control is safe for scripting and for data.
    /// </summary>
    [ComImport]
    [Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig makes the result code the method's return value instead of turning failures
        /// into exceptions.
        /// </summary>
        [PreserveSig]
        IObjectSafetyRetVals GetInterfaceSafetyOptions(ref Guid riid, out IObjectSafetyOpts supportedOpts, out IObjectSafetyOpts enabledOpts);

        [PreserveSig]
        IObjectSafetyRetVals SetInterfaceSafetyOptions(ref Guid riid, IObjectSafetyOpts optsMask, IObjectSafetyOpts enabledOpts);
    }

    /// <summary>
    /// Flags lets both options combine: a value of 3 means safe for untrusted callers and for
    /// untrusted data.
    /// </summary>
    [Flags]
    public enum IObjectSafetyOpts
    {
        INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
        INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002
    }

    public enum IObjectSafetyRetVals
    {
        S_OK = 0
    }
}
