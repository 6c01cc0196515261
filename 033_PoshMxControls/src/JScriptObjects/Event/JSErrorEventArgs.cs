/*
 * Wraps an exception-info object for script. It also stores the method name that
 * ErrorTools.FindComEntryPointMethod returns during construction.
 */
using System;

using Posh.Mx.Controls.JScriptObjects;
using Posh.Mx.Controls.JScriptObjects.Data;
using Posh.Mx.Controls.ActiveXTools;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    public class JSErrorEventArgs
    {
        private IJSExceptionInfo _exInfo;
        private string _methodName;
        
        public JSErrorEventArgs(IJSExceptionInfo args)
        {
            _exInfo = args;
            // Captured once here. Later reads of Method return this stored string.
            _methodName = ErrorTools.FindComEntryPointMethod();
            
            // Called after both fields are set, so the dump includes them.
            DebugTools.ShowObjectContents(this);

        }

        
        [ComVisible(true)]
        public IJSExceptionInfo Exception
        {
            get { return _exInfo; }
        }

        [ComVisible(true)]
        public string Method
        {
            get
            {
                return _methodName;
            }
        }
    }
}
