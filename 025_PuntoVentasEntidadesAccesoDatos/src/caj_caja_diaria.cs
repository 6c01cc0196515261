/*
 * Data holder of a decimal amount and its exchange rate, comprobante strings, a short value and
 * Guid values, two of them nullable, plus five virtual references to related objects.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class caj_caja_diaria
    {
        public System.Guid cad_id_idt { get; set; }
        public decimal cad_importe_imp { get; set; }
        public System.DateTime cad_fecha_hora_tmp { get; set; }
        public string cad_comprobante_cpb { get; set; }
        public string cad_descripcion_dsl { get; set; }
        /// <summary>
        /// Nullable, unlike tco_id_idt and mon_id_idt, so a row may carry no value here.
        /// </summary>
        public Nullable<System.Guid> tpg_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        /// <summary>
        /// Flag stored as a byte rather than bool; the class does not restrict it to 0 or 1.
        /// </summary>
        public byte caj_anulado_boo { get; set; }
        public System.Guid usr_id_idt { get; set; }
        /// <summary>
        /// Kept beside the amount; the class never multiplies it by cad_importe_imp.
        /// </summary>
        public decimal cad_tipo_cambio_imp { get; set; }
        public short caj_id_cte { get; set; }
        public System.Nullable<System.Guid> mtv_id_idt { get; set; }
        public string cad_terminal_nbr { get; set; }
        public string cad_comprobante_identificador_cpb { get; set; }


        public virtual caj_motivo caj_motivo { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual fac_tipo_pago fac_tipo_pago { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
