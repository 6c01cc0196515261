/*
 * Builds the detailed cash report for a register's latest closing and saves that closing's net
 * cash on its header. It loads the closing's history rows, then loads the payment lines of
 * invoices whose rows carry payment-type code 8 and converts them to the main currency. It totals
 * rows and payment lines by payment-type and voucher-type codes, writes the net cash through
 * controladorHE and binds the rows to cajcajadiariahistoricoBindingSource. It then passes the
 * totals to rpListadoCajDetallado as parameters before showing it, using the form-level fields
 * _NumeroCaja, listaHE, controladorHE and REPORTE.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Builds the detailed report for this register's most recent closing only, stores its net
        /// cash on that closing's header, then shows the report.
        /// </summary>
        private void ImprimeListadoCajaDetallado()
        {
            String mensajeError;
            // Every read below goes through this controller's ConexionDB; only the header update
            // uses controladorHE.
            var controladorCDH = new ControladorGenerico<caj_caja_diaria_historico>(true, true);
            // The latest closing is this register's header with the newest che_fecha_hora_tmp;
            // every later query is scoped to this header's id.
            var cajaDiariaEncabezado = controladorCDH.ConexionDB.caj_caja_diaria_historico_encabezado.Where(x => x.che_numero_caja_cte == _NumeroCaja).OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault();
            // Include loads the payment type, voucher type and header with each row, so the
            // in-memory filters after ToList can read their codes.
            var listado = controladorCDH.GetFuenteDatos().Include("fac_tipo_pago").Include("fac_tipo_comprobante").Include("caj_caja_diaria_historico_encabezado").Where(x => x.caj_caja_diaria_historico_encabezado.che_id_idt == cajaDiariaEncabezado.che_id_idt).ToList();

            // Only code-8 rows are broken down further: their voucher numbers are matched to
            // fac_factura to get invoice ids.
            var listaCombinados = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "8").Select(x => x.cdh_comprobante_cpb).ToList();
            // Contains on a local list is sent to the database as a set test; with no code-8 rows
            // the list is empty, no payment lines load and every cobranzas sum below is 0.
            var listaFacturas = controladorCDH.ConexionDB.fac_factura.Where(x => listaCombinados.Contains(x.fac_comprobante_cpb)).Select(x => x.fac_id_idt).ToList();

            // The payment lines come with their payment type so they can be split by the same
            // codes as the history rows.
            var listadoFormaPago = controladorCDH.ConexionDB.fac_forma_pago.Include("fac_tipo_pago").Where(x => listaFacturas.Contains(x.fpg_comprobante_idt)).ToList();
            //Recorro los importes que no coincidan con la monedaPrincipal para hacer la conversión del importe
            var monedaPrincipal = controladorCDH.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            // Each line in a currency other than the main one is scaled by the first matching
            // exchange rate; for example 10 at a rate of 950 becomes 9500. The change is made on
            // the loaded entity in memory.
            foreach (var item in listadoFormaPago)
            {
                if (item.mon_id_idt != monedaPrincipal)
                {
                    var tipoCambio = controladorCDH.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == item.mon_id_idt).FirstOrDefault().tca_monto_cambiario_imp;
                    item.fpg_importe_imp = item.fpg_importe_imp * tipoCambio;
                }

            }


            // The converted payment lines are summed per code, and each sum is later added to that
            // code's row total, so code-8 rows count only through these parts; no row total below
            // filters on code 8.
            var cobranzasEfectivo = listadoFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1").Sum(x => x.fpg_importe_imp);
            var cobranzasTarjeta = listadoFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2").Sum(x => x.fpg_importe_imp);
            var cobranzasCheque = listadoFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3").Sum(x => x.fpg_importe_imp);
            // The credit part comes from CierreCaja for the whole header rather than from the
            // payment lines, so code-4 payment lines are not summed here.
            var cobranzasCredito = new CierreCaja().ObtenerMontoTotalFacturasCredito(cajaDiariaEncabezado);
            var cobranzasTransferencia = listadoFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7").Sum(x => x.fpg_importe_imp);

            // Cash rows of operation type 1 add and type 2 subtract. For example, 500 of type 1,
            // cobranzas of 50 and 100 of type 2 give 450.
            var totalEfectivoVentas = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1).Sum(x => x.cdh_importe_imp) +
                                      cobranzasEfectivo - listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 2).Select(x => x.cdh_importe_imp).DefaultIfEmpty(0).Sum();
            // Card and cheque totals take every row of their code, whatever the operation type.
            var totalTarjetaVentas = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2").Sum(x => x.cdh_importe_imp) + cobranzasTarjeta;
            var totalChequeVentas = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3").Sum(x => x.cdh_importe_imp) + cobranzasCheque;

            var totalCredito = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "4").Sum(x => x.cdh_importe_imp) + cobranzasCredito;
            var totalTransferencia = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7").Sum(x => x.cdh_importe_imp) + cobranzasTransferencia;

            // The cash breakdown splits rows by voucher code; only the voucher-code-1 line also
            // receives the converted payments.
            var totalEfectivoVenta = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "1").Sum(x => x.cdh_importe_imp) + cobranzasEfectivo;
            var totalEfectivoCobranzas = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "17").Sum(x => x.cdh_importe_imp);
            var totalEfectivoApertura = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "16").Sum(x => x.cdh_importe_imp);
            var totalEfectivoReintegro = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "15").Sum(x => x.cdh_importe_imp);
            var totalEfectivoRetiro = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "14").Sum(x => x.cdh_importe_imp);
            var totalEfectivoCompras = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "11").Sum(x => x.cdh_importe_imp);
            // Voucher codes 18 and 19 are reported together as one amount.
            var totalEfectivoRedAlo = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && (x.fac_tipo_comprobante.tco_codigo_cod == "19" || x.fac_tipo_comprobante.tco_codigo_cod == "18")).Sum(x => x.cdh_importe_imp);

            // As with cash, the converted card payments go into the voucher-code-1 line and not
            // into the collections line.
            var totalTarjetaVenta = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2" && x.fac_tipo_comprobante.tco_codigo_cod == "1").Sum(x => x.cdh_importe_imp) + cobranzasTarjeta;
            var totalTarjetaCobranzas = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2" && x.fac_tipo_comprobante.tco_codigo_cod == "17").Sum(x => x.cdh_importe_imp);

            var totalChequeVenta = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3" && x.fac_tipo_comprobante.tco_codigo_cod == "1").Sum(x => x.cdh_importe_imp) + cobranzasCheque;
            var totalChequeCobranzas = listado.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3" && x.fac_tipo_comprobante.tco_codigo_cod == "17").Sum(x => x.cdh_importe_imp);



            // totalidadImportes adds the per-payment-type totals, while totalidadVentas adds only
            // the voucher-code-1 lines with their converted payments.
            var totalidadImportes = totalEfectivoVentas + totalTarjetaVentas + totalChequeVentas + totalCredito + totalTransferencia;
            var totalidadVentas = totalEfectivoVenta + totalTarjetaVenta + totalChequeVenta;
            // Sums the collections of every payment type; the report still calls it TotalidadCheque.
            var totalidadCobranzas = totalEfectivoCobranzas + totalTarjetaCobranzas + totalChequeCobranzas;



            // The header is re-read through controladorHE so that this controller's AceptarCambios
            // saves the change; listaHE is replaced on each call.
            listaHE = controladorHE.GetFuenteDatos().Where(c => c.che_id_idt == cajaDiariaEncabezado.che_id_idt).ToList();
            // The stored net cash is the cash total minus the header's opening amount, not minus
            // totalEfectivoApertura; for example 450 - 100 = 350.
            listaHE.Where(c => c.che_id_idt == cajaDiariaEncabezado.che_id_idt).FirstOrDefault().che_total_efectivo_imp = (totalEfectivoVentas - cajaDiariaEncabezado.che_importe_apertura_imp);
            controladorHE.AceptarCambios(out mensajeError);


            // The report shows amounts with the main currency's symbol, matching the conversion
            // done above.
            var monedaPrincipalS = controladorCDH.ConexionDB.par_moneda.Where(x => x.mon_id_idt == monedaPrincipal).FirstOrDefault().mon_simbolo_chr;
            // Clearing the data source before binding listado makes the binding source drop any
            // list left from an earlier call.
            cajcajadiariahistoricoBindingSource.DataSource = null;
            cajcajadiariahistoricoBindingSource.DataSource = listado;
            // Parameters are set after Load, because loading the report definition replaces the
            // report, including its parameters.
            rpListadoCajDetallado.Load(REPORTE);
            rpListadoCajDetallado.CargarEncabezado("", "");
            rpListadoCajDetallado.SetParameterValue("Simbolo", monedaPrincipalS);
            // Cash register number and closing number come from the header.
            rpListadoCajDetallado.SetParameterValue("NCaja", cajaDiariaEncabezado.che_numero_caja_cte);
            // Decimal places for quantities and amounts come from MascarasUtil, so the report's
            // formatting follows the same settings as the rest of the program.
            rpListadoCajDetallado.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            rpListadoCajDetallado.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            rpListadoCajDetallado.SetParameterValue("Num_Cierre", cajaDiariaEncabezado.che_comprobante_cpb);
            // TotalEfectivo receives the net cash total, while TotalEfectivoVentas further down
            // receives the voucher-code-1 cash line; the two names are close but hold different
            // values.
            rpListadoCajDetallado.SetParameterValue("TotalEfectivo", totalEfectivoVentas);
            rpListadoCajDetallado.SetParameterValue("TotalTarjeta", totalTarjetaVentas);
            rpListadoCajDetallado.SetParameterValue("TotalCheque", totalChequeVentas);
            rpListadoCajDetallado.SetParameterValue("TotalCredito", totalCredito);
            rpListadoCajDetallado.SetParameterValue("TotalTransferencia", totalTransferencia);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoVentas", totalEfectivoVenta);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoCobranzas", totalEfectivoCobranzas);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoApertura", totalEfectivoApertura);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoReintegro", totalEfectivoReintegro);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoRetiro", totalEfectivoRetiro);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoCompras", totalEfectivoCompras);
            rpListadoCajDetallado.SetParameterValue("TotalEfectivoRedAlo", totalEfectivoRedAlo);
            rpListadoCajDetallado.SetParameterValue("TotalTarjetaVentas", totalTarjetaVenta);
            rpListadoCajDetallado.SetParameterValue("TotalTarjetaCobranzas", totalTarjetaCobranzas);
            rpListadoCajDetallado.SetParameterValue("TotalChequeVentas", totalChequeVenta);
            rpListadoCajDetallado.SetParameterValue("TotalChequeCobranzas", totalChequeCobranzas);
            // The three grand totals come last and reuse the values computed above, so they stay
            // consistent with the per-code parameters.
            rpListadoCajDetallado.SetParameterValue("TotalidadImportes", totalidadImportes);
            rpListadoCajDetallado.SetParameterValue("TotalidadVentas", totalidadVentas);
            rpListadoCajDetallado.SetParameterValue("TotalidadCheque", totalidadCobranzas);
            // Any exception from Show is discarded. The header change saved above is not undone if
            // the report fails to display.
            try
            {
                rpListadoCajDetallado.Show();
            }
            catch
            {
                // ignored
            }
        }

    }
}
