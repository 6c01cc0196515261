using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Free text entries and other content attached to a document.
    /// </summary>
    public class Otros
    {
        /// <summary>
        /// Each entry is written as a repeated OtroTexto element.
        /// </summary>
        [XmlElement]
        public List<OtroTexto> OtroTexto { get; set; }

        public OtroContenido OtroContenido { get; set; }
    }
}
