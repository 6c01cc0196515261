/*
 * Describes a salesperson: code, name, identification, contact and address text, commission and
 * maximum-discount rates, a byte status flag, and optional service-commission and deduction flags.
 * It also holds collections of the customers, invoices, temporary invoice records and other
 * records linked to it. The constructor starts all twelve collections as empty HashSets. ToString
 * returns vnd_nombre_nbr, so any code that turns the object into text shows the name.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;

    public class fac_vendedor
    {
        public fac_vendedor()
        {
            this.cli_cliente = new HashSet<cli_cliente>();
            this.con_avanzadas_facturacion = new HashSet<con_avanzadas_facturacion>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_apartado_detalle = new HashSet<fac_apartado_detalle>();
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_factura_detalle = new HashSet<fac_factura_detalle>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
            this.fac_prefactura = new HashSet<fac_prefactura>();
            this.fac_proforma = new HashSet<fac_proforma>();
            this.fac_temporal_factura_detalle = new HashSet<fac_temporal_factura_detalle>();
            this.fac_temporal_factura_encabezado = new HashSet<fac_temporal_factura_encabezado>();
            this.fac_comision_articulo_vendedor = new HashSet<fac_comision_articulo_vendedor>();
        }

        public System.Guid vnd_id_idt { get; set; }
        public string vnd_codigo_cod { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public string vnd_identificacion { get; set; }
        public string vnd_contacto_dsl { get; set; }
        public string vnd_domicilio_dsl { get; set; }
        public decimal vnd_comision_prc { get; set; }
        public byte vnd_estado_boo { get; set; }
        public decimal vnd_max_desc_prc { get; set; }
        /// <summary>
        /// Nullable, unlike vnd_comision_prc, so readers must handle a row with no value.
        /// </summary>
        public Nullable<decimal> vnd_comision_servicio_prc { get; set; }
        /// <summary>
        /// Nullable byte flags, so each can be null as well as hold any byte value.
        /// </summary>
        public Nullable<byte> vnd_descuenta_comision_tarjeta_boo { get; set; }
        public Nullable<byte> vnd_descuenta_impuestos_boo { get; set; }

        public virtual ICollection<cli_cliente> cli_cliente { get; set; }
        public virtual ICollection<con_avanzadas_facturacion> con_avanzadas_facturacion { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_apartado_detalle> fac_apartado_detalle { get; set; }
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        public virtual ICollection<fac_factura_detalle> fac_factura_detalle { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual ICollection<fac_prefactura> fac_prefactura { get; set; }
        public virtual ICollection<fac_proforma> fac_proforma { get; set; }
        public virtual ICollection<fac_temporal_factura_detalle> fac_temporal_factura_detalle { get; set; }
        public virtual ICollection<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }
        public virtual ICollection<fac_comision_articulo_vendedor> fac_comision_articulo_vendedor { get; set; }

        public override string ToString()
        {
            // Returns null when the name is unset; string concatenation then shows nothing.
            return vnd_nombre_nbr;
        }
    }
}
