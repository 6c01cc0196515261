/*
 * Maps a client receipt header. It holds subtotal, interest, discount, total and balance amounts,
 * an exchange rate and currency, and an anulado flag with an optional date and reason. It also
 * keeps two child collections, one of cli_recibo_cuota rows and one of cli_recibo_detalle rows.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    
    
    using System;
    using System.Collections.Generic;

    public partial class cli_recibo
    {
        public cli_recibo()
        {
            // Both child collections start empty and non-null, so a new receipt can take quota and
            // detail items before it is saved.
            this.cli_recibo_cuota = new HashSet<cli_recibo_cuota>();
            this.cli_recibo_detalle = new HashSet<cli_recibo_detalle>();
        }

        public Guid crc_id_idt { get; set; }
        public DateTime crc_fecha_hora_tmp { get; set; }
        public Guid cli_id_idt { get; set; }
        public byte crc_anulado_boo { get; set; }
        public string crc_comprobante_cpb { get; set; }
        public decimal crc_importe_subtotal_imp { get; set; }
        public decimal crc_interes_corriente_imp { get; set; }
        public decimal crc_interes_mora_imp { get; set; }
        public decimal crc_porcentaje_descuento_prc { get; set; }
        public decimal crc_importe_descuento_imp { get; set; }
        public decimal crc_importe_total_imp { get; set; }
        /// <summary>
        /// The date is nullable while crc_anulado_boo is a byte, and nothing here keeps the two in
        /// step.
        /// </summary>
        public Nullable<System.DateTime> crc_fecha_anulacion_fch { get; set; }
        public decimal crc_tipo_cambio_imp { get; set; }
        public Guid mon_id_idt { get; set; }
        public decimal crc_importe_saldo_anterior_imp { get; set; }
        public decimal crc_importe_saldo_actual_imp { get; set; }
        public string crc_motivo_anulacion_dsc { get; set; }
        public string crc_prefijo_comprobante_cpb { get; set; }

        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<cli_recibo_cuota> cli_recibo_cuota { get; set; }
        public virtual ICollection<cli_recibo_detalle> cli_recibo_detalle { get; set; }
        public virtual par_moneda par_moneda { get; set; }
    }
}
