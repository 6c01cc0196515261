/*
 * One tax on a document line, with code, rate and amount, owned by a fae_detalle and optionally
 * tied to an exemption. When exo_id_idt is null, fae_exoneracion is null.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_impuesto
    {
        public System.Guid imp_id_idt { get; set; }
        public string imp_codigo_cod { get; set; }
        public decimal imp_tarifa_cdt { get; set; }
        public decimal imp_monto_cdt { get; set; }
        public Nullable<System.Guid> exo_id_idt { get; set; }
        public System.Guid det_id_idt { get; set; }
    
        public virtual fae_detalle fae_detalle { get; set; }
        public virtual fae_exoneracion fae_exoneracion { get; set; }
    }
}
