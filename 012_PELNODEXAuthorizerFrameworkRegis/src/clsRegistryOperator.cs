using System;
using Microsoft.Win32;

namespace PELNODEX.Authorizer.Framework.RegistryOperator
{
    public static class clsRegistryOperator
    {
        public static string getValue(string key, string attribute, string def_value)
        {
            string returnValue = def_value;
            try
            {
                // OpenSubKey returns null for a missing key, so the NullReferenceException lands
                // in the catch and def_value is returned; a missing attribute yields def_value
                // directly.
                returnValue = Registry.LocalMachine.OpenSubKey(@"Software\" + key + @"\").GetValue(attribute, def_value).ToString();
            }
            catch (Exception)
            {
            }
            return returnValue;
        }

        public static void setValue(string key, string attribute, string value)
        {
            try
            {
                // CreateSubKey opens or creates the key; any failure, such as lacking rights to
                // LocalMachine, is passed on to the caller.
                Registry.LocalMachine.CreateSubKey(@"Software\" + key + @"\").SetValue(attribute, value);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
