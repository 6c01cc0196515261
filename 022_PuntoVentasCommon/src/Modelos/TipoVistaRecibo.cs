namespace PuntoVentas.Common.Modelos
{
    public enum TipoVistaRecibo
    {
        Todos = -1,
        Anulados = 1,
        NoAnulados = 0,
        Cancelado = 2,
        NoCancelado = 3,
        Aplicadas = 4,
        NoAplicadas = 5
    }
}
