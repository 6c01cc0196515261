/*
 * Cash payment detail whose Origen starts at 1 and separates cash groups in
 * Factura.UnificaEfectivo.
 */
namespace PuntoVentas.FormaPago {
    public class DetallePagoEfectivo {

        public DetallePagoEfectivo() {
            Origen = 1;
        }

        public short Origen { get; set; }

    }    
}
