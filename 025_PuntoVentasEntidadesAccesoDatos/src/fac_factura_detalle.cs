/*
 * Holds one record of stored quantity, price, discount, tax, cost and total amounts, with byte
 * flags, keys and navigations, including a fac_factura_detalle1 collection and a
 * fac_factura_detalle2 reference of this same type. The constructor gives the three collections
 * empty HashSets. Two read-only members derive display data: EsComposicion turns
 * fad_es_composicion_boo into a bool, and NombreArticulo uses it to choose the name text.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_factura_detalle
    {
        public fac_factura_detalle()
        {
            this.fac_detalle_series = new HashSet<fac_detalle_series>();
            // fac_factura_detalle1 holds objects of this same type; nothing here sets their
            // fac_factura_detalle2 back to this instance, so both sides must be assigned
            // separately.
            this.fac_factura_detalle1 = new HashSet<fac_factura_detalle>();
            this.fac_devolucion_detalle = new HashSet<fac_devolucion_detalle>();
        }
    
        public System.Guid fad_id_idt { get; set; }
        public System.Guid fac_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal fad_cantidad_ctd { get; set; }
        public decimal fad_precio_unitario_imp { get; set; }
        public Nullable<System.Guid> ser_id_idt { get; set; }
        public decimal fad_porcentaje_descuento_prc { get; set; }
        public decimal fad_monto_descuento_imp { get; set; }
        public decimal fad_monto_total_imp { get; set; }
        public decimal fad_importe_impuesto_imp { get; set; }
        public decimal fad_porcentaje_impuesto_prc { get; set; }
        public decimal fad_importe_exento_imp { get; set; }
        public decimal fad_importe_gravado_imp { get; set; }
        public decimal fad_costo_precio_compra_imp { get; set; }
        public decimal fad_costo_promedio_ponderado_imp { get; set; }
        public byte fad_gravado_boo { get; set; }
        public byte fad_series_boo { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public string fad_comentario_dsl { get; set; }
        public byte fad_es_composicion_boo { get; set; }
        public Nullable<System.Guid> fad_compuesto_idt { get; set; }
        public Nullable<System.Guid> vnd_id_idt { get; set; }
        public string fad_nombre_articulo_dsl { get; set; }
        public Nullable<decimal> fad_precio_unitario_impuestos_imp { get; set; }
        public Nullable<decimal> fad_importe_total_impuestos_imp { get; set; }
        public short fad_numero_linea_cte { get; set; }
        public Nullable<decimal> fad_monto_descuento_digitado_imp { get; set; }
    
        public virtual ICollection<fac_detalle_series> fac_detalle_series { get; set; }
        public virtual fac_factura fac_factura { get; set; }
        public virtual ICollection<fac_factura_detalle> fac_factura_detalle1 { get; set; }
        public virtual fac_factura_detalle fac_factura_detalle2 { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual inv_serie_articulo inv_serie_articulo { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual ICollection<fac_devolucion_detalle> fac_devolucion_detalle { get; set; }


        public string NombreArticulo
        {
            get
            {
                // Returns an empty string when inv_articulo is null, even if
                // fad_nombre_articulo_dsl is set. Otherwise, a non-composition record returns
                // fad_nombre_articulo_dsl and falls back to art_nombre_nbr only when that is null;
                // an empty stored name is returned as is. A composition record ignores the stored
                // name and returns "*" followed by art_nombre_nbr, so an article named X gives *X.
                return inv_articulo != null ? (EsComposicion == false ? fad_nombre_articulo_dsl ?? inv_articulo.art_nombre_nbr : "*" + inv_articulo.art_nombre_nbr):"";
            }
        }

        public Boolean EsComposicion
        {
            get
            {
                // Convert.ToBoolean on a byte yields false for 0 and true for any other value, so
                // both 1 and 255 count as composition.
                return Convert.ToBoolean(fad_es_composicion_boo);
            }
        }
        

       
    }
}
