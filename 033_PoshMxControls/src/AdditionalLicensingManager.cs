/*
 * Runs every IAdditionalLicensing implementation found in the executing assembly against one
 * license location and control, and records the outcome. The constructor does all the work by
 * calling VerifyAllLicensing. Licensed then reports whether every plugin passed, and Failed holds
 * one LicenseException per failing plugin. A plugin fails either by returning false or by
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

namespace Posh.Mx.Controls
{
    public class AdditionalLicensingManager
    {
        private bool _licensed = false;
        private PluginFinder _pluginFinder = new PluginFinder(PluginFinder.PluginContext.CurrentAssembly);
        private List<LicenseException> _lExceptions = new List<LicenseException>();

        public AdditionalLicensingManager(Uri licenseData, Control control)
        {
            VerifyAllLicensing(licenseData, control);
        }


        internal void VerifyAllLicensing(Uri licenseData, Control control)
        {

            // The first delegate accepts only the assembly equal to the executing one, and the
            // second accepts every candidate type.
            IList<IAdditionalLicensing> plugins = _pluginFinder.GetInterfaceImplementations<IAdditionalLicensing>(
                delegate(System.Reflection.Assembly assembly) { return Assembly.GetExecutingAssembly().Equals(assembly); },
                delegate(System.Type candidateType) { return true; });

            // Starts true, so an empty plugin list leaves Licensed true.
            bool licensedSuccess = true;
            Type type;
            LicensingArgs args;

            foreach (IAdditionalLicensing plugin in plugins)
            {
                type = plugin.GetType();
                // A fresh LicensingArgs is built for each plugin, so changes one plugin makes to
                // its args are not seen by the next.
                args = new LicensingArgs { LicenseLocation = licenseData, Control = control};

                try
                {
                    if (!plugin.License(args))
                    {

                        throw (new LicenseException(type, null, "Licensing Failed for: " + type.ToString()));
                    }

                }
                catch (LicenseException lex)
                {
                    // Catches both the exception thrown just above for a false result and any
                    // LicenseException a plugin throws itself. The loop goes on, so every plugin
                    // is tried.
                    _lExceptions.Add(lex);

                    licensedSuccess = false;
                }
                catch (Exception ex)
                {
                    _lExceptions.Add(new LicenseException(type, null, "Licensing Threw an Exception.", ex));
                    licensedSuccess = false;
                }
            }

            _licensed = licensedSuccess;

        }

        public ReadOnlyCollection<LicenseException> Failed
        {
            // Returns a new read-only view over the live list on each read, so callers cannot add
            // or remove entries through it.
            get { return new ReadOnlyCollection<LicenseException>(_lExceptions); }
        }

        public bool Licensed
        {
            get { return _licensed; }
        }
    }
}
