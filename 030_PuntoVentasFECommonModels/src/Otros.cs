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

        /// <summary>
        /// What the issuer has sold the buyer and bought from them, the exempt total, and a text
        /// added to the document (Hacienda's earlier rejection of it).
        /// </summary>
        public decimal TotalVentas { get; set; }
        public decimal TotalCompras { get; set; }
        public decimal TotalExento { get; set; }
        public string TextoAdicional { get; set; }
    }
}
