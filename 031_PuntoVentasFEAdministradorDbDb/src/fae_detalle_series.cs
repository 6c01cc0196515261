/*
 * One serial number of a document line, tied to its fae_detalle through det_id_idt. A line may own
 * many of these.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_detalle_series
    {
        public System.Guid dsr_id_idt { get; set; }
        public string dsr_numero_serie_nbr { get; set; }
        public System.Guid det_id_idt { get; set; }
    
        public virtual fae_detalle fae_detalle { get; set; }
    }
}
