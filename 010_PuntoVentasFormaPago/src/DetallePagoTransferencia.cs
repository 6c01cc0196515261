/*
 * Holds a bank transfer's number with optional bank and account ids.
 */
namespace PuntoVentas.FormaPago {
    public class DetallePagoTransferencia {
        public string Numerotransferencia { get; set; }
        
        public System.Guid? IdBanco { get; set; }

        public System.Guid? IdCUenta { get; set; }
    }
}
