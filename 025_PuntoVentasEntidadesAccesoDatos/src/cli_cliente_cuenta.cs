/*
 * Data holder of amounts, dates and interest settings, with collections of cuota and recibo
 * detalle rows, plus computed members. CalcularInteresCorriente turns the frequency and rate
 * fields into an amount. MontoCobrarInteres sums the interest and mora of open cuotas and stores
 * both parts, and SaldoConInteres adds that sum to the balance. Setting MontoAbonar also sets
 * MontoAbonarPermanente, unless ActualizarMontoPermanente was set to false first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class cli_cliente_cuenta
    {
        /// <summary>
        /// Public field, true by default; setting it to false freezes MontoAbonarPermanente, so
        /// later MontoAbonar assignments change only MontoAbonar.
        /// </summary>
        public bool ActualizarMontoPermanente = true;
        public cli_cliente_cuenta()
        {
            // Empty collections let MontoCobrarInteres read Count without a null check right after
            // construction.
            this.cli_cliente_cuota = new HashSet<cli_cliente_cuota>();
            this.cli_recibo_detalle = new HashSet<cli_recibo_detalle>();
        }
        public System.Guid ccl_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public Nullable<System.Guid> fac_id_idt { get; set; }
        public decimal ccl_importe_total_imp { get; set; }
        public decimal ccl_importe_saldo_imp { get; set; }
        public byte ccl_cancelada_boo { get; set; }
        public System.DateTime ccl_fecha_vencimiento_fch { get; set; }
        public short ccl_frecuencia_cte { get; set; }
        public short ccl_cantidad_coutas_cte { get; set; }
        public decimal ccl_importe_interes_imp { get; set; }
        public decimal ccl_importe_mora_imp { get; set; }
        public decimal ccl_saldo_con_interes_imp { get; set; }
        public decimal ccl_saldo_sin_interes_imp { get; set; }
        public byte ccl_anulada_boo { get; set; }
        public System.DateTime ccl_fecha_proximo_pago_fch { get; set; }
        public decimal ccl_monto_proximo_pago_imp { get; set; }
        public short ccl_tipo_interes_corriente_cte { get; set; }
        public short ccl_tipo_interes_mora_cte { get; set; }
        public decimal ccl_monto_interes_corriente_imp { get; set; }
        public decimal ccl_monto_interes_mora_im { get; set; }
        public short ccl_frecuencia_interes_corriente_cte { get; set; }
        public short ccl_frecuencia_interes_mora_cte { get; set; }
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual fac_factura fac_factura { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual ICollection<cli_cliente_cuota> cli_cliente_cuota { get; set; }
        public virtual ICollection<cli_recibo_detalle> cli_recibo_detalle { get; set; }


        #region Propiedades Calculadas
        /// <summary>
        /// Periods are ccl_frecuencia_cte times ccl_cantidad_coutas_cte divided by
        /// ccl_frecuencia_interes_corriente_cte, and the result is periods times the rate. Example:
        /// 1, 12 and 3 give 4 periods, so a rate of 2 gives 8. Type 0 returns 8; any other type
        /// with a total of 1000 returns 1000 times 8/100, which is 80. If
        /// ccl_frecuencia_interes_corriente_cte is zero, the decimal division throws
        /// DivideByZeroException.
        /// </summary>
        public decimal CalcularInteresCorriente()
        {
            // The product of two shorts is an int and cannot exceed about 1.07 billion, so it does
            // not overflow before conversion to decimal.
            decimal frecTotalMes = ccl_frecuencia_cte * ccl_cantidad_coutas_cte;
            decimal frecInteresMes = ccl_frecuencia_interes_corriente_cte;
            var mesesAplicarInteres = frecTotalMes / frecInteresMes;
            var interesCorriente = mesesAplicarInteres * ccl_monto_interes_corriente_imp;

            // Type 0 treats the rate field as a fixed amount per period; any other value treats it
            // as a percent of ccl_importe_total_imp.
            if (ccl_tipo_interes_corriente_cte == 0)
                return interesCorriente;
            else
                return ccl_importe_total_imp * (interesCorriente / 100);
        }

        /// <summary>
        /// Set as a side effect each time MontoCobrarInteres is read while at least one cuota
        /// exists; otherwise it keeps its last value.
        /// </summary>
        public decimal rcdInteresCorriente { get; set; }

        public decimal rcdInteresMora { get; set; }

        public decimal MontoCobrarInteres
        {

            get
            {
                // With no cuotas it returns 0 and leaves rcdInteresCorriente and rcdInteresMora
                // unchanged.
                if (cli_cliente_cuota.Count > 0)
                {
                    // Only cuotas with ccu_cancelada_boo equal to 0 count. Example: open cuotas
                    // with interest 5 and 3 and mora 1 and 0 give 8 and 1, so the getter returns
                    // 9.
                    rcdInteresCorriente = cli_cliente_cuota
                         .Where(x => x.ccu_cancelada_boo == 0)
                        .Select(x => x.ccu_importe_interes_imp).DefaultIfEmpty(0).Sum();

                    rcdInteresMora = cli_cliente_cuota
                        .Where(x => x.ccu_cancelada_boo == 0)
                       .Select(x => x.ccu_importe_mora_imp).DefaultIfEmpty(0).Sum();
                    return rcdInteresMora + rcdInteresCorriente;
                }
                else
                    return 0;
                
            }
        }

        /// <summary>
        /// Reads MontoCobrarInteres, so it also refreshes rcdInteresCorriente and rcdInteresMora;
        /// it adds to ccl_saldo_sin_interes_imp, not to the stored ccl_saldo_con_interes_imp.
        /// </summary>
        public decimal SaldoConInteres
        {
            get { return ccl_saldo_sin_interes_imp + MontoCobrarInteres; }
        }

        public bool SeleccionadaCobro { get; set; }
        private decimal _MontoAbonar { get; set; }
        /// <summary>
        /// Each set copies the value into MontoAbonarPermanente, which keeps it only while
        /// ActualizarMontoPermanente is true.
        /// </summary>
        public decimal MontoAbonar
        {
            get { return _MontoAbonar; }
            set
            {
                _MontoAbonar = value;
                MontoAbonarPermanente = value;
            }
        }
        private decimal _MontoAbonarPermanente { get; set; }
        public decimal MontoAbonarPermanente
        {
            get { return _MontoAbonarPermanente; }
            set
            {
                // When false, the assignment is dropped without notice and the earlier value
                // stays.
                if (ActualizarMontoPermanente)
                {
                    _MontoAbonarPermanente = value;
                }


            }
        }

       
        #endregion
    }
}
