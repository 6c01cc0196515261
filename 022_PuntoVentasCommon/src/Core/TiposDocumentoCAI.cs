namespace PuntoVentas.Common.Core
{
    // Tipo de comprobante (fac_tipo_comprobante.tco_codigo_cod) de cada documento sujeto a CAI,
    // que ValidaConsecutivoHonduras busca en con_configuracion_cai.
    public static class FacturasElectronicas { public enum Tipo { Factura = (int)TiposComprobante.Factura } }
    public static class NotasCreditoElectronicas { public enum Tipo { NotaCredito = (int)TiposComprobante.NotaCredito } }
    public static class Recibos { public enum Tipo { Recibo = (int)TiposComprobante.ReciboCliente } }
    public static class NotasDebitoCliente { public enum TipoND { ND = (int)TiposComprobante.NotaDebito } }
    public static class Remisiones { public enum Tipo { Remision = (int)TiposComprobante.Remision } }
}
