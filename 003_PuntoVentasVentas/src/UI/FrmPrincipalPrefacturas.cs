/*
 * Lists pre-invoices in a master-detail grid, filtered by date range, client, seller, receipt
 * number and state, and lets the user void, print or invoice the focused one. Every filter change
 * ends in CargarPrefacturas, which queries through the shared _ctrl context, but only while
 * IsShowing is true; the constructor and LimpiarFiltros lower it so that setting several controls
 * runs a single query. Line items are not part of the list query and are fetched per row when a
 * row is expanded or double-clicked. Button availability comes from
 * viewPrefacturas_FocusedRowChanged, which combines the row's voided and invoiced flags with the
 * logged-in user's permissions.
 */
namespace PuntoVentas.Ventas.UI
{
    using PuntoVentas.Common.Core;
    using PuntoVentas.Common.Modelos;
    using PuntoVentas.Common.UI;
    using PuntoVentas.Common.Util;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Impresion.Documentos;
    using PuntoVentas.Seguridad.Core;
    using PuntoVentas.Ventas.Modelos;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    public class FrmPrincipalPrefacturas : FormularioUsuarioAutenticado
    {
        #region Atributos
        /// <summary>
        /// Gate for CargarPrefacturas. It is false by default, so filter events raised while the
        /// constructor sets up controls do not query; LimpiarFiltros turns it off around its
        /// resets.
        /// </summary>
        public bool IsShowing;
        /// <summary>
        /// Shared data context for the list query, the detail queries, the seller and invoice
        /// lookups, and the Reload calls that refresh an entity's state before it is voided or
        /// invoiced.
        /// </summary>
        ControladorGenerico<fac_prefactura> _ctrl = new ControladorGenerico<fac_prefactura>(eagerLoaded: true);
        /// <summary>
        /// Backing field of clienteSeleccionado; null means no client filter.
        /// </summary>
        cli_cliente cliente;
        /// <summary>
        /// Backing field of vendedorSeleccionado; null means no seller filter.
        /// </summary>
        fac_vendedor vendedor;
        /// <summary>
        /// Re-entry guard for btnImprimir_Click. It is set only while a print call runs and is
        /// cleared on every exit path.
        /// </summary>
        bool imprimiendo;
        #endregion
        #region Construcor
        /// <summary>
        /// Order matters: the state list must exist before lkeEstado is read, the dates are set
        /// while IsShowing is still false, and the lookups are loaded before the first list query.
        /// </summary>
        public FrmPrincipalPrefacturas(PuntoVentas.Seguridad.Modelos.Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosControles();
            CargaListaEstados();
            CargaControles();
            CargaVendedores();
            CargaFacturas();
            IsShowing = true;
            CargarPrefacturas();
            // Called with null arguments to set button states for whatever row is focused after
            // the first load.
            viewPrefacturas_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// The codes 1 to 4 set here are the values CargarPrefacturas tests: 1 voided, 2 not
        /// voided, 3 invoiced, 4 not invoiced. Changing a code here means changing that test too.
        /// </summary>
        private void CargaListaEstados()
        {
            List<EstadoPrefactura> listaestados = new List<EstadoPrefactura>();

            var _estado1 = new EstadoPrefactura();
            _estado1.CodigoEstado = 1;
            _estado1.NombreEstado = StringFormsUtil.prfaclsAnulada;
            listaestados.Add(_estado1);

            var _estado2 = new EstadoPrefactura();
            _estado2.CodigoEstado = 2;
            _estado2.NombreEstado = StringFormsUtil.prfaclsSinAnular;
            listaestados.Add(_estado2);
            
            var _estado3 = new EstadoPrefactura();
            _estado3.CodigoEstado = 3;
            _estado3.NombreEstado = StringFormsUtil.prfaclsFacturadas;
            listaestados.Add(_estado3);

            var _estado4 = new EstadoPrefactura();
            _estado4.CodigoEstado = 4;
            _estado4.NombreEstado = StringFormsUtil.prfaclsSinFacturar;
            listaestados.Add(_estado4);

            estadoPrefacturaBindingSource.DataSource = listaestados;
            // Adds the "all" option to the state lookup; CargarPrefacturas treats state 0 or a
            // null value as no state filter.
            GridLookUpUtil.AgregaOpcionNula<EstadoPrefactura>(lkeEstado, StringFormsUtil._genTextTodos, 0, 0);
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Overwrites the designer's placeholder captions and tooltips with resource strings, so
        /// the text set in InitializeComponent is not what users see.
        /// </summary>
        private void AsignarTextosControles()
        {
            dtpDesde.ToolTip = StringFormsUtil.prfacTTFechaDesde;
            dtpHasta.ToolTip = StringFormsUtil.prfacTTFechaHasta;
            edtCliente.ToolTip = StringFormsUtil.prfacTTCliente;
            btnElegirCliente.ToolTip = StringFormsUtil.prfacTTCliente;
            edtComprobante.ToolTip = StringFormsUtil.prfacTTComprobante;

            edtVendedor.ToolTip = StringFormsUtil.prfacTTVendedor;
            btnElegirVendedor.ToolTip = StringFormsUtil.prfacTTVendedor;

            lkeEstado.ToolTip = StringFormsUtil.prfacTTEstado;

            colPrefacturaProcesada.Caption = StringFormsUtil.prfColFacturada;
            colAnulada.Caption = StringFormsUtil.prfColEstado;
            colPrefacturaFecha.Caption = StringFormsUtil.prfColFechaCreado;
            colPrefacturaComprobante.Caption = StringFormsUtil.prfColComprobante;
            colPrefacturaCliente.Caption = StringFormsUtil.prfColCliente;
            colPrefacturaVendedor.Caption = StringFormsUtil.prfactxtVendedor;
            colTotal.Caption = StringFormsUtil.prfColMontoTotal;

            colPrefacturaProcesada.ToolTip = StringFormsUtil.prfTTColFacturada;
            colAnulada.ToolTip = StringFormsUtil.prfTTColEstado;
            colPrefacturaFecha.ToolTip = StringFormsUtil.prfTTColFechaCreado;
            colPrefacturaComprobante.ToolTip = StringFormsUtil.prfTTColComprobante;
            colPrefacturaCliente.ToolTip = StringFormsUtil.prfTTColCliente;
            colPrefacturaVendedor.ToolTip = StringFormsUtil.prfTTColVendedorP;
            colTotal.ToolTip = StringFormsUtil.prfTTColMontoTotal;

            colDetallePrecio.Caption = StringFormsUtil.prfTxTDclmPrecio;
            colDetalleTotal.Caption = StringFormsUtil.prfTxTDclmTotal;
            clmDetalleCantidad.Caption = StringFormsUtil.prfTxTDclmCantidad;
            clmDetalleCodigo.Caption = StringFormsUtil.prfTxTDclmCart;
            clmDetalleNombre.Caption = StringFormsUtil.prfTxTDclmNart;

            colDetallePrecio.ToolTip = StringFormsUtil.prfTTDclmPrecio;
            colDetalleTotal.ToolTip = StringFormsUtil.prfTTDclmTotal;
            clmDetalleNombre.ToolTip = StringFormsUtil.prfTTDclmNart;
            clmDetalleCodigo.ToolTip = StringFormsUtil.prfTTDclmCart;
            clmDetalleCantidad.ToolTip = StringFormsUtil.prfTTDclmCantidad;

            lblDesde.Text = StringFormsUtil.prfaclblDesde;
            lblHasta.Text = StringFormsUtil.prfaclblHasta;
            lblCliente.Text = StringFormsUtil.prfaclblCliente;
            lblComprobante.Text = StringFormsUtil.prfaclblComprobante;
            lblVendedor.Text = StringFormsUtil.prfaclblVendedor;
            lblEstado.Text = StringFormsUtil.prfaclblEstado;

            edtCliente.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptCli;
            edtVendedor.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptVend;
            edtComprobante.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptComp;

            btnRefrescar.ToolTip = StringFormsUtil.prfacTTbtnFiltro;
            btnRefrescar.Text = StringFormsUtil.prfactxtbtnFiltro;

            btnAnular.Text = StringFormsUtil.prfactxtbtnAnular;
            btnAnular.ToolTip = StringFormsUtil.prfacTTbtnAnular;

            btnImprimir.Text = StringFormsUtil.prfactxtbtnImprimir;
            btnImprimir.ToolTip = StringFormsUtil.prfacTTbtnImprimir;

            btnFacturar.Text = StringFormsUtil.prfactxtbtnFacturar;
            btnFacturar.ToolTip = StringFormsUtil.prfacTTbtnFacturar;
        }

        #region Cliente
        /// <summary>
        /// Opens the generic search dialog, pre-filled by calling EventoBusquedaCliente with an
        /// empty criterion. The same method is then wired to rerun the search as the user types.
        /// </summary>
        private void BuscarCliente()
        {
            FormularioBusquedaGenerico<Common.Modelos.BusquedaCliente> frmBusquedaClientes = new FormularioBusquedaGenerico<Common.Modelos.BusquedaCliente>(EventoBusquedaCliente(""));
            frmBusquedaClientes.OnBusquedaRequerida += EventoBusquedaCliente;
            frmBusquedaClientes.OnDatoSeleccionado += DatoSeleccionadoCliente;
            frmBusquedaClientes.Text = StringFormsUtil._genTextBuscarCliente;
            // Modal; a pick is delivered through DatoSeleccionadoCliente before this call returns.
            frmBusquedaClientes.ShowDialog();
        }
        /// <summary>
        /// Asigna dato del cliente seleccionado en el formulario de busqueda
        /// </summary>
        private bool DatoSeleccionadoCliente(Common.Modelos.BusquedaCliente seleccionado)
        {
            // Compares against the getter, which gives Guid.Empty when no client is set. Picking
            // the client already selected therefore skips the setter and does not reload the grid.
            if (clienteSeleccionado.cli_id_idt != seleccionado.Id)
                clienteSeleccionado = new cli_cliente { cli_id_idt = seleccionado.Id, cli_nombre_dsc = seleccionado.Nombre, cli_codigo_cod = seleccionado.Codigo };
            return true;
        }

        /// <summary>
        /// The getter never returns null: with no client it returns a placeholder whose id is
        /// Guid.Empty, which CargarPrefacturas reads as no client filter. A non-null value shown in
        /// the text box reloads the grid; null only clears the box.
        /// </summary>
        public cli_cliente clienteSeleccionado
        {
            get { return cliente ?? new cli_cliente { cli_id_idt = Guid.Empty }; }
            set
            {
                cliente = value;
                if (cliente != null)
                {
                    edtCliente.Text = cliente.cli_nombre_dsc;
                    CargarPrefacturas();
                }
                else
                    edtCliente.Text = String.Empty;
            }
        }
        /// <summary>
        /// Creates its own controller on each call and matches the criterion as a substring of
        /// either the code or the name. The empty criterion from BuscarCliente lets every client
        /// through.
        /// </summary>
        private List<Common.Modelos.BusquedaCliente> EventoBusquedaCliente(string criterioBusqueda)
        {

            ControladorGenerico<cli_cliente> _ctrlCliente = new ControladorGenerico<cli_cliente>(eagerLoaded: true);

            return _ctrlCliente.GetFuenteDatos().Where(cliente => cliente.cli_codigo_cod.Contains(criterioBusqueda) || cliente.cli_nombre_dsc.Contains(criterioBusqueda)).Select(cliente => new Common.Modelos.BusquedaCliente
            {
                Id = cliente.cli_id_idt,
                Codigo = cliente.cli_codigo_cod,
                Nombre = cliente.cli_nombre_dsc,
            }).ToList();
        }
        #endregion
        #region Vendedor
        /// <summary>
        /// Same flow as BuscarCliente, but for sellers, ending in DatoSeleccionadoVendedor.
        /// </summary>
        public void BuscarVendedor()
        {
            FormularioBusquedaGenerico<Common.Modelos.BusquedaVendedor> frmBusquedaVendedor = new FormularioBusquedaGenerico<Common.Modelos.BusquedaVendedor>(EventoBusquedaVendedor(""));
            frmBusquedaVendedor.OnBusquedaRequerida += EventoBusquedaVendedor;
            frmBusquedaVendedor.OnDatoSeleccionado += DatoSeleccionadoVendedor;
            frmBusquedaVendedor.Text = StringFormsUtil._genTextBuscarVendedor;
            frmBusquedaVendedor.ShowDialog();
        }

        private bool DatoSeleccionadoVendedor(Common.Modelos.BusquedaVendedor seleccionado)
        {
            // Replaces the seller only when the id differs, so choosing the current seller again
            // does not trigger a reload.
            if (vendedorSeleccionado.vnd_id_idt != seleccionado.Id)
                vendedorSeleccionado = new fac_vendedor { vnd_id_idt = seleccionado.Id, vnd_nombre_nbr = seleccionado.Nombre, vnd_codigo_cod = seleccionado.Codigo };
            return true;
        }

        /// <summary>
        /// Substring match on code or name through a new controller on each call; the empty
        /// criterion from BuscarVendedor gives the full list.
        /// </summary>
        private List<Common.Modelos.BusquedaVendedor> EventoBusquedaVendedor(string criterioBusqueda)
        {
            ControladorGenerico<fac_vendedor> _ctrlVendedor = new ControladorGenerico<fac_vendedor>(eagerLoaded: true);
            return _ctrlVendedor.GetFuenteDatos().Where(vendedor => vendedor.vnd_codigo_cod.Contains(criterioBusqueda) || vendedor.vnd_nombre_nbr.Contains(criterioBusqueda)).Select(vendedor => new Common.Modelos.BusquedaVendedor
            {
                Id = vendedor.vnd_id_idt,
                Codigo = vendedor.vnd_codigo_cod,
                Nombre = vendedor.vnd_nombre_nbr,
            }).ToList();
        }

        /// <summary>
        /// Like clienteSeleccionado, the getter gives a Guid.Empty placeholder instead of null, and
        /// only a non-null value assignment reloads the list.
        /// </summary>
        public fac_vendedor vendedorSeleccionado
        {
            get { return vendedor ?? new fac_vendedor { vnd_id_idt = Guid.Empty }; }
            set
            {
                vendedor = value;
                if (vendedor != null)
                {
                    edtVendedor.Text = vendedor.vnd_nombre_nbr;
                    CargarPrefacturas();
                }
                else
                    edtVendedor.Text = String.Empty;
            }
        }
        #endregion
        private void CargaControles()
        {
            ValidacionUtil.PintarLineas(viewPrefacturas);
            ValidacionUtil.PintarLineas(viewDetalles);
            ValidacionUtil.PintarLineas(viewEstEstados);

            // The amount mask is applied to the shared editor used by both the list total column
            // and the detail price and total columns.
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);

            //Establece las fechas iniciales
            dtpDesde.DateTime = DateTime.Now;
            // Both dates start today, so the first list covers only today. These assignments raise
            // Filtro_Cambiado, but IsShowing is still false during construction.
            dtpHasta.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Builds the list from the current filter controls and rebinds facprefacturaBindingSource.
        /// Each filter clause falls back to true when its control is empty, so with no client,
        /// seller, receipt text or state only the date range applies.
        /// </summary>
        private void CargarPrefacturas()
        {
            if (IsShowing)
            {
                var _desde = dtpDesde.DateTime.HoraMinima();
                // The upper bound is one day past the value HoraMinima gives for Hasta, and the
                // comparison is inclusive; rows later on the Hasta day still fall inside the
                // range.
                var _hasta = dtpHasta.DateTime.HoraMinima().AddDays(1);
                // A null value from the state lookup becomes 0, which matches none of the codes 1
                // to 4 below and therefore filters nothing.
                int estado = lkeEstado.EditValue == null ? 0 : (int)lkeEstado.EditValue;
                // zon_pais and cli_cliente are included because grid columns bind to
                // zon_pais.pas_nombre_nbr and cli_cliente.cli_nombre_dsc. The emptiness test trims
                // the receipt text, but the Contains match uses the text as typed. Example: state
                // 3 keeps only rows with pre_facturada_boo == 1; results are sorted by receipt
                // number.
                facprefacturaBindingSource.DataSource = _ctrl.GetFuenteDatos().Include("zon_pais").Include("cli_cliente")
                    .Where(v => v.pre_fecha_hora_tmp >= _desde && v.pre_fecha_hora_tmp <= _hasta &&
                    (clienteSeleccionado.cli_id_idt != Guid.Empty ? v.cli_id_idt == clienteSeleccionado.cli_id_idt : true) &&
                    (edtComprobante.Text.Trim().Length > 0 ? v.pre_comprobante_cpb.Contains(edtComprobante.Text) : true) &&
                    (vendedorSeleccionado.vnd_id_idt != Guid.Empty ? v.vnd_id_idt == vendedorSeleccionado.vnd_id_idt : true) &&
                    (estado == 1 ? v.pre_anulada_boo == 1 : estado == 2 ? v.pre_anulada_boo == 0 : estado == 3 ? v.pre_facturada_boo == 1 : estado == 4 ? v.pre_facturada_boo == 0 : true)).OrderBy(f => f.pre_comprobante_cpb)
                    .ToList();
            }
        }

        /// <summary>
        /// Resets the dates and the client, seller and receipt filters while IsShowing is off, so
        /// each setter and change event skips its query. It then runs one query. The state lookup
        /// is not reset.
        /// </summary>
        private void LimpiarFiltros()
        {
            IsShowing = false;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            clienteSeleccionado = null;
            vendedorSeleccionado = null;
            edtComprobante.Text = String.Empty;
            IsShowing = true;
            CargarPrefacturas();
        }

        private void CargaVendedores()
        {
            // Only sellers with vnd_estado_boo == 1 are loaded. This list backs lkeVendedor, which
            // turns the vnd_id_idt column into a name, so a row whose seller is not in this list
            // shows the lookup's empty NullText.
            facvendedorBindingSource.DataSource = _ctrl.ConexionDB.fac_vendedor.Where(x => x.vnd_estado_boo == 1).ToList();
        }
        private void CargaFacturas()
        {
            // Loads every invoice for lkeFactura, which shows a receipt number in place of
            // fac_id_idt in the Factura column.
            facfacturaBindingSource.DataSource = _ctrl.ConexionDB.fac_factura.ToList();
        }
        #endregion

        #region Eventos Controles
        private void FrmPrincipalPrefacturas_Resize(object sender, EventArgs e)
        {
            // Keeps the filter panel centred as the form resizes.
            Alineado.CentrarPanel(pnlPrincipal);
        }
        /// <summary>
        /// Shared EditValueChanged handler for both dates, the receipt text box and the state
        /// lookup. A keystroke in the receipt box reruns the query.
        /// </summary>
        private void Filtro_Cambiado(object sender, EventArgs e)
        {
            CargarPrefacturas();
        }

        private void btnElegirCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        private void btnElegirVendedor_Click(object sender, EventArgs e)
        {
            BuscarVendedor();
        }

        /// <summary>
        /// Keeps Desde no later than Hasta: a new Desde becomes Hasta's minimum and a new Hasta
        /// becomes Desde's maximum. Values that are not DateTime, such as a cleared editor, leave
        /// the limits as they are.
        /// </summary>
        private void Fechas_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var _edit = sender as DevExpress.XtraEditors.CustomDateEdit;
            if (!(e.NewValue is DateTime))
                return;
            if (_edit == dtpDesde)
                dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
            else if (_edit == dtpHasta)
                dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
        }

        private void edtCliente_Enter(object sender, EventArgs e)
        {
            // The box is read-only while focused, so its text comes from the search dialog rather
            // than from typing.
            edtCliente.Properties.ReadOnly = true;
        }

        private void edtCliente_Leave(object sender, EventArgs e)
        {
            // Focus leaving the box lifts the read-only flag set on Enter.
            edtCliente.Properties.ReadOnly = false;
        }

        private void edtVendedor_Enter(object sender, EventArgs e)
        {
            // Same read-only-while-focused handling as edtCliente.
            edtVendedor.Properties.ReadOnly = true;
        }

        private void edtVendedor_Leave(object sender, EventArgs e)
        {
            // Focus leaving the box lifts the read-only flag set on Enter.
            edtVendedor.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Despite the name, this clears the filters through LimpiarFiltros and then reloads.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }
        #endregion

        #region Eventos repositoryGrid
        /// <summary>
        /// Line items are fetched from the database each time a row is expanded. The pre-invoice is
        /// taken from the row handle in the event arguments.
        /// </summary>
        private void viewPrefacturas_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            var pre = viewPrefacturas.GetRow(e.RowHandle) as fac_prefactura;
            if (pre != null)
            {
                // The result is handed to the grid as the child list for this expanded row.
                e.ChildList = ObtienePrefacturaVenta(pre.pre_id_idt);
            }
        }

        /// <summary>
        /// Loads line items for one pre-invoice, including article and product, so detail columns
        /// bound to inv_articulo fields can display.
        /// </summary>
        private List<fac_prefactura_detalle> ObtienePrefacturaVenta(Guid idPref)
        {
            return _ctrl.ConexionDB.fac_prefactura_detalle.Include("inv_articulo").Include("inv_articulo.inv_producto").Where(f => f.prf_id_idt == idPref).ToList();
        }

        private void viewPrefacturas_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Every master row reports exactly one child relation, which shows the expand button
            // even before its items are loaded.
            e.RelationCount = 1;
        }

        private void viewPrefacturas_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Must match gridLevelNode1.RelationName in InitializeComponent so that the grid uses
            // viewDetalles as the template for the child rows.
            e.RelationName = "detalle";
        }

        private void viewPrefacturas_DoubleClick(object sender, EventArgs e)
        {
            var prefactura = viewPrefacturas.GetFocusedRow() as fac_prefactura;
            if (prefactura != null)
            {
                // Line items are attached to the entity before the detail form opens, because the
                // list query does not load them.
                prefactura.fac_prefactura_detalle = ObtienePrefacturaVenta(prefactura.pre_id_idt);
                FrmDetallePrefactura frmDet = new FrmDetallePrefactura(prefactura);
                frmDet.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Prints the focused pre-invoice with its stored exchange rate. Any exception is swallowed
        /// so that the guard flag is reset.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!imprimiendo)
                {
                    imprimiendo = true;
                    var prefactura = viewPrefacturas.GetFocusedRow() as fac_prefactura;
                    if (prefactura == null)
                    {
                        imprimiendo = false;
                        return;
                    }
                    DocumentoPrefactura _doc = new DocumentoPrefactura();
                    _doc.ImprimirPrefacturaGrafica(prefactura.pre_id_idt, prefactura.pre_tipo_cambio_imp);
                    imprimiendo = false;
                }
            }
            catch
            {

                imprimiendo = false;
            }
        }
        /// <summary>
        /// Reloads the focused entity from the database first, so an invoice or void made after the
        /// list was loaded is seen. In that case it refreshes the grid and disables the button
        /// instead of continuing.
        /// </summary>
        private void FacturarPrefactura()
        {
            var prefactura = viewPrefacturas.GetFocusedRow() as fac_prefactura;
            _ctrl.ConexionDB.Entry(prefactura).Reload();
            if (prefactura.pre_facturada_boo == 1 || prefactura.pre_anulada_boo == 1)
            {
                viewPrefacturas.RefreshData();
                btnFacturar.Enabled = false;
                return;
            }
            if (prefactura != null)
                AccesoMetodosExpuestos.idPrefactura = prefactura.pre_id_idt;
            else
                return;

            // The invoicing tab opens only if the user has the Cargar permission on the
            // FACTURACION module. Otherwise the id has been stored but no tab is opened.
            if (GestorUsuarios.UsuarioLogeado.tienePermiso(PuntoVentas.Seguridad.Modelos.Modulo.FACTURACION, (int)PuntoVentas.Seguridad.Modelos.Permisos.Cargar))
            {
                ControladorGenerico<seg_funcionalidad> _ctrlFuncionalidad = new ControladorGenerico<seg_funcionalidad>(true, true);
                // Reads the functionality row whose code is FACTURACION to fill in the id and name
                // of the module descriptor used to open the tab.
                var funcionalidad = _ctrlFuncionalidad.GetFuenteDatos().Where(x => x.fun_codigo_cte == PuntoVentas.Seguridad.Modelos.Modulo.FACTURACION).FirstOrDefault();
                PuntoVentas.Seguridad.Modelos.Modulo _Modulo = new PuntoVentas.Seguridad.Modelos.Modulo();
                _Modulo.Id = funcionalidad.fun_id_idt;
                _Modulo.Codigo = PuntoVentas.Seguridad.Modelos.Modulo.FACTURACION;
                _Modulo.Nombre = funcionalidad.fun_nombre_nbr;
                _Modulo.Id = funcionalidad.fun_id_idt;
                // Flag set right before AgregarTabFormulario for the invoicing tab opened from
                // here.
                AccesoMetodosExpuestos.LLamandoFormulario = true;
                AccesoMetodosExpuestos.AgregarTabFormulario(_Modulo, GestorUsuarios.UsuarioLogeado);
            }
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            FacturarPrefactura();
        }
        #region Botones
        /// <summary>
        /// Invoicing requires pre_facturada_boo == 0, anulada != 1 and the user's invoicing right.
        /// Voiding requires neither flag set and the void right. Example: an invoiced row
        /// (facturada 1) disables both buttons whatever the user's rights; printing depends only on
        /// the print right. With no focused row, both Anular and Facturar are disabled.
        /// </summary>
        private void viewPrefacturas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var prefactura = viewPrefacturas.GetFocusedRow() as fac_prefactura;
            bool AnularEnabled = GestorUsuarios.UsuarioLogeado.AnularPrefactura();
            bool FacturarEnabled = GestorUsuarios.UsuarioLogeado.FacturarPrefactura();
            bool ImprimirEnabled = GestorUsuarios.UsuarioLogeado.ImprimirPrefactura();
            if (prefactura != null)
            {
                btnFacturar.Enabled = prefactura.pre_facturada_boo == 0 && prefactura.pre_anulada_boo != 1 && FacturarEnabled;
                btnAnular.Enabled = prefactura.pre_anulada_boo != 1 && AnularEnabled && prefactura.pre_facturada_boo != 1;
                btnImprimir.Enabled = ImprimirEnabled;
            }
            else
            {
                btnAnular.Enabled = false;
                btnFacturar.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false only when saving throws. A missing row, a row already voided or invoiced,
        /// or a No answer all return true.
        /// </summary>
        private bool AnularPrefactura()
        {
            bool anulada = true;
            ControladorGenerico<inv_articulo> _ctrlArticulo = new ControladorGenerico<inv_articulo>(eagerLoaded: true);
            // The Prefactura model gets the context of a separate article controller, and the save
            // below goes through that controller rather than through _ctrl.
            Prefactura modeloPre = new Prefactura(_ctrlArticulo.ConexionDB);
            var prefactura = viewPrefacturas.GetFocusedRow() as fac_prefactura;
            if (prefactura == null)
                return anulada;
            // Reloads so that the check below uses the current database state rather than the
            // state loaded with the list.
            _ctrl.ConexionDB.Entry(prefactura).Reload();
            if (prefactura.pre_anulada_boo == 1 || prefactura.pre_facturada_boo == 1)
                return anulada;
            FrmDialogo _dlgAnular = new FrmDialogo();
            _dlgAnular.Show(StringFormsUtil._genTitMsjCYLERIX, String.Format(StringFormsUtil.prfacMsjValidaAnular, prefactura.pre_comprobante_cpb), FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.YesNo);
            if (_dlgAnular.DialogResult == DialogResult.Yes)
            {
                modeloPre.AnularPrefactura(prefactura);
                string resultado = string.Empty;
                try
                {
                    _ctrlArticulo.AceptarCambios(out resultado);
                    anulada = true;
                    _dlgAnular.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.prfacMsjPrefacAnulada, FrmDialogo.ImagenDialogo.Success, FrmDialogo.BotonDialogo.Aceptar);
                    // Reloads the entity in _ctrl's context so that the grid row and button states
                    // show the void saved through the other controller.
                    _ctrl.ConexionDB.Entry(prefactura).Reload();
                }
                catch
                {
                    _dlgAnular.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.prfacMsjPrefacNoAnulada, FrmDialogo.ImagenDialogo.Success, FrmDialogo.BotonDialogo.Aceptar);
                    anulada = false;
                }
            }
            // Runs on every path past the early returns, so the buttons follow the row's state
            // after a void or a cancel.
            viewPrefacturas_FocusedRowChanged(null, null);
            return anulada;
        }
        /// <summary>
        /// The grid refresh runs after AnularPrefactura whatever its result.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            AnularPrefactura();
            viewPrefacturas.RefreshData();
        }
        #endregion

        #region Diseñador
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then lets the base form dispose its controls.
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
        /// Designer layout. grdVentas shows viewPrefacturas as its main view and viewDetalles as
        /// the child level named "detalle". The lookups lkeFactura, lkeVendedor and lkeEstado read
        /// from the binding sources that the load methods fill, and the flag columns use check
        /// editors with byte values 1 and 0.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.viewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmDetalleCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetalleNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalleTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDetalleCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDetallePrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdVentas = new DevExpress.XtraGrid.GridControl();
            this.facprefacturaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewPrefacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrefacturaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeFactura = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.facfacturaBindingSource = new System.Windows.Forms.BindingSource();
            this.rptLkeFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFacturaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeVendedor = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.facvendedorBindingSource = new System.Windows.Forms.BindingSource();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendedorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaTransporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturaProcesada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptChkFacturada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAnulada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtEstado = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.chkVentaAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lkeEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.estadoPrefacturaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewEstEstados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstEstados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEstado = new System.Windows.Forms.Label();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtCliente = new DevExpress.XtraEditors.TextEdit();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.btnElegirVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnElegirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.btnFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrefacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfacturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptLkeFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facvendedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptChkFacturada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkeEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPrefacturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewDetalles
            // 
            this.viewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmDetalleCodigo,
            this.clmDetalleNombre,
            this.colDetalleTotal,
            this.clmDetalleCantidad,
            this.colDetallePrecio});
            this.viewDetalles.GridControl = this.grdVentas;
            this.viewDetalles.Name = "viewDetalles";
            this.viewDetalles.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalles.OptionsView.ShowGroupPanel = false;
            // 
            // clmDetalleCodigo
            // 
            this.clmDetalleCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.clmDetalleCodigo.Name = "clmDetalleCodigo";
            this.clmDetalleCodigo.OptionsColumn.AllowEdit = false;
            this.clmDetalleCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCodigo.OptionsColumn.AllowMove = false;
            this.clmDetalleCodigo.OptionsFilter.AllowFilter = false;
            this.clmDetalleCodigo.Visible = true;
            this.clmDetalleCodigo.VisibleIndex = 0;
            // 
            // clmDetalleNombre
            // 
            this.clmDetalleNombre.FieldName = "inv_articulo.art_nombre_nbr";
            this.clmDetalleNombre.Name = "clmDetalleNombre";
            this.clmDetalleNombre.OptionsColumn.AllowEdit = false;
            this.clmDetalleNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleNombre.OptionsColumn.AllowMove = false;
            this.clmDetalleNombre.OptionsFilter.AllowFilter = false;
            this.clmDetalleNombre.Visible = true;
            this.clmDetalleNombre.VisibleIndex = 1;
            // 
            // colDetalleTotal
            // 
            this.colDetalleTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.colDetalleTotal.FieldName = "pfd_monto_total_imp";
            this.colDetalleTotal.Name = "colDetalleTotal";
            this.colDetalleTotal.OptionsColumn.AllowEdit = false;
            this.colDetalleTotal.OptionsColumn.ReadOnly = true;
            this.colDetalleTotal.OptionsFilter.AllowFilter = false;
            this.colDetalleTotal.Visible = true;
            this.colDetalleTotal.VisibleIndex = 4;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmDetalleCantidad
            // 
            this.clmDetalleCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.clmDetalleCantidad.FieldName = "pfd_cantidad_ctd";
            this.clmDetalleCantidad.Name = "clmDetalleCantidad";
            this.clmDetalleCantidad.OptionsColumn.AllowEdit = false;
            this.clmDetalleCantidad.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCantidad.OptionsColumn.AllowMove = false;
            this.clmDetalleCantidad.OptionsFilter.AllowFilter = false;
            this.clmDetalleCantidad.Visible = true;
            this.clmDetalleCantidad.VisibleIndex = 2;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // colDetallePrecio
            // 
            this.colDetallePrecio.ColumnEdit = this.repositoryItemTxtImporte;
            this.colDetallePrecio.FieldName = "pfd_precio_unitario_imp";
            this.colDetallePrecio.Name = "colDetallePrecio";
            this.colDetallePrecio.OptionsColumn.AllowEdit = false;
            this.colDetallePrecio.OptionsColumn.ReadOnly = true;
            this.colDetallePrecio.OptionsFilter.AllowFilter = false;
            this.colDetallePrecio.Visible = true;
            this.colDetallePrecio.VisibleIndex = 3;
            // 
            // grdVentas
            // 
            this.grdVentas.DataSource = this.facprefacturaBindingSource;
            gridLevelNode1.LevelTemplate = this.viewDetalles;
            gridLevelNode1.RelationName = "detalle";
            this.grdVentas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdVentas.Location = new System.Drawing.Point(25, 71);
            this.grdVentas.MainView = this.viewPrefacturas;
            this.grdVentas.Name = "grdVentas";
            this.grdVentas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte,
            this.repositoryItemTxtCantidad,
            this.txtEstado,
            this.lkeFactura,
            this.lkeVendedor,
            this.rptChkFacturada,
            this.chkAnulada});
            this.grdVentas.Size = new System.Drawing.Size(773, 410);
            this.grdVentas.TabIndex = 112;
            this.grdVentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPrefacturas,
            this.viewDetalles});
            // 
            // facprefacturaBindingSource
            // 
            this.facprefacturaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_prefactura);
            // 
            // viewPrefacturas
            // 
            this.viewPrefacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrefacturaComprobante,
            this.colPrefacturaFactura,
            this.colPrefacturaFecha,
            this.colPrefacturaVencimiento,
            this.colPrefacturaCliente,
            this.colPrefacturaVendedor,
            this.colPrefacturaPais,
            this.colPrefacturaTransporte,
            this.colPrefacturaProcesada,
            this.colAnulada,
            this.colTotal});
            this.viewPrefacturas.GridControl = this.grdVentas;
            this.viewPrefacturas.Name = "viewPrefacturas";
            this.viewPrefacturas.OptionsDetail.ShowDetailTabs = false;
            this.viewPrefacturas.OptionsMenu.EnableColumnMenu = false;
            this.viewPrefacturas.OptionsView.ShowGroupPanel = false;
            this.viewPrefacturas.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewPrefacturas_MasterRowGetChildList);
            this.viewPrefacturas.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewPrefacturas_MasterRowGetRelationName);
            this.viewPrefacturas.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewPrefacturas_MasterRowGetRelationCount);
            this.viewPrefacturas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewPrefacturas_FocusedRowChanged);
            this.viewPrefacturas.DoubleClick += new System.EventHandler(this.viewPrefacturas_DoubleClick);
            // 
            // colPrefacturaComprobante
            // 
            this.colPrefacturaComprobante.Caption = "Comprobante";
            this.colPrefacturaComprobante.FieldName = "pre_comprobante_cpb";
            this.colPrefacturaComprobante.Name = "colPrefacturaComprobante";
            this.colPrefacturaComprobante.OptionsColumn.AllowEdit = false;
            this.colPrefacturaComprobante.OptionsColumn.ReadOnly = true;
            this.colPrefacturaComprobante.OptionsFilter.AllowFilter = false;
            this.colPrefacturaComprobante.Visible = true;
            this.colPrefacturaComprobante.VisibleIndex = 3;
            this.colPrefacturaComprobante.Width = 91;
            // 
            // colPrefacturaFactura
            // 
            this.colPrefacturaFactura.Caption = "Factura";
            this.colPrefacturaFactura.ColumnEdit = this.lkeFactura;
            this.colPrefacturaFactura.FieldName = "fac_id_idt";
            this.colPrefacturaFactura.Name = "colPrefacturaFactura";
            this.colPrefacturaFactura.OptionsColumn.ReadOnly = true;
            this.colPrefacturaFactura.OptionsFilter.AllowFilter = false;
            this.colPrefacturaFactura.Width = 88;
            // 
            // lkeFactura
            // 
            this.lkeFactura.AutoHeight = false;
            this.lkeFactura.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeFactura.DataSource = this.facfacturaBindingSource;
            this.lkeFactura.DisplayMember = "fac_comprobante_cpb";
            this.lkeFactura.Name = "lkeFactura";
            this.lkeFactura.NullText = "";
            this.lkeFactura.ReadOnly = true;
            this.lkeFactura.ValueMember = "fac_id_idt";
            this.lkeFactura.View = this.rptLkeFactura;
            // 
            // facfacturaBindingSource
            // 
            this.facfacturaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_factura);
            // 
            // rptLkeFactura
            // 
            this.rptLkeFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFacturaComprobante});
            this.rptLkeFactura.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.rptLkeFactura.Name = "rptLkeFactura";
            this.rptLkeFactura.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.rptLkeFactura.OptionsView.ShowGroupPanel = false;
            // 
            // colFacturaComprobante
            // 
            this.colFacturaComprobante.Caption = "gridColumn1";
            this.colFacturaComprobante.FieldName = "fac_comprobante_cpb";
            this.colFacturaComprobante.Name = "colFacturaComprobante";
            this.colFacturaComprobante.OptionsColumn.AllowEdit = false;
            this.colFacturaComprobante.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFacturaComprobante.OptionsColumn.ReadOnly = true;
            this.colFacturaComprobante.OptionsColumn.ShowCaption = false;
            this.colFacturaComprobante.Visible = true;
            this.colFacturaComprobante.VisibleIndex = 0;
            // 
            // colPrefacturaFecha
            // 
            this.colPrefacturaFecha.Caption = "Fecha";
            this.colPrefacturaFecha.FieldName = "pre_fecha_hora_tmp";
            this.colPrefacturaFecha.Name = "colPrefacturaFecha";
            this.colPrefacturaFecha.OptionsColumn.AllowEdit = false;
            this.colPrefacturaFecha.OptionsColumn.ReadOnly = true;
            this.colPrefacturaFecha.OptionsFilter.AllowFilter = false;
            this.colPrefacturaFecha.Visible = true;
            this.colPrefacturaFecha.VisibleIndex = 2;
            // 
            // colPrefacturaVencimiento
            // 
            this.colPrefacturaVencimiento.Caption = "Vencimiento";
            this.colPrefacturaVencimiento.FieldName = "pre_fecha_vencimiento_fch";
            this.colPrefacturaVencimiento.Name = "colPrefacturaVencimiento";
            this.colPrefacturaVencimiento.OptionsColumn.AllowEdit = false;
            this.colPrefacturaVencimiento.OptionsColumn.ReadOnly = true;
            this.colPrefacturaVencimiento.OptionsFilter.AllowFilter = false;
            this.colPrefacturaVencimiento.Width = 66;
            // 
            // colPrefacturaCliente
            // 
            this.colPrefacturaCliente.Caption = "Cliente";
            this.colPrefacturaCliente.FieldName = "cli_cliente.cli_nombre_dsc";
            this.colPrefacturaCliente.Name = "colPrefacturaCliente";
            this.colPrefacturaCliente.OptionsColumn.AllowEdit = false;
            this.colPrefacturaCliente.OptionsColumn.ReadOnly = true;
            this.colPrefacturaCliente.OptionsFilter.AllowFilter = false;
            this.colPrefacturaCliente.Visible = true;
            this.colPrefacturaCliente.VisibleIndex = 4;
            this.colPrefacturaCliente.Width = 79;
            // 
            // colPrefacturaVendedor
            // 
            this.colPrefacturaVendedor.Caption = "Vendedor";
            this.colPrefacturaVendedor.ColumnEdit = this.lkeVendedor;
            this.colPrefacturaVendedor.FieldName = "vnd_id_idt";
            this.colPrefacturaVendedor.Name = "colPrefacturaVendedor";
            this.colPrefacturaVendedor.OptionsColumn.AllowEdit = false;
            this.colPrefacturaVendedor.OptionsColumn.ReadOnly = true;
            this.colPrefacturaVendedor.OptionsFilter.AllowFilter = false;
            this.colPrefacturaVendedor.Visible = true;
            this.colPrefacturaVendedor.VisibleIndex = 5;
            this.colPrefacturaVendedor.Width = 77;
            // 
            // lkeVendedor
            // 
            this.lkeVendedor.AutoHeight = false;
            this.lkeVendedor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeVendedor.DataSource = this.facvendedorBindingSource;
            this.lkeVendedor.DisplayMember = "vnd_nombre_nbr";
            this.lkeVendedor.Name = "lkeVendedor";
            this.lkeVendedor.NullText = "";
            this.lkeVendedor.ReadOnly = true;
            this.lkeVendedor.ValueMember = "vnd_id_idt";
            this.lkeVendedor.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // facvendedorBindingSource
            // 
            this.facvendedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_vendedor);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendedorNombre});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colVendedorNombre
            // 
            this.colVendedorNombre.Caption = "gridColumn1";
            this.colVendedorNombre.FieldName = "vnd_nombre_nbr";
            this.colVendedorNombre.Name = "colVendedorNombre";
            this.colVendedorNombre.OptionsColumn.AllowEdit = false;
            this.colVendedorNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVendedorNombre.OptionsColumn.ReadOnly = true;
            this.colVendedorNombre.Visible = true;
            this.colVendedorNombre.VisibleIndex = 0;
            // 
            // colPrefacturaPais
            // 
            this.colPrefacturaPais.Caption = "Pais";
            this.colPrefacturaPais.FieldName = "zon_pais.pas_nombre_nbr";
            this.colPrefacturaPais.Name = "colPrefacturaPais";
            this.colPrefacturaPais.OptionsColumn.ReadOnly = true;
            this.colPrefacturaPais.OptionsFilter.AllowFilter = false;
            this.colPrefacturaPais.Width = 74;
            // 
            // colPrefacturaTransporte
            // 
            this.colPrefacturaTransporte.Caption = "Transporte";
            this.colPrefacturaTransporte.FieldName = "pre_transporte_dsc";
            this.colPrefacturaTransporte.Name = "colPrefacturaTransporte";
            this.colPrefacturaTransporte.OptionsColumn.ReadOnly = true;
            this.colPrefacturaTransporte.OptionsFilter.AllowFilter = false;
            this.colPrefacturaTransporte.Width = 105;
            // 
            // colPrefacturaProcesada
            // 
            this.colPrefacturaProcesada.Caption = "Facturada";
            this.colPrefacturaProcesada.ColumnEdit = this.rptChkFacturada;
            this.colPrefacturaProcesada.FieldName = "pre_facturada_boo";
            this.colPrefacturaProcesada.Name = "colPrefacturaProcesada";
            this.colPrefacturaProcesada.OptionsColumn.AllowEdit = false;
            this.colPrefacturaProcesada.OptionsColumn.ReadOnly = true;
            this.colPrefacturaProcesada.OptionsFilter.AllowFilter = false;
            this.colPrefacturaProcesada.Visible = true;
            this.colPrefacturaProcesada.VisibleIndex = 1;
            this.colPrefacturaProcesada.Width = 58;
            // 
            // rptChkFacturada
            // 
            this.rptChkFacturada.AutoHeight = false;
            this.rptChkFacturada.Name = "rptChkFacturada";
            this.rptChkFacturada.ValueChecked = ((byte)(1));
            this.rptChkFacturada.ValueUnchecked = ((byte)(0));
            // 
            // colAnulada
            // 
            this.colAnulada.Caption = "Estado";
            this.colAnulada.ColumnEdit = this.chkAnulada;
            this.colAnulada.FieldName = "pre_anulada_boo";
            this.colAnulada.Name = "colAnulada";
            this.colAnulada.OptionsColumn.AllowEdit = false;
            this.colAnulada.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAnulada.OptionsFilter.AllowFilter = false;
            this.colAnulada.Visible = true;
            this.colAnulada.VisibleIndex = 0;
            this.colAnulada.Width = 42;
            // 
            // chkAnulada
            // 
            this.chkAnulada.AutoHeight = false;
            this.chkAnulada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkAnulada.Name = "chkAnulada";
            this.chkAnulada.PictureChecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoAnul;
            this.chkAnulada.PictureUnchecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoPros;
            this.chkAnulada.ValueChecked = ((byte)(1));
            this.chkAnulada.ValueUnchecked = ((byte)(0));
            // 
            // colTotal
            // 
            this.colTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.colTotal.FieldName = "pre_importe_total_imp";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.OptionsFilter.AllowFilter = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            // 
            // txtEstado
            // 
            this.txtEstado.AutoHeight = false;
            this.txtEstado.Name = "txtEstado";
            // 
            // chkVentaAnulada
            // 
            this.chkVentaAnulada.AutoHeight = false;
            this.chkVentaAnulada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVentaAnulada.Name = "chkVentaAnulada";
            this.chkVentaAnulada.PictureChecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoAnul;
            this.chkVentaAnulada.PictureUnchecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoPros;
            this.chkVentaAnulada.ValueChecked = ((byte)(1));
            this.chkVentaAnulada.ValueUnchecked = ((byte)(0));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.lkeEstado);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.grdVentas);
            this.pnlPrincipal.Controls.Add(this.edtVendedor);
            this.pnlPrincipal.Controls.Add(this.edtCliente);
            this.pnlPrincipal.Controls.Add(this.edtComprobante);
            this.pnlPrincipal.Controls.Add(this.lblComprobante);
            this.pnlPrincipal.Controls.Add(this.lblVendedor);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.btnElegirVendedor);
            this.pnlPrincipal.Controls.Add(this.btnElegirCliente);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 79);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(819, 481);
            this.pnlPrincipal.TabIndex = 9;
            // 
            // lkeEstado
            // 
            this.lkeEstado.Location = new System.Drawing.Point(254, 13);
            this.lkeEstado.Name = "lkeEstado";
            this.lkeEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeEstado.Properties.DataSource = this.estadoPrefacturaBindingSource;
            this.lkeEstado.Properties.DisplayMember = "NombreEstado";
            this.lkeEstado.Properties.NullText = "";
            this.lkeEstado.Properties.ValueMember = "CodigoEstado";
            this.lkeEstado.Properties.View = this.viewEstEstados;
            this.lkeEstado.Size = new System.Drawing.Size(200, 20);
            this.lkeEstado.TabIndex = 115;
            this.lkeEstado.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // estadoPrefacturaBindingSource
            // 
            this.estadoPrefacturaBindingSource.DataSource = typeof(PuntoVentas.Ventas.Modelos.EstadoPrefactura);
            // 
            // viewEstEstados
            // 
            this.viewEstEstados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstEstados});
            this.viewEstEstados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEstEstados.Name = "viewEstEstados";
            this.viewEstEstados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEstEstados.OptionsView.ShowColumnHeaders = false;
            this.viewEstEstados.OptionsView.ShowGroupPanel = false;
            // 
            // colEstEstados
            // 
            this.colEstEstados.FieldName = "NombreEstado";
            this.colEstEstados.Name = "colEstEstados";
            this.colEstEstados.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEstEstados.OptionsColumn.ReadOnly = true;
            this.colEstEstados.OptionsColumn.ShowCaption = false;
            this.colEstEstados.Visible = true;
            this.colEstEstados.VisibleIndex = 0;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(208, 16);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 114;
            this.lblEstado.Text = "Estado";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(529, 45);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtVendedor.Size = new System.Drawing.Size(238, 20);
            this.edtVendedor.TabIndex = 111;
            this.edtVendedor.Enter += new System.EventHandler(this.edtVendedor_Enter);
            this.edtVendedor.Leave += new System.EventHandler(this.edtVendedor_Leave);
            // 
            // edtCliente
            // 
            this.edtCliente.Location = new System.Drawing.Point(529, 13);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtCliente.Size = new System.Drawing.Size(238, 20);
            this.edtCliente.TabIndex = 110;
            this.edtCliente.Enter += new System.EventHandler(this.edtCliente_Enter);
            this.edtCliente.Leave += new System.EventHandler(this.edtCliente_Leave);
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(254, 45);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobante.Size = new System.Drawing.Size(200, 20);
            this.edtComprobante.TabIndex = 3;
            this.edtComprobante.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(183, 48);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(65, 13);
            this.lblComprobante.TabIndex = 107;
            this.lblComprobante.Text = "Comprobante";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(477, 48);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(46, 13);
            this.lblVendedor.TabIndex = 107;
            this.lblVendedor.Text = "Vendedor";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(490, 16);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(33, 13);
            this.lblCliente.TabIndex = 106;
            this.lblCliente.Text = "Cliente";
            // 
            // btnElegirVendedor
            // 
            this.btnElegirVendedor.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirVendedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnElegirVendedor.Location = new System.Drawing.Point(773, 45);
            this.btnElegirVendedor.Name = "btnElegirVendedor";
            this.btnElegirVendedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirVendedor.TabIndex = 4;
            this.btnElegirVendedor.Text = "btnVerDepartamentos";
            this.btnElegirVendedor.Click += new System.EventHandler(this.btnElegirVendedor_Click);
            // 
            // btnElegirCliente
            // 
            this.btnElegirCliente.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnElegirCliente.Location = new System.Drawing.Point(773, 13);
            this.btnElegirCliente.Name = "btnElegirCliente";
            this.btnElegirCliente.Size = new System.Drawing.Size(20, 20);
            this.btnElegirCliente.TabIndex = 2;
            this.btnElegirCliente.Text = "btnVerDepartamentos";
            this.btnElegirCliente.Click += new System.EventHandler(this.btnElegirCliente_Click);
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(72, 45);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(38, 48);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 4;
            this.lblHasta.Text = "Hasta";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(72, 13);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(36, 16);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Desde";
            // 
            // btnFacturar
            // 
            this.btnFacturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFacturar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFacturar.Image = global::PuntoVentas.Ventas.Properties.Resources._91_Facturar;
            this.btnFacturar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFacturar.Location = new System.Drawing.Point(564, 11);
            this.btnFacturar.Margin = new System.Windows.Forms.Padding(2);
            this.btnFacturar.Name = "btnFacturar";
            this.btnFacturar.Size = new System.Drawing.Size(69, 54);
            this.btnFacturar.TabIndex = 7;
            this.btnFacturar.Text = "Facturar";
            this.btnFacturar.ToolTip = "Guardar los cambios realizados";
            this.btnFacturar.Click += new System.EventHandler(this.btnFacturar_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Ventas.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(783, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(69, 54);
            this.btnRefrescar.TabIndex = 9;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(710, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(69, 54);
            this.btnImprimir.TabIndex = 8;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Image = global::PuntoVentas.Ventas.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(637, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(69, 54);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnFacturar);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(860, 74);
            this.panelControl1.TabIndex = 8;
            // 
            // FrmPrincipalPrefacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPrincipalPrefacturas";
            this.Text = "FrmPrincipalPrefacturas";
            this.Resize += new System.EventHandler(this.FrmPrincipalPrefacturas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrefacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfacturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptLkeFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facvendedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptChkFacturada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkeEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPrefacturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. Those referenced in code above must keep these names, or the
        /// handlers and text assignments will not compile.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.TextEdit edtCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVentaAnulada;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.SimpleButton btnElegirVendedor;
        private DevExpress.XtraEditors.SimpleButton btnElegirCliente;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.SimpleButton btnFacturar;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdVentas;
        private System.Windows.Forms.BindingSource facprefacturaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalles;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleNombre;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPrefacturas;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaPais;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaTransporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturaProcesada;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lkeFactura;
        private System.Windows.Forms.BindingSource facfacturaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView rptLkeFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaComprobante;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lkeVendedor;
        private System.Windows.Forms.BindingSource facvendedorBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colVendedorNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rptChkFacturada;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulada;
        private System.Windows.Forms.Label lblEstado;
        private DevExpress.XtraEditors.GridLookUpEdit lkeEstado;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstEstados;
        private System.Windows.Forms.BindingSource estadoPrefacturaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEstEstados;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallePrecio;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAnulada;
        #endregion
    }
}
