/*
 * Loads the advanced settings records for inventory, purchases, sales, documents and scales from
 * the data context into one configuration section, with one row per table. The constructor runs
 * every loader in a fixed order. Purchases, sales, documents and scales each take the first row of
 * their table, or create and add one when the table is empty, and hand it to a BindingSource.
 * Inventory is copied into its controls by hand instead. Control changes are then copied back to
 * that entity by GuardaDatosTemporalesInventario, which does nothing while the cargandoInventario
 * flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Configuracion.Models;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using con_avanzadas_facturacion = PuntoVentas.EntidadesAccesoDatos.con_avanzadas_facturacion;
using con_avanzadas_compras = PuntoVentas.EntidadesAccesoDatos.con_avanzadas_compras;
using con_avanzadas_ventas = PuntoVentas.EntidadesAccesoDatos.con_avanzadas_ventas;
using con_avanzadas_documentos = PuntoVentas.EntidadesAccesoDatos.con_avanzadas_documentos;
using con_avanzadas_balanzas=PuntoVentas.EntidadesAccesoDatos.con_avanzadas_balanzas;
using con_avanzada_inventario = PuntoVentas.EntidadesAccesoDatos.con_avanzada_inventario;

namespace PuntoVentas.Configuracion.UI.Secciones {
    internal partial class Avanzadas : SeccionConfiguracion {
        /// <summary>
        /// Holds the section built by the last call to Instancia; each call replaces it with a new
        /// instance.
        /// </summary>
        private static Avanzadas instancia;
        private con_avanzada_inventario inventario;
        private con_avanzadas_facturacion configFacturacion;
        private con_avanzadas_compras configCompras;
        private con_avanzadas_ventas configVentas;
        private con_avanzadas_documentos configDocumentos;
        private con_avanzadas_balanzas configBalanzas;
        private FormularioBusquedaGenerico<Vendedor> formularioSeleccionVendedor;
        private List<Vendedor> listaVendedores;
        private Vendedor vendedorDefecto;
        /// <summary>
        /// Seller code kept as a string constant.
        /// </summary>
        private const string CODIGO_VENDEDOR_DEFECTO = "0";
        private bool _mostrado;
        public bool _balanzasMalo;

        /// <summary>
        /// Builds a new section on every call, so all the loaders in the constructor run again and
        /// re-read the data context; it does not return an earlier instance.
        /// </summary>
        public static Avanzadas Instancia(CYLERIXEntities conexion)
        {
            instancia=new Avanzadas(conexion);
            return instancia;
        }
        /// <summary>
        /// Bindings from the document settings source to its MontoCorriente and MontoMora
        /// properties, built in CargarControles with OnValidation mode, so a value reaches the
        /// source only when its control validates.
        /// </summary>
        Binding _bindMontoCorriente;
        Binding _bindMontoMora;
        /// <summary>
        /// Starts true so that CheckedChanged handlers fired before and during
        /// CargarDatosInventario cannot write half-loaded control values into the inventory entity.
        /// </summary>
        bool cargandoInventario = true;
        bool _documentosCargados;

        private IContainer components;
        private PanelControl panelControl1;
        private XtraTabControl xtcPrincipal;
        private XtraTabPage xpInventario;
        private XtraTabPage xpCompras;
        private XtraTabPage xpFacturacion;
        private XtraTabPage xpBalanzas;
        private XtraTabPage xpVentas;
        private XtraTabPage xpEmail;
        private TextEdit edtPuerto;
        private TextEdit edtCorreo;
        private TextEdit edtContrasena;
        private TextEdit edtUsuario;
        private TextEdit edtServidor;
        private CheckEdit chkSSL;
        private LabelControl lblPuerto;
        private LabelControl lblUsuario;
        private LabelControl lblContrasena;
        private LabelControl lblCorreo;
        private LabelControl lblServidor;
        private TextEdit edtTitulo3;
        private TextEdit edtTitulo2;
        private TextEdit edtTitulo1;
        private GridLookUpEdit cmbLibroPrecios;
        private GridView viewLibroPrecio;
        private GridLookUpEdit cmbTipodCosto;
        private GridView viewTipos;
        private LabelControl lblLibroPrecio;
        private LabelControl lblTitulo3;
        private LabelControl lblTitulo2;
        private LabelControl lblTitulo1;
        private LabelControl lblTipoCosto;
        private CheckEdit chkRebajaComposicion;
        private CheckEdit chkGeneraCodigoArticulo;
        private CheckEdit chkOcultaStockCero;
        private CheckEdit chkMostrarArticulosInactivos;
        private CheckEdit chkPermiteRepeticionCodigo;
        private BindingSource invlibroprecioventaBindingSource;
        private GridColumn clmNombreLibro;
        private GridColumn clmNombreTipo;
        private XtraTabControl tabcontrolFacturacion;
        private XtraTabPage tabpage1;
        private XtraTabPage tabpage2;
        private XtraTabPage tabpage3;
        private CheckEdit chkUtilizarEscaner;
        private CheckEdit chkActualizarExistencias;
        private CheckEdit chkVerificarExistencias;
        private RadioGroup rdgrpVendedor;
        private LabelControl lblCantidadMaximaLineas;
        private SpinEdit edtCantidadMaximaLineas;
        private LabelControl lblDiasApartados;
        private SpinEdit edtDiasApartados;
        private LabelControl lblCantidadMaximaPrefacturaProforma;
        private SpinEdit edtMaximaProformaPrefactura;
        private LabelControl lblDiasPrefacturas;
        private SpinEdit edtDiasPrefacturas;
        private CheckEdit chkMantenerArticulosCargados;
        private CheckEdit chkMultiplesMonedas;
        private CheckEdit chkPagoCredito;
        private CheckEdit chkVariasTarjetas;
        private CheckEdit chkSoloEfectivo;
        private CheckEdit chkMultiplesFacturas;
        private CheckEdit chkLineasIV;
        private CheckEdit chkRedondearTotal;
        private CheckEdit chkActivarImpresionRapida;
        private CheckEdit chkMostrarProformasFacturadas;
        private CheckEdit chkMantenerTipoDocumento;
        private CheckEdit chkPermitirRefacturarAnular;
        private CheckEdit chkOrdenarLineas;
        private CheckEdit chkMostrarComposicion;
        private CheckEdit chkEliminaLineaFactura;
        private CheckEdit chkFacturarArticulosCero;
        private CheckEdit chkImprimirMultimonedas;
        private CheckEdit chkAcumularRenglones;
        private PanelControl pnlRedondeo;
        private LabelControl lblValorResultado;
        private LabelControl lblIngresarValor;
        private LabelControl lblUnidadMinima;
        private SpinEdit edtUnidadMinima;
        private LabelControl lblDecimales;
        private SpinEdit edtDecimales;
        private BindingSource bsFacturacion;
        private SimpleButton btnElegirVendedor;
        private TextEdit edtVendedor;
        private XtraTabPage xpDocumentos;
        private XtraTabPage xpClientes;
        private CheckEdit chkAlmacenaPrecioDescuentos;
        private CheckEdit chkAcumulaReglones;
        private BindingSource bsCompras;
        private BindingSource bsVentas;
        private PanelControl panelControl2;
        private LabelControl lblVendedor;
        private LabelControl lblVentas;
        private CheckEdit chkUsaBaseCalculoComisionIVI;
        private CheckEdit chkMuestraVentaUsuarioLog;
        private CheckEdit chkAplicaDescProntoPago;
        private BindingSource bsDocumentos;
        private CheckEdit chkMuestraCuentasCobrarMultiMon;
        private LabelControl lblRecibos;
        private LabelControl lblCuentas;
        private CheckEdit chkArticulosGravados;
        private CheckEdit chkMostrarCostoArticulosEntradasSalidas;
        private CheckEdit chkSku;
        private LabelControl lblMonto;
        private TextEdit edtIngresarValor;
        private CheckEdit chkCreaApartadosS1erAbono;
        private BindingSource facfrecuenciacuotaBindingSource;
        private PanelControl panelControl3;
        private GridLookUpEdit cmbPeriodoInteresMora;
        private GridView gridView7;
        private GridColumn gridColumn16;
        private TextEdit edtPorcentajeMora;
        private TextEdit edtMontoMora;
        private LabelControl lblInteresMora;
        private RadioGroup radioInteresMora;
        private PanelControl panelControl4;
        private GridLookUpEdit cmbPeropdpInteresCorriente;
        private GridView gridView6;
        private GridColumn gridColumn13;
        private TextEdit edtMontoCorriente;
        private TextEdit edtPorcentajeCorriente;
        private RadioGroup radiointeresCorriente;
        private LabelControl lblinteresCorriente;
        private CheckEdit chkMuestraCuentasPagarMultiMon;
        private BindingSource bsBalanzas;
        private Panel panel1;
        private CheckEdit chkUtilizaBalanza;
        private PanelControl pnlBalanza;
        private RadioGroup rgTipoTicket;
        private LabelControl lblCodigoIncluye;
        private LabelControl labelControl7;
        private SpinEdit spnDecimalesP;
        private SpinEdit spnPosicionArticulo;
        private SpinEdit spnCantidadDigitosArticulo;
        private SpinEdit spnPosicionDigitosP;
        private SpinEdit spnCantidadDigitosP;
        private SpinEdit spnCantidadDigitosTicket;
        private LabelControl lblDecimalesP;
        private LabelControl lblPosicionDigitosArticulo;
        private LabelControl lblPosicionDigitosP;
        private LabelControl lblCantidadDigitosArticulo;
        private LabelControl lblCantidadDigitosP;
        private LabelControl lblCantidadDigitosTicket;
        private LabelControl lblEjemploPrecioPeso;
        private LabelControl lblEjemploCodArt;
        private LabelControl lblEjemploCodigo;
        private LabelControl lblTextEjemploCodArt;
        private LabelControl lblTextEjemploPrecioPesoArt;
        private LabelControl lblTextEjemploCodigo;
        private CheckEdit chkMuestraRedondeo;
        private BindingSource configuracionGeneralBindingSource;
        private CheckEdit chkRecibosAbonosManuales;
        private CheckEdit chkEditarCostoPromedio;
        private CheckEdit chkNombreArticuloRepetido;
        private CheckEdit chkTallasColoresExcel;
        private Label label1;

        /// <summary>
        /// Calls the loaders in order. CargarControles prepares editors and masks first. The data
        /// loaders then fill the binding sources and controls. The SKU rule runs after
        /// CargarDatosInventario, because it reads the chkSku value that loader sets.
        /// </summary>
        public Avanzadas(CYLERIXEntities conexion)
            : base(conexion)
        {
            InitializeComponent();
            CargarControles();
            CargaDatosConfiguracion();
            CargarDatosConfinguracionFacturacion();
            IncializarFormularioSelecionVendedor();
            CargaRegistroCompras();
            AsignarTextoControles();
            CargarDatosInventario();
            CargaRegistroVentas();
            CargarRegistroDocumentos();
            CargarRegistroBalanzas();
            // Automatic code generation can only be toggled while SKU use is checked. For example,
            // a stored avi_utiliza_sku_boo of 0 leaves chkGeneraCodigoArticulo disabled.
            chkGeneraCodigoArticulo.Enabled = chkSku.Checked;
            OcultarTabs();
        }

        /// <summary>
        /// Loads the scales settings row, or creates one when the table has none, and binds it to
        /// bsBalanzas. It then applies the dependent UI state by hand.
        /// </summary>
        private void CargarRegistroBalanzas()
        {
            // Detaches the EditValueChanging handler before binding, so assigning the data source
            // does not run it. Removing a handler that was never attached has no effect.
            chkUtilizaBalanza.EditValueChanging -= chkUtilizaBalanza_EditValueChanging;
            // Only the first row is used. Any extra rows in the table are ignored.
            configBalanzas = ConexionDB.con_avanzadas_balanzas.FirstOrDefault();
            if (configBalanzas == null) {
                // Create builds a new entity and Add makes the context track it as a new row. The
                // rest of this section then edits that tracked instance.
                configBalanzas = ConexionDB.con_avanzadas_balanzas.Create();
                ConexionDB.con_avanzadas_balanzas.Add(configBalanzas);
            }
            bsBalanzas.DataSource = configBalanzas;

            // Invokes the change handler directly with null sender and arguments. This applies its
            // effect for the value just loaded, so the handler must not depend on either argument.
            chkUtilizaBalanza_EditValueChanged(null, null);
            ActualizaMaximosValoresBalanza();
            
        }

        /// <summary>
        /// Loads or creates the document settings row, fills missing interest types, and binds the
        /// frequency list and the row. The defaults are set before binding, so the radio groups
        /// never start on a null value.
        /// </summary>
        private void CargarRegistroDocumentos() {
            configDocumentos = ConexionDB.con_avanzadas_documentos.FirstOrDefault();
            if (configDocumentos == null) {
                configDocumentos = ConexionDB.con_avanzadas_documentos.Create();
                ConexionDB.con_avanzadas_documentos.Add(configDocumentos);
            }
            // A null current-interest type becomes 1. A row that already has a value keeps it.
            if (!configDocumentos.ado_tipo_interes_corriente_cte.HasValue) {
                configDocumentos.ado_tipo_interes_corriente_cte = 1;
            }
            if (!configDocumentos.ado_tipo_interes_mora_cte.HasValue) {
                configDocumentos.ado_tipo_interes_mora_cte = 1;
            }
            // Materializes every fac_frecuencia_cuota row as the list behind both interest-period
            // lookups. The list is loaded once here and is not refreshed later.
            facfrecuenciacuotaBindingSource.DataSource = ConexionDB.fac_frecuencia_cuota.ToList();
            bsDocumentos.DataSource = configDocumentos;
        }



        /// <summary>
        /// Same first-row-or-create pattern as purchases, bound to bsVentas.
        /// </summary>
        private void CargaRegistroVentas() {
            configVentas = ConexionDB.con_avanzadas_ventas.FirstOrDefault();
            if (configVentas == null) {
                configVentas = ConexionDB.con_avanzadas_ventas.Create();
                ConexionDB.con_avanzadas_ventas.Add(configVentas);
            }
            bsVentas.DataSource = configVentas;
        }

        /// <summary>
        /// Loads the first purchases settings row, or creates and adds one, and binds it to
        /// bsCompras for two-way editing.
        /// </summary>
        private void CargaRegistroCompras() {
            configCompras = ConexionDB.con_avanzadas_compras.FirstOrDefault();
            if (configCompras == null) {
                configCompras = ConexionDB.con_avanzadas_compras.Create();
                ConexionDB.con_avanzadas_compras.Add(configCompras);
            }
            bsCompras.DataSource = configCompras;
        }

        /// <summary>
        /// Sets up lookups, grid styling, input masks and sample-label fonts, and decides which
        /// controls are visible or enabled. It runs before any data loader, so the masks are
        /// already in place when bound values arrive.
        /// </summary>
        private void CargarControles() {
            cmbLibroPrecios.MejorTamanoColumna();
            cmbTipodCosto.MejorTamanoColumna();
            
            viewLibroPrecio.PintarLineas();
            viewTipos.PintarLineas();
            cmbTipodCosto.MejorTamanoColumna();
            cmbLibroPrecios.MejorTamanoColumna();
            // Amount mask on the rounding value entry. The mask helpers are applied to each editor
            // separately.
            MascarasUtil.AplicaMascaraImporte(edtIngresarValor);
            // The rounding decimals spinner cannot go above the number of amount decimals set in
            // the general customization settings.
            edtDecimales.Properties.MaxValue = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Personalizar.CantidadDecimalesMonto;

            cmbPeropdpInteresCorriente.MejorTamanoColumna();
            cmbPeriodoInteresMora.MejorTamanoColumna();

            MascarasUtil.AplicaMascaraImporte(edtMontoCorriente);
            MascarasUtil.AplicaMascaraImporte(edtMontoMora);

            MascarasUtil.AplicaMascaraPorcentaje(edtPorcentajeCorriente);
            MascarasUtil.AplicaMascaraPorcentaje(edtPorcentajeMora);
            MascarasUtil.AplicaMascaraCorreo(edtUsuario);
            MascarasUtil.AplicaMascaraCorreo(edtCorreo);
            
            _bindMontoCorriente = new Binding("Text", bsDocumentos, "MontoCorriente", false, DataSourceUpdateMode.OnValidation);
            _bindMontoMora = new Binding("Text", bsDocumentos, "MontoMora", false, DataSourceUpdateMode.OnValidation);
            // The pre-invoice days label and editor are shown only when the license version enum,
            // cast to int, is 20 or higher.
            lblDiasPrefacturas.Visible = edtDiasPrefacturas.Visible = (int)VersionPV7.VersionLic >= 20;
            // Enlarges the sample labels to 1.6 times the current font size, in bold. For example,
            // an 8.25 pt font becomes 13.2 pt. All three labels then share that one Font instance.
            lblEjemploCodigo.Font = lblEjemploPrecioPeso.Font = new Font(lblEjemploPrecioPeso.Font.FontFamily, lblEjemploPrecioPeso.Font.Size * 1.6f, FontStyle.Bold);
            lblEjemploCodArt.Font = lblEjemploCodigo.Font = lblEjemploPrecioPeso.Font;
            lblEjemploCodigo.ForeColor = lblEjemploPrecioPeso.ForeColor = Color.FromArgb(200, 40, 5);
            lblEjemploCodArt.ForeColor = lblEjemploCodigo.ForeColor;
            // Reads the inventory row a second time, only to check its alternative Excel load
            // flag.
            con_avanzada_inventario existeExcel = new ControladorGenerico<con_avanzada_inventario>(ConexionDB).GetFuenteDatos().FirstOrDefault();
            // Code repetition can be toggled when there is no inventory row yet, or when
            // avi_carga_alternativa_excel_boo is 0. Any other value disables the checkbox.
            chkPermiteRepeticionCodigo.Enabled = existeExcel!=null?existeExcel.avi_carga_alternativa_excel_boo == 0 :true;

        }
       
     
      

       
        /// <summary>
        /// Fills the cost-type lookup and the active price books, loads or creates the inventory
        /// row, and copies each field into its control. This runs with cargandoInventario set, so
        /// the copy back does not fire.
        /// </summary>
        private void CargarDatosInventario()
        {
            List<object> lista = new List<object>();
            // Cost-type choices are anonymous objects whose Valor, 1 or 2, matches what is stored
            // in avi_tipo_costo_salidas_cte.
            lista.Add(new { Nombre = StringFormsUtil._conOpcCostPromedio, Valor = 1 });
            lista.Add(new { Nombre = StringFormsUtil._conOpcUltimoPrecioCompra, Valor = 2 });
            cmbTipodCosto.Properties.DataSource= lista ;
            // Only price books with lpv_estado_boo equal to 1 are offered, sorted by name. A
            // stored lpv_id_idt that points to an inactive book has no matching row in the lookup.
            invlibroprecioventaBindingSource.DataSource= new ControladorGenerico<inv_libro_precio_venta>(ConexionDB).GetFuenteDatos()
                .Where(l => l.lpv_estado_boo == 1)
                .OrderBy(l => l.lpv_nombre_nbr).ToList();
            inventario = new ControladorGenerico<con_avanzada_inventario>(ConexionDB).GetFuenteDatos().FirstOrDefault();

            if (inventario == null)
            {
                string mensaje;
                // When no row exists, CrearEntrada supplies one. Its out message is not checked,
                // so the code continues with whatever entity it returns.
                inventario = new ControladorGenerico<con_avanzada_inventario>(ConexionDB).CrearEntrada(out mensaje);
            }
            cargandoInventario = true;
            // Byte flags are treated as checked only when equal to 1. A stored 2 shows as
            // unchecked.
            chkPermiteRepeticionCodigo.Checked = inventario.avi_no_repite_codigo_2_3_articulos_boo == 1;
            chkMostrarArticulosInactivos.Checked = inventario.avi_muestra_articulo_inactivo_boo == 1;
            chkOcultaStockCero.Checked = inventario.avi_oculta_articulo_stock_cero_boo == 1;  
            chkGeneraCodigoArticulo.Checked = inventario.avi_genera_codigo_automatico_boo == 1;  
            chkRebajaComposicion.Checked = inventario.avi_rebaja_composicion_entradas_boo == 1;
            chkEditarCostoPromedio.Checked = inventario.avi_editar_precio_costo_promedio_boo == 1;
            chkNombreArticuloRepetido.Checked = inventario.avi_nombre_articulo_repetido_boo == 1;
            chkTallasColoresExcel.Checked = inventario.avi_inlcuye_tallas_colores_excel_boo == 1;

            cmbTipodCosto.EditValue = inventario.avi_tipo_costo_salidas_cte;
            edtTitulo1.Text = inventario.avi_titulo_campo_adicional_1_nbr;
            edtTitulo2.Text = inventario.avi_titulo_campo_adicional_2_nbr;
            edtTitulo3.Text = inventario.avi_titulo_campo_adicional_3_nbr;
            cmbLibroPrecios.EditValue = inventario.lpv_id_idt;
            // These three flags use Convert.ToBoolean instead of comparing to 1, so any nonzero
            // byte counts as checked. For example, a stored 2 shows as checked here.
            chkMostrarCostoArticulosEntradasSalidas.Checked = Convert.ToBoolean(inventario.avi_muestra_costo_entrada_salida_boo);
            chkArticulosGravados.Checked = Convert.ToBoolean(inventario.avi_articulo_gravado_boo);
            chkSku.Checked = Convert.ToBoolean(inventario.avi_utiliza_sku_boo);


            // Cleared only after every control holds its loaded value. From here on, control
            // changes are copied into the entity.
            cargandoInventario = false;
        }

        /// <summary>
        /// Copies every inventory control back onto the tracked inventory entity, not only the one
        /// that changed. It is skipped while cargandoInventario is true.
        /// </summary>
        private void GuardaDatosTemporalesInventario()
        {
            if (!cargandoInventario)
            {
               // Convert.ToByte maps a checked box to 1 and an unchecked box to 0. A nonzero flag
               // read through Convert.ToBoolean is therefore rewritten as 1.
               inventario.avi_no_repite_codigo_2_3_articulos_boo = Convert.ToByte(chkPermiteRepeticionCodigo.Checked);
               inventario.avi_muestra_articulo_inactivo_boo = Convert.ToByte(chkMostrarArticulosInactivos.Checked);
               inventario.avi_oculta_articulo_stock_cero_boo = Convert.ToByte(chkOcultaStockCero.Checked);
               inventario.avi_genera_codigo_automatico_boo = Convert.ToByte(chkGeneraCodigoArticulo.Checked);
               inventario.avi_rebaja_composicion_entradas_boo = Convert.ToByte(chkRebajaComposicion.Checked);
               // Convert.ToInt16 converts the lookup's EditValue, 1 or 2, to the column type. A
               // null EditValue becomes 0.
               inventario.avi_tipo_costo_salidas_cte = Convert.ToInt16(cmbTipodCosto.EditValue);
               inventario.avi_titulo_campo_adicional_1_nbr = edtTitulo1.Text;
               inventario.avi_titulo_campo_adicional_2_nbr = edtTitulo2.Text;
               inventario.avi_titulo_campo_adicional_3_nbr = edtTitulo3.Text;
               // Requires a price book to be selected, because the cast needs the EditValue to be
               // a boxed Guid.
               inventario.lpv_id_idt = (Guid)cmbLibroPrecios.EditValue;
               inventario.avi_articulo_gravado_boo = Convert.ToByte(chkArticulosGravados.Checked);
               inventario.avi_muestra_costo_entrada_salida_boo= Convert.ToByte(chkMostrarCostoArticulosEntradasSalidas.Checked);
               inventario.avi_utiliza_sku_boo= Convert.ToByte(chkSku.Checked);
               inventario.avi_editar_precio_costo_promedio_boo = Convert.ToByte(chkEditarCostoPromedio.Checked);
               inventario.avi_nombre_articulo_repetido_boo = Convert.ToByte(chkNombreArticuloRepetido.Checked);
               inventario.avi_inlcuye_tallas_colores_excel_boo = Convert.ToByte(chkTallasColoresExcel.Checked);
            }

        }

        /// <summary>
        /// Calls the shared copy routine, so a change to this one checkbox stores the current state
        /// of every inventory control.
        /// </summary>
        private void chkRebajaComposicion_CheckedChanged(object sender, EventArgs e)
        {
            GuardaDatosTemporalesInventario();
        }

       
    }
}
