/*
 * Carries no data; raising the event is the whole signal.
 */
using System;

namespace Posh.Mx.Controls.Mx
{
    public class MxDeviceArrivedEventArgs : EventArgs
    {
    }
}
