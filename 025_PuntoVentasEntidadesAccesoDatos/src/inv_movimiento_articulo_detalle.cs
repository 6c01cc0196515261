/*
 * Holds one line tied to its inv_movimiento_articulo parent through mar_id_idt, with decimal
 * quantities and prices and a short line number. mad_cantidad_final_ctd is stored as given, not
 * derived from the other quantities.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class inv_movimiento_articulo_detalle
    {
        public System.Guid mad_id_idt { get; set; }
        public System.Guid mar_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal mad_cantidad_ctd { get; set; }
        public decimal mad_cantidad_final_ctd { get; set; }
        public decimal mad_cantidad_inicial_ctd { get; set; }
        public decimal mad_precio_ultima_compra_imp { get; set; }
        public decimal mad_precio_promedio_ponderado_imp { get; set; }
        public short mad_numero_linea_cte { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_movimiento_articulo inv_movimiento_articulo { get; set; }
    }
}
