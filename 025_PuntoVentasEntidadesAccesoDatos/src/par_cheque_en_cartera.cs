/*
 * Entity Framework class for par_cheque_en_cartera rows, with required Guid, date and decimal
 * columns and optional Guid links. It also has navigations to a bank, a bank account and two other
 * rows of its own type. It has no constructor because it holds no collection navigations.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_cheque_en_cartera
    {
        public System.Guid cec_id_idt { get; set; }
        public System.DateTime cec_fecha_hora_tmp { get; set; }
        public System.Guid ecc_id_idt { get; set; }
        public string cec_numero_cheque_dsc { get; set; }
        public System.DateTime cec_fecha_acreditacion_fch { get; set; }
        public string cec_concepto_dsl { get; set; }
        public decimal cec_importe_imp { get; set; }
        public Nullable<System.Guid> cub_id_idt { get; set; }
        public string cec_cobrador_dsc { get; set; }
        public string cec_entregado_por_dsc { get; set; }
        public Nullable<System.Guid> ban_id_idt { get; set; }
        public byte cec_anulado_boo { get; set; }

        public virtual par_banco par_banco { get; set; }
        /// <summary>
        /// There are two references to this same type, so one row can point at other rows in the
        /// same set.
        /// </summary>
        public virtual par_cheque_en_cartera par_cheque_en_cartera1 { get; set; }
        public virtual par_cheque_en_cartera par_cheque_en_cartera2 { get; set; }
        public virtual par_cuenta_bancaria par_cuenta_bancaria { get; set; }
    }
}
