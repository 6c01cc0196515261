/*
 * Builds one of four supplier-account reports, chosen by `moduloCargado`: accounts-payable
 * summary, accounts-payable detail, supplier statement, or supplier credit-note list.
 * `ReporteCuentasProveedores_Load` initialises the search helpers, texts, dates and currency list.
 * It then hides and moves filter controls for the chosen report, and the print button sends
 * control to the matching `Generar*` method. Each generator reads the filters, runs a stored
 * procedure on a worker task, and reshapes the rows where needed. It then binds them to the
 * `BindingSource` registered with a FastReport template, loads that `.frx` file, fills the header
 * and shows the preview. Summary and detail filter on many suppliers through `proveedores`;
 * statement and credit-note list need the single `proveedorSeleccionado`.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Vendedores.Buscadores;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class ReporteCuentasProveedores : FormularioUsuarioAutenticado
    {
        #region Propiedades / Campos

        /// <summary>
        /// Report template paths, relative to the process working directory; each is loaded into
        /// its `Report` component at print time, replacing the layout set in the designer.
        /// </summary>
        private const string RPT_LISTA_NC = ".\\reportes\\prov_ReporteListadoNotasCredito.frx";
        private const string RPT_DETALLE_CTA_PAGAR = ".\\reportes\\prov_ReporteDetalleCuentasPagarProveedor.frx";
        private const string RPT_RESUMEN_CTA_PAGAR = ".\\reportes\\prov_ReporteResumenCuentasPagarProveedor.frx";
        private const string RPT_ESTADO_CUENTA_PROVEEDOR = ".\\reportes\\prov_ReporteEstadoCuentaProveedor.frx";

        /// <summary>
        /// Multi-select supplier search used by the summary and detail reports; its result lands in
        /// `proveedores` and `edtProveedor`.
        /// </summary>
        private BuscadorProveedor buscadorProveedor;
        private BuscadorComprobantes buscadorComprobantes;
        /// <summary>
        /// Scratch arrays shared by the two row-reshaping methods; each call reallocates them with
        /// one slot per input row, so nothing carries over between reports.
        /// </summary>
        private string[] compra;
        private string[] NC;
        private decimal[] saldoAbono;
        /// <summary>
        /// Set while a report query and preview are in progress. Each generator returns at once if
        /// it is set, so a second click cannot start a parallel run. It is cleared on success and
        /// in the catch.
        /// </summary>
        private bool emitiendoReporte;

        /// <summary>
        /// Report selector compared with `ReporteCuentasProveedoresTipo` values; it must be set
        /// before the form loads because `Load` reads it. Any other value leaves every filter
        /// visible and makes Imprimir do nothing.
        /// </summary>
        public int moduloCargado { get; set; }

        /// <summary>
        /// Persona seleccionado en el buscador
        /// </summary>
        private com_proveedor prov;
        /// <summary>
        /// Single supplier for the statement and credit-note reports. Assigning it also updates
        /// `edtProveedor`: the supplier name for a value, empty text for null.
        /// </summary>
        public com_proveedor proveedorSeleccionado
        {
            get { return prov; }
            set
            {
                if (value != null)
                    edtProveedor.Text = value.pro_nombre_nbr;
                else
                {
                    edtProveedor.Text = String.Empty;
                }
                prov = value;
            }
        }
        /// <summary>
        /// Numeric codes that `moduloCargado` is compared against; the values are fixed integers,
        /// so the caller must pass the same numbers.
        /// </summary>
        public enum ReporteCuentasProveedoresTipo
        {
            /// <summary>
            /// Resumen de cuentas por pagar
            /// </summary>
            REP_PROV_RESCTAPAGAR = 123,
            /// <summary>
            /// Detalle de cuentas por pagar
            /// </summary>
            REP_PROV_DETCTAPAGAR = 124,
            /// <summary>
            /// Estado de cuenta de un proveedor
            /// </summary>
            REP_PROV_ESTADOCTA = 125,
            /// <summary>
            /// Listado de notas de credito de proveedores
            /// </summary>
            REP_PROV_LISTNOTCRED = 126,
        }
        /// <summary>
        /// Ids chosen by the multi-select searches; an empty array means no filter and is sent to
        /// the procedures as an empty string.
        /// </summary>
        private Guid[] proveedores = new Guid[0];
        private Guid[] comprobantes = new Guid[0];
        public ReporteCuentasProveedores()
        {
            // Only builds the designer layout; all data loading waits for the `Load` event, when
            // `moduloCargado` is known.
            InitializeComponent();
        }
        /// <summary>
        /// The two search helpers are created first because later resets call their
        /// `LimpiarSeleccion`. Only the statement and credit-note reports need a single supplier,
        /// so they get one preselected here.
        /// </summary>
        private void InicializarControles()
        {
            InicializarBuscadorProveedores();
            InicializarBuscadorComprobantes();
            AsignarTextosAControles();
            AsignaFechaInicial();
            CargarMonedas();
            if(moduloCargado == (int) ReporteCuentasProveedoresTipo.REP_PROV_ESTADOCTA || moduloCargado == (int) ReporteCuentasProveedoresTipo.REP_PROV_LISTNOTCRED)
            {
                // Selects the alphabetically first supplier, so these reports start with a valid
                // `proveedorSeleccionado`.
                SeleccionarPrimerProveedor();
            }
        }
        private void InicializarBuscadorComprobantes()
        {
            buscadorComprobantes = new BuscadorComprobantes();
            // When the search returns, the chosen ids replace `comprobantes` and the descriptions
            // are joined with a trailing separator; for example two picks "F1" and "F2" show as
            // "F1 , F2 , ". No picks give empty text.
            buscadorComprobantes.EventoResultadoBusqueda = new Inventario.Buscadores.ResultadoBusqueda((ids, descripciones) =>
            {
                comprobantes = ids;
                string comprobantesTexto = "";
                foreach (var descripcion in descripciones)
                {
                    comprobantesTexto += descripcion + " , ";
                }
                edtComprobante.Text = comprobantesTexto;

            });
        }
        private void SeleccionarPrimerProveedor()
        {
            // An empty criterion matches every supplier, and `EventoBusquedaProveedor` selects the
            // first result by name as a side effect. The returned list is ignored.
            EventoBusquedaProveedor(string.Empty);
        }
        /// <summary>
        /// Fills the currency lookup from `sp_info_MonedaTipoCambio`; each row carries an id, name,
        /// symbol and exchange amount, and the credit-note report reads the exchange amount.
        /// </summary>
        private void CargarMonedas()
        {
            // Se buscan todas las monedas disponibles y el valor cambiario
            var monedas = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_info_MonedaTipoCambio();

            // Asigna la lista de monedas al control
            bsMoneda.DataSource = monedas;
            // Makes the first currency in the list the default; the reset button repeats the same
            // step.
            cmbMoneda.EditValue = cmbMoneda.Properties.GetKeyValue(0);
        }
        #region Funciones control formulario por modulo acceso
        /// <summary>
        /// Summary report filters only by an end date and suppliers, so the start date, history,
        /// currency and voucher controls are hidden.
        /// </summary>
        private void FiltrosResumenCtaPagar()
        {
            lblDesde.Visible = false;
            dtpInicio.Visible = false;
            lblHistorial.Visible = false;
            chkHistorialCompleto.Visible = false;
            cmbMoneda.Visible = false;
            lblMoneda.Visible = false;

            edtComprobante.Visible = false;
            lblComprobantes.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;
        }

        /// <summary>
        /// Detail report keeps both dates and the supplier filter; history, currency and voucher
        /// controls are hidden.
        /// </summary>
        private void FiltroDetalleCtaPagar()
        {
            lblHistorial.Visible = false;
            chkHistorialCompleto.Visible = false;
            cmbMoneda.Visible = false;
            lblMoneda.Visible = false;

            edtComprobante.Visible = false;
            lblComprobantes.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;
        }

        /// <summary>
        /// Statement report adds the full-history checkbox and hides currency and voucher filters.
        /// </summary>
        private void FiltroEstadoCta()
        {
            lblHistorial.Visible = true;
            chkHistorialCompleto.Visible = true;

            cmbMoneda.Visible = false;
            lblMoneda.Visible = false;

            edtComprobante.Visible = false;
            lblComprobantes.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;
        }

        /// <summary>
        /// Credit-note list shows history and currency filters; the voucher row is hidden and
        /// `ReubicarControles` later moves the currency row into its place.
        /// </summary>
        private void FiltroListadoNotaCredito()
        {
            chkHistorialCompleto.Visible = true;

            cmbMoneda.Visible = true;
            lblMoneda.Visible = true;

            edtComprobante.Visible = false;
            lblComprobantes.Visible = false;
            btnCuscarComprobante.Visible = false;
            btnLimpiarComprobante.Visible = false;
        }

        #endregion

        /// <summary>
        /// Controls must be initialised before the per-report layout so that the positions read
        /// during relocation are the designer ones.
        /// </summary>
        private void ReporteCuentasProveedores_Load(object sender, EventArgs e)
        {
            InicializarControles();

            switch (moduloCargado)
            {
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_RESCTAPAGAR:
                    FiltrosResumenCtaPagar();
                    ReubicarControlesResumenCtas();
                    break;
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_DETCTAPAGAR:
                    FiltroDetalleCtaPagar();
                    ReubicarControlesResumenDetalleCtas();
                    break;
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_ESTADOCTA:
                    FiltroEstadoCta();
                    ReubicarControlesEstadoCuenta();
                    break;
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_LISTNOTCRED:
                    FiltroListadoNotaCredito();
                    ReubicarControles();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Moves the currency row up into the hidden voucher row and the buttons up into the old
        /// currency row. All three positions are captured before anything moves, because
        /// `cmbMoneda.Location` changes first. With the designer values the currency row goes from
        /// Y 122 to 90 and the buttons from 154 to 122.
        /// </summary>
        private void ReubicarControles()
        {
            Point comprobantePosition = edtComprobante.Location;
            Point lblComprobantePosition = lblComprobantes.Location;
            Point monedaPosition = cmbMoneda.Location;

            cmbMoneda.Location = new Point(cmbMoneda.Location.X, comprobantePosition.Y);
            lblMoneda.Location = new Point(lblMoneda.Location.X, lblComprobantePosition.Y);
            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, monedaPosition.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, monedaPosition.Y);
        }
        /// <summary>
        /// With voucher and currency hidden, the buttons move up to the voucher row's Y (90 in the
        /// designer), removing the empty gap.
        /// </summary>
        private void ReubicarControlesEstadoCuenta()
        {
            Point chkCompletoposition = edtComprobante.Location;
            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, chkCompletoposition.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, chkCompletoposition.Y);
        }
        /// <summary>
        /// Same relocation as the statement report: the buttons take the Y of the hidden voucher
        /// row.
        /// </summary>
        private void ReubicarControlesResumenDetalleCtas()
        {
            Point chkCompletoposition = edtComprobante.Location;

            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, chkCompletoposition.Y);
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, chkCompletoposition.Y);
        }
        /// <summary>
        /// Because the start date is hidden, the "Hasta" label and end-date editor move to the
        /// start controls' spot, (111,27) and (153,23) in the designer. The buttons move up to the
        /// voucher row.
        /// </summary>
        private void ReubicarControlesResumenCtas()
        {
            Point chkCompletoposition = edtComprobante.Location;
            Point lblDesdePosition = lblDesde.Location;
            Point dtpInicioPosition = dtpInicio.Location;

            lblHasta.Location = new Point(lblDesdePosition.X, lblDesdePosition.Y);
            dtpFin.Location = new Point(dtpInicioPosition.X, dtpInicioPosition.Y);

            btnResetearFiltro.Location = new Point(btnResetearFiltro.Location.X, chkCompletoposition.Y); ;
            btnImprimirReporte.Location = new Point(btnImprimirReporte.Location.X, chkCompletoposition.Y); ;
        }
        /// <summary>
        /// Both editors start at today including the current time; consumers take `.Date` or go
        /// through `DateUtil`, so the time part has no effect on those reads.
        /// </summary>
        public void AsignaFechaInicial()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }
        /// <summary>
        /// Returns false without a message when either date is empty, and false with an alert when
        /// the range is reversed.
        /// </summary>
        bool ValidarFiltroFecha()
        {
            // validaciones de fecha
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaInicial = Convert.ToDateTime(dtpInicio.EditValue).Date;    // desde la fecha de inicio
                // The end bound is the last millisecond of the chosen day, so the same start and
                // end day is valid. For example, start 5th and end 4th gives 5th 00:00 > 4th
                // 23:59:59.999, which triggers the alert.
                DateTime fechaFinal = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);   // hasta la fecha final

                // la fecha inicial no puede sre mayor que la fecha final
                if (fechaInicial > fechaFinal)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                        FrmDialogo.ImagenDialogo.ALERTA, FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                return true; // Es valido el filtro de fecha
            }
            return false; // No es valido el filtro de fecha
        }
        /// <summary>
        /// Replaces designer texts and tooltips with the shared strings from `StringFormsUtil`, so
        /// the visible captions come from there.
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Tooltips
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            // Botones
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            // Busqueda Proveedor
            btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            //Busqueda comprobante
            btnCuscarComprobante.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarComprobante.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            // Tooltip Fechas
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;

            //Moneda cambiaria
            cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;

            // Textos
            lblProveedor.Text = StringFormsUtil._labelBuscarProveedor;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;

            //Historial Completo
            lblHistorial.Text = StringFormsUtil._lblHistorialCompleto;
            lblMoneda.Text = StringFormsUtil._segLblMonedaCambiaria;
            //ToolTips
            chkHistorialCompleto.ToolTip = StringFormsUtil._segTooltipFiltroHistorialCompleto;
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Sends the click to the generator for the loaded report; unknown module codes fall
        /// through without action.
        /// </summary>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            switch (moduloCargado)
            {
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_RESCTAPAGAR:
                    GenerarResumenCtaPagar();
                    break;
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_DETCTAPAGAR:
                    GenerarDetalleCtaPagar();
                    break;
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_ESTADOCTA:
                    GenerarEstadoCta();
                    break;
                case (int)ReporteCuentasProveedoresTipo.REP_PROV_LISTNOTCRED:
                    GenerarListadoNotaCredito();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Summary report needs no start date, so `ValidarFiltroFecha` is not called; an empty end
        /// date becomes the `DateTime` default through `Convert.ToDateTime(null)`.
        /// </summary>
        private async void GenerarResumenCtaPagar()
        {
            if (emitiendoReporte) return;
            var config = Configuracion.Core.Configuracion.Instancia();

            // Se obtiene la fecha hasta de "Hoy" + "1 Dia"
            String filtroProveedores = proveedores.Length > 0 ? StringUtil.FormatearIdsParaSP(proveedores) : "";
            // The day after the chosen end date is passed through `DateUtil.HoraMinima` and used
            // as the upper bound.
            DateTime fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1));
            try
            {
                emitiendoReporte = true;
                // The query runs on a worker task with its own DB instance so the UI stays
                // responsive. The date goes as quoted text in the form 'yyyy-MM-dd HH:mm:ss',
                // because the procedure takes the single quotes as part of its argument.
                var datos = await Task.Run(() =>
                {
                    return DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_ReporteResumenCuentasPagarProveedores(
                        "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'", filtroProveedores).ToList();
                });
                // The data must be bound before `Load` and `Prepare`, since the report reads the
                // registered `bsResumenCuentaPagar` source when it prepares.
                bsResumenCuentaPagar.DataSource = datos;

                // Carga el reporte
                rptResumenCuantasPagar.Load(RPT_RESUMEN_CTA_PAGAR);

                // Asigno los valores auxiliares y del encabezado
                ReporteExtensiones.CargarEncabezado(rptResumenCuantasPagar,
                    "Reporte Resumen de Cuentas por Pagar",
                    ConseguirFiltroAplicadoResumenCtasPagar());

                // The "Simbolo" parameter is set after `Load`, because loading the template would
                // reset parameters to its defaults.
                rptResumenCuantasPagar.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                rptResumenCuantasPagar.Prepare();
                rptResumenCuantasPagar.Show();
                emitiendoReporte = false;
            }
            catch (Exception x)
            {
                // Any failure in query, load or preview is only written to the console; the flag
                // is cleared so the user can try again, and no preview appears.
                emitiendoReporte = false;
                Console.WriteLine(x.Message);
            }

        }
        private async void GenerarDetalleCtaPagar()
        {
            if (emitiendoReporte) return;
            var config = Configuracion.Core.Configuracion.Instancia();
            // The detail report needs a valid range; when validation fails nothing is queried and
            // the busy flag is never set.
            if (ValidarFiltroFecha())
            {
                String filtroProveedores = proveedores.Length > 0 ? StringUtil.FormatearIdsParaSP(proveedores) : "";
                // `comprobantes` holds whatever the voucher search last returned; this report
                // hides those controls, so it normally stays empty and an empty string is sent.
                String filtroComprobantes = comprobantes.Length > 0 ? StringUtil.FormatearIdsParaSP(comprobantes) : "";
                ValidarFiltroFecha();
                // `DateUtil.HoraMinima` is applied to the start date and to the day after the end
                // date, which become the two bounds.
                DateTime fechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
                DateTime fechaHasta = DateUtil.HoraMinima(dtpFin.DateTime.AddDays(1));
                try
                {
                    emitiendoReporte = true;
                    // Buscar la data a imprimir
                    var datos = await Task.Run(() =>
                    {
                        // The start bound is formatted with a literal "00:00:00" time, so only its
                        // date part reaches the procedure.
                        return DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_ReporteDetalleCuentasPagarProveedores(
                            "'" + fechaDesde.ToString("yyyy-MM-dd 00:00:00") + "'", "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'", filtroProveedores, filtroComprobantes
                            ).ToList();
                    });

                    // Asigno la data al dataSource del reporte
                    bsDetalleCuentasPagar.DataSource = OrdenarInformaciónDetalleProveedorUtils(datos);
                    // Carga el reporte
                    rptDetalleCuentasPagar.Load(RPT_DETALLE_CTA_PAGAR);

                    //Agrego filtros/parametros al reporte
                    ReporteExtensiones.CargarEncabezado(rptDetalleCuentasPagar,
                        "Reporte Detalle de Cuentas por Pagar", ConseguirFiltroAplicadoDetalleCtasPagar());

                    // Se deja visualizar el reporte
                    rptDetalleCuentasPagar.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                    rptDetalleCuentasPagar.Prepare();
                    rptDetalleCuentasPagar.Show();
                    emitiendoReporte = false;
                }
                catch (Exception e)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(e.Message);
                }
            }
        }
        /// <summary>
        /// Da un formato al datos datos que se monstraran en forma de string
        /// </summary>
        /// <param name="list">datos sin foramtear.</param>
        /// <returns></returns>
        private List<DetalleProveedorUtil> OrdenarInformaciónDetalleProveedorUtils(List<sp_rep_ReporteDetalleCuentasPagarProveedores_Result> datos)
        {
            // A null input yields an empty list, so the report still prints with no rows.
            if (datos == null)
            {
                return new List<DetalleProveedorUtil>();
            }

            List<DetalleProveedorUtil> lista = new List<DetalleProveedorUtil> { };
            int aux = datos.Count();
            int i = 0; //Para recorrer datos
            int compraNro = 0; //PAra guardar el nro de compra y zsaber si ya guarde la primera
            int Nro = 0;
            // `compra[k]` and `saldoAbono[k]` record, for row k, its purchase voucher and the
            // balance after its payment. `compraNro` advances exactly once per row, so it never
            // exceeds the array length.
            compra = new String[aux];
            saldoAbono = new decimal[aux];
            // Balances are carried from the previous row only, so rows of the same purchase must
            // arrive next to each other. For example, rows A(1000, pay 200), A(pay 300), B(500,
            // pay 100) give 800, 500 and 400.
            foreach (sp_rep_ReporteDetalleCuentasPagarProveedores_Result fila in datos)
            {
                DetalleProveedorUtil dato = new DetalleProveedorUtil();
                dato.CodigoProveedor = fila.CodigoProveedor;
                dato.NombreProveedor = fila.NombreProveedor;
                dato.IDProveedor = fila.IDProveedor;
                dato.ComprobanteCompra = fila.ComprobanteCompra;
                if (fila.FechaCompra.HasValue)
                {
                    dato.FechaCompra = fila.FechaCompra.Value;
                }
                if (fila.FechaVencimientoCompra.HasValue)
                {
                    dato.FechaVencimientoCompra = fila.FechaVencimientoCompra.Value;
                }
                if (fila.MontoCompra.HasValue)
                {
                    dato.MontoCompra = fila.MontoCompra.Value;
                }
                if (fila.SaldoCompra.HasValue)
                {
                    dato.SaldoCompra = fila.SaldoCompra.Value;
                }
                dato.ComprobanteAbono = fila.ComprobanteAbono;
                if (fila.FechaAbono.HasValue)
                {
                    dato.FechaAbono = fila.FechaAbono.Value;
                }
                if (fila.MontoAbono.HasValue)
                {
                    dato.MontoAbono = fila.MontoAbono.Value;
                }
                dato.Tipo = fila.Tipo;

                // On the first row the slot is always empty and i is 0, so this branch runs once
                // per call; from then on Nro points at the slot written for the previous row. This
                // row starts its own running balance: purchase amount minus this payment.
                // MontoCompra is read with .Value, so a row missing it throws and the whole
                // report is lost through the catch in the caller. A missing MontoAbono counts as 0.
                if (compra[compraNro] == null && i == 0)
                {
                    compra[compraNro] = fila.ComprobanteCompra;
                    dato.SaldoCompraAbono = fila.MontoCompra.Value - fila.MontoAbono.GetValueOrDefault();
                    saldoAbono[compraNro] = dato.SaldoCompraAbono;
                    Nro = compraNro;
                    compraNro++;
                }
                else
                {
                    // Same purchase as the previous row: the previous row's balance is reduced by
                    // this payment. `Nro` then moves to this row's slot, so the next check sees
                    // the same voucher and does not fire.
                    if (compra[Nro] == fila.ComprobanteCompra)
                    {
                        compra[compraNro] = fila.ComprobanteCompra;
                        dato.SaldoCompraAbono = saldoAbono[Nro] - fila.MontoAbono.GetValueOrDefault();
                        saldoAbono[compraNro] = dato.SaldoCompraAbono;
                        Nro = compraNro;
                        compraNro++;
                    }
                    // Different purchase, or the first branch did not apply: a new running balance
                    // starts at the full purchase amount minus this payment.
                    if (compra[Nro] != fila.ComprobanteCompra)
                    {
                        compra[compraNro] = fila.ComprobanteCompra;
                        dato.SaldoCompraAbono = fila.MontoCompra.Value - fila.MontoAbono.GetValueOrDefault();
                        saldoAbono[compraNro] = dato.SaldoCompraAbono;
                        Nro = compraNro;
                        compraNro++;
                    }
                }
                i++;
                lista.Add(dato);
            }
            // Output keeps the input order and has one entry per input row.
            return lista;
        }
        /// <summary>
        /// The decimal count defaults to 0 and is replaced inside the worker task from the first
        /// `con_personalizar` row, if one exists. It is read only after the await, so the task's
        /// write is already done.
        /// </summary>
        private async void GenerarEstadoCta()
        {
            int cantDecimales = 0;
            if (emitiendoReporte) return;
            var config = Configuracion.Core.Configuracion.Instancia();
            if (ValidarFiltroFecha())
            {

                // Se obtiene la fecha desde del dataTimePicker
                DateTime fechaDesde = (Convert.ToDateTime(dtpInicio.EditValue)).Date;
                // Bounds cover from the start day's first moment to the end day's last
                // millisecond.
                DateTime fechaHasta = ((Convert.ToDateTime(dtpFin.EditValue)).Date).AddDays(1).AddMilliseconds(-1);

                try
                {
                    emitiendoReporte = true;
                    var datos = await Task.Run(() =>
                    {
                        // A fresh DB instance serves both the settings read and the statement
                        // procedure within the same task.
                        var contexto = (DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true));

                        var personalizar = contexto.con_personalizar.FirstOrDefault();

                        cantDecimales = personalizar != null ? personalizar.psl_decimales_monto_cte : cantDecimales;
                        return contexto.sp_rep_EstadoCuentaProveedor
                        (
                            "'" + fechaDesde.ToString("yyyy-MM-dd HH:mm:ss") + "'",
                            "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'",
                            "'" + proveedorSeleccionado.pro_id_idt + "'",
                            chkHistorialCompleto.Checked
                        ).ToList();
                    });

                    // Rows become display strings formatted with the configured decimal count and
                    // the main currency symbol before binding.
                    bsEstadoProv.DataSource = DarFormatoEstadoCuentaProveedorUtils(datos, cantDecimales, config.Localizacion.MonedaPrincipal.SimboloMoneda);
                    rptResCuenProv.Load(RPT_ESTADO_CUENTA_PROVEEDOR);

                    // Mensaje con la fecha de busqueda
                    string filtroAplicado = chkHistorialCompleto.Checked ? "" : String.Format("entre Fecha desde: {0} y Fecha hasta: {1}",
                        dtpInicio.Text, dtpFin.Text);

                    // Asigno los valores auxiliares y del encabezado
                    ReporteExtensiones.CargarEncabezado(rptResCuenProv,
                        "Estado de Cuentas por Proveedor",
                        ConseguirFiltroAplicadoListaNotasCredito());

                    // Despliego el reporte
                    rptResCuenProv.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                    // The header uses the credit-note filter text, which describes the date range
                    // or full history plus the supplier name.
                    rptResCuenProv.Prepare();
                    rptResCuenProv.Show();
                    emitiendoReporte = false;
                }
                catch (Exception e)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Da un formato al datos datos que se monstraran en forma de string
        /// </summary>
        /// <param name="list">le paso el monto y los decimales, para cambiarlos en el String.</param>
        /// <returns></returns>
        private List<EstadoProveedorUtil> DarFormatoEstadoCuentaProveedorUtils(List<sp_rep_EstadoCuentaProveedor_Result> datos, int cantDecimalesMonto, string simboloMoneda)
        {
            // Recibe datos sin formato y retorna lo formateado.
            if (datos == null)
            {
                // A null input gives an empty list; the report is bound to it and prints with no
                // rows.
                return new List<EstadoProveedorUtil>();
            }

            // Crear colección y variables auxiliares
            List<EstadoProveedorUtil> lista = new List<EstadoProveedorUtil> { };
            int aux = datos.Count();
            int i = 0; //Para recorrer datos
            int compraNro = 0; //PAra guardar el nro de compra y zsaber si ya guarde la primera
            int Nro = 0;
            // `compra` records distinct purchase vouchers and `NC` distinct credit-note vouchers,
            // each in order of first appearance. Their counters advance only on a new voucher, so
            // they stay within the row count.
            compra = new String[aux]; //copiador de aux
            int NCNro = 0; //PAra guardar el nro de compra y zsaber si ya guarde la primera
            int auxNC = 0;
            NC = new String[aux];

            foreach (sp_rep_EstadoCuentaProveedor_Result fila in datos)
            {
                EstadoProveedorUtil dato = new EstadoProveedorUtil();
                dato.CodigoProveedor = fila.CodigoProveedor;
                dato.NombreProveedor = fila.NombreProveedor;
                dato.IDProveedor = fila.IDProveedor;
                if (fila.ComprobanteCompra != null)
                {
                    dato.ComprobanteCompra = fila.ComprobanteCompra;
                }
                if (fila.FechaCompra.HasValue && fila.ComprobanteCompra != null)
                {
                    dato.FechaCompra = fila.FechaCompra.Value;
                }
                if (fila.FechaVencimientoCompra.HasValue)
                {
                    dato.FechaVencimientoCompra = fila.FechaVencimientoCompra.Value;
                }
                if (fila.MontoCompra.HasValue)
                {
                    dato.MontoCompra = fila.MontoCompra.Value;
                }
                if (fila.SaldoCompra.HasValue)
                {
                    dato.SaldoCompra = fila.SaldoCompra.Value;
                }
                if (fila.EstadoCompra != null)
                {
                    dato.EstadoCompra = fila.EstadoCompra;
                }
                // `TotalDeuda` is non-zero only on the first row of each purchase, so the report
                // can add it per row without counting a purchase's balance twice.
                dato.TotalDeuda = 0;

                if (fila.ComprobanteCompra != null)
                {
                    // The first row of the result takes slot 0. Any later row with a different
                    // voucher than the last recorded one adds its balance. A first row without a
                    // purchase still works, because slot 0 stays null and the comparison in the
                    // else branch fires.
                    if (compra[compraNro] == null && i == 0)
                    {
                        compra[compraNro] = fila.ComprobanteCompra;
                        Nro = compraNro;
                        dato.TotalDeuda += fila.SaldoCompra.Value;
                        compraNro++;
                    }
                    else
                    {
                        // Only consecutive duplicates are recognised. If the same purchase came
                        // back after another voucher, it would be counted again, so the
                        // procedure's row order matters.
                        if (compra[Nro] != fila.ComprobanteCompra)
                        {
                            compra[compraNro] = fila.ComprobanteCompra;
                            Nro = compraNro;
                            dato.TotalDeuda += fila.SaldoCompra.Value;
                            compraNro++;
                        }
                    }
                }
                // Rows with no movement voucher keep empty amount strings and skip formatting;
                // only purchase fields and the decimal count are set.
                if (fila.Comprobante != null)
                {
                    String aux1 = "";
                    String aux2 = "";
                    String aux3 = "";
                    String aux4 = "";
                    dato.Comprobante = fila.Comprobante != null ? fila.Comprobante : "";

                    if (fila.Fecha != null)
                    {
                        Boolean response;
                        DateTime date;
                        // `Fecha` arrives as text. If it does not parse, `date` stays
                        // `DateTime.MinValue` and prints as "01/01/0001".
                        response = DateTime.TryParse(fila.Fecha, out date);
                        aux1 = aux1 + date.ToString("dd/MM/yyyy");
                        dato.Fecha = aux1;
                    }
                    else
                    {
                        dato.Fecha = aux1;
                    }
                    // For credit-note rows the amount column shows the applied amount instead of
                    // the note's own amount.
                    if (fila.Tipo == "Nota Crédito")
                    {
                        dato.Monto = fila.MontoAplicado == null ? "" : aux2 + fila.MontoAplicado;
                    }
                    else
                    {
                        dato.Monto = fila.Monto == null ? "" : aux2 + fila.Monto;
                    }
                    // Empty strings mark missing values; the formatting step below leaves them as
                    // they are and converts only non-empty ones.
                    dato.MontoAplicado = fila.MontoAplicado == null ? "" : aux3 + fila.MontoAplicado;
                    dato.Saldo = fila.Saldo == null ? "" : (aux4 + fila.Saldo.Value) + "";
                    dato.ComprobanteAplicado = fila.ComprobanteAplicado != null ? fila.ComprobanteAplicado : "";
                    dato.Estado = fila.Estado;
                    dato.Tipo = fila.Tipo;

                    // Unapplied credit is gathered like the purchase debt: the balance of each
                    // credit note is added on its first row only. A credit note that does not
                    // start the result is still picked up, because `NC[0]` stays null until set.
                    if (fila.Tipo == "Nota Crédito")
                    {
                        if (NC[NCNro] == null && i == 0)
                        {
                            NC[NCNro] = fila.Comprobante;
                            auxNC = NCNro;
                            dato.TotalNCSinAplicar = dato.TotalNCSinAplicar + fila.Saldo.Value;
                            NCNro++;
                        }
                        else
                        {
                            if (NC[auxNC] != fila.Comprobante)
                            {
                                NC[NCNro] = fila.Comprobante;
                                auxNC = NCNro;
                                dato.TotalNCSinAplicar = dato.TotalNCSinAplicar + fila.Saldo.Value;
                                NCNro++;
                            }
                        }
                    }
                    // Sin decimales, con 2 decimales y simbolo de moneda, o con 4 decimales en cualquier otro caso.
                    if (cantDecimalesMonto == 0)
                    {
                        // The decimal is turned to text and parsed back with `Convert.ToDecimal`
                        // under the current culture, then regrouped. For example 1234.5 becomes
                        // "1,235" under a culture with comma grouping.
                        dato.Monto = dato.Monto != "" ? Convert.ToDecimal(dato.Monto).ToString("#,#,0") : dato.Monto;
                        dato.MontoAplicado = dato.MontoAplicado != "" ? Convert.ToDecimal(dato.MontoAplicado).ToString("#,#,0") : dato.MontoAplicado;
                        dato.Saldo = dato.Saldo != "" ? Convert.ToDecimal(dato.Saldo).ToString("#,#,0") : dato.Saldo;
                    }
                    else if (cantDecimalesMonto == 2)
                    {
                        // Two decimals also prefix the currency symbol; with symbol "$", 1234.5
                        // gives "$1,234.50" under a culture with comma grouping.
                        dato.Monto = dato.Monto != "" ? simboloMoneda + Convert.ToDecimal(dato.Monto).ToString("#,#,0.00") : dato.Monto;

                        dato.MontoAplicado = dato.MontoAplicado != "" ? simboloMoneda + Convert.ToDecimal(dato.MontoAplicado).ToString("#,#,0.00") : dato.MontoAplicado;

                        dato.Saldo = dato.Saldo != "" ? simboloMoneda + Convert.ToDecimal(dato.Saldo).ToString("#,#,0.00") : dato.Saldo;
                    }
                    else
                    {
                        // Any count other than 0 or 2, such as 3, falls into the four-decimal
                        // branch without a symbol: 1234.5 gives "1,234.5000".
                        dato.Monto = dato.Monto != "" ? Convert.ToDecimal(dato.Monto).ToString("#,#,0.0000") : dato.Monto;
                        dato.MontoAplicado = dato.MontoAplicado != "" ? Convert.ToDecimal(dato.MontoAplicado).ToString("#,#,0.0000") : dato.MontoAplicado;
                        dato.Saldo = dato.Saldo != "" ? Convert.ToDecimal(dato.Saldo).ToString("#,#,0.0000") : dato.Saldo;
                    }
                }
                // Every row carries the decimal count, including rows without a voucher, so the
                // template can read it from any row.
                dato.CantDecimalesMonto = cantDecimalesMonto;
                i++;
                lista.Add(dato);
            }
            return lista;
        }

        /// <summary>
        /// The credit-note list needs a single supplier and a valid range; the currency chosen in
        /// the lookup rescales amounts before binding.
        /// </summary>
        private async void GenerarListadoNotaCredito()
        {
            if (emitiendoReporte) return;
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                // Se obtiene la fecha desde del dataTimePicker
                DateTime fechaDesde = (Convert.ToDateTime(dtpInicio.EditValue)).Date;
                DateTime fechaHasta = ((Convert.ToDateTime(dtpFin.EditValue)).Date).AddDays(1).AddMilliseconds(-1);

                // The rate is taken from the focused row of the dropdown grid, not from
                // `EditValue`.
                sp_info_MonedaTipoCambio_Result monedaCambiaria = (cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result);
                // If no currency row has focus, the rate is 1, so the amounts are reported
                // unchanged.
                Decimal paramValorCambiario = monedaCambiaria != null ? monedaCambiaria.tca_monto_cambiario_imp : 1;
                try
                {
                    // Se buscan los datos del reporte en la Base de Datos
                    emitiendoReporte = true;
                    var datos = await Task.Run(() =>
                    {
                        // Arguments go as history flag, quoted start, quoted end and the quoted
                        // supplier id; a missing supplier throws here and ends in the catch.
                        var dts = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_ReporteListadoNotasCreditoProveedores(
                        chkHistorialCompleto.Checked, "'" + fechaDesde.ToString("yyyy-MM-dd HH:mm:ss") + "'", "'" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss") + "'", "'" + this.proveedorSeleccionado.pro_id_idt + "'").ToList();

                        foreach (var item in dts)
                        {
                            // Both the total and the balance are converted into the chosen currency
                            // by dividing by its exchange rate, as the other reports do. For example,
                            // 350 at a rate of 3.5 becomes 100.
                            item.NCMontoTotal = item.NCMontoTotal / paramValorCambiario;
                            item.NCSaldo = item.NCSaldo / paramValorCambiario;
                        }

                        return dts;
                    }
                    );

                    // Asigno la data al dataSource del reporte
                    rptNotaCreditoProveeor.DataSource = datos;

                    // Carga el reporte
                    rptListaNotaCreditoProveedor.Load(RPT_LISTA_NC);
                    // The title shows either "Historial completo" or the displayed date texts; the
                    // header filter text repeats the range together with the supplier.
                    string filtroHistorial = chkHistorialCompleto.Checked ? " Historial completo" : $"del {dtpInicio.Text} al {dtpFin.Text}";
                    // Asigno los valores auxiliares y del encabezado
                    ReporteExtensiones.CargarEncabezado(rptListaNotaCreditoProveedor,
                        $"Listado de Notas de Crédito de Proveedores Creadas {filtroHistorial}",
                        ConseguirFiltroAplicadoListaNotasCredito());



                    // Despliego el reporte
                    rptListaNotaCreditoProveedor.Prepare();
                    rptListaNotaCreditoProveedor.Show();
                    emitiendoReporte = false;

                }
                catch (Exception e)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(e.Message);
                }
            }
        }
        #endregion

        #region Utilidades
        /// <summary>
        /// Uses the editors' display text, so the header matches what the user saw. The supplier
        /// part may hold the joined multi-select text with its trailing separator.
        /// </summary>
        private string ConseguirFiltroAplicadoDetalleCtasPagar()
        {
            return $"Fecha desde: {dtpInicio.Text}, Fecha hasta: {dtpFin.Text}, Proveedores: {edtProveedor.Text}.";
        }
        private string ConseguirFiltroAplicadoResumenCtasPagar()
        {
            return $"Fecha hasta: {dtpFin.Text}, Proveedores: {(edtProveedor.Text.Length > 0 ? edtProveedor.Text : "Todos")}.";
        }
        /// <summary>
        /// Full history replaces the date range in the text; the statement report also uses this
        /// header.
        /// </summary>
        private string ConseguirFiltroAplicadoListaNotasCredito()
        {
            string filtroAplicado = chkHistorialCompleto.Checked ? "Fecha Desde / Hasta: Mostrar Historial completo" : $"Fecha desde: {dtpInicio.Text}, Fecha hasta: {dtpFin.Text}";
            return $"{filtroAplicado}, Proveedor: {edtProveedor.Text}.";
        }
        /// <summary>
        /// Returns the display text of the lookup's current value, such as the currency name rather
        /// than its id.
        /// </summary>
        private string ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }
        /// <summary>
        /// Summary and detail use the multi-select search; the other reports open the
        /// single-supplier dialog, which always leaves one supplier chosen.
        /// </summary>
        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            if (moduloCargado == (int)ReporteCuentasProveedoresTipo.REP_PROV_RESCTAPAGAR ||
                moduloCargado == (int)ReporteCuentasProveedoresTipo.REP_PROV_DETCTAPAGAR)
            {
                buscadorProveedor.Buscar();
                return;
            }
            ElegirProveedorBusqueda();
        }
        /// <summary>
        /// Resets dates, history, currency and vouchers for every report. `LimpiarComprobantes`
        /// needs `buscadorComprobantes`, which exists only after `Load` has run.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Resetear fechas
            ResetearFechas();
            // Checkbox
            chkHistorialCompleto.Checked = false;
            //Cmb moneda
            cmbMoneda.EditValue = cmbMoneda.Properties.GetKeyValue(0);

            // Limpiar comprobante
            LimpiarComprobantes();

            // Multi-select reports clear back to all suppliers; single-supplier reports are given
            // the first supplier again, so they never print without one.
            if (moduloCargado == (int)ReporteCuentasProveedoresTipo.REP_PROV_RESCTAPAGAR ||
                moduloCargado == (int)ReporteCuentasProveedoresTipo.REP_PROV_DETCTAPAGAR)
            {
                LimpiarProveedores();
            }
            else
            {
                LimpiarProveedor();
                SeleccionarPrimerProveedor();
            }

        }

        /// <summary>
        /// Asigna al GridLookUpEdit el valor en el index en el que este dentro de la grilla
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="index"></param>
        private void CargarValorPorIndice(GridLookUpEdit edit, int index)
        {
            // Takes the key of the row at `index` in the lookup's data source and selects it.
            Object key = edit.Properties.GetKeyValue(index);
            edit.EditValue = key;
        }
        /// <summary>
        /// Unlike `AsignaFechaInicial`, this sets today at midnight.
        /// </summary>
        private void ResetearFechas()
        {
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        /// <summary>
        /// The setter with null already clears the text; `ResetText` runs first for the same
        /// visible result.
        /// </summary>
        private void LimpiarProveedor()
        {
            edtProveedor.ResetText();

            proveedorSeleccionado = null;
        }

        /// <summary>
        /// Same split as the reset button: clear all for multi-select, reselect the first supplier
        /// for single-supplier reports.
        /// </summary>
        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            if (moduloCargado == (int)ReporteCuentasProveedoresTipo.REP_PROV_RESCTAPAGAR ||
                moduloCargado == (int)ReporteCuentasProveedoresTipo.REP_PROV_DETCTAPAGAR)
            {
                LimpiarProveedores();
            }
            else
            {
                LimpiarProveedor();
                SeleccionarPrimerProveedor();
            }
        }

        #endregion

        /// <summary>
        /// Checking full history resets both dates to today; unchecking leaves the dates as they
        /// are.
        /// </summary>
        private void chkHistorialCompleto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHistorialCompleto.Checked)
            {
                ResetearFechas();

            }
        }

        #region Controles de Busqueda Compra/Venta

        /// <summary>
        /// Permite realizar una búsqueda de proveedor. Siempre existira un proveedor seleccionado
        /// </summary>
        private void ElegirProveedorBusqueda()
        {
            // Opens a modal search. Each search request runs `EventoBusquedaProveedor`, which also
            // selects the first match, so a supplier stays selected even if the dialog closes
            // without a pick.
            FormularioBusquedaGenerico<BusquedaProveedor> frmBusqueda = new FormularioBusquedaGenerico<BusquedaProveedor>(null);
            frmBusqueda.OnBusquedaRequerida += EventoBusquedaProveedor;
            frmBusqueda.OnDatoSeleccionado += DatoSeleccionadoProveedor;
            frmBusqueda.Text = StringFormsUtil._genTextBuscarProveedor;
            frmBusqueda.ShowDialog();
        }
        /// <summary>
        /// Asigna el proveedor seleccionado en la búsqueda
        /// </summary>
        /// <param name="seleccionado"></param>
        /// <returns></returns>
        private bool DatoSeleccionadoProveedor(BusquedaProveedor seleccionado)
        {
            // Builds a minimal `com_proveedor` with only id, code and name. This is enough for the
            // code here, which reads only the id and the name.
            if (seleccionado != null)
            {
                com_proveedor itemSelec = new com_proveedor();
                itemSelec.pro_id_idt = seleccionado.Id;
                itemSelec.pro_codigo_cod = seleccionado.Codigo;
                itemSelec.pro_nombre_nbr = seleccionado.Nombre;
                proveedorSeleccionado = itemSelec;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Se busca un proveedor en la base de datos, utilizando un criterio de busqueda
        /// </summary>
        /// <param name="criterioBusqueda"></param>
        /// <returns></returns>
        private List<BusquedaProveedor> EventoBusquedaProveedor(string criterioBusqueda)
        {
            // Matches the code or the trimmed name case-insensitively through `ToUpper`; an empty
            // or blank criterion returns every supplier. Results are sorted by name.
            List<BusquedaProveedor> retornar = (
                        from p in new ControladorGenerico<com_proveedor>(true, true).GetFuenteDatos()
                        where p.pro_codigo_cod.ToUpper().Contains(criterioBusqueda.ToUpper()) ||
                        p.pro_nombre_nbr.Trim().ToUpper().Contains(criterioBusqueda.ToUpper())
                        || criterioBusqueda.Trim() == string.Empty
                        select new BusquedaProveedor()
                        {
                            Id = p.pro_id_idt,
                            Nombre = p.pro_nombre_nbr,
                            Codigo = p.pro_codigo_cod

                        }).OrderBy(p => p.Nombre).ToList();
            // Side effect: the first match becomes `proveedorSeleccionado`; with no matches the
            // previous selection stays.
            if (retornar != null && retornar.Count > 0)
            {
                DatoSeleccionadoProveedor(retornar.First());

            }
            return retornar;
        }
        #endregion

        #region Buscador Proveedores
        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            // The multi-select result replaces `proveedores` and shows the names joined with a
            // trailing " , "; for example one pick shows "X , ".
            buscadorProveedor.EventoResultadoBusqueda = new Inventario.Buscadores.ResultadoBusqueda((ids, descripciones) => 
            {
                proveedores = ids;
                string proveedoresTexto = "";
                foreach (var descripcion in descripciones)
                {
                    proveedoresTexto += descripcion + " , ";
                }
                edtProveedor.Text = proveedoresTexto;
   
            });
        }
        /// <summary>
        /// Limpiar proveedores.
        /// </summary>
        private void LimpiarProveedores()
        {
            // An empty array makes the summary and detail reports send an empty supplier filter;
            // the helper's own selection is cleared too, so the next search starts fresh.
            proveedores = new Guid[0];
            edtProveedor.ResetText();
            // Limpio la selección en el buscador
            buscadorProveedor.LimpiarSeleccion();
        }

        #endregion

        #region Botones buscadores Comprobante
        private void btnCuscarComprobante_Click(object sender, EventArgs e)
        {
            // The voucher search fills `comprobantes` and `edtComprobante` through the callback
            // set in `InicializarBuscadorComprobantes`.
            buscadorComprobantes.Buscar();
        }
        private void btnLimpiarComprobante_Click(object sender, EventArgs e)
        {
            LimpiarComprobantes();
        }

        /// <summary>
        /// Clears the ids, the text box and the helper's selection together, so the three stay
        /// consistent.
        /// </summary>
        private void LimpiarComprobantes()
        {
            // limpio ids de comprobantes
            comprobantes = new Guid[] { };

            // limpio textbox de comprobantes
            edtComprobante.ResetText();

            // Limpio la selección en el buscador
            buscadorComprobantes.LimpiarSeleccion();
        }

        #endregion

    }
}
