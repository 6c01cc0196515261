/*
 * Drives a DevExpress supplier maintenance screen: it lists suppliers, shows the selected one's
 * data, communications, addresses, bank accounts and payables on tabs, and limits editing to the
 * logged-in user's permissions. The constructor runs the setup in a fixed order. Designer controls
 * are created first, then captions, masks and styles are set. Next the supplier list is queried
 * with its related collections and bound to comproveedorBindingSource, and the lookup lists the
 * grid editors use are loaded. Permissions are applied last. The supplier controller's database
 * connection is added to the form's shared contextos, and a callback that saves the selected
 * supplier's pending changes is handed to the base form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common;
using PuntoVentas.FormaPago.UI;

namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmProveedoresPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Every supplier in the list is read through this controller, so the entities bound to the
        /// form belong to its ConexionDB, which the constructor adds to contextos.
        /// </summary>
        ControladorGenerico<com_proveedor> controladorProveedor = new ControladorGenerico<com_proveedor>();

        //------------------------------------- Permisos ---------------------------------------//
        private bool _permisoAgregar;
        /// <summary>
        /// These flags and _permisoAgregar are read once from the logged-in user in cargarPermisos;
        /// the modify flag also decides whether the tabs become read-only.
        /// </summary>
        private bool _permisoModificar;
        private bool _permisoEliminar;


        /// <summary>
        /// Set by asignaPrimerProveedor to the supplier selected when the list is first shown.
        /// </summary>
        private com_proveedor provedorAnterior;

        /// <summary>
        /// The lookup lists are kept in fields as well as bound to their binding sources, so the
        /// same in-memory lists back both.
        /// </summary>
        private List<zon_pais> listaPaises;
        private List<zon_tipo_direccion> listaTipoDirec;
        private List<zon_zona_geografica> listaZonageografica;
        private List<par_tipo_comunicacion> listaTipoComunicacion;
        /// <summary>
        /// Applies the identification input mask to the RTN field in cargarControles.
        /// </summary>
        private ValidacionTiposIdentificacion validar = new ValidacionTiposIdentificacion();
        /// <summary>
        /// While true, asignaPrimerProveedor selects and shows a supplier even when the bound list
        /// is empty.
        /// </summary>
        private bool cargandoExcel = false;
        private bool IsShowing;

        private IContainer components;
        private PanelControl pnlPrincipal;
        private XtraTabControl tbcTabControl;
        private XtraTabPage tabInfoProveedor;
        private TextEdit edtNombreCompleto;
        private LabelControl lblCategoriaProveedor;
        private LabelControl labelControl6;
        private LabelControl lblFechaProveedor;
        private LabelControl lblContactoProveedor;
        private LabelControl lblCedulaProveedor;
        private LabelControl lblCodigoProveedor;
        private LabelControl lblNombreCompleto;
        private XtraTabPage tabComunicacionProveedor;
        private XtraTabPage tabDirecciones;
        private XtraTabPage tabCuentaBancaria;
        private XtraTabPage tabCuentasPorPagar;
        private ListBoxControl lstProveedores;
        private SearchControl srhBuscaProveedor;
        private TextEdit edtCedulaProveedor;
        private TextEdit edtCodigoProveedor;
        private CustomDateEdit dtpFechaProveedor;
        private TextEdit edtContactoProveedor;
        private GridLookUpEdit cmbCategoriaProveedor;
        private GridView viewCategoriaProveedor;
        private MemoEdit memObservacionesProveedor;
        private LabelControl lblObservacionesProveedores;
        private SearchControl srhBuscaContactoProveedor;
        private GridControl grdComunicacionproveedor;
        private GridView viewComunicacion;
        private SimpleButton btnAgregaComunicacion;
        private SearchControl srhBuscaDireccion;
        private SimpleButton btnAgregaDireccion;
        private GridControl grdDirecciones;
        private GridView viewDirecciones;
        private SimpleButton btnAgregaCuentaBancaria;
        private GridControl grdCuentaBancaria;
        private GridView viewCuentaBanacaria;
        private SearchControl srhBuscaCuentaBancaria;
        private CustomDateEdit dtpBuscaFechaHasta;
        private CustomDateEdit dtpBuscaFechaDesde;
        private LabelControl lblFechaHasta;
        private LabelControl lblFechaDesde;
        private GridControl grdCuentasPagarProveedor;
        private GridView viewCuentaPorPagar;
        private SearchControl srhBuscaCuentaPagar;
        private PanelControl panelControl1;
        private SimpleButton btnAgregarNuevoProveedor;
        private SimpleButton btnEliminarProveedor;
        private SimpleButton btnGuardar;
        private CheckEdit chkExentoProveedor;
        private GridColumn clmComunicacionTipo;
        private GridColumn clmComunicacionContacto;
        private GridColumn clmComunicacionDetalle;
        private GridColumn clmComunicacionBorrar;
        private GridColumn clmDireccionesPais;
        private GridColumn clmDireccionesZonaAdmi;
        private GridColumn clmDireccionesOtraSena;
        private GridColumn clmDireccionesResidencia;
        private GridColumn clmDireccionesBorrar;
        private GridColumn clmCuentaBancariaNombre;
        private GridColumn clmCuentaBancariaBanco;
        private GridColumn clmCuentaBancariaCuentaCorriente;
        private GridColumn clmCuentaBancariaCuentaCliente;
        private GridColumn clmCuentaBancariaBorrar;
        /// <summary>
        /// Holds the List&lt;com_proveedor&gt; built by cargarListaproveedores;
        /// asignaPrimerProveedor casts DataSource back to that type.
        /// </summary>
        private BindingSource comproveedorBindingSource;
        private BindingSource comproveedorcomunicacionBindingSource;
        private BindingSource comproveedordireccionBindingSource;
        private BindingSource comcategoriaproveedorBindingSource;
        private GridColumn clmNombreCategoria;
        private RepositoryItemGridLookUpEdit cmbTipoComunicacion;
        private BindingSource partipocomunicacionBindingSource;
        private GridView viewTipoComunicacion;
        private GridColumn cmlNombreTipoComunicacion;
        private BindingSource zontipodireccionBindingSource;
        private RepositoryItemGridLookUpEdit cmbBancos;
        private BindingSource parbancoBindingSource;
        private GridView viewBancos;
        private GridColumn clmNombreBanco;
        private BindingSource comcuentabancariaproveedorBindingSource;
        private RepositoryItemButtonEdit btnBorraComunicacion;
        private RepositoryItemButtonEdit btnEliminaDireccion;
        private RepositoryItemButtonEdit btnEliminaEliminaCuentaBancaria;
        private BindingSource zonpaisBindingSource;
        private RepositoryItemTextEdit edtComunicacionContacto;
        private RepositoryItemTextEdit edtComunicacionDetalle;
        private RepositoryItemTextEdit edtCuentaNombre;
        private RepositoryItemTextEdit edtNumerosCuentas;
        private SimpleButton btnImportar;
        private BindingSource comcuentapagarproveedorBindingSource;
        private GridColumn clmCuentaPagarFecha;
        private GridColumn clmCuentaPagarComprobante;
        private GridColumn clmCuentaPagarMonto;
        private GridView viewAbonoCuentaPagar;
        private GridColumn clmAbonoCuentaComprobante;
        private GridColumn clmAbonoCuentaTipo;
        private GridColumn clmAbnonoCuentaMonto;
        private GridColumn clmCuentaPagarPagar;
        private RepositoryItemButtonEdit btnPagarCuenta;
        private LabelControl lblSaldo;
        private RepositoryItemGridLookUpEdit cmbPais;
        private GridView viewPaises;
        private GridColumn clmNombrePais;
        private RepositoryItemTreeListLookUpEdit trlZonaGeografica;
        private TreeList repositoryItemTreeListLookUpEdit1TreeList;
        private RepositoryItemGridLookUpEdit cmbResidencia;
        private GridView viewTipoDireccion;
        private GridColumn clmNombreTipoDireccion;
        private BindingSource zonzonageograficaBindingSource;
        private TreeListColumn clmZonaGeografica;
        private RepositoryItemMemoExEdit memOtraSena;
        private RepositoryItemTextEdit repositoryItemTxtImporte;
        private GridColumn clmCuentaPagarSaldo;
        private TextEdit edtRtnProveedor;
        private LabelControl lblRtn;
        private CheckEdit chkMostarPorCobrar;
        private RepositoryItemTextEdit edtBancoNombre;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;

        /// <summary>
        /// Each later call works on controls that InitializeComponent creates, so it must run
        /// first; permissions come last, after the lists and data sources are in place.
        /// </summary>
        public FrmProveedoresPrincipal(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            cargarControles();
            AsignarTextosAControles();
            cargarListaproveedores();
            cargarDataSources();
            cargarPermisos();

            contextos.Add(controladorProveedor.ConexionDB);
            // Gets the overload without parameters, which passes the currently selected supplier
            // to the overload that saves it.
            EjecutaFuncionPrevia = guardarCambiosTemporales;
        }

        /// <summary>
        /// The import button follows the add permission rather than having a flag of its own; the
        /// modify permission goes to cambiaControlesLectura.
        /// </summary>
        private void cargarPermisos()
        {
            _permisoAgregar = GestorUsuarios.UsuarioLogeado.AgregarProveedores();
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarProveedores();
            _permisoEliminar = GestorUsuarios.UsuarioLogeado.EliminarProveedores();

            btnAgregarNuevoProveedor.Enabled = _permisoAgregar;
            btnImportar.Enabled = _permisoAgregar;
            btnEliminarProveedor.Enabled = _permisoEliminar;
            cambiaControlesLectura(_permisoModificar);
        }

        /// <summary>
        /// With Modificar false, the three add buttons are disabled, the address delete column
        /// stops accepting edits, the communication and bank-account grids become non-editable, and
        /// the tabs are marked read-only; true reverses each of these.
        /// </summary>
        private void cambiaControlesLectura(bool Modificar)
        {
            btnAgregaDireccion.Enabled = Modificar;
            btnAgregaComunicacion.Enabled = Modificar;
            btnAgregaCuentaBancaria.Enabled = Modificar;


            clmDireccionesBorrar.OptionsColumn.AllowEdit = Modificar;

            viewComunicacion.OptionsBehavior.Editable = Modificar;

            viewCuentaBanacaria.OptionsBehavior.Editable = Modificar;

            // The flag is inverted because the property being set is ReadOnly: Modificar true
            // gives ReadOnly false.
            ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", !Modificar);

        }

        /// <summary>
        /// Three outcomes are possible. A null DataSource starts a new supplier through
        /// agregarProveedor. A list with items, or any list while cargandoExcel is set, shows the
        /// selected supplier. An empty list outside an Excel load leaves the controls untouched.
        /// </summary>
        private void asignaPrimerProveedor()
        {
            if (comproveedorBindingSource.DataSource != null)
            {
                // DataSource must be a List<com_proveedor> here; any other type makes the as-cast
                // yield null and the Count access throw.
                if ((comproveedorBindingSource.DataSource as List<com_proveedor>).Count > 0 || cargandoExcel)
                {

                    provedorAnterior = obtieneProveedorSelecionado();
                    asignaValoresAControles(provedorAnterior);
                }
            }
            else
                agregarProveedor();
        }

        /// <summary>
        /// Each lookup is read through its own controller instance and materialized with ToList, so
        /// the grids bind to in-memory lists rather than live queries.
        /// </summary>
        private void cargarDataSources()
        {
            ControladorGenerico<com_categoria_proveedor> controladorcategoria = new ControladorGenerico<com_categoria_proveedor>();
            // Categories are sorted by name and bound directly, with no field kept for them.
            comcategoriaproveedorBindingSource.DataSource = controladorcategoria.GetFuenteDatos().OrderBy(c => c.cap_nombre_nbr).ToList();

            var controladorTipoDirec = new ControladorGenerico<zon_tipo_direccion>();
            listaTipoDirec = controladorTipoDirec.GetFuenteDatos().OrderBy(t => t.tdr_descripcion_dsc).ToList();
            zontipodireccionBindingSource.DataSource = listaTipoDirec;

            var controladorTipoComunicacion = new ControladorGenerico<par_tipo_comunicacion>();
            listaTipoComunicacion = controladorTipoComunicacion.GetFuenteDatos().OrderBy(t => t.tcm_descripcion_dsc).ToList();
            partipocomunicacionBindingSource.DataSource = listaTipoComunicacion;


            var controladorpais = new ControladorGenerico<zon_pais>();
            // Only countries whose pas_estado_boo equals 1 are offered, sorted by name.
            listaPaises = controladorpais.GetFuenteDatos().Where(p => p.pas_estado_boo == 1).OrderBy(p => p.pas_nombre_nbr).ToList();
            zonpaisBindingSource.DataSource = listaPaises;

            var controladorzonag = new ControladorGenerico<zon_zona_geografica>();
            // Geographic zones are loaded with no filter or ordering.
            listaZonageografica = controladorzonag.GetFuenteDatos().ToList();
            zonzonageograficaBindingSource.DataSource = listaZonageografica;
          
        }

        /// <summary>
        /// A null supplier leaves the bank data source as it was, so the previous supplier's banks
        /// stay bound.
        /// </summary>
        private void cargaBancosProveedor(com_proveedor proveedor)
        {
            if (proveedor != null)
            {
                var controladorBancosEn = new ControladorGenerico<sp_bancos_en_uso_proveedores_Result>();
                // The bank list comes from a stored procedure keyed on the supplier's pro_id_idt,
                // not from the generic table query.
                parbancoBindingSource.DataSource = controladorBancosEn.ConexionDB.sp_bancos_en_uso_proveedores(proveedor.pro_id_idt).ToList();
            }
        }

        private void cargarControles()
        {
            btnAgregarNuevoProveedor.Text = StringFormsUtil._genTextoBotonAgregar;
            btnImportar.Text = StringFormsUtil._genTextoBotonImportar;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminarProveedor.Text = StringFormsUtil._genTextoBotonBorrar;
            // The balance label starts empty until a supplier's payables are shown.
            lblSaldo.Text = string.Empty;

            //Pintar Lineas
            ValidacionUtil.PintarLineas(viewBancos);
            ValidacionUtil.PintarLineas(viewCategoriaProveedor);
            ValidacionUtil.PintarLineas(viewComunicacion);
            ValidacionUtil.PintarLineas(viewCuentaBanacaria);
            ValidacionUtil.PintarLineas(viewCuentaPorPagar);
            ValidacionUtil.PintarLineas(viewDirecciones);
            ValidacionUtil.PintarLineas(viewTipoComunicacion);
            ValidacionUtil.PintarLineas(viewTipoDireccion);
            ValidacionUtil.PintarLineas(viewPaises);

            ListaEstilo.EstiloLinea(lstProveedores);
            // Mono's list shows the item's type name when its name is still null (.NET shows it
            // blank), so a supplier just added is listed blank until it is named.
            lstProveedores.FormattingEnabled = true;
            // The handler compares the formatted value with the list item itself to detect that no
            // display text was produced.
            lstProveedores.Format += (s, e) => { if (e.Value == e.ListItem) e.Value = ""; };

            DisenoLabels.CambiaPropiedadesLabel(Controls);

            // Anchored only to the bottom, the label keeps its distance from the bottom edge and
            // stays horizontally centered as the form resizes.
            lblSaldo.Anchor = AnchorStyles.Bottom;

            pintaControlesRequeridos();
            ValidacionUtil.MejorTamanoColumna(cmbCategoriaProveedor);
            ValidacionUtil.MejorTamanoColumna(cmbTipoComunicacion);
            ValidacionUtil.MejorTamanoColumna(cmbPais);
            ValidacionUtil.MejorTamanoColumna(cmbResidencia);
            ValidacionUtil.MejorTamanoColumna(cmbBancos);

            // The payables search range defaults to a single day, today, for both limits.
            dtpBuscaFechaDesde.DateTime = DateTime.Now;
            dtpBuscaFechaHasta.DateTime = DateTime.Now;
            chkMostarPorCobrar.Checked = true;

            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte);
            // The RTN field and its label appear only when the system country is Honduras (HN).
            lblRtn.Visible = edtRtnProveedor.Visible = PaisSistema.Pais == PaisEjecutando.HN;

            validar.AplicarMascaraTipos(edtRtnProveedor);

            //Cambiar el largo del campo cedula cuando es de Honduras
            if (PaisSistema.Pais == PaisEjecutando.HN)
            {
                // Outside Honduras the cédula field keeps the MaxLength set in the designer.
                edtCedulaProveedor.Properties.MaxLength = 13;
            }
        }

        /// <summary>
        /// This overload has the parameterless bool signature the constructor assigns to
        /// EjecutaFuncionPrevia.
        /// </summary>
        private bool guardarCambiosTemporales()
        {
            return guardarCambiosTemporales(obtieneProveedorSelecionado());
        }

        /// <summary>
        /// Several of these are repository items used as grid cell editors, so the required marking
        /// also applies to cells in the communication, bank-account and address grids.
        /// </summary>
        private void pintaControlesRequeridos()
        {
            ValidacionUtil.ControlRequerido(edtNombreCompleto);
            ValidacionUtil.ControlRequerido(edtCodigoProveedor);
            ValidacionUtil.ControlRequerido(dtpFechaProveedor);
            ValidacionUtil.ControlRequerido(edtComunicacionContacto);
            ValidacionUtil.ControlRequerido(cmbTipoComunicacion);
            ValidacionUtil.ControlRequerido(edtCuentaNombre);
            ValidacionUtil.ControlRequerido(cmbBancos);
            ValidacionUtil.ControlRequerido(trlZonaGeografica);
            ValidacionUtil.ControlRequerido(memOtraSena);
            ValidacionUtil.ControlRequerido(cmbTipoComunicacion);
            ValidacionUtil.ControlRequerido(cmbPais);
        }

        /// <summary>
        /// A criterion that is empty or only whitespace returns every supplier. Otherwise the match
        /// is a case-insensitive substring test on name or code. For example, "ab" matches the name
        /// "Cabo" and the code "AB-01". Communications, bank accounts, addresses with their zones,
        /// and payables with their purchases are all loaded eagerly in the same query, and the
        /// result is ordered by name.
        /// </summary>
        private void cargarListaproveedores(string criterio = "")
        {
            var listaproveedores = (from p in controladorProveedor.GetFuenteDatos()
                                    where
                                    (criterio.Trim() != string.Empty) ?
                                    p.pro_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) ||
                                    p.pro_codigo_cod.ToUpper().Contains(criterio.ToUpper()) :
                                    true
                                    select p)
                                    .Include(p => p.com_proveedor_comunicacion)
                                    .Include(p => p.com_cuenta_bancaria_proveedor)
                                    .Include(p => p.com_proveedor_direccion.Select(c => c.zon_zona_geografica))
                                    .Include(p => p.com_cuenta_pagar_proveedor.Select(c => c.com_compra))
                                    .OrderBy(p => p.pro_nombre_nbr)
                                        .ToList();
            // Replacing the data source discards the previous list, along with any entities that
            // were bound only through it.
            comproveedorBindingSource.DataSource = listaproveedores;
        }
    }
}
