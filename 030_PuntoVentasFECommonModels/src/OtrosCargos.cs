namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Other charges of a V4 document, such as a third party's fee.
    /// </summary>
    public class OtrosCargos
    {
        public string TipoDocumento { get; set; }
        public string NumeroIdentidadTercero { get; set; }
        public string NombreTercero { get; set; }
        public string Detalle { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal MontoCargo { get; set; }
    }
}
