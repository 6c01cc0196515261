/*
 * One line of a closing for one article. It keeps a required stock quantity plus two Nullable
 * quantities, cid_cantidad_prefactura_ctd and cid_cantidad_aparatado_ctd, which may be left unset.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_cierre_inventario_detalle
    {
        public System.Guid cid_id_idt { get; set; }
        public System.Guid cin_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal cid_cantidad_stock_ctd { get; set; }
        public Nullable<decimal> cid_cantidad_prefactura_ctd { get; set; }
        public Nullable<decimal> cid_cantidad_aparatado_ctd { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_cierre_inventario inv_cierre_inventario { get; set; }
    }
}
