namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Tipo de impresion elegido en SeleccionaTipoImpresion: tiquete de caja o documento grafico
    /// (reporte de pagina completa). Los demas nombres son los que usan los formularios.
    /// </summary>
    public enum TipoImpresion
    {
        Ticket = 0, TicketMedio = 0,
        Grafica = 1, GRAFICA = 1, Documento = 1, ReporteFastReport = 1, Normal = 1, TipoGrafico = 1, Vista = 1
    }
}
