namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Fields every exemption carries: the exempting document and the institution that issued it.
    /// </summary>
    public class ExoneracionGlobal
    {
        public string TipoDocumento { get; set; }
        public string NumeroDocumento { get; set; }
        public string NombreInstitucion { get; set; }
        public string FechaEmision { get; set; }
    }
}
