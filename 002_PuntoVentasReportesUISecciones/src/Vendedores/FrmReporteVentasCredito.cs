#region Librerias

//Librerias de c#
using System;
//Librerias DevExpress
using System.Windows.Forms;
using DevExpress.XtraEditors;
//Librerias enti_
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
//Manejo entidades
using PuntoVentas.EntidadesAccesoDatos;
//Manejo de reportes
using PuntoVentas.Common.Reports;
//Manejo de exportacion
using FastReport;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Modelos;
using FastReport.Utils;
using System.Linq;
using System.Data.Entity;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;

#endregion
namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    /// <summary>
    /// Formulario para generar los reportes.
    /// </summary>
    public partial class FrmReporteVentasCredito : FormularioUsuarioAutenticado
    {
        #region Atributo

        public int moduloCargado { get; set; }

        /// <summary>
        /// Selected client ids. An empty array means no client filter, and the report methods then
        /// send an empty string to the stored procedure instead of a formatted id list.
        /// </summary>
        Guid[] clientes = new Guid[0];
        /// <summary>
        /// Created once in InicializarBuscadorClientes and kept for the form's life, so the search
        /// keeps its own selection until LimpiarClientes clears it.
        /// </summary>
        BuscadorCliente buscadorCliente;
        // Reportes
        bool emitiendoReporte;
        // Parámetros de reportes
        const string REPORTE = @".\reportes\vent_ReporteVentasCreditoResumido.frx";
        /// <summary>
        /// Both template paths are relative, so they resolve against the process working directory,
        /// not the executable's folder.
        /// </summary>
        const string REPORTEDETALLADO = @".\reportes\vent_ReporteVentasCreditoDetallado.frx";

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent has to run first because it creates every control and report that
        /// InicializarControles then fills in.
        /// </summary>
        public FrmReporteVentasCredito(PuntoVentas.Seguridad.Modelos.Modulo module) : base(module)
        {
            InitializeComponent();
            InicializarControles();

        }

        #endregion

        #region Inicialización
        /// <summary>
        /// CargarMonedas reads the main currency from the configuration and selects it, and
        /// AsignarFechasIniciales sets both dates to today, so the form opens with a filter ready
        /// to print.
        /// </summary>
        private void InicializarControles()
        {
            AsignarTextosAControles();
            InicializarBuscadorClientes();
            CargarMonedas();
            AsignarFechasIniciales();
        }

        /// <summary>
        /// Replaces designer texts and tooltips with strings from StringFormsUtil. The date labels
        /// reuse the inventory movement strings.
        /// </summary>
        void AsignarTextosAControles()
        {
            //Tooltips
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnBuscarCliente.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarCliente.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            //Botones
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            //Labels
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblTipoReporte.Text = StringFormsUtil._repTipoReporte;
            //Tooltips
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            cmbTipoReporte.ToolTip = StringFormsUtil._invTooltipTipoReporteVenta;
            cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;
        }

        void InicializarBuscadorClientes()
        {
            buscadorCliente = new BuscadorCliente();
            // When the search reports a result, the ids replace the whole previous selection
            // rather than adding to it. The names are joined with " , " after each one, so two
            // names "A" and "B" show as "A , B , ".
            buscadorCliente.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                clientes = ids;
                string desc = string.Empty;
                foreach (string s in descripciones)
                {
                    desc += s + " , ";
                }
                edtCliente.Text = desc;
            };
        }

        /// <summary>
        /// Runs the currency query on the UI thread. Both lookup columns and the symbol and rate
        /// read later come from these rows.
        /// </summary>
        void CargarMonedas()
        {
            var task =DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1}, true)
                    .sp_info_MonedaTipoCambio().ToList();

            bsMoneda.DataSource = task;

            // EditValue is matched against the ValueMember id column, so this selects the
            // configured main currency's row in the lookup.
            cmbMoneda.EditValue = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }

        /// <summary>
        /// Both dates use today, so the default range covers the current day from 00:00 to
        /// 23:59:59.999.
        /// </summary>
        void AsignarFechasIniciales()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Returns false with no message if either date is empty, and shows a warning only when the
        /// start comes after the end. Both report methods compute their range the same way as this
        /// check.
        /// </summary>
        bool ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaDesdeConHora = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // The end date is moved to the last millisecond of its day: midnight plus one day
                // minus 1 ms gives 23:59:59.999. Sales made any time on the end date are then
                // included.
                DateTime fechaHastaConHora = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                // Equal dates pass, since start at 00:00 is earlier than end at 23:59:59.999 on
                // the same day.
                if (fechaDesdeConHora > fechaHastaConHora)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Consigue un texto formateado de los filtros aplicados a los reportes.
        /// </summary>
        /// <returns></returns>
        string ConseguirFiltroAplicado()
        {
            return string.Format("Fecha desde: {0}, Fecha hasta: {1}, Moneda Cambiaria: {2}, Estado: {3}, Clientes: {4}",
             dtpInicio.Text,
             dtpFin.Text,
             cmbMoneda.Text.ToString(),
             cmbTipoReporte.SelectedItem.ToString(),
             edtCliente.Text.Length > 0 ? edtCliente.Text : "Todos");

        }

        /// <summary>
        /// Clears the ids, the visible text and the search's own selection together, so the next
        /// search starts empty.
        /// </summary>
        void LimpiarClientes()
        {
            clientes = new Guid[0];
            edtCliente.ResetText();
            buscadorCliente.LimpiarSeleccion();
        }

        /// <summary>
        /// Carga un elemento dentro del combobox por su atributo index
        /// </summary>
        /// <param name="edit">ComboBox en cuestión</param>
        /// <param name="index">indice que se busca</param>
        void CargarValorPorIndice(ComboBoxEdit edit, int index)
        {
            // Sets the item at that position as the value. Index 0 is "Resumido" in the designer's
            // item list.
            object value = edit.Properties.Items[index];
            edit.EditValue = value;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Declared async void so a button click can start it and return at once. The
        /// emitiendoReporte flag makes clicks while a report is being built do nothing.
        /// </summary>
        private async void ImprimirReporteResumido()
        {
            if (emitiendoReporte) return;

            var config = PuntoVentas.Configuracion.Core.Configuracion.Instancia();
            // Variables de configuración
            int cantDecimalesMontos = config.Personalizar.CantidadDecimalesMonto;
            //Filtro
            string filtroCliente = clientes.Length == 0 ? string.Empty : StringUtil.FormatearIdsParaSP(clientes);

            // If the dates fail validation, nothing is queried and the flag is never set.
            if (ValidarFiltroFecha())
            {
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // Same end-of-day rule as ValidarFiltroFecha. Formatting with "yyyy-MM-dd
                // HH:mm:ss" drops the milliseconds, so the procedure receives 23:59:59 of the end
                // date.
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                // Reads the focused row of the lookup's grid, not its EditValue. After a reset
                // sets the focused handle to InvalidRowHandle, this is null.
                var monedaSeleccionada = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;

                // With no currency row, amounts are divided by 1 and stay in the stored currency.
                decimal paramValorCambiario = monedaSeleccionada != null ? monedaSeleccionada.tca_monto_cambiario_imp : 1;
                // Sacar el simbolo con la moenda cambiaria seleccionada
                string simboloMon = "";
                // The symbol follows the same choice as the rate, so the printed amounts and
                // symbol match: the row's symbol, or the main currency's symbol when no row is
                // found.
                if (monedaSeleccionada != null)
                {
                    simboloMon = monedaSeleccionada.mon_simbolo_chr;
                }
                else
                {
                    simboloMon = config.Localizacion.MonedaPrincipal.SimboloMoneda;
                }
                //Consigue el pais que se esta ejecutando
                string paisEjecutando = PuntoVentas.EntidadesAccesoDatos.PaisSistema.Pais.ToString();
                try
                {
                    // Set inside the try so that both the success path and the catch clear it
                    // again.
                    emitiendoReporte = true;
                    // The query and conversion run on a pool thread. After the await, execution
                    // resumes on the UI thread, where the binding source and report are used.
                    var lstData = await Task.Run(() =>
                    {
                        // The procedure also receives the configured decimal count as a short, and
                        // the date bounds wrapped in single quotes as text.
                        var det = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1}, true)
                        .sp_rep_ReporteVentasCreditoResumido(
                             filtroCliente,
                             string.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd HH:mm:ss")),
                             string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")),
                             Convert.ToInt16(cantDecimalesMontos)).ToList();

                        foreach (var row in det)//CALCULO MONEDA CAMBIARIA
                        {
                            // Each amount is divided by the exchange rate and then rounded to the
                            // configured decimals, with midpoints away from zero. Example: 1000.00
                            // at a rate of 3.00 with 2 decimals gives 333.33. Each .Value throws
                            // if the procedure returns a null amount, and the catch below writes
                            // the message to the console and tells the user.
                            decimal importeGravado = System.Math.Round((row.ImporteGravado.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal importeExento = System.Math.Round((row.ImporteExento.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal importeDescuento = System.Math.Round((row.ImporteDescuento.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal ImporteIV = System.Math.Round((row.ImporteIV.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal ImporteTotal = System.Math.Round((row.Total.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal ImporteCredito = System.Math.Round((row.ImporteCredito.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);


                            row.ImporteGravado = importeGravado;
                            row.ImporteExento = importeExento;
                            row.ImporteDescuento = importeDescuento;
                            row.ImporteIV = ImporteIV;
                            // When a row was fully on credit (total equal to credit before
                            // conversion), credit is set to the rebuilt total so the two stay
                            // equal. Otherwise credit keeps its own converted value.
                            if (row.Total == row.ImporteCredito)
                            {
                                // The total is rebuilt from the rounded parts so it matches their
                                // sum. Example: taxed 1000, exempt 0, discount 0, tax 130, rate 3,
                                // 2 decimals gives 333.33 + 43.33 = 376.66, while 1130 / 3 rounds
                                // to 376.67.
                                row.Total = importeGravado + importeExento - importeDescuento + ImporteIV;
                                row.ImporteCredito = row.Total;
                            }
                            else
                            {
                                row.Total = importeGravado + importeExento - importeDescuento + ImporteIV;
                                row.ImporteCredito = ImporteCredito;
                            }
                        }
                        return det;
                    });

                    //Carga de informacion y preparacion del reporte
                    bsVentasCreditoResumido.DataSource = lstData;
                    // The template is loaded before the header and parameters are set, because
                    // loading replaces the report's definition. The data source was registered in
                    // the designer under the name "bsVentasCreditoResumido".
                    reporteVentasCreditoResumido.Load(REPORTE);
                    reporteVentasCreditoResumido.CargarEncabezado($"Reporte de ventas a crédito - Resumido entre el {fechaDesde.ToString("dd/MM/yyyy")+" y el "+ fechaHasta.ToString("dd/MM/yyyy")}", ConseguirFiltroAplicado());
                    reporteVentasCreditoResumido.SetParameterValue("simbolo", simboloMon);
                    reporteVentasCreditoResumido.SetParameterValue("paisEjecutando", paisEjecutando);
                    // Parameters must be set before Prepare, since the pages are built here using
                    // those values.
                    reporteVentasCreditoResumido.Prepare(false);
                    reporteVentasCreditoResumido.Show();
                    // Cleared only after Show returns, so a second print cannot start while this
                    // one is being prepared and shown.
                    emitiendoReporte = false;
                }catch (Exception e)
                {
                    // Any failure in the query, a null amount, loading the template or preparing
                    // the report ends here. The message goes to the console, and the user sees a
                    // generic error dialog.
                    emitiendoReporte = false;
                    Console.WriteLine(e.Message);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjErrorGenerarReporte, FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                }
            }

        }

        /// <summary>
        /// Works like ImprimirReporteResumido, shares its emitiendoReporte guard, date range, rate
        /// and symbol rules, but uses the detailed procedure and template.
        /// </summary>
        private async void ImprimirReporteDetallado()
        {
            if (emitiendoReporte) return;

            var config = PuntoVentas.Configuracion.Core.Configuracion.Instancia();
            // Variables de configuración
            int cantDecimalesMontos = config.Personalizar.CantidadDecimalesMonto;
            //Filtro
            string filtroCliente = clientes.Length == 0 ? string.Empty : StringUtil.FormatearIdsParaSP(clientes);
            // Client filter, decimals and configuration are read before validation. Nothing is
            // queried when validation fails.
            if (ValidarFiltroFecha())
            {
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                var monedaSeleccionada = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;

                decimal paramValorCambiario = monedaSeleccionada != null ? monedaSeleccionada.tca_monto_cambiario_imp : 1;
                // Sacar el simbolo con la moenda cambiaria seleccionada
                string simboloMon = "";
                if (monedaSeleccionada != null)
                {
                    simboloMon = monedaSeleccionada.mon_simbolo_chr;
                }
                else
                {
                    simboloMon = config.Localizacion.MonedaPrincipal.SimboloMoneda;
                }
                //Consigue el pais que se esta ejecutando
                string paisEjecutando = PuntoVentas.EntidadesAccesoDatos.PaisSistema.Pais.ToString();
                try
                {
                    emitiendoReporte = true;
                    var lstData = await Task.Run(() =>
                    {
                        // Unlike the summary procedure, this one receives no decimal count;
                        // rounding is applied only in the loop below.
                        var det = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1}, true)
                        .sp_rep_ReporteVentasCreditoDetallado(
                             filtroCliente,
                             string.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd HH:mm:ss")),
                             string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss"))).ToList();
                             
                        foreach (var row in det)//CALCULO MONEDA CAMBIARIA
                        {
                            // Returns are converted and rounded like the other amounts but are not
                            // part of the rebuilt total.
                            decimal devoluciones = System.Math.Round((row.Devoluciones.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal importeGravado = System.Math.Round((row.ImporteGravado.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal importeExento = System.Math.Round((row.ImporteExento.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal importeDescuento = System.Math.Round((row.ImporteDescuento.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal ImporteIV = System.Math.Round((row.ImporteIV.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal ImporteTotal = System.Math.Round((row.ImporteTotal.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            decimal ImporteCredito = System.Math.Round((row.ImporteCredito.Value) / paramValorCambiario, cantDecimalesMontos, MidpointRounding.AwayFromZero);


                            row.Devoluciones = devoluciones;
                            row.ImporteGravado = importeGravado;
                            row.ImporteExento = importeExento;
                            row.ImporteDescuento = importeDescuento;
                            row.ImporteIV = ImporteIV;
                            // Same rule as the summary: fully credit rows get credit equal to the
                            // rebuilt total, and other rows keep their separately rounded credit.
                            if (row.ImporteTotal == row.ImporteCredito)
                            {
                                row.ImporteTotal = importeGravado + importeExento - importeDescuento + ImporteIV;
                                row.ImporteCredito = row.ImporteTotal;
                            }
                            else
                            {
                                row.ImporteTotal = importeGravado + importeExento - importeDescuento + ImporteIV;
                                row.ImporteCredito = ImporteCredito;
                            }
                        }
                        return det;
                    });

                    //Carga de lo seleccionado
                    bsVentasCreditoDetallado.DataSource = lstData;
                    // Loaded fresh from disk on every print, so edits to the .frx file apply
                    // without restarting the form.
                    rptVentasCreditoDetallado.Load(REPORTEDETALLADO);
                    rptVentasCreditoDetallado.CargarEncabezado($"Reporte de ventas a crédito - Detallado entre el {fechaDesde.ToString("dd/MM/yyyy") + " y el " + fechaHasta.ToString("dd/MM/yyyy")}", ConseguirFiltroAplicado());
                    rptVentasCreditoDetallado.SetParameterValue("simbolo", simboloMon);
                    rptVentasCreditoDetallado.SetParameterValue("paisEjecutando", paisEjecutando);
                    rptVentasCreditoDetallado.Prepare(false);
                    rptVentasCreditoDetallado.Show();
                    emitiendoReporte = false;
                }
                catch (Exception e)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(e.Message);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjErrorGenerarReporte, FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                }

            }

        }

        /// <summary>
        /// Evento click del boton Buscar Cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            // The result arrives later through the EventoResultadoBusqueda handler set in
            // InicializarBuscadorClientes, which replaces clientes and the text box.
            buscadorCliente.Buscar();
        }

        /// <summary>
        /// Evento click del boton Limpiar Cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLimpiarCliente_Click(object sender, EventArgs e)
        {
            LimpiarClientes();
        }

        /// <summary>
        /// Evento click del botón Imprimir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            // Only the exact item "Detallado" picks the detailed report. Every other selection,
            // including the initial "Resumido", prints the summary.
            if (cmbTipoReporte.SelectedItem.Equals("Detallado"))
            {
                ImprimirReporteDetallado();
            }
            else
            {
                ImprimirReporteResumido();
            }

        }

        /// <summary>
        /// evento click del boton resetera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Reset order: clients cleared, type back to "Resumido", dates to today, then
            // currencies reloaded, which selects the main currency again.
            btnLimpiarCliente_Click(sender, e);
            CargarValorPorIndice(cmbTipoReporte, 0);
            AsignarFechasIniciales();
            CargarMonedas();
            // Runs after CargarMonedas, so the box shows the main currency but has no focused row.
            // The next print then uses rate 1 and the main currency symbol.
            cmbMoneda.Properties.View.FocusedRowHandle = GridControl.InvalidRowHandle;
        }

        #endregion

    }
}
