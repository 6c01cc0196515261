/*
 * Holds the license location and control given to each licensing plugin. Both start null and are
 * plain get/set values.
 */
using System;
using System.Windows.Forms;

namespace Posh.Mx.Controls
{
    public class LicensingArgs
    {
        private Uri _licenseLocation;
        private Control _control;

        public Control Control
        {

            get { return _control;}
            set { _control = value;}
        }
        
        public Uri LicenseLocation
        {
            get { return _licenseLocation;}
            set { _licenseLocation = value;}
        }
    }
}
