/*
 * Runs one of five sales reports on a single filter screen, chosen by the integer in
 * moduloCargado, which the Load handler and the print handler both switch on. On load,
 * InicializarControles fills captions, dates, the cost-method combo, the four search helpers and
 * the currency list, and then a per-report method shows or hides filter rows and moves the
 * buttons, with extra moves when the licence version is Standard. Search helpers raise events that
 * fill the Guid arrays and read-only text boxes. When the user prints, a generator checks the
 * dates and turns those arrays into filter strings. It runs a stored procedure on a worker thread,
 * divides money columns by the chosen exchange amount in three of the reports, and binds the rows
 * to the BindingSource registered with a FastReport report. It then loads the .frx file, sets the
 * header and parameters, and prepares and shows the report. All generators share the
 * emitiendoReporte flag.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Vendedores 
{
    using Configuracion = PuntoVentas.Configuracion;
    /// <summary>
    /// One form class serves every report variant; moduloCargado must hold a ReportesVentas value
    /// before the form loads, because the Load handler reads it only once to lay out the controls.
    /// </summary>
    public class ReporteVentasArticulos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Ids picked with the article search helper; the search event replaces the whole array and
        /// the clear button resets it to empty, and an empty array means the report is not filtered
        /// by article.
        /// </summary>
        private Guid[] articulos = new Guid[0];
        private Guid[] departamentos = new Guid[0];
        private Guid[] clientes = new Guid[0];
        private Guid[] vendedores = new Guid[0];
        /// <summary>
        /// File paths relative to the process working directory; each generator loads its file over
        /// the report definition that InitializeComponent set from resources.
        /// </summary>
        private const string REP_VENT_FPAGO = @".\reportes\vent_ReporteVentasFormaPago.frx";
        private const string REP_VENT_CLIVEND = @".\reportes\vent_ReporteVentasClienteVendedor.frx";
        private const string REP_VENT_ARTCLIVEND = @".\reportes\vent_ReporteVentasArticuloClienteVendedor.frx";
        private const string REP_VENT_ARTDEPCLIVEND = @".\reportes\vent_ReporteVentasArticuloDepartamentoClienteVendedor.frx";
        private const string REP_VENT_CLIDEP = @".\reportes\vent_ReporteVentasClienteDepartamento.frx";
        /// <summary>
        /// Shared by all five generators: a generator sets it before awaiting the database call and
        /// clears it on success or failure, so a second print click during the wait returns at
        /// once.
        /// </summary>
        private bool emitiendoReporte = false;
        private BuscadorArticulo buscadorArticulos;
        private BuscadorDepartamento buscadorDepartamento;
        private BuscadorCliente buscadorCliente;
        private BuscadorVendedor buscadorVendedor;
        /// <summary>
        /// Selects which report this instance serves; compared against the ReportesVentas values in
        /// both the Load switch and the print switch, and any other value leaves the default layout
        /// and makes printing do nothing.
        /// </summary>
        public int moduloCargado { get; set; }
        /// <summary>
        /// The numeric values are the ones moduloCargado must carry; they are only compared after
        /// an int cast and never stored.
        /// </summary>
        public enum ReportesVentas
        {
            REP_VENT_FPAGO = 108,
            REP_VENT_CLIVEND = 109,
            REP_VENT_ARTCLIVEND = 110,
            REP_VENT_ARTDEPCLIVEND = 111,
            REP_VENT_CLIDEP = 112
        }

        /// <summary>
        /// Only builds the designer controls; data loading and layout wait for the Load event.
        /// </summary>
        public ReporteVentasArticulos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the search helpers must exist before any clear button runs, and
        /// CargarMonedas must bind the currency list before its EditValue is set to the main
        /// currency.
        /// </summary>
        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            IniciarComboCalculoCosto();
            InicializarBuscadorArticulos();
            InicializarBuscadorClientes();
            InicializarBuscadorDepartamento();
            InicializarBuscadorVendedores();
            CargarMonedas();
            SetearPrimerRegistro();
            // Applies the amount mask to the editor used by the exchange-amount column of the
            // currency dropdown grid.
            PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(this.edtImporte, false);
        }

        /// <summary>
        /// Uses the current time, not midnight; every generator strips the time with Date or a
        /// fixed format, so the time part does not change the range.
        /// </summary>
        public void AsignaFechaInicial()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Returns true only when both pickers have a value and the start day is not after the end
        /// day; if either value is null it returns false without a message, so printing silently
        /// does nothing.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                // The end bound is the last millisecond of the end day, so with start on day 5 and
                // end on day 5 the check is 00:00 > 23:59:59.999, which is false and passes; start
                // on day 6 with end on day 5 fails and shows the warning.
                if(( Convert.ToDateTime(dtpInicio.EditValue).Date > Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1)))
                {
                    PuntoVentas.Common.UI.FrmDialogo f = new FrmDialogo();
                    f.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.ADVERTENCIA, PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces the designer captions and tooltips with the texts from StringFormsUtil, so the
        /// designer strings are only defaults.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblClientes.Text = StringFormsUtil._repTextoBuscadorCliente;
            lblVendedor.Text = StringFormsUtil._repTextoBuscadorVendedor;
            lblDepartamento.Text = StringFormsUtil._repTextoBuscadorDepartamento;
            lblArticulo.Text = StringFormsUtil._repTextoBuscadorArticulo;
            lblCalculoCosto.Text = StringFormsUtil._invlblRepVentaCalculoCosto;
            lblMoneda.Text = StringFormsUtil._segLblMonedaCambiaria;
            cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            btnBuscarClientes.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarClientes.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBuscarVendedores.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarBuscadorVendedores.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            lblCalculoCosto.ToolTip = StringFormsUtil._invTooltipCalculoCosto;
        }

        /// <summary>
        /// The EditValue is set before the item list is rebuilt; the reset button later picks item
        /// 0, and the selection reaches the department report as paramCalculoCosto and the header
        /// summary as text.
        /// </summary>
        private void IniciarComboCalculoCosto()
        {
            cmbCalculoCosto.EditValue = StringFormsUtil._genValDefaultCalculoCosto;
            this.cmbCalculoCosto.Properties.Items.Clear();
            this.cmbCalculoCosto.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresCalculoCosto);
            this.cmbCalculoCosto.Properties.DropDownRows = 2;
            ValidacionUtil.AplicarEstiloCombobox(cmbCalculoCosto);
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporteVentasArticulos();
        }

        /// <summary>
        /// Dispatches to the generator for moduloCargado; each generator is async void, so this
        /// returns once the generator reaches its first await, and errors stay inside the
        /// generator's own catch.
        /// </summary>
        private async void GenerarReporteVentasArticulos()
        {
            switch (moduloCargado)
            {
                case (int)ReportesVentas.REP_VENT_FPAGO:
                    GenerarReporteVentaFormaPago();
                    break;
                case (int)ReportesVentas.REP_VENT_CLIVEND:
                    GenerarReporteVentaClienteVendedor();
                    break;
                case (int)ReportesVentas.REP_VENT_ARTCLIVEND:
                    GenerarReporteVentaArticuloClienteVendedor();
                    break;
                case (int)ReportesVentas.REP_VENT_ARTDEPCLIVEND:
                    GenerarReporteVentaArticuloDepartamentoClienteVendedor();
                    break;
                case (int)ReportesVentas.REP_VENT_CLIDEP:
                    GenerarReporteVentaClienteDepartamento();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Payment-method report: it filters by date only and ignores the currency and id filters;
        /// the dates go to the procedure as quoted text, and fechaH holds the undisplaced end day
        /// for the header.
        /// </summary>
        private async void GenerarReporteVentaFormaPago()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // End of the selected day: end on day 7 gives day 7 23:59:59.999, which the format
                // below writes as 23:59:59 because milliseconds are not in the pattern.
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                DateTime fechaH = Convert.ToDateTime(dtpFin.EditValue).Date;
                try
                {
                    // Set inside the try, so the catch can always clear it; the check above and
                    // this assignment both run on the UI thread before the await, so no second
                    // click can slip in between.
                    this.emitiendoReporte = true;
                    // The query runs and is materialised by ToList on a pool thread, keeping the
                    // UI responsive; a new database instance is created for each report with
                    // REPORTES/LISTAR tracing data.
                    var rows = await Task.Run<List<sp_rep_ReporteFormasPago_Result>>(() => DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = (int)Funcionalidades.REPORTES, idPermiso = (int)TiposPermiso.LISTAR }, true).sp_rep_ReporteFormasPago(string.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd HH:mm:ss")), string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss"))).ToList());
                    // After the await the code is back on the UI thread, so the BindingSource that
                    // the report reads can be assigned here.
                    bsVentaFormaPago.DataSource = rows;


                    rptFormaPago.Load(REP_VENT_FPAGO);
                    rptFormaPago.CargarEncabezado(String.Format("Listado de ventas por forma de pago del {0} hasta el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaH.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoFormaPago());
                    rptFormaPago.Prepare();
                    rptFormaPago.Show();
                    emitiendoReporte = false;
                }
                catch (Exception ex)
                {
                    emitiendoReporte = false;
                    // Failures are only written to the console; the user sees no message, and the
                    // flag is cleared so printing can be retried.
                    Console.WriteLine(ex.Message);
                }
            }
        }
        /// <summary>
        /// Client-by-seller report: the currency goes to the procedure as an id rather than being
        /// applied by division here, and the report gets the symbol and the rounding digits as
        /// parameters.
        /// </summary>
        private async void GenerarReporteVentaClienteVendedor()
        {
            // Read before the busy check; it supplies the main currency symbol fallback and the
            // decimal count used for rounding.
            Configuracion.Core.Configuracion config = Configuracion.Core.Configuracion.Instancia(false);
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                DateTime fechaDesde = DateUtil.HoraMinima(Convert.ToDateTime(dtpInicio.EditValue).Date);
                // The end date is moved to the next day and passed as a DateTime value, so end on
                // day 7 sends the date of day 8 to the procedure.
                DateTime fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1));
                DateTime fechaH = Convert.ToDateTime(dtpFin.EditValue).Date;
                // An empty selection becomes null rather than an empty string for this procedure,
                // unlike the other reports, which send empty strings.
                string filtroClientes = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : "";
                filtroClientes = filtroClientes == string.Empty ? null : filtroClientes;
                string filtroVendedores = vendedores.Length > 0 ? StringUtil.FormatearIdsParaSP(vendedores) : "";
                filtroVendedores = filtroVendedores == string.Empty ? null : filtroVendedores;
                // Reads the row focused in the dropdown's grid view, not EditValue; it is null
                // when no row is focused, for example after reset, and then the code falls back to
                // the defaults.
                var moneda = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                Guid? identificadorMoneda = null;
                decimal paramValorCambiario = moneda != null ? moneda.tca_monto_cambiario_imp : 1;
                if (moneda != null)
                {
                    identificadorMoneda = moneda.mon_id_idt;
                }
                // With no focused currency row, the symbol comes from the configured main
                // currency, and the currency id stays null.
                string simboloMon = moneda != null ? moneda.mon_simbolo_chr : config.Localizacion.MonedaPrincipal.SimboloMoneda;

                try
                {
                    this.emitiendoReporte = true;
                    // Unlike the text-date reports, this procedure takes DateTime values plus the
                    // optional currency id.
                    var rows = await Task.Run<List<sp_rep_ReporteVentasClientesVendedor_Result>>(() => DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = (int)Funcionalidades.REPORTES, idPermiso = (int)TiposPermiso.LISTAR }, true).sp_rep_ReporteVentasClientesVendedor(fechaDesde.Date, fechaHasta.Date, filtroClientes, filtroVendedores, identificadorMoneda).ToList());
                    bsCliVen.DataSource = rows;

                    rptClienteVendedor.Load(REP_VENT_CLIVEND);
                    rptClienteVendedor.CargarEncabezado(String.Format("Ventas a clientes por vendedor entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaH.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoClienteVendedor());
                    // The parameter names must match the ones defined in the .frx file loaded
                    // above.
                    rptClienteVendedor.SetParameterValue("Simbolo", simboloMon);
                    rptClienteVendedor.SetParameterValue("Redondeo", config.Personalizar.CantidadDecimalesMonto);
                    rptClienteVendedor.Prepare();
                    rptClienteVendedor.Show();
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
        /// Article, client and seller report: amounts come back in base values and are divided by
        /// the exchange amount on the worker thread before binding.
        /// </summary>
        private async void GenerarReporteVentaArticuloClienteVendedor()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                DateTime fechaDesde = DateUtil.HoraMinima(Convert.ToDateTime(dtpInicio.EditValue).Date);
                // Both bounds keep only the date; the fixed time parts in the format strings below
                // make the range cover the whole end day.
                DateTime fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(dtpFin.EditValue).Date);
                string filtroClientes = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : "";
                string filtroVendedores = vendedores.Length > 0 ? StringUtil.FormatearIdsParaSP(vendedores) : "";
                string filtroArticulos = articulos.Length > 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
                // The currency controls are hidden for this report, but the focused row is still
                // read, so a row focused earlier still changes the amounts.
                var moneda = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                // With no currency row the divisor is 1, so the amounts stay unchanged.
                decimal paramValorCambiario = moneda != null ? moneda.tca_monto_cambiario_imp : 1;
            
                try
                {
                    this.emitiendoReporte = true;
                    var rows = await Task.Run<List<sp_rep_ReporteVentasArtClientesVendedor_Result>>(() =>
                    {
                        // The start is sent as the day at 00:00:00 and the end as the end day at
                        // 23:59:59, each wrapped in single quotes; empty filters are sent as empty
                        // strings.
                        var lista = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = (int)Funcionalidades.REPORTES, idPermiso = (int)TiposPermiso.LISTAR }, true).sp_rep_ReporteVentasArtClientesVendedor(String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd 23:59:59")), filtroClientes, filtroVendedores, filtroArticulos).ToList();
                        foreach (sp_rep_ReporteVentasArtClientesVendedor_Result r in lista)
                        {
                            // Converts each amount in place, for example with an exchange amount
                            // of 20 a Total of 1000 becomes 50; a zero exchange amount makes the
                            // decimal division throw, and the catch below swallows it.
                            r.Descuento = r.Descuento / paramValorCambiario;
                            r.ImporteExento = r.ImporteExento / paramValorCambiario;
                            r.ImporteGrabado = r.ImporteGrabado / paramValorCambiario;
                            r.Impuesto = r.Impuesto / paramValorCambiario;
                            r.Total = r.Total / paramValorCambiario;
                        }
                        return lista;
                    });
                    bsArtCliVen.DataSource = rows;
                    // The end date in the title comes straight from the picker, while the start
                    // comes from the computed value.
                    string paramTituloReporte = String.Format("Reporte de venta de artículos a clientes por vendedor entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), dtpFin.DateTime.ToString("dd/MM/yyyy"));

                    rptArtiClientVendedor.Load(REP_VENT_ARTCLIVEND);
                    rptArtiClientVendedor.CargarEncabezado(paramTituloReporte, ConseguirFiltroAplicadoArticuloClienteVendedor());
                    rptArtiClientVendedor.Prepare();
                    rptArtiClientVendedor.Show();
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
        /// Article, department, client and seller report: it filters on all four id lists, divides
        /// nine money columns, and passes the selected cost method to the report.
        /// </summary>
        private async void GenerarReporteVentaArticuloDepartamentoClienteVendedor()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
                // The last millisecond of the end day; the HH:mm:ss format below sends it as
                // 23:59:59.
                DateTime fechaHasta = dtpFin.DateTime.Date.AddDays(1).AddMilliseconds(-1);
                string filtroClientes = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : "";
                string filtroVendedores = vendedores.Length > 0 ? StringUtil.FormatearIdsParaSP(vendedores) : "";
                string filtroDepartamentos = departamentos.Length > 0 ? StringUtil.FormatearIdsParaSP(departamentos) : "";
               string filtroArticulos = articulos.Length > 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
                var moneda = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                decimal paramValorCambiario = moneda != null ? moneda.tca_monto_cambiario_imp : 1;
                try
                {
                    this.emitiendoReporte = true;
                    var rows = await Task.Run<List<sp_rep_ReporteVentasClientesVendedorDepto_Result>>(() =>
                    {
                        // The start is forced to 00:00:00 by the format, whatever time HoraMinima
                        // returns.
                        var lista = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = (int)Funcionalidades.REPORTES, idPermiso = (int)TiposPermiso.LISTAR }, true).sp_rep_ReporteVentasClientesVendedorDepto(String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), filtroClientes, filtroVendedores, filtroDepartamentos, filtroArticulos).ToList();
                        foreach (sp_rep_ReporteVentasClientesVendedorDepto_Result r in lista)
                        {
                            // Converts the same amount fields as the client-department report,
                            // including both cost columns and the credit-note and total sums; a
                            // zero divisor throws and is caught below.
                            r.Descuento = r.Descuento / paramValorCambiario;
                            r.ImporteExento = r.ImporteExento / paramValorCambiario;
                            r.ImporteGrabado = r.ImporteGrabado / paramValorCambiario;
                            r.Impuesto = r.Impuesto / paramValorCambiario;
                            r.Total = r.Total / paramValorCambiario;
                            r.ImporteNC = r.ImporteNC / paramValorCambiario;
                            r.sumatotal = r.sumatotal / paramValorCambiario;
                            r.costoPrecioCompra = r.costoPrecioCompra / paramValorCambiario;
                            r.costoPromedioPonderado = r.costoPromedioPonderado / paramValorCambiario;
                        }
                        return lista;
                    }
                    
                        );
                    // This BindingSource is registered with the report under the name
                    // bsArtDepClientVend, so the .frx file must use that data source name.
                    bsArtDepClientVend.DataSource = rows;

                    rptArtiDeptoClienVendedor.Load(REP_VENT_ARTDEPCLIVEND);
                    rptArtiDeptoClienVendedor.CargarEncabezado(String.Format("Reporte de ventas de artículos por departamento a clientes por vendedor entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaHasta.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoDepartamentoClienteVendedor());
                    // Passes the combo's current item, for example the weighted-average text, so
                    // the report definition can choose between the cost columns.
                    rptArtiDeptoClienVendedor.SetParameterValue("paramCalculoCosto", cmbCalculoCosto.EditValue);
                    rptArtiDeptoClienVendedor.Prepare();
                    rptArtiDeptoClienVendedor.Show();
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
        /// Client-by-department report: it uses the same procedure, result type and division as the
        /// department report, but binds to bsCliVenDpto and sets no cost-method parameter.
        /// </summary>
        private async void GenerarReporteVentaClienteDepartamento()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // The same end-of-day arithmetic as the payment-method report.
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                string filtroClientes = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : "";
                string filtroVendedores = vendedores.Length > 0 ? StringUtil.FormatearIdsParaSP(vendedores) : "";
                string filtroDepartamentos = departamentos.Length > 0 ? StringUtil.FormatearIdsParaSP(departamentos) : "";
                string filtroArticulos = articulos.Length > 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
                var moneda = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                decimal paramValorCambiario = moneda != null ? moneda.tca_monto_cambiario_imp : 1;
                try
                {
                    this.emitiendoReporte = true;
                    var rows = await Task.Run<List<sp_rep_ReporteVentasClientesVendedorDepto_Result>>(() =>
                    {
                        var lista = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = (int)Funcionalidades.REPORTES, idPermiso = (int)TiposPermiso.LISTAR }, true).sp_rep_ReporteVentasClientesVendedorDepto(String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), filtroClientes, filtroVendedores, filtroDepartamentos, filtroArticulos).ToList();
                        foreach (sp_rep_ReporteVentasClientesVendedorDepto_Result r in lista)
                        {
                            r.Descuento = r.Descuento / paramValorCambiario;
                            r.ImporteExento = r.ImporteExento / paramValorCambiario;
                            r.ImporteGrabado = r.ImporteGrabado / paramValorCambiario;
                            r.Impuesto = r.Impuesto / paramValorCambiario;
                            r.Total = r.Total / paramValorCambiario;
                            r.ImporteNC = r.ImporteNC / paramValorCambiario;
                            r.sumatotal = r.sumatotal / paramValorCambiario;
                            r.costoPrecioCompra = r.costoPrecioCompra / paramValorCambiario;
                            r.costoPromedioPonderado = r.costoPromedioPonderado / paramValorCambiario;
                        }
                        return lista;
                    }
                        );
                    // Bound to a different BindingSource than the department report, because each
                    // FastReport instance was registered with its own source.
                    bsCliVenDpto.DataSource = rows;

                    rptClienteDpto.Load(REP_VENT_CLIDEP);
                    rptClienteDpto.CargarEncabezado(String.Format("Reporte de ventas por clientes por departamento entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaHasta.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoClienteDepartamento());
                    rptClienteDpto.Prepare();
                    rptClienteDpto.Show();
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
        /// The header summary echoes the picker texts as displayed, not the computed bounds.
        /// </summary>
        private string ConseguirFiltroAplicadoFormaPago()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Moneda Cambiaria: {2}", dtpInicio.Text, dtpFin.Text, cmbMoneda.Text);
        }

        private string ConseguirFiltroAplicadoClienteVendedor()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Moneda Cambiaria: {2}, Clientes: {3}, Vendedores: {4}", dtpInicio.Text, dtpFin.Text, cmbMoneda.Text, edtClientes.Text.Length > 0 ? edtClientes.Text : "Todos", edtVendedor.Text.Length > 0 ? edtVendedor.Text : "Todos");
        }

        private string ConseguirFiltroAplicadoArticuloClienteVendedor()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Moneda Cambiaria: {2}, Clientes: {3}, Vendedores: {4}", dtpInicio.Text, dtpFin.Text, cmbMoneda.Text, edtClientes.Text.Length > 0 ? edtClientes.Text : "Todos", edtVendedor.Text.Length > 0 ? edtVendedor.Text : "Todos");
        }

        /// <summary>
        /// This summary is the only one that lists the cost method, because only this report
        /// receives it as a parameter.
        /// </summary>
        private string ConseguirFiltroAplicadoDepartamentoClienteVendedor()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Moneda Cambiaria: {2}, Clientes: {3}, Vendedores: {4}, Departamento: {5}, Artículos: {6}, Cálculo del Costo: {7}.", dtpInicio.Text, dtpFin.Text, cmbMoneda.Text, edtClientes.Text.Length > 0 ? edtClientes.Text : "Todos", edtVendedor.Text.Length > 0 ? edtVendedor.Text : "Todos", edtDepartamento.Text.Length > 0 ? edtDepartamento.Text : "Todos", edtArticulo.Text.Length > 0 ? edtArticulo.Text : "Todos", cmbCalculoCosto.Text);
        }

        /// <summary>
        /// Omits the currency even though the amounts were divided by the exchange amount.
        /// </summary>
        private string ConseguirFiltroAplicadoClienteDepartamento()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Clientes: {2}, Vendedor: {3}, Departamento: {4}, Artículos: {5}", dtpInicio.Text, dtpFin.Text, edtClientes.Text.Length > 0 ? edtClientes.Text : "Todos", edtVendedor.Text.Length > 0 ? edtVendedor.Text : "Todos", edtDepartamento.Text.Length > 0 ? edtDepartamento.Text : "Todos", edtArticulo.Text.Length > 0 ? edtArticulo.Text : "Todos");
        }

        /// <summary>
        /// Clears every filter through the same handlers as the clear buttons and restores the main
        /// currency; it also unfocuses the currency grid row, so generators see no row and use a
        /// divisor of 1 until a row is focused again.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFechas();
            btnLimpiarArticulo_Click(this, e);
            btnLimpiarDepartamento_Click(this, e);
            btnLimpiarBuscadorVendedores_Click(this, e);
            btnLimpiarClientes_Click(this, e);
            SetearPrimerRegistro();
            cmbMoneda.Properties.View.FocusedRowHandle = -1;
            // Selects the first cost-method item; it depends on IniciarComboCalculoCosto having
            // filled the list.
            CargarValorPorIndice(cmbCalculoCosto, 0);
        }

        /// <summary>
        /// The index must be inside Items, otherwise the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void CargarValorPorIndice(ComboBoxEdit edit, int index)
        {
            object value = edit.Properties.Items[index];
            edit.EditValue = value;
        }

        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            object value = edit.Properties.GetDisplayValue(index);
            edit.EditValue = value;
        }

        /// <summary>
        /// Resets to midnight of today, unlike AsignaFechaInicial, which keeps the current time.
        /// </summary>
        private void ResetearFechas()
        {
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        #region Eventos de controles

        /// <summary>
        /// The currency list loads synchronously on the UI thread inside InicializarControles; the
        /// switch then fixes the layout once, so later changes to moduloCargado do not rearrange
        /// the form.
        /// </summary>
        private void ReporteVentasArticulos_Load(object sender, EventArgs e)
        {
            InicializarControles();
            switch (moduloCargado)
            {
                case (int)ReportesVentas.REP_VENT_FPAGO:
                    SoloFiltroFechas();
                    CambiaPosBotonera();
                    break;
                case (int)ReportesVentas.REP_VENT_CLIVEND:
                    SoloFiltroFechasClienteVendedor();
                    CambiaPosBotonera2();
                    break;
                case (int)ReportesVentas.REP_VENT_ARTCLIVEND:
                    SoloFiltroFechasClienteArtVendedor();
                    CambiaPosBotonera4();
                    break;
                case (int)ReportesVentas.REP_VENT_ARTDEPCLIVEND:
                    // This case has no button move of its own; the designer positions fit every
                    // row, and only Standard licences get the compact layout below.
                    VerTodosFiltros();
                    ReposicionaControlesVersionLite((int)ReportesVentas.REP_VENT_ARTDEPCLIVEND);
                    break;
                case (int)ReportesVentas.REP_VENT_CLIDEP:
                    VerFiltrosArticuloClienteVendedorDepartamento();
                    // The Standard repositioning runs after the button move and overrides it, so
                    // the order of these two calls matters.
                    CambiaPosBotonera3();
                    ReposicionaControlesVersionLite((int)ReportesVentas.REP_VENT_CLIDEP);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Date-only layout: the currency row is hidden and both buttons move up to its Y, from 252
        /// to 60 in the designer layout.
        /// </summary>
        private void CambiaPosBotonera()
        {
            Point pLabel = edtClientes.Location;
            lblMoneda.Visible = false;
            cmbMoneda.Visible = false;
            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, cmbMoneda.Location.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, cmbMoneda.Location.Y);
        }

        /// <summary>
        /// Buttons take the department row's Y, 159 in the designer, because the department and
        /// article rows are hidden for this report.
        /// </summary>
        private void CambiaPosBotonera2()
        {
            Point pLabel = edtDepartamento.Location;
            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, pLabel.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, pLabel.Y);
        }

        /// <summary>
        /// The article row takes the hidden currency row's place; the buttons go below the seller
        /// row, or onto the hidden seller row when the Standard licence hides the seller filter.
        /// </summary>
        private void CambiaPosBotonera4()
        {
            Point pLabel = edtDepartamento.Location;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, pLabel.Y);
            }
            else
            {
                btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, edtVendedor.Location.Y);
            }
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, pLabel.Y);
            }
            else
            {
                btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, edtVendedor.Location.Y);
            }

            // The article label aligns with the currency label at Y 64, the editor takes the
            // combo's position, and the buttons sit 4 px higher, matching the designer's offset
            // between button and editor rows.
            lblArticulo.Location = new Point(lblArticulo.Location.X, lblMoneda.Location.Y);
            edtArticulo.Location = cmbMoneda.Location;
            btnBuscarArticulo.Location = new Point(btnBuscarArticulo.Location.X, cmbMoneda.Location.Y - 4);
            btnLimpiarArticulo.Location = new Point(btnLimpiarArticulo.Location.X, cmbMoneda.Location.Y - 4);
            // The article editor takes the currency combo's tab index of 10 and its buttons follow
            // it as 11 and 12, so tabbing follows the new visual order.
            edtArticulo.TabIndex = cmbMoneda.TabIndex;
            btnBuscarArticulo.TabIndex = 11;
            btnLimpiarArticulo.TabIndex = 12;


        }

        /// <summary>
        /// Buttons take the hidden cost-method row's Y, 222 in the designer.
        /// </summary>
        private void CambiaPosBotonera3()
        {
            Point pLabel = cmbCalculoCosto.Location;
            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, pLabel.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, pLabel.Y);
        }

        /// <summary>
        /// Hides every filter except the dates; the currency row is hidden separately by
        /// CambiaPosBotonera.
        /// </summary>
        private void SoloFiltroFechas()
        {
            edtArticulo.Visible = false;
            edtClientes.Visible = false;
            edtDepartamento.Visible = false;
            edtVendedor.Visible = false;
            btnBuscarArticulo.Visible = false;
            btnBuscarClientes.Visible = false;
            btnBuscarDepartamento.Visible = false;
            btnBuscarVendedores.Visible = false;
            btnLimpiarArticulo.Visible = false;
            btnLimpiarBuscadorVendedores.Visible = false;
            btnLimpiarClientes.Visible = false;
            btnLimpiarDepartamento.Visible = false;
            cmbCalculoCosto.Visible = false;
            lblArticulo.Visible = false;
            lblCalculoCosto.Visible = false;
            lblClientes.Visible = false;
            lblDepartamento.Visible = false;
            lblVendedor.Visible = false;
            lblCalculoCosto.Visible = false;
        }

        /// <summary>
        /// Shows the client and seller rows and keeps the currency row visible, because this report
        /// sends the currency to the procedure.
        /// </summary>
        private void SoloFiltroFechasClienteVendedor()
        {
            edtArticulo.Visible = false;
            edtDepartamento.Visible = false;
            edtClientes.Visible = true;
            edtVendedor.Visible = true;
            btnBuscarArticulo.Visible = false;
            btnBuscarDepartamento.Visible = false;
            btnBuscarClientes.Visible = true;
            btnBuscarVendedores.Visible = true;
            btnLimpiarArticulo.Visible = false;
            btnLimpiarDepartamento.Visible = false;
            cmbCalculoCosto.Visible = false;
            btnLimpiarBuscadorVendedores.Visible = true;
            btnLimpiarClientes.Visible = true;
            lblArticulo.Visible = false;
            lblCalculoCosto.Visible = false;
            lblDepartamento.Visible = false;
            lblCalculoCosto.Visible = false;
            lblClientes.Visible = true;
            lblVendedor.Visible = true;
        }

        /// <summary>
        /// Shows article and client filters, hides the currency row, and shows the seller row only
        /// when the licence version is not Standard.
        /// </summary>
        private void SoloFiltroFechasClienteArtVendedor()
        {
            edtArticulo.Visible = true;
            edtDepartamento.Visible = false;
            edtClientes.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                edtVendedor.Visible = true;
            }
            else
            {
                edtVendedor.Visible = false;
            }

            lblMoneda.Visible = false;
            cmbMoneda.Visible = false;


            btnBuscarArticulo.Visible = true;
            btnBuscarDepartamento.Visible = false;
            btnBuscarClientes.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnBuscarVendedores.Visible = true;
            }
            else
            {
                btnBuscarVendedores.Visible = false;
            }
            btnLimpiarArticulo.Visible = true;
            btnLimpiarDepartamento.Visible = false;
            cmbCalculoCosto.Visible = false;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnLimpiarBuscadorVendedores.Visible = true;
            }
            else
            {
                btnLimpiarBuscadorVendedores.Visible = false;
            }
            btnLimpiarClientes.Visible = true;
            lblArticulo.Visible = true;
            lblCalculoCosto.Visible = false;
            lblDepartamento.Visible = false;
            lblCalculoCosto.Visible = false;
            lblClientes.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                lblVendedor.Visible = true;
            }
            else
            {
                lblVendedor.Visible = false;
            }
        }

        /// <summary>
        /// Shows every filter, including the cost method; the seller row depends on the licence
        /// version, as in the other layouts.
        /// </summary>
        private void VerTodosFiltros()
        {
            edtArticulo.Visible = true;
            edtClientes.Visible = true;
            edtDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                edtVendedor.Visible = true;
            }
            else
            {
                edtVendedor.Visible = false;
            }
            btnBuscarArticulo.Visible = true;
            btnBuscarClientes.Visible = true;
            btnBuscarDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnBuscarVendedores.Visible = true;
            }
            else
            {
                btnBuscarVendedores.Visible = false;
            }
            btnLimpiarArticulo.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnLimpiarBuscadorVendedores.Visible = true;
            }
            else
            {
                btnLimpiarBuscadorVendedores.Visible = false;
            }
            btnLimpiarClientes.Visible = true;
            btnLimpiarDepartamento.Visible = true;
            cmbCalculoCosto.Visible = true;
            lblArticulo.Visible = true;
            lblCalculoCosto.Visible = true;
            lblClientes.Visible = true;
            lblDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                lblVendedor.Visible = true;
            }
            else
            {
                lblVendedor.Visible = false;
            }
            lblCalculoCosto.Visible = true;
        }

        /// <summary>
        /// Like VerTodosFiltros, but the final two assignments hide the cost-method row again,
        /// overriding the earlier true for its label.
        /// </summary>
        private void VerFiltrosArticuloClienteVendedorDepartamento()
        {
            edtArticulo.Visible = true;
            edtClientes.Visible = true;
            edtDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                edtVendedor.Visible = true;
            }
            else
            {
                edtVendedor.Visible = false;
            }

            btnBuscarArticulo.Visible = true;
            btnBuscarClientes.Visible = true;
            btnBuscarDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnBuscarVendedores.Visible = true;
            }
            else
            {
                btnBuscarVendedores.Visible = false;
            }
            btnLimpiarArticulo.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                btnLimpiarBuscadorVendedores.Visible = true;
            }
            else
            {
                btnLimpiarBuscadorVendedores.Visible = false;
            }
            btnLimpiarClientes.Visible = true;
            btnLimpiarDepartamento.Visible = true;
            lblArticulo.Visible = true;
            lblCalculoCosto.Visible = true;
            lblClientes.Visible = true;
            lblDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Standard)
            {
                lblVendedor.Visible = true;
            }
            else
            {
                lblVendedor.Visible = false;
            }
            cmbCalculoCosto.Visible = false;
            lblCalculoCosto.Visible = false;
        }


        private void InicializarBuscadorDepartamento()
        {
            this.buscadorDepartamento = new BuscadorDepartamento();
            this.buscadorDepartamento.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                departamentos = ids;
                string detalle = "";
                foreach (string descripcion in descripciones)
                {
                    detalle += descripcion + " , ";
                }
                edtDepartamento.Text = detalle;
            };
        }

        /// <summary>
        /// The same pattern as the department helper, writing the article ids and the article text
        /// box.
        /// </summary>
        private void InicializarBuscadorArticulos()
        {
            this.buscadorArticulos = new BuscadorArticulo();
            this.buscadorArticulos.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                articulos = ids;
                string detalle = "";
                foreach (string descripcion in descripciones)
                {
                    detalle += descripcion + " , ";
                }
                edtArticulo.Text = detalle;
            };
        }
        private void InicializarBuscadorClientes()
        {
            this.buscadorCliente = new BuscadorCliente();
            this.buscadorCliente.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                clientes = ids;
                string detalle = "";
                foreach (string descripcion in descripciones)
                {
                    detalle += descripcion + " , ";
                }
                edtClientes.Text = detalle;
            };
        }
        private void InicializarBuscadorVendedores()
        {
            this.buscadorVendedor = new BuscadorVendedor();
            this.buscadorVendedor.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                vendedores = ids;
                string detalle = "";
                foreach (string descripcion in descripciones)
                {
                    detalle += descripcion + " , ";
                }
                edtVendedor.Text = detalle;
            };
        }

        /// <summary>
        /// Buscar only opens the search; the selection comes back through the
        /// EventoResultadoBusqueda handler set up during initialisation.
        /// </summary>
        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            buscadorArticulos.Buscar();
        }

        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            buscadorDepartamento.Buscar();
        }

        private void btnBuscarVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.Buscar();
        }

        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }

        /// <summary>
        /// Resets the id array, the visible text and the helper's own selection together, so the
        /// next report and the next search both start without clients.
        /// </summary>
        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            clientes = new Guid[0];
            edtClientes.ResetText();
            buscadorCliente.LimpiarSeleccion();
        }

        private void btnLimpiarBuscadorVendedores_Click(object sender, EventArgs e)
        {
            vendedores = new Guid[0];
            edtVendedor.ResetText();
            buscadorVendedor.LimpiarSeleccion();
        }

        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            departamentos = new Guid[0];
            edtDepartamento.ResetText();
            buscadorDepartamento.LimpiarSeleccion();
        }

        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            articulos = new Guid[0];
            edtArticulo.ResetText();
            buscadorArticulos.LimpiarSeleccion();
        }

        /// <summary>
        /// A synchronous database call on the UI thread; selecting the main currency works by
        /// matching its Id against ValueMember mon_id_idt.
        /// </summary>
        private void CargarMonedas()
        {
            var monedas = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = (int)Funcionalidades.REPORTES, idPermiso = (int)TiposPermiso.LISTAR }, true).sp_info_MonedaTipoCambio();
            bsMoneda.DataSource = monedas;
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
        }

        /// <summary>
        /// Repeats the main-currency selection; it is used by the reset button after the list is
        /// already loaded.
        /// </summary>
        private void SetearPrimerRegistro()
        {
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
        }

        /// <summary>
        /// Attached to both pickers: the end picker cannot go below the start and the start cannot
        /// go past the end, so a start of day 5 makes day 4 unselectable as the end.
        /// </summary>
        private void dtpInicio_EditValueChanged(object sender, EventArgs e)
        {
            dtpFin.Properties.MinValue = dtpInicio.DateTime;
            dtpInicio.Properties.MaxValue = dtpFin.DateTime;
        }

        /// <summary>
        /// Only acts for the Standard licence, where the seller row is hidden; it closes the gap by
        /// stacking the remaining rows 31 px apart.
        /// </summary>
        private void ReposicionaControlesVersionLite(int numeroReporte)
        {
            if (VersionPV7.VersionLic == Versiones.Standard)
            {
                if (numeroReporte == (int)ReportesVentas.REP_VENT_ARTDEPCLIVEND)
                {
                    // Each row is computed from the one moved just before it, so the order
                    // matters: with the client label at 98, the department label lands at 129, its
                    // editor at 126 and its buttons at 122.
                    lblDepartamento.Location = new Point(lblDepartamento.Location.X, lblClientes.Location.Y + 31);
                    edtDepartamento.Location = new Point(edtDepartamento.Location.X, lblDepartamento.Location.Y - 3);
                    btnBuscarDepartamento.Location = new Point(btnBuscarDepartamento.Location.X, edtDepartamento.Location.Y - 4);
                    btnLimpiarDepartamento.Location = new Point(btnLimpiarDepartamento.Location.X, edtDepartamento.Location.Y - 4);


                    // Continuing from 129, the article label lands at 160, its editor at 157 and
                    // its buttons at 153.
                    lblArticulo.Location = new Point(lblArticulo.Location.X, lblDepartamento.Location.Y + 31);
                    edtArticulo.Location = new Point(edtArticulo.Location.X, lblArticulo.Location.Y - 3);
                    btnBuscarArticulo.Location = new Point(btnBuscarArticulo.Location.X, edtArticulo.Location.Y - 4);
                    btnLimpiarArticulo.Location = new Point(btnLimpiarArticulo.Location.X, edtArticulo.Location.Y - 4);

                    // The cost-method label lands at 191 and its combo at 188, and the buttons
                    // below land at 214.
                    lblCalculoCosto.Location = new Point(lblCalculoCosto.Location.X, lblArticulo.Location.Y + 31);
                    cmbCalculoCosto.Location = new Point(cmbCalculoCosto.Location.X, lblCalculoCosto.Location.Y - 3);

                    btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, cmbCalculoCosto.Location.Y + 26);
                    btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, cmbCalculoCosto.Location.Y + 26);
                }
                else if (numeroReporte == (int)ReportesVentas.REP_VENT_CLIDEP)
                {
                    // The article row takes over the hidden seller row's positions, and the
                    // buttons go 26 px below the department editor, at 185 with designer
                    // positions.
                    lblArticulo.Location = new Point(lblArticulo.Location.X, lblVendedor.Location.Y);
                    edtArticulo.Location = new Point(edtArticulo.Location.X, edtVendedor.Location.Y);
                    btnBuscarArticulo.Location = new Point(btnBuscarArticulo.Location.X, btnBuscarVendedores.Location.Y);
                    btnLimpiarArticulo.Location = new Point(btnLimpiarArticulo.Location.X, btnLimpiarBuscadorVendedores.Location.Y);
                    btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, edtDepartamento.Location.Y + 26);
                    btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, edtDepartamento.Location.Y + 26);
                }
            }

        }




        #endregion

        #region Diseño del formulario

        /// <summary>
        /// Holds the BindingSources created with it, so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private System.Windows.Forms.BindingSource bsArtCliVen;
        private System.Windows.Forms.BindingSource bsCliVen;
        /// <summary>
        /// Registered in InitializeComponent with bsVentaFormaPago under that name, so the loaded
        /// .frx file finds its rows by that name.
        /// </summary>
        private FastReport.Report rptFormaPago;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCalculoCosto;
        private DevExpress.XtraEditors.LabelControl lblCalculoCosto;
        private System.Windows.Forms.BindingSource bsCliVenDpto;
        private FastReport.Report rptClienteVendedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBuscadorVendedores;
        private DevExpress.XtraEditors.SimpleButton btnBuscarVendedores;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private FastReport.Report rptArtiClientVendedor;
        private FastReport.Report rptArtiDeptoClienVendedor;
        private FastReport.Report rptClienteDpto;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        /// <summary>
        /// The lookup's value is the currency id and its display is the currency name, but
        /// generators read the focused grid row for the exchange amount and symbol.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private System.Windows.Forms.BindingSource bsMoneda;
        private System.Windows.Forms.BindingSource bsVentaFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda1;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo1;
        private System.Windows.Forms.BindingSource bsArtDepClientVend;
        /// <summary>
        /// Used as the editor for the exchange-amount column, so the amount mask applied during
        /// initialisation affects how that column looks in the dropdown.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: each BindingSource starts with a result type as its schema, each report
        /// is registered with its BindingSource by name, and both date pickers share the same
        /// EditValueChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteVentasArticulos));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.bsArtCliVen = new System.Windows.Forms.BindingSource(this.components);
            this.bsCliVen = new System.Windows.Forms.BindingSource(this.components);
            this.rptFormaPago = new FastReport.Report();
            this.bsVentaFormaPago = new System.Windows.Forms.BindingSource(this.components);
            this.cmbCalculoCosto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCalculoCosto = new DevExpress.XtraEditors.LabelControl();
            this.bsCliVenDpto = new System.Windows.Forms.BindingSource(this.components);
            this.rptClienteVendedor = new FastReport.Report();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarBuscadorVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.rptArtiClientVendedor = new FastReport.Report();
            this.rptArtiDeptoClienVendedor = new FastReport.Report();
            this.bsArtDepClientVend = new System.Windows.Forms.BindingSource(this.components);
            this.rptClienteDpto = new FastReport.Report();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArtCliVen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCliVen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculoCosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCliVenDpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptClienteVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptArtiClientVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptArtiDeptoClienVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArtDepClientVend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptClienteDpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(251, 252);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 85;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(163, 26);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(117, 22);
            this.dtpInicio.TabIndex = 0;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            this.dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(384, 26);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(117, 22);
            this.dtpFin.TabIndex = 1;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            this.dtpFin.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(121, 30);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(35, 16);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(344, 30);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(384, 252);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 90;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // bsArtCliVen
            // 
            this.bsArtCliVen.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasArtClientesVendedor_Result);
            // 
            // bsCliVen
            // 
            this.bsCliVen.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasClientesVendedor_Result);
            // 
            // rptFormaPago
            // 
            this.rptFormaPago.ReportResourceString = resources.GetString("rptFormaPago.ReportResourceString");
            this.rptFormaPago.RegisterData(this.bsVentaFormaPago, "bsVentaFormaPago");
            // 
            // bsVentaFormaPago
            // 
            this.bsVentaFormaPago.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteFormasPago_Result);
            // 
            // cmbCalculoCosto
            // 
            this.cmbCalculoCosto.EditValue = "Promedio ponderado";
            this.cmbCalculoCosto.Location = new System.Drawing.Point(163, 222);
            this.cmbCalculoCosto.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCalculoCosto.Name = "cmbCalculoCosto";
            this.cmbCalculoCosto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbCalculoCosto.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCalculoCosto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbCalculoCosto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCalculoCosto.Properties.DropDownRows = 2;
            this.cmbCalculoCosto.Properties.Items.AddRange(new object[] {
            "Promedio ponderado",
            "Último precio de compra"});
            this.cmbCalculoCosto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCalculoCosto.Size = new System.Drawing.Size(337, 22);
            this.cmbCalculoCosto.TabIndex = 80;
            this.cmbCalculoCosto.ToolTip = "Estado del pedido";
            // 
            // lblCalculoCosto
            // 
            this.lblCalculoCosto.Location = new System.Drawing.Point(63, 225);
            this.lblCalculoCosto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCalculoCosto.Name = "lblCalculoCosto";
            this.lblCalculoCosto.Size = new System.Drawing.Size(96, 16);
            this.lblCalculoCosto.TabIndex = 146;
            this.lblCalculoCosto.Text = "Cálculo del costo";
            // 
            // bsCliVenDpto
            // 
            this.bsCliVenDpto.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasClientesVendedorDepto_Result);
            // 
            // rptClienteVendedor
            // 
            this.rptClienteVendedor.ReportResourceString = resources.GetString("rptClienteVendedor.ReportResourceString");
            this.rptClienteVendedor.RegisterData(this.bsCliVen, "bsCliVen");
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(474, 187);
            this.btnLimpiarArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarArticulo.TabIndex = 75;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(474, 154);
            this.btnLimpiarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarDepartamento.TabIndex = 60;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(440, 187);
            this.btnBuscarArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarArticulo.TabIndex = 70;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(56, 193);
            this.lblArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(102, 16);
            this.lblArticulo.TabIndex = 152;
            this.lblArticulo.Text = "Búsqueda Artículo";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(163, 191);
            this.edtArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(269, 22);
            this.edtArticulo.TabIndex = 65;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(440, 154);
            this.btnBuscarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarDepartamento.TabIndex = 55;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(17, 162);
            this.lblDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(140, 16);
            this.lblDepartamento.TabIndex = 149;
            this.lblDepartamento.Text = "Búsqueda Departamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(163, 159);
            this.edtDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(269, 22);
            this.edtDepartamento.TabIndex = 50;
            // 
            // btnLimpiarBuscadorVendedores
            // 
            this.btnLimpiarBuscadorVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBuscadorVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBuscadorVendedores.Location = new System.Drawing.Point(475, 122);
            this.btnLimpiarBuscadorVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarBuscadorVendedores.Name = "btnLimpiarBuscadorVendedores";
            this.btnLimpiarBuscadorVendedores.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarBuscadorVendedores.TabIndex = 45;
            this.btnLimpiarBuscadorVendedores.Text = "simpleButton9";
            this.btnLimpiarBuscadorVendedores.Click += new System.EventHandler(this.btnLimpiarBuscadorVendedores_Click);
            // 
            // btnBuscarVendedores
            // 
            this.btnBuscarVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarVendedores.Location = new System.Drawing.Point(441, 122);
            this.btnBuscarVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarVendedores.Name = "btnBuscarVendedores";
            this.btnBuscarVendedores.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarVendedores.TabIndex = 40;
            this.btnBuscarVendedores.Text = "simpleButton1";
            this.btnBuscarVendedores.Click += new System.EventHandler(this.btnBuscarVendedores_Click);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(44, 128);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(114, 16);
            this.lblVendedor.TabIndex = 157;
            this.lblVendedor.Text = "Búsqueda Vendedor";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(163, 127);
            this.edtVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(269, 22);
            this.edtVendedor.TabIndex = 35;
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(475, 90);
            this.btnLimpiarClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarClientes.TabIndex = 30;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(441, 90);
            this.btnBuscarClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarClientes.TabIndex = 25;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.Location = new System.Drawing.Point(59, 98);
            this.lblClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(98, 16);
            this.lblClientes.TabIndex = 161;
            this.lblClientes.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(163, 95);
            this.edtClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(269, 22);
            this.edtClientes.TabIndex = 20;
            // 
            // rptArtiClientVendedor
            // 
            this.rptArtiClientVendedor.ReportResourceString = resources.GetString("rptArtiClientVendedor.ReportResourceString");
            this.rptArtiClientVendedor.RegisterData(this.bsArtCliVen, "bsArtCliVen");
            // 
            // rptArtiDeptoClienVendedor
            // 
            this.rptArtiDeptoClienVendedor.ReportResourceString = resources.GetString("rptArtiDeptoClienVendedor.ReportResourceString");
            this.rptArtiDeptoClienVendedor.RegisterData(this.bsArtDepClientVend, "bsArtDepClientVend");
            // 
            // bsArtDepClientVend
            // 
            this.bsArtDepClientVend.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasClientesVendedorDepto_Result);
            // 
            // rptClienteDpto
            // 
            this.rptClienteDpto.ReportResourceString = resources.GetString("rptClienteDpto.ReportResourceString");
            this.rptClienteDpto.RegisterData(this.bsCliVenDpto, "bsCliVenDpto");
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(56, 64);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(105, 16);
            this.lblMoneda.TabIndex = 165;
            this.lblMoneda.Text = "Moneda cambiaria";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(163, 60);
            this.cmbMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtImporte});
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(338, 22);
            this.cmbMoneda.TabIndex = 10;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            // 
            // grdMonedas
            // 
            this.grdMonedas.ActiveFilterEnabled = false;
            this.grdMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMoneda1,
            this.colSimbolo1,
            this.colMontoCambiario});
            this.grdMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedas.OptionsView.ShowGroupPanel = false;
            this.grdMonedas.OptionsView.ShowIndicator = false;
            // 
            // colMoneda1
            // 
            this.colMoneda1.Caption = "Moneda";
            this.colMoneda1.FieldName = "mon_nombre_nbr";
            this.colMoneda1.Name = "colMoneda1";
            this.colMoneda1.OptionsColumn.AllowEdit = false;
            this.colMoneda1.OptionsColumn.AllowMove = false;
            this.colMoneda1.OptionsFilter.AllowFilter = false;
            this.colMoneda1.Visible = true;
            this.colMoneda1.VisibleIndex = 0;
            this.colMoneda1.Width = 348;
            // 
            // colSimbolo1
            // 
            this.colSimbolo1.Caption = "Símbolo";
            this.colSimbolo1.FieldName = "mon_simbolo_chr";
            this.colSimbolo1.Name = "colSimbolo1";
            this.colSimbolo1.OptionsColumn.AllowEdit = false;
            this.colSimbolo1.OptionsColumn.AllowMove = false;
            this.colSimbolo1.OptionsFilter.AllowFilter = false;
            this.colSimbolo1.Visible = true;
            this.colSimbolo1.VisibleIndex = 1;
            this.colSimbolo1.Width = 210;
            // 
            // colMontoCambiario
            // 
            this.colMontoCambiario.Caption = "Monto cambiario";
            this.colMontoCambiario.ColumnEdit = this.edtImporte;
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Width = 536;
            // 
            // ReporteVentasArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 321);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.edtClientes);
            this.Controls.Add(this.btnLimpiarBuscadorVendedores);
            this.Controls.Add(this.btnBuscarVendedores);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.edtVendedor);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.cmbCalculoCosto);
            this.Controls.Add(this.lblCalculoCosto);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteVentasArticulos";
            this.Text = "ReporteVentasArticulos";
            this.Load += new System.EventHandler(this.ReporteVentasArticulos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArtCliVen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCliVen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculoCosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCliVenDpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptClienteVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptArtiClientVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptArtiDeptoClienVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArtDepClientVend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptClienteDpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
