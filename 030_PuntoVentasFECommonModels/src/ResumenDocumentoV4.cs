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
        public decimal TotalImpuesto { get; set; }
        public decimal TotalOtrosCargos { get; set; }
        public decimal TotalComprobante { get; set; }
    }
}
