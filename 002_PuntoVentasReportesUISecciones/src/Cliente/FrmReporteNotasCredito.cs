/*
 * Builds a customer credit-note report, or its debit-note variant, from the form's filters and
 * shows it through FastReport. The constructor stores the report type first, then lays out the
 * screen, sets the control texts and loads defaults (customer search, today's dates, currencies).
 * Print sends the request to one of two generators. Each one checks the dates, blocks repeat
 * clicks with a flag, queries on a background task and binds the rows to the BindingSource the
 * report registered by name. It then loads the .frx file, sets the header and the "simbolo"
 * parameter, and prepares and shows the report.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class FrmReporteNotasCredito : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Set while a report is being generated, and both generators return at once when it is
        /// true. The detailed generator clears it in finally; the normal one clears it in both the
        /// try path and the catch path.
        /// </summary>
        private bool emitiendoReporte = false;
        /// <summary>
        /// NEGOCIADO shares value 0 with Normal, so every comparison in this class treats the two
        /// the same. NOTA_DEBITO is 2 and so differs from Detallado, which is 1.
        /// </summary>
        public enum TipoReporteNotaCredito
        {
            Normal,
            Detallado,
            NEGOCIADO = Normal,
            NOTA_DEBITO = 2
        }
        /// <summary>
        /// Relative paths, so they resolve against the process's current directory when Load runs.
        /// </summary>
        private const string REPORTE = @".\reportes\cli_ReporteNotasCredito.frx";
        private const string REPORTEDETALLADO = @".\reportes\cli_ReporteNotasCreditoDetallado.frx";
        /// <summary>
        /// Decides the layout, which generator Print runs, the filter summary text and, in
        /// GenerarReporte, whether debit notes are read in place of the credit-note procedure.
        /// </summary>
        TipoReporteNotaCredito _TipoReporte;
        /// <summary>
        /// The type must be stored before ArmadoPantalla reads it, and InitializeComponent must run
        /// before any of the later steps touch the controls.
        /// </summary>
        public FrmReporteNotasCredito(Modulo module, TipoReporteNotaCredito tipo)
            : base(module)
        {
            _TipoReporte = tipo;
            InitializeComponent();
            ArmadoPantalla();
            AsignarTextoControles();
            InicializarControles();
        }

        /// <summary>
        /// The detailed report uses only the date range and the voided checkbox. So it hides the
        /// header group (customer, state, currency) and moves the footer group into its place.
        /// </summary>
        private void ArmadoPantalla()
        {
            if (_TipoReporte == TipoReporteNotaCredito.Detallado)
            {
                grpPie.Location = grpEncabezado.Location;
                grpEncabezado.Visible = false;
            }
            else
            {
                // The normal and debit-note variants hide the voided checkbox and move both buttons
                // up to its row.
                this.btnImprimirReporte.Top = this.btnResetearFiltro.Top = this.chkIncluyeAnuladas.Top;
                this.chkIncluyeAnuladas.Visible = false;
            }
        }

        private void InicializarControles()
        {
            InicializarBuscadorClientes();
            AsignaFechaInicial();
            CargarMonedas();
        }
        /// <summary>
        /// Both dates start as today; ValidarFiltroFecha compares whole days, so the same day on
        /// both passes.
        /// </summary>
        public void AsignaFechaInicial()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Returns false with no message when either date is empty. Otherwise it compares the start
        /// of the first day with the last millisecond of the end day. Example: start on day D+1 and
        /// end on day D turns the end into D 23:59:59.999, which is earlier than D+1 00:00, so an
        /// alert is shown and false is returned.
        /// </summary>
        private Boolean ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaInicio = Convert.ToDateTime(this.dtpInicio.EditValue).Date;
                DateTime fechaFinal = Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                if (fechaInicio > fechaFinal)
                {
                    FrmDialogo dialogoFecha = new FrmDialogo();
                    dialogoFecha.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces the designer texts and tooltips with shared strings. lblMoneda and the checkbox
        /// caption are not set here and keep their designer text.
        /// </summary>
        private void AsignarTextoControles()
        {
            this.lblClientes.Text = StringFormsUtil._cliReslblCliente;
            this.lblHasta.Text = StringFormsUtil._cliReslblHasta;
            this.btnImprimirReporte.Text = StringFormsUtil._cliResbtnImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._cliResbtnResetear;
            this.btnBuscarClientes.ToolTip = StringFormsUtil._cliResbtnBuscar;
            this.btnLimpiarClientes.ToolTip = StringFormsUtil._cliResbtnLimpiar;
            this.dtpInicio.ToolTip = StringFormsUtil._cliResDtpInicio;
            this.dtpFin.ToolTip = StringFormsUtil._cliResDtpFecha;
            this.btnImprimirReporte.ToolTip = StringFormsUtil._clibtnImprimirReporte;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._clibtnResetearFiltro;
            this.lblDesde.Text = StringFormsUtil._cliReslblDesde;
            this.lblEstado.Text = StringFormsUtil._cliEstado;
        }



        /// <summary>
        /// Runs the currency query synchronously and binds it to bsMoneda, the lookup's data
        /// source. It then selects the main currency by Id, which matches the lookup's ValueMember
        /// mon_id_idt. Reset calls it again to restore that default.
        /// </summary>
        private void CargarMonedas()
        {
            var res = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_info_MonedaTipoCambio().ToList();
            bsMoneda.DataSource = res;

            Configuracion.Core.Configuracion config = Configuracion.Core.Configuracion.Instancia();
            this.cmbMoneda.EditValue = config.Localizacion.MonedaPrincipal.Id;
        }

        private BuscadorCliente buscadorCliente = new BuscadorCliente();
        /// <summary>
        /// Guids of the selected customers. An empty array means no customer filter: the procedure
        /// gets an empty string and NotasDebito adds no Where.
        /// </summary>
        private Guid[] clientes = new Guid[0];
        private void InicializarBuscadorClientes()
        {
            buscadorCliente = new BuscadorCliente();
            // Each search result replaces the whole selection and writes every description
            // followed by " , " into the read-only box. For example, two customers A and B give "A
            // , B , ", and that text also appears in the filter summary.
            buscadorCliente.EventoResultadoBusqueda += delegate(System.Guid[] ids, string[] descripciones)
            {
                clientes = ids;
                String seleccionados = string.Empty;
                foreach (string item in descripciones)
                {
                    seleccionados += item + " , ";
                }
                edtClientes.Text = seleccionados;
            };
        }

        /// <summary>
        /// Only opens the search; the selection arrives later through the event handler set up
        /// above.
        /// </summary>
        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }

        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.LimpiarSeleccion();
            clientes = new Guid[0];
            edtClientes.ResetText();
        }
        /// <summary>
        /// Reuses the clear handler with null arguments, sets both dates to now and the state to
        /// "Todas" (index 0), and reloads currencies to reselect the main one. The voided checkbox
        /// is left as it is.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            this.btnLimpiarClientes_Click(null, null);
            dtpInicio.DateTime = DateTime.Now;
            dtpFin.DateTime = DateTime.Now;

            cmbEstados.SelectedIndex = 0;

            this.CargarMonedas();
        }


        private String ConseguirFiltroAplicado()
        {
            if (_TipoReporte != TipoReporteNotaCredito.Detallado)
                
           
                return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Moneda Cambiaria: {2}, Estado: {3}, Clientes: {4}", this.dtpInicio.Text, this.dtpFin.Text, this.cmbMoneda.Text, this.cmbEstados.SelectedItem.ToString(), this.edtClientes.Text.Length > 0 ? this.edtClientes.Text : "Todos");
            else
                return string.Format("Filtro aplicado: Fecha desde: {0}, Fecha hasta: {1}", this.dtpInicio.Text, this.dtpFin.Text);
        }
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            if (_TipoReporte != TipoReporteNotaCredito.Detallado)
                GenerarReporte();
            else if (_TipoReporte == TipoReporteNotaCredito.Detallado)
                GenerarReporteDetallado();
        }


        /// <summary>
        /// The flag is set only after validation passes. The end bound is the last millisecond of
        /// the dtpFin day, while FechaFinal keeps the raw value for the header text. An exception
        /// is written to the console and no report is shown.
        /// </summary>
        private async void GenerarReporteDetallado()
        {
            if (emitiendoReporte || !ValidarFiltroFecha())
                return;
            Configuracion.Core.Configuracion config = Configuracion.Core.Configuracion.Instancia();


            DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
            DateTime FechaFinal = dtpFin.DateTime;
            DateTime fechaHasta = Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

            // Read on the UI thread before the background task, so the task captures only plain
            // values and does not touch controls.
            bool incluyeAnuladas = chkIncluyeAnuladas.Checked;
            emitiendoReporte = true;
            try
            {
                List<sp_rep_ReporteNotasCreditoCliente_detallado_Result> res = await Task.Run(() =>
               {
                   return DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteNotasCreditoCliente_detallado(fechaDesde, fechaHasta, incluyeAnuladas).ToList();
               });

                // Binding comes before Load and Prepare because the report reads the source
                // registered in the designer as "bsNotaCreditoDetallado".
                bsNotaCreditoDetallado.DataSource = res;
                this.rptNotaCreditoDetallado.Load(REPORTEDETALLADO);

                this.rptNotaCreditoDetallado.CargarEncabezado(String.Format(StringFormsUtil._repClientesFiltroAplicado, fechaDesde.ToString("dd/MM/yyyy"), FechaFinal.ToString("dd/MM/yyyy")), this.ConseguirFiltroAplicado());
                // The detailed report does no currency conversion, so it always shows the main
                // currency symbol.
                this.rptNotaCreditoDetallado.SetParameterValue("simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                this.rptNotaCreditoDetallado.Prepare();
                this.rptNotaCreditoDetallado.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                emitiendoReporte = false;
            }
        }
        private async void GenerarReporte()
        {
            Configuracion.Core.Configuracion config = Configuracion.Core.Configuracion.Instancia();
            int cantDecimalesMontos = config.Personalizar.CantidadDecimalesMonto;
            if (emitiendoReporte)
                return;
            if (ValidarFiltroFecha())
            {
                if (ValidarFiltroFecha())
                {
                    DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
                    DateTime FechaFinal = dtpFin.DateTime;
                    DateTime fechaHasta = Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                    // The procedure takes the bounds as quoted text in yyyy-MM-dd HH:mm:ss. That
                    // format drops milliseconds, so the end bound is sent as 23:59:59 of the end
                    // day.
                    String FechD = String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd HH:mm:ss"));
                    String FechH = String.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss"));
                    // An empty string stands for all customers; otherwise the Guids are formatted
                    // by StringUtil.FormatearIdsParaSP.
                    String filtroCliente = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : string.Empty;
                    // Passed as the item text ("Todas", "Anuladas", "Aplicadas" or "Sin Aplicar");
                    // NotasDebito compares the same strings.
                    String filtroEstado = this.cmbEstados.SelectedItem.ToString();
                    // Taken from the focused row of the lookup grid. With no row, the rate is 1
                    // and the main currency symbol is used, so amounts stay unchanged.
                    sp_info_MonedaTipoCambio_Result monedaCambiaria = this.cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                    decimal paramValorCambiario = monedaCambiaria != null ? monedaCambiaria.tca_monto_cambiario_imp : 1;

                    string simboloMon = monedaCambiaria != null ? monedaCambiaria.mon_simbolo_chr : config.Localizacion.MonedaPrincipal.SimboloMoneda;
                    try
                    {
                        emitiendoReporte = true;
                        List<sp_rep_ReporteNotasCreditoCliente_Result> res = await Task.Run(() =>
                                {
                                    List<sp_rep_ReporteNotasCreditoCliente_Result> results = _TipoReporte == TipoReporteNotaCredito.NOTA_DEBITO ? NotasDebito(fechaDesde, fechaHasta, filtroEstado)
                                        : DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).sp_rep_ReporteNotasCreditoCliente(FechD, FechH, filtroCliente, filtroEstado).ToList();
                                    foreach (var nota in results)
                                    {
                                        // Converts amounts into the chosen currency. Example: rate
                                        // 20, 2 decimals, total 1234.5 gives 61.725, which rounds
                                        // away from zero to 61.73.
                                        nota.Saldo = Math.Round(nota.Saldo.Value / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                                        nota.Total = Math.Round(nota.Total.Value / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                                    }
                                    return results;
                                });

                        bsNotasCreditoCli.DataSource = res;
                        this.rptNotasCreditosCliente.Load(REPORTE);
                        // Only the title wording changes between debit and credit notes; both use
                        // the same .frx and BindingSource.
                        this.rptNotasCreditosCliente.CargarEncabezado(string.Format(_TipoReporte == TipoReporteNotaCredito.NOTA_DEBITO ? "Listado de notas de débito entre el {0} y el {1}" : "Listado de notas de crédito entre el {0} y el {1}", fechaDesde.ToString("dd/MM/yyyy"), FechaFinal.ToString("dd/MM/yyyy")), this.ConseguirFiltroAplicado());
                        this.rptNotasCreditosCliente.SetParameterValue("simbolo", simboloMon);
                        this.rptNotasCreditosCliente.Prepare();
                        this.rptNotasCreditosCliente.Show();

                        emitiendoReporte = false;
                    }
                    catch (Exception ex)
                    {
                        emitiendoReporte = false;
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The debit-note variant: the customers' debit notes (cli_nota_debito) with the filters and
        /// columns of the credit-note procedure. A debit note counts as applied once it is no longer
        /// pending.
        /// </summary>
        private List<sp_rep_ReporteNotasCreditoCliente_Result> NotasDebito(DateTime fechaDesde, DateTime fechaHasta, string filtroEstado)
        {
            // Copied into a local so the query captures the array as it stands when the task runs.
            Guid[] idsClientes = clientes;
            // Inclusive range on the note timestamp. The query is only composed here and runs at
            // ToList.
            var notas = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }).cli_nota_debito
                .Where(n => n.cnd_fecha_hora_tmp >= fechaDesde && n.cnd_fecha_hora_tmp <= fechaHasta);
            if (idsClientes.Length > 0)
                notas = notas.Where(n => idsClientes.Contains(n.cli_id_idt));
            // "Todas" or any other text adds no state filter. Aplicadas means not voided and not
            // pending; Sin Aplicar means not voided and still pending.
            if (filtroEstado == "Anuladas")
                notas = notas.Where(n => n.cnd_anulada_boo == 1);
            else if (filtroEstado == "Aplicadas")
                notas = notas.Where(n => n.cnd_anulada_boo == 0 && n.cnd_pendiente_boo == 0);
            else if (filtroEstado == "Sin Aplicar")
                notas = notas.Where(n => n.cnd_anulada_boo == 0 && n.cnd_pendiente_boo == 1);
            // Orders by date and projects only the needed columns, including the customer name and
            // code. AsEnumerable then moves to memory, so the result objects and the Aplicada byte
            // (1 when pending is 0, else 0) are built outside the database query.
            return notas.OrderBy(n => n.cnd_fecha_hora_tmp)
                .Select(n => new { n.cnd_fecha_hora_tmp, n.cnd_comprobante_cpb, n.cnd_pendiente_boo, n.cnd_anulada_boo, n.cnd_importe_imp, n.cnd_saldo_imp, n.cli_id_idt, n.cli_cliente.cli_nombre_dsc, n.cli_cliente.cli_codigo_cod })
                .AsEnumerable()
                .Select(n => new sp_rep_ReporteNotasCreditoCliente_Result { Fecha = n.cnd_fecha_hora_tmp, Comprobante = n.cnd_comprobante_cpb, Aplicada = (byte)(n.cnd_pendiente_boo == 0 ? 1 : 0),
                    Anulada = n.cnd_anulada_boo, Total = n.cnd_importe_imp, Saldo = n.cnd_saldo_imp, IdCliente = n.cli_id_idt, NombreCliente = n.cli_nombre_dsc, CodigoCliente = n.cli_codigo_cod })
                .ToList();
        }
    }
}
