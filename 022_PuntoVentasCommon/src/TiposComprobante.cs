/*
 * Voucher type codes stored as integers; members are listed out of numeric order, 18 and 19 have
 * no member, and a default value of 0 matches none.
 */
namespace PuntoVentas.Common
{
    public enum TiposComprobante
    {
        Apertura = 16,
        Reintegro = 15,
        Retiro = 14,
        NotaCredito = 13,
        PagoAbonoProveedor = 12,
        PagoCompra = 11,
        RefacturarAnular = 10,
        FacturarCompra = 9,
        FacturarPrefactura = 8,
        FacturarProforma = 7,
        AbonoApartado = 6,
        Devolucion = 5,
        EmitirPrefactura = 4,
        EmitirProforma = 3,
        EmitirApartado = 2,
        Factura = 1,
        ReciboCliente = 17,
        SaldoInicial = 20,
        Remision = 22,
	    NotaDebito = 21,
        Refacturar = 23
    }
}
