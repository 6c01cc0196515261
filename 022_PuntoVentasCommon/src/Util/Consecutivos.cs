/*
 * Counter kinds as integer codes, where later members reuse earlier values as alternate names, so
 * Enum.GetName or ToString on a shared value may return any of its names.
 */
namespace PuntoVentas.Common.Util
{
    public enum Consecutivos
    {
        EntradaArticulos = 1,
        SalidaArticulos = 2,
        MovimientosBodega = 3,
        NotaCreditoProveedor = 5,
        Apertura = 6,
        Factura = 7,
        Proforma = 8,
        RetiroCaja = 9,
        ReintegroCaja = 10,
        CierreCaja = 11,
        NotaCredito = 12,
        CierreInventario = 13,
        CodigoCliente = 14,
        Apartado = 15,
        Recibos = 16,
        Prefactura = 18,
        Transaccion = 19,
        NotaDebitoCliente = 20,
        Remision = 21,
        ConteoFisico = 22,
        FacturaElectronica = 23,
        NotaCreditoElectronica = 24,
        TiqueteElectronico = 25,
        SinConsecutivo = 99,
        // Nombres con que los formularios piden los mismos consecutivos.
        Entradas = EntradaArticulos, Salidas = SalidaArticulos, Facturas = Factura, Proformas = Proforma,
        NotasDeCredito = NotaCredito, Cliente = CodigoCliente, Clientes = CodigoCliente, Apartados = Apartado,
        AbonosFacturas = Recibos, Prefacturas = Prefactura, NotaDebito = NotaDebitoCliente,
        InventarioConteoFisico = ConteoFisico, INV_SYS_RMS = Remision, Ninguno = SinConsecutivo,
        /// <summary>
        /// Mermas and Cheques take 4 and 17, the two numbers from 1 to 25 that no member above
        /// uses, so they are separate values rather than alternate names.
        /// </summary>
        Mermas = 4,
        Cheques = 17
    }
}
