/*
 * Applies customer payments to the unpaid installments of credit accounts and turns the result
 * into a receipt. RebajarSaldosCuentas walks the installments from oldest to newest and takes each
 * late fee before the balance. It lowers the balances, adds late-fee and current interest into the
 * shared TotalFacturaRecibo, and keeps the receipt-installment lines it creates. CreaRecibo then
 * reads those totals for the receipt, and LigarRecibosCuota attaches the kept lines to it, so on
 * one instance the calls run in that order. RecalcularCuenta rebuilds an account's summary fields
 * from its installments, and AnularRecibo voids a receipt and reruns that recalculation.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data.Entity;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
namespace PuntoVentas.Common.Modelos
{
    public class CuentasCobrarCalculos
    {
        /// <summary>
        /// Collects every receipt-installment line created with guardaReciboCouta true, across all
        /// RebajarSaldosCuentas calls on this instance; nothing in the class removes entries, so
        /// LigarRecibosCuota links all of them.
        /// </summary>
        List<cli_recibo_cuota> _ListaCuotasRecibo = new List<cli_recibo_cuota>();
        /// <summary>
        /// Shared totals object: RebajarSaldosCuentas adds to its interest totals, and CreaRecibo
        /// reads those together with the discount, paid and payable amounts.
        /// </summary>
        TotalFacturaRecibo TotalRecibo;
        /// <summary>
        /// Currency id stamped on every receipt this instance creates.
        /// </summary>
        Guid IdMonedaPrincipal;
        
        public CuentasCobrarCalculos(TotalFacturaRecibo totalFacturaRecibo, Guid idMonedaPrincipal)
        {
            this.TotalRecibo = totalFacturaRecibo;
            this.IdMonedaPrincipal = idMonedaPrincipal;
        }

        /// <summary>
        /// Rebuilds the account summary from its installments. The next payment is the
        /// earliest-dated uncanceled installment. Late fees and the balance are summed over all
        /// installments, including canceled ones, and the account is flagged canceled only when
        /// that balance is exactly zero.
        /// </summary>
        public void RecalcularCuenta(cli_cliente_cuenta cuenta)
        {
            var cuota = cuenta.cli_cliente_cuota.Where(c => c.ccu_cancelada_boo == 0).OrderBy(c => c.ccu_fecha_fch).FirstOrDefault();

            // With every installment canceled, the next-payment date and amount keep whatever
            // values they had before.
            if (cuota != null)
            {
                cuenta.ccl_fecha_proximo_pago_fch = cuota.ccu_fecha_fch;
                cuenta.ccl_monto_proximo_pago_imp = cuota.ccu_saldo_cuota_imp;
            }
            cuenta.ccl_importe_mora_imp = cuenta.cli_cliente_cuota.Sum(c => c.ccu_importe_mora_imp);
            cuenta.ccl_importe_saldo_imp = cuenta.cli_cliente_cuota.Sum(c => c.ccu_saldo_cuota_imp);
            cuenta.ccl_saldo_con_interes_imp = cuenta.ccl_importe_saldo_imp;

            // Principal still owed: each open installment's balance minus its interest, summed.
            // For example, balances 100 and 20 with interest 30 each give 70 + (-10) = 60; only a
            // negative total is clamped to 0.
            decimal saldoSinInteres = cuenta.cli_cliente_cuota.Where(c => c.ccu_cancelada_boo == 0).Sum(c => c.ccu_saldo_cuota_imp - c.ccu_importe_interes_imp);
            cuenta.ccl_saldo_sin_interes_imp = saldoSinInteres < 0 ? 0 : saldoSinInteres;
            cuenta.ccl_cancelada_boo = Convert.ToByte(cuenta.ccl_saldo_con_interes_imp == 0 ? 1 : 0);
        }

        /// <summary>
        /// Repeats the single-account logic inline for each account rather than calling that
        /// overload, so a change to one must be copied to the other.
        /// </summary>
        public void RecalcularCuenta(List<cli_cliente_cuenta> cuentas)
        {

            foreach (var cuenta in cuentas)
            {
                var cuota = cuenta.cli_cliente_cuota.Where(c => c.ccu_cancelada_boo == 0).OrderBy(c => c.ccu_fecha_fch).FirstOrDefault();

                if (cuota != null)
                {
                    cuenta.ccl_fecha_proximo_pago_fch = cuota.ccu_fecha_fch;
                    cuenta.ccl_monto_proximo_pago_imp = cuota.ccu_saldo_cuota_imp;
                }
                cuenta.ccl_importe_mora_imp = cuenta.cli_cliente_cuota.Sum(c => c.ccu_importe_mora_imp);
                cuenta.ccl_importe_saldo_imp = cuenta.cli_cliente_cuota.Sum(c => c.ccu_saldo_cuota_imp);
                cuenta.ccl_saldo_con_interes_imp = cuenta.ccl_importe_saldo_imp;

                decimal saldoSinInteres = cuenta.cli_cliente_cuota.Where(c => c.ccu_cancelada_boo == 0).Sum(c => c.ccu_saldo_cuota_imp - c.ccu_importe_interes_imp);
                cuenta.ccl_saldo_sin_interes_imp = saldoSinInteres < 0 ? 0 : saldoSinInteres;
                cuenta.ccl_cancelada_boo = Convert.ToByte(cuenta.ccl_saldo_con_interes_imp == 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// Spends montoAbonado across the account's open installments, oldest first, until it is no
        /// longer positive. For example, with 400 paid and an installment with late fee 20, balance
        /// 300, amount to cancel 500 and interest 250: the fee leaves 380; 200 is already paid, so
        /// 50 is recorded as interest; 380 covers 300, so the line shows 320, the installment
        /// closes and 80 moves on to the next installment.
        /// </summary>
        public void RebajarSaldosCuentas(cli_cliente_cuenta cuenta, decimal montoAbonado, bool guardaReciboCouta = true)
        {
            //Modifica los saldos de las cuotas relacionadas
            foreach (var cuota in cuenta.cli_cliente_cuota.Where(c => c.ccu_cancelada_boo == 0).OrderBy(c => c.ccu_fecha_fch).ToList())
            {				
                if (montoAbonado > 0)
                {
                    // The line is always built, but it is kept and attached to the installment
                    // only when guardaReciboCouta is true; otherwise the balances and TotalRecibo
                    // still change.
                    cli_recibo_cuota reciboCuota = new cli_recibo_cuota();
                    if (guardaReciboCouta)
                    {
                        _ListaCuotasRecibo.Add(reciboCuota);
                        cuota.cli_recibo_cuota.Add(reciboCuota);
                    }
                    reciboCuota.rcu_importe_mora_imp = cuota.ccu_importe_mora_imp;
                    reciboCuota.ccu_id_idt = cuota.ccu_id_idt;
                    // The whole late fee is subtracted without comparing it to the remaining
                    // amount, so the amount can drop to zero or below here; then nothing else is
                    // recorded for this installment and later installments are skipped.
                    montoAbonado -= cuota.ccu_importe_mora_imp;
                    TotalRecibo.TotalInteresMora += cuota.ccu_importe_mora_imp;

                    // What has already been paid of the installment; subtracting it from the
                    // interest leaves the interest still owed.
                    decimal totalCancelar = cuota.ccu_importe_cancelar_imp - cuota.ccu_saldo_cuota_imp;
                    decimal montoIntereses = cuota.ccu_importe_interes_imp - totalCancelar;

                    // Interest is only recorded in the totals and the line, never subtracted from
                    // montoAbonado, because the balance paid below already includes it.
                    if (montoIntereses > 0)
                    {
                        if (montoAbonado >= montoIntereses)
                        {
                            TotalRecibo.TotalInteresCorriente += montoIntereses;
                            reciboCuota.rcu_importe_intereses_imp = montoIntereses;
                        }
                        else if (montoAbonado > 0)
                        {
                            TotalRecibo.TotalInteresCorriente += montoAbonado;
                            reciboCuota.rcu_importe_intereses_imp = montoAbonado;
                        }
                    }
                    // Full payoff: the line holds the balance plus the late fee, and the remaining
                    // amount carries on to the next installment.
                    if (montoAbonado >= cuota.ccu_saldo_cuota_imp)
                    {
                        reciboCuota.rcu_importe_recibo_cuota_imp = cuota.ccu_saldo_cuota_imp + cuota.ccu_importe_mora_imp;
                        montoAbonado -= cuota.ccu_saldo_cuota_imp;
                        cuota.ccu_saldo_cuota_imp = 0;
                        cuota.ccu_cancelada_boo = 1;
                    }
                    else
                        if (montoAbonado > 0)
                        {
                            // Partial payment: the whole remainder goes to this installment, which
                            // stays open, and the amount becomes 0.
                            reciboCuota.rcu_importe_recibo_cuota_imp = montoAbonado + cuota.ccu_importe_mora_imp;
                            cuota.ccu_saldo_cuota_imp -= montoAbonado;
                            montoAbonado = 0;
                        }
                }
            }
        }

        /// <summary>
        /// Same algorithm, but the amount comes from each installment's owning account
        /// (MontoAbonar), and installments of several accounts are ordered together by date. Each
        /// account's MontoAbonar is reduced in place and ends holding what was left unused.
        /// </summary>
        public void RebajarSaldosCuentas(List<cli_cliente_cuota> ListaCuotasPagar , bool guardaReciboCouta = true)
        {
            //Modifica los saldos de las cuotas relacionadas
            foreach (var cuota in ListaCuotasPagar.Where(c => c.ccu_cancelada_boo == 0).OrderBy(c => c.ccu_fecha_fch).ToList())
            {
                // Set for the owning account of every open installment, even when that account has
                // nothing left to pay.
                cuota.cli_cliente_cuenta.ActualizarMontoPermanente = false;
                if (cuota.cli_cliente_cuenta.MontoAbonar > 0)
                {
                    cli_recibo_cuota reciboCuota = new cli_recibo_cuota();
                    if (guardaReciboCouta)
                    {
                        _ListaCuotasRecibo.Add(reciboCuota);
                        cuota.cli_recibo_cuota.Add(reciboCuota);
                    }
                    reciboCuota.rcu_importe_mora_imp = cuota.ccu_importe_mora_imp;
                    reciboCuota.ccu_id_idt = cuota.ccu_id_idt;
                    cuota.cli_cliente_cuenta.MontoAbonar -= cuota.ccu_importe_mora_imp;
                    TotalRecibo.TotalInteresMora += cuota.ccu_importe_mora_imp;

                    decimal totalCancelar = cuota.ccu_importe_cancelar_imp - cuota.ccu_saldo_cuota_imp;
                    decimal montoIntereses = cuota.ccu_importe_interes_imp - totalCancelar;

                    if (montoIntereses > 0)
                    {
                        if (cuota.cli_cliente_cuenta.MontoAbonar >= montoIntereses)
                        {
                            TotalRecibo.TotalInteresCorriente += montoIntereses;
                            reciboCuota.rcu_importe_intereses_imp = montoIntereses;
                        }
                        else if (cuota.cli_cliente_cuenta.MontoAbonar > 0)
                        {
                            TotalRecibo.TotalInteresCorriente += cuota.cli_cliente_cuenta.MontoAbonar;
                            reciboCuota.rcu_importe_intereses_imp = cuota.cli_cliente_cuenta.MontoAbonar;
                        }
                    }

                    if (cuota.cli_cliente_cuenta.MontoAbonar >= cuota.ccu_saldo_cuota_imp)
                    {
                        reciboCuota.rcu_importe_recibo_cuota_imp = cuota.ccu_saldo_cuota_imp + cuota.ccu_importe_mora_imp;
                        cuota.cli_cliente_cuenta.MontoAbonar -= cuota.ccu_saldo_cuota_imp;
                        cuota.ccu_saldo_cuota_imp = 0;
                        cuota.ccu_cancelada_boo = 1;
                    }
                    else
                        if (cuota.cli_cliente_cuenta.MontoAbonar > 0)
                        {
                            reciboCuota.rcu_importe_recibo_cuota_imp = cuota.cli_cliente_cuenta.MontoAbonar + cuota.ccu_importe_mora_imp;
                            cuota.ccu_saldo_cuota_imp -= cuota.cli_cliente_cuenta.MontoAbonar;
                            cuota.cli_cliente_cuenta.MontoAbonar = 0;
                        }
                }
            }
        }
        /// <summary>
        /// Call after CreaRecibo with the receipt it returned; this assigns that receipt to every
        /// line collected on this instance.
        /// </summary>
        public void LigarRecibosCuota(cli_recibo recibo)
        {
            foreach (var rcu in _ListaCuotasRecibo)
            {
                rcu.cli_recibo = recibo;
            }
        }

        /// <summary>
        /// Run after RebajarSaldosCuentas. The current balance is re-summed from the reduced
        /// installments, while the previous balance comes from ccl_saldo_con_interes_imp, which
        /// keeps its pre-payment value only if RecalcularCuenta has not run since. One detail line
        /// with TotalPagar is added to the account.
        /// </summary>
        public cli_recibo CreaRecibo(cli_cliente_cuenta cuenta, string comprobante = "")
        {
            cli_recibo recibo = new cli_recibo();

            recibo.cli_id_idt = cuenta.cli_id_idt;

            recibo.crc_anulado_boo = 0;
            recibo.crc_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo(17);
            // Only an exactly empty comprobante (the default) takes and formats the next receipt
            // consecutive; any other value, null included, is stored as given.
            recibo.crc_comprobante_cpb = comprobante == string.Empty ? StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.Recibos), PaisSistema.CantidadDigitosComprobante, Consecutivos.Recibos) : comprobante;
            recibo.crc_fecha_hora_tmp = DateTime.Now;
            recibo.crc_importe_descuento_imp = TotalRecibo.ImporteDecuento;
            recibo.crc_importe_saldo_actual_imp = cuenta.cli_cliente_cuota.Sum(c => c.ccu_saldo_cuota_imp);
            recibo.crc_importe_saldo_anterior_imp = cuenta.ccl_saldo_con_interes_imp;
            recibo.crc_importe_subtotal_imp = TotalRecibo.ImporteAbonadp;
            recibo.crc_importe_total_imp = TotalRecibo.TotalPagar;
            recibo.crc_porcentaje_descuento_prc = TotalRecibo.PorcentajeDescuento;
            recibo.crc_tipo_cambio_imp = 1;

            recibo.mon_id_idt = IdMonedaPrincipal;

            recibo.crc_interes_mora_imp = TotalRecibo.TotalInteresMora;
            recibo.crc_interes_corriente_imp = TotalRecibo.TotalInteresCorriente;

            cli_recibo_detalle reciboDetalle = new cli_recibo_detalle();
            reciboDetalle.ccl_id_idt = cuenta.ccl_id_idt;
            reciboDetalle.rcd_importe_subtotal_imp = TotalRecibo.TotalPagar;
            reciboDetalle.cli_recibo = recibo;
            reciboDetalle.rcd_interes_corriente_imp = TotalRecibo.TotalInteresCorriente;
            reciboDetalle.rcd_interes_mora_imp = TotalRecibo.TotalInteresMora;

            cuenta.cli_recibo_detalle.Add(reciboDetalle);

            return recibo;
        }

        /// <summary>
        /// Balances come from the caller. The client id is read from the first account, so an empty
        /// list throws NullReferenceException. Each detail line takes that account's own
        /// MontoAbonarPermanente and interest fields rather than the shared totals.
        /// </summary>
        public cli_recibo CreaRecibo(List<cli_cliente_cuenta> cuentas, decimal SaldoActual , decimal SaldoAnterior, string comprobante = "")
        {
            cli_recibo recibo = new cli_recibo();

            
            recibo.cli_id_idt = cuentas.FirstOrDefault().cli_id_idt;

            recibo.crc_anulado_boo = 0;
            recibo.crc_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo(17);
            recibo.crc_comprobante_cpb = comprobante == string.Empty ? StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.Recibos), PaisSistema.CantidadDigitosComprobante, Consecutivos.Recibos) :comprobante;
            recibo.crc_fecha_hora_tmp = DateTime.Now;
            recibo.crc_importe_descuento_imp = TotalRecibo.ImporteDecuento;
            recibo.crc_importe_saldo_actual_imp = SaldoActual;
            recibo.crc_importe_saldo_anterior_imp = SaldoAnterior;
            recibo.crc_importe_subtotal_imp = TotalRecibo.ImporteAbonadp;
            recibo.crc_importe_total_imp = TotalRecibo.TotalPagar;
            recibo.crc_porcentaje_descuento_prc = TotalRecibo.PorcentajeDescuento;
            recibo.crc_tipo_cambio_imp = 1;

            recibo.mon_id_idt = IdMonedaPrincipal;

            recibo.crc_interes_mora_imp = TotalRecibo.TotalInteresMora;
            recibo.crc_interes_corriente_imp = TotalRecibo.TotalInteresCorriente;
            foreach (var cuenta in cuentas)
            {
                cli_recibo_detalle reciboDetalle = new cli_recibo_detalle();
                reciboDetalle.ccl_id_idt = cuenta.ccl_id_idt;
                reciboDetalle.rcd_importe_subtotal_imp = cuenta.MontoAbonarPermanente;
                reciboDetalle.cli_recibo = recibo;
                reciboDetalle.rcd_interes_corriente_imp = cuenta.rcdInteresCorriente;
                reciboDetalle.rcd_interes_mora_imp = cuenta.rcdInteresMora;
                cuenta.cli_recibo_detalle.Add(reciboDetalle);
            }
            return recibo;
        }

        

        /// <summary>
        /// Opens a new database context with tracing data and runs the stored procedure that voids
        /// the receipt. It then reloads each account named in the receipt's details, with its
        /// installments, from that same context, and recalculates it. Accounts that are not found
        /// are skipped, and all changes are saved once at the end.
        /// </summary>
        public void AnularRecibo(cli_recibo recibo)
        {
            CYLERIXEntities dbContext = DataBaseProvider.GetNewDBInstance(
                new TracingData() { idFuncionabilidad = 155, idPermiso = 6, idUsuario = GestorUsuarios.UsuarioLogeado.Id }, true);
            dbContext.sp_anular_recibo_cliente(recibo.crc_id_idt);

            foreach (var detalle in recibo.cli_recibo_detalle)
            {
                // The reload comes after the procedure call, so the recalculation reads
                // installment data from the database as it stands after the void.
                var cuenta = dbContext.cli_cliente_cuenta.Include(c=>c.cli_cliente_cuota).Where(c => c.ccl_id_idt == detalle.ccl_id_idt).FirstOrDefault();
                if (cuenta != null)
                    RecalcularCuenta(cuenta);
            }
            dbContext.SaveChanges();
        }
    }
}
