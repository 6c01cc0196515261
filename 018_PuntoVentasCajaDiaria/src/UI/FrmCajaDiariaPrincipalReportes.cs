/*
 * Builds and shows a summary report for a register's latest cash close. Detail lines are summed
 * per payment code, and lines with code "8" are expanded into the payment-form rows of their
 * invoices, converted to the main currency and added to the matching totals. Before the report
 * opens, the cash total net of the opening amount is written back to the close header and saved.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.CajaDiaria.UI
{
    /// <summary>
    /// Clase que contiene los reportes de caja diaria
    /// </summary>
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {

        #region Metodos Generales Caja Diaria
        /// <summary>
        /// Metodo para imprimir caja resumido
        /// </summary>
        private void ImprimeListadoCajaResumido()
        {
            string mensaje;
            var locConex = new ControladorGenerico<caj_caja_diaria_historico>(true, true);

            // The first localization row sets the main currency; its symbol goes to the report and
            // amounts in other currencies are converted to it.
            var monedaPrincipal = locConex.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;

            var simbolo = locConex.ConexionDB.par_moneda.Where(x => x.mon_id_idt == monedaPrincipal).FirstOrDefault().mon_simbolo_chr;

            // Only this register's most recent close header by date and time is reported, and
            // every detail line is filtered to that header.
            var enc = locConex.ConexionDB.caj_caja_diaria_historico_encabezado.Where(x => x.che_numero_caja_cte == _NumeroCaja).OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault();

            // Payment type, voucher type and header are eager-loaded so the in-memory filters
            // below can read their codes.
            var lista = locConex.GetFuenteDatos().Include("fac_tipo_pago").Include("fac_tipo_comprobante").Include("caj_caja_diaria_historico_encabezado").Where(x => x.caj_caja_diaria_historico_encabezado.che_id_idt == enc.che_id_idt).ToList();

            // Voucher numbers of code "8" lines lead to their invoices, whose payment-form rows
            // are then split by their own codes.
            var listaCombinados = lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "8").Select(x => x.cdh_comprobante_cpb).ToList();

            var listaFacturas = locConex.ConexionDB.fac_factura.Where(x => listaCombinados.Contains(x.fac_comprobante_cpb)).Select(x => x.fac_id_idt).ToList();

            var listFormaPago = locConex.ConexionDB.fac_forma_pago.Include("fac_tipo_pago").Where(x => listaFacturas.Contains(x.fpg_comprobante_idt)).ToList();

            /*Total de Monedas*/
            foreach (var item in listFormaPago)
            {
                if (item.mon_id_idt != monedaPrincipal)
                {
                    // The first exchange row for that currency gives the rate, so 10 at a rate of
                    // 600 becomes 6000; loaded rows are changed before summing.
                    var montoCambiario = locConex.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == item.mon_id_idt).FirstOrDefault().tca_monto_cambiario_imp;
                    item.fpg_importe_imp = item.fpg_importe_imp * montoCambiario;
                }
            }

            var totalEfectivoCobro = listFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1").Sum(x => x.fpg_importe_imp);

            var totalTarjetaCobro = listFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2").Sum(x => x.fpg_importe_imp);

            var totalChequeCobro = listFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3").Sum(x => x.fpg_importe_imp);

            // Credit is not taken from the payment-form rows but computed by CierreCaja from the
            // close header.
            var totalCreditoCobro = new CierreCaja().ObtenerMontoTotalFacturasCredito(enc);

            var totalTransferenciaCobro = listFormaPago.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7").Sum(x => x.fpg_importe_imp);

            // Only cash is signed by voucher operation type, type 1 adding and type 2 subtracting:
            // 500 in, 100 from code "8" invoices and 50 out give 550.
            var totalEfectivo = lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1).Sum(x => x.cdh_importe_imp) + totalEfectivoCobro -
                                lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 2).Select(x => x.cdh_importe_imp).DefaultIfEmpty(0).Sum();

            // These totals add every line of their code whatever its operation type.
            var totalTarjeta = lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2").Sum(x => x.cdh_importe_imp) + totalTarjetaCobro;
            var totalCheque = lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3").Sum(x => x.cdh_importe_imp) + totalChequeCobro;
            var totalCredito = lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "4").Sum(x => x.cdh_importe_imp) + totalCreditoCobro;
            var totalTransferencias = lista.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7").Sum(x => x.cdh_importe_imp) + totalTransferenciaCobro;

            var totalidad = totalEfectivo + totalTarjeta + totalCheque + totalCredito + totalTransferencias;

            decimal? totalEfectivoCierre = 0;
            totalEfectivoCierre = totalEfectivo;

            // The header is reloaded through the form's header controller so AceptarCambios saves
            // the change; 550 in cash with a 200 opening stores 350.
            listaHE = controladorHE.GetFuenteDatos().Where(c => c.che_id_idt == enc.che_id_idt).ToList();
            var encabezadoCierre = listaHE.Where(c => c.che_id_idt == enc.che_id_idt).FirstOrDefault();
            encabezadoCierre.che_total_efectivo_imp = Convert.ToDecimal(totalEfectivoCierre) - enc.che_importe_apertura_imp;

            controladorHE.AceptarCambios(out mensaje);

            // The report definition is loaded and its header cleared before the totals and decimal
            // masks are passed as named parameters.
            rpListadoCajResumido.Load(REPORTEResumido);
            rpListadoCajResumido.CargarEncabezado("", "");
            rpListadoCajResumido.SetParameterValue("Simbolo", simbolo);
            // The register number and the close number come from the header.
            rpListadoCajResumido.SetParameterValue("NCaja", enc.che_numero_caja_cte);
            rpListadoCajResumido.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            rpListadoCajResumido.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            rpListadoCajResumido.SetParameterValue("Num_Cierre", enc.che_comprobante_cpb);
            rpListadoCajResumido.SetParameterValue("TotalEfectivo", totalEfectivo);
            rpListadoCajResumido.SetParameterValue("TotalTarjeta", totalTarjeta);
            rpListadoCajResumido.SetParameterValue("TotalCheque", totalCheque);
            rpListadoCajResumido.SetParameterValue("TotalCredito", totalCredito);
            rpListadoCajResumido.SetParameterValue("TotalTransferencias", totalTransferencias);
            rpListadoCajResumido.SetParameterValue("TotalidadImportes", totalidad);

            try
            {
                rpListadoCajResumido.Show();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
        }

        #endregion

    }
}
