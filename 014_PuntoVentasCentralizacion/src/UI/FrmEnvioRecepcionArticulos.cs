using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FastReport;
using PuntoVentas.Centralizacion.Model;
using PuntoVentas.Centralizacion.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

namespace PuntoVentas.Centralizacion.UI
{
    public partial class FrmEnvioRecepcionArticulos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Lines shown in the grid and the working set for every operation: stock checks, grouping
        /// into headers, sending, receiving and deleting. The grid binding source points at this
        /// same list, so changes show only after RefreshData.
        /// </summary>
        private List<cen_movimiento_articulo_tienda_detalle> _detalles
            = new List<cen_movimiento_articulo_tienda_detalle>();
        
        /// <summary>
        /// Store search dialog; it is built in ObtenerTiendas only after the store list arrives, so
        /// it stays null until then.
        /// </summary>
        private FormularioBusquedaGenerico<BusquedaTiendaModel> FrmBusquedaTienda;
        /// <summary>
        /// Article search dialog; BusquedaArticulos rebuilds it whenever a typed code does not
        /// resolve to exactly one article.
        /// </summary>
        private FormularioBusquedaGenerico<BusquedaArticuloModel> FrmBusquedaArticulo;
        /// <summary>
        /// Class-style bit OR-ed in by the CreateParams override so the window is created without a
        /// usable close button; the form is closed through Cancel or after processing.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;
        /// <summary>
        /// Single controller whose ConexionDB context serves every query, every staged addition and
        /// every AceptarCambios call in this form, so entities staged by one step are part of the
        /// same context as later saves.
        /// </summary>
        private ControladorGenerico<inv_articulo> _ctrlArticulos = new ControladorGenerico<inv_articulo>(true, true);
        /// <summary>
        /// One header per destination store (send) or origin store (receive); it holds the
        /// temporaries loaded at startup plus those created by AgregarEncabezadosMovimiento.
        /// </summary>
        private List<cen_movimiento_articulo_tienda> _encabezadosMovimientos = new List<cen_movimiento_articulo_tienda>();
        /// <summary>
        /// Pending remote movement chosen in the reception dialog; its Id is used to fetch the
        /// remaining lines.
        /// </summary>
        private RemainingReceptionModel _Movimientorecepcion;
        /// <summary>
        /// Article picked by search or direct code; Enter in the quantity box needs it to be
        /// non-null, and AgregarDetalle resets it to null.
        /// </summary>
        private inv_articulo _articulo = null;
        /// <summary>
        /// Local store number as text, read from con_centralizacion; stores whose code equals it
        /// are the local store and are excluded from destination choices.
        /// </summary>
        private string _tiendaCodigo = null;
        /// <summary>
        /// Every store returned by the API, including the current one, because the request asks for
        /// includeCurrent=true.
        /// </summary>
        private List<StoreModel> _listaTiendas = null;
        /// <summary>
        /// Store that new lines are sent to; ValidarArticuloCargado compares against it, so it must
        /// be set before lines are added by hand.
        /// </summary>
        private StoreModel _tiendaDestino = null;
        /// <summary>
        /// In send mode this is the local store; in receive mode MostrarRecepciones replaces it
        /// with the store that sent the movement.
        /// </summary>
        private StoreModel _tiendaOrigen = null;
        /// <summary>
        /// The local store, kept apart so the send mode can restore _tiendaOrigen after a reception
        /// was chosen.
        /// </summary>
        private StoreModel _tiendaLocal = null;
        /// <summary>
        /// Warehouse that manually added and received lines use and that Enter stock checks use;
        /// AgregarDetalle and AgregarDetalleRecepcion do nothing while it is null.
        /// </summary>
        private inv_bodega _bodegaPrincipal = null;
        private inv_bodega _bodegaACargar = null;
        /// <summary>
        /// Set to true only while an Excel import is being applied.
        /// </summary>
        private bool _cargandoExcel = false;

       

        /// <summary>
        /// Construction order: controls, then localized texts, then data, then a fresh article
        /// search dialog.
        /// </summary>
        public FrmEnvioRecepcionArticulos()
        {
            InitializeComponent();
            // Texts and masks are applied before any data loads, so captions are in place when the
            // grid first paints.
            AsignarTextoControles();
            
            // The row-count handler is detached so the Process and Void buttons are not toggled
            // while data is loading; ObtenerTiendas attaches it again once the stores have
            // arrived.
            gridViewArticulos.RowCountChanged -= gridViewArticulos_RowCountChanged;
            CargaDatasources();
            // Prepares the article search with an empty criterion, so btnBuscarArticulo can show
            // it without any further setup.
            BusquedaArticulos();
        }

        /// <summary>
        /// agrega los datasources necesarios para algunos GridLookUpEdit
        /// </summary>
        private void CargaDatasources()
        {
            // Every warehouse query below is limited to the logged-in user's assignments in
            // seg_bodega_usuario.
            Guid UsuarioId = GestorUsuarios.UsuarioLogeado.Id;
            // Argument 1 selects which list of movement types is produced; the combo value later
            // means 1 = send and 2 = receive throughout the form.
            tipoMovimientoCentralizacionBindingSource.DataSource = new PuntoVentas.Common.Modelos.TipoMovimientoCentralizacion().ListaMovimientos(1);
            // Default warehouse: the first active warehouse (ordered by description) that is
            // flagged as principal for this user, or null when none is flagged.
            _bodegaPrincipal = _ctrlArticulos.ConexionDB.seg_bodega_usuario.Include(x => x.inv_bodega)
                .Where(x => x.usr_id_idt == UsuarioId && x.inv_bodega.bod_estado_boo == 1 && x.bus_principal_boo == 1).OrderBy(x => x.inv_bodega.bod_descripcion_dsc)
                .Select(x => x.inv_bodega).FirstOrDefault();
            // Setting 1 fires glkeTipoMovimiento_EditValueChanged, which takes the send branch and
            // returns at once because _tiendaOrigen is still null at this point.
            glkeTipoMovimiento.EditValue = 1;
            // Async void: the method runs synchronously up to its first await and then returns, so
            // everything below runs before the store list has arrived.
            ObtenerTiendas();
            // The grid's per-line warehouse editor and the principal combo below are fed by
            // separate lists built from the same query.
            invbodegaBindingSource.DataSource = _ctrlArticulos.ConexionDB.seg_bodega_usuario.Include(x => x.inv_bodega)
                .Where(x => x.usr_id_idt == UsuarioId && x.inv_bodega.bod_estado_boo == 1).OrderBy(x => x.inv_bodega.bod_descripcion_dsc)
                .Select(x => x.inv_bodega).ToList();

            invbodegaBindingSourcePrinc.DataSource = _ctrlArticulos.ConexionDB.seg_bodega_usuario.Include(x => x.inv_bodega)
                .Where(x => x.usr_id_idt == UsuarioId && x.inv_bodega.bod_estado_boo == 1 ).OrderBy(x => x.inv_bodega.bod_descripcion_dsc)
                .Select(x => x.inv_bodega).ToList();

            // With no principal warehouse the combo stays empty and line entry stays blocked until
            // the user picks a warehouse there.
            if (_bodegaPrincipal != null)
            {
                glkeBodegasPrinc.EditValue = _bodegaPrincipal.bod_id_idt;
            }

            // Only active price lists; the default one is preselected from the inventory
            // configuration.
            invlibroprecioventaBindingSource.DataSource = _ctrlArticulos.ConexionDB.inv_libro_precio_venta
                .Where(l => l.lpv_estado_boo == 1).ToList();

            //CONFIG
            cmbListaPrecio.EditValue = Configuracion.Core.Configuracion.Instancia().Inventario.LibroPrecioDefecto;

            // Temporaries load last, so they bind to a grid whose lookup sources are already
            // filled.
            CargarDatosTemporales();
        }

        /// <summary>
        /// Carga datos temporales que no se completaron al momento de agregar el movimiento
        /// </summary>
        private void CargarDatosTemporales()
        {
            // Every header whose processed flag is 0 is loaded, together with its detail lines and
            // each line's article and warehouse, because the grid shows the article name and SKU
            // through inv_articulo.
            List<cen_movimiento_articulo_tienda> datosTemporales = _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda.
                            Include(x => x.cen_movimiento_articulo_tienda_detalle).
                            Include(x => x.cen_movimiento_articulo_tienda_detalle.Select(c => c.inv_articulo)).
                            Include(x => x.cen_movimiento_articulo_tienda_detalle.Select(c => c.inv_bodega)).
                            Where(x => x.cen_procesado_boo == 0).ToList();

            foreach (cen_movimiento_articulo_tienda item in datosTemporales)
            {
                // storeId is not read from the detail row here; it is copied from the header's
                // store id, so the grid's store column and later grouping by store both work.
                foreach (cen_movimiento_articulo_tienda_detalle detalle in item.cen_movimiento_articulo_tienda_detalle)
                {
                    detalle.storeId = item.cen_tienda_idt.Value;
                }
                _detalles.AddRange(item.cen_movimiento_articulo_tienda_detalle);
                
            }
            // Keeping the loaded headers lets AgregarEncabezadosMovimiento reuse them instead of
            // creating a second header for the same store.
            _encabezadosMovimientos.AddRange(datosTemporales);
            // Rebinding to _detalles is needed because the binding source was typed by the
            // designer and has no list yet.
            cenmovimientoarticulotiendadetalleBindingSource.DataSource = _detalles;
            gridViewArticulos.RefreshData();
        }

        /// <summary>
        /// Obtiene las tiendas desde la BD de centralización
        /// </summary>
        private async void ObtenerTiendas()
        {
            // Store-dependent controls are disabled until the API answers; the later block turns
            // them back on.
            btnBuscarTiendaDestino.Enabled = false;
            btnImportar.Enabled = btnProcesar.Enabled = false;
            glkeTipoMovimiento.Enabled = false;
            // The loading panel covers the grid while the request is in flight and is hidden only
            // on the success path.
            gridViewArticulos.ShowLoadingPanel();
            ManejoCentralizacion _central = new ManejoCentralizacion();
            // Read before the await; the first con_centralizacion row gives the local store
            // number.
            _tiendaCodigo = _ctrlArticulos.ConexionDB.con_centralizacion.FirstOrDefault().cct_numero_tienda_cte.ToString();
            
            try
            {
                // The relative endpoint is resolved by ManejoCentralizacion; includeCurrent=true
                // makes the local store part of the result.
                _listaTiendas = await _central.GetData<List<StoreModel>>("api/Store/List?includeCurrent=true");
            }
            catch
            {
                // On a connection failure the method returns here, so the search dialog is never
                // built and the buttons disabled above stay disabled.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtAvisoErrorConexionEndpoint, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // The search dialog lists every store except the local one, mapped to code, name and
            // storeId.
            FrmBusquedaTienda = new FormularioBusquedaGenerico<BusquedaTiendaModel>(_listaTiendas.Where(x => x.code != _tiendaCodigo).Select(x => new BusquedaTiendaModel
            {
                Codigo = x.code,
                Nombre = x.name,
                storeId = x.storeId
            }).ToList());
            FrmBusquedaTienda.Text = StringFormsUtil.MdtFrmBusquedaTienda;
            
            // The local store is found by matching its code to _tiendaCodigo; the next lines read
            // its name, so it must be present in the API answer.
            _tiendaLocal = _tiendaOrigen = _listaTiendas.Where(x => x.code == _tiendaCodigo).FirstOrDefault();

            // The grid's store lookup excludes the local store, so a line can only be routed to
            // another store.
            storeModelBindingSource.DataSource = _listaTiendas.Where(x => x.code != _tiendaCodigo).ToList();
            edtTiendaOrigen.Text = _tiendaOrigen.name;
            edtTiendaOrigen.Enabled = false;
            // Typing in the dialog calls EventoBusquedaTienda, and a pick calls datoSeleccionado,
            // which sets _tiendaDestino.
            FrmBusquedaTienda.OnBusquedaRequerida += EventoBusquedaTienda;
            FrmBusquedaTienda.OnDatoSeleccionado += datoSeleccionado;
            btnBuscarTiendaDestino.Enabled = true;
            btnImportar.Enabled = true;
            // Temporaries loaded earlier already sit in _detalles, so Process and Void start
            // enabled when any exist.
            btnProcesar.Enabled = btnAnular.Enabled = _detalles.Count > 0;
            // Reattached only now, so later grid row changes keep the buttons in step with
            // _detalles.
            gridViewArticulos.RowCountChanged += gridViewArticulos_RowCountChanged;
            gridViewArticulos.HideLoadingPanel();
            gridViewArticulos.RefreshData();
            glkeTipoMovimiento.Enabled = true;
        }

        /// <summary>
        /// Evento que arma la busqueda para les tiendas
        /// </summary>
        /// <param name="criterio"></param>
        /// <returns></returns>
        private List<BusquedaTiendaModel> EventoBusquedaTienda(string criterio)
        {
            // Case-insensitive match on code or name, excluding the local store; for example "nor"
            // matches a store named "Norte" and a code "NOR01".
            return _listaTiendas.Where(x => _tiendaCodigo != x.code && (x.code.ToUpper().Contains(criterio.ToUpper()) || x.name.ToUpper().Contains(criterio.ToUpper()))).Select(x => new BusquedaTiendaModel()
            {
                Codigo = x.code,
                Nombre = x.name,
                storeId = x.storeId
            }).ToList();
        }


        /// <summary>
        /// Evento invocado al seleccionar una tienda en la busqueda generica
        /// </summary>
        /// <param name="dato"></param>
        /// <returns></returns>
        private bool datoSeleccionado(BusquedaTiendaModel dato)
        {
            // A null pick leaves the destination untouched and returns false; a valid pick sets
            // both the text box and _tiendaDestino.
            if (dato != null)
            {
                // The full StoreModel is looked up by storeId so AgregarDetalle can copy its
                // storeId and name into new lines.
                StoreModel tienda = _listaTiendas.Where(x => x.storeId == dato.storeId).FirstOrDefault();
                edtTiendaDestino.Text = tienda.name;
                _tiendaDestino = tienda;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepara la busqueda de articulos para seleccionar los que se van a enviar o recibir movimiento entre tiendas
        /// </summary>
        /// <param name="criterio"></param>
        private void BusquedaArticulos(string criterio = "")
        {
            // Articles whose SKU is "0" are left out of the list, and OnBusquedaArticulos filters
            // them the same way.
            var lista = _ctrlArticulos.GetFuenteDatos().Where(x => x.art_sku_cod != "0").Select(x => new BusquedaArticuloModel
            {
                Codigo = x.art_sku_cod,
                Nombre = x.art_nombre_nbr,
                idArticulo = x.art_id_idt
            }).ToList();

            // A new dialog is created each time, with the criterion preset as its initial filter.
            FrmBusquedaArticulo = new FormularioBusquedaGenerico<BusquedaArticuloModel>(lista, false, criterio);
            FrmBusquedaArticulo.Text = StringFormsUtil.MdtFrmBusquedaArticulo;
            FrmBusquedaArticulo.OnBusquedaRequerida += OnBusquedaArticulos;
            FrmBusquedaArticulo.OnDatoSeleccionado += ArticuloSeleccionado;
        }

        /// <summary>
        /// Ingresa un codigo de arituclo directamente para evitar el uso de la búsqueda
        /// </summary>
        /// <param name="criterio"></param>
        private void BuscarArticuloCodigoDirecto(string criterio)
        {
            // One exact hit skips the dialog: the article is selected and focus jumps to the
            // quantity box, so entry is code, Enter, quantity, Enter.
            List<BusquedaArticuloModel> lista = OnBusquedaArticulos(criterio);
            if (lista.Count == 1)
            {
                ArticuloSeleccionado(lista.FirstOrDefault());
                edtCantidad.Focus();
            }
            else
            {
                // Zero or several hits open the search dialog prefilled with the typed text.
                BusquedaArticulos(criterio);
                FrmBusquedaArticulo.ShowDialog();
            }
        }

        /// <summary>
        /// Evento invocado al seleccionar un artículo en la búsqueda genérica
        /// </summary>
        /// <param name="dato"></param>
        /// <returns></returns>
        public bool ArticuloSeleccionado(BusquedaArticuloModel dato)
        {
            if (dato != null)
            {
                // The full article entity is read from the controller's data source by id, since
                // the search model only carries code, name and id.
                _articulo = _ctrlArticulos.GetFuenteDatos().FirstOrDefault(x => x.art_id_idt == dato.idArticulo);
                edtArticulo.Text = _articulo.art_sku_cod;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Valida que el artículo cargado posea stock suficiente para realizar el movimiento
        /// </summary>
        /// <param name="cantidad"></param>
        /// <param name="idarticulo"></param>
        /// <param name="idBodega"></param>
        /// <returns></returns>
        private bool ValidarStockDisponible(decimal cantidad, Guid idarticulo, Guid idBodega, cen_movimiento_articulo_tienda_detalle movimientoEvaluando = null)
        {
            // When the stock check is turned off in the billing configuration, every quantity is
            // accepted.
            if (Configuracion.Core.Configuracion.Instancia().Facturacion.VerificaExistencias)
            {
                // Sum of the quantities already queued in _detalles for this article and
                // warehouse, across every destination store.
                decimal movimientoRegistrado = _detalles.Where(x => x.art_id_idt == idarticulo && x.bod_id_idt == idBodega).Select(x => x.mda_cantidad_movimiento_ctd).DefaultIfEmpty(0).Sum();

                // Stock on hand for this article in this warehouse, taken as 0 when no stock row
                // exists.
                decimal stockBodega = _ctrlArticulos.ConexionDB.inv_stock_articulo_bodega.Where(x => x.art_id_idt == idarticulo && x.bod_id_idt == idBodega).Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).Sum();
                // When an existing line is being edited, its own current quantity is already part
                // of the queued sum, so it is added back here.
                decimal movimientoActual = movimientoEvaluando != null ? movimientoEvaluando.mda_cantidad_movimiento_ctd : 0;
                // Worked example: stock 20, queued 15 (of which the edited line holds 5) gives 20
                // + 5 - 15 = 10 available; a new quantity of 12 is rejected and 10 is accepted.
                stockBodega = stockBodega + movimientoActual - movimientoRegistrado;

                if (cantidad > stockBodega)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtValidaStock,
                        FrmDialogo.ImagenDialogo.Exitoso, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
            }
            return true;


        }

        /// <summary>
        /// Valida si el detalle a agregar viene siendo cargado desde un excel
        /// </summary>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        private void AgregarDetalle(inv_articulo articulo, decimal cantidad, cen_movimiento_articulo_tienda_detalle movimiento = null)
        {
            // Without a warehouse no line is added, and no message is shown.
            if (_bodegaPrincipal == null)
            {
                return;
            }

            // This instance is replaced by the out parameter of the next call.
            cen_movimiento_articulo_tienda_detalle movimientoAgregar = new cen_movimiento_articulo_tienda_detalle();

            // An imported line carries its own warehouse; a manual line uses _bodegaPrincipal
            // inside ValidarArticuloCargado.
            if (!ValidarArticuloCargado(articulo, out movimientoAgregar, movimiento == null ? null : movimiento.inv_bodega))
            {
                movimientoAgregar = new cen_movimiento_articulo_tienda_detalle();
                movimientoAgregar.art_id_idt = articulo.art_id_idt;
                movimientoAgregar.inv_articulo = articulo;
                // Manual lines take the principal warehouse and the selected destination store,
                // while imported lines keep the warehouse, store and name resolved from the Excel
                // row.
                movimientoAgregar.bod_id_idt = movimiento == null ? _bodegaPrincipal.bod_id_idt : movimiento.inv_bodega.bod_id_idt;
                movimientoAgregar.storeId = movimiento == null ? _tiendaDestino.storeId : movimiento.storeId;
                movimientoAgregar.TiendaNombre = movimiento == null ? _tiendaDestino.name : movimiento.TiendaNombre;
                movimientoAgregar.mda_cantidad_movimiento_ctd = cantidad;
                movimientoAgregar.mda_cantidad_recibida_ctd = 0;
                _detalles.Add(movimientoAgregar);
                cenmovimientoarticulotiendadetalleBindingSource.DataSource = _detalles;
            }
            else
            {
                // Same article, store and warehouse adds to the existing line: 3 already queued
                // plus 2 entered gives one line of 5.
                movimientoAgregar.mda_cantidad_movimiento_ctd += cantidad;
            }

            // Locking the type combo while lines exist stops a switch to receive mode from mixing
            // line kinds; EliminarRegistro and LimpiarDatosGrid unlock it once the list is empty.
            glkeTipoMovimiento.Enabled = false;
            _articulo = null;
            edtArticulo.Text = string.Empty;
            // The quantity box resets to 1 and the article box is cleared, ready for the next
            // code.
            edtCantidad.Value = 1;
            edtArticulo.SelectAll();
            gridViewArticulos.RefreshData();
        }

        /// <summary>
        /// Valida que no se agredge el mismo articulo en diferentes detalles si no solo actualiza los detalles
        /// </summary>
        /// <param name="articulo"></param>
        private bool ValidarArticuloCargado(inv_articulo articulo, out cen_movimiento_articulo_tienda_detalle movimiento, inv_bodega bodega = null)
        {
            // A null warehouse means the principal one.
            if (bodega == null)
            {
                bodega = _bodegaPrincipal;
            }
            // The match uses _tiendaDestino, so callers adding lines for another store must set it
            // first, as agregarDatosImportados does per row.
            movimiento = _detalles.Where(x => x.art_id_idt == articulo.art_id_idt && x.storeId == _tiendaDestino.storeId && x.bod_id_idt == bodega.bod_id_idt).
                    FirstOrDefault();
            return movimiento != null;
        }

        /// <summary>
        /// Delegado "OnBusquedaArticulos"
        /// </summary>
        /// <param name="criterio"></param>
        /// <returns></returns>
        public List<BusquedaArticuloModel> OnBusquedaArticulos(string criterio)
        {
            // Uppercasing both sides makes the match case-insensitive; the article's secondary
            // codes are searched as well as its name and SKU.
            criterio = criterio.ToUpper();
            return _ctrlArticulos.GetFuenteDatos().Where(x => x.art_sku_cod != "0" && (x.art_nombre_nbr.ToUpper().Contains(criterio) || x.art_sku_cod.ToUpper().Contains(criterio) || x.art_codigo_2_cod.ToUpper().Contains(criterio)
                               || x.art_codigo_3_cod.ToUpper().Contains(criterio) || x.art_codigo_4_cod.ToUpper().Contains(criterio))).Select(x => new BusquedaArticuloModel
                               {
                                   Codigo = x.art_sku_cod,
                                   Nombre = x.art_nombre_nbr,
                                   idArticulo = x.art_id_idt
                               }).ToList();
        }

        /// <summary>
        /// Asigna el texto en el idioma que viene en las configuraciones del sistema
        /// </summary>
        private void AsignarTextoControles()
        {
            lblTipoMovimiento.Text = StringFormsUtil.METlblTipoMovimiento;
            glkeTipoMovimiento.ToolTip = StringFormsUtil.MdtttTipoMovimiento;
            lblTiendaOrigen.Text = StringFormsUtil.MdtlblTiendaOrigen;
            edtTiendaOrigen.ToolTip = StringFormsUtil.MdtttTIendaOrigen;
            lblTiendaDestino.Text = StringFormsUtil.MdtlblTiendaDestino;
            edtTiendaDestino.ToolTip = StringFormsUtil.MdtttTiendaDestino;
            lblArticulo.Text = StringFormsUtil.MdtlblArticulo;
            edtArticulo.ToolTip = StringFormsUtil.MdtttArticulo;
            lblCantidad.Text = StringFormsUtil.MdtlblCantidad;
            edtCantidad.ToolTip = StringFormsUtil.MdtttCantidad;
            btnProcesar.Text = StringFormsUtil.MdttxtProcesar;
            btnProcesar.ToolTip = StringFormsUtil.MdtttProcesar;
            btnAnular.Text = StringFormsUtil.MdttxtAnular;
            btnAnular.ToolTip = StringFormsUtil.MdtttAnular;
            btnImportar.Text = StringFormsUtil.MdttxtImportar;
            btnImportar.ToolTip = StringFormsUtil.MdtttImportar;
            btnCancelar.Text = StringFormsUtil.MdttxtCancelar;
            btnCancelar.ToolTip = StringFormsUtil.MdtttCancelar;
            btnBuscarTiendaDestino.ToolTip = StringFormsUtil.MdtttBuscarTienda;
            btnBuscarArticulo.ToolTip = StringFormsUtil.MdtttBuscarArticulo;
            Text = StringFormsUtil.MdtFrmPrincipal;
            colart_id_idt.Caption = StringFormsUtil.MdtlblArticulo;
            colbod_id_idt.Caption = StringFormsUtil.MdtcaptionBodega;
            colidTienda.Caption = StringFormsUtil.MdtcaptionTienda;
            colmda_cantidad_movimiento_ctd.Caption = StringFormsUtil.MdtcaptionCantidadMovimiento;
            colmda_cantidad_recibida_ctd.Caption = StringFormsUtil.MdtcaptionCantidadRecibida;
            colmda_cantidad_recibida_ctd.ToolTip = StringFormsUtil.MdtttcantidadRecibida;
            colArt_sku_cod.Caption = StringFormsUtil.MdtcaptionCodigo;
            colBodegaPrinc.ToolTip = StringFormsUtil.MdtttBodegaEnvio;
            lblBodega.Text = StringFormsUtil.MdtcaptionBodega;
            chkCreaComprobante.Text = StringFormsUtil.MdtttChkFacturaEnvio;
            cmbListaPrecio.ToolTip = StringFormsUtil.MdtttCmbListaPrecio;
            colart_id_idt.ToolTip = StringFormsUtil.METttcolNombreArticulo;
            colArt_sku_cod.ToolTip = StringFormsUtil.METttcolCodArticulo;
            colmda_cantidad_movimiento_ctd.ToolTip = StringFormsUtil.METttcolCantidadEnviar;
            colbod_id_idt.ToolTip = StringFormsUtil.METttcolBodega;
            colidTienda.ToolTip = StringFormsUtil.MdtttcolTiendaEnvio;
            edtTiendaDestino.Properties.NullValuePrompt = StringFormsUtil.MdtnvpBuscarConlupa;
            // Quantity masks are applied to the entry box and to both grid spin editors, so the
            // typed text and the grid cells use the same decimal format.
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidad);
            MascarasUtil.AplicaMascaraCantidadesDecimales(spnCantidad);
            MascarasUtil.AplicaMascaraCantidadesDecimales(spnCantidadRecibida);
            ValidacionUtil.MejorTamanoColumna(cmbListaPrecio);
            ValidacionUtil.MejorTamanoColumna(glkeBodega);
            ValidacionUtil.MejorTamanoColumna(glkeTienda);
            ValidacionUtil.PintarLineas(gridViewArticulos);
        }

        /// <summary>
        /// Importa los detalles desde un excel a la lista de detalles del envio o recepcion, agrega o actualiza los artículos que se hayan importado
        /// </summary>
        private void importarDatos()
        {
            // The generic importer returns its parsed rows in _frm.lista only when the dialog ends
            // with OK.
            FormularioImportaExcelGenerico<ImportarMovimientosModel> _frm = new FormularioImportaExcelGenerico<ImportarMovimientosModel>(StringFormsUtil.MdtFRMimportarExcel);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                // The flag and the disabled button cover the time the rows are being applied; both
                // are restored below, whatever the dialog result.
                _cargandoExcel = true;
                btnImportar.Enabled = false;
                List<ImportarMovimientosModel> listaArticulos = _frm.lista;
                List<cen_movimiento_articulo_tienda_detalle> listaImportarMovimientos = convertirListaModelo(listaArticulos);
                agregarDatosImportados(listaImportarMovimientos);
                // Rows dropped by convertirListaModelo (unknown article, warehouse or store code)
                // make the counts differ and trigger the warning; rows refused later by the stock
                // check do not count here.
                if(listaArticulos.Count != listaImportarMovimientos.Count)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtAdvertenciaArticulosNoexistentes,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            _cargandoExcel = false;
            btnImportar.Enabled = true;
        }

        private void agregarDatosImportados(List<cen_movimiento_articulo_tienda_detalle> listaImportarMovimientos)
        {
            // The destination chosen on screen is saved so the per-row reassignment below can be
            // undone.
            StoreModel tiendaSeleccionada = _tiendaDestino;
            foreach (var item in listaImportarMovimientos)
            {
                // This sets the destination per row, because ValidarArticuloCargado matches
                // against _tiendaDestino. The selected destination is restored afterwards.
                _tiendaDestino = _listaTiendas.Where(x => x.storeId == item.storeId).FirstOrDefault();
                // Each row is checked against its own warehouse; a refused row shows the stock
                // message and is skipped, while the remaining rows still load.
                if (ValidarStockDisponible(item.mda_cantidad_movimiento_ctd, item.art_id_idt, item.bod_id_idt))
                {
                    // Passing the row as the movement makes AgregarDetalle use the row's
                    // warehouse, store and store name instead of the screen selection.
                    AgregarDetalle(item.inv_articulo, item.mda_cantidad_movimiento_ctd, item);
                }
            }
            _tiendaDestino = tiendaSeleccionada;
        }

        /// <summary>
        /// Elimina un registro actual y valida si ya no existen registros en el detalle para habilitar el combo de tipo de movimiento
        /// </summary>
        private void EliminarRegistro()
        {
            // The delete button acts on the focused row; with no focused line nothing happens.
            cen_movimiento_articulo_tienda_detalle movimiento = gridViewArticulos.GetFocusedRow() as cen_movimiento_articulo_tienda_detalle;
            if (movimiento == null)
            {
                return;
            }
            try
            {
                // Only a line that already has a database id is deleted through the controller; a
                // line that exists only in memory is just removed from the list.
                if (movimiento.mda_id_idt != System.Guid.Empty)
                {
                    _ctrlArticulos.EliminarEntradaListaDetalle(movimiento);
                }
                // Any exception during the delete is swallowed, and the grid refresh below still
                // runs.
                _detalles.Remove(movimiento);
            }
            catch
            {
            }


            // Unlocks the movement type once the last line is gone.
            glkeTipoMovimiento.Enabled = _detalles.Count == 0;

            gridViewArticulos.RefreshData();
        }

        /// <summary>
        /// Convierte lista del datos modelo a datos de entidad
        /// </summary>
        /// <param name="listaImportar"></param>
        /// <returns></returns>
        private List<cen_movimiento_articulo_tienda_detalle> convertirListaModelo(List<ImportarMovimientosModel> listaImportar)
        {
            //Codigo articulo - Codigo Tienda - Codigo Bodega
            List<cen_movimiento_articulo_tienda_detalle> listaAgregar = new List<cen_movimiento_articulo_tienda_detalle>();

            // Expected row layout: article code, store code, warehouse code; a row is kept only
            // when all three resolve.
            foreach (var item in listaImportar)
            {
                // Articles are matched by exact SKU; warehouses are matched by exact code in the
                // database.
                inv_articulo articulo = _ctrlArticulos.GetFuenteDatos().Where(x => x.art_sku_cod == item.CodigoArticulo).FirstOrDefault();
                if (articulo != null)
                {
                    inv_bodega bodega = _ctrlArticulos.ConexionDB.inv_bodega.Where(x => x.bod_codigo_cod == item.CodigoBodega)
                        .FirstOrDefault();
                    if (bodega != null)
                    {
                        // Store codes are compared as text against storeNumber, so storeNumber 5
                        // matches "5" but not "05".
                        StoreModel tienda = _listaTiendas.Where(x => x.storeNumber.ToString() == item.CodigoTienda).FirstOrDefault();
                        if (tienda != null)
                        {
                            cen_movimiento_articulo_tienda_detalle movimiento = new cen_movimiento_articulo_tienda_detalle();
                            movimiento.inv_articulo = articulo;
                            movimiento.art_id_idt = articulo.art_id_idt;
                            movimiento.bod_id_idt = bodega.bod_id_idt;
                            movimiento.inv_bodega = bodega;
                            movimiento.storeId = tienda.storeId;
                            movimiento.mda_cantidad_movimiento_ctd = item.Cantidad;
                            movimiento.mda_cantidad_recibida_ctd = 0;
                            movimiento.TiendaNombre = tienda.name;
                            listaAgregar.Add(movimiento);
                        }
                    }
                }
            }
            return listaAgregar;
        }

        /// <summary>
        /// A-Ade los encabezados creados en memoria para guardarlos en la base de datos temporal; asignacndole los detalles correspondientes a cada encabezado
        /// </summary>
        private void AgregarEncabezadosMovimiento(bool AlmacenarProcesado = true)
        {
            // One header per store: lines for stores A, A and B give two groups and so two
            // headers.
            var gruposTiendas = _detalles.GroupBy(x => x.storeId).ToList();
            foreach (var item in gruposTiendas)
            {
                // An existing header for the store, loaded at startup or created by an earlier
                // call, is reused so the same store never gets two headers.
                cen_movimiento_articulo_tienda encabezado = _encabezadosMovimientos.Where(x => x.cen_tienda_idt == item.Key).FirstOrDefault();
                if(encabezado == null)
                {
                    encabezado = new cen_movimiento_articulo_tienda();
                    // The processed flag comes from the caller: false when saving temporaries,
                    // true when recording a reception.
                    encabezado.cen_procesado_boo = Convert.ToByte(AlmacenarProcesado ? 1 : 0); 
                    encabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                    encabezado.cen_tienda_idt = item.Key;
                    encabezado.cen_tienda_nombre_dsl = _listaTiendas.Where(x => x.storeId == item.Key).FirstOrDefault().name;
                    encabezado.cen_comprobante_cmp = "";
                    // The movement type is stored as the combo value's text, so it is "1" or "2".
                    encabezado.cen_tipo_movimiento = glkeTipoMovimiento.EditValue.ToString();
                    encabezado.cen_tienda_local_nombre_dsl = _tiendaLocal.name;
                }
                // The timestamp is refreshed on every call, including for reused headers.
                encabezado.cen_fecha_hora_tmp = DateTime.Now;
                // Every line of this store is attached to the header's detail collection.
                _detalles.Where(x => x.storeId == item.Key).ToList().ForEach(x => encabezado.cen_movimiento_articulo_tienda_detalle.Add(x));

                /*NOTA: Se agregaba a la coleccion cada vez que se iba a guardar provocado una excepcion 
                 * en temporales ya existentes que se actualizaban al ser este su primera creacion */
                if (!_encabezadosMovimientos.Contains(encabezado))
                {
                    _encabezadosMovimientos.Add(encabezado);
                }

            }
        }
        
        /// <summary>
        /// Crea encabezado y detalle de los movimientos que se agregaron en la pantalla
        /// </summary>
        /// <returns></returns>
            private async Task<bool> CrearMovimientosEnvio()
        {
            try
            {
                gridViewArticulos.ShowLoadingPanel();
                // One send model per header that has lines; each model carries the target store id
                // and the article and quantity of every line.
                List<StockSendModel> movimientos = new List<StockSendModel>();
                foreach (cen_movimiento_articulo_tienda item in _encabezadosMovimientos.Where(x => x.cen_movimiento_articulo_tienda_detalle.Count > 0).ToList())
                {
                    StockSendModel envio = new StockSendModel();
                    envio.IdTargetStore = item.cen_tienda_idt.Value;
                    envio.Detalle = new List<StockSendModelDetail>();                    
                    envio.Detalle.AddRange(item.cen_movimiento_articulo_tienda_detalle.Select(x => new StockSendModelDetail()
                    {
                        Cantidad = x.mda_cantidad_movimiento_ctd,
                        IdArticulo = x.art_id_idt
                    }));
                    movimientos.Add(envio);
                }

                // The type is read once and used for the cost calculation and for every inventory
                // movement in this run.
                int movimientoActual = Convert.ToInt32(glkeTipoMovimiento.EditValue);
                // Costs are calculated once for all of _detalles before any store is contacted.
                CalcularCostosArticulos(movimientoActual);
                
                // Stores are sent one by one; a failure stops the loop, while stores already sent
                // stay saved and their lines stay removed from the grid.
                foreach (var item in movimientos)
                {
                    ManejoCentralizacion manejoCentral = new ManejoCentralizacion();
                    //ENVIA LOS MOVIMIENTOS A LAS RESPECTIVAS TIENDAS
                    Voucher comprobante =  await manejoCentral.SendData<StockSendModel, Voucher>("api/Stock/SendStockToStore", item);

                    // A null voucher means the store did not accept the shipment; the method
                    // returns false and the caller re-enables Process.
                    if (comprobante.voucher != null)
                    {
                        // The header is found by target store id and receives the voucher returned
                        // by the API.
                        cen_movimiento_articulo_tienda encabezadoActual = _encabezadosMovimientos.Where(x => x.cen_tienda_idt == item.IdTargetStore).FirstOrDefault();
                        
                        encabezadoActual.cen_comprobante_cmp = comprobante.voucher;
                        // Stages the local outbound inventory movement for this header before the
                        // save below.
                        GenerarMovimientoInventario(movimientoActual, encabezadoActual);
                        try
                        {
                            string mensajeError = "";
                            // The header is flagged as processed before saving, so it will not be
                            // reloaded as a temporary next time.
                            encabezadoActual.cen_procesado_boo = 1;
                            // If the save fails, the error dialog is shown and the method returns
                            // false without touching the remaining stores.
                            if (_ctrlArticulos.AceptarCambios(out mensajeError))
                            {
                                // Headers that no longer have details are deleted from the
                                // database after each successful save.
                                LimpiarEncabezadosNoUtilizados();
                                // Only this store's lines leave the grid; the headers stay in
                                // _encabezadosMovimientos, and printing and invoicing later rely
                                // on them.
                                LimpiarDatosGrid(item.IdTargetStore);
                            }
                            else
                            {
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtErrorAgregandoDetalleEndPoint,
                                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                                gridViewArticulos.HideLoadingPanel();
                                return false;
                            }
                        }
                        catch
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtErrorAgregandoDetalleEndPoint,
                                FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                            gridViewArticulos.HideLoadingPanel();
                            return false;
                        }


                    }
                    else
                    {
                        gridViewArticulos.HideLoadingPanel();
                        return false;
                    }
                }
                gridViewArticulos.HideLoadingPanel();
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Agrega un el movimiento de inventario en la base de datos local
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="movimientosTiendas"></param>
        private void GenerarMovimientoInventario(int tipo, cen_movimiento_articulo_tienda movimientosTiendas)
        {
            // Type 1 (send) uses the inventory movement type whose code is 2, and any other type
            // uses code 1; without a matching row nothing is recorded.
            inv_tipo_moviento_articulo tipoMovimientoCentral
                = _ctrlArticulos.ConexionDB.inv_tipo_moviento_articulo.Where(x => tipo == 1 ? x.tma_codigo_cte == 2 : x.tma_codigo_cte == 1).
                FirstOrDefault();
            if (tipoMovimientoCentral == null)
            {
                return;
            }

            // Lines are grouped by warehouse and store; each group becomes one inventory header.
            var encabezadosPorTiendaOBodega = movimientosTiendas.cen_movimiento_articulo_tienda_detalle.GroupBy(x => new { bodega = x.bod_id_idt, tienda = x.storeId }).ToList();

            foreach (var bodega in encabezadosPorTiendaOBodega)
            {
                inv_movimiento_articulo encabezado = new inv_movimiento_articulo();
                encabezado.mar_anulado_boo = 0;

                // A send takes stock out, so the warehouse is the origin; a reception puts stock
                // in, so the warehouse is the destination.
                if (tipo == 1)
                {
                    encabezado.mar_bodega_origen_idt = bodega.Key.bodega;
                }
                else
                {
                    encabezado.mar_bodega_destino_idt = bodega.Key.bodega;
                }

                encabezado.mar_comprobante_cmp = "";
                // The description is the localized exit or entry prefix followed by the name of
                // the store found by the group's store id.
                encabezado.mar_descripcion_dsc = (tipo == 1 ? StringFormsUtil.MdtSalidaPorMovimientoTienda : StringFormsUtil.MdtEntradaPorMovimientoTienda) 
                    + _listaTiendas.Where(x => x.storeId == bodega.Key.tienda).FirstOrDefault().name;
                encabezado.mar_estado_boo = 1;
                encabezado.mar_fecha_hora_tmp = DateTime.Now;
                encabezado.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                encabezado.tma_id_idt = tipoMovimientoCentral.tma_id_idt;
                encabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                encabezado.inv_movimiento_articulo_detalle = new List<inv_movimiento_articulo_detalle>();

                // The detail lines are selected by warehouse only; within a single header every
                // line belongs to that header's store.
                foreach (cen_movimiento_articulo_tienda_detalle item_ in movimientosTiendas.cen_movimiento_articulo_tienda_detalle.Where(x => x.bod_id_idt == bodega.Key.bodega).ToList())
                {
                    inv_movimiento_articulo_detalle detalle = new inv_movimiento_articulo_detalle();
                    detalle.art_id_idt = item_.art_id_idt;
                    // Sends record the sent quantity; receptions record the received quantity,
                    // where null becomes 0.
                    detalle.mad_cantidad_ctd = Convert.ToDecimal(tipo == 1 ? item_.mda_cantidad_movimiento_ctd : item_.mda_cantidad_recibida_ctd);
                    detalle.mad_cantidad_final_ctd = 0;
                    detalle.mad_cantidad_inicial_ctd = 0;
                    // Average and last purchase prices are copied from the article, with null
                    // treated as 0; start and end quantities are left at 0.
                    detalle.mad_precio_promedio_ponderado_imp = Convert.ToDecimal(item_.inv_articulo.art_precio_compra_promedio_imp == null ? 0 : item_.inv_articulo.art_precio_compra_promedio_imp);
                    detalle.mad_precio_ultima_compra_imp = Convert.ToDecimal(item_.inv_articulo.art_precio_compra_imp == null ? 0 : item_.inv_articulo.art_precio_compra_imp);

                    encabezado.inv_movimiento_articulo_detalle.Add(detalle);
                    // Each detail is added to the header's collection and also to the context set,
                    // and the header is added after its details.
                    _ctrlArticulos.ConexionDB.inv_movimiento_articulo_detalle.Add(detalle);
                }
                _ctrlArticulos.ConexionDB.inv_movimiento_articulo.Add(encabezado);
            }
        }

        /// <summary>
        /// Calcula los costos de los artículos procesados
        /// </summary>
        /// <param name="tipoMovimiento"></param>
        private void CalcularCostosArticulos(int tipoMovimiento)
        {
            
            // One cost calculation per article. Its price comes from the first line of that article.
            var detallesMovimientos = _detalles.GroupBy(x => x.art_id_idt).ToList();

            // For example, lines of the same article of 10 for store A and 5 for store B form one
            // group, so the cost is computed once with the sum of 15.
            foreach (var item in detallesMovimientos)
            {
                // The purchase price is taken from the first line's article; all lines in the
                // group share the same article id.
                cen_movimiento_articulo_tienda_detalle itemDetalle = _detalles.Where(x => x.art_id_idt == item.Key).FirstOrDefault();

                // Stock summed over every warehouse of the article, not just the warehouse of the
                // line.
                decimal stock = _ctrlArticulos.ConexionDB.inv_stock_articulo_bodega.Where(x => x.art_id_idt == item.Key)
                    .Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).Sum();

                // A reception adds the received quantities, and a send subtracts the sent
                // quantities: stock 50 with sends of 10 and 5 leaves 35.
                if (tipoMovimiento != 1)
                {
                    stock += item.Sum(x => Convert.ToDecimal(x.mda_cantidad_recibida_ctd));
                }
                else
                {
                    stock -= item.Sum(x => x.mda_cantidad_movimiento_ctd);
                }

                // A null purchase price is passed as 0.
                decimal precio = Convert.ToDecimal(itemDetalle.inv_articulo.art_precio_compra_imp == null ? 0 : itemDetalle.inv_articulo.art_precio_compra_imp);

                // Only the constructor is called; it receives the article, price, resulting stock
                // and the shared context, along with the MovimientosTiendas form type.
                CostoPromedio c = new CostoPromedio(itemDetalle.art_id_idt, precio, stock, _ctrlArticulos.ConexionDB, false, Common.Util.FormularioMovimiento.MovimientosTiendas);
            }
        }

        /// <summary>
        /// Limpia la lista de detalles
        /// </summary>
        private void LimpiarDatosGrid(Guid idTienda)
        {
            // ToList copies the matching lines first, so removing from _detalles does not break
            // the enumeration.
            foreach (var item in _detalles.Where(x => x.storeId == idTienda).ToList())
            {
                _detalles.Remove(item);
            }
            // Unlocks the movement type once every store has been sent and no lines remain.
            glkeTipoMovimiento.Enabled = _detalles.Count == 0;
        }

        /// <summary>
        /// Elimina los registros temporales que se agregaron
        /// </summary>
        private void EliminarRegistrosTemporales()
        {
            // The count is taken up front because each pass removes one header from the list.
            int cantidadEncabezados = _encabezadosMovimientos.Count;
            int cantidadDetallesEncabezadoActual = 0;

            for (int i = 0; i < cantidadEncabezados; i++ )
            {
                // Each pass works on the current first header: the inner loop makes as many delete
                // calls as the header had details, passing the collection's first detail each
                // time.
                cantidadDetallesEncabezadoActual = _encabezadosMovimientos.FirstOrDefault().cen_movimiento_articulo_tienda_detalle.Count;
                for (int j = 0; j < cantidadDetallesEncabezadoActual; j++)
                {
                    _ctrlArticulos.EliminarEntradaListaDetalle(_encabezadosMovimientos.FirstOrDefault().cen_movimiento_articulo_tienda_detalle.FirstOrDefault());
                }
                // After its details, the header itself is deleted and then dropped from the
                // in-memory list.
                _ctrlArticulos.EliminarEntradaListaDetalle(_encabezadosMovimientos.FirstOrDefault());
                _encabezadosMovimientos.Remove(_encabezadosMovimientos.FirstOrDefault());
            }
        }

        /// <summary>
        /// Limpia los encabezados de movimientos que se quedaron sin detalles por la acción del usuario
        /// </summary>
        private void LimpiarEncabezadosNoUtilizados()
        {
            // The query runs over every header in the database that has no details, not only
            // headers from this screen.
            List<Guid> listaidAEliminar = _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda.Where(x => x.cen_movimiento_articulo_tienda_detalle.Count == 0).Select(x => x.cen_id_idt).ToList();
            foreach (Guid item in listaidAEliminar)
            {
                cen_movimiento_articulo_tienda encabezadoAEliminar = _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda.
                    Where(x => x.cen_id_idt == item).FirstOrDefault();
                _ctrlArticulos.EliminarEntradaListaDetalle(encabezadoAEliminar);
            }
        }

        /// <summary>
        /// Elimina todos los registros temporales de la base de datos
        /// </summary>
        private void LimpiarDatosCargados()
        {
            // Nothing is deleted unless the user answers Yes.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtPreguntaAnular,
              FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.Si_No) == DialogResult.Yes)
            {
                // Database temporaries are removed first; the in-memory lists are then cleared and
                // the grid refreshed.
                EliminarRegistrosTemporales();
                _encabezadosMovimientos.Clear();
                _detalles.Clear();
                gridViewArticulos.RefreshData();
                glkeTipoMovimiento.Enabled = _detalles.Count == 0;
            }
        }

        /// <summary>
        /// Agrega los detalles en la base de datos temporal
        /// </summary>
        private void AlmacenarDatosTemporales()
        {
            // Headers are built or updated with the processed flag 0, so an interrupted session
            // can be reloaded by CargarDatosTemporales.
            AgregarEncabezadosMovimiento(false);
            
            // An empty id marks a header that is new in this session and must be added to the
            // context; loaded headers already belong to it.
            foreach (var item in _encabezadosMovimientos)
            {
                if(item.cen_id_idt == Guid.Empty)
                {
                    _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda.Add(item);
                }
            }

            // The same rule applies to details, so a detail is added only once.
            foreach (var item in _detalles)
            {
                if (item.mda_id_idt == Guid.Empty)
                {
                    _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda_detalle.Add(item);
                }
            }
            try
            {
                string mensajeError = "";
                // The error message returned by the save is not read; exceptions are rethrown to
                // the caller.
                _ctrlArticulos.AceptarCambios(out mensajeError);
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Valida que la cantidad de cada detalle sea mayor a 0
        /// </summary>
        /// <returns></returns>
        private bool ValidarCantidadDetalles()
        {
            // The first line with a quantity of zero or less shows a warning and blocks
            // processing.
            foreach (var item in _detalles)
            {
                if (item.mda_cantidad_movimiento_ctd <= 0)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtMsjCantidadMayorCero,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Imprime comprobantes gráficos por cada encabezado de movimiento
        /// </summary>
        private void ImprimirDocumentosGraficos()
        {
            // One graphic document per header, covering every header still in the list, including
            // those whose lines were already cleared from the grid.
            foreach (cen_movimiento_articulo_tienda item in _encabezadosMovimientos)
            {
                DocumentoEnvioEntreTiendas docEnvio = new DocumentoEnvioEntreTiendas();
                docEnvio.ImprimeReporteEnvio(item, "");
            }
        }

        /// <summary>
        /// Imprime tickets por cada encabezado de movimiento
        /// </summary>
        private void ImprimirTickets()
        {
            foreach (cen_movimiento_articulo_tienda item in _encabezadosMovimientos)
            {
                // Each header is reread from the database with its details, articles and user, so
                // it must already have been saved with an id.
                TicketEnvioEntreTiendas ticket = new TicketEnvioEntreTiendas(_ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda
                    .Include(x => x.cen_movimiento_articulo_tienda_detalle)
                    .Include(x => x.cen_movimiento_articulo_tienda_detalle.Select(c => c.inv_articulo))
                    .Include(x => x.seg_usuario).
                    Where(x => x.cen_id_idt == item.cen_id_idt).FirstOrDefault());

                ticket.Impimir();
            }
        }

        /// <summary>
        /// Verifica la configuración de impresión para imprimir el tipo de comprobante configurado
        /// </summary>
        private void Imprimir()
        {
            // Without a ticket printer the graphic document is printed; with one, the user may
            // choose the format, or the ticket printer's connection is tested first.
            Configuracion.Core.Configuracion configuracionActual = Configuracion.Core.Configuracion.Instancia();
            if (configuracionActual.Impresion.UtilizaImpresoraTickets)
            {
                if (configuracionActual.Impresion.SeleccionaTipoImpresion)
                {
                    TipoImpresion tipoImpresion = SeleccionaTipoImpresion.SeleccionarTipo("");

                    if (tipoImpresion == TipoImpresion.TipoGrafico)
                    {
                        ImprimirDocumentosGraficos();
                    }
                    else
                    {
                        ImprimirTickets();
                    }
                }
                else
                {
                    // When the connection test fails, nothing is printed and only a warning is
                    // shown.
                    if (Impresora.ProbarConexion())
                    {
                        ImprimirTickets();
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impConexIncorrecta,
                            FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    }

                }
            }
            else
            {
                ImprimirDocumentosGraficos();
            }
        }

        /// <summary>
        /// Limpia los datos temporales de la lista sin eliminarlos de la base de datos
        /// </summary>
        private void LimpiarDatosTemporalesSinBorrarlos()
        {
            _encabezadosMovimientos.Clear();
            _detalles.Clear();
            gridViewArticulos.RefreshData();
        }

        /// <summary>
        /// Bloquear controles luego de que se selecciona recepción entre tiendas
        /// </summary>
        private void BloquearDatosTiendas()
        {
            btnBuscarTiendaDestino.Enabled = false;
            // In receive mode the destination box shows the store held in _tiendaOrigen, which at
            // this point is the local store, and the origin box is cleared until a movement is
            // chosen.
            edtTiendaDestino.Text = _tiendaOrigen.name;
            edtTiendaOrigen.Text = String.Empty;
            // Setting Text above fires edtTiendaDestino_EditValueChanged, which enables these
            // controls, so they have to be disabled after it.
            edtArticulo.Enabled = btnBuscarArticulo.Enabled = edtCantidad.Enabled = btnImportar.Enabled = false;
        }

        /// <summary>
        /// Muestra la selección de formulario de seleccion de movimientos pendientes de recepción
        /// </summary>
        /// <returns></returns>
        private bool MostrarRecepciones()
        {
            // The dialog offers every store except the local one.
            FrmSeleccionMovimientoRecepcion _frm = new FrmSeleccionMovimientoRecepcion(_listaTiendas.Where(x => x.code != _tiendaCodigo).ToList());
            _frm.ShowDialog();
            // Only OK together with a chosen movement returns true; both the movement and its
            // sending store are stored for AgregarRecepcionesTienda.
            if (_frm.DialogResult == DialogResult.OK)
            {
                if(_frm._Movimiento == null)
                {
                    return false;
                }
                _Movimientorecepcion = _frm._Movimiento;
                _tiendaOrigen = _frm._tiendaOrigen;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Obtiene los movimientos que están pendientes de recepcionar para la tienda del usuario
        /// </summary>
        private async void AgregarRecepcionesTienda()
        {
            ManejoCentralizacion manejoCentral = new ManejoCentralizacion();
            try
            {
                // Fetches what remains to be received for the chosen movement; failures show the
                // connection message and leave the grid empty.
                MovimientoStock movimiento = await manejoCentral.GetData<MovimientoStock>("api/Stock/RemainingStockReception/" + _Movimientorecepcion.Id.ToString());

                if (movimiento != null)
                {
                    foreach (var item in movimiento.MovimientoStockDetalle)
                    {
                        // Each remote line's article is read from the local database by id and
                        // added with the remote quantity and the movement's consecutive number.
                        inv_articulo articuloRecibir = _ctrlArticulos.ConexionDB.inv_articulo.
                            Where(x => x.art_id_idt == item.art_id_idt).FirstOrDefault();

                        AgregarDetalleRecepcion(articuloRecibir, item.Cantidad, item, movimiento.Consecutivo);
                    }
                }
            }
            catch
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtAvisoErrorConexionEndpoint,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Agrega los detalles de los movimientos recibidos. Los usa para procesar la recepción de lo enviado.
        /// </summary>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        /// <param name="Movimiento"></param>
        private void AgregarDetalleRecepcion(inv_articulo articulo, decimal cantidad, MovimientoStockDetalle Movimiento, int comprobante)
        {
            // Without a warehouse, reception lines are not added.
            if (_bodegaPrincipal == null)
            {
                return;
            }

            cen_movimiento_articulo_tienda_detalle movimientoAgregar = new cen_movimiento_articulo_tienda_detalle();
            
            movimientoAgregar = new cen_movimiento_articulo_tienda_detalle();
            movimientoAgregar.art_id_idt = articulo.art_id_idt;
            movimientoAgregar.inv_articulo = articulo;
            movimientoAgregar.bod_id_idt = _bodegaPrincipal.bod_id_idt;
            // Reception lines are tagged with the sending store; received quantity starts at 0 for
            // the user to enter, and lines are never merged.
            movimientoAgregar.storeId = _tiendaOrigen.storeId;
            movimientoAgregar.TiendaNombre = _tiendaOrigen.name;
            movimientoAgregar.mda_cantidad_movimiento_ctd = cantidad;
            movimientoAgregar.mda_cantidad_recibida_ctd = 0;
            movimientoAgregar.idMovimiento = Movimiento.MovimientoStockId;
            movimientoAgregar.IdDetalle = Movimiento.MovimientoStockDetalleId;
            // The consecutive number is padded to 12 digits: 457 becomes "000000000457".
            movimientoAgregar.Comprobante = comprobante.ToString().PadLeft(12, '0');
            _detalles.Add(movimientoAgregar);
            cenmovimientoarticulotiendadetalleBindingSource.DataSource = _detalles;
            
            glkeTipoMovimiento.Enabled = false;
            gridViewArticulos.RefreshData();
        }

        /// <summary>
        /// Valida si alguno de los detalles contiene diferencias en lo recepcionado
        /// </summary>
        /// <returns></returns>
        private bool DiferenciasEntreDetallesRecepcion()
        {
            bool retorno = false;
            foreach (var detalle in _detalles)
            {
                // True as soon as one line's received quantity differs from the sent one or is
                // null; a line sent 10 and received 8 returns true.
                retorno = detalle.mda_cantidad_movimiento_ctd != detalle.mda_cantidad_recibida_ctd ||
                    !detalle.mda_cantidad_recibida_ctd.HasValue;
                if (retorno)
                {
                    return retorno;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Convierde los datos de la pantalla a el formato correspondiente para realizar la recepción de movientos
        /// </summary>
        /// <returns></returns>
        private StockReceivedModel TransformarDatosParaRecepcion()
        {
            StockReceivedModel retorno = new StockReceivedModel();
            retorno.Detalle = new List<StockReceivedModelDetail>();
            // All lines come from one remote movement, so the first line's movement id stands for
            // the whole reception.
            retorno.IdMovimiento = _detalles.FirstOrDefault().idMovimiento;
            foreach (var item in _detalles)
            {

                StockReceivedModelDetail detalle = new StockReceivedModelDetail();
                // A null received quantity becomes 0 through Convert.ToDecimal.
                detalle.Cantidad = Convert.ToDecimal(item.mda_cantidad_recibida_ctd);
                detalle.IdDetalle = item.IdDetalle;

                retorno.Detalle.Add(detalle);
            }
            return retorno;
        }

        /// <summary>
        /// Procesa los datos del movimiento de recepción enviando los datos a la tienda origen j recepcionando inventario local
        /// </summary>
        private async void ProcesarDatosRecepcion()
        {
            btnProcesar.Enabled = false;
            // Differences only need a confirmation; answering No re-enables Process and stops.
            if (DiferenciasEntreDetallesRecepcion())
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtMsjDiferenciasRecepcion,
                     FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Si_No) == DialogResult.No)
                {
                    btnProcesar.Enabled = true;
                    return;
                }
            }

            try {
                ManejoCentralizacion manejoCentral = new ManejoCentralizacion();

                StockReceivedModel movimiento = TransformarDatosParaRecepcion();
                
                // Local records are written only after the remote store accepts; a false answer
                // skips them and simply re-enables Process.
                bool enviado = await manejoCentral.SendData<StockReceivedModel>("api/Stock/AcceptStock", movimiento);

                if (enviado)
                {
                    // Stages the processed header, its lines and the inbound movement into the
                    // principal warehouse.
                    GenerarEncabezadoRecepcionAgregaInventario();
                    // Type 2 makes the cost calculation add the received quantities to current
                    // stock.
                    CalcularCostosArticulos(2);
                    string mensajeError = "";
                    
                    // A single save commits everything staged above; on success the document is
                    // printed and the form closes.
                    if(_ctrlArticulos.AceptarCambios(out mensajeError))
                    {
                        Imprimir();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtProcesadoRecepcion,
                            FrmDialogo.ImagenDialogo.Exitoso, FrmDialogo.BotonDialogo.Aceptar);
                        Close();
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtErrorProcesadoRecepcion,
                            FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        return;
                    }
                }
                
            }
            catch {

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtErrorProcesadoRecepcion,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
            btnProcesar.Enabled = true;
        }

        /// <summary>
        /// Guarda un comprobante local y agrega inventario e la bodega principal
        /// </summary>
        private void GenerarEncabezadoRecepcionAgregaInventario()
        {
            // Creates the header with the processed flag 1 and attaches every line, all of which
            // belong to the sending store.
            AgregarEncabezadosMovimiento(true);

            cen_movimiento_articulo_tienda encabezadoRecepcionado = _encabezadosMovimientos.FirstOrDefault();
            if(encabezadoRecepcionado != null)
            {

                // The local voucher is the padded consecutive number of the remote movement.
                encabezadoRecepcionado.cen_comprobante_cmp = _detalles.FirstOrDefault().Comprobante;
                // Headers and lines are added to the context here, because in receive mode they
                // were never saved as temporaries.
                _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda.AddRange(_encabezadosMovimientos);
                _ctrlArticulos.ConexionDB.cen_movimiento_articulo_tienda_detalle.AddRange(_detalles);
                // Type 2 records the received quantities into each line's warehouse as the
                // destination.
                GenerarMovimientoInventario(2, encabezadoRecepcionado);
            }
        }

        /// <summary>
        /// 1: Envía los datos generados hacia las tiendas;
        /// 2: Crea un comprobante de entrada para las tiendas recepcionadas
        /// </summary>
        private async void ProcesarDatosEnvio()
        {
            // Nothing is saved or sent while any line has a quantity of zero or less.
            if (!ValidarCantidadDetalles())
            {
                return;
            }
            btnProcesar.Enabled = false;

            // Saving first gives every header an id; CrearMovimientosEnvio then marks each one
            // processed, and CrearFactura passes those ids.
            AlmacenarDatosTemporales();            
            
            // On false the form stays open with the remaining lines and Process is re-enabled.
            if (await CrearMovimientosEnvio())
            {
                // Printing runs before the invoice, over every header of this session.
                Imprimir();
                // The invoice is awaited, so the message and Close run once it is done.
                await CrearFactura();
                
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtProcesado,
                            FrmDialogo.ImagenDialogo.Exitoso, FrmDialogo.BotonDialogo.Aceptar);
                Close();
            }
            btnProcesar.Enabled = true;
            
        }

        /// <summary>
        /// Generar una factura con la lista de precios asignada a partir de los movimientos procesados
        /// </summary>
        private async Task CrearFactura()
        {
            if (chkCreaComprobante.Checked)
            {
                // The header ids are passed as a table-valued parameter: one record per id, each
                // with a single unique-identifier column named Id.
                List<SqlDataRecord> dataRecords = new List<SqlDataRecord>();
                SqlMetaData[] metaData = new List<SqlMetaData> { new SqlMetaData("Id", SqlDbType.UniqueIdentifier) }.ToArray();
                // Uses every header in the list, including headers loaded as temporaries at
                // startup.
                Guid[] idMovimientos = _encabezadosMovimientos.Select(e => e.cen_id_idt).ToArray();
                for (int i = 0; i < idMovimientos.Count(); i++)
                {
                    SqlDataRecord newRecord = new SqlDataRecord(metaData);
                    newRecord.SetGuid(0, idMovimientos[i]);

                    dataRecords.Add(newRecord);
                }
                // Three parameters: the machine name, the selected price list and the id list
                // typed as [dbo].[GuidList]; the combo value must be a Guid for the cast to
                // succeed.
                SqlParameter[] parametros = { new SqlParameter
                {
                    SqlDbType = SqlDbType.VarChar,
                    Direction = ParameterDirection.Input,
                    ParameterName = "MachineName",
                    Value = System.Environment.MachineName

                },
                new SqlParameter
                {
                    SqlDbType = SqlDbType.UniqueIdentifier,
                    Direction = ParameterDirection.Input,
                    ParameterName = "IdLibroPrecio",
                    Value = (Guid)cmbListaPrecio.EditValue

                },
                new SqlParameter
                {
                    SqlDbType = SqlDbType.Structured,
                    Direction = ParameterDirection.Input,
                    ParameterName = "IdMovimiento",
                    TypeName = "[dbo].[GuidList]",
                    Value = dataRecords
                }
                };
                // The stored procedure runs inside a transaction that Entity Framework ensures,
                // and it returns the affected row count.
                int filas = await _ctrlArticulos.ConexionDB.Database.ExecuteSqlCommandAsync(System.Data.Entity.TransactionalBehavior.EnsureTransaction,
                   "exec sp_crea_venta_temporal_de_moviento @MachineName, @IdLibroPrecio, @IdMovimiento", parametros);
                // Only when rows were written does it open module code 1051 as a new tab, named
                // after the first header's voucher.
                if (filas > 0)
                {
                    Modulo modulo = new Modulo();
                    modulo.Id = Guid.NewGuid();
                    modulo.Codigo = 1051;
                    modulo.Nombre = "Facturacion - " +_encabezadosMovimientos.FirstOrDefault().cen_comprobante_cmp;
                    Common.Core.AccesoMetodosExpuestos.LLamandoFormulario = true;
                    Common.Core.AccesoMetodosExpuestos.AgregarTabFormulario(modulo, GestorUsuarios.UsuarioLogeado);
                }
            }
        }
    

        #region Eventos_de_Controles




        /// <summary>
        /// Evento invocado al cambiar el tipo de movimiento a realizar, configura algunos datos segun el movimiento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glkeTipoMovimiento_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, for example while the combo is being cleared, changes nothing.
            if (glkeTipoMovimiento.EditValue == null)
            {
                return;
            }

            // Type 2 means receive; any other value is treated as send.
            bool mostraRecepciones = Convert.ToInt32(glkeTipoMovimiento.EditValue) == 2;
            // In receive mode quantities and stores come from the remote movement, so those
            // columns become read-only and deleting and invoicing are hidden.
            colmda_cantidad_movimiento_ctd.OptionsColumn.AllowEdit = colidTienda.OptionsColumn.AllowEdit = !mostraRecepciones;
            colEliminar.Visible = !mostraRecepciones;
            lblListaPrecio.Visible = cmbListaPrecio.Visible = chkCreaComprobante.Visible = !mostraRecepciones;

            if (mostraRecepciones)
            {
                // Destination is set to the current origin, the local store, before the lists are
                // cleared.
                _tiendaDestino = _tiendaOrigen;
                edtTiendaDestino.Text = _tiendaDestino.name;
                // Clears the in-memory lines and headers only; send temporaries stay in the
                // database and load again the next time the form opens.
                LimpiarDatosTemporalesSinBorrarlos();
                BloquearDatosTiendas();
                // If the user cancels the reception dialog, the form stays in receive mode with an
                // empty grid.
                if (MostrarRecepciones())
                {
                    colidTienda.ToolTip = StringFormsUtil.MdtttColidTiendaOrigen;
                    colmda_cantidad_recibida_ctd.Visible = true;
                    // The received quantity column is shown at position 3, so the user can type
                    // what actually arrived.
                    colmda_cantidad_recibida_ctd.VisibleIndex = 3;
                    edtTiendaOrigen.Text = _tiendaOrigen.name;
                    // Async void: lines arrive after this handler has returned.
                    AgregarRecepcionesTienda();
                }
            }
            else
            {

                // Null only during startup, before the store list is loaded.
                if (_tiendaOrigen == null)
                {
                    return;
                }
                // Back in send mode the local store is the origin again, and the destination must
                // be picked afresh.
                _tiendaOrigen = _tiendaLocal;
                edtTiendaOrigen.Text = _tiendaOrigen.name;
                colidTienda.ToolTip = StringFormsUtil.MdtttcolTiendaEnvio;
                _tiendaDestino = null;
                edtTiendaDestino.Text = string.Empty;
                btnBuscarTiendaDestino.Enabled = true;
            }
        }

        /// <summary>
        /// Evento que busca las tiendas para mostrarlas en una busqueda generica
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarTiendaDestino_Click(object sender, EventArgs e)
        {
            // Fails if the store list never loaded, because the dialog is only created in
            // ObtenerTiendas.
            FrmBusquedaTienda.ShowDialog();
        }

        /// <summary>
        /// Evento que agrega el artículo con la cantidad digitada al presionar Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is Enter; a blank quantity, no selected article or no warehouse makes it do
            // nothing.
            if (e.KeyChar == (char)13)
            {
                // Enter needs a quantity, a selected article and a main warehouse.
                if (edtCantidad.Text == string.Empty || _articulo == null || _bodegaPrincipal == null)
                {
                    return;
                }
                // The text is converted as typed; a zero or negative quantity is ignored without a
                // message.
                decimal cantidad = Convert.ToDecimal(edtCantidad.Text);
                if (cantidad <= 0)
                {
                    return;
                }
                // The Enter path always checks against the principal warehouse, the same one
                // AgregarDetalle assigns to manual lines.
                if (ValidarStockDisponible(cantidad, _articulo.art_id_idt, _bodegaPrincipal.bod_id_idt))
                {
                    AgregarDetalle(_articulo, cantidad);
                }

            }
        }

        /// <summary>
        /// Evento que muestra la búsqueda de artículos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            // The pick is handled by ArticuloSeleccionado while the dialog is open; focus then
            // moves to the quantity box.
            FrmBusquedaArticulo.ShowDialog();
            edtCantidad.Focus();
        }

        /// <summary>
        /// Habilita o deshabilita campos cuando no se ha seleccionado o se ha seleccionado la tienda destino
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtTiendaDestino_EditValueChanged(object sender, EventArgs e)
        {
            // Article entry and import are available only while a destination is shown; both
            // datoSeleccionado and BloquearDatosTiendas set this text.
            if (edtTiendaDestino.Text == string.Empty)
            {
                edtArticulo.Enabled = btnBuscarArticulo.Enabled = edtCantidad.Enabled = btnImportar.Enabled = false;
            }
            else
            {
                edtArticulo.Enabled = btnBuscarArticulo.Enabled = edtCantidad.Enabled = btnImportar.Enabled = true;
            }
        }

        /// <summary>
        /// While focused the box is read-only, so the destination cannot be typed and comes only
        /// from the search dialog; the normal look is kept.
        /// </summary>
        private void edtTiendaDestino_Enter(object sender, EventArgs e)
        {
            edtTiendaDestino.Properties.ReadOnly = true;

            edtTiendaDestino.Properties.UseReadOnlyAppearance = false;
        }

        // Evento al salir del campo Tienda de destino

        private void edtTiendaDestino_Leave(object sender, EventArgs e)
        {
            // On leaving, editing is allowed again with the read-only appearance turned on.
            edtTiendaDestino.Properties.ReadOnly = false;
            edtTiendaDestino.Properties.UseReadOnlyAppearance = true;
        }

        private void edtArticulo_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Evento invocado para buscar un articulo digitado directamente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter resolves the typed code directly, or opens the search when it is not unique.
            if (e.KeyChar == (char)13)
            {
                BuscarArticuloCodigoDirecto(edtArticulo.Text);
            }
        }

        /// <summary>
        /// Evento para la importación de datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            importarDatos();
        }

        /// <summary>
        /// Evento para eliminar un registro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarRegistro();
        }

        /// <summary>
        /// Evento que inicia el envio o recepcion según el movimiento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            // 1 runs the send flow; any other value runs the reception flow.
            if (Convert.ToInt32(glkeTipoMovimiento.EditValue) == 1)
            {
                ProcesarDatosEnvio();
            }
            else
            {
                ProcesarDatosRecepcion();
            }
        }

        /// <summary>
        /// Eventoq que limpia los datos cargados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            LimpiarDatosCargados();
        }

        /// <summary>
        /// Evento que habilita o deshabilita botones en base a la existencia de detalles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewArticulos_RowCountChanged(object sender, EventArgs e)
        {
            // Runs on every grid row count change once ObtenerTiendas has attached it.
            btnProcesar.Enabled = btnAnular.Enabled = _detalles.Count > 0;
        }

        /// <summary>
        /// Evento vlidando que la cantidad que se edita sea posible en base al stock disponible
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spnCantidad_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A blank value is refused, so a cell cannot be left empty.
            if (e.NewValue == null || string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                e.Cancel = true;
            }
            else
            {
                // Stock rules apply only to sending; received quantities are not limited.
                if (Convert.ToInt32(glkeTipoMovimiento.EditValue) == 1)
                {
                    cen_movimiento_articulo_tienda_detalle item = gridViewArticulos.GetFocusedRow() as cen_movimiento_articulo_tienda_detalle;
                    decimal OldValue = Convert.ToDecimal(e.OldValue), NewValue = Convert.ToDecimal(e.NewValue);
                    e.Cancel = NewValue <= OldValue ? false : !ValidarStockDisponible(NewValue, item.art_id_idt, item.bod_id_idt, item);
                }
            }
        }

        /// <summary>
        /// Evento validando que la bodega seleccionada cumpla con los requisitos de stock disponible
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glkeBodega_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Convert.ToInt32(glkeTipoMovimiento.EditValue) == 1)
            {
                cen_movimiento_articulo_tienda_detalle item = gridViewArticulos.GetFocusedRow() as cen_movimiento_articulo_tienda_detalle;
                // Moving a line to another warehouse checks its full quantity against that
                // warehouse; the line is not passed because its quantity is not queued there yet.
                e.Cancel = !ValidarStockDisponible(item.mda_cantidad_movimiento_ctd, item.art_id_idt, (Guid)e.NewValue);
            }

        }

        private void FrmEnvioRecepcionArticulos_KeyUp(object sender, KeyEventArgs e)
        {            
        }

        /// <summary>
        /// Atajos de teclado: F9 procesa y F10 anula
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // F9 and F10 act only when their buttons are enabled, so the keys follow the same
            // rules as the buttons.
            if (keyData == Keys.F9 && btnProcesar.Enabled)
            {
                btnProcesar_Click(null, null);
            }
            else if (keyData == Keys.F10 && btnAnular.Enabled)
            {
                btnAnular_Click(null, null);
            }
            // The base handler still runs for every key, including F9 and F10.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Evento cancelando los datos y dejándolos almacenados en la base de datos temporal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // On Yes, send-mode lines are saved as temporaries before closing, so they come back
            // on the next open; reception lines are discarded.
            if(new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtbtnCancelarMsj,
                             FrmDialogo.ImagenDialogo.Exitoso, FrmDialogo.BotonDialogo.Si_No) == DialogResult.Yes)
            {
                if (Convert.ToInt32(glkeTipoMovimiento.EditValue) != 2)
                {
                    AlmacenarDatosTemporales();
                }
                Close();
            }
        }

        /// <summary>
        /// Asigna la bodega principal en base a la seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glkeBodegas_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Changing this combo moves the target for new lines and for Enter stock checks;
                // existing lines keep their own warehouse.
                Guid idBod = (Guid)e.NewValue;
                // The warehouse is looked up in the principal list's binding source by id; an id
                // not found there sets it to null, which blocks line entry.
                _bodegaPrincipal = (invbodegaBindingSourcePrinc.Cast<inv_bodega>()).ToList().Where(x => x.bod_id_idt == idBod).FirstOrDefault();
            }
        }
        #endregion

        /// <summary>
        /// Evento para cuando se elimina este formulario
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, which owns the binding sources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Evento para deshabilitar el boton de cerrar
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams param = base.CreateParams;
                // The no-close bit is added to the window class style each time the window handle
                // is created.
                param.ClassStyle = param.ClassStyle | CP_NOCLOSE_BUTTON;
                return param;
            }
        }
    }
}
