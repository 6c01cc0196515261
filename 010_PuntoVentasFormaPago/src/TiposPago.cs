namespace PuntoVentas.FormaPago
{
    #region Tipos pago
    /// <summary>
    /// Utilizado para determinar el tipo de pago con lo que se cancelara
    /// una factura
    /// </summary>
    public enum TiposPago
    {
        Efectivo = 1,
        Tarjeta = 2,
        Cheque = 3,
        Credito = 4,
        NotaCredito = 5,
        Puntos = 6,
        Transferencia = 7,
        BilletesDolares = 9,

        /// <summary>
        /// Shares value 5 with NotaCredito, so the two compare equal and converting 5 back to a
        /// name cannot tell them apart.
        /// </summary>
        NotaCreditoAplicada=5,

        /// <summary>
        /// Instalment credit under the name the sales detail uses; same code as Credito.
        /// </summary>
        CuotaCredito = 4
    }
    #endregion
}
