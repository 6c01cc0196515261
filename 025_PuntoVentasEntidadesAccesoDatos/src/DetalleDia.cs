/*
 * Carries four settable decimal totals; ddTotal is stored on its own and is never computed from
 * the other three.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class DetalleDia
    {
        public decimal ddTotalCheque { get; set; }
        public decimal ddTotalEfectivo { get; set; }
        public decimal ddTotalTarjeta { get; set; }
        public decimal ddTotal { get; set; }
    }
}
