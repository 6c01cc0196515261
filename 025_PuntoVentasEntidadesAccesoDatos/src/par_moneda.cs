/*
 * Entity Framework class for par_moneda rows: key, name, abbreviation, symbol, a byte state column
 * and an optional short code. It also exposes one collection for every kind of entity that refers
 * to a currency, across cash, client, purchase, invoice, bank and exchange-rate data. Changes
 * saved through CYLERIXEntities are audited under par_moneda, with one record per saved entity.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_moneda
    {
        /// <summary>
        /// Seeds every collection navigation as an empty HashSet. A new currency can then take
        /// related rows through any of them without a null check, and without a load from the
        /// database.
        /// </summary>
        public par_moneda()
        {
            this.caj_arqueo_detalle = new HashSet<caj_arqueo_detalle>();
            this.caj_caja_diaria = new HashSet<caj_caja_diaria>();
            this.caj_caja_diaria_historico = new HashSet<caj_caja_diaria_historico>();
            this.cli_cliente_dato_financiero = new HashSet<cli_cliente_dato_financiero>();
            this.cli_recibo = new HashSet<cli_recibo>();
            this.com_compra = new HashSet<com_compra>();
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.com_nota_credito_proveedor = new HashSet<com_nota_credito_proveedor>();
            this.com_recibo_abono = new HashSet<com_recibo_abono>();
            this.con_caja_diaria_moneda = new HashSet<con_caja_diaria_moneda>();
            this.con_localizacion = new HashSet<con_localizacion>();
            this.con_localizacion1 = new HashSet<con_localizacion>();
            this.con_terminal = new HashSet<con_terminal>();
            this.fac_abono_apartado = new HashSet<fac_abono_apartado>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_devolucion = new HashSet<fac_devolucion>();
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
            this.fac_prefactura = new HashSet<fac_prefactura>();
            this.fac_proforma = new HashSet<fac_proforma>();
            this.fac_transacciones_tarjeta = new HashSet<fac_transacciones_tarjeta>();
            this.fac_vouchers_garmevia = new HashSet<fac_vouchers_garmevia>();
            this.par_cuenta_bancaria = new HashSet<par_cuenta_bancaria>();
            this.par_tipo_cambio = new HashSet<par_tipo_cambio>();
            this.par_tipo_cambio1 = new HashSet<par_tipo_cambio>();
        }

        /// <summary>
        /// The key, which the audit record stores in bit_pk_sys followed by Separador.
        /// </summary>
        public System.Guid mon_id_idt { get; set; }
        public string mon_nombre_nbr { get; set; }
        public string mon_abreviatura_abr { get; set; }
        public string mon_simbolo_chr { get; set; }
        /// <summary>
        /// This is stored as a byte, not a bool, so the audit text shows it as a number.
        /// </summary>
        public byte mon_estado_boo { get; set; }
        /// <summary>
        /// A nullable short: a null is written to the audit values as an empty entry before its
        /// separator, so the values stay aligned with their columns.
        /// </summary>
        public Nullable<short> mon_codigo_iso_cte { get; set; }

        public virtual ICollection<caj_arqueo_detalle> caj_arqueo_detalle { get; set; }
        public virtual ICollection<caj_caja_diaria> caj_caja_diaria { get; set; }
        public virtual ICollection<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
        public virtual ICollection<cli_cliente_dato_financiero> cli_cliente_dato_financiero { get; set; }
        public virtual ICollection<cli_recibo> cli_recibo { get; set; }
        public virtual ICollection<com_compra> com_compra { get; set; }
        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual ICollection<com_nota_credito_proveedor> com_nota_credito_proveedor { get; set; }
        public virtual ICollection<com_recibo_abono> com_recibo_abono { get; set; }
        public virtual ICollection<con_caja_diaria_moneda> con_caja_diaria_moneda { get; set; }
        /// <summary>
        /// con_localizacion and con_localizacion1 hold the same type but belong to two separate
        /// relationships, so a location can appear in one currency's first collection and another's
        /// second.
        /// </summary>
        public virtual ICollection<con_localizacion> con_localizacion { get; set; }
        public virtual ICollection<con_localizacion> con_localizacion1 { get; set; }
        public virtual ICollection<con_terminal> con_terminal { get; set; }
        public virtual ICollection<fac_abono_apartado> fac_abono_apartado { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_devolucion> fac_devolucion { get; set; }
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual ICollection<fac_prefactura> fac_prefactura { get; set; }
        public virtual ICollection<fac_proforma> fac_proforma { get; set; }
        public virtual ICollection<fac_transacciones_tarjeta> fac_transacciones_tarjeta { get; set; }
        public virtual ICollection<fac_vouchers_garmevia> fac_vouchers_garmevia { get; set; }
        public virtual ICollection<par_cuenta_bancaria> par_cuenta_bancaria { get; set; }
        /// <summary>
        /// As with par_tipo_cambio, there are two collections because par_tipo_cambio holds two
        /// separate par_moneda references.
        /// </summary>
        public virtual ICollection<par_tipo_cambio> par_tipo_cambio { get; set; }
        public virtual ICollection<par_tipo_cambio> par_tipo_cambio1 { get; set; }
    }
}
