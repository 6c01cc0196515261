/*
 * Holds one record of subtotal, tax, total and saldo amounts with an exchange rate, Guid keys, a
 * short caja number, comprobante strings and byte flags, plus navigations. Several references are
 * nullable and start null: ncr_factura_genera_idt, cli_id_idt, ncr_usuario_autoriza, dev_id_idt
 * and cca_id_idt. Single navigations such as cli_cliente, fac_factura, fac_devolucion and
 * con_configuracion_cai sit beside them. The constructor sets the four collections to empty
 * HashSets.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_nota_credito
    {
        public fac_nota_credito()
        {
            this.cli_nota_debito = new HashSet<cli_nota_debito>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.fac_nota_credito_detalle = new HashSet<fac_nota_credito_detalle>();
            this.fac_nota_credito_pagos = new HashSet<fac_nota_credito_pagos>();
        }

        public System.Guid ncr_id_idt { get; set; }
        public Nullable<System.Guid> ncr_factura_genera_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal ncr_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public Nullable<System.Guid> cli_id_idt { get; set; }
        public short ncr_numero_caja_cte { get; set; }
        public System.DateTime ncr_fecha_hora_tmp { get; set; }
        public decimal ncr_importe_subtotal_imp { get; set; }
        public decimal ncr_importe_impuesto_imp { get; set; }
        public decimal ncr_importe_total_imp { get; set; }
        /// <summary>
        /// Stored independently of ncr_importe_total_imp and of the fac_nota_credito_pagos items;
        /// nothing here recomputes it when pagos are added or anulado.
        /// </summary>
        public decimal ncr_importe_saldo_imp { get; set; }
        public byte ncr_aplicada_boo { get; set; }
        /// <summary>
        /// This property and nrc_anulada_boo carry an nrc_ prefix while the other members use ncr_,
        /// so references must match that spelling.
        /// </summary>
        public string nrc_comprobante_cpb { get; set; }
        public byte nrc_anulada_boo { get; set; }
        public Nullable<System.DateTime> ncr_fecha_anulacion_fch { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        /// <summary>
        /// A nullable Guid with no navigation of its own and no _idt suffix.
        /// </summary>
        public Nullable<System.Guid> ncr_usuario_autoriza { get; set; }
        public byte ncr_ceado_por_anulacion_boo { get; set; }
        public string ncr_prefijo_comprobante_cpb { get; set; }
        public Nullable<System.Guid> dev_id_idt { get; set; }
        public Nullable<System.Guid> cca_id_idt { get; set; }
        public string ncr_clave_numerica_cpe { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<cli_nota_debito> cli_nota_debito { get; set; }
        public virtual fac_factura fac_factura { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual ICollection<fac_nota_credito_detalle> fac_nota_credito_detalle { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual ICollection<fac_nota_credito_pagos> fac_nota_credito_pagos { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual fac_devolucion fac_devolucion { get; set; }
        public virtual con_configuracion_cai con_configuracion_cai { get; set; }
    }
}
