/*
 * XML-serializable shape of a tiquete electrónico. Generador deserializes documents with type code
 * "04" into a T of this kind. Each XmlElement name matches a child element of the document.
 * XmlType only names the type, and the root element name is supplied at deserialization.
 */
using PuntoVentas.FE.Common.Models;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    [XmlType("TiqueteElectronico")]
    public class TiqueteElectronico
    {
        [XmlElement("Clave")]
        public string Clave { get; set; }

        [XmlElement("NumeroConsecutivo")]
        public string NumeroConsecutivo { get; set; }

        /// <summary>
        /// XmlSerializer parses this as an xs:dateTime, and a missing element leaves
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement("FechaEmision")]
        public DateTime FechaEmision { get; set; }

        [XmlElement("Emisor")]
        public EmisorReceptor Emisor { get; set; }

        [XmlElement("Receptor")]
        public EmisorReceptor Receptor { get; set; }

        [XmlElement("CondicionVenta")]
        public string CondicionVenta { get; set; }

        [XmlElement("PlazoCredito")]
        public string PlazoCredito { get; set; }

        /// <summary>
        /// As an XmlElement, payment methods are read from repeated MedioPago elements, each
        /// carrying one code as text.
        /// </summary>
        [XmlElement("MedioPago")]
        public List<string> MedioPago { get; set; }

        /// <summary>
        /// XmlArray expects one wrapper element whose children are the lines, each named after
        /// LineaDetalle's XML type name, unlike MedioPago's repeated elements.
        /// </summary>
        [XmlArray("DetalleServicio")]
        public List<LineaDetalle> DetalleServicio { get; set; }

        /// <summary>
        /// The element is ResumenFactura even though its type is ResumenDocumento.
        /// </summary>
        [XmlElement("ResumenFactura")]
        public ResumenDocumento ResumenFactura { get; set; }

        [XmlElement("InformacionReferencia")]
        public Referencia InformacionReferencia { get; set; }

        [XmlElement("Normativa")]
        public Normativa Normativa { get; set; }

        [XmlElement("Otros")]
        public Otros Otros { get; set; }

    }
}
