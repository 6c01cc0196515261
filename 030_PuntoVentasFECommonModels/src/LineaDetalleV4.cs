using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// One V4 detail line; member order sets XML element order.
    /// </summary>
    public class LineaDetalleV4
    {
        /// <summary>
        /// Stored unrounded; rounding happens only on read.
        /// </summary>
        private decimal _PrecioUnitario;

        /// <summary>
        /// Numero de línea. Identificador único por línea de detalle.
        /// </summary>
        public int NumeroLinea { get; set; }
        public string PartidaArancelaria { get; set; }
        public string Codigo { get; set; }

        /// <summary>
        /// Each code is written as its own CodigoComercial element with no wrapper.
        /// </summary>
        [XmlElement("CodigoComercial")]
        public List<CodigoArticulo> CodigoComercial { get; set; }

        /// <summary>
        /// Cantidad
        /// </summary>
        public decimal Cantidad { get; set; }

        /// <summary>
        /// UnidadMedida
        /// </summary>
        public string UnidadMedida { get; set; }

        public string UnidadMedidaComercial { get; set; }

        /// <summary>
        /// Descripción del producto
        /// </summary>
        public string Detalle { get; set; }

        /// <summary>
        /// PrecioUnitario
        /// </summary>
        public decimal PrecioUnitario
        {
            // Returned rounded to 5 decimals with banker's rounding, e.g. 2.500005 gives 2.5.
            get => System.Math.Round(_PrecioUnitario, 5);
            set => _PrecioUnitario = value;
        }

        /// <summary>
        /// Cantidad * Precio unitario
        /// </summary>
        public decimal MontoTotal { get; set; }

        /// <summary>
        /// Descuento
        /// </summary>
        public Descuento Descuento { get; set; }

        /// <summary>
        /// MontoTotal-Descuento
        /// </summary>
        public decimal SubTotal { get; set; }

        /// <summary>
        /// En caso de que el documento sea un tiquete electrónico o factura electrónica simplificada esta base podríaomitirse si sumada la base imponible y el impuesto no supera los 50.000
        /// colones
        /// </summary>
        public decimal? BaseImponible => null;

        /// <summary>
        /// Información del Impuesto
        /// </summary>
        [XmlElement("Impuesto")]
        public List<ImpuestoV4> Impuesto { get; set; }

        /// <summary>
        /// ImpuestoNeto es el resultado de restar a un impuesto cargado o pagado aquellos impuestos que representen
        /// créditos en comprobantes aceptados, se refiere a los impuestos soportados. Para los casos en que no aplica
        /// restar impuestos soportados aquí se indica el mismo monto del cálculo del impuesto.
        /// </summary>
        public decimal ImpuestoNeto { get; set; }

        /// <summary>
        /// Monto total más impuestos menos descuento
        /// </summary>
        public decimal MontoTotalLinea { get; set; }

        /// <summary>
        /// Es gravado
        /// </summary>
        [XmlIgnore]
        public bool? Gravado { get; set; }

        /// <summary>
        /// Serie dentro del proceso productivo del emisor
        /// </summary>
        [XmlIgnore]
        public string Serie { get; set; }

        /// <summary>
        /// Comentario para la línea de detalle
        /// </summary>
        [XmlIgnore]
        public string Comentario { get; set; }
    }
}
