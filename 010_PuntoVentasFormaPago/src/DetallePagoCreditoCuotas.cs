/*
 * Carries the terms of a payment on credit in installments; the frequency and credit-day values
 * are nullable and may be absent.
 */
namespace PuntoVentas.FormaPago {
    public class DetallePagoCreditoCuotas {        
        public int cuotas { get; set; }        
        public System.DateTime vencimiento { get; set; }        
        public int dias { get; set; }
        
        public System.Guid? frecuencia { get; set; }
        
        public decimal MontoCuotas { get; set; }

        public int? DiasCredito { get; set; }
    }
}
