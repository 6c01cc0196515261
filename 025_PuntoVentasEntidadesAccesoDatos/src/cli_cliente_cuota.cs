using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class cli_cliente_cuota
    {
       
        /// <summary>
        /// Starts the receipt link collection empty so new installments can take payments before
        /// any are saved.
        /// </summary>
        public cli_cliente_cuota()
        {
            this.cli_recibo_cuota = new HashSet<cli_recibo_cuota>();
        }
       
        public System.Guid ccu_id_idt { get; set; }
        public System.Guid ccl_id_idt { get; set; }
        public System.DateTime ccu_fecha_fch { get; set; }
        public byte ccu_cancelada_boo { get; set; }
        public decimal ccu_importe_cancelar_imp { get; set; }
        public decimal ccu_importe_mora_imp { get; set; }
        public decimal ccu_importe_interes_imp { get; set; }
        public decimal ccu_saldo_cuota_imp { get; set; }
        public decimal ccu_saldo_cuenta_imp { get; set; }
    
        public virtual cli_cliente_cuenta cli_cliente_cuenta { get; set; }
        public virtual ICollection<cli_recibo_cuota> cli_recibo_cuota { get; set; }

        #region Instancias

        /// <summary>
        /// Installment amount to settle minus its stored interest; it does not subtract late
        /// interest.
        /// </summary>
        public decimal SaldoSinInteres
        {
            get
            {
                return ccu_importe_cancelar_imp - ccu_importe_interes_imp;
            }
        }
        // Hay veces que los intereses se calculan de corrido sin guardarse en la Cuota , 
        //por eso en ciertas ocasiones me sirve tomar el monto de las propias Cuotas
        /// <summary>
        /// Obtienen el Importe de Interes de mora llegando a la fecha actual.
        /// </summary>
        public decimal CalculaInteresMora()
        {
            // Late interest only applies to an open installment whose due date has already passed;
            // otherwise the stored late amount is returned as is.
            if (ccu_cancelada_boo == 0 && DateTime.Now > ccu_fecha_fch)
            {
                // A late amount already set on the installment, for example edited in the grid,
                // wins over the calculated one.
                if (ccu_importe_mora_imp!=0)
                {
                    return ccu_importe_mora_imp;
                }

                decimal interesMora = 0;
                // Whole days late, rounded down: due yesterday at noon and now today at 9:00 gives
                // 0 days.
                decimal dias = Convert.ToDecimal(Math.Floor((DateTime.Now - ccu_fecha_fch).TotalDays));
                // En la cuenta se me obtienen la frecuencia y el tipo de interes para el calculo
                decimal Frecuencia = this.cli_cliente_cuenta.ccl_frecuencia_interes_mora_cte;
                //frecuencia =  1 equivale a diaria en este caso
                if (Frecuencia == 0)
                    Frecuencia = 1;
                // Frequency 0 is treated as 1 so the division never fails. With 30 days late and
                // frequency 15, the fraction is 2.
                decimal fraccion = dias / Frecuencia;
                // Needs the account to be loaded, because a null account throws here.
                decimal CalculaIntereses = fraccion * this.cli_cliente_cuenta.ccl_monto_interes_mora_im;
                //si el tipo  de interes es 0 es fijo o sea remornece el calculo sin cambio
                if (this.cli_cliente_cuenta.ccl_tipo_interes_mora_cte == 0)
                    interesMora = CalculaIntereses;
                else// si no es %
                    interesMora = ccu_saldo_cuota_imp * (CalculaIntereses / 100);
                                
                // With account type 1, a rate of 2, fraction 2 and an installment balance of 500,
                // the result is 500 * 4 / 100 = 20.
                return interesMora;
            }

            return ccu_importe_mora_imp;
        }

        private bool _CSeleccionadaCobro;
        /// <summary>
        /// Selecting an installment for collection recomputes the account's amount to pay right
        /// away.
        /// </summary>
        public bool CSeleccionadaCobro
        {
            get { return _CSeleccionadaCobro; }
            set
            {
                _CSeleccionadaCobro = value;
                RecalcularMontoAbono();
            }
        }


        /// <summary>
        /// Rebuilds the account total from zero as the sum of balance plus late amount for every
        /// selected installment of the same account, so it does not drift after repeated toggles.
        /// </summary>
        void RecalcularMontoAbono()
        {
            this.cli_cliente_cuenta.MontoAbonar = 0;
            List<cli_cliente_cuota> list = cli_cliente_cuenta.cli_cliente_cuota.Where(x => x.CSeleccionadaCobro).ToList();
            foreach (cli_cliente_cuota item in list)
            {
                if (item.CSeleccionadaCobro)
                {
                    this.cli_cliente_cuenta.MontoAbonar += item.ccu_saldo_cuota_imp + item.ccu_importe_mora_imp;
                }
            }
        }

        // Para Poder Editar en la Grilla el Monto de Interes
        public decimal importeInteres
        {
            get
            {
                return ccu_importe_mora_imp;
            }
            set
            {
                ccu_importe_mora_imp = value;
                RecalcularMontoAbono();
            }
        }

        #endregion
    }

}
