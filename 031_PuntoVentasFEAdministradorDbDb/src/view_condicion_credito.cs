/*
 * Credit terms per document as read from a view, with Comprobante naming the document. The
 * instalment count may be null, and frequency is a short here instead of the string used in
 * fae_condicion_credito.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class view_condicion_credito
    {
        public string Condiciones { get; set; }
        public Nullable<short> CantidadCuotas { get; set; }
        public decimal PorcentajeInteresCorriente { get; set; }
        public decimal InteresCorriente { get; set; }
        public short FrecuenciaPago { get; set; }
        public System.DateTime ProximoPago { get; set; }
        public decimal MontoCuota { get; set; }
        public string Comprobante { get; set; }
    }
}
