/*
 * Carries the settings a script handler can change before the control initialises. The two strings
 * start empty rather than null and debugging starts false, so a handler that sets nothing hands
 * back those defaults.
 */
using System;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    /// <summary>
    /// Raised before the control initialises; scripts may set the licensing data it uses.
    /// </summary>
    [ComVisible(true)]
    public class JSControlInitializationStartingEventArgs
    {
        private bool _debuggingMode;
        private string _licenseUrl = String.Empty;
        private string _extendedLicensingData = String.Empty;

        [ComVisible(true)]
        public bool DebuggingMode
        {
            get { return _debuggingMode; }
            set { _debuggingMode = value; }
        }

        [ComVisible(true)]
        public string LicenseUrl
        {
            get { return _licenseUrl; }
            set { _licenseUrl = value; }
        }

        [ComVisible(true)]
        public string ExtendedLicensingData
        {
            get { return _extendedLicensingData; }
            set { _extendedLicensingData = value; }
        }
    }
}
