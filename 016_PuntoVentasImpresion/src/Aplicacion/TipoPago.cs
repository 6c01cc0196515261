namespace PuntoVentas.Impresion.Aplicacion
{
    /// <summary>
    /// Payment type codes (fac_tipo_pago.tpg_codigo_cod) as the receipts compare them.
    /// </summary>
    public static class TipoPago
    {
        public enum TipoPagoEnum
        {
            Efectivo = 1,
            Tarjeta = 2,
            Cheque = 3,
            Credito = 4,
            Transferencia = 7
        }
    }
}
