/*
 * Pairs a bod_id_idt with an art_id_idt and stores a required decimal stock plus nullable
 * prefactura, apartado and inicial quantities and an optional ubi_id_idt. Nothing here relates the
 * quantities or enforces one row per pair.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class inv_stock_articulo_bodega
    {
        public System.Guid sab_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal sab_cantidad_stock_ctd { get; set; }
        public Nullable<decimal> sab_cantidad_prefactura_ctd { get; set; }
        public Nullable<decimal> sab_cantidad_apartado_ctd { get; set; }
        public Nullable<System.Guid> ubi_id_idt { get; set; }
        public Nullable<decimal> sab_cantidad_inicial_ctd { get; set; }

        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual inv_ubicacion inv_ubicacion { get; set; }
    }
}
