/*
 * Data holder with many Guid, text, date and flag fields and fifteen collections of related rows.
 * It also holds references to a cli_tipo_persona, a fac_vendedor, an inv_libro_precio_venta and a
 * zon_zona object.
 */
using System;
using System.Collections.Generic;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class cli_cliente
    {
        /// <summary>
        /// All fifteen collections start as empty HashSet objects, so callers can add to or count
        /// any of them without a null check; the single references stay null until set.
        /// </summary>
        public cli_cliente()
        {
            this.cli_cliente_cuenta = new HashSet<cli_cliente_cuenta>();
            this.cli_cliente_identificacion = new HashSet<cli_cliente_identificacion>();
            this.cli_cliente_comunicacion = new HashSet<cli_cliente_comunicacion>();
            this.cli_cliente_dato_financiero = new HashSet<cli_cliente_dato_financiero>();
            this.cli_cliente_direccion = new HashSet<cli_cliente_direccion>();
            this.cli_nota_debito = new HashSet<cli_nota_debito>();
            this.cli_recibo = new HashSet<cli_recibo>();
            this.con_avanzadas_clientes = new HashSet<con_avanzadas_clientes>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_devolucion = new HashSet<fac_devolucion>();
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
            this.fac_prefactura = new HashSet<fac_prefactura>();
            this.fac_proforma = new HashSet<fac_proforma>();
            this.fac_temporal_factura_encabezado = new HashSet<fac_temporal_factura_encabezado>();
        }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid tpe_id_idt { get; set; }
        public string cli_nombre_dsc { get; set; }
        public string cli_nombre_contacto_dsc { get; set; }
        public string cli_codigo_cod { get; set; }
        /// <summary>
        /// Flags here are bytes, not bool; cli_frecuente_boo is a nullable byte, so it may hold
        /// null, 0 or any other byte value.
        /// </summary>
        public byte cli_estado_boo { get; set; }
        public Nullable<System.DateTime> cli_fecha_alta_fch { get; set; }
        public Nullable<System.DateTime> cli_fecha_nacimiento_fch { get; set; }
        /// <summary>
        /// zon_id_zona_idt, lpv_id_idt and vnd_id_idt are nullable, so a client can carry no value
        /// in them.
        /// </summary>
        public Nullable<System.Guid> zon_id_zona_idt { get; set; }
        public Nullable<byte> cli_frecuente_boo { get; set; }
        /// <summary>
        /// Nullable short: null stands for no value, and a stored value cannot exceed 32767.
        /// </summary>
        public Nullable<short> cli_puntos_cte { get; set; }
        public Nullable<System.Guid> lpv_id_idt { get; set; }
        public Nullable<System.Guid> vnd_id_idt { get; set; }
        public string cli_observaciones_dsl { get; set; }
        /// <summary>
        /// Nullable decimal; the class applies no range to it.
        /// </summary>
        public Nullable<decimal> cli_maximo_descuento_prc { get; set; }
        public byte cli_factura_electronica_boo { get; set; }
        public virtual cli_tipo_persona cli_tipo_persona { get; set; }
        public virtual ICollection<cli_cliente_cuenta> cli_cliente_cuenta { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual ICollection<cli_cliente_identificacion> cli_cliente_identificacion { get; set; }
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
        public virtual zon_zona zon_zona { get; set; }
        public virtual ICollection<cli_cliente_comunicacion> cli_cliente_comunicacion { get; set; }
        public virtual ICollection<cli_cliente_dato_financiero> cli_cliente_dato_financiero { get; set; }
        public virtual ICollection<cli_cliente_direccion> cli_cliente_direccion { get; set; }
        public virtual ICollection<cli_nota_debito> cli_nota_debito { get; set; }
        public virtual ICollection<cli_recibo> cli_recibo { get; set; }
        public virtual ICollection<con_avanzadas_clientes> con_avanzadas_clientes { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_devolucion> fac_devolucion { get; set; }
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual ICollection<fac_prefactura> fac_prefactura { get; set; }
        public virtual ICollection<fac_proforma> fac_proforma { get; set; }
        public virtual ICollection<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }

        #region EXTERNO
        /// <summary>
        /// Plain flag outside the other data fields, false until a caller sets it; nothing here
        /// checks any identificacion.
        /// </summary>
        public bool identificacionValida { get; set; }
        #endregion
    }
}
