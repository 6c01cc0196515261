/*
 * Settings record whose nullable interest types and amounts sit beside two frequency ids and two
 * fac_frecuencia_cuota references. MontoCorriente and MontoMora give non-null decimal views of the
 * two amounts.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzadas_documentos
    {
        public System.Guid ado_id_idt { get; set; }
        public byte ado_muestra_cuentas_cobrar_multi_moneda_boo { get; set; }
        public byte ado_muestra_cuentas_pagar_multi_moneda__boo { get; set; }
        public byte ado_permite_descuento_pago_recibos_boo { get; set; }
        public Nullable<short> ado_tipo_interes_corriente_cte { get; set; }
        public Nullable<decimal> ado_monto_interes_corriente_imp { get; set; }
        public Nullable<short> ado_tipo_interes_mora_cte { get; set; }
        public Nullable<decimal> ado_monto_interes_mora_imp { get; set; }
        public System.Guid ado_id_frecuencia_corriente_idt { get; set; }
        public System.Guid ado_id_frecuencia_mora_idt { get; set; }
        public Nullable<byte> ado_recibos_manuales_boo { get; set; }
    
        /// <summary>
        /// Both references share a type; this class does not tie either one to a particular
        /// frequency id above.
        /// </summary>
        public virtual fac_frecuencia_cuota fac_frecuencia_cuota { get; set; }
        public virtual fac_frecuencia_cuota fac_frecuencia_cuota1 { get; set; }
        /// <summary>
        /// Reads null as 0m, so a missing amount and a stored zero look alike: null gives 0, 2.5
        /// gives 2.5. Writing through the setter always stores a value, never null.
        /// </summary>
        public decimal MontoCorriente
        {
            get
            {
                return this.ado_monto_interes_corriente_imp == null ? 0m : Convert.ToDecimal(ado_monto_interes_corriente_imp);
            }
            set { ado_monto_interes_corriente_imp = value; }
        }

        /// <summary>
        /// Same null-to-zero view as MontoCorriente, over the mora amount.
        /// </summary>
        public decimal MontoMora
        {
            get { return this.ado_monto_interes_mora_imp == null ? 0m : Convert.ToDecimal(ado_monto_interes_mora_imp); }
            set { ado_monto_interes_mora_imp = value; }
        }
    }
}
