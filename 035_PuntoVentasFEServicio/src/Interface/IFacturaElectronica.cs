namespace PuntoVentas.FE.Servicio.Interface
{
    /// <summary>
    /// Origen de los documentos del punto de venta (vistas SQL Server o Firebird) que ConsumoVistas
    /// copia a la base PVSFE.
    /// </summary>
    public interface IFacturaElectronica
    {
        void GenerarDocumentosPendientes();

        void GenerarReferenciasPendientes();

        bool UtilizaFE();
    }
}
