/*
 * Entity Framework class for par_movimiento_cuenta_bancaria rows, with date, text and decimal
 * columns, two byte flags, and required links to a bank account and a movement type.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_movimiento_cuenta_bancaria
    {
        public System.Guid mcb_id_idt { get; set; }
        public System.DateTime mcb_fecha_hora_tmp { get; set; }
        public System.Guid tmb_id_idt { get; set; }
        public string mcb_comprobante_dsc { get; set; }
        /// <summary>
        /// An optional date. The property name is used as written, accent included, and audit
        /// records list the column under that exact name.
        /// </summary>
        public Nullable<System.DateTime> mcb_fecha_acreditación_fch { get; set; }
        public string mcb_beneficiario_dsc { get; set; }
        public string mcb_concepto_dsl { get; set; }
        public decimal mcb_importe_imp { get; set; }
        public decimal mcb_nuevo_saldo_cuenta_imp { get; set; }
        public System.Guid cub_id_idt { get; set; }
        public byte mcb_anulado_boo { get; set; }
        public byte mcb_movimiento_manual_boo { get; set; }

        public virtual par_cuenta_bancaria par_cuenta_bancaria { get; set; }
        public virtual par_tipo_movimiento_bancos par_tipo_movimiento_bancos { get; set; }
    }
}
