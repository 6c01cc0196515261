/*
 * Links a composite article to one of its parts with a quantity, through two article references.
 * codigo, descripcion and PrecioCompra are extra values that this class itself never fills.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_compuesto_detalle
    {
        public System.Guid cdt_id_idt { get; set; }
        public System.Guid sku_id_compuesto_idt { get; set; }
        public decimal cdt_cantidad_ctd { get; set; }
        public System.Guid sku_id_parte_compuesto_idt { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_articulo inv_articulo1 { get; set; }

        public string codigo { get; set; }
        public string descripcion { get; set; }
        public decimal PrecioCompra { get; set; }
    }
}
