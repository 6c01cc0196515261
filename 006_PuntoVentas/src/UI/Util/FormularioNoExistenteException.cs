/*
 * Exception type that only forwards its message to the base Exception.
 */
using System;

namespace PuntoVentas.UI.Util
{
    public class FormularioNoExistenteException : Exception
    {
        public FormularioNoExistenteException(string mensaje)
            : base(mensaje)
        {

        }
    }
}
