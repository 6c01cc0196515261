/*
 * Builds the sales report form: the user picks a report type, a date range, an exchange currency
 * and, for some types, a cost method, then prints a FastReport template filled from
 * stored-procedure results. The constructor sets texts and defaults, loads currencies and hides
 * the cost filter. The print button routes to one of two async generators. Each generator queries
 * the database on a worker thread, binds the rows to a BindingSource registered in the report,
 * sets report parameters, and shows the prepared report. Both generators share the
 * emitiendoReporte flag, so only one report runs at a time.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using FastReport;
using System.Data;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class ReporteVentas : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Relative paths to the .frx templates, resolved against the process working directory;
        /// ReporteSeleccionado picks one by report type.
        /// </summary>
        private const string REPORTE_VENT_DETALL = @".\reportes\vent_ReporteVentasFechaDetallado.frx";
        private const string REPORTE_VENT_RESUM = @".\reportes\vent_ReporteVentasFechaResumido.frx";
        private const string REPORTE_VENT_TOTALES = @".\reportes\vent_ReporteVentasFechaTotales.frx";

        /// <summary>
        /// Set while a generator is awaiting data or building a report, so repeated clicks return
        /// early. Both the success path and the catch block clear it; any new exit path must clear
        /// it too, or printing stays blocked.
        /// </summary>
        private bool emitiendoReporte = false;

        public ReporteVentas()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the designer defaults (texts, combo items)
            // exist before they are replaced.
            InicializarControles();
        }
        private void InicializarControles()
        {
            // Order matters: IniciarComboCalculoCosto reads cmbTipoReporte.EditValue, so the type
            // combo must be filled first.
            AsignarTextosAControles();
            AsignaFechaInicial();
            IniciarComboTipoReporte();
            IniciarComboCalculoCosto();
            CargarMonedas();
            InicializarVisualizacionFiltros();
        }


        /// <summary>
        /// Stores the current time, not midnight; the generators later normalise the range to whole
        /// days.
        /// </summary>
        public void AsignaFechaInicial()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }
        /// <summary>
        /// Returns false without any message when either date is empty. Otherwise it compares the
        /// start day at midnight (held in fechaFinal) with the last millisecond of the end day. If
        /// the start is one day after the end, 00:00 of the start is later than 23:59:59.999 of the
        /// end, so an alert is shown and false is returned. Equal days pass.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaFinal = Convert.ToDateTime(dtpInicio.EditValue).Date;
                if (fechaFinal > Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1))
                {
                    FrmDialogo Dig = new FrmDialogo();
                    Dig.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.TIPO_IMG_ALERTA, FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces the designer texts and tooltips with strings from StringFormsUtil.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblTipoReporte.Text = StringFormsUtil._repTipoReporte;
            lblMoneda.Text = StringFormsUtil._segLblMonedaCambiaria;
            lblCalculoCosto.Text = StringFormsUtil._invlblRepVentaCalculoCosto;
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            cmbTipoReporte.ToolTip = StringFormsUtil._invTooltipTipoReporteVenta;
            cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;
            lblCalculoCosto.ToolTip = StringFormsUtil._invTooltipCalculoCosto;
        }
        /// <summary>
        /// Sets the default before it replaces the item list, so the value does not depend on the
        /// designer items.
        /// </summary>
        private void IniciarComboTipoReporte()
        {
            cmbTipoReporte.EditValue = StringFormsUtil._genValDefaultTipoRepVenta;
            cmbTipoReporte.Properties.Items.Clear();
            cmbTipoReporte.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresTipoRepVenta);

            ValidacionUtil.AplicarEstiloCombobox(cmbTipoReporte);

            // Applies the amount mask to the repository editor used by the Monto column of the
            // currency popup grid.
            MascarasUtil.AplicaMascaraImporte(edtImporte, false);
        }

        /// <summary>
        /// Rebuilds the cost options on every call and resets the value to the default. A third,
        /// "don't show" option and a third dropdown row are added only when the report type is
        /// "resumido", compared case-insensitively.
        /// </summary>
        private void IniciarComboCalculoCosto()
        {
            cmbCalculoCosto.EditValue = StringFormsUtil._genValDefaultCalculoCosto;
            cmbCalculoCosto.Properties.Items.Clear();
            cmbCalculoCosto.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresCalculoCosto);
            cmbCalculoCosto.Properties.DropDownRows = 2;
            if (cmbTipoReporte.EditValue.ToString().ToLower() == "resumido")
            {
                cmbCalculoCosto.Properties.Items.Add(StringFormsUtil._genValNoMostrarCalculoCosto);
                cmbCalculoCosto.Properties.DropDownRows = 3;
            }
            ValidacionUtil.AplicarEstiloCombobox(cmbCalculoCosto);
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporteVentas();
        }

        /// <summary>
        /// Only the "Totales" item goes to the totals generator; every other type uses the
        /// detail/summary path.
        /// </summary>
        private void GenerarReporteVentas()
        {
            if (cmbTipoReporte.SelectedItem == "Totales")
            {
                GenerarReporteTotales();
            }
            else
            {
                GenerarReporteDetalleOResumido();
            }
        }

        /// <summary>
        /// async void: exceptions are caught inside, and the click handler returns before the
        /// report is shown.
        /// </summary>
        private async void GenerarReporteDetalleOResumido()
        {
            Configuracion.Core.Configuracion configuracion = Configuracion.Core.Configuracion.Instancia();

            if (emitiendoReporte)
            {
                return;
            }

            if (ValidarFiltroFecha())
            {
                string tipoReporte = cmbTipoReporte.EditValue.ToString();

                ValidarFiltroFecha();
                // The range covers whole days: from the start day via DateUtil.HoraMinima to the
                // end day at 23:59:59.999.
                DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                var paramCalculoCosto = cmbCalculoCosto.EditValue;

                // The currency comes from the focused row of the popup grid, not from
                // cmbMoneda.EditValue. With no focused row, it uses the configured main currency's
                // Id and symbol.
                sp_info_MonedaTipoCambio_Result monedaReporte = grdMonedas.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                var monedaPrincipal = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal;
                Guid IdMonedaImprime = monedaReporte != null ? monedaReporte.mon_id_idt : monedaPrincipal.Id;
                string simboloMoneda = monedaReporte != null ? monedaReporte.mon_simbolo_chr : configuracion.Localizacion.MonedaPrincipal.SimboloMoneda;
                string paisEjecutando = PaisSistema.Pais.ToString();

                try
                {
                    emitiendoReporte = true;
                    List<sp_rep_ReporteVentasFechaResumido_Result> listRepVentResum;
                    // Summary path: the stored procedure receives the currency Id as a string and
                    // runs on a worker thread.
                    if (cmbTipoReporte.EditValue.ToString().ToLower() == "resumido")
                    {
                        listRepVentResum = await Task.Run(() =>
                        {
                            List<sp_rep_ReporteVentasFechaResumido_Result> data = DataBaseProvider.GetNewDBInstance()
                            .sp_rep_ReporteVentasFechaResumido(fechaDesde, fechaHasta, IdMonedaImprime.ToString()).
                            ToList();

                            foreach (sp_rep_ReporteVentasFechaResumido_Result insideData in data)
                            {
                                // Rows flagged as cancelled (fac_anulado_boo == 1) stay in the
                                // list, but every amount is zeroed, so they add nothing to the
                                // report totals.
                                if (insideData.fac_anulado_boo == 1)
                                {
                                    insideData.DescuentoExento = 0;
                                    insideData.DescuentoGravado = 0;
                                    insideData.fac_costo_precio_compra_imp = 0;
                                    insideData.fac_costo_promedio_ponderado_imp = 0;
                                    insideData.fac_importe_exento_imp = 0;
                                    insideData.fac_importe_gravado_imp = 0;
                                    insideData.fac_importe_impuesto_imp = 0;
                                    insideData.fac_importe_nota_credito_imp = 0;
                                    insideData.fac_monto_descuento_imp = 0;
                                    insideData.fac_monto_total_imp = 0;
                                    insideData.TotalExento = 0;
                                    insideData.TotalGravado = 0;
                                    insideData.TotalDevoluciones = 0;
                                    insideData.TotalDevolucionExento = 0;
                                    insideData.TotalDevolucionGravado = 0;
                                    insideData.TotalImpuestosDevoluciones = 0;
                                    insideData.fac_total_noredondeo_imp = 0;
                                }
                            }

                            // Rows are ordered by invoice timestamp before binding.
                            return data.OrderBy(v => v.fac_fecha_hora_tmp).ToList();
                        });
                        // bsViewPrincipalVentas is registered in reportVentaDetalle under the same
                        // name, so the template reads these rows.
                        bsViewPrincipalVentas.DataSource = listRepVentResum;
                    }
                    else
                    {
                        // Other types query sp_rep_ReporteVentas with the dates passed as quoted
                        // text: the start at 00:00:00 and the end with its time (23:59:59). No
                        // currency is passed.
                        List<sp_rep_ReporteVentas_Result> data = await Task.Run(() =>
                         {
                             return DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = Modulo.REP_VENTAS, idPermiso = (int)TiposPermiso.LISTAR })
                                              .sp_rep_ReporteVentas(String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss"))).
                                              ToList();
                         });
                        reporteBindingSource.DataSource = data;
                    }

                    // Stays empty unless the first type is selected. In that case Find below
                    // returns a default pair, and both tax parameters receive null.
                    List<KeyValuePair<string, string>> dtImpuestos = new List<KeyValuePair<string, string>>();
                    if (cmbTipoReporte.SelectedIndex.Equals(0))
                    {
                        dtImpuestos = await Task.Run(() =>
                        {
                            var resultadoMayor = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = Modulo.REP_VENTAS, idPermiso = (int)TiposPermiso.LISTAR })
                                                            .sp_rep_ReporteSumatoriaImpuestos(String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), IdMonedaImprime.ToString()).
                                                            ToList();

                            var totalLabels = "";
                            var totalMonto = "";
                            foreach (sp_rep_ReporteSumatoriaImpuestos_Result item in resultadoMayor)
                            {
                                // Builds one line per tax, "Importe name (pct%):", with the name
                                // cut to 50 characters. The values text below gets one matching
                                // line per tax, so both columns align.
                                totalLabels = totalLabels + string.Format("Importe {0} ({1}%):{2}",
                                  (item.ImpuestoNombre.Length > (50) ? item.ImpuestoNombre.Substring(0, (50)) : item.ImpuestoNombre),
                                  item.ImpuestoPorcentaje, Environment.NewLine);
                                // Each value is the currency symbol plus the sum masked with "C5".
                                // A non-null sum first goes through SeteaDecimalesReporte.
                                totalMonto = totalMonto + simboloMoneda +
                                    string.Format("{0}{1}", (item.ImporteImpSuma) != null ? MascarasUtil.ToMaskedString(SeteaDecimalesReporte(
                                              item.ImporteImpSuma.Value).ToString(), "", "C5") : MascarasUtil.ToMaskedString(item.ImporteImpSuma.ToString(), "", "C5"), Environment.NewLine);
                            }

                            var lsImpuestos = new List<KeyValuePair<string, string>>();
                            lsImpuestos.Add(new KeyValuePair<string, string>("impuestosLabels", totalLabels));
                            lsImpuestos.Add(new KeyValuePair<string, string>("impuestosValores", totalMonto));

                            return lsImpuestos;
                        });
                    }

                    // The same Report object loads whichever template matches the type; the custom
                    // header is set only for the first type.
                    reportVentaDetalle.Load(ReporteSeleccionado());
                    if (cmbTipoReporte.SelectedIndex.Equals(0))
                    {
                        ReporteExtensiones.CargarEncabezado(reportVentaDetalle, String.Format("Reporte resumen de ventas por fecha", cmbTipoReporte.EditValue), ConseguirFiltroAplicado());
                    }
                    // Displayed dates use dd-MM-yyyy; the end date is the end day itself.
                    reportVentaDetalle.SetParameterValue("fechaDesde", String.Format("{0}", fechaDesde.ToString("dd-MM-yyyy")));
                    reportVentaDetalle.SetParameterValue("fechaHasta", String.Format("{0}", fechaHasta.ToString("dd-MM-yyyy")));

                    reportVentaDetalle.SetParameterValue("paramCalculoCosto", paramCalculoCosto);
                    reportVentaDetalle.SetParameterValue("impuestosLabels", dtImpuestos.Find(x => x.Key == "impuestosLabels").Value);
                    reportVentaDetalle.SetParameterValue("impuestosValores", dtImpuestos.Find(x => x.Key == "impuestosValores").Value);
                    reportVentaDetalle.SetParameterValue("Simbolo", simboloMoneda);
                    reportVentaDetalle.SetParameterValue("paisEjecutando", paisEjecutando);

                    // Prepare(false) builds the pages from the registered data before Show
                    // displays them.
                    reportVentaDetalle.Prepare(false);

                    reportVentaDetalle.Show();

                    emitiendoReporte = false;

                }
                catch (Exception ex)
                {
                    // Failures only reset the flag and write to the console; the user sees no
                    // dialog.
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
            }
        }
        /// <summary>
        /// Totals path: same guard and validation as the detail path. Here the amounts are
        /// converted on the client, not by the stored procedure.
        /// </summary>
        private async void GenerarReporteTotales()
        {
            if (emitiendoReporte)
            {
                return;
            }

            if (ValidarFiltroFecha())
            {
                string tipoReporte = cmbTipoReporte.EditValue.ToString();

                ValidarFiltroFecha();
                DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
                // FechaFinal keeps the picked end date for display, while fechaHasta is the last
                // millisecond of that day, used for the query.
                DateTime FechaFinal = dtpFin.DateTime;
                DateTime fechaHasta = DateUtil.HoraMinima(dtpFin.DateTime.AddDays(1)).AddMilliseconds(-1);
                var paramCalculoCosto = cmbCalculoCosto.EditValue;
                sp_info_MonedaTipoCambio_Result monedaReporte = grdMonedas.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                // With no focused currency row the divisor is 1, so amounts stay in the main
                // currency. For example, a Total of 1000 with an exchange amount of 500 becomes 2.
                decimal paramValorCambiario = monedaReporte != null ? monedaReporte.tca_monto_cambiario_imp : 1;
                string paraSimpboloMoneda = monedaReporte != null ? monedaReporte.mon_simbolo_chr : Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda;
                try
                {
                    emitiendoReporte = true;
                    var lista = await Task.Run(() =>
                   {
                       List<sp_rep_ReporteVentasTotales_Result> data = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = Modulo.REP_VENTAS, idPermiso = (int)TiposPermiso.LISTAR })
                                       .sp_rep_ReporteVentasTotales(String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")))
                                       .ToList();

                       foreach (sp_rep_ReporteVentasTotales_Result item in data)
                       {
                           // Every amount column of each row is divided by the same exchange
                           // amount.
                           item.Descuento = item.Descuento / paramValorCambiario;
                           item.ImporteCostoPrecioCompra = item.ImporteCostoPrecioCompra / paramValorCambiario;
                           item.ImporteCostoPromedio = item.ImporteCostoPromedio / paramValorCambiario;
                           item.ImporteExento = item.ImporteExento / paramValorCambiario;
                           item.ImporteGrabado = item.ImporteGrabado / paramValorCambiario;
                           item.ImporteNC = item.ImporteNC / paramValorCambiario;
                           item.Impuesto = item.Impuesto / paramValorCambiario;
                           item.Total = item.Total / paramValorCambiario;
                           item.sumatotal = item.sumatotal / paramValorCambiario;
                           item.Devolucion = item.Devolucion / paramValorCambiario;
                       }

                       return data;
                   });
                    bsVentasTotales.DataSource = lista;
                    reportVentaTotales.Load(ReporteSeleccionado());
                    ReporteExtensiones.CargarEncabezado(reportVentaTotales, String.Format("Reporte de totales de ventas por fecha", cmbTipoReporte.EditValue), ConseguirFiltroAplicado());
                    reportVentaTotales.SetParameterValue("paramCalculoCosto", paramCalculoCosto);
                    // Unlike the detail report, these date parameters are wrapped in single
                    // quotes.
                    reportVentaTotales.SetParameterValue("fechaDesde", String.Format("'{0}'", fechaDesde.ToString("dd-MM-yyyy")));
                    reportVentaTotales.SetParameterValue("fechaHasta", String.Format("'{0}'", FechaFinal.ToString("dd-MM-yyyy")));
                    reportVentaTotales.SetParameterValue("simbolo", paraSimpboloMoneda);
                    reportVentaTotales.Prepare(false);
                    reportVentaTotales.Show();
                    emitiendoReporte = false;
                }

                catch (Exception ex)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Matching is case-insensitive: "resumido" and "detallado" select their templates, and any
        /// other value falls through to the totals template.
        /// </summary>
        private string ReporteSeleccionado()
        {
            if (cmbTipoReporte.EditValue.ToString().ToLower() == "resumido")
            {
                return ReporteVentas.REPORTE_VENT_RESUM;
            }
            else
            {
                if (cmbTipoReporte.EditValue.ToString().ToLower() == "detallado")
                {
                    return ReporteVentas.REPORTE_VENT_DETALL;
                }
                else
                {
                    return ReporteVentas.REPORTE_VENT_TOTALES;
                }
            }
        }

        /// <summary>
        /// Header filter text built from the pickers' displayed text. The cost method is appended
        /// unless cmbTipoReporte.SelectedText is "detallado", compared case-insensitively.
        /// </summary>
        private string ConseguirFiltroAplicado()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}{2}",
                     this.dtpInicio.Text, this.dtpFin.Text,
                     cmbTipoReporte.SelectedText.ToLower() != "detallado" ?
                     String.Format(", Cálculo de costo: {0}", cmbCalculoCosto.EditValue) : "");
        }

        /// <summary>
        /// Restores the first type and cost options and today's date, then reloads currencies from
        /// the database.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            CargarValorPorIndice(cmbTipoReporte, 0);
            CargarValorPorIndice(cmbCalculoCosto, 0);
            ResetearFechas();

            CargarMonedas();
            // Clears the grid focus; with no focused row the generators fall back to the main
            // currency.
            grdMonedas.FocusedRowHandle = -1;
        }
        /// <summary>
        /// index must lie within Items; the item itself becomes the EditValue.
        /// </summary>
        private void CargarValorPorIndice(ComboBoxEdit edit, int index)
        {
            var monedaMostrar = edit.Properties.Items[index];
            edit.EditValue = monedaMostrar;
        }
        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            var monedaMostrar = edit.Properties.GetDisplayValue(index);
            edit.EditValue = monedaMostrar;
        }
        private void ResetearFechas()
        {
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }
        /// <summary>
        /// Runs synchronously on the UI thread. EditValue is the main currency Id because
        /// cmbMoneda's ValueMember is mon_id_idt.
        /// </summary>
        private void CargarMonedas()
        {
            List<sp_info_MonedaTipoCambio_Result> lista = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = Modulo.REP_VENTAS, idPermiso = (int)TiposPermiso.LISTAR })
                                                        .sp_info_MonedaTipoCambio().ToList();
            bsMoneda.DataSource = lista;
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }
        /// <summary>
        /// The cost filter starts hidden; cmbTipoReporte_SelectedValueChanged shows it for types
        /// other than detail and summary.
        /// </summary>
        private void InicializarVisualizacionFiltros()
        {
            lblCalculoCosto.Visible = false;
            cmbCalculoCosto.Visible = false;
        }

        /// <summary>
        /// With 2 configured decimals, values are rounded up to three decimals. For example, 1.2341
        /// becomes ceil(1234.1)/1000 = 1.235, and -1.2341 becomes -1.234, since Ceiling moves
        /// toward positive infinity. Any other setting returns the value unchanged.
        /// </summary>
        private decimal SeteaDecimalesReporte(decimal valor)
        {
            var valorDecimales = Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;
            if (valorDecimales == 2)
            {
                return Math.Ceiling(valor * 1000) / 1000;
            }
            else
            {
                return valor;
            }
        }

        /// <summary>
        /// Shows the cost filter only for types other than "detallado" and "resumido". It then
        /// always rebuilds the cost options, which also resets their value to the default.
        /// </summary>
        private void cmbTipoReporte_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbTipoReporte.SelectedItem.ToString().ToLower() != "detallado" &&
               cmbTipoReporte.SelectedItem.ToString().ToLower() != "resumido")
            {
                lblCalculoCosto.Visible = true;
                cmbCalculoCosto.Visible = true;
            }
            else
            {
                lblCalculoCosto.Visible = false;
                cmbCalculoCosto.Visible = false;
            }
            IniciarComboCalculoCosto();
        }
    }
}
