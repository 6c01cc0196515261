/*
 * Builds the customer maintenance window: the constructor fills the designer controls, lookup
 * combos and customer list, applies the logged-in user's permissions, and then either leaves the
 * form in browse mode or goes straight to adding a customer when opened from another module. The
 * selected customer is never stored by these methods; they each read it from
 * cliclienteBindingSource.Current, so it always follows the list's position. The controller's
 * database connection is shared by the form's base context list and the two editable detail grids,
 * so edits from the grids and the form go through one connection. The constructor's order matters:
 * controls must exist before masks, texts and data are applied, permissions are set before the
 * empty-list read-only check, and external mode runs last so it starts from a fully loaded form.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MoreLinq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

#endregion

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
    {
        #region Atributos

        /// <summary>
        /// Data controller for customers; its ConexionDB is the single connection handed to both
        /// AgregadoLineaGrid helpers and added to the base class's contextos list in the
        /// constructor.
        /// </summary>
        ControladorGenerico<cli_cliente> controladorClientes = new ControladorGenerico<cli_cliente>(true, true);
        /// <summary>
        /// The three lookup lists start as empty lists rather than null, so code that reads them
        /// before they are filled sees zero items instead of a null reference.
        /// </summary>
        private List<zon_pais> listaPaises = new List<zon_pais>();
        private List<zon_tipo_direccion> listaTipoDirec = new List<zon_tipo_direccion>();
        private List<zon_zona_geografica> listaZonageografica = new List<zon_zona_geografica>();
        /// <summary>
        /// Unlike the lists above, this one has no initializer and stays null until something
        /// assigns it.
        /// </summary>
        List<par_tipo_comunicacion> listaTipoComunicacion;
        Binding _bindMontoCorriente;
        Binding _bindMontoMora;
        /// <summary>
        /// Starts true for a freshly constructed form.
        /// </summary>
        private bool primeraEjecucionFormulario = true;
        String MsjInfoValida = String.Empty;
        private int index;
        private bool cancelar;
        private bool _permisoModificar;
        private string MsjDirecciones = String.Empty;
        /// <summary>
        /// Guid.Empty is the "no person selected" value.
        /// </summary>
        private Guid idPersonaSeleccionada = Guid.Empty;
        /// <summary>
        /// Used by the constructor to apply identification input masks to the edtIdentificacion
        /// grid editor.
        /// </summary>
        private ValidacionTiposIdentificacion tipoIdentificacion = new ValidacionTiposIdentificacion();
        private DateTime fechaMinMigradas;
        private DateTime fechaMinNoMigradas;
        /// <summary>
        /// An ordered IQueryable is deferred, so holding it keeps the query definition without
        /// materializing its rows.
        /// </summary>
        private IOrderedQueryable<cli_cliente> ultimaConsulta;
        /// <summary>
        /// Both record counters start at zero until a query supplies real totals.
        /// </summary>
        private long cantidadRegistrosMaxima = 0;
        /// <summary>
        /// Set once in the constructor from the module code and read by ModoExterno; it does not
        /// change afterwards.
        /// </summary>
        private bool llamadoExterno;
        long cantidadRegistrosPagina = 0;
        private bool ejecutandoFiltro = false;
        /// <summary>
        /// Fixed page length of 100 records.
        /// </summary>
        private const int PAGE_SIZE = 100;
        #endregion

        #region Controles

        /// <summary>
        /// Designer-created controls; InitializeComponent assigns them, so none of them may be
        /// touched before that call in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevoCliente;
        private DevExpress.XtraEditors.SimpleButton btnEliminarCliente;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabInfoCliente;
        private DevExpress.XtraEditors.GridLookUpEdit cmbCategoriaCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCategoriaProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreCategoria;
        private DevExpress.XtraEditors.TextEdit edtContactoCliente;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaProveedor;
        private DevExpress.XtraEditors.TextEdit edtCodigoCliente;
        private DevExpress.XtraEditors.TextEdit edtNombreCompleto;
        private DevExpress.XtraEditors.LabelControl lblCategoriaCliente;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.LabelControl lblContactoCliente;
        private DevExpress.XtraEditors.LabelControl lblCodigoCliente;
        private DevExpress.XtraEditors.LabelControl lblNombreCompleto;
        private DevExpress.XtraTab.XtraTabPage tabComunicacionCliente;
        private DevExpress.XtraEditors.SimpleButton btnAgregaComunicacion;
        private DevExpress.XtraGrid.GridControl grdComunicacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView viewComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmComunicacionTipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbTipoComunicacion;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTipoComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn cmlNombreTipoComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmComunicacionContacto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtComunicacionContacto;
        private DevExpress.XtraGrid.Columns.GridColumn clmComunicacionDetalle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtComunicacionDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn clmComunicacionBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBorraComunicacion;
        private DevExpress.XtraEditors.SearchControl srhBuscaContactoCliente;
        private DevExpress.XtraTab.XtraTabPage tabDirecciones;
        private DevExpress.XtraEditors.SimpleButton btnAgregaDireccion;
        private DevExpress.XtraGrid.GridControl grdDirecciones;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDirecciones;
        private DevExpress.XtraGrid.Columns.GridColumn clmDireccionesPais;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbPais;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPaises;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn clmDireccionesZonaAdmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDireccionesOtraSena;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit memOtraSena;
        private DevExpress.XtraGrid.Columns.GridColumn clmDireccionesResidencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbResidencia;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTipoDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreTipoDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn clmDireccionesBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminaDireccion;
        private DevExpress.XtraEditors.SearchControl srhBuscaDireccion;
        private DevExpress.XtraTab.XtraTabPage tabCuentasPorPagar;
        private DevExpress.XtraEditors.LabelControl lblSaldo;
        private DevExpress.XtraEditors.CustomDateEdit dtpBuscaFechaHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpBuscaFechaDesde;
        private DevExpress.XtraEditors.LabelControl lblFechaHasta;
        private DevExpress.XtraEditors.LabelControl lblFechaDesde;
        private DevExpress.XtraGrid.GridControl grdCuentasPagarProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPagosCuentaCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoCuentaComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoCuentaTipo;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbnonoCuentaMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCuentaPorCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaCobrarComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaCobrarMonto;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaCobrarFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaCobrarPagar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPagarCuenta;
        private DevExpress.XtraEditors.SearchControl srhBuscaCuentaCobrar;
        /// <summary>
        /// Customer list shown in browse mode; ModoExterno hides it when the form is opened from
        /// another module.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lstClientes;
        private DevExpress.XtraEditors.SearchControl srhBuscaCliente;
        private DevExpress.XtraGrid.GridControl grdIdentificacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIdentificacion;
        private DevExpress.XtraEditors.CustomDateEdit dtpCumpleanos;
        private DevExpress.XtraEditors.LabelControl lblFechaCumpleanos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTipoIdentificacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmIdentificacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtIdentificacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbTipoIdentificacion;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnAgregarIdenficacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminarIdentificacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit brnEliminarIdentificacion;
        /// <summary>
        /// Its Current item is the selected customer that the constructor,
        /// VerificaFacturaElectronicaConfigurada and RefrecaComunicacionesCliente each read; it is
        /// null when the list is empty.
        /// </summary>
        private System.Windows.Forms.BindingSource cliclienteBindingSource;
        private System.Windows.Forms.BindingSource clitipopersonaBindingSource;
        private System.Windows.Forms.BindingSource cliidentificacionclienteBindingSource;
        private System.Windows.Forms.BindingSource clitipoidentificacionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource partipocomunicacionBindingSource;
        private System.Windows.Forms.BindingSource cliclientecomunicacionBindingSource;
        private System.Windows.Forms.BindingSource zonpaisBindingSource;
        private System.Windows.Forms.BindingSource zontipodireccionBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit trlZonaGeografica;
        private DevExpress.XtraTreeList.TreeList repositoryItemTreeListLookUpEdit1TreeList;
        private System.Windows.Forms.BindingSource zonzonageograficaBindingSource;
        private System.Windows.Forms.BindingSource cliclientedireccionBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmZonaGeografica;
        private System.Windows.Forms.BindingSource cliclientedatofinancientoBindingSource;
        private DevExpress.XtraEditors.GridLookUpEdit cmbLibroPrecio;
        private System.Windows.Forms.BindingSource invlibroprecioventaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit cmbVendedor;
        private System.Windows.Forms.BindingSource facvendedorBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblLibroPrecio;
        private DevExpress.XtraEditors.LabelControl lblZona;
        private DevExpress.XtraGrid.Views.Grid.GridView ClgEditView;
        private DevExpress.XtraGrid.Columns.GridColumn colzon_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colzon_descripcion_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colzon_color_clr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private PuntoVentas.Common.UI.ColorGridLookUpEdit cmbZona;
        private System.Windows.Forms.BindingSource zonzonaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn clmColorZona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.BindingSource facfrecuenciacuotaBindingSource;
        private System.Windows.Forms.BindingSource cliclientecuentaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaCobrarSaldo;
        private DevExpress.XtraEditors.CheckEdit chkMostarPorCobrar;
        private DevExpress.XtraEditors.LabelControl lblNotasCredito;
        private DevExpress.XtraEditors.CheckEdit chkFacturaElectronica;
        private System.Windows.Forms.BindingSource parexencionimpuestoBindingSource;
        private DevExpress.XtraEditors.LabelControl lblCantidadRegistrosMostrados;
        private DevExpress.XtraEditors.LabelControl lblCantidadPaginas;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPaginas;
        private DevExpress.XtraTab.XtraTabPage tabObservaciones;
        private DevExpress.XtraEditors.MemoEdit memObservacionesCliente;
        private DevExpress.XtraEditors.LabelControl lblObservacionesCliente;
        private DevExpress.XtraTab.XtraTabPage tabInfoCredito;
        private DevExpress.XtraEditors.TextEdit edtCarnetExonerado;
        private DevExpress.XtraEditors.LabelControl lblCarnetExonerado;
        private DevExpress.XtraEditors.TextEdit edtOrdenCompraExenta;
        private DevExpress.XtraEditors.LabelControl lblOrdenCompraExenta;
        private DevExpress.XtraEditors.TextEdit edtOficio;
        private DevExpress.XtraEditors.CustomDateEdit dtpEmisionExento;
        private DevExpress.XtraEditors.GridLookUpEdit glkExencion;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExencion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.TextEdit edtInstitucion;
        private DevExpress.XtraEditors.LabelControl lblInstitucion;
        private DevExpress.XtraEditors.LabelControl lblFechaEmision;
        private DevExpress.XtraEditors.LabelControl lblExencion;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaVenceSaldo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPeriodoInteresMora;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.TextEdit edtPorcentajeMora;
        private DevExpress.XtraEditors.TextEdit edtMontoMora;
        private DevExpress.XtraEditors.LabelControl lblInteresMora;
        private DevExpress.XtraEditors.RadioGroup radioInteresMora;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPeropdpInteresCorriente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.TextEdit edtMontoCorriente;
        private DevExpress.XtraEditors.TextEdit edtPorcentajeCorriente;
        private DevExpress.XtraEditors.RadioGroup radiointeresCorriente;
        private DevExpress.XtraEditors.LabelControl lblinteresCorriente;
        private DevExpress.XtraEditors.TextEdit edtSaldoInicial;
        private DevExpress.XtraEditors.TextEdit edtLimiteCredito;
        private DevExpress.XtraEditors.TextEdit edtImpuestoVentas;
        private DevExpress.XtraEditors.TextEdit edtRestriccionDescuento;
        private DevExpress.XtraEditors.TextEdit edtDiasCredito;
        private DevExpress.XtraEditors.TextEdit edtDescuentoDefecto;
        private DevExpress.XtraEditors.LabelControl lblOficio;
        private DevExpress.XtraEditors.LabelControl lblFechaVenceSaldoInicial;
        private DevExpress.XtraEditors.LabelControl lblDiasCredito;
        private DevExpress.XtraEditors.LabelControl lblDescuentoDefecto;
        private DevExpress.XtraEditors.LabelControl lblImpuestoVentas;
        private DevExpress.XtraEditors.LabelControl lblSaldoInicial;
        private DevExpress.XtraEditors.LabelControl lblLimiteCredito;
        private DevExpress.XtraEditors.CheckEdit chkExentoImpuestos;
        private DevExpress.XtraEditors.LabelControl lblRestriccionDescuento;
        private DevExpress.XtraEditors.CheckEdit chkManejoImpuestos;
        private DevExpress.XtraEditors.CheckEdit chkVentasCredito;
        private DevExpress.XtraEditors.CheckEdit chkSinLimite;
        /// <summary>
        /// Enabled by its own financial-information permission in CargarPermisos, separately from
        /// the general modify permission.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlInfoCredito;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes the module that opens the form; its Codigo decides between browse mode and
        /// external add mode for the whole life of the form.
        /// </summary>
        public FrmClientesPrincipal(Modulo modulo)
            : base(modulo)
        {
            // Any module whose Codigo is not 13 opens the form in external "add customer" mode;
            // this flag later hides the search, paging and delete options.
            llamadoExterno = modulo.Codigo != Modulo.CLIENTES;
            // Must run first because every later step reads or changes designer controls.
            InitializeComponent();
            // Removes the credit-sales change handler so it is not attached while controls and
            // data are being loaded.
            HabilitaEvento(false);
            CargarControles();
            // Runs after InitializeComponent because it needs the repository editor
            // edtIdentificacion to exist.
            tipoIdentificacion.AplicarMascaraTipos(edtIdentificacion);
            AsignarTextosAControles();
            CargarCombos();
            // An empty filter string asks for the unfiltered customer list.
            CargarListaClientes("");
            // Permissions are applied after the list is loaded so that the ReadOnly state set here
            // is not replaced by the loading code. They apply in external mode as well.
            CargarPermisos();
            // Marks the name, code and category editors as required.
            ResaltaControlesRequeridos();
            // Runs after CargarPermisos, so an empty list overrides the permission result: a user
            // allowed to modify still gets read-only tabs when no customer is current.
            if (cliclienteBindingSource.Current == null)
                ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", true);
            AgregaEventosEspeciales();
            // Registers the shared controller connection with the base form.
            contextos.Add(controladorClientes.ConexionDB);
            // Placed after the list load so a current customer exists whose electronic-invoice
            // flag can be cleared.
            VerificaFacturaElectronicaConfigurada();
            // Loads the communication details of whichever customer is current after loading, if
            // any.
            RefrecaComunicacionesCliente();
            OcultarTabs();
            MarcarCheckCuentasSaldosPendientes();
            // Kept last so that, in external mode, the new customer is started only after data,
            // permissions and tab state are all in place.
            ModoExterno();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Public field; the methods below declare local variables with the same name, which shadow
        /// it, so they never read or write this field.
        /// </summary>
        public cli_cliente clienteActual;
        private bool DisparaBotonAgregarDireccion;

        /// <summary>
        /// Si se llama al formulario externamentes (Agregar Cliente) se deben de ocultar las opciones de editar, eliminar y buscar clientes.
        /// </summary>
        void ModoExterno()
        {
            // Only when the module that opened the form is not the customers module; in browse
            // mode nothing here changes.
            if (llamadoExterno == true)
            {
                // Title and control visibility are set here instead of in the designer because the
                // mode is known only at run time.
                Text = "Agregar cliente";
                srhBuscaCliente.Visible = false;
                cbbPaginas.Visible = false;
                lblCantidadPaginas.Visible = false;
                lblCantidadRegistrosMostrados.Visible = false;
                btnAgregarNuevoCliente.Visible = false;
                btnImportar.Visible = false;
                lstClientes.Visible = false;
                btnEliminarCliente.Visible = false;
                // The add button takes the delete button's horizontal position while keeping its
                // own vertical position.
                btnAgregarNuevoCliente.Location = new Point(btnEliminarCliente.Location.X, btnAgregarNuevoCliente.Location.Y);
                // Starts a new customer immediately, so an external caller lands directly on an
                // empty record.
                AgregarCliente();
            }
        }

        void VerificaFacturaElectronicaConfigurada()
        {
            // Reads the global configuration singleton; when electronic invoicing is enabled
            // nothing in this method runs and the checkbox keeps its designer state.
            if (!Configuracion.Core.Configuracion.Instancia().FacturaElectronica.UtilizaFacturaElectronica)
            {
                // The checkbox is unchecked, disabled and hidden together so the user can neither
                // see nor change the option.
                chkFacturaElectronica.Checked = false;
                chkFacturaElectronica.Enabled = false;
                chkFacturaElectronica.Visible = false;

                // Returns early when the list is empty; otherwise only the current customer's flag
                // is reset, and the other customers in the list keep their stored value.
                var clienteActual = (cliclienteBindingSource.Current as cli_cliente);
                if (clienteActual == null) return;
                // The flag is numeric, so 0 is written rather than false.
                clienteActual.cli_factura_electronica_boo = 0;
            }
        }

        private void RefrecaComunicacionesCliente()
        {
            // Local variable that shadows the clienteActual field; reading the binding source
            // keeps this in step with the list selection.
            var clienteActual = (cliclienteBindingSource.Current as cli_cliente);
            if (clienteActual != null)
            {
                // Passes the communications tab so only that tab's details are loaded for the
                // customer.
                CargarDetalles(clienteActual, tabComunicacionCliente);
            }
        }

        /// <summary>
        /// Habilita o deshabilita el manejo de eventos
        /// </summary>
        private void HabilitaEvento(bool activa)
        {
            // Uses += and -=, so two true calls in a row would attach the handler twice and it
            // would then run twice per change; removing a handler that is not attached does
            // nothing, so a false call is always harmless.
            if (activa)
            {
                chkVentasCredito.EditValueChanging += chkVentasCredito_EditValueChanging;
            }
            else
            {
                chkVentasCredito.EditValueChanging -= chkVentasCredito_EditValueChanging;
            }
        }
        /// <summary>
        /// Evita que los combobox se mantengan en estado de error cuando no tiene informacion
        /// </summary>
        private void ResaltaControlesRequeridos()
        {
            // Each of the three editors the form treats as mandatory is registered with the shared
            // validation helper.
            ValidacionUtil.ControlRequerido(edtNombreCompleto);
            ValidacionUtil.ControlRequerido(edtCodigoCliente);
            ValidacionUtil.ControlRequerido(cmbCategoriaCliente);
        }
        private void AgregaEventosEspeciales()
        {
            // The helper instances are not kept in fields; each receives its grid, the add, is-new
            // and delete callbacks, and the shared connection, and both grids are configured the
            // same way, with ForzarBorradoPropio set to true.
            new AgregadoLineaGrid(grdComunicacionCliente,
                                AgregarComunicacion, EsNuevaComunicacion, EliminarComunicacion,
                                controladorClientes.ConexionDB)
            { ForzarBorradoPropio = true };

            // Same setup as the communications grid, using the address callbacks and the same
            // connection.
            new AgregadoLineaGrid(grdDirecciones,
                                 AgregarDireccion, EsNuevaDireccion, EliminarDireccion,
                                 controladorClientes.ConexionDB)
            { ForzarBorradoPropio = true };
        }
        /// <summary>
        /// Carga todos los permisos necesarios
        /// </summary>
        private void CargarPermisos()
        {
            // In external "add customer" mode the same permissions apply; ModoExterno then hides
            // the list-related controls.
            btnAgregarNuevoCliente.Enabled = (GestorUsuarios.UsuarioLogeado.AgregarClientes());
            // Delete, like add above, is enabled per user permission; in external mode both
            // buttons are hidden afterwards, whatever their Enabled state.
            btnEliminarCliente.Enabled = (GestorUsuarios.UsuarioLogeado.EliminarClientes());
            // Stored in a field so the modify permission is available after construction without
            // asking the user manager again.
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarClientes();

            // Tabs become read-only exactly when the user lacks modify permission; for example, a
            // user with add but no modify permission can press the add button while every tab
            // stays read-only.
            ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", !_permisoModificar);
            // Decided by a separate permission, so the credit panel can be enabled for a user
            // whose tabs are read-only, or disabled for one who may modify.
            pnlInfoCredito.Enabled = GestorUsuarios.UsuarioLogeado.EditarInformacionFinanciera();

        }

        #endregion
    }
}
