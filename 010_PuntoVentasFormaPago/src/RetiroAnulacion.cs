/*
 * Pairs a payment type with an amount to withdraw on annulment, with selected and applied flags.
 */
using System;

namespace PuntoVentas.FormaPago
{
    public class RetiroAnulacion
    {
        public Guid IdTipoPago { get; set; }
        public Decimal Monto { get; set; }
        public bool seleccionada { get; set; }

        public bool aplicada;
    }
}
