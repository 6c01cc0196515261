/*
 * Property holder with no logic for credit terms: installments, interest, payment frequency, next
 * payment date, installment amount and document.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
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
