/*
 * A partial form that creates or edits an inventory product and its articles. Its fields hold data
 * controllers, working lists, permission flags and settings read from configuration. The
 * service-mode property chooses the wording used for products and articles. The constructor taking
 * a bool builds a new product with one new article, but only if the user has permission to add.
 * The other constructor loads an existing product, or an article together with its product, by id,
 * and throws KeyNotFoundException when nothing matches. Both constructors call iniciaControlador
 * first, because the price-calculation lookup that follows reads controladorArticulo.ConexionDB.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using PuntoVentas.Common.UI;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;

using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Inventario.Models;

using System.Data.Entity;
using System.Threading.Tasks;

namespace PuntoVentas.Inventario.UI
{
	public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
	{		
		#region controladores
		/// <summary>
		/// Both constructors call iniciaControlador and then use ConexionDB from this controller.
		/// Products are added or loaded through this context and articles are queried through it,
		/// so the form's work goes through this one instance.
		/// </summary>
		ControladorGenerico<inv_articulo> controladorArticulo;
		/// <summary>
		/// This controller is separate from controladorArticulo. It is built inline with the
		/// arguments (false, true) when the form object is constructed, before either constructor
		/// body runs.
		/// </summary>
		ControladorGenerico<inv_articulo> controladorArticuloComposicion = new ControladorGenerico<inv_articulo>(false, true);
		#endregion
		#region listas
		public List<inv_articulo> articulos = new List<inv_articulo>();
		List<inv_articulo> articulosComposicion = new List<inv_articulo>();
		List<BusquedaProveedorMultiSeleccion> _listaProveedor;
		/// <summary>
		/// Both fields are public and are filled by the constructors. The new-record path creates
		/// the product and adds it to the context. The edit path loads the product by id, or
		/// reaches it through the loaded article's inv_producto.
		/// </summary>
		public inv_producto producto;
		public inv_articulo articulo;
		List<inv_articulo_imagen> imagenesArticulo = new List<inv_articulo_imagen>();
		#endregion		
		#region id's
		/// <summary>
		/// Only the edit constructor changes this, and only when it loads by article id. A new
		/// record and a product-id load leave it as Guid.Empty.
		/// </summary>
		Guid idArticulo = Guid.Empty;
		/// <summary>
		/// These three ids stay Guid.Empty until the worker task in the constructor assigns them.
		/// Both constructors wait on that task, so each id is set before the constructor goes past
		/// the wait.
		/// </summary>
		Guid tipoCalManual = Guid.Empty;
		Guid tipoCalPrecioPorm = Guid.Empty;
		Guid tipoCalUltPrecioCompra = Guid.Empty;
		List<inv_articulo> listaArtDevolverStock = new List<inv_articulo>();
		List<inv_articulo> reservarStock = new List<inv_articulo>();
		#endregion
		#region variables
		/// <summary>
		/// In the shown code only the new-record constructor sets this to true, as its last step.
		/// The edit constructor leaves it false.
		/// </summary>
		bool AsignoValor;
		bool _EsProducto;
		/// <summary>
		/// These four settings are read once for each form instance, during field initialization,
		/// before any constructor body runs. Changes made to the configuration later do not reach a
		/// form that is already open.
		/// </summary>
		bool UtilizaSKU = Configuracion.Core.Configuracion.Instancia(false).Inventario.UtilizaSku;
		bool _EditaPrecioCostoPromedio = Configuracion.Core.Configuracion.Instancia(false).Inventario.EditaCostoPromedio;
		/// <summary>
		/// VendePeso is true only when the configured scale type equals the byte value of
		/// TipoBalanza.OhausValor. Any other scale type gives false.
		/// </summary>
		bool VendePeso = Configuracion.Core.Configuracion.Instancia(true).Balanzas.TipoBalanza == (byte)TipoBalanza.OhausValor;
		int UnidadMinimaRedondeo = Configuracion.Core.Configuracion.Instancia(true).Facturacion.UnidadMinimoRedondeo;
		bool _permisoAgregarArticulo;		
		bool _permisoModificarArticulo;
		bool _permisoEliminarArticulo;
		bool _permisoModificarProducto;				
		bool _permisoAgregarPrecio;
		bool _permisoModificarPrecio;
		bool _permisoEliminarPrecio;
		/// <summary>
		/// The new-record constructor sets this when the user lacks permission to add. It then
		/// returns early, so producto, articulo, the service mode and the control texts are never
		/// set up. Code that shows the form has to check this flag.
		/// </summary>
		bool _cerrarFormulario;
		List<inv_stock_articulo_bodega> listaStockNuevo = new List<inv_stock_articulo_bodega>();
		bool _permisoAgregarSerie;
		bool _permisoModificarSerie;
		bool _permisoEliminarSerie;
        bool bodegaIncompleta;
		#endregion
		#region vencimientos
		/// <summary>
		/// The lot/expiry data uses its own controller, created inline with the arguments (true,
		/// true), apart from the article controllers.
		/// </summary>
		private ControladorGenerico<inv_lote_vencimiento> controladorLV = new ControladorGenerico<inv_lote_vencimiento>(true,true);
		List<inv_lote_vencimiento> listaLV;
		#endregion

		#region controles
		private IContainer components;
		private GroupControl grpArticulo;
		private SearchControl srhBuscaArticulo;
		private ListBoxControl lstArticulos;
		private BindingSource invarticuloBindingSource;
		private BindingSource invprecioventaBindingSource;
		private BindingSource invlibroprecioventaBindingSource;
		private BindingSource invtipocalculoprecioBindingSource;
		private BindingSource invcolorBindingSource;
		private OpenFileDialog dlgSeleccionImagen;
		private BindingSource invcompuestodetalleBindingSource;
		private GridColumn gridColumn1;
		private ToolTip toolTip1;
		private BindingSource invstockarticulobodegaBindingSource;
		private PanelControl pnlProduto;
		private SimpleButton btnAgregar;
		private SimpleButton btnEliminar;
		private SimpleButton btnDuplicar;
		private SimpleButton btnCancelar;
		private XtraTabControl tabControl;
		private XtraTabPage tabGeneral;
		private LabelControl lblArtProv;
		private MemoEdit memDescripcionArticulo;
		private LabelControl lblArtDesc;
		private SimpleButton btnEliminaImagen;
		private SimpleButton btnAgregaImagen;
		private DevExpress.XtraEditors.Controls.ImageSlider imgImagenArticulo;
		private TextEdit edtCodigoArticulo4;
		private TextEdit edtCodigoArticulo3;
		private TextEdit edtCodigoArticulo2;
		private TextEdit edtSKU;
		private LabelControl lblCodArt4;
		private LabelControl lblCodArt3;
		private LabelControl lblCodArt2;
		private LabelControl lblCodArt1;
		private XtraTabPage tabCaracteristicas;
		private SimpleButton btnAgregaStockBodega;
		private GridControl grdStockBodega;
		private GridView viewStockBodega;
		private GridColumn colBodCaract;
		private GridColumn colUbiCaract;
		private GridColumn colStockCaract;
		private GridColumn colApartCaract;
		private GridColumn colPrefCaract;
		private GridColumn colElimCaract;
		private RepositoryItemButtonEdit btnEliminaStockBodega;
		private CheckEdit chkActualizaExistencia;
		private LabelControl lblArtUniMed;
		private GridLookUpEdit clpColorArticulo;
		private GridView gridLookUpEdit1View;
		private GridColumn gridColumn9;
		private LabelControl lblColor;
		private LabelControl lblArtTalla;
		private XtraTabPage tabConfiguracion;
		private CheckEdit chkVentaAlPeso;
		private CheckEdit chkControlLotes;
		private CheckEdit chkArticuloPromocion;
		private TextEdit edMaximoDescuento;
		private CheckEdit chkGravado;
		private TextEdit edtCostoPromedio;
		private TextEdit edtPrecioCompraArticulo;
		private CustomDateEdit dtpFechaUltimaCompraArticulo;
		private LabelControl lblArtCostProm;
		private LabelControl lblArtPreComp;
		private LabelControl lblArtDescMax;
		private LabelControl lblArtUltComp;
		private XtraTabPage TabPrecios;
		private SimpleButton btnAgregarPrecio;
		private GridControl grdPrecios;
		private GridView viewListaPrecios;
		private GridColumn colPrecioPrecios;
		private GridColumn colBaseCalcPrecios;
		private GridColumn colCoef1Precios;
		private GridColumn colCoef2Precios;
		private GridColumn colRedPrecios;
		private RepositoryItemSpinEdit spnRendondeoPrecio;
		private GridColumn colSumFijPrecios;
		private GridColumn colPrecioFinal;
		private GridColumn colPrecioBase;
		private GridColumn colElimPrecios;
		private RepositoryItemButtonEdit btnEliminarPrecio;
		private XtraTabPage TabArtComp;
		private GridControl grdCompuesto;
		private GridView viewCompuestos;
		private GridColumn colElimArtComp;
		private RepositoryItemButtonEdit btnBorrarCompuesto;
		private GridColumn colCodArtComp;
		private GridColumn colDescArtComp;
		private GridColumn colCantArtComp;
		private GridColumn gridColumn13;
		private ListBoxControl lstArticuloComposicion;
		private SearchControl srhBuscaArticuloComposicion;
		private XtraTabPage TabCampAd;
		private TextEdit edtCampo3;
		private TextEdit edtCampo2;
		private TextEdit edtCampo1;
		private LabelControl lblArtAdic3;
		private LabelControl lblArtAdic2;
		private LabelControl lblArtAdic1;
		private PanelControl panelControl2;
		private SimpleButton btnCerrarForm;
		private GridLookUpEdit cmbTallaArticulo;
		private GridView viewTallas;
		private GridColumn gridColumn23;
		private GridLookUpEdit cmbUnidadMedida;
		private GridView viewUnidadMedida;
		private GridColumn gridColumn24;
		private RepositoryItemGridLookUpEdit cmbUbicacion;
		private GridView viewUbicacion;
		private GridColumn gridColumn25;
		private RepositoryItemGridLookUpEdit cmbBodega;
		private GridView viewBodega;
		private GridColumn gridColumn26;
		private RepositoryItemGridLookUpEdit cmbLibroPrecio;
		private GridView viewPrecios;
		private GridColumn gridColumn27;
		private RepositoryItemGridLookUpEdit cmbBaseCalculo;
		private GridView viewCalculo;
		private GridColumn gridColumn28;
		private PanelControl pnlProducto;
		private LabelControl lblProdColor;
		private LabelControl lblProdTalla;
		private LabelControl lblProdDep;
		private LabelControl lblProdDesc;
		private LabelControl lblRegProd;
		private LabelControl lblCodProd2;
		private LabelControl lblCodProd1;
		private LabelControl lblNombProd;
		private CustomDateEdit dtpFechaIngresoProducto;
		private MemoEdit memDescripcion;
		private TextEdit edtCodigo2;
		private TextEdit edtCodigoBarras;
		private TextEdit edtNombreProducto;
		private GridLookUpEdit cmbFamilia;
		private GridView viewDepartamentos;
		private GridColumn gridColumn20;
		private GridLookUpEdit cmbFamiliaColores;
		private GridView viewFamiliaColores;
		private GridColumn gridColumn21;
		private GridLookUpEdit cmbFamilaTallas;
		private GridView viewFamiliaTallas;
		private GridColumn gridColumn22;
		private LabelControl labelControl1;
		private XtraTabPage tabNumeroSerie;
		private LabelControl lblVerSeries;
		private LabelControl lblOrdenarSeries;
		private GridControl grdNumeroSerie;
		private GridView viewNumSeries;
		private SearchControl srhBuscaComprobante;
		private SearchControl srcBuscaNumSerie;
		private GridColumn clmNumSerie;
		private GridColumn clmBoddegaNumserie;
		private GridColumn clmNumSerieFechaCompra;
		private GridColumn clmNumSerieFacCompra;
		private GridColumn clmNumSerieMovimiento;
		private GridColumn clmComprobanteMovimiento;
		private BindingSource invseriearticuloBindingSource;
		private GridColumn clmNumSerieBorrar;
		private RepositoryItemGridLookUpEdit cmbNumSerieBodega;
		private GridView viewBodegaNumSerie;
		private BindingSource invbodegaBindingSource;
		private GridColumn gridColumn2;
		private RepositoryItemButtonEdit btnBorraNumSerie;
		private SimpleButton btnAgregaNumSerie;
		private TextEdit edtNombreArticulo;
		private LabelControl lblNombreArticulo;
		private GridControl grdProveedores;
		private BindingSource invproveedorarticuloBindingSource;
		private GridView viewProveedores;
		private GridColumn clmProveedroCodigo;
		private GridColumn clmProveedorNombre;
		private LabelControl lblArtObs;
		private MemoEdit memObservacionesArticulo;
		private GridColumn clmBorrarProveedor;
		private RepositoryItemButtonEdit btnEliminarProveedor;
		private SimpleButton btnAgregarProveedor;
		private CheckEdit chkUtilizaNumeroSerie;
		private SimpleButton btnAgregarImpuesto;
		private GridControl grdImpuestos;
		private GridView viewImpuestos;
		private BindingSource invimpuestoarticuloBindingSource;
		private GridColumn clmNombreImpuesto;
		private RepositoryItemGridLookUpEdit cmbImpuestos;
		private BindingSource parimpuestoBindingSource;
		private GridView viewListaImpuesto;
		private GridColumn clmNombreImpuestoCombo;
		private GridColumn clmPorcentajeImpuesto;
		private GridColumn clmEliminarImpuesto;
		private RepositoryItemButtonEdit btnEliminarImpuesto;
		private GridLookUpEdit cmbOrdenaSeries;
		private GridView viewOrdenamiento;
		private GridColumn clmTextOrdenar;
		private GridLookUpEdit cmbVerSeries;
		private GridView viewVistasSeries;
		private GridColumn clmVistaSeries;
		private RepositoryItemTextEdit edtCoeficientes;
		private RepositoryItemTextEdit edtImportes;
		private RepositoryItemTextEdit edtComprobanteNumSerie;
		private CheckEdit chkEstadoProducto;
		private CheckEdit chkEstadoArticulo;
		private GridView viewMovimeintoSerie;
		private GridColumn clmBodegaMovSerie;
		private GridColumn clmTipoMovMovSerie;
		private GridColumn clmFechaMovSerie;
		private GridColumn clmComprobanteMovSerie;
		private CustomColorEdit clpColor;
		private CheckEdit chkArticuloPresentacion;
		private CheckEdit chkArticuloCompuesto;
		private XtraTabPage tabPresentacion;
		private GroupControl grpPresentacion;
		private SpinEdit edtCantidadPresentacion;
		private LabelControl lblNombreArtPresentacion;
		private LabelControl lblCodigoArtPresentacion;
		private LabelControl lblCantidadPresentacion;
		private LabelControl lblNombrePresentacion;
		private LabelControl lblCodigoPresentacion;
		private CheckEdit chkActualizaPrecioCompraPresentacion;
		private ListBoxControl lstListaArtPresentacion;
		private SearchControl srhBuscaArticuloPresentacion;
		private CheckEdit chkReservaStockCompuesto;
		private XtraTabPage tabLotesVencimiento;
		private SimpleButton btnAgregarVencimiento;
		private GridLookUpEdit cmbVerVencimiento;
		private GridView viewTipoVistaLote;
		private LabelControl lblVerVencimiento;
		private GridControl grdVencimientos;
		private BindingSource invlotevencimientoBindingSource;
		private GridView viewLotesVencimiento;
		private GridColumn clmCodigoLoteVencimiento;
		private GridColumn clmNombreLoteVencimiento;
		private GridColumn clmFechaLoteVencimiento;
		private GridColumn clmCantidadInicialVencimiento;
		private GridColumn clmCantidadActualVencimiento;
		private GridColumn clmBorrarVencimiento;
		private SearchControl srhBuscaLoteVencimiento;
		private RepositoryItemButtonEdit btnEliminarLote;
		private RepositoryItemTextEdit edtTextoLoteVencimiento;
		private RepositoryItemTextEdit edtCantidadLoteVencimiento;
		private GridColumn gridColumn3;
		private RepositoryItemTextEdit edtCantidadCompuesto;
		private GridColumn colPrecioUnitarioArtComp;
		private GridColumn colTotalArtComp;
		private RepositoryItemTextEdit edtPrecioUnitarioCom;
		private RepositoryItemTextEdit edtPorcImpuesto;
		private GridColumn clmAplicaCompraImpuesto;
		private RepositoryItemCheckEdit chkAplicaCompraImpuesto;
		private TextEdit edtCantidadReponer;
		private LabelControl lblCantidadReponer;
		private TextEdit edtPedidoMinimo;
		private LabelControl lblPedidoMinimo;
		private RepositoryItemTextEdit repositoryItemTxtStock;
		private RepositoryItemTextEdit repositoryItemTxtCantApartados;
		private RepositoryItemTextEdit repositoryItemTxtCantPrefactura;
		private RepositoryItemHyperLinkEdit repositoryItemHyperLinkComprobante;
		private GridColumn clmBodegaLoteVencimiento;
		private RepositoryItemGridLookUpEdit cmbBodegasLotes;
		private GridView viewBodegasLotesVencimiento;
		private GridColumn gridColumn4;
		private CheckEdit chkLotesExistencia;
		private CheckEdit chkActualizaPrecio;
		public SimpleButton btnAceptar;
		#endregion

		#region Características
		string _ProductoServicio;
		string _ArticuloServicio;
		string _ArticulosServicios;		
		bool PermiteAgregaSerie = true;
		
		bool _modoSer;
		/// <summary>
		/// The setter stores the flag and then picks the three display strings. For example, true
		/// sets both the product text and the article text to the singular service string, and the
		/// plural to the plural service string. False uses the product, article and articles
		/// strings. The setter does not update any control by itself.
		/// </summary>
		public bool _ModoServicio
		{
			get { return _modoSer; }
			set 
			{ 
				_modoSer = value; 
				if (_modoSer)
				{
					_ProductoServicio = StringFormsUtil._invTextServicio;
					_ArticuloServicio = StringFormsUtil._invTextServicio;
					_ArticulosServicios = StringFormsUtil._invTextServicios;
				}
				else
				{
					_ProductoServicio = StringFormsUtil._invTextProducto;
					_ArticuloServicio = StringFormsUtil._invTextArticulo;
					_ArticulosServicios = StringFormsUtil._invTextArticulos;
				}
			}
		}
		#endregion
		/// <summary>
		/// The servicio flag decides both the form's mode and the stored prd_servicio_boo of the
		/// new product.
		/// </summary>
		public FrmFichaArticulo(Boolean servicio)
        {
			iniciaControlador();

			// Here InitializeComponent runs before the worker task, after the controller is set
			// up. In the edit constructor it runs only on the valid-id path.
			InitializeComponent();

            // The three price-calculation ids are filled on a worker thread, and the constructor
            // waits for it to finish before going on. The task uses controladorArticulo.ConexionDB,
            // so waiting keeps the UI thread off that context meanwhile.
            Task.Run(() =>
            {
                tipoCalManual = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.Manual, controladorArticulo.ConexionDB);
                tipoCalPrecioPorm = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.PrecioPorMayor, controladorArticulo.ConexionDB);
                tipoCalUltPrecioCompra = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.UltimoPrecioCompra, controladorArticulo.ConexionDB);
            }).Wait();

			// Permissions are loaded and checked before any product is created. A denied user gets
			// an alert, and nothing is added to the data context.
			cargarPermisos();
			if (!_permisoAgregarArticulo)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertSinPermisoAgregar, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
				_cerrarFormulario = true;
				return;
			}
			
			// The mode is set before AsignarTextosAControles runs, matching the order used in the
			// edit constructor.
			formularioModoServicio(servicio);
			AsignarTextosAControles();

			_EsProducto = true;
			// The new product gets the current date and time as its entry date and a state of 1.
			// Convert.ToByte maps servicio true to 1 and false to 0. For example, new
			// FrmFichaArticulo(true) stores 1.
			producto = new inv_producto();
			producto.prd_fecha_ingreso_tmp = DateTime.Now;
			producto.prd_estado_boo = 1;
			producto.prd_servicio_boo = Convert.ToByte(servicio);
			// Adding the product to the context's inv_producto set lets Entity Framework track it
			// as a new entity. It is inserted when that context saves changes.
			controladorArticulo.ConexionDB.inv_producto.Add(producto);

			// This runs after the product is attached and before the article check.
			cargaValoresGenerales();
			// A new article is created here only if articulo is still null after
			// cargaValoresGenerales. The state checkbox then shows it as active only when
			// art_estado_boo equals 1 after agregarArticulo has run.
			if(articulo == null)
			{
				articulo = new inv_articulo();
				agregarArticulo(articulo);
				chkEstadoArticulo.Checked = articulo.art_estado_boo == 1;
			}

			// Setting this flag is the last step of a successful new-record construction.
			AsignoValor = true;
		}
        /// <summary>
        /// The meaning of id depends on EsProducto. When EsProducto is true, id is matched against
        /// prd_id_idt. Otherwise it is matched against art_id_idt, and the product comes from the
        /// article. The price-calculation lookup runs before the id is checked, so it also runs for
        /// Guid.Empty.
        /// </summary>
        public FrmFichaArticulo(Guid id, bool EsProducto)
        {
			iniciaControlador();
            Task.Run(() =>
            {
                tipoCalManual = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.Manual, controladorArticulo.ConexionDB);
                tipoCalPrecioPorm = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.PrecioPorMayor, controladorArticulo.ConexionDB);
                tipoCalUltPrecioCompra = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.UltimoPrecioCompra, controladorArticulo.ConexionDB);
            }).Wait();

            // Guid.Empty is rejected: the form is closed and KeyNotFoundException is thrown, so
            // the caller never gets a form instance.
            if (id != Guid.Empty)
            {
                // _EsProducto follows the caller here, while the new-record constructor always
                // sets it to true.
                _EsProducto = EsProducto;				
                // Controls and permissions are set up only for a non-empty id, before any data is
                // loaded.
                InitializeComponent();
                cargarPermisos();
                if (EsProducto)
                {                    
                    // FirstOrDefault gives null for an unknown product id; the check below closes
                    // the form in that case.
                    producto = controladorArticulo.ConexionDB.inv_producto.Where(p => p.prd_id_idt == id).FirstOrDefault();
                }
                else
                {
                    // Include loads the article's inv_producto in the same query, so the producto
                    // assignment below needs no second lookup. FirstOrDefault gives null when no
                    // article has this id.
                    articulo = controladorArticulo.GetFuenteDatos().Where(a => a.art_id_idt == id).Include(a => a.inv_producto).FirstOrDefault();
                    if (articulo == null)
                    {
                        // Close is called and then the exception propagates out of the
                        // constructor. The caller gets KeyNotFoundException instead of a form.
                        Close();
                        throw new System.Collections.Generic.KeyNotFoundException();
                    }
                    // The product comes from the article's navigation property. If that is null,
                    // the check below closes the form and throws.
                    producto = articulo.inv_producto;
                    idArticulo = articulo.art_id_idt;
                }

                // This one check covers both paths: an unknown product id, and an article without
                // a related product.
                if (producto == null)
                {
                    Close();
                    throw new System.Collections.Generic.KeyNotFoundException();
                }
                // Service mode comes from the stored product. Only a prd_servicio_boo of 1 selects
                // it; 0, or any other value, selects product mode.
                formularioModoServicio(producto.prd_servicio_boo == 1);
                AsignarTextosAControles();
                // The same sequence as the new-record constructor follows, mode, then texts, then
                // general values, but with no article being created afterward.
                cargaValoresGenerales();				
            }
            else
            {
                Close();
                throw new System.Collections.Generic.KeyNotFoundException();
            }
        }
	}
}
