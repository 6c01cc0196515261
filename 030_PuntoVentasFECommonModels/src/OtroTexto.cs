/*
 * Serializes as an element whose text is Texto, with a codigo attribute only when one is given.
 */
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    public class OtroTexto
    {
        [XmlAttribute(AttributeName = "codigo")]
        public string codigo { get; set; }

        [XmlText]
        public string Texto { get; set; }

        /// <summary>
        /// XmlSerializer calls this, so a null, empty or whitespace codigo leaves the attribute
        /// out.
        /// </summary>
        public bool ShouldSerializecodigo()
        {
            return !string.IsNullOrWhiteSpace(codigo);
        }
    }
}
