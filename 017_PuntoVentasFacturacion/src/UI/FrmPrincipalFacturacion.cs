/*
 * Drives the invoicing screen: the constructor runs its setup between
 * ActivaDesactivarEventos(false) and ActivaDesactivarEventos(true), loading configuration, styles,
 * texts, the data context, this machine's register number, the search helpers and the catalogs.
 * The search helpers all share the one data context and report selections back through handlers on
 * this form, and the article searcher also receives CalculaCantidadArticuloFacturas as its stock
 * callback. Most of the logic works on _facturaSeleccionada, the selected temporary invoice
 * header. That header is refilled from a found invoice, or its lines get the client's tax
 * exemption and discount limits applied. Setup order matters because later steps read _config and
 * _conexionDatos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.Models;
using Pais = PuntoVentas.Facturacion.Models.Pais;
using PuntoVentas.FormaPago;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Centralizacion;
using System.Data;
using DevExpress.XtraEditors;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region Atributos y Propiedades
        private Configuracion.Core.Configuracion _config;
        public inv_articulo ArticuloGenerico { get; set; }
        public cli_cliente clienteContado { get; set; }
        private decimal precioArt { get; set; }
        private int servicioArt { get; set; }
        public Modulo Modulo { get; set; }
        public decimal _valorCambiario = 1;
        /// <summary>
        /// Read once when the form is built, so a different user logged in afterwards is not seen
        /// by this field.
        /// </summary>
        private Usuario _usuarioLogeado = GestorUsuarios.UsuarioLogeado;
        private List<DetalleImpuestoResumen> _listaImpuestosTipoComprobante = new List<DetalleImpuestoResumen>();
        private CYLERIXEntities _conexionDatos;
        /// <summary>
        /// Stays 1 unless AsignaCaja finds a register row for this machine's name.
        /// </summary>
        private short _numeroCaja = 1;
        public string ventaPeso = "1";
        private bool _forzarDescuentoGlobal;
        private bool controlesHabilitados;
        private bool _ComprobanteEnProceso;
        private Guid ComprobanteEnProceso = Guid.Empty;
        private string CriterioMultiple = string.Empty;
        private string ComprobanteLigaFacCaja = string.Empty;
        private string SimboloMonedaSeleccionadoFormaPago = "";
        private List<Pais> _listadoPaises;
        private List<Bodega> _listadoBodegas;
        private List<ListaPrecio> _listadoPrecios;
        private BuscadorVendedor _buscadorVendedor;
        private BuscadorArticulos _buscadorArticulo;
        private BuscadorCliente _buscadorcliente;
        private BuscadorFacturas _buscadorFacturas;
        private fac_temporal_factura_encabezado[] _listadoFacturas;
        /// <summary>
        /// Temporary invoice header that the refacturing handler and
        /// RevisaImpuestoDescuentoClientes read and change; RevisaImpuestoDescuentoClientes
        /// dereferences it and its client without a null check.
        /// </summary>
        private fac_temporal_factura_encabezado _facturaSeleccionada;
        private Guid _idBodegaSeleccionada;
        private List<TipoComprobante> _listadoTiposComprobantes;
        private bool _permisoEditarLinea;
        private bool _permisoModificarPrecio;
        private bool _permisoEliminarLineaFactura;
        private bool _permisoLimpiar;
        private FrmDetalleImpuestos formDetalleImpuesto;
        private int EjecutandoPref;
        private bool _BusquedaDesdeBoton;
        private int anterior;
        private Guid _facturaIdTemporal;
        private bool cerradoAutomatico;
        private bool CerradoPorPrefacturaExterna;
        #endregion

        #region Controles
        private IContainer components;
        private PanelControl pnlPrincipal;
        private PanelControl pnlDatos;
        private SimpleButton btnProcesar;
        private LabelControl lblCantidad;
        private SpinEdit spnCantidad;
        private LabelControl lblPorcDescuento;
        private GridControl grdControlDetalleFacturacion;
        private GridView grdDetalleFacturacion;
        private LabelControl lblPais;
        private LabelControl lblOrdenCompra;
        private TextEdit edtOrdenCompra;
        private LabelControl lblCedula;
        private TextEdit edtCedula;
        private LabelControl lblTransporte;
        private TextEdit edtTransporte;
        private LabelControl lblANombreDe;
        private TextEdit edtANombreDe;
        private PanelControl pnlCabecera;
        private LabelControl lblListaPrecio;
        private LabelControl lblBodega;
        private ImageListBoxControl imgListBoxComprobantes;
        private SimpleButton btnAnular;
        private SimpleButton btnModificarSeries;
        private SimpleButton btnNotas;
        private SimpleButton btnCambiarMoneda;
        private SimpleButton btnCambiarCobro;
        private SimpleButton btnPromocionesExistentes;
        private GridColumn grdcolCodigo;
        private GridColumn grdcolDescripcion;
        private GridColumn grdcolPrecioUnitario;
        private GridColumn grdcolCantidad;
        private GridColumn grdcolPorcDescuento;
        private GridColumn grdcolDescuento;
        private GridColumn grdcolTotal;
        private GridColumn grdcolEliminar;
        private TextEdit edtVendedor;
        private SimpleButton btnBuscarVendedor;
        private TextEdit edtCliente;
        private SimpleButton btnBuscarCliente;
        private TextEdit edtBusquedaProductoArticulo;
        private SimpleButton btBusquedaProductoArticulo;
        private ImageList imgListComprobantes;
        private BindingSource bsDetalleArticulo;
        private SpinEdit edtPorcentajeDescuento;
        private RepositoryItemButtonEdit btnEliminarDetalle;
        private GridControl grdResumen;
        private GridView grdResumenFactura;
        private GridColumn grdcolSubtotalSDFactura;
        private GridColumn grdcolDescuentoFactura;
        private GridColumn grdcolSubtotalCDFactura;
        private GridColumn grdcolImpuestosFactura;
        private GridColumn grdcolTotalFactura;
        private BindingSource bsResumenFactura;
        private BindingSource facturaGraficaBindingSource;
        private FastReport.Report rptFacturaGrafica;
        private BindingSource reporteBindingSource;
        private GridLookUpEdit cbbBodega;
        private GridView grdBodegas;
        private GridColumn grdBodegasNombre;
        private BindingSource bsBodegas;
        private BindingSource bsListaPrecios;
        private BindingSource bsPaises;
        private GridLookUpEdit cbbListaPrecio;
        private GridView grdListaPrecios;
        private GridLookUpEdit cbbPais;
        private GridView grdPaises;
        private GridColumn grdPaisesNombre;
        private GridColumn grdListaPreciosNombre;
        private GridLookUpEdit cbbTipoComprobante;
        private GridView grdComprobantes;
        private BindingSource bsComprobantes;
        private GridColumn grdcolComprobante;
        private RepositoryItemTextEdit edtPorceDescuentoDetalle;
        private RepositoryItemTextEdit repositoryItemTxtSubtotalSDFactura;
        private RepositoryItemTextEdit repositoryItemTxtDescuentoFactura;
        private RepositoryItemTextEdit repositoryItemTxtSubtotalCDFactura;
        private RepositoryItemTextEdit repositoryItemTxtImpuestosFactura;
        private RepositoryItemTextEdit repositoryItemTxtTotalFactura;
        private RepositoryItemTextEdit repositoryItemTxtPUnitario;
        private RepositoryItemTextEdit repositoryItemTxtCantidad;
        private RepositoryItemTextEdit repositoryItemTxtDescuento;
        private RepositoryItemTextEdit repositoryItemTxtTotal;
        private LabelControl lblMoneda;
        private LabelControl lblTipoCambio;
        private PanelControl pnlInfoExtra;
        private LabelControl lblCliente;
        private LabelControl lblComprobante;
        private LabelControl lblVendedor;
        private SimpleButton btnRTNhn;
        private DevExpress.XtraWaitForm.ProgressPanel prgpnlCargando;
        private GridLookUpEdit glkMonedaFe;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private LabelControl LblMonedaFe;
        private BindingSource bsMonedasFe;
        #endregion

        #region Inicializador
        public FrmPrincipalFacturacion(Modulo modulo)
            : base(modulo)
        {
            Modulo = modulo;
            //Inicializa el form
            InitializeComponent();
            // Paired with the call at the end of the constructor, so all the setup below runs
            // before events are switched back on.
            ActivaDesactivarEventos(false);
            //Inicializa las variables básicas
            InicializarConfiguracion();
            //Aplicar el estilo a controles
            AplicarEstiloControles();
            //Inicializar texto manejado por el diccionario
            AsignarTextoControles();
            //Inicializar conexion
            InicializarConexionDatos();
            // Reads _config, so it must stay after InicializarConfiguracion; it copies the
            // configured descending line order into this flag.
            _AgregarDetalleAlInicio = _config.Facturacion.OrdenaLineasDescendentemente;
            // Queries _conexionDatos, so it must run after InicializarConexionDatos.
            AsignaCaja();
            //Inicializa buscadores y gestor
            InicializaBuscadores();
            //Inicializa catalogos
            InicializacionDatos();
            //Asigna el metodo a refrescarforma la ejecución de cambiopais
            _refrescarForm = ActualizaDatosPrefactura;
            OcultarParametros();
            // Events come back on only after the catalogs are loaded and parameters hidden, so
            // filling the controls raises no change handlers.
            ActivaDesactivarEventos(true);
        }
        #endregion

        #region Metodos Privados
        //Para poder enlazar Prefactura con FormaPago se debe considerar lo siguiente:
        //El evento queda temporalmente desactivado.
        private void ActualizaDatosPrefactura()
        {
            // When an external prefactura id is set, the comprobante-change handler is rerun with
            // null sender and args, and the list box sync below is skipped.
            if (AccesoMetodosExpuestos.idPrefactura != Guid.Empty)
            {
                cbbTipoComprobante_EditValueChanged(null, null);
                return;
            }

            // Unhooking the handler lets SelectedIndex be set without firing the selection logic;
            // it is hooked again right after, even when no invoice is selected.
            imgListBoxComprobantes.SelectedIndexChanged -= imgListBoxComprobantes_SelectedIndexChanged;
            if (_facturaSeleccionada != null)
            {
                // tfe_codigo_cte is one-based while the list box index is zero-based, so code 1
                // selects index 0 and code 3 selects index 2.
                imgListBoxComprobantes.SelectedIndex = _facturaSeleccionada.tfe_codigo_cte - 1;
            }
            imgListBoxComprobantes.SelectedIndexChanged += imgListBoxComprobantes_SelectedIndexChanged;
        }
        private void AsignaCaja()
        {
            // Looks up the register row whose terminal name equals Environment.MachineName and
            // takes the first match when there are several.
            var datcaja = _conexionDatos.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).FirstOrDefault();
            if (datcaja != null)
            {
                _numeroCaja = datcaja.cnc_numero_caja_cte;
            }
        }
        private void InicializaBuscadores()
        {
            _buscadorVendedor = new BuscadorVendedor(_conexionDatos);
            _buscadorVendedor.OnElementoSeleccionado += buscadorVendedor_OnElementoSeleccinado;

            _buscadorcliente = new BuscadorCliente(_conexionDatos);
            _buscadorcliente.onelementoseleccionado += BuscadorCliente_OnelementoSeleccinado;

            _buscadorArticulo = new BuscadorArticulos(_conexionDatos);
            _buscadorArticulo.OnElementoSeleccionado += buscadorArticulo_OnElementoSeleccionado;
            // Gives the article searcher a way to compute stock through this form's
            // CalculaCantidadArticuloFacturas.
            _buscadorArticulo.CalculaStockFactura = CalculaCantidadArticuloFacturas;

        }
        /// <summary>
        /// Returns true only when the search gave a non-null data object, and false otherwise with
        /// nothing changed. On a hit it annuls the current invoice and rebuilds the selected one
        /// from the found key using the chosen price list id. It then reloads stock info for it and
        /// redraws the form.
        /// </summary>
        private bool BuscadorFacturas_OnElementoSeleccionado(Guid llave, string descripcion, object dato)
        {
            if (dato != null)
            {
                // Runs before Refacturar, so the invoice currently on screen is annulled before
                // its header object is refilled from the found one.
                AnularFacturaSeleccionada();
                AdministradorFacturas.Refacturar(llave, _conexionDatos, _facturaSeleccionada, TraerListaPrecioSeleccionado().Id);
                CargaInfoExistencias(_facturaSeleccionada, false);
                CargarDatosFactura(true);
                return true;
            }
            return false;
        }
        private fac_prefactura prefacturaSeleccionada;
        private TipoComprobante comprobanteDefault;
        private bool _flujoBusqueda = false;
        private bool _AgregarDetalleAlInicio;
        private bool inicioPrefacturaCargadaDescuento = false;
        private int cantDetallesPrectauraDescuento, contadorDetallesPrefactura;
        private bool inicioProformaCargadaDescuento;
        private int cantDetallesProformaDescuento, contadorDetallesProforma;
        /// <summary>
        /// Applies the selected client's financial data to every line of _facturaSeleccionada. The
        /// default tax rate is reduced when the client is exempt, and each line is given the
        /// client's maximum discount. For comprobantes other than prefactura or proforma, the
        /// client's default discount is then applied either to the whole invoice or only to
        /// detTemporal.
        /// </summary>
        private void RevisaImpuestoDescuentoClientes(bool DescuentoGlobal = true, fac_temporal_factura_detalle detTemporal = null)
        {
            TipoComprobante comprobanteSeleccionado = TraerTipoComprobanteSeleccionado();
            cli_cliente clienteSeleccionado = _facturaSeleccionada.cli_cliente;
            // A client with no financial record is treated as not exempt, with a 0% default
            // discount and a 100% maximum discount.
            cli_cliente_dato_financiero clienteConDato = new cli_cliente_dato_financiero();
            if (clienteSeleccionado.cli_cliente_dato_financiero.Count == 0)
            {
                clienteConDato.dfc_cliente_exento_boo = 0;
                clienteConDato.dfc_porcentaje_defecto_prc = 0;
                clienteConDato.dfc_maximo_porcentaje_descuento_permitido_prc = 100;
            }
            else
            {
                // When the client has several financial records, only the first one is used.
                clienteConDato = clienteSeleccionado.cli_cliente_dato_financiero.FirstOrDefault();
            }
            foreach (var item in _facturaSeleccionada.fac_temporal_factura_detalle)
            {
                foreach (var itemImpuesto in item.fac_temporal_impuesto)
                {
                    // Only the tax whose id matches the configured default tax is adjusted; other
                    // taxes on the line keep their rate.
                    if (itemImpuesto.imp_id_idt == Configuracion.Core.Configuracion.Instancia().Localizacion.ImpuestoPorDefecto.Id)
                    {
                        decimal impuestoExonerado = 0;
                        if (clienteConDato.dfc_cliente_exento_boo == 1)
                        {
                            // The exempt share is taken from the original rate: ImpuestoOriginal
                            // 13 with 25% to charge gives 13 × 0.25 = 3.25.
                            impuestoExonerado = itemImpuesto.ImpuestoOriginal * (clienteConDato.dfc_porcentaje_impuesto_cobrar_prc / 100);
                        }
                        // Leaves the rate to apply: 13 − 3.25 = 9.75 in that example. For a
                        // non-exempt client the share stays 0, so the rate stays at the original
                        // 13.
                        impuestoExonerado = itemImpuesto.ImpuestoOriginal - impuestoExonerado;
                        itemImpuesto.fim_porcentaje_por = impuestoExonerado;
                        // Rebuilds the tax-included unit price from the net price: 100 at 9.75%
                        // gives 100 × 1.0975 = 109.75, rounded to 2 decimals with midpoint values
                        // rounded away from zero.
                        item.PrecioUnitarioImpuestos = (Math.Round(item.tfd_precio_unitario_sin_impuesto_imp * (1 + impuestoExonerado / 100), 2, MidpointRounding.AwayFromZero));
                    }
                }
                // Set on every line, including lines with no matching tax, so later discount
                // checks use this client's limit.
                item.MaximoDescCliente = clienteConDato.dfc_maximo_porcentaje_descuento_permitido_prc;
            }
            // The default discount is applied only when the client manages discounts and has a
            // non-zero default percentage.
            if (clienteConDato.dfc_maneja_descuento_boo == 1 && clienteConDato.dfc_porcentaje_defecto_prc != 0)
            {
                // Comprobante codes are compared with the enum's GetHashCode text, which for an
                // int-based enum is its numeric value.
                if (!comprobanteSeleccionado.Codigo.Equals(TiposComprobante.EmitirPrefactura.GetHashCode().ToString())
                    && !comprobanteSeleccionado.Codigo.Equals(TiposComprobante.EmitirProforma.GetHashCode().ToString())
                    && !comprobanteSeleccionado.Codigo.Equals(TiposComprobante.EmitirProforma.GetHashCode().ToString()))
                {
                    if (DescuentoGlobal)
                    {
                        // The flag is raised only around this call and lowered right after it.
                        _forzarDescuentoGlobal = true;
                        AplicarPorcentajeDescuentoGlobal(clienteConDato.dfc_porcentaje_defecto_prc);
                        _forzarDescuentoGlobal = false;
                    }
                    else
                    {
                        // Per-line path: the default discount goes to detTemporal alone, which
                        // must be non-null once DetalleAsignado is true.
                        MaximoDescuentoSuperadoArg descuentoArg = new MaximoDescuentoSuperadoArg();
                        if (_facturaSeleccionada.DetalleAsignado)
                        {
                            // The check runs only when the line's permitted maximum differs from
                            // its last authorized percentage and is below the client's maximum.
                            // With permitted 10, last authorized 5 and client maximum 20, the
                            // check runs. With permitted 10 and last authorized 10, it is skipped.
                            bool activarValidacion = detTemporal.MaximoDescuentoPermitido != detTemporal.UltimoPorcentajeAutorizado ? detTemporal.MaximoDescuentoPermitido < clienteConDato.dfc_maximo_porcentaje_descuento_permitido_prc : false;
                            if (activarValidacion)
                            {
                                // The handler receives a fresh argument object, and its Autorizado
                                // value decides the branch below.
                                OnMaximoDescuentoSuperado(null, descuentoArg);
                            }
                            // The client default is used when it was authorized or no check was
                            // needed. Otherwise the line is capped at its own permitted maximum.
                            if (descuentoArg.Autorizado || !activarValidacion)
                            {
                                detTemporal.tfd_porcentaje_descuento_prc = clienteConDato.dfc_porcentaje_defecto_prc;
                            }
                            else
                            {
                                detTemporal.tfd_porcentaje_descuento_prc = detTemporal.MaximoDescuentoPermitido;
                            }
                            // Refreshes the detail grid so the changed line percentage shows at
                            // once.
                            grdDetalleFacturacion.RefreshData();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
