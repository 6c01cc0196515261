/*
 * Lists open supplier purchases that carry a credit due date in a master-detail grid, filtered by
 * entry date range, supplier name and voucher text, and lets the user pay the focused row or print
 * a due-date report. Filter changes go through PreparaFiltro to AplicarFiltro, which runs a query
 * on a worker thread, keeps the ordered query in ultimaConsulta, shows the whole result and
 * rebuilds the page combo. Choosing a page later cuts that saved query with Paginador. The
 * ejecutandoFiltro flag, held across each await, keeps filter and page loads from overlapping and
 * stops the combo rebuild from starting a page load. Printing calls a stored procedure, scales
 * amounts by a chosen exchange rate and shows a FastReport report.
 */
namespace PuntoVentas.Proveedores.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using FastReport;
    using PuntoVentas.Common.Core;
    using PuntoVentas.Common.Reports;
    using PuntoVentas.Common.UI;
    using PuntoVentas.Common.Util;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Proveedores.Modelos;
    using System;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using PuntoVentas.Seguridad.Modelos;

    /// <summary>
    /// Form for the authenticated user of a given Modulo; all of its state lives in the fields
    /// below and is touched on the UI thread, except ultimaConsulta, which is assigned inside
    /// Task.Run.
    /// </summary>
    public class FrmVencimientos : FormularioUsuarioAutenticado
    {
        #region Atributos

        #region Atributo para Paginacion
        // Ultimo query que se utilizo para consulta mediante el filtro del form
        private IOrderedQueryable<com_compra> ultimaConsulta = null;

        // Bandera usada para no ejecutar logica cuando el sistema esta actulizando filtros 
        private bool ejecutandoFiltro = false;

        // Cantidad de registros generados
        private long cantidadRegistrosMaxima = 0;

        // Cantidad registros obtenidos luego de aplicar paginacion
        private long cantidadRegistrosPagina = 0;

        // Cantidad de registros por pagina
        private float PAGE_SIZE = 50f;
        #endregion

        #region Atriburos locales de la clase
        /// <summary>
        /// Relative path, so it is resolved against the process working directory when
        /// ImprimirVencimientos loads the report.
        /// </summary>
        private const string REPORTE = ".\\reportes\\pro_VencimientosAlDia.frx";
        /// <summary>
        /// Re-entry guard for ImprimirVencimientos; it is cleared on both the success and the
        /// exception path.
        /// </summary>
        private bool emitiendoReporte;
        /// <summary>
        /// Single list instance that is cleared and refilled by Trasnforma and bound to
        /// vencimientosBindingSource; Filtrado reads it as the source for in-memory filtering.
        /// </summary>
        private List<Vencimientos> _listVencimientos = new List<Vencimientos>();
        #endregion

        #region Controles
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVencimientos;
        private DevExpress.XtraEditors.SearchControl srhBuscaComprobanteNotas;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SearchControl srhProveedor;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private System.Windows.Forms.BindingSource vencimientosBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVence;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasVencido;
        private DevExpress.XtraGrid.Columns.GridColumn colComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colMonto;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdFechaVence;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdFechaIngreso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasCred;
        private DevExpress.XtraGrid.Columns.GridColumn colContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefonos;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraEditors.LabelControl lblCantidadPaginas;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPaginas;
        private DevExpress.XtraEditors.LabelControl lblCantidadRegistrosMostrados;
        /// <summary>
        /// Report object registered in InitializeComponent with
        /// spVencimientosDiaResultBindingSource under that binding source's own name, which
        /// ImprimirVencimientos uses again in GetDataSource.
        /// </summary>
        private FastReport.Report frxVencimientoDia;
        private System.Windows.Forms.BindingSource spVencimientosDiaResultBindingSource;
        #endregion
        #endregion

        #region Constructores
        /// <summary>
        /// InitializeComponent must run first, because the two calls after it write to controls it
        /// creates.
        /// </summary>
        public FrmVencimientos(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignaTextoControles();
            AsignaFechaInicial();
        }
        #endregion

        #region Metodos

        #region Asgnacion de valores/Text a Componentes
        /// <summary>
        /// Replaces designer captions and tooltips with texts from StringFormsUtil, so any caption
        /// set in InitializeComponent is overwritten here.
        /// </summary>
        private void AsignaTextoControles()
        {
            lblDesde.Text = StringFormsUtil._vnclblDesde;
            lblHasta.Text = StringFormsUtil._vnclblHasta;
            srhProveedor.Properties.NullValuePrompt = StringFormsUtil._vncFiltroProveedor;
            srhBuscaComprobanteNotas.Properties.NullValuePrompt = StringFormsUtil._vncFiltroComprobante;

            colFechaCreado.Caption = StringFormsUtil._vncColFechaCreado;
            colFechaVence.Caption = StringFormsUtil._vncColFechaVence;
            colDiasVencido.Caption = StringFormsUtil._vncColDiasVencido;
            colComprobante.Caption = StringFormsUtil._gebLblComprobante;
            colProveedor.Caption = StringFormsUtil._vncColProveedor;
            colMonto.Caption = StringFormsUtil._vncColImpTotal;
            colSaldo.Caption = StringFormsUtil._vncColImpPendiente;
            colDiasCred.Caption = StringFormsUtil._vncColDiasCredito;
            colContacto.Caption = StringFormsUtil._vncColContactoCobro;
            colTelefonos.Caption = StringFormsUtil._vncColTelefonos;
            colObservaciones.Caption = StringFormsUtil._vncColObservaciones;
            btnPagar.Text = StringFormsUtil._vncbtnPagar;

            dtpDesde.ToolTip = StringFormsUtil._vncTooltipDesde;
            dtpHasta.ToolTip = StringFormsUtil._vncTooltipHasta;
            srhProveedor.ToolTip = StringFormsUtil._vncTooltipProveedor;
            srhBuscaComprobanteNotas.ToolTip = StringFormsUtil._vncTooltipComprobante;
            colFechaCreado.ToolTip = StringFormsUtil._vncTooltipColFechaCreado;
            colFechaVence.ToolTip = StringFormsUtil._vncTooltipColFechaVence;
            colDiasVencido.ToolTip = StringFormsUtil._vncTooltipColDiasVence;
            colComprobante.ToolTip = StringFormsUtil._vncTooltipColComprobante;
            colProveedor.ToolTip = StringFormsUtil._vncTooltipNombreProveedor;
            colMonto.ToolTip = StringFormsUtil._vncTooltipColTotal;
            colSaldo.ToolTip = StringFormsUtil._vncTooltipColSaldo;
            colDiasCred.ToolTip = StringFormsUtil._vncTooltipDiasCredito;
            colContacto.ToolTip = StringFormsUtil._vncTooltipContactoCobro;
            colTelefonos.ToolTip = StringFormsUtil._vncTooltipTelefonos;
            colObservaciones.ToolTip = StringFormsUtil._vncTooltipObservaciones;
            btnPagar.ToolTip = StringFormsUtil._vncTooltipRealizaPago;
            btnImprimir.ToolTip = StringFormsUtil._vncTooltipImprime;
            btnLimpiar.ToolTip = StringFormsUtil._vncTooltipRefrescaFiltros;

            cbbPaginas.ToolTip = StringFormsUtil._vncTooltipPaginacion;
        }

        /// <summary>
        /// Both pickers start at the current moment; AplicarFiltro later reduces them to whole
        /// days.
        /// </summary>
        private void AsignaFechaInicial()
        {
            dtpDesde.EditValue = DateTime.Now;
            dtpHasta.EditValue = DateTime.Now;
        }

        #endregion

        #region FrmVencimientos (eventos)

        /// <summary>
        /// Rebuilds the page selector from the query saved by the last CargaModelo call, so it must
        /// run after that call has finished.
        /// </summary>
        private void CargarPaginacion()
        {
            // Calcula la cantidad de paginas que se generaron en el query
            float numRows = Paginador.GetRowCount(ultimaConsulta);
            // PAGE_SIZE is a float, so it is passed to GetPagesCount without a cast and is only
            // cast to int in CargaModeloPaginado.
            int pageCount = Paginador.GetPagesCount(numRows, PAGE_SIZE);

            // Alimenta en el label la cantidad de paginas disponibles.
            cantidadRegistrosMaxima = Convert.ToInt64(numRows);
            // Only the page count is shown here; the record counts go to
            // lblCantidadRegistrosMostrados through CargarLabelCantidadRegistros.
            lblCantidadPaginas.Text = StringFormsUtil._de + " " + pageCount;

            // Lipia los datos del ddl de paginacion y los recarga. 
            cbbPaginas.Properties.Items.Clear();
            // Item text is 1-based, while SelectedIndex stays 0-based: item "3" has index 2, and
            // that index is the value AplicarPaginacion passes to Paginate.
            for (int i = 0; i < pageCount; i++)
            {
                cbbPaginas.Properties.Items.Add((i + 1) + "");
            }

            // Muestra la primera pagina de resultado
            cbbPaginas.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the format's first two arguments with the rows currently shown and the total row
        /// count from CargarPaginacion.
        /// </summary>
        private void CargarLabelCantidadRegistros()
        {
            string mensajeMostrado = StringFormsUtil._genLblCantidadRigistrosMostrando;
            mensajeMostrado = String.Format(mensajeMostrado, cantidadRegistrosPagina, cantidadRegistrosMaxima);
            lblCantidadRegistrosMostrados.Text = mensajeMostrado;
        }

        /// <summary>
        ///  Obtiene el modelo y aplica paginacion
        /// </summary>
        private async void AplicarFiltro()
        {
            // Set before the await and cleared in finally, so PreparaFiltro and
            // cbbPaginas_SelectedValueChanged ignore events raised while the load runs, including
            // the SelectedIndex change made by CargarPaginacion.
            ejecutandoFiltro = true;

            try
            {
                // The upper bound is the start of the day after the chosen 'to' day.
                DateTime fechaHasta = dtpHasta.DateTime == DateTime.MinValue ? DateTime.MinValue : dtpHasta.DateTime.Date.AddDays(1);
                // The 'from' bound is cut to midnight; an empty picker yields DateTime.MinValue,
                // whose Date is still MinValue, so CargaModelo applies no lower bound.
                List<com_compra> listaModelo = await CargaModelo(srhProveedor.Text, srhBuscaComprobanteNotas.Text, dtpDesde.DateTime.Date, fechaHasta);
                // Holds the full result count, since this path shows every matching row, not one
                // page.
                cantidadRegistrosPagina = listaModelo.Count;
                // Must follow CargaModelo, which sets ultimaConsulta, the query CargarPaginacion
                // counts.
                CargarPaginacion();
                CargarLabelCantidadRegistros();

                // Binding happens after the labels are set; if the query throws, the grid keeps
                // its previous rows.
                Trasnforma(listaModelo);
            }
            catch (Exception ex)
            {
                // Errors only reach the console; the user sees no message and the labels keep
                // their last values.
                Console.Write(ex.Message);
            }
            finally
            {
                // Runs after the awaited continuation returns to the UI thread, so a new filter
                // can start only once this one has finished or failed.
                ejecutandoFiltro = false;
            }
        }

        /// <summary>
        ///  Carga los datos de la base de datos de manera paralela, sin paginar, con los filtros seleccionados.
        /// </summary>
        private async Task<List<com_compra>> CargaModelo(string proveedorNombre, string comprobante, DateTime fechaDesde, DateTime fechaHasta)
        {
            // Runs the database work on a thread-pool thread with a new controller per call,
            // keeping the UI responsive.
            List<com_compra> listaModelo = await Task.Run(() =>
            {
                // Realiza el filtro pero aun no lo ejecuta
                ControladorGenerico<com_compra> controlador = new ControladorGenerico<com_compra>();
                // Keeps only active, non-cancelled, non-child purchases that have both a credit
                // due date and a supplier. Text filters apply only when the text is not blank and
                // match as case-insensitive substrings. The upper date bound is exclusive,
                // matching the next-midnight value built in AplicarFiltro.
                IQueryable<com_compra> query = controlador.ConexionDB.com_compra.Where(x =>
                    x.com_factura_vencimiento_credito_tmp != null &&
                    x.prv_id_idt != null &&
                    x.com_cancelada_bit == false &&
                    x.com_activo_hijo_bit == false &&
                    x.com_activo_bit == true &&
                    (fechaDesde != DateTime.MinValue ? x.com_fecha_hora_ingreso_tmp >= fechaDesde : true) &&
                    (fechaHasta != DateTime.MinValue ? x.com_fecha_hora_ingreso_tmp < fechaHasta : true) &&
                    (proveedorNombre.Trim().Length > 0 ? x.com_prv_comercial_text_tmp.ToUpper().Contains(proveedorNombre.ToUpper()) : true) &&
                    (comprobante.Trim().Length > 0 ? x.com_comprobante_visual_nbr.ToUpper().Contains(comprobante.ToUpper()) : true)

                    );

                // Guarda el Query en una variable y lo reutiliza para el paginado, de esa forma no vuelve a ejecutar la logica previa. 
                ultimaConsulta = query.OrderByDescending(c => c.com_factura_vencimiento_credito_tmp);

                // Consulta de manera simple sin paginacion
                List<com_compra> listaComprasVencidas = ultimaConsulta.ToList();
                // Materializes every matching row in one query, newest due date first.
                return listaComprasVencidas;
            });

            // The list comes back to the caller's context after the await.
            return listaModelo;
        }

        /// <summary>
        ///  Carga los datos de la base de datos de manera paralela paginado con los filtros seleccionados.
        /// </summary>
        private async Task<List<com_compra>> CargaModeloPaginado(string proveedorNombre, string comprobante, DateTime fechaDesde, DateTime fechaHasta, int pagina)
        {
            // Same worker-thread pattern as CargaModelo, but the page is cut from ultimaConsulta,
            // so it reflects the filters in effect when CargaModelo last ran.
            List<com_compra> listaModelo = await Task.Run(() =>
            {
                // Realiza el filtro pero aun no lo ejecuta
                ControladorGenerico<com_compra> controlador = new ControladorGenerico<com_compra>();
                IQueryable<com_compra> query = controlador.ConexionDB.com_compra.Where(x =>
                    x.com_factura_vencimiento_credito_tmp != null &&
                    x.prv_id_idt != null &&
                    x.com_cancelada_bit == false &&
                    x.com_activo_hijo_bit == false &&
                    x.com_activo_bit == true &&
                    (fechaDesde != DateTime.MinValue ? x.com_fecha_hora_ingreso_tmp >= fechaDesde : true) &&
                    (fechaHasta != DateTime.MinValue ? x.com_fecha_hora_ingreso_tmp <= fechaHasta : true) &&
                    (proveedorNombre.Trim().Length > 0 ? x.com_prv_comercial_text_tmp.ToUpper().Contains(proveedorNombre.ToUpper()) : true) &&
                    (comprobante.Trim().Length > 0 ? x.com_comprobante_visual_nbr.ToUpper().Contains(comprobante.ToUpper()) : true)

                    );

                // Paginacion en Entity para reducir la carga en memoria
                List<com_compra> listaComprasVencidas = Paginador.Paginate(ultimaConsulta, pagina, (int)PAGE_SIZE);
                // Paginate receives the 0-based page index and a size of 50; for example, index 2
                // with size 50 asks Paginador for the page holding the 101st to 150th rows.
                return listaComprasVencidas;
            });

            return listaModelo;
        }

        /// <summary>
        /// Maps database rows to Vencimientos view models and rebinds the grid; the existing list
        /// is reused, so the previous contents are lost first.
        /// </summary>
        private void Trasnforma(List<com_compra> listaComprasVencidas)
        {

            #region Transformar objeto base a objeto local para mapear a los components del form
            // Clearing the shared list also empties whatever Filtrado last took from it as its
            // source.
            _listVencimientos.Clear();
            foreach (var element in listaComprasVencidas)
            {
                // DiasVencido is now minus the due date rounded to the nearest whole day by
                // Convert.ToInt32: 2.6 days past due gives 3, and a due date 1.2 days ahead gives
                // -1.
                var vencimiento = new Vencimientos()
                {
                    IdCompra = element.com_id_idt,
                    Comprobante = element.com_comprobante_visual_nbr,
                    DiasVencido = Convert.ToInt32((Convert.ToDateTime(DateTime.Now) -
                    Convert.ToDateTime(element.com_factura_vencimiento_credito_tmp)).TotalDays),
                    FechaCreado = element.com_fecha_hora_ingreso_tmp,
                    FechaVence = Convert.ToDateTime(element.com_factura_vencimiento_credito_tmp),
                    DatosProv = new List<DatosProveedor>()
                };

                // DatosProv starts empty here and is filled, if at all, by AsignaDatosProveedor;
                // btnPagar_Click later reads its first entry for the supplier id.
                vencimiento.AsignaDatosProveedor();

                _listVencimientos.Add(vencimiento);
            }

            // The same list instance is bound again on every call, so RefreshData is called
            // explicitly to redraw the view.
            vencimientosBindingSource.DataSource = _listVencimientos;
            gridViewVencimientos.RefreshData();
            #endregion
        }



        /// <summary>
        /// Filters the rows already loaded in memory without going to the database, sorting them by
        /// creation date ascending.
        /// </summary>
        private void Filtrado()
        {
            DateTime fechaDesde = dtpDesde.DateTime;
            DateTime fechaHasta = dtpHasta.DateTime;
            // Adding 23.9 hours moves a midnight 'to' value to 23:54 of that day, so rows created
            // later that day are included.
            fechaHasta = fechaHasta.AddHours(23.9);
            string nombreProveedor = srhProveedor.Text;
            string comprobante = srhBuscaComprobanteNotas.Text;
            List<Vencimientos> _listaVencimientos = _listVencimientos;

            // An inverted range leaves the current binding untouched rather than showing an empty
            // grid.
            if (fechaHasta < fechaDesde)
            {
                return;
            }

            List<Vencimientos> lista = _listaVencimientos
                .Where(c =>
                    (fechaDesde != DateTime.MinValue ? c.FechaCreado >= fechaDesde : true) &&
                    (fechaHasta != DateTime.MinValue ? c.FechaCreado <= fechaHasta : true) &&
                    (nombreProveedor.Trim().Length > 0 ? c.Proveedor.ToUpper().Contains(nombreProveedor.ToUpper()) : true) &&
                    (comprobante.Trim().Length > 0 ? c.Comprobante.ToUpper().Contains(comprobante.ToUpper()) : true)
                        ).OrderBy(c => c.FechaCreado).ToList();


            // Binds a new list, so _listVencimientos itself keeps the unfiltered rows.
            vencimientosBindingSource.DataSource = lista;


        }

        #endregion

        #region Eventos

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void FrmVencimientos_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every master row reports one detail relation, so every row can be expanded.
        /// </summary>
        private void gridViewVencimientos_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// The name must match the RelationName of gridLevelNode1 in InitializeComponent, which
        /// attaches gridViewProveedor as the detail view.
        /// </summary>
        private void gridViewVencimientos_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "proveedor";
        }


        /// <summary>
        /// Centring runs on each resize, so panelPrincipal stays centred as the form grows or
        /// shrinks.
        /// </summary>
        private void FrmVencimientos_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelPrincipal);
        }

        /// <summary>
        /// Both search boxes are wired to this handler, so Enter in either one starts a filter.
        /// </summary>
        private void srhBuscaComprobanteNotas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                PreparaFiltro();
            }
        }

        /// <summary>
        /// Both date pickers are wired to this handler, so any date change starts a new filter
        /// unless one is already running.
        /// </summary>
        private void dtpHasta_EditValueChanged(object sender, EventArgs e)
        {
            PreparaFiltro();
        }

        /// <summary>
        /// Pays the focused purchase by opening the cancellation form for its supplier and account
        /// payable, then reloads the grid if that form returns OK.
        /// </summary>
        private void btnPagar_Click(object sender, EventArgs e)
        {
            // 1 Buscar fila que se haya seleccionado
            Vencimientos vencimientoSeleccionado = gridViewVencimientos.GetFocusedRow() as Vencimientos;
            // No focused row, for example an empty grid, means nothing to pay.
            if (vencimientoSeleccionado == null)
            {
                return;
            }

            // 2 Obtienes IdCuentaPagarProveedor en base al idCompra
            ControladorGenerico<com_cuenta_pagar_proveedor> controladorCPP = new ControladorGenerico<com_cuenta_pagar_proveedor>(true, true);
            // Looks up the account payable linked to the purchase id and takes the first match.
            Guid? idCuentaPagarProveedor = controladorCPP.GetFuenteDatos()
                .Where(x => x.com_id_idt == vencimientoSeleccionado.IdCompra)
                .FirstOrDefault().cpp_id_idt;

            // 3 Abrir el form solo con el proveedor filtrado, factura filtar y cuenta por pagar filtrada.
            Form formCancelador = new FrmCancelaCuentasPagar(vencimientoSeleccionado.DatosProv.FirstOrDefault().IdProveedor, idCuentaPagarProveedor);
            // Modal, so the code below runs only after the payment form closes.
            formCancelador.ShowDialog();

            // En caso de pagarse correctamente manda un aviso y refresca el grid
            if (formCancelador.DialogResult == DialogResult.OK)
            {
                // The reload starts before the success dialog is shown and skips itself if a
                // filter is already running.
                PreparaFiltro();

                var frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._vncMsjPagoExito, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }

        }

        #endregion

        /// <summary>
        /// Resets filters: 'from' comes from DateUtil.HoraMinima, and 'to' becomes now plus 23.9
        /// hours. At 10:00 that is 09:54 the next day, which AplicarFiltro turns into an upper
        /// bound of midnight two days after today.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            dtpDesde.EditValue = DateUtil.HoraMinima(DateTime.Now);
            dtpHasta.EditValue = DateTime.Now.AddHours(23.9);
            srhBuscaComprobanteNotas.Text = string.Empty;
            srhProveedor.Text = string.Empty;

            // The date assignments above may already have started a filter through the
            // EditValueChanged handlers; in that case the guard in PreparaFiltro makes this call
            // do nothing.
            PreparaFiltro();
        }
        #endregion

        #region Paginador

        /// <summary>
        /// Single entry point for reloading; a call that arrives while a load is running is
        /// dropped, not queued.
        /// </summary>
        private void PreparaFiltro()
        {
            if (!ejecutandoFiltro)
            {
                AplicarFiltro();
            }
        }

        /// <summary>
        ///  Es llamado cuando el usuario cambia la seleccion de la la cantidad de pagina.
        /// </summary>
        private void cbbPaginas_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the event when CargarPaginacion rebuilds the combo during AplicarFiltro, so
            // that rebuild does not start a second load.
            if (!ejecutandoFiltro)
            {
                AplicarPaginacion();
            }
        }

        /// <summary>
        /// The first load runs on Shown, after the form is visible, rather than in the empty Load
        /// handler.
        /// </summary>
        private void FrmVencimientos_Shown(object sender, EventArgs e)
        {
            PreparaFiltro();
        }

        /// <summary>
        ///  Calcula la seleccion e informacion del combox para realizar el paginado.
        /// </summary>
        private void AplicarPaginacion()
        {
            // Alimenta el atributo de cantidad de paginas
            int pagina = cbbPaginas.SelectedIndex;
            // SelectedIndex is -1 when no item is selected, such as right after the item list is
            // cleared.
            if (pagina < 0)
            {
                return;
            }

            // Passes the 0-based index unchanged.
            AplicarPaginarDatos(pagina);
        }


        /// <summary>
        ///  Carga los datos paginados.
        /// </summary>
        private async void AplicarPaginarDatos(int pagina)
        {
            // Disabling the combo while the page loads blocks further page changes from the user
            // until finally re-enables it.
            ejecutandoFiltro = true;
            cbbPaginas.Enabled = false;

            try
            {
                // The filter text and dates are passed along, but the rows come from
                // ultimaConsulta, so a filter edit counts only after AplicarFiltro runs again.
                List<com_compra> listaModelo = await CargaModeloPaginado(srhProveedor.Text, srhBuscaComprobanteNotas.Text, dtpDesde.DateTime, dtpHasta.DateTime, pagina);
                // Now holds the row count of this page only, while cantidadRegistrosMaxima keeps
                // the total from CargarPaginacion.
                cantidadRegistrosPagina = listaModelo.Count;
                Trasnforma(listaModelo);
                CargarLabelCantidadRegistros();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            finally
            {
                ejecutandoFiltro = false;
                cbbPaginas.Enabled = true;
            }
        }

        #endregion
        #region Reporte
        /// <summary>
        /// Fills the report from the sp_VencimientosDia stored procedure with the raw picker values
        /// and search texts, converts amounts with the given rate and shows the prepared report.
        /// </summary>
        private void ImprimirVencimientos(decimal montoCambiario, string simbol)
        {

            // Ignores a second print request while one is still being built.
            if (emitiendoReporte)
            {
                return;
            }
            try
            {

                emitiendoReporte = true;
                ControladorGenerico<sp_VencimientosDia_Result> controlador = new ControladorGenerico<sp_VencimientosDia_Result>(true, true);

                // Blank search text is sent to the procedure as null, not as an empty string.
                string comprobante = srhBuscaComprobanteNotas.Text == string.Empty ? null : srhBuscaComprobanteNotas.Text;
                string proveedor = srhProveedor.Text == string.Empty ? null : srhProveedor.Text;

                // The picker DateTime values go to the procedure as they are, without the day
                // rounding AplicarFiltro applies to the grid.
                List<sp_VencimientosDia_Result> spVencimientosDiaList = controlador.ConexionDB.sp_VencimientosDia(dtpDesde.DateTime, dtpHasta.DateTime, comprobante, proveedor).ToList();

                // Scales each row in memory before binding: with a rate of 0.5, Monto 100 becomes
                // 50, and Saldo is scaled the same way.
                foreach (var res in spVencimientosDiaList)
                {
                    res.Monto = res.Monto * (montoCambiario);
                    res.Saldo = res.Saldo * (montoCambiario);
                }
                // Must be set before Prepare, because the report reads this binding source,
                // registered in InitializeComponent.
                spVencimientosDiaResultBindingSource.DataSource = spVencimientosDiaList;
                frxVencimientoDia.Load(REPORTE);
                frxVencimientoDia.CargarEncabezado("", "");
                // The currency symbol goes to the report as the "simbolo" parameter, beside the
                // scaled amounts.
                frxVencimientoDia.SetParameterValue("simbolo", simbol);
                frxVencimientoDia.GetDataSource("spVencimientosDiaResultBindingSource");
                frxVencimientoDia.Prepare();

                frxVencimientoDia.Show();
                emitiendoReporte = false;
            }
            catch (Exception e)
            {
                // The flag is reset here too, so a failed print does not block later ones; the
                // error only goes to the console.
                emitiendoReporte = false;
                Console.Write(e.Message);
            }
        }

        #endregion
        /// <summary>
        /// Asks for a currency first; the report is printed only when the selection dialog returns
        /// OK, using its rate and symbol.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {

            FrmSeleccionMoneda frm = new FrmSeleccionMoneda(null);
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                ImprimirVencimientos(frm.ValorCambiario, frm.simbolo);
            }
        }

        #region Codigo generado por el diseñador

        /// <summary>
        /// Disposes the designer container when called from Dispose, then defers to the base form.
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
        /// Designer layout: gridControl1 shows gridViewVencimientos as its main view bound to
        /// vencimientosBindingSource, with gridViewProveedor as the detail level under the relation
        /// named "proveedor". Both date pickers share one change handler, and both search boxes
        /// share one key handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVencimientos));
            this.gridViewProveedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDiasCred = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefonos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.vencimientosBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewVencimientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFechaVence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdFechaVence = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFechaCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdFechaIngreso = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDiasVencido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.srhBuscaComprobanteNotas = new DevExpress.XtraEditors.SearchControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.srhProveedor = new DevExpress.XtraEditors.SearchControl();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblCantidadRegistrosMostrados = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadPaginas = new DevExpress.XtraEditors.LabelControl();
            this.cbbPaginas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frxVencimientoDia = new FastReport.Report();
            this.spVencimientosDiaResultBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vencimientosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdFechaVence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdFechaIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobanteNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frxVencimientoDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVencimientosDiaResultBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewProveedor
            // 
            this.gridViewProveedor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDiasCred,
            this.colContacto,
            this.colTelefonos,
            this.colObservaciones});
            this.gridViewProveedor.GridControl = this.gridControl1;
            this.gridViewProveedor.Name = "gridViewProveedor";
            this.gridViewProveedor.OptionsDetail.ShowDetailTabs = false;
            this.gridViewProveedor.OptionsView.ShowGroupPanel = false;
            // 
            // colDiasCred
            // 
            this.colDiasCred.Caption = "Dias de credito";
            this.colDiasCred.FieldName = "DiasCredito";
            this.colDiasCred.Name = "colDiasCred";
            this.colDiasCred.OptionsColumn.ReadOnly = true;
            this.colDiasCred.OptionsFilter.AllowFilter = false;
            this.colDiasCred.Visible = true;
            this.colDiasCred.VisibleIndex = 0;
            // 
            // colContacto
            // 
            this.colContacto.Caption = "Contacto";
            this.colContacto.FieldName = "ContactoCobro";
            this.colContacto.Name = "colContacto";
            this.colContacto.OptionsColumn.ReadOnly = true;
            this.colContacto.OptionsFilter.AllowFilter = false;
            this.colContacto.Visible = true;
            this.colContacto.VisibleIndex = 1;
            // 
            // colTelefonos
            // 
            this.colTelefonos.Caption = "Telefonos";
            this.colTelefonos.FieldName = "Telefonos";
            this.colTelefonos.Name = "colTelefonos";
            this.colTelefonos.OptionsColumn.ReadOnly = true;
            this.colTelefonos.OptionsFilter.AllowFilter = false;
            this.colTelefonos.Visible = true;
            this.colTelefonos.VisibleIndex = 2;
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.OptionsColumn.ReadOnly = true;
            this.colObservaciones.OptionsFilter.AllowFilter = false;
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.DataSource = this.vencimientosBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewProveedor;
            gridLevelNode1.RelationName = "proveedor";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(5, 50);
            this.gridControl1.MainView = this.gridViewVencimientos;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpdFechaVence,
            this.rpdFechaIngreso});
            this.gridControl1.Size = new System.Drawing.Size(677, 273);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVencimientos,
            this.gridViewProveedor});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // vencimientosBindingSource
            // 
            this.vencimientosBindingSource.DataSource = typeof(PuntoVentas.Proveedores.Modelos.Vencimientos);
            // 
            // gridViewVencimientos
            // 
            this.gridViewVencimientos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFechaVence,
            this.colFechaCreado,
            this.colDiasVencido,
            this.colComprobante,
            this.colProveedor,
            this.colMonto,
            this.colSaldo});
            this.gridViewVencimientos.GridControl = this.gridControl1;
            this.gridViewVencimientos.Name = "gridViewVencimientos";
            this.gridViewVencimientos.OptionsDetail.ShowDetailTabs = false;
            this.gridViewVencimientos.OptionsView.ShowGroupPanel = false;
            this.gridViewVencimientos.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewVencimientos_MasterRowGetRelationName);
            this.gridViewVencimientos.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewVencimientos_MasterRowGetRelationCount);
            // 
            // colFechaVence
            // 
            this.colFechaVence.ColumnEdit = this.rpdFechaVence;
            this.colFechaVence.DisplayFormat.FormatString = "d";
            this.colFechaVence.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaVence.FieldName = "FechaVence";
            this.colFechaVence.Name = "colFechaVence";
            this.colFechaVence.OptionsColumn.ReadOnly = true;
            this.colFechaVence.OptionsFilter.AllowFilter = false;
            this.colFechaVence.Visible = true;
            this.colFechaVence.VisibleIndex = 0;
            this.colFechaVence.Width = 81;
            // 
            // rpdFechaVence
            // 
            this.rpdFechaVence.AutoHeight = false;
            this.rpdFechaVence.Mask.EditMask = "d";
            this.rpdFechaVence.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rpdFechaVence.Name = "rpdFechaVence";
            // 
            // colFechaCreado
            // 
            this.colFechaCreado.ColumnEdit = this.rpdFechaIngreso;
            this.colFechaCreado.DisplayFormat.FormatString = "d";
            this.colFechaCreado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaCreado.FieldName = "FechaCreado";
            this.colFechaCreado.Name = "colFechaCreado";
            this.colFechaCreado.OptionsColumn.ReadOnly = true;
            this.colFechaCreado.OptionsFilter.AllowFilter = false;
            this.colFechaCreado.Visible = true;
            this.colFechaCreado.VisibleIndex = 1;
            this.colFechaCreado.Width = 77;
            // 
            // rpdFechaIngreso
            // 
            this.rpdFechaIngreso.AutoHeight = false;
            this.rpdFechaIngreso.DisplayFormat.FormatString = "d";
            this.rpdFechaIngreso.Mask.EditMask = "d";
            this.rpdFechaIngreso.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rpdFechaIngreso.Name = "rpdFechaIngreso";
            // 
            // colDiasVencido
            // 
            this.colDiasVencido.FieldName = "DiasVencido";
            this.colDiasVencido.Name = "colDiasVencido";
            this.colDiasVencido.OptionsColumn.ReadOnly = true;
            this.colDiasVencido.OptionsFilter.AllowFilter = false;
            this.colDiasVencido.Visible = true;
            this.colDiasVencido.VisibleIndex = 2;
            this.colDiasVencido.Width = 93;
            // 
            // colComprobante
            // 
            this.colComprobante.FieldName = "Comprobante";
            this.colComprobante.Name = "colComprobante";
            this.colComprobante.OptionsColumn.ReadOnly = true;
            this.colComprobante.OptionsFilter.AllowFilter = false;
            this.colComprobante.Visible = true;
            this.colComprobante.VisibleIndex = 3;
            this.colComprobante.Width = 93;
            // 
            // colProveedor
            // 
            this.colProveedor.FieldName = "Proveedor";
            this.colProveedor.Name = "colProveedor";
            this.colProveedor.OptionsColumn.ReadOnly = true;
            this.colProveedor.OptionsFilter.AllowFilter = false;
            this.colProveedor.Visible = true;
            this.colProveedor.VisibleIndex = 4;
            this.colProveedor.Width = 93;
            // 
            // colMonto
            // 
            this.colMonto.FieldName = "Monto";
            this.colMonto.Name = "colMonto";
            this.colMonto.OptionsColumn.ReadOnly = true;
            this.colMonto.OptionsFilter.AllowFilter = false;
            this.colMonto.Visible = true;
            this.colMonto.VisibleIndex = 5;
            this.colMonto.Width = 93;
            // 
            // colSaldo
            // 
            this.colSaldo.FieldName = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.OptionsColumn.ReadOnly = true;
            this.colSaldo.OptionsFilter.AllowFilter = false;
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 6;
            this.colSaldo.Width = 129;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Controls.Add(this.btnPagar);
            this.panelControl1.Controls.Add(this.btnLimpiar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 52);
            this.panelControl1.TabIndex = 6;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Proveedores.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(621, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(32, 32);
            this.btnImprimir.TabIndex = 8;
            this.btnImprimir.ToolTip = "Agregar nueva familia de tallas";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnPagar
            // 
            this.btnPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPagar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPagar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPagar.Location = new System.Drawing.Point(577, 11);
            this.btnPagar.Margin = new System.Windows.Forms.Padding(2);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(40, 32);
            this.btnPagar.TabIndex = 7;
            this.btnPagar.ToolTip = "Agregar nueva familia de tallas";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLimpiar.Image = global::PuntoVentas.Proveedores.Properties.Resources._64_Limpiar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(657, 11);
            this.btnLimpiar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(32, 32);
            this.btnLimpiar.TabIndex = 9;
            this.btnLimpiar.ToolTip = "Guardar los cambios realizados";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // srhBuscaComprobanteNotas
            // 
            this.srhBuscaComprobanteNotas.Location = new System.Drawing.Point(536, 11);
            this.srhBuscaComprobanteNotas.Name = "srhBuscaComprobanteNotas";
            this.srhBuscaComprobanteNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobanteNotas.Properties.MaxLength = 12;
            this.srhBuscaComprobanteNotas.Size = new System.Drawing.Size(146, 20);
            this.srhBuscaComprobanteNotas.TabIndex = 4;
            this.srhBuscaComprobanteNotas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaComprobanteNotas_KeyPress);
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(41, 11);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 1;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpHasta_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(5, 14);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 114;
            this.lblDesde.Text = "Desde";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(215, 11);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 2;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpHasta_EditValueChanged);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(181, 14);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 115;
            this.lblHasta.Text = "Hasta";
            // 
            // srhProveedor
            // 
            this.srhProveedor.Location = new System.Drawing.Point(356, 11);
            this.srhProveedor.Name = "srhProveedor";
            this.srhProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhProveedor.Properties.MaxLength = 12;
            this.srhProveedor.Size = new System.Drawing.Size(146, 20);
            this.srhProveedor.TabIndex = 3;
            this.srhProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaComprobanteNotas_KeyPress);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.lblCantidadRegistrosMostrados);
            this.panelPrincipal.Controls.Add(this.lblCantidadPaginas);
            this.panelPrincipal.Controls.Add(this.cbbPaginas);
            this.panelPrincipal.Controls.Add(this.srhProveedor);
            this.panelPrincipal.Controls.Add(this.srhBuscaComprobanteNotas);
            this.panelPrincipal.Controls.Add(this.dtpDesde);
            this.panelPrincipal.Controls.Add(this.lblDesde);
            this.panelPrincipal.Controls.Add(this.dtpHasta);
            this.panelPrincipal.Controls.Add(this.lblHasta);
            this.panelPrincipal.Controls.Add(this.gridControl1);
            this.panelPrincipal.Location = new System.Drawing.Point(7, 58);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(692, 380);
            this.panelPrincipal.TabIndex = 0;
            // 
            // lblCantidadRegistrosMostrados
            // 
            this.lblCantidadRegistrosMostrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCantidadRegistrosMostrados.Location = new System.Drawing.Point(442, 329);
            this.lblCantidadRegistrosMostrados.Name = "lblCantidadRegistrosMostrados";
            this.lblCantidadRegistrosMostrados.Size = new System.Drawing.Size(240, 13);
            this.lblCantidadRegistrosMostrados.TabIndex = 118;
            this.lblCantidadRegistrosMostrados.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblCantidadPaginas
            // 
            this.lblCantidadPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCantidadPaginas.Location = new System.Drawing.Point(71, 329);
            this.lblCantidadPaginas.Name = "lblCantidadPaginas";
            this.lblCantidadPaginas.Size = new System.Drawing.Size(63, 13);
            this.lblCantidadPaginas.TabIndex = 117;
            this.lblCantidadPaginas.Text = "labelControl1";
            // 
            // cbbPaginas
            // 
            this.cbbPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbPaginas.Location = new System.Drawing.Point(5, 326);
            this.cbbPaginas.Name = "cbbPaginas";
            this.cbbPaginas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaginas.Size = new System.Drawing.Size(60, 20);
            this.cbbPaginas.TabIndex = 116;
            this.cbbPaginas.SelectedValueChanged += new System.EventHandler(this.cbbPaginas_SelectedValueChanged);
            // 
            // frxVencimientoDia
            // 
            this.frxVencimientoDia.ReportResourceString = resources.GetString("frxVencimientoDia.ReportResourceString");
            this.frxVencimientoDia.RegisterData(this.spVencimientosDiaResultBindingSource, "spVencimientosDiaResultBindingSource");
            // 
            // spVencimientosDiaResultBindingSource
            // 
            this.spVencimientosDiaResultBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_VencimientosDia_Result);
            // 
            // FrmVencimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmVencimientos";
            this.Text = "FrmVencimientos";
            this.Load += new System.EventHandler(this.FrmVencimientos_Load);
            this.Shown += new System.EventHandler(this.FrmVencimientos_Shown);
            this.Resize += new System.EventHandler(this.FrmVencimientos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vencimientosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdFechaVence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdFechaIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobanteNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frxVencimientoDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVencimientosDiaResultBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
