/*
 * Holds one row of the received-documents report: date, purchase and electronic consecutives,
 * sender, amounts, currency, and two response codes with their texts.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class view_reporte_documentos_recibidos
    {
        public System.DateTime Fecha { get; set; }
        public string ConsecutivoCompra { get; set; }
        public string ConsecutivoElectronico { get; set; }
        public string NombreEmisor { get; set; }
        public string CedulaEmisor { get; set; }
        /// <summary>
        /// The taxed, exempt, tax and discount amounts may be null, while ImporteTotal always
        /// carries a value.
        /// </summary>
        public Nullable<decimal> ImporteGravado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> ImporteImpuestos { get; set; }
        public decimal ImporteTotal { get; set; }
        public string CodigoMoneda { get; set; }
        public string SimboloMoneda { get; set; }
        /// <summary>
        /// This code may be null, unlike CodigoAceptacion, so readers must handle a missing value.
        /// </summary>
        public Nullable<int> CodigoRespuestaHacienda { get; set; }
        public string RespuestaHacienda { get; set; }
        public int CodigoAceptacion { get; set; }
        public string RespuestaAceptacion { get; set; }
        public Nullable<decimal> ImporteDescuento { get; set; }
    }
}
