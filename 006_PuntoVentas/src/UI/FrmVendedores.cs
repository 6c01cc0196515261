/*
 * Windows Forms screen for maintaining salespeople. A searchable list bound to bsVendedores drives
 * three tabs: general data, commission settings (percentages plus per-article rates) and a
 * commission listing for a date range. Edits go into the Entity Framework context held by
 * ctrlVendedor, which Guardar saves through AceptarCambios. Changing the current vendor, the tab,
 * either date or the view type all lead to CargarDetallesVendedor, which loads only what the open
 * tab needs and fills the totals through CalcularTotalesComision. The vendor search runs its query
 * in Task.Run, and the filtrandoDatos and filtroPendiente flags turn typing during a running query
 * into a single follow-up query rather than a parallel one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Core;
using System.Threading.Tasks;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.Reports;
using PuntoVentas.Properties;
using System.Data.Entity;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;

namespace PuntoVentas.UI
{
    public partial class FrmVendedores : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Shared controller. Its ConexionDB context tracks the listed vendors, the ones
        /// AgregarVendedor adds, client reassignments and per-article commission changes. Guardar
        /// saves through it, and the delete and deactivate checks query through it.
        /// </summary>
        ControladorGenerico<fac_vendedor> ctrlVendedor;
        /// <summary>
        /// campo de reporte para comisiones de artículos
        /// </summary>
        const string REPORTE_COMISION_ARTICULO = @".\reportes\ven_ComisionVendedorArticulo.frx";
        /// <summary>
        /// campo de reporte para comisiones de facturas
        /// </summary>
        const string REPORTE_COMISION_FACTURA = @".\reportes\ven_ComisionVendedorFactura.frx";

        /// <summary>
        /// Indica si los datos están siendo filtrados al escribir en el nombre de filtrado
        /// </summary>
        private bool filtrandoDatos;
        /// <summary>
        /// Set by srhFiltrar_EditValueChanged when the search text changes while filtrandoDatos is
        /// true. FiltrarDatosAsync clears it and runs one more query, so any number of keystrokes
        /// during a query collapse into a single follow-up.
        /// </summary>
        private bool filtroPendiente;

        /// <summary>
        /// Whether the logged-in user may modify vendors, read once in AsignarPermisos.
        /// bsVendedores_CurrentChanged combines it with the vendor's id, so unsaved vendors stay
        /// editable without this permission.
        /// </summary>
        private bool _permisoModificar;

        /// <summary>
        /// Formulario de búsqueda de artículos para las comisiones por artículo
        /// </summary>
        private FormularioBusquedaGenerico<Articulo> _busquedaArticulos = new FormularioBusquedaGenerico<Articulo>(new List<Articulo>(), true);

        ///<summary>  Constructor de este Formulario</summary>
        public FrmVendedores(Modulo modulo)
            : base(modulo)
        {
            // The controls must exist before anything below touches them. The controller is
            // created before CargarControles because that method registers ctrlVendedor.ConexionDB
            // in contextos.
            InitializeComponent();
            ctrlVendedor = new ControladorGenerico<fac_vendedor>(true, true);
            CargarControles();
            // Permissions are applied before any vendor is loaded; the data itself is fetched
            // later, when the form is shown.
            AsignarPermisos();
            AsignarTextosAControles();
            srhFiltrar.Focus();
        }

        private void CargarControles()
        {
            // Marks code and name as required; tabPrincipal_Validating enforces them when the user
            // leaves the general tab.
            edtCodigoVendedor.ControlRequerido();
            edtNombreVendedor.ControlRequerido();
            // Input length limits for the general-data editors.
            edtCodigoVendedor.Properties.MaxLength = 100;
            edtNombreVendedor.Properties.MaxLength = 40;
            edtCedulaVendedor.Properties.MaxLength = 20;
            edtContactoVendedor.Properties.MaxLength = 300;
            edtDomicilioVendedor.Properties.MaxLength = 300;
            // The same percentage mask goes on the three vendor percentages and on the per-article
            // rate editor in the grid. All four also share edtComisionVendedor_Validating.
            MascarasUtil.AplicaMascaraPorcentaje(edtDescuentoMaximoVendedor);
            MascarasUtil.AplicaMascaraPorcentaje(edtComisionVendedor);
            MascarasUtil.AplicaMascaraPorcentaje(edtComisionServicioVendedor);
            MascarasUtil.AplicaMascaraPorcentaje(edtComisionArticuloVendedor);
            // One amount editor formats the money columns of both commission layouts.
            MascarasUtil.AplicaMascaraImporte(edtImporteComision, false);

            // Both date filters start at today. Their EditValueChanged handler runs here too, but
            // bsVendedores has no current vendor yet, so CargarDetallesVendedor returns at once.
            dtpDesdeComision.DateTime = DateTime.Now;
            dtpHastaComision.DateTime = DateTime.Now;
            viewComisionArticulo.PintarLineas();
            viewComision.PintarLineas();
            viewComisionFactura.PintarLineas();
            _busquedaArticulos.Text = "Seleccione el artículo que desea incluir";
            // The search dialog is built once with an empty list. BusquedaArticulo supplies the
            // results for each query, and ArticulosSeleccionados receives what the user picks.
            _busquedaArticulos.OnBusquedaRequerida += BusquedaArticulo;
            _busquedaArticulos.OnElementosSeleccionados += ArticulosSeleccionados;

            cmbTipoVistaComision.MejorTamanoColumna();

            MascarasUtil.AplicaMascaraImporte(edtBaseCalculoTotal);
            MascarasUtil.AplicaMascaraPorcentaje(edtComisionTotal);
            MascarasUtil.AplicaMascaraImporte(edtTotalComsion);
            // View choices for the commission tab: Id 1 lists commissions per article from
            // view_comision_vendedor_articulo, and Id 2 lists them per invoice from
            // sp_comision_vendedor_factura. The initial value 0 selects neither, so the grid stays
            // empty and the print button hidden until the user chooses. The int casts in
            // CargarDetallesVendedor and ImprimirComisiones rely on EditValue holding an int.
            List<object> opcionesComision = new List<object>();
            opcionesComision.Add(new { Id = 1, Text = "Artículos" });
            opcionesComision.Add(new { Id = 2, Text = "Facturas" });
            cmbTipoVistaComision.Properties.DataSource = opcionesComision;
            cmbTipoVistaComision.EditValue = 0;
            // Registers the shared context in the inherited contextos collection.
            contextos.Add(ctrlVendedor.ConexionDB);
        }

        /// <summary>
        /// Maneja los artículos que han sido seleccionados en el formulario de búsqueda genérico
        /// </summary>
        /// <param name="elementos">dato seleccionado</param>
        /// <returns>true si fue exitoso, false si no se logró completar la operación</returns>
        private bool ArticulosSeleccionados(Articulo[] elementos)
        {
            // Returns true in every path; with no current vendor nothing is added.
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            if (vendedor == null) return true;
            foreach (Articulo i in elementos)
            {
                fac_comision_articulo_vendedor articuloVendedor = new fac_comision_articulo_vendedor();
                articuloVendedor.art_id_idt = i.IdArticulo;
                articuloVendedor.NombreArticulo = i.Nombre;
                articuloVendedor.vnd_id_idt = vendedor.vnd_id_idt;
                // Each new row goes to two places: the vendor's navigation collection, which the
                // context tracks and saves, and the grid's binding source. Both are needed because
                // CargarDetallesVendedor binds the grid to a copy made by ToList, so adding to
                // only one would not show in the other.
                vendedor.fac_comision_articulo_vendedor.Add(articuloVendedor);
                faccomisionarticulovendedorBindingSource.Add(articuloVendedor);
            }
            return true;
        }

        /// <summary>
        /// Genera una lista de artículos para ser agregados a las comisiones del vendedor
        /// </summary>
        /// <param name="criterioBusqueda">Filto para generar los artículos</param>
        /// <returns>Lista de Artículos</returns>
        private List<Articulo> BusquedaArticulo(string criterioBusqueda)
        {
            // Ids of articles the vendor already has, including ones added in this session and not
            // yet saved. They are excluded below so the same article cannot be offered twice.
            Guid[] idsArticulos = new Guid[] { };
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            if (vendedor != null && vendedor.fac_comision_articulo_vendedor.Count > 0)
            {
                idsArticulos = vendedor.fac_comision_articulo_vendedor.Select(v => v.art_id_idt).ToArray();
            }
            // Matching ignores case by upper-casing both sides: "cam" becomes "CAM" and matches a
            // name such as "Camisa". It searches the SKU, the three extra codes, the product bar
            // code and the name.
            criterioBusqueda = criterioBusqueda.ToUpper();
            // The query runs on a new ControladorGenerico instance for articles, not on
            // ctrlVendedor.
            IQueryable<inv_articulo> queryBusqueda = new ControladorGenerico<inv_articulo>(true, true).GetFuenteDatos().Include(a => a.inv_producto)
                                                    .Where(a => (a.art_sku_cod.ToUpper().Contains(criterioBusqueda)
                                                    || a.art_codigo_2_cod.ToUpper().Contains(criterioBusqueda) ||
                                                    a.art_codigo_3_cod.ToUpper().Contains(criterioBusqueda) ||
                                                    a.art_codigo_4_cod.ToUpper().Contains(criterioBusqueda) ||
                                                    a.inv_producto.prd_codigo_barras_cod.ToUpper().Contains(criterioBusqueda)) ||
                                                    a.art_nombre_nbr.ToUpper().Contains(criterioBusqueda));
            // idsArticulos is never null here; the exclusion is added only when the vendor already
            // has articles.
            if (idsArticulos != null && idsArticulos.Count() > 0) queryBusqueda = queryBusqueda.Where(a => !idsArticulos.Contains(a.art_id_idt));
            // Results are sorted by name and projected to Articulo, carrying the id, the SKU as
            // code, and the name.
            return queryBusqueda.OrderBy(a => a.art_nombre_nbr)
                                .Select(a => new Articulo { IdArticulo = a.art_id_idt, Codigo = a.art_sku_cod, Nombre = a.art_nombre_nbr })
                                .ToList();

        }

        private void AsignarTextosAControles()
        {
            // Styles every label on the three tabs before their texts are set below.
            DisenoLabels.CambiaPropiedadesLabel(tabPrincipal.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tabConfigComision.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tabComisiones.Controls);
            // Set after the DisenoLabels calls so the three total labels stay anchored bottom-left
            // whatever those calls change.
            lblBaseCalculoTotal.Anchor = lblComisionTotal.Anchor = lblTotalComision.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAgregar.ToolTip = StringFormsUtil._segTooltipBtnAgregarVendedor;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnImprimirComisiones.ToolTip = StringFormsUtil._segTooltipBtnImprimirComision;
            // The chained assignment gives the tooltip and the empty-box prompt the same text.
            srhFiltrar.ToolTip = srhFiltrar.Properties.NullValuePrompt = StringFormsUtil._segTooltipSrhFiltraVendedor;

            //Cuadros de texto
            edtDescuentoMaximoVendedor.ToolTip = StringFormsUtil._segVendedoresColMaxDesc;
            lblDescuentoMaximoVendedor.Text = StringFormsUtil._segVendedoresTextColMaxDes;

            //Etiquetas
            lblCodigoVendedor.Text = StringFormsUtil._segCaptColGridCodigoVendedor;
            lblNombreVendedor.Text = StringFormsUtil._segCaptColGridNombreVendedor;
            lblCedulaVendedor.Text = StringFormsUtil._segCaptColGridCedulaVendedor;
            lblContactoVendedor.Text = StringFormsUtil._segCaptColGridContactoVendedor;
            lblDomicilioVendedor.Text = StringFormsUtil._segCaptColGridDomicilioVendedor;
            lblComisionProductoVendedor.Text = StringFormsUtil._segCaptColGridComisionVendedor;
            lblComisionServicioVendedor.Text = StringFormsUtil._segCaptColGridComisionServicioVendedor;

            //CheckBox
            chkEstadoVendedor.Text = StringFormsUtil._segCaptColGridActivoVendedor;
            chkDescuentaTarjetaVendedor.Text = StringFormsUtil._segCaptColGridDescuentaTarjeta;
            chkDescuentaImpuestosVendedor.Text = StringFormsUtil._segCaptColGridDescuentaImpuestos;

            //Botones
            btnEliminarVendededor.Text = StringFormsUtil._genTextoBotonEliminar;
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;
            btnImprimirComisiones.Text = StringFormsUtil._genTextoBotonReimprimir;

            //Textos Grid
            clmComisionArticuloVendedor.Caption = StringFormsUtil._segCaptColGridComisionArticuloVendedor;
            clmNombreArticuloComision.Caption = StringFormsUtil._invTextColArtGridRegPromo;

            //Comisiones
            lblDesdeComision.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblHastaComision.Text = StringFormsUtil._genLblFiltroFechaHasta;
            lblMostrarComoComision.Text = StringFormsUtil._segCaptLblMostrarComo;
            clmFechaComisionArticulo.Caption = clmFechaComisionFactura.Caption = StringFormsUtil._genLblFecha;
            clmMovimientoComisionArticulo.Caption = clmMovimientoComisionFactura.Caption = StringFormsUtil._invTextClmTipoMovMovSerie;
            clmComprobanteComisionArticulo.Caption = clmComprobanteComisionFactura.Caption = StringFormsUtil._gebLblComprobante;
            clmCodigoArticuloComisionArticulo.Caption = StringFormsUtil._comSerTextCodigoArticulo;
            clmNombreArticuloComisionArticulo.Caption = StringFormsUtil._comSerTextNombreArticulo;
            clmMontoComisionArticulo.Caption = StringFormsUtil._textoCaptionColMonto;
            // This caption is a literal rather than a StringFormsUtil entry; it is shared by both
            // grid layouts and the base total label.
            clmBaseCalculoComisionArticulo.Caption = lblBaseCalculoTotal.Text = clmBaseCalculoComisionFactura.Caption = "Base Cálculo";
            clmEfectivoComisionFactura.Caption = StringFormsUtil._CatEfectivo;
            clmChuqueComisionFactura.Caption = StringFormsUtil._segCaptLblMChueque;
            clmTarjetaComisionFactura.Caption = StringFormsUtil._segCaptLblMTarjeta;
            clmComisionTarjetaComisionFactura.Caption = StringFormsUtil._segCaptLblMComisionTarjeta;
            lblComisionTotal.Text = StringFormsUtil._segCaptColGridComisionArticuloVendedor;
            lblTotalComision.Text = StringFormsUtil._segCaptLblMTtoalComision;

            //Tooltip
            srhFiltrar.ToolTip = StringFormsUtil._segTooltipSrhFiltraVendedor;
            edtCodigoVendedor.ToolTip = StringFormsUtil._segTooltipColGridCodigoVendedor;
            edtNombreVendedor.ToolTip = StringFormsUtil._segTooltipColGridNombreVendedor;
            edtCedulaVendedor.ToolTip = StringFormsUtil._segTooltipColGridCedulaVendedor;
            edtContactoVendedor.ToolTip = StringFormsUtil._segTooltipColGridContactoVendedor;
            edtDomicilioVendedor.ToolTip = StringFormsUtil._segTooltipColGridDomicilioVendedor;
            edtComisionVendedor.ToolTip = StringFormsUtil._segTooltipColGridComisionVendedor;
            edtComisionServicioVendedor.ToolTip = StringFormsUtil._segTooltipColGridComisionServiciosVendedor;
            chkEstadoVendedor.ToolTip = StringFormsUtil._segTooltipColGridActivoVendedor;
            chkDescuentaTarjetaVendedor.ToolTip = StringFormsUtil._segTooltipColGridDescuentaTarjeta;
            chkDescuentaImpuestosVendedor.ToolTip = StringFormsUtil._segTooltipColGridDescuentaImpuesto;
            btnEliminarVendededor.ToolTip = StringFormsUtil._segTooltipColGridPaisVendedor;
            btnAgregarComisionArticulo.ToolTip = StringFormsUtil._segTooltipbtnAgregarComisionArticulo;
            clmComisionArticuloVendedor.ToolTip = StringFormsUtil._segTooltipColGridComisionArticuloVendedor;
            clmNombreArticuloComision.ToolTip = StringFormsUtil._segTooltipColGridArticuloVendedor;
            dtpDesdeComision.ToolTip = StringFormsUtil._venTooltipFiltroComisionFechaDesde;
            dtpHastaComision.ToolTip = StringFormsUtil._venTooltipFiltroComisionFechaHasta;
            cmbTipoVistaComision.ToolTip = StringFormsUtil._venTooltipFiltroComisionMostrar;
            clmFechaComisionArticulo.ToolTip = clmFechaComisionFactura.ToolTip = StringFormsUtil._venTooltipColFechaMovimientoComision;
            clmMovimientoComisionArticulo.ToolTip = clmMovimientoComisionFactura.ToolTip = StringFormsUtil._venTooltipColMovimientoComision;
            clmComprobanteComisionArticulo.ToolTip = clmComprobanteComisionFactura.ToolTip = StringFormsUtil._venTooltipColComprobanteComision;
            clmBaseCalculoComisionArticulo.ToolTip = clmBaseCalculoComisionFactura.ToolTip = StringFormsUtil._venTooltipColBaseCalculo;
            clmCodigoArticuloComisionArticulo.ToolTip = StringFormsUtil._venTooltipColCodigoArticulo;
            clmNombreArticuloComisionArticulo.ToolTip = StringFormsUtil._venTooltipColNombreArticulo;
            clmMontoComisionArticulo.ToolTip = StringFormsUtil._venTooltipColMontoComision;
            clmEfectivoComisionFactura.ToolTip = StringFormsUtil._venTooltipColEfectivoComision;
            clmChuqueComisionFactura.ToolTip = StringFormsUtil._venTooltipColChequeComision;
            clmTarjetaComisionFactura.ToolTip = StringFormsUtil._venTooltipColTarjetaComision;
            clmComisionTarjetaComisionFactura.ToolTip = StringFormsUtil._venTooltipColComisionTarjetaComision;
            edtBaseCalculoTotal.ToolTip = StringFormsUtil._venTooltipEdtBaseCalculoTotal;
            edtComisionTotal.ToolTip = StringFormsUtil._venTooltipEdtComisionTotal;
            edtTotalComsion.ToolTip = StringFormsUtil._venTooltipEdtTotal;
        }

        /// <summary>
        /// Metodo encargado de cargar los datos del formulario
        /// </summary>
        private void CargarDatos()
        {
            // With an empty criterion every vendor except the one with code "0" is loaded.
            FiltrarDatosAsync("");
        }

        /// <summary>
        /// Metodo encargado de guardar los cambios realizados en el formulario
        /// </summary>
        /// <returns>booleano que indica si se guardó correctamente el dato</returns>
        public override bool Guardar()
        {
            // Returns true after the controller accepts all pending changes in the shared context,
            // and false after showing an error. In both cases the text AceptarCambios writes to
            // msj is replaced by a fixed message.
            string msj = "";
            if (ctrlVendedor.AceptarCambios(out msj))
            {
                msj = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion).Mostrar();
                return true;
            }
            msj = StringFormsUtil._segMsjErrorAlGuardarVendedores;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjError, msj, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            return false;
        }

        /// <summary>
        /// Called from CargarDatos and from the search box. Being async void, callers continue at
        /// once, and a failing query is turned into null below.
        /// </summary>
        private async void FiltrarDatosAsync(string criterio)
        {
            // While a query is running, changes to the search text start no other query (see
            // srhFiltrar_EditValueChanged). Text typed during that time is filtered when the query
            // finishes.
            filtrandoDatos = true;
            List<fac_vendedor> lista = await Task.Run(() =>
            {
                try
                {
                    // Loads each vendor with its article commissions and their articles, so the
                    // configuration tab and BusquedaArticulo read them without further queries.
                    // The vendor with code "0" is never listed; RevisaVendedorclienteBorrar moves
                    // clients to that vendor. Results are ordered by name, then by code.
                    return ctrlVendedor.GetFuenteDatos()
                            .Include(v => v.fac_comision_articulo_vendedor)
                            .Include(v => v.fac_comision_articulo_vendedor.Select(c => c.inv_articulo))
                            .Where(vendedores => (vendedores.vnd_nombre_nbr.Contains(criterio)
                            || vendedores.vnd_codigo_cod.Contains(criterio)) && vendedores.vnd_codigo_cod != "0")
                            .OrderBy(vendedores => vendedores.vnd_nombre_nbr)
                            .ThenBy(vendedores => vendedores.vnd_codigo_cod)
                            .ToList(); //Para que no suceda error cuando intenten cerrar el formulario durante la ejecución de la consulta
                }
                catch (Exception)
                {
                    // On failure the list keeps its previous contents.
                    return null;
                }
            });
            // The whole list is replaced. Entities the context already tracks stay tracked whether
            // or not they appear in the new result.
            if (lista != null) bsVendedores.DataSource = lista;
            filtrandoDatos = false;
            // srhFiltrar.Text is read at this point, so the follow-up query uses the latest text
            // rather than the text that set the flag.
            if (filtroPendiente)
            {
                filtroPendiente = false;
                FiltrarDatosAsync(srhFiltrar.Text);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarVendedor();
        }

        private void AgregarVendedor()
        {
            string msj = "";
            // CrearEntrada returns null on failure. Its message in msj is not shown; a fixed error
            // text is shown instead.
            fac_vendedor vendedor = ctrlVendedor.CrearEntrada(out msj);
            if (vendedor == null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMjsErrorAgregarVendedor, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // Defaults for a new vendor: active, a maximum discount of 100 percent and a service
            // commission of 0.
            vendedor.vnd_estado_boo = 1;//activo
            vendedor.vnd_max_desc_prc = 100;
            vendedor.vnd_comision_servicio_prc = 0;
            // Added both to the list on screen and to the context, so the next save inserts it.
            bsVendedores.Add(vendedor);
            ctrlVendedor.ConexionDB.fac_vendedor.Add(vendedor);
            // Selects the new vendor in the list bound to bsVendedores and opens the general tab,
            // leaving the cursor on the code field.
            lstListaVendedor.SelectedItem = vendedor;
            tbcTabControl.SelectedTabPage = tabPrincipal;
            edtCodigoVendedor.Focus();
        }
        #region Permisos

        /// <summary>
        /// Habilita o deshabilita controles de acuerdo con los permisos que tenga el usuario logeado 
        /// </summary>
        private void AsignarPermisos()
        {
            // Add and delete follow separate permissions; the modify permission is kept for
            // bsVendedores_CurrentChanged.
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarVendedor();
            btnEliminarVendededor.Enabled = GestorUsuarios.UsuarioLogeado.EliminarVendedor();
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarVendedor();
            // Makes the tab editors read-only when the user may not modify vendors. The totals
            // line comes after it, so those three boxes end read-only whatever ValidarTabs sets.
            tbcTabControl.ValidarTabs("ReadOnly", !_permisoModificar);
            edtBaseCalculoTotal.Properties.ReadOnly = edtComisionTotal.Properties.ReadOnly = edtTotalComsion.Properties.ReadOnly = true;
        }
        #endregion Permisos

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void FrmVendedores_Shown(object sender, EventArgs e)
        {
            // The first vendor query starts when the form is shown, not in the constructor.
            CargarDatos();
        }

        private bool RevisaVendedorUsuarioBorrar(string texto, int omitirAviso = 0)
        {
            // Callers check that Current is set before calling. The user table is queried through
            // the shared context.
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            // A salesperson assigned to any user may be neither deleted nor deactivated. A
            // non-zero omitirAviso suppresses the warning.
            if (ctrlVendedor.ConexionDB.seg_usuario.Where(x => x.vnd_id_idt == vendedor.vnd_id_idt).FirstOrDefault() != null)
            {
                if (omitirAviso == 0)
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, texto, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }

        private bool RevisaVendedorclienteBorrar()
        {
            // Only chkEstadoVendedor_Validating calls this, when a vendor is being deactivated.
            // With no linked clients it returns true without asking.
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            Guid idvendedores = vendedor.vnd_id_idt;
            List<cli_cliente> listaclientes = ctrlVendedor.ConexionDB.cli_cliente.Where(x => x.vnd_id_idt == idvendedores).ToList();
            bool regresa = true;

            if (listaclientes.Count > 0)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjVendedorAdociadocliente, FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.Si_No);
                // The answer is read from the dialog's DialogResult after Show returns.
                if (dialogo.DialogResult == DialogResult.Yes)
                {
                    // On yes, every linked client is moved in the context to the vendor with code
                    // "0" and deactivation goes ahead. The reassignment stays pending in the
                    // shared context until it is saved.
                    fac_vendedor vendedorcero = ctrlVendedor.ConexionDB.fac_vendedor.Where(x => x.vnd_codigo_cod == "0").FirstOrDefault();
                    foreach (cli_cliente cl in listaclientes)
                    {
                        cl.vnd_id_idt = vendedorcero.vnd_id_idt;
                    }
                    regresa = true;
                }
                else
                {
                    // On no, the deactivation is refused.
                    regresa = false;
                }
            }
            return regresa;
        }

        private bool RevisaVendedorVentasBorrar()
        {
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            // Any row in view_principal_ventas for this vendor blocks deletion.
            view_principal_ventas principalventas = ctrlVendedor.ConexionDB.view_principal_ventas.Where(x => x.vnd_id_idt == vendedor.vnd_id_idt).FirstOrDefault();
            if (principalventas != null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjVendedorAsociadoVentas, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Elimina el registro del formulario actual
        /// </summary>
        private void EliminarVendedor()
        {
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            string msj;
            // A non-empty id means the vendor exists in the database, so it is deleted through the
            // controller. An empty id means it was only added in this session, so it is just
            // removed from the context and from the list.
            if (vendedor.vnd_id_idt != Guid.Empty)
            {
                msj = "";
                // On success the row leaves the list; on failure it stays and an error is shown.
                if (ctrlVendedor.EliminarEntrada(vendedor, out msj, true))
                {
                    msj = StringFormsUtil._segMsjInfoVendedorEliminadaCorrect;
                    bsVendedores.Remove(bsVendedores.Current);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }
                else
                {
                    msj = StringFormsUtil._segMsjErrorVendedorEliminadoIncorrect;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, msj, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }
            }
            else
            {
                string msjeliminardos = StringFormsUtil._segMsjInfoVendedorEliminadaCorrect;
                ctrlVendedor.ConexionDB.fac_vendedor.Remove(vendedor);
                bsVendedores.Remove(bsVendedores.Current);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, msjeliminardos, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        private void btnEliminarVendedor_ButtonClick(object sender, EventArgs e)
        {
            // The checks run in order: a current vendor, no linked user, no sales, then the user's
            // confirmation. Linked clients are not checked on this path; they are handled only
            // when deactivating.
            if (!(bsVendedores.Current is fac_vendedor))
                return;
            if (!RevisaVendedorUsuarioBorrar(StringFormsUtil._segMsjVendedorAsociadoUsuario))
                return;
            if (!RevisaVendedorVentasBorrar())
                return;
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult result = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregEliminaVendedor, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Si_No);
            if (result != System.Windows.Forms.DialogResult.Yes)
                return;
            EliminarVendedor();
        }
        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            if (!filtrandoDatos)
            {
                FiltrarDatosAsync(srhFiltrar.Text);
            }
            else
            {
                filtroPendiente = true;
            }
        }

        private void FrmVendedores_Resize(object sender, EventArgs e)
        {
            // CentrarPanel is reapplied on every resize.
            panelBodegas.CentrarPanel();
        }

        /// <summary>
        /// Realiza la revisión de que las propiedades del registro actual sea las correctas
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void tabPrincipal_Validating(object sender, CancelEventArgs e)
        {
            // Calling ControlRequerido again resets the required marking before the checks. Both
            // fields are checked before returning, so each missing one gets ValorRequerido.
            edtCodigoVendedor.ControlRequerido();
            edtNombreVendedor.ControlRequerido();
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            if (vendedor == null) return;
            // Setting e.Cancel keeps the focus on the tab, so the user cannot leave it with an
            // empty code or name.
            if (string.IsNullOrEmpty(vendedor.vnd_codigo_cod))
            {
                edtCodigoVendedor.ValorRequerido();
                e.Cancel = true;
            }
            if (string.IsNullOrEmpty(vendedor.vnd_nombre_nbr))
            {
                edtNombreVendedor.ValorRequerido();
                e.Cancel = true;
            }

            //Se ve si ha habido alguna invalidación, de ser así mostrar mensaje
            if (e.Cancel)
            {
                FrmDialogo dialog = new FrmDialogo();
                dialog.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos
                                                         , FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            //Revisar que el código no esté repetido
            if (CodigoVendedorRepetido(vendedor))
            {
                // Reached only when code and name are both present; a duplicate code also keeps
                // the user on the tab.
                e.Cancel = true;
                FrmDialogo dialog = new FrmDialogo();
                dialog.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjCodigoVendedorDuplicado, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                edtCodigoVendedor.ValorRequerido();
                return;
            }
        }

        private void bsVendedores_CurrentChanged(object sender, EventArgs e)
        {
            // Runs whenever the current vendor changes, for example after a list selection, after
            // adding or after the list is reloaded. With no current vendor nothing is updated.
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            if (vendedor == null) return;
            if (!vendedor.vnd_comision_servicio_prc.HasValue)
            {
                // A vendor without a service commission value shows 0 in that box.
                edtComisionServicioVendedor.Text = "0";
            }
            // Loads whatever the open tab needs for this vendor.
            CargarDetallesVendedor(vendedor, tbcTabControl.SelectedTabPage);
            // A vendor whose id is empty, not yet saved, stays editable even without the modify
            // permission. For example, a user allowed only to add can still fill in the vendor
            // just created.
            bool permiteEditar = _permisoModificar || vendedor.vnd_id_idt == Guid.Empty;
            tbcTabControl.ValidarTabs("ReadOnly", !permiteEditar);
            // Reapplied after ValidarTabs so the totals stay read-only.
            edtBaseCalculoTotal.Properties.ReadOnly = edtComisionTotal.Properties.ReadOnly = edtTotalComsion.Properties.ReadOnly = true;
            btnAgregarComisionArticulo.Enabled = permiteEditar;
            // Editing of the per-article rates and the delete button column follow the same rule.
            clmComisionArticuloVendedor.OptionsColumn.AllowEdit = clmEliminarComisionArticulo.OptionsColumn.AllowEdit = permiteEditar;
        }

        private void btnAgregarComisionArticulo_Click(object sender, EventArgs e)
        {
            // Modal; the articles the user picks arrive in ArticulosSeleccionados.
            _busquedaArticulos.ShowDialog();
        }

        private void btnEliminarComisionArticulo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            fac_comision_articulo_vendedor comisionArticulo = faccomisionarticulovendedorBindingSource.Current as fac_comision_articulo_vendedor;
            if (comisionArticulo == null) return;
            // The row is removed from the vendor's details through the controller and from the
            // grid's copy list.
            ctrlVendedor.EliminarEntradaListaDetalle(comisionArticulo);
            faccomisionarticulovendedorBindingSource.Remove(comisionArticulo);
        }

        private void edtComisionVendedor_Validating(object sender, CancelEventArgs e)
        {
            // Mono's Form validates every child control when it closes (.NET only the active one):
            // with no seller chosen there is nothing to check, here and in chkEstadoVendedor.
            if (bsVendedores.Current == null) return;
            // Shared by the maximum discount, the product and service commission editors, and the
            // per-article rate editor in the grid.
            TextEdit comision = sender as TextEdit;
            if (comision != null)
            {
                decimal valor = 0;
                // Parsed with the current culture. Text that does not parse, including an empty
                // box, cancels validation. Values above 100 are capped, so "150" becomes "100"; no
                // lower bound is applied here.
                if (decimal.TryParse(comision.Text, out valor))
                {
                    if (valor > 100)
                        comision.Text = "100";
                    return;
                }
            }
            e.Cancel = true;
        }

        private bool CodigoVendedorRepetido(fac_vendedor vendedor)
        {
            // First looks among the vendors the context already tracks (Local), which include
            // unsaved ones, skipping the instance being checked. The comparison ignores case, so
            // "ab" and "AB" count as the same code.
            if (vendedor == null) return false;
            fac_vendedor otro = ctrlVendedor.GetFuenteDatos().Local.Where(v => v.vnd_codigo_cod.ToUpper().Equals(vendedor.vnd_codigo_cod.ToUpper()) && v != vendedor)
                                                                                .FirstOrDefault();
            // Only when nothing is found locally is the database asked for another vendor with the
            // same code and a different id.
            if (otro == null)
                otro = ctrlVendedor.GetFuenteDatos().Where(v => v.vnd_codigo_cod.ToUpper().Equals(vendedor.vnd_codigo_cod.ToUpper()) &&
                                                                                                    v.vnd_id_idt != vendedor.vnd_id_idt)
                                                                        .FirstOrDefault();
            // True when another vendor holds the code.
            return otro != null && otro != vendedor;
        }

        private void chkEstadoVendedor_Validating(object sender, CancelEventArgs e)
        {
            if (bsVendedores.Current == null) return;
            // Only unchecking, which deactivates the vendor, is checked. Because of ||, the client
            // question appears only when no user is linked; either a linked user or a no to that
            // question cancels the change.
            if (!chkEstadoVendedor.Checked)
            {
                if (!RevisaVendedorUsuarioBorrar(StringFormsUtil._segMsjVendedorAsociadoUsuarioActivo) || !RevisaVendedorclienteBorrar())
                    e.Cancel = true;
            }
        }

        private async void CargarDetallesVendedor(fac_vendedor vendedor, XtraTabPage page)
        {
            if (vendedor == null) return;
            // The print button shows only on the commission tab, and only once view type 1 or 2
            // has been chosen.
            btnImprimirComisiones.Visible = page == tabComisiones && (int)cmbTipoVistaComision.EditValue > 0;
            if (page == tabComisiones)
            {
                // The upper bound is built from the day after the Hasta date, so the range reaches
                // past the Hasta date itself; both bounds pass through HoraMinima.
                DateTime fechaDesde = dtpDesdeComision.DateTime.HoraMinima();
                DateTime fechaHasta = dtpHastaComision.DateTime.AddDays(1).HoraMinima();
                if ((int)cmbTipoVistaComision.EditValue == 1)
                {
                    // View 1 switches the grid to the per-article layout. It loads
                    // view_comision_vendedor_articulo for this vendor and range asynchronously,
                    // ordered by date, through a new controller instance.
                    grdComision.MainView = viewComision;
                    grdComision.DataSource = viewcomisionvendedorarticuloBindingSource;
                    viewComision.ShowLoadingPanel();
                    List<view_comision_vendedor_articulo> datos = await (from v in new ControladorGenerico<view_comision_vendedor_articulo>(false, true).GetFuenteDatos()
                                                                         where v.Fecha >= fechaDesde && v.Fecha <= fechaHasta && v.IdVendedor == vendedor.vnd_id_idt
                                                                         orderby v.Fecha
                                                                         select v).ToListAsync();
                    viewcomisionvendedorarticuloBindingSource.DataSource = datos;
                    CalcularTotalesComision(datos);
                    viewComision.HideLoadingPanel();
                }
                else if ((int)cmbTipoVistaComision.EditValue == 2)
                {
                    // View 2 switches to the invoice layout and calls sp_comision_vendedor_factura
                    // synchronously through the shared context.
                    grdComision.MainView = viewComisionFactura;
                    grdComision.DataSource = spcomisionvendedorfacturaResultBindingSource;
                    viewComisionFactura.ShowLoadingPanel();
                    List<sp_comision_vendedor_factura_Result> datos = ctrlVendedor.ConexionDB.sp_comision_vendedor_factura(vendedor.vnd_id_idt,
                                                                                    fechaDesde, fechaHasta).ToList();
                    spcomisionvendedorfacturaResultBindingSource.DataSource = datos;
                    CalcularTotalesComision(datos);
                    viewComisionFactura.HideLoadingPanel();
                }
                // With EditValue 0 neither branch runs, and the grid keeps whatever it showed
                // before.
                grdComision.Refresh();
            }
            else if (page == tabConfigComision)
            {
                // The grid binds to a copy of the vendor's collection, which is why adding and
                // removing rates touch both lists.
                faccomisionarticulovendedorBindingSource.DataSource = vendedor.fac_comision_articulo_vendedor.ToList();
            }
        }

        private void CalcularTotalesComision(List<sp_comision_vendedor_factura_Result> datos)
        {
            // Sums base and total, counting nulls as 0, then expresses the total as a percentage
            // of the base rounded to two decimals. For example, base 2000 and total 150 give 100 /
            // 2000 * 150 = 7.50. With a base of 0 or less the percentage stays 0, so no division
            // by zero happens.
            var sumaBase = datos.Sum(d => d.Basecalculo == null ? 0 : d.Basecalculo ?? 0);
            var sumaTotal = datos.Sum(d => d.Total == null ? 0 : d.Total ?? 0);
            decimal comisionTotal = 0;
            if (sumaBase > 0) comisionTotal = Math.Round(100 / sumaBase * sumaTotal, 2);
            edtBaseCalculoTotal.Text = sumaBase.ToString();
            edtComisionTotal.Text = comisionTotal.ToString();
            edtTotalComsion.Text = sumaTotal.ToString();
        }

        private void CalcularTotalesComision(List<view_comision_vendedor_articulo> datos)
        {
            var sumaBase = datos.Sum(d => d.BaseCalculo == null ? 0 : d.BaseCalculo ?? 0);
            // Here the total is not read but worked out per row as base times rate divided by 100.
            // For example, rows (1000, 5) and (500, 10) give 50 + 50 = 100 on a base of 1500, so
            // the percentage is 100 / 1500 * 100 = 6.67.
            var sumaTotal = datos.Sum(d => (d.BaseCalculo == null ? 0 : d.BaseCalculo ?? 0) * ((d.Comision == null ? 0 : d.Comision ?? 0) / 100));
            decimal comisionTotal = 0;
            if (sumaBase > 0) comisionTotal = Math.Round(100 / sumaBase * sumaTotal, 2);
            edtBaseCalculoTotal.Text = sumaBase.ToString();
            edtComisionTotal.Text = comisionTotal.ToString();
            edtTotalComsion.Text = sumaTotal.ToString();
        }
        private void tbcTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // e.Page is the tab being opened; SelectedTabPage still holds the old tab during this
            // event, so the target page is passed explicitly.
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            CargarDetallesVendedor(vendedor, e.Page);
        }

        /// <summary>
        /// Genera el valor máximo para el filtro Desde y el mínimo para el filtro Hasta
        /// </summary>
        /// <param name="sender">envía el que llamó el método</param>
        /// <param name="e">el evento que contiene el parámetro</param>
        private void dtpDesdeComision_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to both date editors and to the view type combo. Each date bounds the other so
            // Desde cannot pass Hasta, then the current tab is reloaded.
            dtpDesdeComision.Properties.MaxValue = dtpHastaComision.DateTime;
            dtpHastaComision.Properties.MinValue = dtpDesdeComision.DateTime;
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            CargarDetallesVendedor(vendedor, tbcTabControl.SelectedTabPage);
        }

        /// <summary>
        /// Carga el reporte al visor de reportes
        /// </summary>
        private void ImprimirComisiones(fac_vendedor vendedor)
        {
            // The report file is loaded from a path relative to the working directory. The totals
            // shown on screen are passed as parameters, so they match the grid that
            // CargarDetallesVendedor last loaded.
            if (vendedor == null) return;
            if ((int)cmbTipoVistaComision.EditValue == 1)
            {
                rpReporteComisionArticulo.Load(REPORTE_COMISION_ARTICULO);
                // Passes CargarEncabezado a title with the vendor name and a subtitle with both
                // dates.
                rpReporteComisionArticulo.CargarEncabezado("Reporte de comisiones de " + vendedor.vnd_nombre_nbr,
                                                              "Desde : " + dtpDesdeComision.DateTime.ToString() + " Hasta : " + dtpHastaComision.DateTime.ToString());
                rpReporteComisionArticulo.SetParameterValue("BaseCalculoTotal", edtBaseCalculoTotal.Text);
                rpReporteComisionArticulo.SetParameterValue("ComisionTotal", edtComisionTotal.Text);
                rpReporteComisionArticulo.SetParameterValue("TotalPagar", edtTotalComsion.Text);
                rpReporteComisionArticulo.Show();
            }
            else if ((int)cmbTipoVistaComision.EditValue == 2)
            {
                rpReporteComisionFactura.Load(REPORTE_COMISION_FACTURA);
                rpReporteComisionFactura.CargarEncabezado("Reporte de comisiones de " + vendedor.vnd_nombre_nbr,
                                                              "Desde : " + dtpDesdeComision.DateTime.ToString() + " Hasta : " + dtpHastaComision.DateTime.ToString());
                rpReporteComisionFactura.SetParameterValue("BaseCalculoTotal", edtBaseCalculoTotal.Text);
                rpReporteComisionFactura.SetParameterValue("ComisionTotal", edtComisionTotal.Text);
                rpReporteComisionFactura.SetParameterValue("TotalPagar", edtTotalComsion.Text);
                rpReporteComisionFactura.Show();
            }
        }

        private void btnImprimirComisiones_Click(object sender, EventArgs e)
        {
            fac_vendedor vendedor = bsVendedores.Current as fac_vendedor;
            // Prints for the current vendor; nothing happens if there is none.
            ImprimirComisiones(vendedor);
        }
    }
}
