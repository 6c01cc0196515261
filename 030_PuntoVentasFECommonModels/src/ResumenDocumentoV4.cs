using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Totals of a DocumentoV4, adding the exempted amounts and other charges.
    /// </summary>
    public class ResumenDocumentoV4
    {
        public CodigoTipoMoneda CodigoTipoMoneda { get; set; }
        public decimal TotalServGravados { get; set; }
        public decimal TotalServExentos { get; set; }
        public decimal TotalServExonerado { get; set; }
        public decimal TotalMercanciasGravadas { get; set; }
        public decimal TotalMercanciasExentas { get; set; }
        public decimal TotalMercExonerada { get; set; }
        public decimal TotalGravado { get; set; }
        public decimal TotalExento { get; set; }
        public decimal TotalExonerado { get; set; }
        public decimal TotalVenta { get; set; }
        public decimal TotalDescuentos { get; set; }
        public decimal TotalVentaNeta { get; set; }

        /// <summary>
        /// The taxes of the lines by code, each with what was exonerated of it.
        /// </summary>
        [XmlElement("TotalDesgloseImpuesto")]
        public List<ImpuestoV4> TotalDesgloseImpuesto { get; set; } = new List<ImpuestoV4>();
        public decimal TotalImpuesto { get; set; }
        public decimal TotalImpExonerado { get; set; }
        public decimal TotalOtrosCargos { get; set; }
        public decimal TotalComprobante { get; set; }
    }
}
