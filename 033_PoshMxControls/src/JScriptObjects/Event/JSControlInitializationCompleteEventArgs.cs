/*
 * Carries one flag, fixed at construction, telling script whether Mx is available when
 * initialization completes.
 */
using System;

using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    [ComVisible(true)]
    [Guid("6BF38960-1CD1-45C4-8E5D-459434C89237")]
    public class JSControlInitializationCompleteEventArgs
    {
        private bool _mxAvailable;

        public JSControlInitializationCompleteEventArgs(bool mxIsAvailable)
        {
            _mxAvailable = mxIsAvailable;
        }

        [ComVisible(true)]
        public bool IsMxAvailable
        {
            get { return _mxAvailable; }
        }
    }
}
