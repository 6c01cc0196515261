/*
 * Windows form that prints one of six sales reports, picked by the number in moduloCargado before
 * the form loads. On Load it fills captions, dates, the cost-method combo, six searchers and the
 * currency list, then shows, hides and moves the filter controls to suit that report. The Imprimir
 * button routes to a generator for the same number. Each generator checks the date range, runs a
 * stored procedure on a background task, binds the rows to the report's BindingSource, reloads the
 * .frx layout, sets the header and parameters, and shows the preview. The searchers write the
 * chosen ids into the Guid arrays that the generators turn into filter strings. The
 * emitiendoReporte flag turns away a second run while one is still in progress.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FastReport;
using FastReport.Data;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Vendedores.Buscadores;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class ReporteVentasExt : FormularioUsuarioAutenticado
    {
        #region Declaración de variables

        /// <summary>
        /// ruta del reporte de la venta por proveedor
        /// </summary>
        const string REP_VENT_PORPROVEEDOR = @".\reportes\vent_ReporteVentasPorProveedor.frx";

        /// <summary>
        /// ruta del reporte de la venta neta
        /// </summary>
        const string REP_VENT_NETAS = @".\reportes\vent_ReporteVentasNetas.frx";

        /// <summary>
        /// ruta del reporte de la venta por emisor de tarjeta
        /// </summary>
        const string REP_VENT_EMISORTARJ = @".\reportes\vent_ReporteVentasEmisorTarjeta.frx";

        /// <summary>
        /// ruta del reporte desglose de series
        /// </summary>
        const string REP_VENT_DESG = @".\reportes\vent_ReporteVentasDesgloseSeries.frx";

        /// <summary>
        /// ruta del reporte resumen de ventas por departamento
        /// </summary>
        const string REP_VENT_DEPTO = @".\reportes\vent_ReporteVentasDepartamento.frx";

        /// <summary>
        /// Path of the .frx layout for the profit-by-article report, reloaded into
        /// rptVentaGananciaArticulo on every print. Like the other paths it is relative, so it
        /// resolves against the process's current directory, not the assembly's folder.
        /// </summary>
        const string REP_VENT_GANANCAART = @".\reportes\vent_ReporteVentasGananciaArticulos.frx";

        /// <summary>
        /// Representa si se está emitiendo reporte en en la ruta de invocación.
        /// Esta variable es analizada antes de emitir el reporte.
        /// </summary>
        bool emitiendoReporte;

        /// <summary>
        /// Número del reporte cargado
        /// </summary>
        public int moduloCargado { get; set; }

        /// <summary>
        /// Ids de los artículos seleccionados en el buscador
        /// que usará el filtro
        /// </summary>
        Guid[] articulos = new Guid[] { };

        /// <summary>
        /// Ids de los proveedores seleccionados en el buscador
        /// que usará el filtro
        /// </summary>
        Guid[] proveedores = new Guid[] { };

        /// <summary>
        /// Ids de los comprobantes seleccionados en el buscador
        /// que usará el filtro
        /// </summary>
        Guid[] comprobantes = new Guid[] { };

        /// <summary>
        /// Ids de los clientes seleccionados en el buscador
        /// que usará el filtro
        /// </summary>
        Guid[] clientes = new Guid[] { };

        /// <summary>
        /// Ids picked in the department searcher. An empty array makes
        /// GenerarReporteVentaGananciaArticulo send an empty string for this filter.
        /// </summary>
        Guid[] departamentos = new Guid[] { };
        /// <summary>
        /// Ids picked in the vendor searcher, handled like departamentos. Under the Lite license
        /// the vendor controls are hidden, so this stays empty unless something else fills it.
        /// </summary>
        Guid[] vendedores = new Guid[] { };
        /// <summary>
        /// One searcher per filter, each created in InicializarControles during Load. The Limpiar
        /// handlers and btnResetearFiltro_Click call LimpiarSeleccion on them, so those handlers
        /// rely on Load having run first.
        /// </summary>
        BuscadorArticulo buscadorArticulos;
        BuscadorProveedor buscadorProveedor;
        BuscadorComprobantes buscadorComprobantes;
        BuscadorCliente buscadorCliente;
        BuscadorDepartamento buscadorDepartamento;
        BuscadorVendedor buscadorVendedor;

        /// <summary>
        /// reportes disponibles para ventas en formularios desde la 115 a la 121
        /// </summary>
        public enum ReportesVentas
        {
            /// <summary>
            /// reporte venta por proveedor
            /// </summary>
            REP_VENT_PROVEEDOR = 115,
            /// <summary>
            /// reporte ventas netas
            /// </summary>
            REP_VENT_NETAS = 116,
            /// <summary>
            /// reporte ventas por emisor de tarjeta
            /// </summary>
            REP_VENT_EMISORTARJETA = 117,
            /// <summary>
            /// reporte ganancia de artículo
            /// </summary>
            REP_VENT_GANANCIAART = 119,
            /// <summary>
            /// reporte resumen venta de departamento
            /// </summary>
            REP_VENT_RESUMENDEP = 120,
            /// <summary>
            /// reporte desglose de series
            /// </summary>
            REP_VENT_DESGLOSERIE = 121
        }
        #endregion

        /// <summary>
        /// Only builds the designer controls. The caller must set moduloCargado before the form is
        /// shown, because ReporteVentasExt_Load reads it to pick the layout and
        /// GenerarReporteVentas reads it to pick the query.
        /// </summary>
        public ReporteVentasExt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializa los controles.
        /// </summary>
        private void InicializarControles()
        {
            // Runs once from Load. Captions come first, then dates, combo and searchers, and the
            // currency list is loaded last so that EditValue can be matched against rows that
            // already exist.
            AsignarTextosAControles();
            // Setting both pickers fires dtpInicio_EditValueChanged, which ties the start's
            // MaxValue to the end and the end's MinValue to the start.
            AsignaFechaInicial();
            IniciarComboCalculoCosto();
            InicializarBuscadorArticulos();
            InicializarBuscadorProveedores();
            InicializarBuscadorComprobantes();
            InicializarBuscadorClientes();
            InicializarBuscadorDepartamentos();
            InicializarBuscadorVendedores();
            // The currency query runs synchronously on the UI thread, so Load waits for it.
            // SetearPrimerRegistro then assigns the main currency id once more.
            CargarMonedas();
            SetearPrimerRegistro();
        }

        /// <summary>
        /// Método que inicializa las fechas del componente DateEdit
        /// </summary>
        public void AsignaFechaInicial()
        {
            // Keeps the current time of day, unlike ResetearFechas, which stores midnight. The
            // generators drop or replace the time before querying, through .Date or
            // DateUtil.HoraMinima.
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;

        }
        /// <summary>
        /// valida el rango de las fechas inicio - fin
        /// </summary>
        /// <returns></returns>
        private bool ValidarFiltroFecha()
        {
            // The end is stretched to 23:59:59.999 of its day while the start is cut to midnight.
            // The check therefore fails only when the start falls on a later calendar day. A start
            // at 10:00 and an end at 08:00 on the same day still pass.
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null && (Convert.ToDateTime(dtpInicio.EditValue).Date > Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1)))

            {
                // Shows a dialog and blocks the report only for a reversed range. Every generator
                // returns at once on false.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.INFORMACION);
                return false;
            }

            // Either picker empty means false with no dialog, so Imprimir then does nothing
            // visible.
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asigna los textos a los controles mediante las cadenas del ressouce
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Captions and tooltips come from StringFormsUtil and replace the designer texts. The
            // comprobante label and its two buttons are not set here and keep their designer text.
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            this.lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            this.lblClientes.Text = StringFormsUtil._repTextoBuscadorCliente;
            this.lblVendedor.Text = StringFormsUtil._repTextoBuscadorVendedor;
            this.lblDepartamento.Text = StringFormsUtil._repTextoBuscadorDepartamento;
            this.lblArticulo.Text = StringFormsUtil._repTextoBuscadorArticulo;
            this.lblCalculoCosto.Text = StringFormsUtil._invlblRepVentaCalculoCosto;
            this.lblMoneda.Text = StringFormsUtil._segLblMonedaCambiaria;
            this.lblProveedor.Text = StringFormsUtil._repTextoBuscadorProveedor;
            this.cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;
            this.dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            this.dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            this.btnBuscarClientes.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarClientes.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.btnBuscarVendedores.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarBuscadorVendedores.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.cmbCalculoCosto.ToolTip = StringFormsUtil._invTooltipCalculoCosto;
        }

        /// <summary>
        /// Rebuilds the cost-method choices from StringFormsUtil, replacing the two items set in
        /// the designer.
        /// </summary>
        private void IniciarComboCalculoCosto()
        {
            // EditValue is assigned before the items are replaced. The designer disables typing in
            // this editor, so afterwards only listed items can be chosen.
            cmbCalculoCosto.EditValue = StringFormsUtil._genValDefaultCalculoCosto;
            cmbCalculoCosto.Properties.Items.Clear();
            // Item order is relied on elsewhere. GenerarReporteVentaGananciaArticulo maps
            // SelectedIndex 1 to tipoCalculo 3, and btnResetearFiltro_Click restores index 0.
            cmbCalculoCosto.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresCalculoCosto);
            cmbCalculoCosto.Properties.DropDownRows = 2;
            ValidacionUtil.AplicarEstiloCombobox(cmbCalculoCosto);
        }

        /// <summary>
        /// Returns at once. The report method is async void and is not awaited, so the query still
        /// runs while the form stays responsive.
        /// </summary>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporteVentas();
        }

        /// <summary>
        /// Metodo que lanza el reporte
        /// </summary>
        private async void GenerarReporteVentas()
        {
            // moduloCargado selects the generator. A value with no case, such as 118, which the
            // enum lacks, makes the click do nothing.
            switch (moduloCargado)
            {
                case (int)ReportesVentas.REP_VENT_PROVEEDOR:
                    GenerarReporteVentaPorProveedor();
                    break;
                case (int)ReportesVentas.REP_VENT_NETAS:
                    GenerarReporteVentasNetas();
                    break;
                case (int)ReportesVentas.REP_VENT_EMISORTARJETA:
                    GenerarReporteVentaEmisorTarjeta();
                    break;
                case (int)ReportesVentas.REP_VENT_GANANCIAART:
                    GenerarReporteVentaGananciaArticulo();
                    break;

                case (int)ReportesVentas.REP_VENT_RESUMENDEP:
                    GenerarReporteVentaDepartamento();
                    break;
                case (int)ReportesVentas.REP_VENT_DESGLOSERIE:
                    GenerarReporteDesgloseSeries();
                    break;

            }
        }

        /// <summary>
        /// Método que genera el reporte de venta de departamento
        /// </summary>
        private async void GenerarReporteVentaDepartamento()
        {
            // Read only for the main currency symbol. This report always prints in the main
            // currency and ignores cmbMoneda.
            var config = Configuracion.Core.Configuracion.Instancia(false);
            // Reentry guard. The flag is set only after validation, so a click during a previous
            // run's query returns here without any message.
            if (emitiendoReporte)
            {
                return;
            }

            if (ValidarFiltroFecha() == false) return;
            ValidarFiltroFecha();
            DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
            DateTime FechaFinal = dtpFin.DateTime;
            // The upper bound is built from the day after the chosen end, so the header prints
            // FechaFinal to show the end the user actually picked.
            DateTime fechaHasta = DateUtil.HoraMinima(dtpFin.DateTime.AddDays(1));

            string simboloMon = config.Localizacion.MonedaPrincipal.SimboloMoneda;
            try
            {
                // Set before the await so that clicks arriving while the query runs are turned
                // away at the guard above.
                emitiendoReporte = true;

                List<sp_rep_ReporteResumenVentaDepto_Result> datos = new List<sp_rep_ReporteResumenVentaDepto_Result>();
                // The stored procedure runs on a pool thread. Under the WinForms synchronization
                // context the code after the await resumes on the UI thread, where the
                // BindingSource and the report are touched.
                await Task.Run(() =>
                {
                    // Every query opens a new context. This procedure receives DateTime values,
                    // while most of the other generators pass quoted date strings.
                    datos = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteResumenVentaDepto(fechaDesde, fechaHasta).ToList();
                });

                // InitializeComponent registered this BindingSource with rptVentaDepartamento
                // under the name bsVentaResumenDepartamento. Assigning the list here is how the
                // rows reach the report.
                bsVentaResumenDepartamento.DataSource = datos;
                // The layout is reloaded from disk on each print, so a missing or changed .frx
                // shows up at this line and falls into the catch.
                rptVentaDepartamento.Load(REP_VENT_DEPTO);
                // CargarEncabezado takes a title and a filter description. The title dates are
                // formatted dd/MM/yyyy.
                rptVentaDepartamento.CargarEncabezado(string.Format("Resumen de venta por Departamento entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), FechaFinal.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoResumenDepto());
                // paramCalculoCosto gets the combo's item text, not its index.
                rptVentaDepartamento.SetParameterValue("paramCalculoCosto", cmbCalculoCosto.EditValue);

                rptVentaDepartamento.SetParameterValue("Simbolo", simboloMon);
                rptVentaDepartamento.Prepare();
                rptVentaDepartamento.Show();

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                // On any failure, whether a query error, a missing layout or a report error, the
                // flag is cleared so printing can be retried. Only the message goes to the
                // console, and the user sees no dialog.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Profit-by-article report. It is the only one that applies the client, vendor, department
        /// and article filters, and it passes the cost method to the procedure as a number.
        /// </summary>
        private async void GenerarReporteVentaGananciaArticulo()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha() == false) return;
            ValidarFiltroFecha();
            // The start is midnight of its day. The end is 23:59:59.999 of the chosen day, which
            // formats as 23:59:59 in the query string.
            DateTime fechaDesde = DateUtil.HoraMinima(Convert.ToDateTime(dtpInicio.EditValue).Date);
            DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
            // FormatearIdsParaSP turns a Guid array into the string the procedure takes. An empty
            // selection sends an empty string.
            string filtroArticulos = articulos.Length > 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
            string filtroCliente = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : string.Empty;
            string filtroVendedor = vendedores.Length > 0 ? StringUtil.FormatearIdsParaSP(vendedores) : string.Empty;
            string filtroDepartamento = departamentos.Length > 0 ? StringUtil.FormatearIdsParaSP(departamentos) : string.Empty;
            // Index 0, or no selection at all (-1), sends 1. Only the second item, index 1, sends
            // 3.
            int tipoCalculo = 1;
            if (cmbCalculoCosto.SelectedIndex == 1)
            {
                tipoCalculo = 3;
            }
            try
            {
                emitiendoReporte = true;
                List<sp_rep_ReporteGananciaPorArticulo_Result> datos = new List<sp_rep_ReporteGananciaPorArticulo_Result>();
                await Task.Run(() =>
                {
                    // Dates go as single-quoted strings, the start with a fixed midnight time. The
                    // remaining arguments follow the procedure's order: clients, vendors,
                    // departments, articles, then the cost type.
                    datos = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteGananciaPorArticulo("'" + fechaDesde.ToString("yyyy-MM-dd 00:00:00") + "'", "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'", filtroCliente, filtroVendedor, filtroDepartamento, filtroArticulos, tipoCalculo).ToList();
                });

                bsVentaGananciaArticulo.DataSource = datos;
                rptVentaGananciaArticulo.Load(REP_VENT_GANANCAART);
                // fechaHasta stays on the chosen end day, so the header can print it directly,
                // unlike the generators that move the bound to the next day.
                rptVentaGananciaArticulo.CargarEncabezado(string.Format("Ganancia por artículo entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaHasta.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoGananciaArticulo());
                rptVentaGananciaArticulo.Prepare();
                rptVentaGananciaArticulo.Show();

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }

        }
        /// <summary>
        /// Método que consigue el filtro aplicado a al reporte de venta de artículo
        /// </summary>
        /// <returns></returns>
        private string ConseguirFiltroAplicadoGananciaArticulo()
        {
            // The profit report's header gets an empty filter description.
            return string.Empty;
        }
        /// <summary>
        /// Método que consigue el filtro aplicado a al reporte de venta de departamento
        /// </summary>
        /// <returns></returns>
        private string ConseguirFiltroAplicadoResumenDepto()
        {
            // Uses the pickers' display text, so the header shows what the user sees rather than
            // the adjusted bounds sent to the query.
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}", dtpInicio.Text, dtpFin.Text);
        }

        /// <summary>
        /// Método que genera el reporte venta por proveedor
        /// </summary>
        private async void GenerarReporteVentaPorProveedor()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha() == false) return;
            ValidarFiltroFecha();
            DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
            DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
            // The rate comes from the row focused in the dropdown grid, not from
            // cmbMoneda.EditValue. With no focused row, or a row of another type, the cast gives
            // null.
            sp_info_MonedaTipoCambio_Result monedaCambiaria = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
            // A null row gives a rate of 1, so the amounts stay as the procedure returned them.
            decimal paramValorCambiario = monedaCambiaria != null ? monedaCambiaria.tca_monto_cambiario_imp : decimal.One;
            string filtroProveedores = proveedores.Length > 0 ? StringUtil.FormatearIdsParaSP(proveedores) : "";

            try
            {
                emitiendoReporte = true;

                List<sp_rep_ReporteVentasPorProveedor_Result> datos = new List<sp_rep_ReporteVentasPorProveedor_Result>();
                await Task.Run(() =>
                {
                    datos = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteVentasPorProveedor("'" + fechaDesde.ToString("yyyy-MM-dd 00:00:00") + "'", "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'", filtroProveedores).ToList();
                    // Conversion runs on the pool thread before binding. With a rate of 0.5, a
                    // MontoTotal of 200 becomes 100, and both cost fields are scaled by the same
                    // factor.
                    foreach (var item in datos)
                    {
                        item.CostoPrecioCompra *= paramValorCambiario;
                        item.MontoTotal *= paramValorCambiario;
                        item.CostoPromedioPonderado *= paramValorCambiario;
                    }
                });

                bsVentaPorProveedor.DataSource = datos;
                rptVentaPorProveedor.Load(REP_VENT_PORPROVEEDOR);
                rptVentaPorProveedor.CargarEncabezado(string.Format("Reporte detalle de ventas por proveedor entre el {0} hasta el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaHasta.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoPorProveedor());
                // The report receives the cost-method text and uses it to present its cost
                // columns. No cost type reaches the procedure here.
                rptVentaPorProveedor.SetParameterValue("paramCalculoCosto", cmbCalculoCosto.EditValue);
                rptVentaPorProveedor.Prepare();
                rptVentaPorProveedor.Show();

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Método que genera el reporte de venta neta
        /// </summary>
        private async void GenerarReporteVentasNetas()
        {
            // Supplies the fallback symbol when no currency row is focused.
            var config = Configuracion.Core.Configuracion.Instancia(false);

            if (emitiendoReporte) return;
            if (ValidarFiltroFecha() == false) return;
            ValidarFiltroFecha();
            DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
            DateTime FechaFinal = dtpFin.DateTime;
            DateTime fechaHasta = DateUtil.HoraMinima(dtpFin.DateTime.AddDays(1));

            // Both bounds are quoted strings with a time part. The upper one is HoraMinima of the
            // next day, which is why the header shows FechaFinal.
            string FechD = "'" + fechaDesde.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            string FechH = "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            Guid monedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            var monedaSeleccionada = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
            // Unlike the provider and card reports, nothing is converted locally. The chosen
            // currency id goes to the procedure, and the main currency is used when no row is
            // focused.
            var idMonedaImprime = monedaSeleccionada?.mon_id_idt ?? monedaPrincipal;
            // The symbol follows the same choice, so amounts and symbol refer to one currency.
            string simboloMon = monedaSeleccionada?.mon_simbolo_chr ?? config.Localizacion.MonedaPrincipal.SimboloMoneda;
            try
            {
                emitiendoReporte = true;

                var datos = await Task.Run(() =>
                {
                    ObjectResult<sp_rep_ReporteVentasNetas_Result> DatosResult = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteVentasNetas(FechD, FechH, idMonedaImprime.ToString());
                    // Rows are sorted on the pool thread: TipoComprobante descending, then
                    // Comprobante ascending within each type. ToList materializes the rows before
                    // the UI thread uses them.
                    return DatosResult.OrderByDescending(f => f.TipoComprobante).ThenBy(f => f.Comprobante).ToList();
                });

                bsVentasNetas.DataSource = datos;
                rptVentasNetas.Load(REP_VENT_NETAS);
                rptVentasNetas.CargarEncabezado(string.Format("Listado de ventas netas entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), FechaFinal.ToString("dd/MM/yyyy")), ConseguirFiltroAplicado());
                rptVentasNetas.SetParameterValue("Simbolo", simboloMon);
                rptVentasNetas.Prepare();
                rptVentasNetas.Show();

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Método que genera el reporte de desglose de series
        /// </summary>
        private async void GenerarReporteDesgloseSeries()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha() == false) return;
            ValidarFiltroFecha();
            DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
            DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
            // No comprobantes chosen sends an empty string.
            string filtroComprobantes = comprobantes.Length > 0 ? StringUtil.FormatearIdsParaSP(comprobantes) : "";
            try
            {
                emitiendoReporte = true;

                List<sp_rep_ReporteDesgloseSeries_Result> datos = new List<sp_rep_ReporteDesgloseSeries_Result>();
                await Task.Run(() =>
                {
                    datos = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteDesgloseSeries("'" + fechaDesde.ToString("yyyy-MM-dd 00:00:00") + "'", "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'", filtroComprobantes).ToList();
                });

                bsVentaDesgloseSerie.DataSource = datos;
                rptVentaDesgloseSerie.Load(REP_VENT_DESG);
                rptVentaDesgloseSerie.CargarEncabezado(string.Format("Reporte Desglose de Series por Venta entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaHasta.ToString("dd/MM/yyyy")), ConseguirFiltroAplicadoFechasComprobantes());

                rptVentaDesgloseSerie.Prepare();
                rptVentaDesgloseSerie.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// método que genera el reporte de venta por empisor de tarjeta
        /// </summary>
        private async void GenerarReporteVentaEmisorTarjeta()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha() == false) return;
            ValidarFiltroFecha();
            DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
            // The start is midnight of the chosen day. The end is HoraMinima of the following day,
            // so the header subtracts one day to print the chosen end.
            DateTime fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1));
            sp_info_MonedaTipoCambio_Result monedaCambiaria = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
            decimal paramValorCambiario = monedaCambiaria != null ? monedaCambiaria.tca_monto_cambiario_imp : decimal.One;
            try
            {
                emitiendoReporte = true;

                List<sp_rep_ReporteVentasEmisorTarjeta_Result> datos = new List<sp_rep_ReporteVentasEmisorTarjeta_Result>();
                await Task.Run(() =>
                {
                    datos = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteVentasEmisorTarjeta("'" + fechaDesde.ToString("yyyy-MM-dd HH:mm:ss") + "'", "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'").ToList();
                    foreach (var item in datos)
                    {
                        // Both amounts are scaled by the focused currency's rate, or by 1 without
                        // one. A rate of 2 turns an ImportePorTarjeta of 50 into 100.
                        item.ImportePorTarjeta *= paramValorCambiario;
                        item.ImporteTotalFactura *= paramValorCambiario;
                    }
                });

                bsVentaEmisorTarjeta.DataSource = datos;
                rptVentasEmisorTarjeta.Load(REP_VENT_EMISORTARJ);
                rptVentasEmisorTarjeta.CargarEncabezado(string.Format("Listado de ventas por emisor de tarjeta entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), fechaHasta.AddDays(-1).ToString("dd/MM/yyyy")), ConseguirFiltroAplicado());

                rptVentasEmisorTarjeta.Prepare();
                rptVentasEmisorTarjeta.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Método que consigue los filtros aplicads al reporte
        /// </summary>
        /// <returns></returns>
        private string ConseguirFiltroAplicadoPorProveedor()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Cálculo del Costo: {2}, Proveedores: {3}", dtpInicio.Text, dtpFin.Text, cmbCalculoCosto.EditValue, edtProveedor.Text.Length > 0 ? edtProveedor.Text : "Todos");
        }
        /// <summary>
        /// Shared by the net-sales and card-issuer headers: the two picker texts only.
        /// </summary>
        private string ConseguirFiltroAplicado()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}", dtpInicio.Text, dtpFin.Text);
        }

        private string ConseguirFiltroAplicadoFechasComprobantes()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Comprobantes: {2}", dtpInicio.Text, dtpFin.Text, edtComprobante.Text.Length > 0 ? edtComprobante.Text : "Todos");
        }

        /// <summary>
        /// Restores every filter to its starting state. Each clear handler also empties its
        /// searcher's selection, so reopening a searcher starts fresh.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFechas();
            btnLimpiarArticulo_Click(this, e);
            btnLimpiarDepartamento_Click(this, e);
            btnLimpiarBuscadorVendedores_Click(this, e);
            btnLimpiarClientes_Click(this, e);
            btnLimpiarComprobante_Click(this, e);
            btnLimpiarProveedor_Click(this, e);
            // The report methods read the grid's focused row rather than EditValue, so the focused
            // handle is moved as well as the value.
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            cmbMoneda.Properties.View.FocusedRowHandle = -1;
            // Selects the first cost-method item, the one StringFormsUtil lists first.
            CargarValorPorIndice(cmbCalculoCosto, 0);
        }

        /// <summary>
        /// The value is the item object itself, so EditValue matches a list entry exactly. An index
        /// outside the items fails with an exception.
        /// </summary>
        private void CargarValorPorIndice(ComboBoxEdit edit, int index)
        {
            object val = edit.Properties.Items[index];
            edit.EditValue = val;
        }

        /// <summary>
        /// Método que resetea los datos de los filtros
        /// </summary>
        private void ResetearFechas()
        {
            // Midnight of today, unlike AsignaFechaInicial, which keeps the current time. Each
            // assignment also fires dtpInicio_EditValueChanged.
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        /// <summary>
        /// moduloCargado must already be set when this runs. A value with no case leaves every
        /// filter visible at its designer position.
        /// </summary>
        private void ReporteVentasExt_Load(object sender, EventArgs e)
        {
            InicializarControles();
            switch (moduloCargado)
            {
                case (int)ReportesVentas.REP_VENT_PROVEEDOR:
                    FiltroVentasProveedor();
                    ReubicarControlesVentaPorProveedor();
                    break;
                case (int)ReportesVentas.REP_VENT_NETAS:
                    FiltroVentasNetas();
                    ReubicarControlesVentasNetas();
                    break;
                // The card-issuer report reuses the net-sales layout: dates and currency only.
                case (int)ReportesVentas.REP_VENT_EMISORTARJETA:
                    FiltroVentasNetas();
                    ReubicarControlesVentasNetas();
                    break;
                case (int)ReportesVentas.REP_VENT_GANANCIAART:
                    FiltrosGananciasPorArticulo();
                    ReubicarControlesVentaGananciaArticulos();

                    // Runs after ReubicarControlesVentaGananciaArticulos because it copies the
                    // vendor row's position as that method left it.
                    ReposicionaControlesVersionLite((int)ReportesVentas.REP_VENT_GANANCIAART);
                    break;
                case (int)ReportesVentas.REP_VENT_RESUMENDEP:
                    FiltroResumenVentasDepartamentos();
                    ReubicarControlesVentaResumenDepartamento();
                    break;
                case (int)ReportesVentas.REP_VENT_DESGLOSERIE:
                    FiltroVentasDesgloseSerie();
                    ReubicarControlesVentaDesgloseSerie();

                    break;
            }
        }
        /// <summary>
        /// Método que reposiciona los controles según formulario cargado.
        /// </summary>
        private void ReubicarControlesVentaPorProveedor()
        {
            // Every old position is captured before any move, because each row takes the slot of
            // the row above it. Designer Y values: moneda moves 75 to 49, the cost method 100 to
            // 75, the provider row 125 to 100, and the buttons go to 125.
            var ubicacionComprobante = edtComprobante.Location;
            var ubicacionlblComprobante = lblComprobantes.Location;
            var ubicacionMoneda = cmbMoneda.Location;
            var ubicacionlblMoneda = lblMoneda.Location;
            var ubicacionCalculoCosto = lblCalculoCosto.Location;
            var ubicacionCmbCalculoCosto = cmbCalculoCosto.Location;

            var ubicacionlblBuscadorProveedor = edtProveedor.Location;
            cmbMoneda.Location = new Point(cmbMoneda.Location.X, ubicacionComprobante.Y);
            lblMoneda.Location = new Point(lblMoneda.Location.X, ubicacionlblComprobante.Y);

            lblCalculoCosto.Location = new Point(lblCalculoCosto.Location.X, ubicacionlblMoneda.Y);
            cmbCalculoCosto.Location = new Point(cmbCalculoCosto.Location.X, ubicacionMoneda.Y);

            // The label takes lblCalculoCosto's Y (103) and the editor takes cmbCalculoCosto's
            // (100), keeping the 3-pixel label offset the designer uses.
            lblProveedor.Location = new Point(lblProveedor.Location.X, ubicacionCalculoCosto.Y);
            edtProveedor.Location = new Point(edtProveedor.Location.X, ubicacionCmbCalculoCosto.Y);
            btnBuscarProveedor.Location = new Point(btnBuscarProveedor.Location.X, ubicacionCmbCalculoCosto.Y);

            btnLimpiarProveedor.Location = new Point(btnLimpiarProveedor.Location.X, ubicacionCmbCalculoCosto.Y);
            // Print and reset move up to edtProveedor's old row, the first row left free after the
            // shift.
            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, ubicacionlblBuscadorProveedor.Y);

            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, ubicacionlblBuscadorProveedor.Y);
        }

        /// <summary>
        /// Also used for the card-issuer report. With designer values the currency row moves from
        /// 75 to 49 and the buttons take its old row at 75.
        /// </summary>
        private void ReubicarControlesVentasNetas()
        {
            var ubicacionComprobante = edtComprobante.Location;
            var ubicacionlblComprobante = lblComprobantes.Location;
            var ubicacionMoneda = cmbMoneda.Location;

            cmbMoneda.Location = new Point(cmbMoneda.Location.X, ubicacionComprobante.Y);
            lblMoneda.Location = new Point(lblMoneda.Location.X, ubicacionlblComprobante.Y);

            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, ubicacionMoneda.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, ubicacionMoneda.Y);
        }

        /// <summary>
        /// Packs the five visible rows upward, starting at the comprobante row, which this report
        /// hides. With designer Y values the order becomes: cost 49, clients 75, vendor 100,
        /// department 125, article 151, and the buttons go to 180. All positions are read before
        /// any move.
        /// </summary>
        private void ReubicarControlesVentaGananciaArticulos()
        {
            var ubicacionComprobante = edtComprobante.Location;
            var ubicacionlblComprobante = lblComprobantes.Location;
            var ubicacionMoneda = cmbMoneda.Location;
            var ubicacionlblMoneda = lblMoneda.Location;

            var ubicacionCalculoCosto = lblCalculoCosto.Location;
            var ubicacionCmbCalculoCosto = cmbCalculoCosto.Location;

            var ubicacionProveedor = lblProveedor.Location;
            var ubicacionTxtProveedor = edtProveedor.Location;

            var ubicacionCliente = lblClientes.Location;
            var ubicacionEdtCliente = edtClientes.Location;

            var ubicacionVendedor = lblVendedor.Location;

            lblCalculoCosto.Location = new Point(lblCalculoCosto.Location.X, ubicacionlblComprobante.Y);
            cmbCalculoCosto.Location = new Point(cmbCalculoCosto.Location.X, ubicacionComprobante.Y);

            lblClientes.Location = new Point(lblClientes.Location.X, ubicacionlblMoneda.Y);
            edtClientes.Location = new Point(edtClientes.Location.X, ubicacionMoneda.Y);
            btnBuscarClientes.Location = new Point(btnBuscarClientes.Location.X, ubicacionMoneda.Y);
            btnLimpiarClientes.Location = new Point(btnLimpiarClientes.Location.X, ubicacionMoneda.Y);

            lblVendedor.Location = new Point(lblVendedor.Location.X, ubicacionCalculoCosto.Y);
            edtVendedor.Location = new Point(edtVendedor.Location.X, ubicacionCmbCalculoCosto.Y);
            btnBuscarVendedores.Location = new Point(btnBuscarVendedores.Location.X, ubicacionCmbCalculoCosto.Y);
            btnLimpiarBuscadorVendedores.Location = new Point(btnLimpiarBuscadorVendedores.Location.X, ubicacionCmbCalculoCosto.Y);

            lblDepartamento.Location = new Point(lblDepartamento.Location.X, ubicacionProveedor.Y);
            edtDepartamento.Location = new Point(edtDepartamento.Location.X, ubicacionTxtProveedor.Y);
            btnBuscarDepartamento.Location = new Point(btnBuscarDepartamento.Location.X, ubicacionTxtProveedor.Y);
            btnLimpiarDepartamento.Location = new Point(btnLimpiarDepartamento.Location.X, ubicacionTxtProveedor.Y);

            lblArticulo.Location = new Point(lblArticulo.Location.X, ubicacionCliente.Y);
            edtArticulo.Location = new Point(edtArticulo.Location.X, ubicacionEdtCliente.Y);
            btnBuscarArticulo.Location = new Point(btnBuscarArticulo.Location.X, ubicacionEdtCliente.Y);
            btnLimpiarArticulo.Location = new Point(btnLimpiarArticulo.Location.X, ubicacionEdtCliente.Y);

            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, ubicacionVendedor.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, ubicacionVendedor.Y);
        }

        /// <summary>
        /// With designer values the cost method moves from 100 to 49 and the buttons take the
        /// currency row at 75.
        /// </summary>
        private void ReubicarControlesVentaResumenDepartamento()
        {
            var ubicacionComprobante = edtComprobante.Location;
            var ubicacionlblComprobante = lblComprobantes.Location;
            var ubicacionMoneda = cmbMoneda.Location;

            lblCalculoCosto.Location = new Point(lblCalculoCosto.Location.X, ubicacionlblComprobante.Y);
            cmbCalculoCosto.Location = new Point(cmbCalculoCosto.Location.X, ubicacionComprobante.Y);

            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, ubicacionMoneda.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, ubicacionMoneda.Y);
        }

        /// <summary>
        /// Comprobante keeps its row at 49, so only the buttons move, to the hidden currency row at
        /// 75.
        /// </summary>
        private void ReubicarControlesVentaDesgloseSerie()
        {
            var ubicacionComprobante = cmbMoneda.Location;

            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, ubicacionComprobante.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, ubicacionComprobante.Y);
        }

        /// <summary>
        /// Método que hace visible, invisible los controles en venta por proveedor
        /// </summary>
        private void FiltroVentasProveedor()
        {
            // lblCalculoCosto is set false here and true again at the end. The last assignment
            // wins, so the label shows.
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
            lblArticulo.Visible = false;
            lblCalculoCosto.Visible = false;
            lblClientes.Visible = false;
            lblDepartamento.Visible = false;
            lblVendedor.Visible = false;
            lblComprobantes.Visible = false;
            edtComprobante.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;

            // Net result: dates, currency, cost method and provider are shown.
            cmbMoneda.Visible = true;
            lblMoneda.Visible = true;
            lblProveedor.Visible = true;
            edtProveedor.Visible = true;
            btnBuscarProveedor.Visible = true;
            btnLimpiarProveedor.Visible = true;
            cmbCalculoCosto.Visible = true;
            lblCalculoCosto.Visible = true;
        }

        /// <summary>
        /// Método que hace visible, invisible los controles en desglose de series
        /// </summary>
        private void FiltroVentasDesgloseSerie()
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
            lblArticulo.Visible = false;
            lblCalculoCosto.Visible = false;
            lblClientes.Visible = false;
            lblDepartamento.Visible = false;
            lblVendedor.Visible = false;

            // Currency, provider and cost method are hidden. Only dates and comprobantes remain.
            cmbMoneda.Visible = false;
            lblMoneda.Visible = false;
            lblProveedor.Visible = false;
            edtProveedor.Visible = false;
            btnBuscarProveedor.Visible = false;
            btnLimpiarProveedor.Visible = false;
            cmbCalculoCosto.Visible = false;
            lblCalculoCosto.Visible = false;

            lblComprobantes.Visible = true;
            edtComprobante.Visible = true;
            btnCuscarComprobante.Visible = true;
            btnLimpiarComprobante.Visible = true;
        }

        /// <summary>
        /// Shared by the net-sales and card-issuer reports: dates and currency only.
        /// </summary>
        private void FiltroVentasNetas()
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
            lblArticulo.Visible = false;
            lblCalculoCosto.Visible = false;
            lblClientes.Visible = false;
            lblDepartamento.Visible = false;
            lblVendedor.Visible = false;

            lblProveedor.Visible = false;
            edtProveedor.Visible = false;
            btnBuscarProveedor.Visible = false;
            btnLimpiarProveedor.Visible = false;
            cmbCalculoCosto.Visible = false;
            lblCalculoCosto.Visible = false;
            lblComprobantes.Visible = false;
            edtComprobante.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;
            cmbMoneda.Visible = true;
            lblMoneda.Visible = true;

        }

        /// <summary>
        /// Método que hace visible, invisible los controles en ganancia por artículo
        /// </summary>
        private void FiltrosGananciasPorArticulo()
        {
            btnBuscarArticulo.Visible = true;
            btnBuscarClientes.Visible = true;
            btnBuscarDepartamento.Visible = true;
            // Under the Lite license the vendor search, clear button, box and label are all
            // hidden. ReposicionaControlesVersionLite then closes the gap.
            if (VersionPV7.VersionLic != Versiones.Lite)
            {
                btnBuscarVendedores.Visible = true;
            }
            else
            {
                btnBuscarVendedores.Visible = false;
            }
            btnLimpiarArticulo.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Lite)
            {
                btnLimpiarBuscadorVendedores.Visible = true;
            }
            else
            {
                btnLimpiarBuscadorVendedores.Visible = false;
            }
            btnLimpiarClientes.Visible = true;
            btnLimpiarDepartamento.Visible = true;
            edtArticulo.Visible = true;
            edtClientes.Visible = true;
            edtDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Lite)
            {
                edtVendedor.Visible = true;
            }
            else
            {
                edtVendedor.Visible = false;
            }
            lblArticulo.Visible = true;
            lblCalculoCosto.Visible = true;
            lblClientes.Visible = true;
            lblDepartamento.Visible = true;
            if (VersionPV7.VersionLic != Versiones.Lite)
            {
                lblVendedor.Visible = true;
            }
            else
            {
                lblVendedor.Visible = false;
            }

            cmbCalculoCosto.Visible = true;
            lblCalculoCosto.Visible = true;
            // This report prints without currency conversion, so the currency selector is hidden.
            cmbMoneda.Visible = false;
            lblMoneda.Visible = false;
            lblProveedor.Visible = false;
            edtProveedor.Visible = false;
            btnBuscarProveedor.Visible = false;
            btnLimpiarProveedor.Visible = false;
            lblComprobantes.Visible = false;
            edtComprobante.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;
        }

        /// <summary>
        /// Método que hace visible, invisible los controles en venta resumen de departamento
        /// </summary>
        private void FiltroResumenVentasDepartamentos()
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
            lblArticulo.Visible = false;
            // Only the cost method is shown among the filters, next to the dates.
            lblCalculoCosto.Visible = true;
            lblClientes.Visible = false;
            lblDepartamento.Visible = false;
            lblVendedor.Visible = false;

            lblProveedor.Visible = false;
            edtProveedor.Visible = false;
            btnBuscarProveedor.Visible = false;
            btnLimpiarProveedor.Visible = false;
            cmbMoneda.Visible = false;
            lblMoneda.Visible = false;
            cmbCalculoCosto.Visible = true;
            lblComprobantes.Visible = false;
            edtComprobante.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;

        }
        /// <summary>
        /// Inicializa el buscador de artículos
        /// </summary>
        private void InicializarBuscadorArticulos()
        {
            // The searcher is built once per form. Its selection persists between clicks until a
            // clear handler calls LimpiarSeleccion.
            buscadorArticulos = new BuscadorArticulo();
            buscadorArticulos.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                // Each result replaces the previous ids rather than adding to them.
                articulos = ids;

                string valoresAMostrar = "";
                foreach (string value in descripciones)
                {
                    // Every description gets a trailing separator, so A and B show as "A , B , ".
                    // An empty result leaves the box empty.
                    valoresAMostrar = valoresAMostrar + value + " , ";
                }

                edtArticulo.Text = valoresAMostrar;
            };
        }

        /// <summary>
        /// Same pattern as the article searcher, feeding vendedores and edtVendedor.
        /// </summary>
        private void InicializarBuscadorVendedores()
        {
            buscadorVendedor = new BuscadorVendedor();
            buscadorVendedor.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                vendedores = ids;

                string valoresAMostrar = "";
                foreach (string value in descripciones)
                {
                    valoresAMostrar = valoresAMostrar + value + " , ";
                }

                edtVendedor.Text = valoresAMostrar;
            };
        }

        /// <summary>
        /// Same pattern, feeding departamentos and edtDepartamento.
        /// </summary>
        private void InicializarBuscadorDepartamentos()
        {
            buscadorDepartamento = new BuscadorDepartamento();
            buscadorDepartamento.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                departamentos = ids;

                string valoresAMostrar = "";
                foreach (string value in descripciones)
                {
                    valoresAMostrar = valoresAMostrar + value + " , ";
                }

                edtDepartamento.Text = valoresAMostrar;
            };
        }

        /// <summary>
        /// Same pattern, feeding clientes and edtClientes.
        /// </summary>
        private void InicializarBuscadorClientes()
        {
            buscadorCliente = new BuscadorCliente();
            buscadorCliente.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                clientes = ids;

                string valoresAMostrar = string.Empty;
                foreach (string value in descripciones)
                {
                    valoresAMostrar = valoresAMostrar + value + " , ";
                }

                edtClientes.Text = valoresAMostrar;
            };
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            buscadorProveedor.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                proveedores = ids;

                string valoresAMostrar = "";
                foreach (string value in descripciones)
                {
                    valoresAMostrar = valoresAMostrar + value + " , ";
                }

                edtProveedor.Text = valoresAMostrar;
            };
        }

        /// <summary>
        /// Same pattern, feeding comprobantes and the text used by the breakdown report's header.
        /// </summary>
        private void InicializarBuscadorComprobantes()
        {
            buscadorComprobantes = new BuscadorComprobantes();
            buscadorComprobantes.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                comprobantes = ids;

                string valoresAMostrar = "";
                foreach (string value in descripciones)
                {
                    valoresAMostrar = valoresAMostrar + value + " , ";
                }

                edtComprobante.Text = valoresAMostrar;
            };
        }



        /// <summary>
        /// Opens the article searcher. The result arrives through the handler wired in
        /// InicializarBuscadorArticulos.
        /// </summary>
        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            buscadorArticulos.Buscar();
        }

        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            ElegirDepartamentoBusqueda();
        }

        private void btnBuscarVendedores_Click(object sender, EventArgs e)
        {
            ElegirVendedorBusqueda();
        }

        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            ElegirClienteBusqueda();
        }

        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            // Each clear resets three things together: the id array, the visible text and the
            // searcher's own selection. Leaving one out would let the header and the query
            // disagree.
            clientes = new Guid[] { };
            edtClientes.ResetText();
            buscadorCliente.LimpiarSeleccion();
        }

        private void btnLimpiarBuscadorVendedores_Click(object sender, EventArgs e)
        {
            vendedores = new Guid[] { };
            edtVendedor.ResetText();
            buscadorVendedor.LimpiarSeleccion();
        }

        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            departamentos = new Guid[] { };
            edtDepartamento.ResetText();
            buscadorDepartamento.LimpiarSeleccion();
        }

        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            articulos = new Guid[] { };
            edtArticulo.ResetText();
            buscadorArticulos.LimpiarSeleccion();
        }

        /// <summary>
        /// Efectúa la carga de monedas en el GridLookupEdit
        /// </summary>
        private void CargarMonedas()
        {
            // Runs on the UI thread during Load with a new context. The procedure's result is
            // assigned straight to bsMoneda.
            var contexto = DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData() { idFuncionabilidad = 1, idPermiso = 1 });
            var monedas = contexto.sp_info_MonedaTipoCambio();
            bsMoneda.DataSource = monedas;
            // EditValue is matched against ValueMember mon_id_idt, so the main currency's Guid
            // selects its row in the lookup.
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
        }

        private void SetearPrimerRegistro()
        {
            // Assigns the same main currency id that CargarMonedas just set.
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            // Opens the provider searcher. The result arrives through the handler wired in
            // InicializarBuscadorProveedores.
            buscadorProveedor.Buscar();

        }

        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            proveedores = new Guid[] { };
            edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        /// <summary>
        /// método que elige la busqueda del cliente
        /// </summary>
        private void ElegirClienteBusqueda()
        {
            buscadorCliente.Buscar();
        }

        /// <summary>
        /// Método que captura todo lo de la busqueda de cliente
        /// </summary>
        /// <param name="criterioBusqueda"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<Common.Modelos.BusquedaCliente> EventoBusquedaCliente(string criterioBusqueda)
        {
            // Builds a case-insensitive substring search over clients on the IQueryable from
            // GetFuenteDatos. Nothing runs until ToList. Stored code and name are trimmed and
            // upper-cased, so "ab" matches a code " XAB1 ". An empty criterion matches every
            // client.
            ControladorGenerico<cli_cliente> controlador = new ControladorGenerico<cli_cliente>(true, true);
            System.Linq.IQueryable<cli_cliente> fuenteDatos = controlador.GetFuenteDatos();
            return fuenteDatos.Where(p => (p.cli_codigo_cod.Trim().ToUpper().Contains(criterioBusqueda.ToUpper()) || (p.cli_nombre_dsc.Trim().ToUpper().Contains(criterioBusqueda.ToUpper())))).Select(p => new Common.Modelos.BusquedaCliente()
            {
                Id = p.cli_id_idt,
                Nombre = p.cli_nombre_dsc,
                Codigo = p.cli_codigo_cod
            }).ToList();
        }

        /// <summary>
        /// método que elige el departamento
        /// </summary>
        private void ElegirDepartamentoBusqueda()
        {
            buscadorDepartamento.Buscar();
        }

        /// <summary>
        /// método que captura todos los datos del departamento
        /// </summary>
        /// <param name="criterioBusqueda"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<Common.Modelos.BusquedaDepartamento> EventoBusquedaDepartamento(string criterioBusqueda)
        {
            // Departments are read from inv_familia and matched on code or name the same way as
            // clients.
            ControladorGenerico<inv_familia> controlador = new ControladorGenerico<inv_familia>(true, true);
            System.Linq.IQueryable<inv_familia> fuenteDatos = controlador.GetFuenteDatos();
            return fuenteDatos.Where(p => (p.fam_codigo_cod.Trim().ToUpper().Contains(criterioBusqueda.ToUpper()) || (p.fam_nombre_nbr.Trim().ToUpper().Contains(criterioBusqueda.ToUpper())))).Select(p => new Common.Modelos.BusquedaDepartamento()
            {
                Id = p.fam_id_idt,
                Nombre = p.fam_nombre_nbr,
                Codigo = p.fam_codigo_cod,
            }).ToList();
        }

        /// <summary>
        /// Método que elige la busqueda del vendedor
        /// </summary>
        private void ElegirVendedorBusqueda()
        {
            buscadorVendedor.Buscar();
        }

        /// <summary>
        /// Método que trae toda la info del vendedor
        /// </summary>
        /// <param name="criterioBusqueda"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<Common.Modelos.BusquedaVendedor> EventoBusquedaVendedor(string criterioBusqueda)
        {
            ControladorGenerico<fac_vendedor> controlador = new ControladorGenerico<fac_vendedor>(true, true);
            System.Linq.IQueryable<fac_vendedor> fuenteDatos = controlador.GetFuenteDatos();
            // The vendor code is compared without Trim, while the name is trimmed before matching.
            return fuenteDatos.Where(p => (p.vnd_codigo_cod.ToUpper().Contains(criterioBusqueda.ToUpper()) || (p.vnd_nombre_nbr.Trim().ToUpper().Contains(criterioBusqueda.ToUpper())))).Select(p => new Common.Modelos.BusquedaVendedor()
            {
                Id = p.vnd_id_idt,
                Nombre = p.vnd_nombre_nbr,
                Codigo = p.vnd_codigo_cod,
            }).ToList();
        }

        private void btnCuscarComprobante_Click(object sender, EventArgs e)
        {
            // Opens the comprobante searcher. Its result fills comprobantes and edtComprobante.
            buscadorComprobantes.Buscar();
        }


        private void btnLimpiarComprobante_Click(object sender, EventArgs e)
        {
            comprobantes = new Guid[] { };
            edtComprobante.ResetText();
            buscadorComprobantes.LimpiarSeleccion();
        }

        /// <summary>
        /// Shared by both pickers. Each change re-ties the bounds, so the start cannot be set past
        /// the current end nor the end before the current start.
        /// </summary>
        private void dtpInicio_EditValueChanged(object sender, EventArgs e)
        {
            dtpInicio.Properties.MaxValue = dtpFin.DateTime;
            dtpFin.Properties.MinValue = dtpInicio.DateTime;
        }

        private void ReposicionaControlesVersionLite(int numeroReporte)
        {
            // 119 is REP_VENT_GANANCIAART. Under Lite the article row takes the hidden vendor row,
            // at 100 after ReubicarControlesVentaGananciaArticulos.
            if (VersionPV7.VersionLic == Licencia.Versiones.Lite && numeroReporte == 119)
            {
                lblArticulo.Location = new Point(lblArticulo.Location.X, lblVendedor.Location.Y);
                edtArticulo.Location = new Point(edtArticulo.Location.X, edtVendedor.Location.Y);
                btnBuscarArticulo.Location = new Point(btnBuscarArticulo.Location.X, btnBuscarVendedores.Location.Y);
                btnLimpiarArticulo.Location = new Point(btnLimpiarArticulo.Location.X, btnLimpiarBuscadorVendedores.Location.Y);

                // The buttons sit one row below the department editor. With designer values that
                // editor was moved to 125, so the buttons land at 156.
                btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, edtDepartamento.Location.Y + 31);
                btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, edtDepartamento.Location.Y + 31);

            }
        }
    }
}
