/*
 * Holds one article row: its identifiers, text codes, byte flags, prices and quantities. It also
 * holds collections and single references that tie it to purchase, sales, inventory, promotion and
 * supplier rows. The constructor fills every collection with an empty HashSet, so a new instance
 * can be walked or summed at once. Two members derive values from those collections:
 * SetPrecioVentaDefecto copies one list price from inv_precio_venta into PrecioVentaDefecto, and
 * CantidadTotal adds up the inv_stock_articulo_bodega quantities. PrecioVentaDefecto stays at its
 * default of zero until SetPrecioVentaDefecto is called, so callers must call it before they read
 * the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class inv_articulo
    {
        /// <summary>
        /// The collection setters are public, so a caller can still replace any of these sets with
        /// null after this constructor runs; that is why SetPrecioVentaDefecto and CantidadTotal
        /// test for null anyway.
        /// </summary>
        public inv_articulo()
        {
            this.com_compra_detalle = new HashSet<com_compra_detalle>();
            this.com_nota_credito_proveedor_detalle = new HashSet<com_nota_credito_proveedor_detalle>();
            this.com_pedido_detalle = new HashSet<com_pedido_detalle>();
            this.com_temporal_compra_detalle = new HashSet<com_temporal_compra_detalle>();
            this.fac_apartado_detalle = new HashSet<fac_apartado_detalle>();
            this.fac_devolucion_detalle = new HashSet<fac_devolucion_detalle>();
            this.fac_factura_detalle = new HashSet<fac_factura_detalle>();
            this.fac_nota_credito_detalle = new HashSet<fac_nota_credito_detalle>();
            this.fac_prefactura_detalle = new HashSet<fac_prefactura_detalle>();
            this.fac_proforma_detalle = new HashSet<fac_proforma_detalle>();
            this.fac_temporal_factura_detalle = new HashSet<fac_temporal_factura_detalle>();
            this.inv_bitacora_movimiento_compuesto = new HashSet<inv_bitacora_movimiento_compuesto>();
            this.inv_cierre_inventario_detalle = new HashSet<inv_cierre_inventario_detalle>();
            this.inv_compuesto_detalle = new HashSet<inv_compuesto_detalle>();
            // Second collection of inv_compuesto_detalle rows. That class has two article
            // references, inv_articulo and inv_articulo1, so this class keeps two sets of that
            // type. They are separate objects, and adding a row to one does not add it to the
            // other.
            inv_compuesto_detalle1 = new HashSet<inv_compuesto_detalle>();
            this.inv_detalle_bitacora_movimiento_compuesto = new HashSet<inv_detalle_bitacora_movimiento_compuesto>();
            this.inv_articulo_imagen = new HashSet<inv_articulo_imagen>();
            this.inv_impuesto_articulo = new HashSet<inv_impuesto_articulo>();
            this.inv_lote_vencimiento = new HashSet<inv_lote_vencimiento>();
            this.inv_movimiento_articulo_detalle = new HashSet<inv_movimiento_articulo_detalle>();
            this.inv_precio_venta = new HashSet<inv_precio_venta>();
            this.inv_promocion_articulo_regalia = new HashSet<inv_promocion_articulo_regalia>();
            this.inv_promocion_detalle = new HashSet<inv_promocion_detalle>();
            this.inv_proveedor_articulo = new HashSet<inv_proveedor_articulo>();
            this.inv_stock_articulo_bodega = new HashSet<inv_stock_articulo_bodega>();
            this.inv_serie_articulo = new HashSet<inv_serie_articulo>();
            this.cen_movimiento_articulo_tienda_detalle = new HashSet<cen_movimiento_articulo_tienda_detalle>();
            this.inv_conteo_fisico_detalle = new HashSet<inv_conteo_fisico_detalle>();
            this.fac_comision_articulo_vendedor = new HashSet<fac_comision_articulo_vendedor>();
        }
    
        /// <summary>
        /// Primary identifier. Related rows such as inv_articulo_imagen, inv_lote_vencimiento and
        /// inv_impuesto_articulo carry it back as art_id_idt.
        /// </summary>
        public System.Guid art_id_idt { get; set; }
        public string art_sku_cod { get; set; }
        public string art_descripcion_dsl { get; set; }
        /// <summary>
        /// Non-nullable, so every article holds a prd_id_idt. By contrast, clr_id_idt, tll_id_idt
        /// and mrc_id_idt below are Nullable and may be absent.
        /// </summary>
        public System.Guid prd_id_idt { get; set; }
        public Nullable<System.Guid> clr_id_idt { get; set; }
        public Nullable<System.Guid> tll_id_idt { get; set; }
        public Nullable<System.Guid> mrc_id_idt { get; set; }
        /// <summary>
        /// Flags such as this one are stored as byte rather than bool, so tests must compare
        /// numbers instead of using the value directly as a condition.
        /// </summary>
        public byte art_compuesto_boo { get; set; }
        public System.DateTime art_fecha_ingreso_tmp { get; set; }
        public byte art_estado_boo { get; set; }
        public string art_codigo_2_cod { get; set; }
        public string art_codigo_3_cod { get; set; }
        public string art_codigo_4_cod { get; set; }
        public string art_observacion_dsl { get; set; }
        public decimal art_descuento_limite_por { get; set; }
        public byte art_gravado_boo { get; set; }
        /// <summary>
        /// A single stored price. It is separate from the per-list prices in inv_precio_venta that
        /// SetPrecioVentaDefecto reads.
        /// </summary>
        public decimal art_precio_con_ivi_imp { get; set; }
        public byte art_promocion_boo { get; set; }
        public byte art_lote_vencimiento_boo { get; set; }
        public byte art_venta_peso_boo { get; set; }
        public byte art_actualiza_existencia_boo { get; set; }
        public string art_campo_adicional_dsc { get; set; }
        public string art_campo_adicional_1_dsc { get; set; }
        public string art_campo_adicional_2_dsc { get; set; }
        /// <summary>
        /// These last-purchase date and purchase prices are Nullable, so an article may have none
        /// recorded; null here is distinct from a zero price.
        /// </summary>
        public Nullable<System.DateTime> art_fecha_ultima_compra_fch { get; set; }
        public Nullable<decimal> art_precio_compra_imp { get; set; }
        public Nullable<decimal> art_precio_compra_promedio_imp { get; set; }
        public Nullable<System.Guid> ume_id_idt { get; set; }
        public byte art_maneja_series_boo { get; set; }
        public string art_nombre_nbr { get; set; }
        public Nullable<decimal> art_pedido_minimo_ctd { get; set; }
        public Nullable<decimal> art_cantidad_reponer_ctd { get; set; }
        public byte art_presentacion_boo { get; set; }
        public byte art_presentacion_actualiza_cascada_boo { get; set; }
        public byte art_compuesto_reserva_stock_boo { get; set; }
    
        public virtual ICollection<com_compra_detalle> com_compra_detalle { get; set; }
        public virtual ICollection<com_nota_credito_proveedor_detalle> com_nota_credito_proveedor_detalle { get; set; }
        public virtual ICollection<com_pedido_detalle> com_pedido_detalle { get; set; }
        public virtual ICollection<com_temporal_compra_detalle> com_temporal_compra_detalle { get; set; }
        public virtual ICollection<fac_apartado_detalle> fac_apartado_detalle { get; set; }
        public virtual ICollection<fac_devolucion_detalle> fac_devolucion_detalle { get; set; }
        public virtual ICollection<fac_factura_detalle> fac_factura_detalle { get; set; }
        public virtual ICollection<fac_nota_credito_detalle> fac_nota_credito_detalle { get; set; }
        public virtual ICollection<fac_prefactura_detalle> fac_prefactura_detalle { get; set; }
        public virtual ICollection<fac_proforma_detalle> fac_proforma_detalle { get; set; }
        public virtual ICollection<fac_temporal_factura_detalle> fac_temporal_factura_detalle { get; set; }
        public virtual inv_unidad_medida inv_unidad_medida { get; set; }
        public virtual ICollection<inv_bitacora_movimiento_compuesto> inv_bitacora_movimiento_compuesto { get; set; }
        public virtual ICollection<inv_cierre_inventario_detalle> inv_cierre_inventario_detalle { get; set; }
        public virtual ICollection<inv_compuesto_detalle> inv_compuesto_detalle { get; set; }
        public virtual ICollection<inv_compuesto_detalle> inv_compuesto_detalle1 { get; set; }
        public virtual ICollection<inv_detalle_bitacora_movimiento_compuesto> inv_detalle_bitacora_movimiento_compuesto { get; set; }
        public virtual ICollection<inv_articulo_imagen> inv_articulo_imagen { get; set; }
        public virtual ICollection<inv_impuesto_articulo> inv_impuesto_articulo { get; set; }
        public virtual ICollection<inv_lote_vencimiento> inv_lote_vencimiento { get; set; }
        public virtual ICollection<inv_movimiento_articulo_detalle> inv_movimiento_articulo_detalle { get; set; }
        public virtual ICollection<inv_precio_venta> inv_precio_venta { get; set; }
        public virtual ICollection<inv_promocion_articulo_regalia> inv_promocion_articulo_regalia { get; set; }
        public virtual ICollection<inv_promocion_detalle> inv_promocion_detalle { get; set; }
        public virtual ICollection<inv_proveedor_articulo> inv_proveedor_articulo { get; set; }
        public virtual ICollection<inv_stock_articulo_bodega> inv_stock_articulo_bodega { get; set; }
        /// <summary>
        /// Single references, unlike the collections, are not created by the constructor and stay
        /// null until assigned.
        /// </summary>
        public virtual inv_producto inv_producto { get; set; }
        public virtual inv_color inv_color { get; set; }
        public virtual inv_marca inv_marca { get; set; }
        public virtual inv_talla inv_talla { get; set; }
        public virtual ICollection<inv_serie_articulo> inv_serie_articulo { get; set; }
        public virtual ICollection<cen_movimiento_articulo_tienda_detalle> cen_movimiento_articulo_tienda_detalle { get; set; }
        public virtual ICollection<inv_conteo_fisico_detalle> inv_conteo_fisico_detalle { get; set; }
        public virtual ICollection<fac_comision_articulo_vendedor> fac_comision_articulo_vendedor { get; set; }
        /// <summary>
        /// Not computed on read. It holds whatever SetPrecioVentaDefecto last wrote, or 0 on a
        /// fresh instance.
        /// </summary>
        public decimal PrecioVentaDefecto { get; set; }

        /// <summary>
        /// Takes the first inv_precio_venta row whose lpv_id_idt equals idListaPrecioVenta and
        /// copies its prv_precio_final_imp. Example: with rows for list A at 10.50 and list B at
        /// 12.00, a call with B sets 12.00, and a call with a list that has no row sets 0.0000.
        /// </summary>
        public void SetPrecioVentaDefecto(Guid idListaPrecioVenta)
        {
            // A null collection yields a plain 0, while a missing row below yields 0.0000. The two
            // compare equal as decimals, but ToString gives "0" versus "0.0000".
            if (this.inv_precio_venta == null)
            {
                this.PrecioVentaDefecto = 0;
                return;
            }

            // If several rows share the list id, FirstOrDefault returns whichever the collection
            // enumerates first. For the HashSet the constructor creates, that order is not
            // guaranteed.
            var precio = this.inv_precio_venta.Where(p => p.lpv_id_idt == idListaPrecioVenta).FirstOrDefault();

            if (precio == null)
            {
                this.PrecioVentaDefecto = 0.0000m;
                return;
            }

            this.PrecioVentaDefecto = precio.prv_precio_final_imp;
        }

        /// <summary>
        /// Recomputed on every read by adding sab_cantidad_stock_ctd over all
        /// inv_stock_articulo_bodega rows. For example, rows of 5 and 3.5 give 8.5, and an empty
        /// collection gives 0 through Sum.
        /// </summary>
        public decimal CantidadTotal
        {
            get
            {
                if (this.inv_stock_articulo_bodega == null)
                {
                    return 0;
                }

                return this.inv_stock_articulo_bodega.Sum(x => x.sab_cantidad_stock_ctd);
            }
        }

        /// <summary>
        /// Separate from CantidadTotal. Nothing in this class sets or reads it, so it keeps
        /// whatever value a caller assigns and is null by default.
        /// </summary>
        public Nullable<decimal> Stock { get; set; }
    }
}
