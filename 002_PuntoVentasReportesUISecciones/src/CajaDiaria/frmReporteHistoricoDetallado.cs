/*
 * Builds and shows one of three FastReport reports over cash-register closing history, chosen by
 * the TipoReporte given to the constructor. The constructor fills the voucher and user checked
 * combos from the history headers and sets both date pickers to today. The print button dispatches
 * on the report type. Each print path first calls CargarInformacion, which queries view rows in
 * the picked date range, narrows them by the checked vouchers and users, and stores the list in
 * viewHistoricoBindingSource, the source that all three reports register. The path then loads the
 * matching .frx file and shows the report.
 */
using FastReport;
using MoreLinq;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.CajaDiaria
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class frmReporteHistoricoDetallado : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Only three distinct values exist. CONTADO, CREDITO and RETIROS_CAJA share the underlying
        /// values of the first three, so TipoReporte.CREDITO compares equal to DetalladoDias and
        /// prints the total-days report.
        /// </summary>
        public enum TipoReporte
        {
            Detallado,
            DetalladoDias,
            Resumen,
            CONTADO = Detallado,
            CREDITO = DetalladoDias,
            RETIROS_CAJA = Resumen
        }

        /// <summary>
        /// Trimmed selections, rebuilt each time the matching combo loses focus.
        /// </summary>
        List<string> _ListaComprobantes = new List<string>();
        List<string> _ListaUsuarios = new List<string>();

        TipoReporte _TipoReporte;
        /// <summary>
        /// Set only around the summary print, so a second summary request while one is being
        /// prepared returns at once.
        /// </summary>
        bool emitiendoReporte;

        /// <summary>
        /// Relative paths, resolved against the process's current directory when the report is
        /// loaded.
        /// </summary>
        const string REPORTETOTALDIAS = @".\reportes\caj_HistoricoTotalDias.frx";
        const string REPORTE = @".\reportes\caj_HistoricoDetallado.frx";
        const string REPORTERESUMEN = @".\reportes\caj_HistoricoResumenCaja.frx";

        public frmReporteHistoricoDetallado(TipoReporte tipo)
        {
            // Must run first, because the two calls after it write to the controls it creates.
            InitializeComponent();
            AsignarTextoControles();
            AsignarCombos();
            _TipoReporte = tipo;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
        }

        private void AsignarCombos()
        {
            ControladorGenerico<caj_caja_diaria_historico_encabezado> ctrl = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);
            // One entry per header row, so a voucher used by several headers appears several
            // times, unlike the user list below.
            var listaComprobantes = ctrl.GetFuenteDatos().Select(x => x.che_comprobante_cpb).ToList();
            cmbComprobante.Properties.DataSource = listaComprobantes;

            // Pairs each header with every seg_usuario row and keeps pairs whose usr_id_idt match.
            // It then projects the user name, and DistinctBy drops repeated names so each user is
            // listed once.
            var AuxlistaUsuarios = ctrl.GetFuenteDatos().SelectMany(p => ctrl.ConexionDB.seg_usuario, (p, h) => new { p, h }).Where(h => h.p.usr_id_idt == h.h.usr_id_idt).Select(h => h.h.usr_nombre_nbr).DistinctBy(t=>t).ToList();
            cmbUsuario.Properties.DataSource = AuxlistaUsuarios;
        }

        private void AsignarTextoControles()
        {
            lblDesde.Text = StringFormsUtil.chlblDesdeText;
            lblHasta.Text = StringFormsUtil.chlblHastaText;
            lblDesde.ToolTip = StringFormsUtil.chlblDesdeTooltip;
            lblHasta.ToolTip = StringFormsUtil.chlblHastaTooltip;
            btnImprimirReporte.Text = StringFormsUtil.chBtnImprimir;
            btnResetearFiltro.Text = StringFormsUtil.chBtnResetear;
            btnImprimirReporte.ToolTip = StringFormsUtil.chbtnImprimirTooltip;
            btnResetearFiltro.ToolTip = StringFormsUtil.chbtnResetearTooltip;
        }

        /// <summary>
        /// Returns false with no message when either date is empty. The dialog appears only when
        /// the start day is after the end day. Because the end is pushed to its last millisecond,
        /// equal days pass: 5 March to 5 March compares 00:00 with 23:59:59.999.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            if (dtpDesde.EditValue != null && dtpHasta.EditValue != null)
            {
                var fechaDesde = (Convert.ToDateTime(dtpDesde.EditValue)).Date;
                var fechaHasta = (Convert.ToDateTime(dtpHasta.EditValue)).Date.AddDays(1).AddMilliseconds(-1);

                if (fechaDesde > fechaHasta)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                   StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                   FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Ok);
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs without date validation. The filtro_aplicado text joins the captions with the
        /// display text of both pickers and both combos.
        /// </summary>
        private void ImprimirReporteTotalDias()
        {
            CargarInformacion();
            reporteTotalDias.Load(REPORTETOTALDIAS);
            reporteTotalDias.CargarEncabezado("", "");
            ConfiguracionLocalizacion localizacion = Configuracion.Core.Configuracion.Instancia(false).Localizacion;
            reporteTotalDias.SetParameterValue("filtro_aplicado", StringFormsUtil._genLblFiltroFechaDesde + " " + dtpDesde.Text + " " + StringFormsUtil._genLblFiltroFechaHasta + " " + dtpHasta.Text
                + " " + StringFormsUtil._gebLblComprobante + " " + cmbComprobante.Text + " " + StringFormsUtil._genbTTUserText + " " + cmbUsuario.Text);
            reporteTotalDias.SetParameterValue("desde", dtpDesde.Text);
            reporteTotalDias.SetParameterValue("hasta", dtpHasta.Text);
            reporteTotalDias.SetParameterValue("simbolo", localizacion.MonedaPrincipal.SimboloMoneda);
            try
            {
                // A failure while showing is only written to the console, so the user sees
                // nothing.
                reporteTotalDias.Show();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Gets only the header, with no filter or currency parameters.
        /// </summary>
        private void ImprimirReporteDetallado()
        {
            CargarInformacion();
            reporteDetallado.Load(REPORTE);
            reporteDetallado.CargarEncabezado("", "");

            try
            {
                reporteDetallado.Show();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        private void CargarInformacion()
        {
            // The range runs from midnight of the start day up to, not including, midnight after
            // the end day, so the whole end day is covered. Example: 5 to 7 March gives 5 March
            // 00:00 up to 8 March 00:00, and a row stamped exactly 8 March 00:00 is left out.
            var desde = DateUtil.HoraMinima(dtpDesde.DateTime);
            var hasta = DateUtil.HoraMinima(dtpHasta.DateTime.AddDays(1));
            // The checked combo holds the selection as one comma-separated string; an empty
            // selection splits into a single empty string, which the check below treats as "no
            // filter". Items are trimmed here, as in the Leave handlers.
            var comprobante = cmbComprobante.EditValue.ToString().Split(',').Select(x => x.Trim()).ToArray();
            var usuario = cmbUsuario.EditValue.ToString().Split(',').Select(x => x.Trim()).ToArray();

            // The query stays deferred while the optional filters are added. Only ToList below
            // runs it against the data source.
            List<view_historico_cierre_caja> Lista;
            ControladorGenerico<view_historico_cierre_caja> controlador = new ControladorGenerico<view_historico_cierre_caja>(true, true);
            var datos = controlador.GetFuenteDatos().Where(h => h.cdh_fecha_hora_tmp >= desde && h.cdh_fecha_hora_tmp < hasta);

            // A selection of "A, B" gives {"A","B"}, and only rows whose che_comprobante_cpb is A
            // or B are kept.
            if (comprobante.Length > 0 && comprobante[0] != String.Empty)
            {
                datos = datos.Where(h => comprobante.Contains(h.che_comprobante_cpb));
            }

            if (usuario.Length > 0 && usuario[0] != String.Empty)
            {
                datos = datos.Where(h => usuario.Contains(h.usr_nombre_nbr));
            }

            // The reports read this list through the binding source registered for them, so it
            // must be set before Show.
            Lista = datos.ToList();
            viewHistoricoBindingSource.DataSource = Lista;
        }



        /// <summary>
        /// Contains no await, so it runs to completion on the calling thread like the other print
        /// methods.
        /// </summary>
        private async void ImprimirReporteResumido()
        {
            if (emitiendoReporte)
            {
                return;
            }

            Configuracion.Core.Configuracion settings = Configuracion.Core.Configuracion.Instancia(false);

            if (ValidarFiltroFecha())
            {
                var fechaDesde = (Convert.ToDateTime(dtpDesde.EditValue)).Date;
                var fechaHasta = (Convert.ToDateTime(dtpHasta.EditValue)).Date.AddDays(1).AddMilliseconds(-1);

                try
                {
                    // Raised before any work and lowered in both the success path and the catch,
                    // so a failed print does not block later ones.
                    emitiendoReporte = true;

                    CargarInformacion();

                    reporteResumenCajas.Load(REPORTERESUMEN);
                    reporteResumenCajas.CargarEncabezado("", "");
                    var fechaFinal = dtpHasta.DateTime;
                    // Passes the end picker's full DateTime, time of day included, not the day
                    // boundary used for the query.
                    reporteResumenCajas.SetParameterValue("FechaFinal", fechaFinal);
                    reporteResumenCajas.SetParameterValue("Simbolo", settings.Localizacion.MonedaPrincipal.SimboloMoneda);
                    // Builds the pages before Show, here with false as its argument.
                    reporteResumenCajas.Prepare(false);
                    reporteResumenCajas.Show();
                    emitiendoReporte = false;
                }
                catch (Exception ex)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            // A type that matches no branch makes the click do nothing.
            if (_TipoReporte == TipoReporte.Resumen)
            {
                ImprimirReporteResumido();
            }
            else if (_TipoReporte == TipoReporte.DetalladoDias)
            {
                ImprimirReporteTotalDias();
            }
            else if (_TipoReporte == TipoReporte.Detallado)
            {
                ImprimirReporteDetallado();
            }
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            // An empty EditValue splits to a single empty string, which CargarInformacion treats
            // as no filter.
            cmbComprobante.EditValue = String.Empty;
            cmbUsuario.EditValue = String.Empty;
            cajcajadiariahistoricoBindingSource.Clear();
        }

        private void cmbComprobante_Leave(object sender, EventArgs e)
        {
            // Same split and trim as in CargarInformacion, stored for this form's use.
            _ListaComprobantes = cmbComprobante.EditValue.ToString().Split(',').Select(x => x.Trim()).ToList();
        }

        private void cmbUsuario_Leave(object sender, EventArgs e)
        {
            _ListaUsuarios = cmbUsuario.EditValue.ToString().Split(',').Select(x => x.Trim()).ToList();
        }
    }
}
