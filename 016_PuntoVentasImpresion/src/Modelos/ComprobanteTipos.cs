namespace PuntoVentas.Impresion.Modelos
{
    /// <summary>
    /// Receipt, payment and operation codes of fac_tipo_comprobante / fac_tipo_pago as the cash
    /// closing ticket reads them from sp_formas_pago_Historico.
    /// </summary>
    public enum ComprobanteTipos
    {
        Factura = 1,
        Abono = 6,
        Compra = 11,
        Proveedor = 12,
        NotaCredito = 13,
        Retiro = 14,
        Reintegro = 15,
        Recibo = 17
    }

    public enum ComprobantePagosTipos
    {
        Efectivo = 1,
        Tarjeta = 2,
        Cheque = 3,
        Cuenta_Corriente = 7
    }

    public enum ComprobanteOperacionesTipos
    {
        ComprobanteTipoOperacionIngreso = 1
    }
}
