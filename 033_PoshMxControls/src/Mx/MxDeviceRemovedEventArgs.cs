/*
 * Carries no data; raising the event is the whole signal.
 */
using System;
using Posh.Mx.Controls.Mx;

namespace Posh.Mx.Controls.Mx
{
    public class MxDeviceRemovedEventArgs : EventArgs
    { 
    }
}
