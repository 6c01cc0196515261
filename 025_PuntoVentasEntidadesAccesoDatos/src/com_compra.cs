/*
 * Maps a purchase header. It has supplier, user, warehouse, store and currency links, gravado and
 * excento amounts, optional discount, tax and credit-note amounts, anulada and credit flags with
 * optional dates, and an exchange rate. The constructor gives its five child collections empty
 * sets, so a new purchase can collect detail lines, payables, credit notes, series and reintegro
 * records before it is saved. Nothing here recomputes totals from the lines; every amount holds
 * whatever was assigned.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_compra
    {
        public com_compra()
        {
            this.com_compra_detalle = new HashSet<com_compra_detalle>();
            this.com_cuenta_pagar_proveedor = new HashSet<com_cuenta_pagar_proveedor>();
            this.com_nota_credito_proveedor = new HashSet<com_nota_credito_proveedor>();
            this.inv_serie_articulo = new HashSet<inv_serie_articulo>();
            this.com_reintegro_anulacion = new HashSet<com_reintegro_anulacion>();
        }

        public Guid com_id_idt { get; set; }
        public DateTime com_fecha_hora_tmp { get; set; }
        public Guid pro_id_idt { get; set; }
        public Guid usr_id_idt { get; set; }
        public string com_comprobante_cpb { get; set; }
        public decimal com_importe_gravado_imp { get; set; }
        public decimal com_importe_excento_imp { get; set; }
        /// <summary>
        /// The discount, tax and credit-note amounts are nullable, so arithmetic on them has to
        /// handle null; the gravado, excento, subtotal and total amounts are plain decimals.
        /// </summary>
        public Nullable<decimal> com_porcentaje_descuento_prc { get; set; }
        public Nullable<decimal> com_importe_descuento_imp { get; set; }
        public Nullable<decimal> com_porcentaje_impuesto_prc { get; set; }
        public Nullable<decimal> com_importe_impuesto_imp { get; set; }
        public decimal com_importe_total_imp { get; set; }
        /// <summary>
        /// com_anulada_boo and com_fecha_anulacion_fch are set independently; nothing here keeps
        /// them in step.
        /// </summary>
        public byte com_anulada_boo { get; set; }
        public Nullable<System.DateTime> com_fecha_anulacion_fch { get; set; }
        public Guid bod_id_idt { get; set; }
        public Nullable<decimal> com_importe_nota_credito_imp { get; set; }
        public byte com_factura_credito_boo { get; set; }
        public Nullable<System.DateTime> com_factura_vencimiento_credito_tmp { get; set; }
        public Guid mon_id_idt { get; set; }
        public Guid tda_id_idt { get; set; }
        public decimal com_tipo_cambio_imp { get; set; }
        /// <summary>
        /// An Int16, so it holds values up to 32767.
        /// </summary>
        public System.Int16 com_numeros_caja_cte { get; set; }
        public decimal com_importe_subtotal_imp { get; set; }
        public System.DateTime com_fecha_hora_ingreso_tmp { get; set; }        
        public string com_comprobante_visual_nbr { get; set; }

        public virtual inv_bodega inv_bodega { get; set; }
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual ICollection<com_compra_detalle> com_compra_detalle { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<com_cuenta_pagar_proveedor> com_cuenta_pagar_proveedor { get; set; }
        public virtual ICollection<com_nota_credito_proveedor> com_nota_credito_proveedor { get; set; }
        public virtual ICollection<inv_serie_articulo> inv_serie_articulo { get; set; }
        public virtual ICollection<com_reintegro_anulacion> com_reintegro_anulacion { get; set; }
    }
}
