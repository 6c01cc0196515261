/*
 * Builds the summarized daily cash report for the current register and handles voiding of grid
 * entries. The print button uses a configuration flag to choose between the summarized report
 * built here and the detailed one. The summarized path loads the register's entries for the
 * selected date range. It converts the payment lines of code-8 entries' invoices into the main
 * currency and adds them to per-payment-type totals, which go to the report as parameters. Grid
 * focus changes decide whether the void button is enabled, and the void handler flags the entry,
 * asks for confirmation, saves and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;


namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {
        #region metodos

        /// <summary>
        /// Imprime el reporte con la modalidad resumida
        /// </summary>
        private void ImprimeListadoCajaResumidoMemoria()
        {
            // Every lookup below goes through this controller's ConexionDB, so all queries use the
            // same connection object.
            ControladorGenerico<caj_caja_diaria> ctrlGenerico =
                new ControladorGenerico<caj_caja_diaria>(true, true);

            // The main currency comes from the first localization record. Its symbol goes to the
            // report, and its id decides which payment lines need conversion.
            Guid monedaPrincipal = ctrlGenerico.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            string simboloMonedaPrincipal = ctrlGenerico.ConexionDB.par_moneda.Where(x => x.mon_id_idt == monedaPrincipal).FirstOrDefault().mon_simbolo_chr;

            short numCaja = _NumeroCaja;

            var fechaInicial = ctrlGenerico.ConexionDB.caj_caja_diaria_historico_encabezado.OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault();

            // Fmax is built from the day after the To date. The query compares inclusively, with
            // Fmin <= date <= Fmax.
            DateTime Fmin = DateUtil.HoraMinima(dtpDesde.DateTime);
            DateTime Fmax = DateUtil.HoraMinima(dtpHasta.DateTime.AddDays(1));


            // Filters by date range and register number. The user and voucher text boxes add
            // case-insensitive substring filters only when they are not empty. Payment type,
            // voucher type and user are included so the in-memory sums below can read them.
            List<caj_caja_diaria> Caja_Resumen =
            (from x in ctrlGenerico.GetFuenteDatos().Include("fac_tipo_pago").Include("fac_tipo_comprobante").Include("seg_usuario")
             where x.cad_fecha_hora_tmp <= Fmax && x.cad_fecha_hora_tmp >= Fmin && x.caj_id_cte == numCaja &&
             (srhUsuario.Text != string.Empty ? x.seg_usuario.usr_nombre_nbr.ToUpper().Contains(srhUsuario.Text.ToUpper()) : true) &&
                 (srhComprobante.Text != string.Empty ? x.cad_comprobante_cpb.ToUpper().Contains(srhComprobante.Text.ToUpper()) : true)
             select x).ToList();

            // Voucher numbers of entries with payment type code 8 are used to find their invoices,
            // whose individual payment lines are added per type below.
            var listaCombinados = Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "8").Select(x => x.cad_comprobante_cpb).ToList();
            var listaFacturas = ctrlGenerico.ConexionDB.fac_factura.Where(x => listaCombinados.Contains(x.fac_comprobante_cpb)).Select(x => x.fac_id_idt).ToList();

            // Payment lines are matched by fpg_comprobante_idt against the invoice ids found
            // above, not against voucher numbers.
            var listaFP = ctrlGenerico.ConexionDB.fac_forma_pago.Include("fac_tipo_pago").Where(x => listaFacturas.Contains(x.fpg_comprobante_idt)).ToList();

            foreach (var item in listaFP)
            {
                // A line in another currency is multiplied in place by that currency's rate from
                // view_tipo_cambio. For example, 10 at a rate of 600 becomes 6000 before being
                // summed.
                if (item.mon_id_idt != monedaPrincipal)
                {
                    var tipoCambio =
                        ctrlGenerico.ConexionDB.view_tipo_cambio
                        .Where(x => x.tca_moneda_cambiaria_idt == item.mon_id_idt).FirstOrDefault().tca_monto_cambiario_imp;

                    item.fpg_importe_imp = item.fpg_importe_imp * tipoCambio;
                }
            }

            // Converted lines are summed by payment type codes 1, 2, 3 and 7. Credit instead comes
            // from a separate calculation over the same range and register.
            decimal Pendiente_Cobro_Efectivo = listaFP.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1").Sum(x => x.fpg_importe_imp);
            decimal Pendiente_Cobro_Tarjeta = listaFP.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2").Sum(x => x.fpg_importe_imp);
            decimal Pendiente_Cobro_Cheque = listaFP.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3").Sum(x => x.fpg_importe_imp);
            decimal Pendiente_Cobro_Credito = MontoTotalFacturasCreditoMemoria(Fmin, Fmax, numCaja);

            decimal Pendiente_Cobro_Effec_Ban = listaFP.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7").Sum(x => x.fpg_importe_imp);

            // Cash adds the non-voided code-1 entries of operation type 1 and the code-1 amounts
            // from code-8 entries' invoices, then subtracts non-voided code-1 entries of operation
            // type 2. For example, 500 + 120 − 80 gives 540.
            decimal totEfectivo = Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1 && x.caj_anulado_boo == 0).Sum(x => x.cad_importe_imp) + Pendiente_Cobro_Efectivo
                - Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "1" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 2 && x.caj_anulado_boo == 0).Select(x => x.cad_importe_imp).DefaultIfEmpty(0).Sum();
            // Card, cheque, credit and bank totals take operation type 1 only and, unlike cash, do
            // not check caj_anulado_boo.
            decimal totTarjeta = Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "2" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1).Sum(x => x.cad_importe_imp) + Pendiente_Cobro_Tarjeta;
            decimal totCheque = Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "3" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1).Sum(x => x.cad_importe_imp) + Pendiente_Cobro_Cheque;
            decimal totCredito = Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "4" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1).Sum(x => x.cad_importe_imp) + Pendiente_Cobro_Credito;

            decimal totEfectivoBanco = Caja_Resumen.Where(x => x.fac_tipo_pago.tpg_codigo_cod == "7" && x.fac_tipo_comprobante.tco_tipo_operacion_cte == 1).Sum(x => x.cad_importe_imp) + Pendiente_Cobro_Effec_Ban;

            decimal totTotal = totEfectivo + totTarjeta + totCheque + totCredito + totEfectivoBanco;

            // The closing number shown is the stored closing-register consecutive plus one,
            // formatted with the country's voucher digit count. It is read here, not written back.
            int cons_aux = Convert.ToInt32(ctrlGenerico.ConexionDB.con_consecutivo.Where(x => x.csc_codigo_cte == (short)Consecutivos.CierreCaja).FirstOrDefault().csc_consecutivo_ctg + 1);

            String numCierre = cons_aux.ToString();

            numCierre = StringUtil.FormatearConsecutivo(Convert.ToInt32(numCierre), PaisSistema.CantidadDigitosComprobante, Consecutivos.CierreCaja);

            // Report rows come through the binding source, while totals and header values are
            // passed as parameters.
            cajcajadiariaBindingSource.DataSource = Caja_Resumen;

            // The report definition is loaded first so the header and parameters are set on the
            // loaded report.
            repResumidoMemoria.Load(REPORTEResumidoMemoria);
            repResumidoMemoria.CargarEncabezado();
            repResumidoMemoria.SetParameterValue("Simbolo", simboloMonedaPrincipal);
            repResumidoMemoria.SetParameterValue("NCaja", _NumeroCaja);
            repResumidoMemoria.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            repResumidoMemoria.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            repResumidoMemoria.SetParameterValue("Num_Cierre", numCierre);

            repResumidoMemoria.SetParameterValue("TotalEfectivo", totEfectivo);
            repResumidoMemoria.SetParameterValue("TotalTarjeta", totTarjeta);
            repResumidoMemoria.SetParameterValue("TotalCheque", totCheque);
            repResumidoMemoria.SetParameterValue("TotalCredito", totCredito);
            repResumidoMemoria.SetParameterValue("TotalTransferencias", totEfectivoBanco);

            repResumidoMemoria.SetParameterValue("TotalidadImportes", totTotal);
            // An exception raised while showing the report is caught here and does not reach the
            // button handler.
            try
            {
                repResumidoMemoria.Show();
            }
            catch (Exception ex)
            {
                var error = ex.Message;
            }
        }

        private void btnCierre_Click(object sender, EventArgs e)
        {
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirCierreMemoria();
        }

        /// <summary>
        /// Verifica la configuracion del reporte de cierre en memoria
        /// </summary>
        private void ImprimirCierreMemoria()
        {
            // ImprimeFormaResumida chooses the summarized report; otherwise the detailed one is
            // printed.
            if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeFormaResumida)
            {
                ImprimeListadoCajaResumidoMemoria();
            }
            else
            {
                ImprimeListadoCajaDetalladoMemoria();
            }
        }

        private void gridViewCajaDiaria_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A focus with no row, or with a row of another type, leaves the button unchanged.
            sp_ObtieneCajaDiaria_Result selected = gridViewCajaDiaria.GetFocusedRow() as sp_ObtieneCajaDiaria_Result;

            if (selected == null)
            {
                return;
            }

            // A voided row can't be voided again. Otherwise voiding needs voucher type code 14 or
            // 15, a non-null mtv_id_idt and the user's permission to void withdrawals and refunds.
            if (selected.caj_anulado_boo == 1)
            {
                btnAnular.Enabled = false;
            }
            else if ((selected.tco_codigo_cod == "14" || selected.tco_codigo_cod == "15") && selected.mtv_id_idt != null && GestorUsuarios.UsuarioLogeado.AnularRetiroReintegro())
            {
                btnAnular.Enabled = true;
            }
            else
            {
                btnAnular.Enabled = false;
            }
        }

        /// <summary>
        /// Carga los permisos de usuario para el usuarioLogeado
        /// </summary>
        private void AsignarPermisosUsuario()
        {
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarRetiroReintegro();
            // This sets the starting state of the void button from the user's permission; the
            // focus handler then adjusts it per row.
            btnAnular.Enabled = GestorUsuarios.UsuarioLogeado.AnularRetiroReintegro();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ImprimirCajaDiaria();
            RevisarApertura();
            btnArqueo.Enabled = GestorUsuarios.UsuarioLogeado.ArqueoCajaDiaria();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            ControladorGenerico<caj_caja_diaria> ctrlGenerico =
                new ControladorGenerico<caj_caja_diaria>(true, true);

            sp_ObtieneCajaDiaria_Result row = gridViewCajaDiaria.GetFocusedRow() as sp_ObtieneCajaDiaria_Result;

            // With no focused row, a warning is shown and nothing is changed.
            if (row == null)
            {
                FrmDialogo Dialogo = new FrmDialogo();
                Dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjNullValueAnular, FrmDialogo.ImagenDialogo.aviso, FrmDialogo.BotonDialogo.cerrar);
                return;
            }

            // The entry is flagged as voided in the controller's context before the question is
            // asked. AceptarCambios is called only after a Yes answer.
            ctrlGenerico.GetFuenteDatos().Where(x => x.cad_id_idt == row.cad_id_idt).FirstOrDefault().caj_anulado_boo = 1;

            String msjeError = "";

            FrmDialogo DialogoPregunta = new FrmDialogo();
            DialogoPregunta.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjAnularPreg, FrmDialogo.ImagenDialogo.pregunta, FrmDialogo.BotonDialogo.siNo);

            if (DialogoPregunta.DialogResult == DialogResult.Yes)
            {
                if (ctrlGenerico.AceptarCambios(out msjeError))
                {
                    FrmDialogo Dialogo = new FrmDialogo();
                    Dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjAnuladoExito, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.cerrar);
                    // Reloading shows the row as voided, and the button is disabled because the
                    // focused row is now voided.
                    CargaCajaDiaria();
                    btnAnular.Enabled = false;
                }
                else
                {
                    FrmDialogo Dialogo = new FrmDialogo();
                    Dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjAnuladoError, FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.cerrar);
                }
            }
        }

        private void FrmCajaDiariaPrincipal_Shown(object sender, EventArgs e)
        {

        }

        private void FrmCajaDiariaPrincipal_Activated(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void grdCajaDiaria_Click(object sender, EventArgs e)
        {

        }

        #endregion metodos

    }
}
