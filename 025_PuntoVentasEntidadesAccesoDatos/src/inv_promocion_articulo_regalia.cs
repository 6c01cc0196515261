/*
 * Links one inv_promocion to one inv_articulo by Guid, with a decimal quantity and a decimal
 * prr_descuento_prc. The references mirror the Guid keys but are set on their own.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class inv_promocion_articulo_regalia
    {
        public System.Guid prr_id_idt { get; set; }
        public System.Guid prm_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal prr_cantidad_ctd { get; set; }
        public decimal prr_descuento_prc { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_promocion inv_promocion { get; set; }
    }
}
