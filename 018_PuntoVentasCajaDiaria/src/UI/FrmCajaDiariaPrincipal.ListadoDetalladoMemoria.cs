/*
 * Builds a detailed cash-register summary for one register and date range, then shows it as a
 * report. It loads the register rows with their payment type, voucher type and user, filtered by
 * the form's user and voucher search boxes. Rows with payment code "8" are matched by voucher
 * number to invoices and receipts. Their payment lines are loaded, converted into the main
 * currency and summed per payment code. Those sums are added to totals taken from the register
 * rows, and every total goes to the report as a parameter, along with the next closing number and
 * the currency symbol.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;

using PuntoVentas.Common.Core;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Reports;
using PuntoVentas.Configuracion;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion;
using MoreLinq;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Reads the register number, the two date pickers and both search boxes from the form.
        /// After a handful of queries, all totals are computed in memory and shown through
        /// repImprimirCajaDiaria.
        /// </summary>
        private void ImprimeListadoCajaDetalladoMemoria()
        {
            // Every later query goes through this one controller's ConexionDB, so all lookups use
            // the same context.
            ControladorGenerico<caj_caja_diaria> ctrlGenerico = new ControladorGenerico<caj_caja_diaria>(true, true);
            short numCaja = _NumeroCaja;
            DateTime fechaMinima = DateUtil.HoraMinima(dtpDesde.DateTime);
            // Adding a day before HoraMinima puts the upper bound past the chosen end date, so
            // rows from that last day still pass the inclusive <= test.
            DateTime fechaMaxima = DateUtil.HoraMinima(dtpHasta.DateTime.AddDays(1));
            // The includes load payment type, voucher type and user with each row, because the
            // totals below read their codes. An empty search box turns its condition into true.
            // Otherwise both sides are upper-cased for a case-insensitive substring match on user
            // name or voucher number. ToList materializes the rows, so every later sum runs over
            // this one in-memory list.
            List<caj_caja_diaria> listaCajaDiaria = ((DbQuery<caj_caja_diaria>)ctrlGenerico.GetFuenteDatos())
                .Include("fac_tipo_pago")
                .Include("fac_tipo_comprobante")
                .Include("seg_usuario")
                .Where(x => x.cad_fecha_hora_tmp <= fechaMaxima && x.cad_fecha_hora_tmp >= fechaMinima && x.caj_id_cte == numCaja && (srhUsuario.Text!=string.Empty?x.seg_usuario.usr_nombre_nbr.ToUpper().Contains(srhUsuario.Text.ToUpper()):true) && (srhComprobante.Text!=string.Empty?x.cad_comprobante_cpb.ToUpper().Contains(srhComprobante.Text.ToUpper()):true)).ToList();
            // Only the voucher numbers of code "8" rows are kept. Their split into payment codes
            // is rebuilt from fac_forma_pago lines below. An empty list yields no invoices or
            // receipts, so all combined sums become zero.
            List<string> listaCombinados = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "8")
                                        .Select(x => x.cad_comprobante_cpb)
                                        .ToList();
            //Se obtiene los Ids de facturas y recibos mediante las listaCombinados
            List<Guid> listaFacturas = ctrlGenerico.ConexionDB.fac_factura.Where(x => listaCombinados.Contains(x.fac_comprobante_cpb)).Select(x => x.fac_id_idt).ToList();
            // Receipts are matched the same way by crc_comprobante_cpb. A voucher number found in
            // both tables feeds both lists.
            List<Guid> listaRecibos = ctrlGenerico.ConexionDB.cli_recibo.Where(x => listaCombinados.Contains(x.crc_comprobante_cpb)).Select(x => x.crc_id_idt).ToList();

            //Se trae las formas de pago de la lista de facturas
            List<fac_forma_pago> listaFormaPagoFacturas = ctrlGenerico.ConexionDB.fac_forma_pago.Include("fac_tipo_pago").Where(x => listaFacturas.Contains(x.fpg_comprobante_idt)).ToList();
            //Se trae las formas de pago de la lista de recibos
            List<fac_forma_pago> listaFormaPagoRecibos = ctrlGenerico.ConexionDB.fac_forma_pago.Include("fac_tipo_pago").Where(x => listaRecibos.Contains(x.fpg_comprobante_idt)).ToList();
            // The first localization row supplies the main currency. That currency decides which
            // payment lines need conversion and which symbol the report prints.
            var monedaPrincipal = ctrlGenerico.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            //Convertir lo importes de las formas de pago a la moneda principal
            foreach(var item in listaFormaPagoRecibos)
            {
                // Lines already in the main currency are left untouched.
                if(item.mon_id_idt!=monedaPrincipal)
                {
                    // The rate is the first view_tipo_cambio row for the line's currency.
                    decimal tasa = ctrlGenerico.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == item.mon_id_idt).FirstOrDefault().tca_monto_cambiario_imp;
                    // The amount is overwritten on the loaded entity, so the sums below see the
                    // converted value; for example, 100 at a rate of 3.5 becomes 350.
                    item.fpg_importe_imp = item.fpg_importe_imp * tasa;
                }
            }
            // Invoice lines get the same conversion, and it must happen before the per-code sums
            // are taken.
            foreach (var item in listaFormaPagoFacturas)
            {
                if (item.mon_id_idt != monedaPrincipal)
                {
                    decimal tasa = ctrlGenerico.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == item.mon_id_idt).FirstOrDefault().tca_monto_cambiario_imp;
                    item.fpg_importe_imp = item.fpg_importe_imp * tasa;
                }
            }

            // Se calculan los montos por forma de pago de las facturas con pago combinado
            decimal combinadoFacturasEfectivo = listaFormaPagoFacturas.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1")
                                                            .Select(x => x.fpg_importe_imp).Sum();
            decimal combinadoFacturasTarjeta = listaFormaPagoFacturas.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2")
                                                            .Select(x => x.fpg_importe_imp).Sum();
            decimal combinadoFacturasCheque = listaFormaPagoFacturas.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3")
                                                            .Select(x => x.fpg_importe_imp).Sum();
            // Credit invoices for the same range and register come from
            // MontoTotalFacturasCreditoMemoria and only enter totalCredito.
            decimal facturasCredito = MontoTotalFacturasCreditoMemoria(fechaMinima, fechaMaxima, numCaja);
            decimal combinadoFacturasTransferencia = listaFormaPagoFacturas.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7")
                                                            .Select(x => x.fpg_importe_imp).Sum();

            //FormasDePagoCobranzas
            //Se calcula el monto efectivo cobranza
            decimal combinadoRecibosEfectivo = listaFormaPagoRecibos.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1")
                                                            .Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum();
            // A payment code with no receipt lines contributes 0 to its collections total.
            decimal combinadoRecibosTarjeta = listaFormaPagoRecibos.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2")
                                                            .Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum();
            decimal combinadoRecibosTransferencia = listaFormaPagoRecibos.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7")
                                                            .Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum();
            decimal combinadoRecibosCheque = listaFormaPagoRecibos.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3")
                                                            .Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum();

            //TipoComprobante

            decimal totalEfectivoVentas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "1")
                                                            .Select(x => x.cad_importe_imp).Sum() + combinadoFacturasEfectivo;
            // Each row total pairs one payment code with one voucher type code. Voucher type "17"
            // totals add the matching receipt sums, and voucher type "1" totals add the matching
            // invoice sums. A row outside both types feeds no combined part.
            decimal totalEfectivoCobranzas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "17")
                                                            .Select(x => x.cad_importe_imp).Sum()+ combinadoRecibosEfectivo;
            // Voucher types "16", "15", "14" and "11" are plain row sums with no combined part
            // added.
            decimal totalEfectivoApertura = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "16")
                                                            .Select(x => x.cad_importe_imp).Sum();

            decimal totalEfectivoReintegro = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "15")
                                                            .Select(x => x.cad_importe_imp).Sum();
            decimal totalEfectivoRetiro = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "14")
                                                            .Select(x => x.cad_importe_imp).Sum();
            decimal totalEfectivoCompras = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_codigo_cod == "11")
                                                            .Select(x => x.cad_importe_imp).Sum();

            // Voucher types "18" and "19" are merged into one cash total.
            decimal totalEfectivoRedAlo = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && (x.fac_tipo_comprobante.tco_codigo_cod == "19" || x.fac_tipo_comprobante.tco_codigo_cod == "18"))
                                                            .Select(x => x.cad_importe_imp).Sum();

            decimal totalTarjetaVentas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2" && x.fac_tipo_comprobante.tco_codigo_cod == "1")
                                                            .Select(x => x.cad_importe_imp).Sum() + combinadoFacturasTarjeta;
            decimal totalTarjetaCobranzas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2" && x.fac_tipo_comprobante.tco_codigo_cod == "17")
                                                            .Select(x => x.cad_importe_imp).Sum() + combinadoRecibosTarjeta;
            decimal totalChequeVentas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3" && x.fac_tipo_comprobante.tco_codigo_cod == "1")
                                                            .Select(x => x.cad_importe_imp).Sum()+ combinadoFacturasCheque;
            decimal totalChequeCobranzas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3" && x.fac_tipo_comprobante.tco_codigo_cod == "17")
                                                            .Select(x => x.cad_importe_imp).Sum() + combinadoRecibosCheque;
            decimal totalTransferenciasCobranzas = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7" && x.fac_tipo_comprobante.tco_codigo_cod == "17")
                                                            .Select(x => x.cad_importe_imp).Sum() + combinadoRecibosTransferencia;


            //VariablesCruzadas

            decimal totalEfectivo = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1 && x.caj_anulado_boo == 0)
                                .Select(x => x.cad_importe_imp).Sum()+ combinadoFacturasEfectivo + combinadoRecibosEfectivo
                                - listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 2 && x.caj_anulado_boo == 0)
                                                            .Select(x => x.cad_importe_imp).DefaultIfEmpty(0).Sum();

            // The cash total above adds non-annulled rows of operation type 1 and subtracts
            // non-annulled rows of operation type 2. For example, 500 in rows plus 50 and 20
            // combined, minus 120, gives 450. The card, cheque, credit and transfer totals instead
            // add every row with their payment code, whatever its operation type or annulled flag.
            decimal totalTarjeta = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2" )
                                .Select(x => x.cad_importe_imp).Sum() 
               + combinadoFacturasTarjeta + combinadoRecibosTarjeta;
            // Cheque parts of combined receipts are added to the cheque collections and to this
            // total.
            decimal totalCheque = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3")
                                .Select(x => x.cad_importe_imp).Sum()+ combinadoFacturasCheque + combinadoRecibosCheque;
            // Credit adds payment code "4" rows to the separately computed credit invoice amount.
            decimal totalCredito = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "4")
                                .Select(x => x.cad_importe_imp).Sum() + facturasCredito;
            // Transfer combines code "7" rows with the transfer parts of both invoices and
            // receipts.
            decimal totalTransferencia = listaCajaDiaria.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7")
                                .Select(x => x.cad_importe_imp).Sum() + combinadoFacturasTransferencia + combinadoRecibosTransferencia;

            // The grand total covers all five payment totals.
            decimal totalidadImportes = totalEfectivo + totalTarjeta + totalCheque + totalCredito + totalTransferencia;
            // The sales sum takes cash, card and cheque sales.
            decimal totalidadVentas = totalEfectivoVentas + totalTarjetaVentas + totalChequeVentas;
            // The collections sum also includes transfers.
            decimal totalidadCobranzas = totalEfectivoCobranzas + totalTarjetaCobranzas + totalChequeCobranzas + totalTransferenciasCobranzas;

            // The next closing number is the stored consecutive plus one; it is only read here,
            // not incremented. For example, a stored 41 gives "42".
            string ls_Comprobante = (ctrlGenerico.ConexionDB.con_consecutivo
                .Where(x => x.csc_codigo_cte == (int)Consecutivos.CierreCaja).FirstOrDefault().csc_consecutivo_ctg + 1).ToString();

            // The string is turned back into an int so StringUtil can pad it to the country's
            // digit count for closing numbers.
            ls_Comprobante = StringUtil.FormatearConsecutivo(Convert.ToInt32(ls_Comprobante), PaisSistema.CantidadDigitosComprobante, Consecutivos.CierreCaja);
            // The symbol comes from the same main currency used for the conversions above.
            string ls_Simbolo_Moneda = ctrlGenerico.ConexionDB.par_moneda.Where(x => x.mon_id_idt == monedaPrincipal).FirstOrDefault().mon_simbolo_chr;
            
            // The filtered register rows, code "8" rows included, become the report's detail data.
            cajcajadiariaBindingSource.DataSource = listaCajaDiaria;

            // The report has to be loaded before its header and parameters are set.
            repImprimirCajaDiaria.Load(REPORTEMemoriaDetallada);
            repImprimirCajaDiaria.CargarEncabezado("", "");
            repImprimirCajaDiaria.SetParameterValue("Simbolo", ls_Simbolo_Moneda);
            repImprimirCajaDiaria.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            repImprimirCajaDiaria.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            repImprimirCajaDiaria.SetParameterValue("NCaja", _NumeroCaja);
            repImprimirCajaDiaria.SetParameterValue("Num_Cierre", ls_Comprobante);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivo", totalEfectivo);
            repImprimirCajaDiaria.SetParameterValue("TotalTarjeta", totalTarjeta);
            repImprimirCajaDiaria.SetParameterValue("TotalCheque", totalCheque);
            repImprimirCajaDiaria.SetParameterValue("TotalCredito", totalCredito);
            repImprimirCajaDiaria.SetParameterValue("TotalTransferencia", totalTransferencia);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoVentas", totalEfectivoVentas);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoCobranzas", totalEfectivoCobranzas);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoApertura", totalEfectivoApertura);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoReintegro", totalEfectivoReintegro);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoRetiro", totalEfectivoRetiro);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoCompras", totalEfectivoCompras);
            repImprimirCajaDiaria.SetParameterValue("TotalEfectivoRedAlo", totalEfectivoRedAlo);
            repImprimirCajaDiaria.SetParameterValue("TotalTarjetaVentas", totalTarjetaVentas);
            repImprimirCajaDiaria.SetParameterValue("TotalTarjetaCobranzas", totalTarjetaCobranzas);
            repImprimirCajaDiaria.SetParameterValue("TotalChequeVentas", totalChequeVentas);
            repImprimirCajaDiaria.SetParameterValue("TotalChequeCobranzas", totalChequeCobranzas);
            repImprimirCajaDiaria.SetParameterValue("TotalTransferenciasCobranzas", totalTransferenciasCobranzas);
            repImprimirCajaDiaria.SetParameterValue("TotalidadImportes", totalidadImportes);
            repImprimirCajaDiaria.SetParameterValue("TotalidadVentas", totalidadVentas);
            // The parameter named TotalidadCheque receives the collections total.
            repImprimirCajaDiaria.SetParameterValue("TotalidadCheque", totalidadCobranzas);
            // Any exception raised while showing the report is swallowed, so the method ends
            // silently.
            try { repImprimirCajaDiaria.Show(); }
            catch { }
        }
    }
}
