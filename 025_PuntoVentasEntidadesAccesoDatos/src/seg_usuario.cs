/*
 * A record keyed by usr_id_idt with thirty-eight collection properties, two references to other
 * seg_usuario instances and one zon_zona reference. The constructor builds each of the
 * thirty-eight collections as an empty HashSet, so a new instance can have related records
 * attached without null checks. Several related types appear twice, once plain and once with a 1
 * suffix. Those are separate properties, so the two collections hold different sets of records.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class seg_usuario
    {
        /// <summary>
        /// Every collection property below has a line here. A collection added without one starts
        /// null, and Add on it throws a NullReferenceException.
        /// </summary>
        public seg_usuario()
        {
            this.bit_autorizacion = new HashSet<bit_autorizacion>();
            // bit_autorizacion1 is a separate collection from bit_autorizacion above, though both
            // hold bit_autorizacion. A record added to one does not appear in the other.
            this.bit_autorizacion1 = new HashSet<bit_autorizacion>();
            this.bit_bitacora_correo = new HashSet<bit_bitacora_correo>();
            this.bit_bitacora_trazabilidad = new HashSet<bit_bitacora_trazabilidad>();
            this.bit_error = new HashSet<bit_error>();
            this.caj_arqueo_cabecera = new HashSet<caj_arqueo_cabecera>();
            this.caj_caja_diaria = new HashSet<caj_caja_diaria>();
            this.caj_caja_diaria_historico = new HashSet<caj_caja_diaria_historico>();
            this.cli_nota_debito = new HashSet<cli_nota_debito>();
            this.com_compra = new HashSet<com_compra>();
            this.com_nota_credito_proveedor = new HashSet<com_nota_credito_proveedor>();
            this.com_pago_nota_credito_proveedor = new HashSet<com_pago_nota_credito_proveedor>();
            this.com_pedido = new HashSet<com_pedido>();
            this.com_recibo_abono = new HashSet<com_recibo_abono>();
            this.fac_abono_apartado = new HashSet<fac_abono_apartado>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_devolucion = new HashSet<fac_devolucion>();
            // A second fac_devolucion collection. Like fac_transacciones_tarjeta1 below, it is
            // kept apart from its unsuffixed twin, so code must choose the right one to read or
            // add to.
            this.fac_devolucion1 = new HashSet<fac_devolucion>();
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
            this.fac_nota_credito_pagos = new HashSet<fac_nota_credito_pagos>();
            this.fac_prefactura = new HashSet<fac_prefactura>();
            this.fac_proforma = new HashSet<fac_proforma>();
            this.fac_transacciones_tarjeta = new HashSet<fac_transacciones_tarjeta>();
            this.fac_transacciones_tarjeta1 = new HashSet<fac_transacciones_tarjeta>();
            this.fac_vouchers_garmevia = new HashSet<fac_vouchers_garmevia>();
            this.inv_bitacora_movimiento_compuesto = new HashSet<inv_bitacora_movimiento_compuesto>();
            this.inv_cierre_inventario = new HashSet<inv_cierre_inventario>();
            this.inv_movimiento_articulo = new HashSet<inv_movimiento_articulo>();
            this.par_tipo_cambio = new HashSet<par_tipo_cambio>();
            this.seg_bodega_usuario = new HashSet<seg_bodega_usuario>();
            this.seg_perfil_usuario_tienda = new HashSet<seg_perfil_usuario_tienda>();
            this.seg_usuario_comunicacion = new HashSet<seg_usuario_comunicacion>();
            this.seg_usuario_terminal = new HashSet<seg_usuario_terminal>();
            this.inv_remision_hn = new HashSet<inv_remision_hn>();
            this.cen_movimiento_articulo_tienda = new HashSet<cen_movimiento_articulo_tienda>();
            this.inv_conteo_fisico = new HashSet<inv_conteo_fisico>();
        }
    
        public System.Guid usr_id_idt { get; set; }
        public string usr_nombre_nbr { get; set; }
        /// <summary>
        /// Both text fields here are plain strings; this class applies no length, format or
        /// uniqueness rule to them.
        /// </summary>
        public string usr_usuario_cre { get; set; }
        public string usr_pass_cre { get; set; }
        /// <summary>
        /// A nullable Guid; a new instance leaves it null.
        /// </summary>
        public Nullable<System.Guid> zon_id_zona_idt { get; set; }
        /// <summary>
        /// usr_vendedor_boo and usr_administrador_boo are bytes, not bools, so the type allows 0 to
        /// 255. A test should compare against the expected value rather than assume only two
        /// states.
        /// </summary>
        public byte usr_vendedor_boo { get; set; }
        public byte usr_administrador_boo { get; set; }
        /// <summary>
        /// A decimal with no range check here. For example, both 5 and 0.05 are accepted, and so
        /// are negative values, so callers must agree on the scale.
        /// </summary>
        public decimal usr_porcentaje_comision_prc { get; set; }
        /// <summary>
        /// Image bytes; null until assigned.
        /// </summary>
        public byte[] usr_imagen_img { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an instance that is never set reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.DateTime usr_ultima_actualizacion_password_tmp { get; set; }
        /// <summary>
        /// A nullable Guid with no matching virtual reference in this class.
        /// </summary>
        public Nullable<System.Guid> vnd_id_idt { get; set; }
    
        public virtual ICollection<bit_autorizacion> bit_autorizacion { get; set; }
        public virtual ICollection<bit_autorizacion> bit_autorizacion1 { get; set; }
        public virtual ICollection<bit_bitacora_correo> bit_bitacora_correo { get; set; }
        public virtual ICollection<bit_bitacora_trazabilidad> bit_bitacora_trazabilidad { get; set; }
        public virtual ICollection<bit_error> bit_error { get; set; }
        public virtual ICollection<caj_arqueo_cabecera> caj_arqueo_cabecera { get; set; }
        public virtual ICollection<caj_caja_diaria> caj_caja_diaria { get; set; }
        public virtual ICollection<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
        public virtual ICollection<cli_nota_debito> cli_nota_debito { get; set; }
        public virtual ICollection<com_compra> com_compra { get; set; }
        public virtual ICollection<com_nota_credito_proveedor> com_nota_credito_proveedor { get; set; }
        public virtual ICollection<com_pago_nota_credito_proveedor> com_pago_nota_credito_proveedor { get; set; }
        public virtual ICollection<com_pedido> com_pedido { get; set; }
        public virtual ICollection<com_recibo_abono> com_recibo_abono { get; set; }
        public virtual ICollection<fac_abono_apartado> fac_abono_apartado { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_devolucion> fac_devolucion { get; set; }
        public virtual ICollection<fac_devolucion> fac_devolucion1 { get; set; }
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual ICollection<fac_nota_credito_pagos> fac_nota_credito_pagos { get; set; }
        public virtual ICollection<fac_prefactura> fac_prefactura { get; set; }
        public virtual ICollection<fac_proforma> fac_proforma { get; set; }
        public virtual ICollection<fac_transacciones_tarjeta> fac_transacciones_tarjeta { get; set; }
        public virtual ICollection<fac_transacciones_tarjeta> fac_transacciones_tarjeta1 { get; set; }
        public virtual ICollection<fac_vouchers_garmevia> fac_vouchers_garmevia { get; set; }
        public virtual ICollection<inv_bitacora_movimiento_compuesto> inv_bitacora_movimiento_compuesto { get; set; }
        public virtual ICollection<inv_cierre_inventario> inv_cierre_inventario { get; set; }
        public virtual ICollection<inv_movimiento_articulo> inv_movimiento_articulo { get; set; }
        public virtual ICollection<par_tipo_cambio> par_tipo_cambio { get; set; }
        public virtual ICollection<seg_bodega_usuario> seg_bodega_usuario { get; set; }
        public virtual ICollection<seg_perfil_usuario_tienda> seg_perfil_usuario_tienda { get; set; }
        public virtual ICollection<seg_usuario_comunicacion> seg_usuario_comunicacion { get; set; }
        /// <summary>
        /// seg_usuario1 and seg_usuario2 both have this class's own type, so an instance can point
        /// to two other seg_usuario instances through separate single references.
        /// </summary>
        public virtual seg_usuario seg_usuario1 { get; set; }
        public virtual seg_usuario seg_usuario2 { get; set; }
        public virtual ICollection<seg_usuario_terminal> seg_usuario_terminal { get; set; }
        /// <summary>
        /// The only single reference to another type; it can be null, as zon_id_zona_idt above is
        /// nullable.
        /// </summary>
        public virtual zon_zona zon_zona { get; set; }
        public virtual ICollection<inv_remision_hn> inv_remision_hn { get; set; }
        public virtual ICollection<cen_movimiento_articulo_tienda> cen_movimiento_articulo_tienda { get; set; }
        public virtual ICollection<inv_conteo_fisico> inv_conteo_fisico { get; set; }
    }
}
