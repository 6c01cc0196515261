/*
 * Holds a cheque payment's number and the issuing bank's id.
 */
namespace PuntoVentas.FormaPago {
    public class DetallePagoCheque {                
        public string NumeroCheque { get; set; }
        public System.Guid IdBanco { get; set; }
    }
}
