/*
 * Holds one record of Guid keys, comprobante and description strings, discount, tax, cost and
 * total amounts, byte flags and nullable fields, with navigations to related objects. The
 * constructor fills all nine collection navigations with empty HashSets, so callers can add
 * related items to a new object directly. Single-object navigations such as cli_cliente and
 * con_configuracion_cai start null. FechaDevolucion is the one computed member: it scans the
 * fac_devolucion collection for the latest dev_fecha_hora_tmp. Amounts are stored as assigned;
 * nothing here recomputes totals from fac_factura_detalle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_factura
    {
        public fac_factura()
        {
            this.cli_cliente_cuenta = new HashSet<cli_cliente_cuenta>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_apartado_factura = new HashSet<fac_apartado_factura>();
            this.fac_devolucion = new HashSet<fac_devolucion>();
            this.fac_factura_detalle = new HashSet<fac_factura_detalle>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
            this.fac_promocion_factura = new HashSet<fac_promocion_factura>();
            this.fac_vouchers_garmevia = new HashSet<fac_vouchers_garmevia>();
            this.cli_nota_debito = new HashSet<cli_nota_debito>();
        }
    
        public System.Guid fac_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string fac_a_nombre_de_dsc { get; set; }
        public System.DateTime fac_fecha_hora_tmp { get; set; }
        /// <summary>
        /// A nullable short, so it is null on a new instance and cannot exceed 32767 when set.
        /// </summary>
        public Nullable<short> fac_puntos_generados_cte { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string fac_identificacion { get; set; }
        public string fac_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string fac_orden_compra_cpb { get; set; }
        public decimal fac_procentaje_descuento_prc { get; set; }
        public decimal fac_monto_descuento_imp { get; set; }
        public decimal fac_subtotal_sin_descuento_imp { get; set; }
        public decimal fac_subtotal_con_descuento_imp { get; set; }
        public decimal fac_monto_total_imp { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public decimal fac_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public byte fac_anulado_boo { get; set; }
        public Nullable<System.DateTime> fac_fecha_anulacion_fch { get; set; }
        public short fac_numero_caja_cte { get; set; }
        public byte fac_factura_credito_boo { get; set; }
        public string fac_comentario_dsl { get; set; }
        public decimal fac_porcentaje_impuesto_prc { get; set; }
        public decimal fac_importe_impuesto_imp { get; set; }
        public decimal fac_importe_exento_imp { get; set; }
        public decimal fac_importe_gravado_imp { get; set; }
        public decimal fac_costo_precio_compra_imp { get; set; }
        public decimal fac_costo_promedio_ponderado_imp { get; set; }
        public byte fac_activa_promocion_boo { get; set; }
        public decimal fac_importe_nota_credito_imp { get; set; }
        /// <summary>
        /// Nullable, unlike fac_monto_total_imp, so a new instance holds null here and 0 there.
        /// </summary>
        public Nullable<decimal> fac_total_noredondeo_imp { get; set; }
        public string fac_prefijo_comprobante_cpb { get; set; }
        public string fac_rtn_hn_dsl { get; set; }
        public Nullable<System.Guid> cca_id_idt { get; set; }
        public Nullable<System.Guid> frc_id_idt { get; set; }
        public string fac_clave_numerica_cpe { get; set; }
        public Nullable<System.Guid> fac_mon_id_fe_idt { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<cli_cliente_cuenta> cli_cliente_cuenta { get; set; }
        /// <summary>
        /// fac_apartado and fac_apartado_factura are independent collections; adding an item to
        /// either one does not touch the other or set the item's own fac_factura navigation.
        /// </summary>
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_apartado_factura> fac_apartado_factura { get; set; }
        public virtual ICollection<fac_devolucion> fac_devolucion { get; set; }
        public virtual ICollection<fac_factura_detalle> fac_factura_detalle { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual zon_pais zon_pais { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual ICollection<fac_promocion_factura> fac_promocion_factura { get; set; }
        public virtual ICollection<fac_vouchers_garmevia> fac_vouchers_garmevia { get; set; }
        public virtual ICollection<cli_nota_debito> cli_nota_debito { get; set; }
        public virtual con_configuracion_cai con_configuracion_cai { get; set; }
        public virtual fac_rtn_cliente_hn fac_rtn_cliente_hn { get; set; }


        /// <summary>
        /// Read-only and computed on each access. It returns null when fac_devolucion is null or
        /// empty, and otherwise the largest dev_fecha_hora_tmp among its items; with two
        /// devolutions stamped T1 and a later T2, it returns T2.
        /// </summary>
        public DateTime? FechaDevolucion
        {
            get
            {
                // The null and Count checks run first because Max over an empty sequence of
                // non-nullable DateTime throws InvalidOperationException. The cast to DateTime?
                // gives both branches one type. Items are not filtered by dev_anulado_boo, so
                // anulado devolutions still count.
                return fac_devolucion != null && fac_devolucion.Count > 0 ? (DateTime?) fac_devolucion.Max(d => d.dev_fecha_hora_tmp) : null;
             
            }
        }
    }
}
