/*
 * Defines the four states a transaction can have, each with a fixed integer code.
 */
namespace PuntoVentas.FormaPago
{
    public enum EstadoTransaccion
    {
        /// <summary>
        /// Zero is the enum default, so an unassigned value reads as Pendiente.
        /// </summary>
        Pendiente = 0,
        Cerrada = 1,
        Anulada = 2,
        PorImprimir = 3
    }
}
