/*
 * Describes one bodega with its code, description, status byte and notes, and gathers the rows
 * that refer to it: purchases, orders, sale and quote lines, stock, lots, movements, closings,
 * counts, and links to stores and users. The constructor creates each collection as an empty
 * HashSet, so a new bodega can be enumerated without null checks. The setters stay public, so a
 * caller may still assign null later.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_bodega
    {
        public inv_bodega()
        {
            this.com_compra = new HashSet<com_compra>();
            this.com_pedido = new HashSet<com_pedido>();
            this.com_temporal_compra_encabezado = new HashSet<com_temporal_compra_encabezado>();
            this.fac_apartado_detalle = new HashSet<fac_apartado_detalle>();
            this.fac_factura_detalle = new HashSet<fac_factura_detalle>();
            this.fac_prefactura_detalle = new HashSet<fac_prefactura_detalle>();
            this.fac_proforma_detalle = new HashSet<fac_proforma_detalle>();
            this.fac_temporal_factura_detalle = new HashSet<fac_temporal_factura_detalle>();
            this.inv_bitacora_movimiento_compuesto = new HashSet<inv_bitacora_movimiento_compuesto>();
            this.inv_cierre_inventario = new HashSet<inv_cierre_inventario>();
            this.inv_lote_vencimiento = new HashSet<inv_lote_vencimiento>();
            this.inv_movimiento_articulo = new HashSet<inv_movimiento_articulo>();
            // Second collection of the same row type as inv_movimiento_articulo. The two sets are
            // separate objects, so a movement added to one is not added to the other.
            inv_movimiento_articulo1 = new HashSet<inv_movimiento_articulo>();
            this.inv_stock_articulo_bodega = new HashSet<inv_stock_articulo_bodega>();
            this.seg_bodega_tienda = new HashSet<seg_bodega_tienda>();
            this.seg_bodega_usuario = new HashSet<seg_bodega_usuario>();
            this.inv_serie_articulo = new HashSet<inv_serie_articulo>();
            this.cen_movimiento_articulo_tienda_detalle = new HashSet<cen_movimiento_articulo_tienda_detalle>();
            this.inv_conteo_fisico = new HashSet<inv_conteo_fisico>();
        }
    
        /// <summary>
        /// Primary identifier. Rows such as inv_lote_vencimiento, inv_cierre_inventario and
        /// inv_conteo_fisico carry it as bod_id_idt.
        /// </summary>
        public System.Guid bod_id_idt { get; set; }
        public string bod_descripcion_dsc { get; set; }
        /// <summary>
        /// Status held as a byte, like the other flags in these classes, so checks compare numbers.
        /// </summary>
        public byte bod_estado_boo { get; set; }
        public string bod_codigo_cod { get; set; }
        public string bod_observacion_dsl { get; set; }
    
        /// <summary>
        /// The purchase links point to com_compra and com_pedido headers, while the fac_ links
        /// point to _detalle rows. A bodega is therefore reached from whole purchase headers but
        /// from individual sale lines.
        /// </summary>
        public virtual ICollection<com_compra> com_compra { get; set; }
        public virtual ICollection<com_pedido> com_pedido { get; set; }
        public virtual ICollection<com_temporal_compra_encabezado> com_temporal_compra_encabezado { get; set; }
        public virtual ICollection<fac_apartado_detalle> fac_apartado_detalle { get; set; }
        public virtual ICollection<fac_factura_detalle> fac_factura_detalle { get; set; }
        public virtual ICollection<fac_prefactura_detalle> fac_prefactura_detalle { get; set; }
        public virtual ICollection<fac_proforma_detalle> fac_proforma_detalle { get; set; }
        public virtual ICollection<fac_temporal_factura_detalle> fac_temporal_factura_detalle { get; set; }
        public virtual ICollection<inv_bitacora_movimiento_compuesto> inv_bitacora_movimiento_compuesto { get; set; }
        public virtual ICollection<inv_cierre_inventario> inv_cierre_inventario { get; set; }
        public virtual ICollection<inv_lote_vencimiento> inv_lote_vencimiento { get; set; }
        public virtual ICollection<inv_movimiento_articulo> inv_movimiento_articulo { get; set; }
        public virtual ICollection<inv_movimiento_articulo> inv_movimiento_articulo1 { get; set; }
        public virtual ICollection<inv_stock_articulo_bodega> inv_stock_articulo_bodega { get; set; }
        public virtual ICollection<seg_bodega_tienda> seg_bodega_tienda { get; set; }
        public virtual ICollection<seg_bodega_usuario> seg_bodega_usuario { get; set; }
        public virtual ICollection<inv_serie_articulo> inv_serie_articulo { get; set; }
        public virtual ICollection<cen_movimiento_articulo_tienda_detalle> cen_movimiento_articulo_tienda_detalle { get; set; }
        public virtual ICollection<inv_conteo_fisico> inv_conteo_fisico { get; set; }
    }
}
