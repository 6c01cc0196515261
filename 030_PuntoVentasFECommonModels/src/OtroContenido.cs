/*
 * Holds a code and a Texto, which is written as an other element.
 */
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    public class OtroContenido
    {
        [XmlElement("other")]
        public Texto other { get; set; }

        public string codigo { get; set; }
    }
}
