using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PuntoVentas.FE.Servicio.Functions
{
    /// <summary>
    /// Checks e-mail address syntax after converting the domain to its IDN ASCII form.
    /// </summary>
    public class FRegexUtil
    {
        /// <summary>
        /// Set by DomainMapper; it is cleared at the start of each ValidarCorreo call.
        /// </summary>
        private bool invalid = false;

       public bool ValidarCorreo(string correo)
       {
            if (String.IsNullOrEmpty(correo))
                return false;

            invalid = false;

            // Use IdnMapping class to convert Unicode domain names.
            try
            {
                // The greedy group captures everything after the first "@" as the domain; a
                // timeout of 200 ms counts as invalid.
                correo = Regex.Replace(correo, @"(@)(.+)$", this.DomainMapper, RegexOptions.None, TimeSpan.FromMilliseconds(200));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }

            if (invalid)
                return false;

            // Return true if correo is in valid e-mail format.
            try
            {
                // The format match has its own 250 ms limit, and a timeout counts as invalid.
                return Regex.IsMatch(correo,
                      @"^(?(\"")(\"".+?(?<!\\)\""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                      @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$",
                      RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns "@" plus the ASCII domain; on an ArgumentException it keeps the original text
        /// and raises the invalid flag.
        /// </summary>
        private string DomainMapper(Match match)
        {
            // IdnMapping class with default property values.
            IdnMapping idn = new IdnMapping();

            string domainName = match.Groups[2].Value;
            try
            {
                domainName = idn.GetAscii(domainName);
            }
            catch (ArgumentException)
            {
                invalid = true;
            }
            return match.Groups[1].Value + domainName;
        }
    }
}
