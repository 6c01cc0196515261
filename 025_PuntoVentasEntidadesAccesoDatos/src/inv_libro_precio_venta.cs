/*
 * Describes one price list with a name, a status byte and an optional short code. It collects the
 * rows that name this list: clients, settings, fac_apartado headers and lines, temporary invoice
 * headers and lines, and the inv_precio_venta rows holding per-article prices. The constructor
 * creates every collection empty.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_libro_precio_venta
    {
        public inv_libro_precio_venta()
        {
            this.cli_cliente = new HashSet<cli_cliente>();
            this.con_avanzada_inventario = new HashSet<con_avanzada_inventario>();
            this.con_lista_precios_defecto = new HashSet<con_lista_precios_defecto>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_apartado_detalle = new HashSet<fac_apartado_detalle>();
            this.fac_temporal_factura_detalle = new HashSet<fac_temporal_factura_detalle>();
            this.fac_temporal_factura_encabezado = new HashSet<fac_temporal_factura_encabezado>();
            this.inv_precio_venta = new HashSet<inv_precio_venta>();
        }
    
        /// <summary>
        /// inv_articulo.SetPrecioVentaDefecto compares this id with lpv_id_idt on each
        /// inv_precio_venta row to choose an article's price.
        /// </summary>
        public System.Guid lpv_id_idt { get; set; }
        public string lpv_nombre_nbr { get; set; }
        public byte lpv_estado_boo { get; set; }
        /// <summary>
        /// Nullable short, so a list may have no code at all; null here is distinct from 0.
        /// </summary>
        public Nullable<short> lpv_codigo_cte { get; set; }
    
        public virtual ICollection<cli_cliente> cli_cliente { get; set; }
        public virtual ICollection<con_avanzada_inventario> con_avanzada_inventario { get; set; }
        public virtual ICollection<con_lista_precios_defecto> con_lista_precios_defecto { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_apartado_detalle> fac_apartado_detalle { get; set; }
        public virtual ICollection<fac_temporal_factura_detalle> fac_temporal_factura_detalle { get; set; }
        public virtual ICollection<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }
        public virtual ICollection<inv_precio_venta> inv_precio_venta { get; set; }
    }
}
