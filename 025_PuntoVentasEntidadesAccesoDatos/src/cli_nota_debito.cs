/*
 * Maps a client debit note: header amounts, byte flags, comprobante and prefix strings, a user
 * link and optional links to a fac_nota_credito, a fac_factura and a cca_id_idt record. Its detail
 * lines are kept in a collection, and only the constructor has behaviour.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class cli_nota_debito
    {
        public cli_nota_debito()
        {
            // Starting with an empty HashSet lets callers add detail lines to a new note without a
            // null check; the property is virtual and settable, so an assigned collection replaces
            // this one.
            this.cli_nota_debito_detalle = new HashSet<cli_nota_debito_detalle>();
        }

        public System.Guid cnd_id_idt { get; set; }
        public System.DateTime cnd_fecha_hora_tmp { get; set; }
        public decimal cnd_saldo_imp { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public byte cnd_manual_boo { get; set; }
        public string cnd_descripcion_dsc { get; set; }
        public byte cnd_anulada_boo { get; set; }
        public string cnd_comprobante_cpb { get; set; }
        public decimal cnd_importe_imp { get; set; }
        /// <summary>
        /// These three nullable Guids are optional links: a null means the note has no related row
        /// of that kind.
        /// </summary>
        public Nullable<System.Guid> ncr_id_idt { get; set; }
        public byte cnd_pendiente_boo { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string cnd_prefijo_comprobante_cpb { get; set; }
        public string cnd_rtn_hn_dsl { get; set; }
        public string cnd_razon_social_hn_dsl { get; set; }
        public Nullable<System.Guid> fac_id_idt { get; set; }
        public Nullable<System.Guid> cca_id_idt { get; set; }

        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<cli_nota_debito_detalle> cli_nota_debito_detalle { get; set; }
        public virtual fac_nota_credito fac_nota_credito { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual fac_factura fac_factura { get; set; }
        public virtual con_configuracion_cai con_configuracion_cai { get; set; }
    }
}
