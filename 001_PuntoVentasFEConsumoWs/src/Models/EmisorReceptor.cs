/*
 * Describes one party to a document, used by Documento for both Emisor and Receptor; every
 * property is a plain get/set field with no validation.
 */
using PuntoVentas.FE.Common.Models;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class EmisorReceptor
    {
        private string _Nombre;

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        private Identificacion _Identificacion;

        public Identificacion Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }
        /// <summary>
        /// A plain string held beside the structured Identificacion; nothing here makes the two
        /// exclusive or requires either one.
        /// </summary>
        private string _IdentificacionExtranjero;

        public string IdentificacionExtranjero
        {
            get { return _IdentificacionExtranjero; }
            set { _IdentificacionExtranjero = value; }
        }
        private string _NombreComercial;

        public string NombreComercial
        {
            get { return _NombreComercial; }
            set { _NombreComercial = value; }
        }
        private Ubicacion _Ubicacion;

        public Ubicacion Ubicacion
        {
            get { return _Ubicacion; }
            set { _Ubicacion = value; }
        }
        private Telefono _Telefono;

        public Telefono Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        /// <summary>
        /// Uses the same Telefono type as the Telefono property, so fax and phone numbers share one
        /// shape.
        /// </summary>
        private Telefono _Fax;

        public Telefono Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        /// <summary>
        /// Stored as given; its format is not checked here.
        /// </summary>
        private string _CorreoElectronico;

        public string CorreoElectronico
        {
            get { return _CorreoElectronico; }
            set { _CorreoElectronico = value; }
        }
    }
}
