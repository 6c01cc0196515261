/*
 * Supplies the fixed list of electronic invoice signature types, each a name paired with a numeric
 * code.
 */
using System.Collections.Generic;

namespace PuntoVentas.Common.Modelos
{
    public class TipoFirmaFacturaElectronica
    {
        public string Nombre { get; set; }
        public short Codigo { get; set; }

        public TipoFirmaFacturaElectronica()
        { }
        /// <summary>
        /// Returns a new list on each call, with digital signature as code 1 and cryptographic key
        /// as code 2. The instance's own properties are not used.
        /// </summary>
        public List<TipoFirmaFacturaElectronica> ListaTipos()
        {
            TipoFirmaFacturaElectronica tipoFirmaDigital = new TipoFirmaFacturaElectronica { Nombre = "Firma Digital", Codigo = 1 };
            TipoFirmaFacturaElectronica tipoLlaveCriptografica = new TipoFirmaFacturaElectronica { Nombre = "Llave criptográfica", Codigo = 2 };

            return new List<TipoFirmaFacturaElectronica>() { tipoFirmaDigital, tipoLlaveCriptografica };
        }
    }
}
