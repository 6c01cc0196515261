/*
 * Holds one line of a document's detail in the shape XmlSerializer writes it. Amounts and codes
 * become child elements. The members marked XmlIgnore stay in memory only and are never written.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// One detail line of a Documento; member order sets XML element order.
    /// </summary>
    public class LineaDetalle
    {
        public int NumeroLinea { get; set; }
        public CodigoArticulo Codigo { get; set; }
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        public string UnidadMedidaComercial { get; set; }
        public string Detalle { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal MontoTotal { get; set; }
        public decimal MontoDescuento { get; set; }
        public string NaturalezaDescuento { get; set; }
        public decimal SubTotal { get; set; }

        /// <summary>
        /// With XmlElement on the list, each tax is written as its own sibling Impuesto element
        /// with no wrapping element, and a null list writes none.
        /// </summary>
        [XmlElement("Impuesto")]
        public List<Impuesto> Impuesto { get; set; }

        public decimal MontoTotalLinea { get; set; }

        /// <summary>
        /// Nullable, so a line whose taxed state is unknown can be told apart from one that is
        /// explicitly untaxed.
        /// </summary>
        [XmlIgnore]
        public bool? Gravado { get; set; }

        [XmlIgnore]
        public string Serie { get; set; }

        [XmlIgnore]
        public string Comentario { get; set; }
    }
}
