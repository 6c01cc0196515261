/*
 * Builds a purchases report over a date range and shows it as either a summary or a detailed
 * FastReport layout, optionally limited to suppliers picked in a search dialog. Suppliers chosen
 * in the searcher arrive through its result event, which stores their ids in a field that the
 * report queries read. Printing first validates the dates. It then loads rows on a background
 * task, from a view for the summary or a stored procedure for the detail. Finally it binds the
 * rows to the designer's binding source and fills the report header and parameters before showing
 * it. A flag blocks a second print while one is running.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using System;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class ReporteGeneralCompras : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        private ControladorGenerico<com_proveedor> ctrlProveedor;
        const string REPORTE = @".\reportes\comp_ReporteGeneralCompras.frx";
        const string REPORTERESUMIDO = @".\reportes\comp_ReporteResumidoCompras.frx";
        BuscadorProveedor buscadorProveedor;
        /// <summary>
        /// Empty array means no supplier filter; search results replace the whole array rather than
        /// adding to it.
        /// </summary>
        private Guid[] proveedores = new Guid[0];
        /// <summary>
        /// Set while GenerarReporte is awaiting, so repeated clicks return at once instead of
        /// starting overlapping queries.
        /// </summary>
        private bool emitiendoReporte;

        public ReporteGeneralCompras()
        {
            // Must run first, because InicializarControles sets texts on the controls created
            // here.
            InitializeComponent();
            ctrlProveedor = new ControladorGenerico<com_proveedor>();
            InicializarControles();
        }
        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            InicializarBuscadorProveedores();
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            buscadorProveedor.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                proveedores = ids;
                var nombreProveedores = string.Empty;
                foreach (var nombre in descripciones)
                {
                    nombreProveedores = nombreProveedores + nombre + " , ";
                }
                edtProveedor.Text = nombreProveedores;
            };
        }

        public void AsignaFechaInicial()
        {
            this.dtpInicio.EditValue = DateTime.Now;
            this.dtpFin.EditValue = DateTime.Now;
        }
        private bool ValidarFiltroFecha()
        {
            // An empty date returns false without a message. Start is midnight of its day and end
            // is the last millisecond of its day, so equal dates pass. For example, start on the
            // 5th and end on the 4th gives 5th 00:00 > 4th 23:59:59.999, so the dialog shows.
            if (this.dtpInicio.EditValue != null && this.dtpFin.EditValue != null)
            {
                var fechaDesde = Convert.ToDateTime(this.dtpInicio.EditValue).Date;
                var fechaHasta = Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                if (fechaDesde > fechaHasta)
                {
                    FrmDialogo _frmMensaje = new FrmDialogo();

                    _frmMensaje.Show(StringFormsUtil._genTitMsjCYLERIX,
                                       StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                                       FrmDialogo.ImagenDialogo.Information,
                                       FrmDialogo.BotonDialogo.Ok);
                    return false;
                }
                return true;
            }
            return false;
        }
        private void AsignarTextosAControles()
        {
            // Replaces the designer's placeholder texts and tooltips with the shared strings.
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.lblProveedor.Text = StringFormsUtil._labelBuscarProveedor;
            this.lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            this.lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            this.chkResumido.Text = StringFormsUtil._labelResumido;
            this.chkAnuladas.Text = StringFormsUtil._labelAnuladas;
            this.chkResumido.ToolTip = StringFormsUtil._tooltipFiltroResumidoDetallado;
            this.chkAnuladas.ToolTip = StringFormsUtil._tooltipFiltroAnuladas;
            this.dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            this.dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }
        private async void GenerarReporte()
        {
            Configuracion.Core.Configuracion config = Configuracion.Core.Configuracion.Instancia();
            if(emitiendoReporte)
            {
                return;
            }
            // Set before validation; if validation fails, control still reaches the reset at the
            // end of the method.
            emitiendoReporte = true;
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();

                DateTime fechaDesde = DateUtil.HoraMinima(Convert.ToDateTime(this.dtpInicio.EditValue).Date);
                // Upper bound is midnight of the day after the chosen end date, e.g. end
                // 2024-03-05 gives 2024-03-06 00:00, so every purchase on the end date is
                // included; the summary leaves out a purchase stamped at that midnight.
                DateTime fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1));
                // The chosen end date itself, used only for the displayed parameter, while
                // fechaHasta is the exclusive query bound.
                DateTime fechafinal = Convert.ToDateTime(this.dtpFin.EditValue).Date;
                // Only the stored-procedure branch receives this state; the summary branch relies
                // on the Anulada filter alone.
                var filtroEstado = "Procesado";
                if (this.chkAnuladas.Checked)
                {
                    filtroEstado = "Anulado";
                }
                // 1 when checked, else 0; both branches keep only rows whose Anulada equals this
                // value.
                byte anulada = Convert.ToByte(chkAnuladas.Checked);
                // An empty string is passed to the procedure when no supplier is selected.
                string filtroProveedores = proveedores.Length > 0 ? StringUtil.FormatearIdsParaSP(proveedores) : "";
                try
                {
                    // E.g. Anuladas checked and Resumido unchecked gives "Reporte de Compras
                    // Anuladas (detallado)".
                    var titulo = string.Format("Reporte {0} {1}", this.chkAnuladas.Checked ? "de Compras Anuladas": "General de Compras", this.chkResumido.Checked ? "(resumido)" : "(detallado)");
                    if (chkResumido.Checked)
                    {
                        // The query runs off the UI thread; after the await, execution resumes on
                        // the UI thread, so the binding source and report are touched there.
                        var list = await Task.Run(() =>
                        {
                            // Each run opens a new context; the filters below are added to the
                            // query before ToList materializes it.
                            var query = DataBaseProvider.GetNewDBInstance().view_reporte_compras_resumido
                                                        .Where(v =>
                                                                v.FechaHora >= fechaDesde
                                                             && v.FechaHora < fechaHasta);
                            // The supplier filter is added only when a selection exists.
                            if (proveedores.Count() > 0)
                            {
                                query = query.Where(v => proveedores.Contains(v.IdProveedor));
                            }
                            query = query.Where(x => x.Anulada == anulada);
                            return query
                                    .OrderBy(x => x.FechaHora)
                                    .ToList();
                        });
                        // The report reads this source under the name it was registered with in
                        // InitializeComponent.
                        this.bsViewReporteResumido.DataSource = list;

                        // The layout is reloaded on every print. The header and parameters are set
                        // after Load and before Prepare builds the pages that Show displays.
                        this.rptResumidas.Load(REPORTERESUMIDO);
                        this.rptResumidas.CargarEncabezado(titulo, ConseguirFiltroAplicado());
                        this.rptResumidas.SetParameterValue("fechaDesde", fechaDesde.ToString("dd-MM-yyyy"));
                        this.rptResumidas.SetParameterValue("fechaHasta", fechafinal.ToString("dd-MM-yyyy"));
                        this.rptResumidas.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                        this.rptResumidas.Prepare();
                        this.rptResumidas.Show();
                    }
                    else
                    {
                        var list = await Task.Run(() =>
                        {
                            var tracing = new TracingData
                            {
                                idFuncionabilidad = 1,
                                idPermiso = 1
                            };

                            var context = DataBaseProvider.GetNewDBInstance(tracing);
                            // Dates are sent as quoted strings; start is forced to 00:00:00 while
                            // end keeps its own time, e.g. end date 2024-03-05 gives '2024-03-06
                            // 00:00:00'.
                            var lista = context.sp_rep_ReporteCompras(filtroProveedores
                                , string.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")),
                                string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), filtroEstado).ToList();

                            // Procedure rows are filtered by Anulada and sorted by FechaHora in
                            // memory.
                            return lista.Where(x => x.Anulada == anulada)
                                    .ToList()
                                    .OrderBy(x => x.FechaHora)
                                    .ToList();
                        });
                        this.bindingSource1.DataSource = list;

                        this.rptCompras.Load(REPORTE);
                        this.rptCompras.CargarEncabezado(titulo, ConseguirFiltroAplicado());
                        this.rptCompras.SetParameterValue("fechaDesde", fechaDesde.ToString("dd-MM-yyyy"));
                        this.rptCompras.SetParameterValue("fechaHasta", fechafinal.ToString("dd-MM-yyyy"));
                        this.rptCompras.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                        this.rptCompras.Prepare();
                        this.rptCompras.Show();
                    }
                }
                catch (Exception exep)
                {
                    // The error is only written to the console; no dialog tells the user that the
                    // report failed.
                    emitiendoReporte = false;
                    Console.WriteLine(exep.Message);
                }
            }
            emitiendoReporte = false;
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Proveedores: {0}, Fecha desde: {1}, Fecha hasta: {2}",
                                (this.edtProveedor.Text.Length > 0 ? this.edtProveedor.Text : "Todos"),
                                this.dtpInicio.Text,
                                this.dtpFin.Text);
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            // Results come back asynchronously through the event handler attached in
            // InicializarBuscadorProveedores.
            buscadorProveedor.Buscar();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFechas();
            LimpiarProveedores();
        }

        private void ResetearFechas()
        {
            // Unlike AsignaFechaInicial, these values drop the time of day; validation and queries
            // use only the date anyway.
            this.dtpInicio.EditValue = DateTime.Now.Date;
            this.dtpFin.EditValue = DateTime.Now.Date;
        }

        private void LimpiarProveedores()
        {
            // Clears the ids, the displayed names and the searcher's own selection together so the
            // three stay consistent.
            proveedores = new Guid[0];
            this.edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            // Same as reset but leaves the dates untouched.
            LimpiarProveedores();
        }
    }
}
