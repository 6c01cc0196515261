/*
 * Holds card payment data: number, issuer id, authorization code and an optional card transaction
 * id.
 */
namespace PuntoVentas.FormaPago {
    public class DetallePagoTarjeta {
        public string NumeroTarjeta { get; set; }
        
        public System.Guid IdEmisor { get; set; }

        public string Autorizacion { get; set; }

        public System.Guid? IdTransaccion { get; set; }

     }
}
