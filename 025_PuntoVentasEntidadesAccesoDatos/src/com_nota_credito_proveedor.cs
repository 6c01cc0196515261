/*
 * Maps a supplier credit note. It holds amount, balance, tax and subtotal values and byte flags
 * for applied, anulada and created-by-anulación states. It also has an exchange rate, a
 * comprobante, and links to a supplier, user, store, currency and an optional purchase. The
 * constructor gives its three collections empty sets, so payment methods, detail lines and
 * payments can be added to a new note.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_nota_credito_proveedor
    {
        public com_nota_credito_proveedor()
        {
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.com_nota_credito_proveedor_detalle = new HashSet<com_nota_credito_proveedor_detalle>();
            this.com_pago_nota_credito_proveedor = new HashSet<com_pago_nota_credito_proveedor>();
        }

        public System.Guid ncp_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public decimal ncp_monto_imp { get; set; }
        public System.DateTime ncp_fecha_creacion_fch { get; set; }
        public byte ncp_aplicada_boo { get; set; }
        public decimal ncp_saldo_imp { get; set; }
        public byte ncp_anulada_boo { get; set; }
        public System.Guid usr_id_idt { get; set; }
        /// <summary>
        /// com_id_idt is nullable, so a note need not belong to a purchase; when it is null,
        /// com_compra has no row to refer to.
        /// </summary>
        public Guid? com_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public decimal ncp_tipo_cambio_imp { get; set; }
        public string ncp_comprobante_cpb { get; set; }
        /// <summary>
        /// The anulación date is nullable while ncp_anulada_boo is a byte, and nothing here keeps
        /// them in step.
        /// </summary>
        public DateTime? ncp_fecha_anulacion_fch { get; set; }
        public decimal ncp_impuesto_imp { get; set; }
        public decimal ncp_subtotal_sin_descuento_imp { get; set; }
        public byte ncp_creada_por_anulacion_boo { get; set; }

        public virtual com_compra com_compra { get; set; }
        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual ICollection<com_nota_credito_proveedor_detalle> com_nota_credito_proveedor_detalle { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<com_pago_nota_credito_proveedor> com_pago_nota_credito_proveedor { get; set; }
    }
}
