namespace PuntoVentas.Configuracion.UI.Secciones {
    using PuntoVentas.Configuracion;
    using PuntoVentas.Configuracion.Properties;
    
    
    internal partial class Avanzadas {
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xpInventario = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.chkTallasColoresExcel = new DevExpress.XtraEditors.CheckEdit();
            this.chkNombreArticuloRepetido = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditarCostoPromedio = new DevExpress.XtraEditors.CheckEdit();
            this.chkSku = new DevExpress.XtraEditors.CheckEdit();
            this.chkArticulosGravados = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostrarCostoArticulosEntradasSalidas = new DevExpress.XtraEditors.CheckEdit();
            this.edtTitulo3 = new DevExpress.XtraEditors.TextEdit();
            this.edtTitulo2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTitulo1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbLibroPrecios = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewLibroPrecio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreLibro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipodCosto = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewTipos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblLibroPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCosto = new DevExpress.XtraEditors.LabelControl();
            this.chkRebajaComposicion = new DevExpress.XtraEditors.CheckEdit();
            this.chkGeneraCodigoArticulo = new DevExpress.XtraEditors.CheckEdit();
            this.chkOcultaStockCero = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostrarArticulosInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermiteRepeticionCodigo = new DevExpress.XtraEditors.CheckEdit();
            this.xpCompras = new DevExpress.XtraTab.XtraTabPage();
            this.chkMuestraCuentasPagarMultiMon = new DevExpress.XtraEditors.CheckEdit();
            this.bsDocumentos = new System.Windows.Forms.BindingSource(this.components);
            this.chkAlmacenaPrecioDescuentos = new DevExpress.XtraEditors.CheckEdit();
            this.bsCompras = new System.Windows.Forms.BindingSource(this.components);
            this.chkAcumulaReglones = new DevExpress.XtraEditors.CheckEdit();
            this.xpFacturacion = new DevExpress.XtraTab.XtraTabPage();
            this.tabcontrolFacturacion = new DevExpress.XtraTab.XtraTabControl();
            this.tabpage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkCreaApartadosS1erAbono = new DevExpress.XtraEditors.CheckEdit();
            this.bsFacturacion = new System.Windows.Forms.BindingSource(this.components);
            this.btnElegirVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.lblDiasPrefacturas = new DevExpress.XtraEditors.LabelControl();
            this.edtDiasPrefacturas = new DevExpress.XtraEditors.SpinEdit();
            this.lblDiasApartados = new DevExpress.XtraEditors.LabelControl();
            this.edtDiasApartados = new DevExpress.XtraEditors.SpinEdit();
            this.lblCantidadMaximaPrefacturaProforma = new DevExpress.XtraEditors.LabelControl();
            this.edtMaximaProformaPrefactura = new DevExpress.XtraEditors.SpinEdit();
            this.lblCantidadMaximaLineas = new DevExpress.XtraEditors.LabelControl();
            this.edtCantidadMaximaLineas = new DevExpress.XtraEditors.SpinEdit();
            this.rdgrpVendedor = new DevExpress.XtraEditors.RadioGroup();
            this.chkUtilizarEscaner = new DevExpress.XtraEditors.CheckEdit();
            this.chkActualizarExistencias = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerificarExistencias = new DevExpress.XtraEditors.CheckEdit();
            this.tabpage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlRedondeo = new DevExpress.XtraEditors.PanelControl();
            this.chkMuestraRedondeo = new DevExpress.XtraEditors.CheckEdit();
            this.lblMonto = new DevExpress.XtraEditors.LabelControl();
            this.lblValorResultado = new DevExpress.XtraEditors.LabelControl();
            this.lblIngresarValor = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadMinima = new DevExpress.XtraEditors.LabelControl();
            this.edtUnidadMinima = new DevExpress.XtraEditors.SpinEdit();
            this.lblDecimales = new DevExpress.XtraEditors.LabelControl();
            this.edtDecimales = new DevExpress.XtraEditors.SpinEdit();
            this.edtIngresarValor = new DevExpress.XtraEditors.TextEdit();
            this.chkMantenerArticulosCargados = new DevExpress.XtraEditors.CheckEdit();
            this.chkMultiplesMonedas = new DevExpress.XtraEditors.CheckEdit();
            this.chkPagoCredito = new DevExpress.XtraEditors.CheckEdit();
            this.chkVariasTarjetas = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoloEfectivo = new DevExpress.XtraEditors.CheckEdit();
            this.chkMultiplesFacturas = new DevExpress.XtraEditors.CheckEdit();
            this.chkLineasIV = new DevExpress.XtraEditors.CheckEdit();
            this.chkRedondearTotal = new DevExpress.XtraEditors.CheckEdit();
            this.tabpage3 = new DevExpress.XtraTab.XtraTabPage();
            this.chkActivarImpresionRapida = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostrarProformasFacturadas = new DevExpress.XtraEditors.CheckEdit();
            this.chkMantenerTipoDocumento = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermitirRefacturarAnular = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrdenarLineas = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostrarComposicion = new DevExpress.XtraEditors.CheckEdit();
            this.chkEliminaLineaFactura = new DevExpress.XtraEditors.CheckEdit();
            this.chkFacturarArticulosCero = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirMultimonedas = new DevExpress.XtraEditors.CheckEdit();
            this.chkAcumularRenglones = new DevExpress.XtraEditors.CheckEdit();
            this.xpBalanzas = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkUtilizaBalanza = new DevExpress.XtraEditors.CheckEdit();
            this.bsBalanzas = new System.Windows.Forms.BindingSource(this.components);
            this.pnlBalanza = new DevExpress.XtraEditors.PanelControl();
            this.lblEjemploPrecioPeso = new DevExpress.XtraEditors.LabelControl();
            this.lblEjemploCodArt = new DevExpress.XtraEditors.LabelControl();
            this.lblEjemploCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblTextEjemploCodArt = new DevExpress.XtraEditors.LabelControl();
            this.lblTextEjemploPrecioPesoArt = new DevExpress.XtraEditors.LabelControl();
            this.lblTextEjemploCodigo = new DevExpress.XtraEditors.LabelControl();
            this.rgTipoTicket = new DevExpress.XtraEditors.RadioGroup();
            this.lblCodigoIncluye = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spnDecimalesP = new DevExpress.XtraEditors.SpinEdit();
            this.spnPosicionArticulo = new DevExpress.XtraEditors.SpinEdit();
            this.spnCantidadDigitosArticulo = new DevExpress.XtraEditors.SpinEdit();
            this.spnPosicionDigitosP = new DevExpress.XtraEditors.SpinEdit();
            this.spnCantidadDigitosP = new DevExpress.XtraEditors.SpinEdit();
            this.spnCantidadDigitosTicket = new DevExpress.XtraEditors.SpinEdit();
            this.lblDecimalesP = new DevExpress.XtraEditors.LabelControl();
            this.lblPosicionDigitosArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblPosicionDigitosP = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadDigitosArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadDigitosP = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadDigitosTicket = new DevExpress.XtraEditors.LabelControl();
            this.xpVentas = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblVentas = new DevExpress.XtraEditors.LabelControl();
            this.chkUsaBaseCalculoComisionIVI = new DevExpress.XtraEditors.CheckEdit();
            this.bsVentas = new System.Windows.Forms.BindingSource(this.components);
            this.chkMuestraVentaUsuarioLog = new DevExpress.XtraEditors.CheckEdit();
            this.xpEmail = new DevExpress.XtraTab.XtraTabPage();
            this.edtPuerto = new DevExpress.XtraEditors.TextEdit();
            this.edtCorreo = new DevExpress.XtraEditors.TextEdit();
            this.edtContrasena = new DevExpress.XtraEditors.TextEdit();
            this.edtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.edtServidor = new DevExpress.XtraEditors.TextEdit();
            this.chkSSL = new DevExpress.XtraEditors.CheckEdit();
            this.lblPuerto = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblContrasena = new DevExpress.XtraEditors.LabelControl();
            this.lblCorreo = new DevExpress.XtraEditors.LabelControl();
            this.lblServidor = new DevExpress.XtraEditors.LabelControl();
            this.xpDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.chkRecibosAbonosManuales = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cmbPeriodoInteresMora = new DevExpress.XtraEditors.GridLookUpEdit();
            this.facfrecuenciacuotaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPorcentajeMora = new DevExpress.XtraEditors.TextEdit();
            this.edtMontoMora = new DevExpress.XtraEditors.TextEdit();
            this.lblInteresMora = new DevExpress.XtraEditors.LabelControl();
            this.radioInteresMora = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cmbPeropdpInteresCorriente = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMontoCorriente = new DevExpress.XtraEditors.TextEdit();
            this.edtPorcentajeCorriente = new DevExpress.XtraEditors.TextEdit();
            this.radiointeresCorriente = new DevExpress.XtraEditors.RadioGroup();
            this.lblinteresCorriente = new DevExpress.XtraEditors.LabelControl();
            this.chkAplicaDescProntoPago = new DevExpress.XtraEditors.CheckEdit();
            this.chkMuestraCuentasCobrarMultiMon = new DevExpress.XtraEditors.CheckEdit();
            this.lblRecibos = new DevExpress.XtraEditors.LabelControl();
            this.lblCuentas = new DevExpress.XtraEditors.LabelControl();
            this.xpClientes = new DevExpress.XtraTab.XtraTabPage();
            this.configuracionGeneralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xpInventario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTallasColoresExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNombreArticuloRepetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditarCostoPromedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticulosGravados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarCostoArticulosEntradasSalidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLibroPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipodCosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRebajaComposicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGeneraCodigoArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOcultaStockCero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarArticulosInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteRepeticionCodigo.Properties)).BeginInit();
            this.xpCompras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraCuentasPagarMultiMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlmacenaPrecioDescuentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcumulaReglones.Properties)).BeginInit();
            this.xpFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrolFacturacion)).BeginInit();
            this.tabcontrolFacturacion.SuspendLayout();
            this.tabpage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreaApartadosS1erAbono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasPrefacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasApartados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaximaProformaPrefactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadMaximaLineas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarEscaner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizarExistencias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarExistencias.Properties)).BeginInit();
            this.tabpage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRedondeo)).BeginInit();
            this.pnlRedondeo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraRedondeo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadMinima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDecimales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIngresarValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMantenerArticulosCargados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiplesMonedas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagoCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVariasTarjetas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoloEfectivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiplesFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineasIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRedondearTotal.Properties)).BeginInit();
            this.tabpage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivarImpresionRapida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarProformasFacturadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMantenerTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermitirRefacturarAnular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdenarLineas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarComposicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEliminaLineaFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturarArticulosCero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirMultimonedas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcumularRenglones.Properties)).BeginInit();
            this.xpBalanzas.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaBalanza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBalanzas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalanza)).BeginInit();
            this.pnlBalanza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDecimalesP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPosicionArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadDigitosArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPosicionDigitosP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadDigitosP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadDigitosTicket.Properties)).BeginInit();
            this.xpVentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsaBaseCalculoComisionIVI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraVentaUsuarioLog.Properties)).BeginInit();
            this.xpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPuerto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSSL.Properties)).BeginInit();
            this.xpDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecibosAbonosManuales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodoInteresMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfrecuenciacuotaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioInteresMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeropdpInteresCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiointeresCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaDescProntoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraCuentasCobrarMultiMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracionGeneralBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtcPrincipal);
            this.panelControl1.Location = new System.Drawing.Point(12, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(564, 437);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.TabIndexChanged += new System.EventHandler(this.panelControl1_TabIndexChanged);
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.Location = new System.Drawing.Point(2, 2);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xpInventario;
            this.xtcPrincipal.Size = new System.Drawing.Size(560, 433);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xpInventario,
            this.xpCompras,
            this.xpFacturacion,
            this.xpBalanzas,
            this.xpVentas,
            this.xpEmail,
            this.xpDocumentos,
            this.xpClientes});
            this.xtcPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcPrincipal_SelectedPageChanged);
            this.xtcPrincipal.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtcPrincipal_SelectedPageChanging);
            this.xtcPrincipal.EnabledChanged += new System.EventHandler(this.xtcPrincipal_EnabledChanged);
            // 
            // xpInventario
            // 
            this.xpInventario.Controls.Add(this.label1);
            this.xpInventario.Controls.Add(this.chkTallasColoresExcel);
            this.xpInventario.Controls.Add(this.chkNombreArticuloRepetido);
            this.xpInventario.Controls.Add(this.chkEditarCostoPromedio);
            this.xpInventario.Controls.Add(this.chkSku);
            this.xpInventario.Controls.Add(this.chkArticulosGravados);
            this.xpInventario.Controls.Add(this.chkMostrarCostoArticulosEntradasSalidas);
            this.xpInventario.Controls.Add(this.edtTitulo3);
            this.xpInventario.Controls.Add(this.edtTitulo2);
            this.xpInventario.Controls.Add(this.edtTitulo1);
            this.xpInventario.Controls.Add(this.cmbLibroPrecios);
            this.xpInventario.Controls.Add(this.cmbTipodCosto);
            this.xpInventario.Controls.Add(this.lblLibroPrecio);
            this.xpInventario.Controls.Add(this.lblTitulo3);
            this.xpInventario.Controls.Add(this.lblTitulo2);
            this.xpInventario.Controls.Add(this.lblTitulo1);
            this.xpInventario.Controls.Add(this.lblTipoCosto);
            this.xpInventario.Controls.Add(this.chkRebajaComposicion);
            this.xpInventario.Controls.Add(this.chkGeneraCodigoArticulo);
            this.xpInventario.Controls.Add(this.chkOcultaStockCero);
            this.xpInventario.Controls.Add(this.chkMostrarArticulosInactivos);
            this.xpInventario.Controls.Add(this.chkPermiteRepeticionCodigo);
            this.xpInventario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xpInventario.Name = "xpInventario";
            this.xpInventario.Size = new System.Drawing.Size(554, 405);
            this.xpInventario.Text = "Inventario";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(267, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Debajo del ChkEdit5 hay otro check";
            this.label1.Visible = false;
            // 
            // chkTallasColoresExcel
            // 
            this.chkTallasColoresExcel.Location = new System.Drawing.Point(39, 370);
            this.chkTallasColoresExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkTallasColoresExcel.Name = "chkTallasColoresExcel";
            this.chkTallasColoresExcel.Properties.Caption = "checkEdit5";
            this.chkTallasColoresExcel.Size = new System.Drawing.Size(492, 19);
            this.chkTallasColoresExcel.TabIndex = 15;
            this.chkTallasColoresExcel.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkNombreArticuloRepetido
            // 
            this.chkNombreArticuloRepetido.Location = new System.Drawing.Point(39, 201);
            this.chkNombreArticuloRepetido.Name = "chkNombreArticuloRepetido";
            this.chkNombreArticuloRepetido.Properties.Caption = "checkEdit1";
            this.chkNombreArticuloRepetido.Size = new System.Drawing.Size(492, 19);
            this.chkNombreArticuloRepetido.TabIndex = 14;
            this.chkNombreArticuloRepetido.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkEditarCostoPromedio
            // 
            this.chkEditarCostoPromedio.Location = new System.Drawing.Point(39, 177);
            this.chkEditarCostoPromedio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkEditarCostoPromedio.Name = "chkEditarCostoPromedio";
            this.chkEditarCostoPromedio.Properties.Caption = "checkEdit6";
            this.chkEditarCostoPromedio.Size = new System.Drawing.Size(492, 19);
            this.chkEditarCostoPromedio.TabIndex = 13;
            this.chkEditarCostoPromedio.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkSku
            // 
            this.chkSku.Location = new System.Drawing.Point(39, 81);
            this.chkSku.Name = "chkSku";
            this.chkSku.Properties.Caption = "UtilizaSku";
            this.chkSku.Size = new System.Drawing.Size(480, 19);
            this.chkSku.TabIndex = 12;
            this.chkSku.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            this.chkSku.CheckStateChanged += new System.EventHandler(this.chkSku_CheckStateChanged);
            this.chkSku.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkSku_EditValueChanging);
            // 
            // chkArticulosGravados
            // 
            this.chkArticulosGravados.Location = new System.Drawing.Point(39, 153);
            this.chkArticulosGravados.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkArticulosGravados.Name = "chkArticulosGravados";
            this.chkArticulosGravados.Properties.Caption = "checkEdit5";
            this.chkArticulosGravados.Size = new System.Drawing.Size(492, 19);
            this.chkArticulosGravados.TabIndex = 11;
            this.chkArticulosGravados.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkMostrarCostoArticulosEntradasSalidas
            // 
            this.chkMostrarCostoArticulosEntradasSalidas.Location = new System.Drawing.Point(39, 130);
            this.chkMostrarCostoArticulosEntradasSalidas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMostrarCostoArticulosEntradasSalidas.Name = "chkMostrarCostoArticulosEntradasSalidas";
            this.chkMostrarCostoArticulosEntradasSalidas.Properties.Caption = "checkEdit4";
            this.chkMostrarCostoArticulosEntradasSalidas.Size = new System.Drawing.Size(492, 19);
            this.chkMostrarCostoArticulosEntradasSalidas.TabIndex = 10;
            this.chkMostrarCostoArticulosEntradasSalidas.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            this.chkMostrarCostoArticulosEntradasSalidas.EditValueChanged += new System.EventHandler(this.chkMostrarCostoArticulosEntradasSalidas_EditValueChanged);
            // 
            // edtTitulo3
            // 
            this.edtTitulo3.Location = new System.Drawing.Point(255, 287);
            this.edtTitulo3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtTitulo3.Name = "edtTitulo3";
            this.edtTitulo3.Properties.MaxLength = 40;
            this.edtTitulo3.Size = new System.Drawing.Size(171, 20);
            this.edtTitulo3.TabIndex = 8;
            this.edtTitulo3.Leave += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // edtTitulo2
            // 
            this.edtTitulo2.Location = new System.Drawing.Point(255, 255);
            this.edtTitulo2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtTitulo2.Name = "edtTitulo2";
            this.edtTitulo2.Properties.MaxLength = 40;
            this.edtTitulo2.Size = new System.Drawing.Size(171, 20);
            this.edtTitulo2.TabIndex = 7;
            this.edtTitulo2.Leave += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // edtTitulo1
            // 
            this.edtTitulo1.Location = new System.Drawing.Point(255, 225);
            this.edtTitulo1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtTitulo1.Name = "edtTitulo1";
            this.edtTitulo1.Properties.MaxLength = 40;
            this.edtTitulo1.Size = new System.Drawing.Size(171, 20);
            this.edtTitulo1.TabIndex = 6;
            this.edtTitulo1.Leave += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // cmbLibroPrecios
            // 
            this.cmbLibroPrecios.EditValue = "";
            this.cmbLibroPrecios.Location = new System.Drawing.Point(255, 319);
            this.cmbLibroPrecios.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbLibroPrecios.Name = "cmbLibroPrecios";
            this.cmbLibroPrecios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLibroPrecios.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.cmbLibroPrecios.Properties.DisplayMember = "lpv_nombre_nbr";
            this.cmbLibroPrecios.Properties.NullText = "";
            this.cmbLibroPrecios.Properties.ValueMember = "lpv_id_idt";
            this.cmbLibroPrecios.Properties.View = this.viewLibroPrecio;
            this.cmbLibroPrecios.Size = new System.Drawing.Size(171, 20);
            this.cmbLibroPrecios.TabIndex = 9;
            this.cmbLibroPrecios.EditValueChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // viewLibroPrecio
            // 
            this.viewLibroPrecio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreLibro});
            this.viewLibroPrecio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewLibroPrecio.Name = "viewLibroPrecio";
            this.viewLibroPrecio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewLibroPrecio.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreLibro
            // 
            this.clmNombreLibro.Caption = "gridColumn1";
            this.clmNombreLibro.FieldName = "lpv_nombre_nbr";
            this.clmNombreLibro.Name = "clmNombreLibro";
            this.clmNombreLibro.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreLibro.OptionsColumn.AllowMove = false;
            this.clmNombreLibro.OptionsFilter.AllowFilter = false;
            this.clmNombreLibro.Visible = true;
            this.clmNombreLibro.VisibleIndex = 0;
            // 
            // cmbTipodCosto
            // 
            this.cmbTipodCosto.EditValue = "";
            this.cmbTipodCosto.Location = new System.Drawing.Point(255, 346);
            this.cmbTipodCosto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTipodCosto.Name = "cmbTipodCosto";
            this.cmbTipodCosto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipodCosto.Properties.DisplayMember = "Texto";
            this.cmbTipodCosto.Properties.NullText = "";
            this.cmbTipodCosto.Properties.ValueMember = "ID";
            this.cmbTipodCosto.Properties.View = this.viewTipos;
            this.cmbTipodCosto.Size = new System.Drawing.Size(171, 20);
            this.cmbTipodCosto.TabIndex = 5;
            this.cmbTipodCosto.Visible = false;
            this.cmbTipodCosto.EditValueChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // viewTipos
            // 
            this.viewTipos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreTipo});
            this.viewTipos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipos.Name = "viewTipos";
            this.viewTipos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipos.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreTipo
            // 
            this.clmNombreTipo.FieldName = "Texto";
            this.clmNombreTipo.Name = "clmNombreTipo";
            this.clmNombreTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreTipo.OptionsColumn.AllowMove = false;
            this.clmNombreTipo.OptionsFilter.AllowFilter = false;
            this.clmNombreTipo.Visible = true;
            this.clmNombreTipo.VisibleIndex = 0;
            // 
            // lblLibroPrecio
            // 
            this.lblLibroPrecio.Location = new System.Drawing.Point(40, 322);
            this.lblLibroPrecio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLibroPrecio.Name = "lblLibroPrecio";
            this.lblLibroPrecio.Size = new System.Drawing.Size(128, 13);
            this.lblLibroPrecio.TabIndex = 9;
            this.lblLibroPrecio.Text = "Lista de precio por defecto\r\n";
            // 
            // lblTitulo3
            // 
            this.lblTitulo3.Location = new System.Drawing.Point(40, 290);
            this.lblTitulo3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTitulo3.Name = "lblTitulo3";
            this.lblTitulo3.Size = new System.Drawing.Size(63, 13);
            this.lblTitulo3.TabIndex = 8;
            this.lblTitulo3.Text = "labelControl4";
            // 
            // lblTitulo2
            // 
            this.lblTitulo2.Location = new System.Drawing.Point(40, 258);
            this.lblTitulo2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTitulo2.Name = "lblTitulo2";
            this.lblTitulo2.Size = new System.Drawing.Size(63, 13);
            this.lblTitulo2.TabIndex = 7;
            this.lblTitulo2.Text = "labelControl3";
            // 
            // lblTitulo1
            // 
            this.lblTitulo1.Location = new System.Drawing.Point(40, 226);
            this.lblTitulo1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTitulo1.Name = "lblTitulo1";
            this.lblTitulo1.Size = new System.Drawing.Size(63, 13);
            this.lblTitulo1.TabIndex = 6;
            this.lblTitulo1.Text = "labelControl2";
            // 
            // lblTipoCosto
            // 
            this.lblTipoCosto.Location = new System.Drawing.Point(40, 349);
            this.lblTipoCosto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTipoCosto.Name = "lblTipoCosto";
            this.lblTipoCosto.Size = new System.Drawing.Size(63, 13);
            this.lblTipoCosto.TabIndex = 5;
            this.lblTipoCosto.Text = "labelControl1";
            this.lblTipoCosto.Visible = false;
            // 
            // chkRebajaComposicion
            // 
            this.chkRebajaComposicion.Location = new System.Drawing.Point(40, 370);
            this.chkRebajaComposicion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRebajaComposicion.Name = "chkRebajaComposicion";
            this.chkRebajaComposicion.Properties.Caption = "checkEdit5";
            this.chkRebajaComposicion.Size = new System.Drawing.Size(492, 19);
            this.chkRebajaComposicion.TabIndex = 4;
            this.chkRebajaComposicion.Visible = false;
            this.chkRebajaComposicion.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            this.chkRebajaComposicion.EditValueChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkGeneraCodigoArticulo
            // 
            this.chkGeneraCodigoArticulo.Location = new System.Drawing.Point(39, 105);
            this.chkGeneraCodigoArticulo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkGeneraCodigoArticulo.Name = "chkGeneraCodigoArticulo";
            this.chkGeneraCodigoArticulo.Properties.Caption = "checkEdit4";
            this.chkGeneraCodigoArticulo.Size = new System.Drawing.Size(492, 19);
            this.chkGeneraCodigoArticulo.TabIndex = 3;
            this.chkGeneraCodigoArticulo.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkOcultaStockCero
            // 
            this.chkOcultaStockCero.Location = new System.Drawing.Point(39, 58);
            this.chkOcultaStockCero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkOcultaStockCero.Name = "chkOcultaStockCero";
            this.chkOcultaStockCero.Properties.Caption = "checkEdit3";
            this.chkOcultaStockCero.Size = new System.Drawing.Size(492, 19);
            this.chkOcultaStockCero.TabIndex = 2;
            this.chkOcultaStockCero.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkMostrarArticulosInactivos
            // 
            this.chkMostrarArticulosInactivos.Location = new System.Drawing.Point(39, 35);
            this.chkMostrarArticulosInactivos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMostrarArticulosInactivos.Name = "chkMostrarArticulosInactivos";
            this.chkMostrarArticulosInactivos.Properties.Caption = "checkEdit2";
            this.chkMostrarArticulosInactivos.Size = new System.Drawing.Size(492, 19);
            this.chkMostrarArticulosInactivos.TabIndex = 1;
            this.chkMostrarArticulosInactivos.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // chkPermiteRepeticionCodigo
            // 
            this.chkPermiteRepeticionCodigo.Location = new System.Drawing.Point(39, 12);
            this.chkPermiteRepeticionCodigo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkPermiteRepeticionCodigo.Name = "chkPermiteRepeticionCodigo";
            this.chkPermiteRepeticionCodigo.Properties.Caption = "checkEdit1";
            this.chkPermiteRepeticionCodigo.Size = new System.Drawing.Size(492, 19);
            this.chkPermiteRepeticionCodigo.TabIndex = 0;
            this.chkPermiteRepeticionCodigo.CheckedChanged += new System.EventHandler(this.chkRebajaComposicion_CheckedChanged);
            // 
            // xpCompras
            // 
            this.xpCompras.Controls.Add(this.chkMuestraCuentasPagarMultiMon);
            this.xpCompras.Controls.Add(this.chkAlmacenaPrecioDescuentos);
            this.xpCompras.Controls.Add(this.chkAcumulaReglones);
            this.xpCompras.Name = "xpCompras";
            this.xpCompras.Size = new System.Drawing.Size(554, 405);
            this.xpCompras.Text = "Compras";
            // 
            // chkMuestraCuentasPagarMultiMon
            // 
            this.chkMuestraCuentasPagarMultiMon.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDocumentos, "ado_muestra_cuentas_pagar_multi_moneda__boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMuestraCuentasPagarMultiMon.Location = new System.Drawing.Point(68, 88);
            this.chkMuestraCuentasPagarMultiMon.Name = "chkMuestraCuentasPagarMultiMon";
            this.chkMuestraCuentasPagarMultiMon.Properties.Caption = "checkEdit2";
            this.chkMuestraCuentasPagarMultiMon.Size = new System.Drawing.Size(490, 19);
            this.chkMuestraCuentasPagarMultiMon.TabIndex = 2;
            // 
            // bsDocumentos
            // 
            this.bsDocumentos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_avanzadas_documentos);
            // 
            // chkAlmacenaPrecioDescuentos
            // 
            this.chkAlmacenaPrecioDescuentos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsCompras, "aco_guarda_precio_compra_descuento_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAlmacenaPrecioDescuentos.Location = new System.Drawing.Point(68, 63);
            this.chkAlmacenaPrecioDescuentos.Name = "chkAlmacenaPrecioDescuentos";
            this.chkAlmacenaPrecioDescuentos.Properties.Caption = "checkEdit2";
            this.chkAlmacenaPrecioDescuentos.Size = new System.Drawing.Size(463, 19);
            this.chkAlmacenaPrecioDescuentos.TabIndex = 1;
            // 
            // bsCompras
            // 
            this.bsCompras.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_avanzadas_compras);
            // 
            // chkAcumulaReglones
            // 
            this.chkAcumulaReglones.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsCompras, "aco_acumula_reglones_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAcumulaReglones.Location = new System.Drawing.Point(68, 38);
            this.chkAcumulaReglones.Name = "chkAcumulaReglones";
            this.chkAcumulaReglones.Properties.Caption = "checkEdit1";
            this.chkAcumulaReglones.Size = new System.Drawing.Size(463, 19);
            this.chkAcumulaReglones.TabIndex = 0;
            // 
            // xpFacturacion
            // 
            this.xpFacturacion.Controls.Add(this.tabcontrolFacturacion);
            this.xpFacturacion.Name = "xpFacturacion";
            this.xpFacturacion.Size = new System.Drawing.Size(554, 405);
            this.xpFacturacion.Text = "Facturacion";
            // 
            // tabcontrolFacturacion
            // 
            this.tabcontrolFacturacion.Location = new System.Drawing.Point(4, 12);
            this.tabcontrolFacturacion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabcontrolFacturacion.Name = "tabcontrolFacturacion";
            this.tabcontrolFacturacion.SelectedTabPage = this.tabpage1;
            this.tabcontrolFacturacion.Size = new System.Drawing.Size(547, 350);
            this.tabcontrolFacturacion.TabIndex = 0;
            this.tabcontrolFacturacion.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpage1,
            this.tabpage2,
            this.tabpage3});
            // 
            // tabpage1
            // 
            this.tabpage1.Controls.Add(this.chkCreaApartadosS1erAbono);
            this.tabpage1.Controls.Add(this.btnElegirVendedor);
            this.tabpage1.Controls.Add(this.edtVendedor);
            this.tabpage1.Controls.Add(this.lblDiasPrefacturas);
            this.tabpage1.Controls.Add(this.edtDiasPrefacturas);
            this.tabpage1.Controls.Add(this.lblDiasApartados);
            this.tabpage1.Controls.Add(this.edtDiasApartados);
            this.tabpage1.Controls.Add(this.lblCantidadMaximaPrefacturaProforma);
            this.tabpage1.Controls.Add(this.edtMaximaProformaPrefactura);
            this.tabpage1.Controls.Add(this.lblCantidadMaximaLineas);
            this.tabpage1.Controls.Add(this.edtCantidadMaximaLineas);
            this.tabpage1.Controls.Add(this.rdgrpVendedor);
            this.tabpage1.Controls.Add(this.chkUtilizarEscaner);
            this.tabpage1.Controls.Add(this.chkActualizarExistencias);
            this.tabpage1.Controls.Add(this.chkVerificarExistencias);
            this.tabpage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabpage1.Name = "tabpage1";
            this.tabpage1.Size = new System.Drawing.Size(541, 322);
            this.tabpage1.Text = "1";
            // 
            // chkCreaApartadosS1erAbono
            // 
            this.chkCreaApartadosS1erAbono.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_apartado_primer_abono_boo", true));
            this.chkCreaApartadosS1erAbono.Location = new System.Drawing.Point(29, 238);
            this.chkCreaApartadosS1erAbono.Name = "chkCreaApartadosS1erAbono";
            this.chkCreaApartadosS1erAbono.Properties.Caption = "Permite crear apartados sin primer abono";
            this.chkCreaApartadosS1erAbono.Size = new System.Drawing.Size(261, 19);
            this.chkCreaApartadosS1erAbono.TabIndex = 15;
            // 
            // bsFacturacion
            // 
            this.bsFacturacion.AllowNew = false;
            this.bsFacturacion.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_avanzadas_facturacion);
            this.bsFacturacion.CurrentChanged += new System.EventHandler(this.bsFacturacion_CurrentChanged);
            // 
            // btnElegirVendedor
            // 
            this.btnElegirVendedor.Image = global::PuntoVentas.Configuracion.Properties.Resources._13_Busqueda;
            this.btnElegirVendedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirVendedor.Location = new System.Drawing.Point(481, 131);
            this.btnElegirVendedor.Name = "btnElegirVendedor";
            this.btnElegirVendedor.Size = new System.Drawing.Size(20, 18);
            this.btnElegirVendedor.TabIndex = 3;
            this.btnElegirVendedor.Text = "btnVerDepartamentos";
            this.btnElegirVendedor.Click += new System.EventHandler(this.btnElegirVendedor_Click);
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(318, 131);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(158, 20);
            this.edtVendedor.TabIndex = 14;
            // 
            // lblDiasPrefacturas
            // 
            this.lblDiasPrefacturas.Location = new System.Drawing.Point(29, 262);
            this.lblDiasPrefacturas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDiasPrefacturas.Name = "lblDiasPrefacturas";
            this.lblDiasPrefacturas.Size = new System.Drawing.Size(63, 13);
            this.lblDiasPrefacturas.TabIndex = 11;
            this.lblDiasPrefacturas.Text = "labelControl4";
            this.lblDiasPrefacturas.Visible = false;
            // 
            // edtDiasPrefacturas
            // 
            this.edtDiasPrefacturas.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFacturacion, "avf_dias_defecto_prefactura_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "30", "N0"));
            this.edtDiasPrefacturas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiasPrefacturas.Location = new System.Drawing.Point(318, 259);
            this.edtDiasPrefacturas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtDiasPrefacturas.Name = "edtDiasPrefacturas";
            this.edtDiasPrefacturas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDiasPrefacturas.Properties.IsFloatValue = false;
            this.edtDiasPrefacturas.Properties.Mask.EditMask = "N00";
            this.edtDiasPrefacturas.Properties.MaxValue = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.edtDiasPrefacturas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiasPrefacturas.Size = new System.Drawing.Size(86, 20);
            this.edtDiasPrefacturas.TabIndex = 9;
            this.edtDiasPrefacturas.Visible = false;
            // 
            // lblDiasApartados
            // 
            this.lblDiasApartados.Location = new System.Drawing.Point(29, 216);
            this.lblDiasApartados.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDiasApartados.Name = "lblDiasApartados";
            this.lblDiasApartados.Size = new System.Drawing.Size(63, 13);
            this.lblDiasApartados.TabIndex = 9;
            this.lblDiasApartados.Text = "labelControl3";
            // 
            // edtDiasApartados
            // 
            this.edtDiasApartados.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFacturacion, "avf_dias_defecto_apartado_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "30", "N0"));
            this.edtDiasApartados.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiasApartados.Location = new System.Drawing.Point(318, 214);
            this.edtDiasApartados.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtDiasApartados.Name = "edtDiasApartados";
            this.edtDiasApartados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDiasApartados.Properties.IsFloatValue = false;
            this.edtDiasApartados.Properties.Mask.EditMask = "N00";
            this.edtDiasApartados.Properties.MaxValue = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.edtDiasApartados.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiasApartados.Size = new System.Drawing.Size(86, 20);
            this.edtDiasApartados.TabIndex = 7;
            // 
            // lblCantidadMaximaPrefacturaProforma
            // 
            this.lblCantidadMaximaPrefacturaProforma.Location = new System.Drawing.Point(29, 193);
            this.lblCantidadMaximaPrefacturaProforma.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCantidadMaximaPrefacturaProforma.Name = "lblCantidadMaximaPrefacturaProforma";
            this.lblCantidadMaximaPrefacturaProforma.Size = new System.Drawing.Size(63, 13);
            this.lblCantidadMaximaPrefacturaProforma.TabIndex = 7;
            this.lblCantidadMaximaPrefacturaProforma.Text = "labelControl2";
            // 
            // edtMaximaProformaPrefactura
            // 
            this.edtMaximaProformaPrefactura.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFacturacion, "avf_maximo_lienas_prefac_profor_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "1", "N0"));
            this.edtMaximaProformaPrefactura.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edtMaximaProformaPrefactura.Location = new System.Drawing.Point(318, 191);
            this.edtMaximaProformaPrefactura.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtMaximaProformaPrefactura.Name = "edtMaximaProformaPrefactura";
            this.edtMaximaProformaPrefactura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtMaximaProformaPrefactura.Properties.IsFloatValue = false;
            this.edtMaximaProformaPrefactura.Properties.Mask.EditMask = "N00";
            this.edtMaximaProformaPrefactura.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtMaximaProformaPrefactura.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edtMaximaProformaPrefactura.Size = new System.Drawing.Size(86, 20);
            this.edtMaximaProformaPrefactura.TabIndex = 5;
            // 
            // lblCantidadMaximaLineas
            // 
            this.lblCantidadMaximaLineas.Location = new System.Drawing.Point(29, 171);
            this.lblCantidadMaximaLineas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCantidadMaximaLineas.Name = "lblCantidadMaximaLineas";
            this.lblCantidadMaximaLineas.Size = new System.Drawing.Size(63, 13);
            this.lblCantidadMaximaLineas.TabIndex = 5;
            this.lblCantidadMaximaLineas.Text = "labelControl1";
            // 
            // edtCantidadMaximaLineas
            // 
            this.edtCantidadMaximaLineas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFacturacion, "avf_maximo_lineas_factura_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "100", "N0"));
            this.edtCantidadMaximaLineas.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edtCantidadMaximaLineas.Location = new System.Drawing.Point(318, 168);
            this.edtCantidadMaximaLineas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtCantidadMaximaLineas.Name = "edtCantidadMaximaLineas";
            this.edtCantidadMaximaLineas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCantidadMaximaLineas.Properties.IsFloatValue = false;
            this.edtCantidadMaximaLineas.Properties.Mask.EditMask = "N00";
            this.edtCantidadMaximaLineas.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtCantidadMaximaLineas.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edtCantidadMaximaLineas.Size = new System.Drawing.Size(86, 20);
            this.edtCantidadMaximaLineas.TabIndex = 4;
            // 
            // rdgrpVendedor
            // 
            this.rdgrpVendedor.Location = new System.Drawing.Point(29, 88);
            this.rdgrpVendedor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdgrpVendedor.Name = "rdgrpVendedor";
            this.rdgrpVendedor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgrpVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.rdgrpVendedor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrpVendedor.Size = new System.Drawing.Size(283, 72);
            this.rdgrpVendedor.TabIndex = 3;
            this.rdgrpVendedor.EditValueChanged += new System.EventHandler(this.rdgrpVendedor_EditValueChanged);
            // 
            // chkUtilizarEscaner
            // 
            this.chkUtilizarEscaner.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_utiliza_scanner_boo", true));
            this.chkUtilizarEscaner.Location = new System.Drawing.Point(29, 61);
            this.chkUtilizarEscaner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkUtilizarEscaner.Name = "chkUtilizarEscaner";
            this.chkUtilizarEscaner.Properties.Caption = "checkEdit3";
            this.chkUtilizarEscaner.Size = new System.Drawing.Size(509, 19);
            this.chkUtilizarEscaner.TabIndex = 2;
            // 
            // chkActualizarExistencias
            // 
            this.chkActualizarExistencias.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_actualiza_existencia_boo", true));
            this.chkActualizarExistencias.Location = new System.Drawing.Point(29, 40);
            this.chkActualizarExistencias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkActualizarExistencias.Name = "chkActualizarExistencias";
            this.chkActualizarExistencias.Properties.Caption = "checkEdit2";
            this.chkActualizarExistencias.Size = new System.Drawing.Size(509, 19);
            this.chkActualizarExistencias.TabIndex = 1;
            // 
            // chkVerificarExistencias
            // 
            this.chkVerificarExistencias.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_verifica_existencia_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVerificarExistencias.Location = new System.Drawing.Point(29, 19);
            this.chkVerificarExistencias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkVerificarExistencias.Name = "chkVerificarExistencias";
            this.chkVerificarExistencias.Properties.Caption = "checkEdit1";
            this.chkVerificarExistencias.Size = new System.Drawing.Size(509, 19);
            this.chkVerificarExistencias.TabIndex = 0;
            // 
            // tabpage2
            // 
            this.tabpage2.Controls.Add(this.pnlRedondeo);
            this.tabpage2.Controls.Add(this.chkMantenerArticulosCargados);
            this.tabpage2.Controls.Add(this.chkMultiplesMonedas);
            this.tabpage2.Controls.Add(this.chkPagoCredito);
            this.tabpage2.Controls.Add(this.chkVariasTarjetas);
            this.tabpage2.Controls.Add(this.chkSoloEfectivo);
            this.tabpage2.Controls.Add(this.chkMultiplesFacturas);
            this.tabpage2.Controls.Add(this.chkLineasIV);
            this.tabpage2.Controls.Add(this.chkRedondearTotal);
            this.tabpage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabpage2.Name = "tabpage2";
            this.tabpage2.Size = new System.Drawing.Size(541, 322);
            this.tabpage2.Text = "2";
            // 
            // pnlRedondeo
            // 
            this.pnlRedondeo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRedondeo.Controls.Add(this.chkMuestraRedondeo);
            this.pnlRedondeo.Controls.Add(this.lblMonto);
            this.pnlRedondeo.Controls.Add(this.lblValorResultado);
            this.pnlRedondeo.Controls.Add(this.lblIngresarValor);
            this.pnlRedondeo.Controls.Add(this.lblUnidadMinima);
            this.pnlRedondeo.Controls.Add(this.edtUnidadMinima);
            this.pnlRedondeo.Controls.Add(this.lblDecimales);
            this.pnlRedondeo.Controls.Add(this.edtDecimales);
            this.pnlRedondeo.Controls.Add(this.edtIngresarValor);
            this.pnlRedondeo.Location = new System.Drawing.Point(17, 36);
            this.pnlRedondeo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlRedondeo.Name = "pnlRedondeo";
            this.pnlRedondeo.Size = new System.Drawing.Size(521, 66);
            this.pnlRedondeo.TabIndex = 1;
            // 
            // chkMuestraRedondeo
            // 
            this.chkMuestraRedondeo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_muestra_redondeo_ticket_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMuestraRedondeo.Location = new System.Drawing.Point(10, 40);
            this.chkMuestraRedondeo.Name = "chkMuestraRedondeo";
            this.chkMuestraRedondeo.Properties.Caption = "checkEdit1";
            this.chkMuestraRedondeo.Size = new System.Drawing.Size(508, 19);
            this.chkMuestraRedondeo.TabIndex = 12;
            // 
            // lblMonto
            // 
            this.lblMonto.Location = new System.Drawing.Point(391, 18);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(0, 13);
            this.lblMonto.TabIndex = 24;
            // 
            // lblValorResultado
            // 
            this.lblValorResultado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblValorResultado.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblValorResultado.Location = new System.Drawing.Point(558, 17);
            this.lblValorResultado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblValorResultado.Name = "lblValorResultado";
            this.lblValorResultado.Size = new System.Drawing.Size(72, 14);
            this.lblValorResultado.TabIndex = 23;
            this.lblValorResultado.Text = "000,000.00";
            // 
            // lblIngresarValor
            // 
            this.lblIngresarValor.Location = new System.Drawing.Point(220, 18);
            this.lblIngresarValor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblIngresarValor.Name = "lblIngresarValor";
            this.lblIngresarValor.Size = new System.Drawing.Size(63, 13);
            this.lblIngresarValor.TabIndex = 22;
            this.lblIngresarValor.Text = "labelControl7";
            // 
            // lblUnidadMinima
            // 
            this.lblUnidadMinima.Location = new System.Drawing.Point(101, 18);
            this.lblUnidadMinima.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUnidadMinima.Name = "lblUnidadMinima";
            this.lblUnidadMinima.Size = new System.Drawing.Size(63, 13);
            this.lblUnidadMinima.TabIndex = 20;
            this.lblUnidadMinima.Text = "labelControl6";
            // 
            // edtUnidadMinima
            // 
            this.edtUnidadMinima.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFacturacion, "avf_unidad_minima_redondeo_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "5", "N0"));
            this.edtUnidadMinima.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtUnidadMinima.Location = new System.Drawing.Point(172, 15);
            this.edtUnidadMinima.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtUnidadMinima.Name = "edtUnidadMinima";
            this.edtUnidadMinima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtUnidadMinima.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtUnidadMinima.Properties.IsFloatValue = false;
            this.edtUnidadMinima.Properties.Mask.EditMask = "N00";
            this.edtUnidadMinima.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edtUnidadMinima.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtUnidadMinima.Size = new System.Drawing.Size(40, 20);
            this.edtUnidadMinima.TabIndex = 3;
            this.edtUnidadMinima.EditValueChanged += new System.EventHandler(this.edtIngresarValor_EditValueChanged);
            // 
            // lblDecimales
            // 
            this.lblDecimales.Location = new System.Drawing.Point(3, 18);
            this.lblDecimales.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDecimales.Name = "lblDecimales";
            this.lblDecimales.Size = new System.Drawing.Size(47, 13);
            this.lblDecimales.TabIndex = 18;
            this.lblDecimales.Text = "Decimales";
            // 
            // edtDecimales
            // 
            this.edtDecimales.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFacturacion, "avf_decimales_redoendeo_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "2", "N0"));
            this.edtDecimales.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDecimales.Location = new System.Drawing.Point(56, 15);
            this.edtDecimales.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtDecimales.Name = "edtDecimales";
            this.edtDecimales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDecimales.Properties.IsFloatValue = false;
            this.edtDecimales.Properties.Mask.EditMask = "N00";
            this.edtDecimales.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edtDecimales.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.edtDecimales.Size = new System.Drawing.Size(39, 20);
            this.edtDecimales.TabIndex = 2;
            this.edtDecimales.EditValueChanged += new System.EventHandler(this.edtIngresarValor_EditValueChanged);
            // 
            // edtIngresarValor
            // 
            this.edtIngresarValor.EditValue = "1000.00";
            this.edtIngresarValor.Location = new System.Drawing.Point(290, 15);
            this.edtIngresarValor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtIngresarValor.Name = "edtIngresarValor";
            this.edtIngresarValor.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtIngresarValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtIngresarValor.Size = new System.Drawing.Size(95, 20);
            this.edtIngresarValor.TabIndex = 4;
            this.edtIngresarValor.EditValueChanged += new System.EventHandler(this.edtIngresarValor_EditValueChanged);
            // 
            // chkMantenerArticulosCargados
            // 
            this.chkMantenerArticulosCargados.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_matiene_articulos_cargados_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMantenerArticulosCargados.Location = new System.Drawing.Point(27, 214);
            this.chkMantenerArticulosCargados.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMantenerArticulosCargados.Name = "chkMantenerArticulosCargados";
            this.chkMantenerArticulosCargados.Properties.Caption = "checkEdit11";
            this.chkMantenerArticulosCargados.Size = new System.Drawing.Size(511, 19);
            this.chkMantenerArticulosCargados.TabIndex = 11;
            // 
            // chkMultiplesMonedas
            // 
            this.chkMultiplesMonedas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_pago_multi_moneda_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMultiplesMonedas.Location = new System.Drawing.Point(27, 191);
            this.chkMultiplesMonedas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMultiplesMonedas.Name = "chkMultiplesMonedas";
            this.chkMultiplesMonedas.Properties.Caption = "checkEdit12";
            this.chkMultiplesMonedas.Size = new System.Drawing.Size(511, 19);
            this.chkMultiplesMonedas.TabIndex = 10;
            // 
            // chkPagoCredito
            // 
            this.chkPagoCredito.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_pago_credito_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPagoCredito.Location = new System.Drawing.Point(27, 237);
            this.chkPagoCredito.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkPagoCredito.Name = "chkPagoCredito";
            this.chkPagoCredito.Properties.Caption = "checkEdit9";
            this.chkPagoCredito.Size = new System.Drawing.Size(511, 19);
            this.chkPagoCredito.TabIndex = 9;
            this.chkPagoCredito.Visible = false;
            // 
            // chkVariasTarjetas
            // 
            this.chkVariasTarjetas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_varias_tarjetas_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVariasTarjetas.Location = new System.Drawing.Point(27, 168);
            this.chkVariasTarjetas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkVariasTarjetas.Name = "chkVariasTarjetas";
            this.chkVariasTarjetas.Properties.Caption = "checkEdit10";
            this.chkVariasTarjetas.Size = new System.Drawing.Size(511, 19);
            this.chkVariasTarjetas.TabIndex = 8;
            // 
            // chkSoloEfectivo
            // 
            this.chkSoloEfectivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_solo_pago_efectivo_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSoloEfectivo.Location = new System.Drawing.Point(27, 147);
            this.chkSoloEfectivo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSoloEfectivo.Name = "chkSoloEfectivo";
            this.chkSoloEfectivo.Properties.Caption = "checkEdit7";
            this.chkSoloEfectivo.Size = new System.Drawing.Size(511, 19);
            this.chkSoloEfectivo.TabIndex = 7;
            this.chkSoloEfectivo.CheckedChanged += new System.EventHandler(this.chkSoloEfectivo_CheckedChanged);
            // 
            // chkMultiplesFacturas
            // 
            this.chkMultiplesFacturas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_facturas_adiconales_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMultiplesFacturas.Location = new System.Drawing.Point(27, 126);
            this.chkMultiplesFacturas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMultiplesFacturas.Name = "chkMultiplesFacturas";
            this.chkMultiplesFacturas.Properties.Caption = "checkEdit8";
            this.chkMultiplesFacturas.Size = new System.Drawing.Size(511, 19);
            this.chkMultiplesFacturas.TabIndex = 6;
            // 
            // chkLineasIV
            // 
            this.chkLineasIV.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_mostrar_total_linea_ivi_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLineasIV.Location = new System.Drawing.Point(27, 106);
            this.chkLineasIV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkLineasIV.Name = "chkLineasIV";
            this.chkLineasIV.Properties.Caption = "checkEdit5";
            this.chkLineasIV.Size = new System.Drawing.Size(511, 19);
            this.chkLineasIV.TabIndex = 5;
            // 
            // chkRedondearTotal
            // 
            this.chkRedondearTotal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_redondea_total_factura_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRedondearTotal.Location = new System.Drawing.Point(27, 13);
            this.chkRedondearTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRedondearTotal.Name = "chkRedondearTotal";
            this.chkRedondearTotal.Properties.Caption = "checkEdit6";
            this.chkRedondearTotal.Size = new System.Drawing.Size(511, 19);
            this.chkRedondearTotal.TabIndex = 0;
            this.chkRedondearTotal.CheckedChanged += new System.EventHandler(this.chkRedondearTotal_CheckedChanged);
            // 
            // tabpage3
            // 
            this.tabpage3.Controls.Add(this.chkActivarImpresionRapida);
            this.tabpage3.Controls.Add(this.chkMostrarProformasFacturadas);
            this.tabpage3.Controls.Add(this.chkMantenerTipoDocumento);
            this.tabpage3.Controls.Add(this.chkPermitirRefacturarAnular);
            this.tabpage3.Controls.Add(this.chkOrdenarLineas);
            this.tabpage3.Controls.Add(this.chkMostrarComposicion);
            this.tabpage3.Controls.Add(this.chkEliminaLineaFactura);
            this.tabpage3.Controls.Add(this.chkFacturarArticulosCero);
            this.tabpage3.Controls.Add(this.chkImprimirMultimonedas);
            this.tabpage3.Controls.Add(this.chkAcumularRenglones);
            this.tabpage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabpage3.Name = "tabpage3";
            this.tabpage3.Size = new System.Drawing.Size(541, 322);
            this.tabpage3.Text = "3";
            // 
            // chkActivarImpresionRapida
            // 
            this.chkActivarImpresionRapida.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_activa_impresion_rapida_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkActivarImpresionRapida.Location = new System.Drawing.Point(30, 197);
            this.chkActivarImpresionRapida.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkActivarImpresionRapida.Name = "chkActivarImpresionRapida";
            this.chkActivarImpresionRapida.Properties.Caption = "checkEdit21";
            this.chkActivarImpresionRapida.Size = new System.Drawing.Size(508, 19);
            this.chkActivarImpresionRapida.TabIndex = 9;
            this.chkActivarImpresionRapida.Visible = false;
            // 
            // chkMostrarProformasFacturadas
            // 
            this.chkMostrarProformasFacturadas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_muestra_proforma_facturada_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMostrarProformasFacturadas.Location = new System.Drawing.Point(30, 220);
            this.chkMostrarProformasFacturadas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMostrarProformasFacturadas.Name = "chkMostrarProformasFacturadas";
            this.chkMostrarProformasFacturadas.Properties.Caption = "checkEdit22";
            this.chkMostrarProformasFacturadas.Size = new System.Drawing.Size(508, 19);
            this.chkMostrarProformasFacturadas.TabIndex = 8;
            this.chkMostrarProformasFacturadas.Visible = false;
            // 
            // chkMantenerTipoDocumento
            // 
            this.chkMantenerTipoDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_matiene_documento_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMantenerTipoDocumento.Location = new System.Drawing.Point(30, 151);
            this.chkMantenerTipoDocumento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMantenerTipoDocumento.Name = "chkMantenerTipoDocumento";
            this.chkMantenerTipoDocumento.Properties.Caption = "checkEdit19";
            this.chkMantenerTipoDocumento.Size = new System.Drawing.Size(508, 19);
            this.chkMantenerTipoDocumento.TabIndex = 7;
            // 
            // chkPermitirRefacturarAnular
            // 
            this.chkPermitirRefacturarAnular.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_refacturar_anular_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermitirRefacturarAnular.Location = new System.Drawing.Point(30, 129);
            this.chkPermitirRefacturarAnular.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkPermitirRefacturarAnular.Name = "chkPermitirRefacturarAnular";
            this.chkPermitirRefacturarAnular.Properties.Caption = "checkEdit20";
            this.chkPermitirRefacturarAnular.Size = new System.Drawing.Size(508, 19);
            this.chkPermitirRefacturarAnular.TabIndex = 6;
            // 
            // chkOrdenarLineas
            // 
            this.chkOrdenarLineas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_ordena_lineas_dsc_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOrdenarLineas.Location = new System.Drawing.Point(30, 174);
            this.chkOrdenarLineas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkOrdenarLineas.Name = "chkOrdenarLineas";
            this.chkOrdenarLineas.Properties.Caption = "checkEdit17";
            this.chkOrdenarLineas.Size = new System.Drawing.Size(508, 19);
            this.chkOrdenarLineas.TabIndex = 5;
            // 
            // chkMostrarComposicion
            // 
            this.chkMostrarComposicion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_muestra_composicion_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMostrarComposicion.Location = new System.Drawing.Point(30, 106);
            this.chkMostrarComposicion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMostrarComposicion.Name = "chkMostrarComposicion";
            this.chkMostrarComposicion.Properties.Caption = "checkEdit18";
            this.chkMostrarComposicion.Size = new System.Drawing.Size(508, 19);
            this.chkMostrarComposicion.TabIndex = 4;
            // 
            // chkEliminaLineaFactura
            // 
            this.chkEliminaLineaFactura.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_eliminar_lineas_factura_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEliminaLineaFactura.Location = new System.Drawing.Point(30, 85);
            this.chkEliminaLineaFactura.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkEliminaLineaFactura.Name = "chkEliminaLineaFactura";
            this.chkEliminaLineaFactura.Properties.Caption = "checkEdit15";
            this.chkEliminaLineaFactura.Size = new System.Drawing.Size(508, 19);
            this.chkEliminaLineaFactura.TabIndex = 3;
            // 
            // chkFacturarArticulosCero
            // 
            this.chkFacturarArticulosCero.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_facturar_importe_cero_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFacturarArticulosCero.Location = new System.Drawing.Point(30, 64);
            this.chkFacturarArticulosCero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkFacturarArticulosCero.Name = "chkFacturarArticulosCero";
            this.chkFacturarArticulosCero.Properties.Caption = "checkEdit16";
            this.chkFacturarArticulosCero.Size = new System.Drawing.Size(508, 19);
            this.chkFacturarArticulosCero.TabIndex = 2;
            // 
            // chkImprimirMultimonedas
            // 
            this.chkImprimirMultimonedas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_permite_impresion_multiple_moneda_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkImprimirMultimonedas.Location = new System.Drawing.Point(30, 43);
            this.chkImprimirMultimonedas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirMultimonedas.Name = "chkImprimirMultimonedas";
            this.chkImprimirMultimonedas.Properties.Caption = "checkEdit13";
            this.chkImprimirMultimonedas.Size = new System.Drawing.Size(508, 19);
            this.chkImprimirMultimonedas.TabIndex = 1;
            // 
            // chkAcumularRenglones
            // 
            this.chkAcumularRenglones.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFacturacion, "avf_acumula_reglones_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAcumularRenglones.Location = new System.Drawing.Point(30, 22);
            this.chkAcumularRenglones.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAcumularRenglones.Name = "chkAcumularRenglones";
            this.chkAcumularRenglones.Properties.Caption = "checkEdit14";
            this.chkAcumularRenglones.Size = new System.Drawing.Size(508, 19);
            this.chkAcumularRenglones.TabIndex = 0;
            // 
            // xpBalanzas
            // 
            this.xpBalanzas.Controls.Add(this.panel1);
            this.xpBalanzas.Name = "xpBalanzas";
            this.xpBalanzas.Size = new System.Drawing.Size(554, 405);
            this.xpBalanzas.Text = "Balanzas";
            this.xpBalanzas.Validating += new System.ComponentModel.CancelEventHandler(this.xpBalanzas_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkUtilizaBalanza);
            this.panel1.Controls.Add(this.pnlBalanza);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(554, 405);
            this.panel1.TabIndex = 0;
            // 
            // chkUtilizaBalanza
            // 
            this.chkUtilizaBalanza.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBalanzas, "avb_tipo_balanza_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUtilizaBalanza.Location = new System.Drawing.Point(15, 16);
            this.chkUtilizaBalanza.Name = "chkUtilizaBalanza";
            this.chkUtilizaBalanza.Properties.Caption = "checkEdit1";
            this.chkUtilizaBalanza.Size = new System.Drawing.Size(295, 19);
            this.chkUtilizaBalanza.TabIndex = 2;
            this.chkUtilizaBalanza.EditValueChanged += new System.EventHandler(this.chkUtilizaBalanza_EditValueChanged);
            // 
            // bsBalanzas
            // 
            this.bsBalanzas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_avanzadas_balanzas);
            // 
            // pnlBalanza
            // 
            this.pnlBalanza.Controls.Add(this.lblEjemploPrecioPeso);
            this.pnlBalanza.Controls.Add(this.lblEjemploCodArt);
            this.pnlBalanza.Controls.Add(this.lblEjemploCodigo);
            this.pnlBalanza.Controls.Add(this.lblTextEjemploCodArt);
            this.pnlBalanza.Controls.Add(this.lblTextEjemploPrecioPesoArt);
            this.pnlBalanza.Controls.Add(this.lblTextEjemploCodigo);
            this.pnlBalanza.Controls.Add(this.rgTipoTicket);
            this.pnlBalanza.Controls.Add(this.lblCodigoIncluye);
            this.pnlBalanza.Controls.Add(this.labelControl7);
            this.pnlBalanza.Controls.Add(this.spnDecimalesP);
            this.pnlBalanza.Controls.Add(this.spnPosicionArticulo);
            this.pnlBalanza.Controls.Add(this.spnCantidadDigitosArticulo);
            this.pnlBalanza.Controls.Add(this.spnPosicionDigitosP);
            this.pnlBalanza.Controls.Add(this.spnCantidadDigitosP);
            this.pnlBalanza.Controls.Add(this.spnCantidadDigitosTicket);
            this.pnlBalanza.Controls.Add(this.lblDecimalesP);
            this.pnlBalanza.Controls.Add(this.lblPosicionDigitosArticulo);
            this.pnlBalanza.Controls.Add(this.lblPosicionDigitosP);
            this.pnlBalanza.Controls.Add(this.lblCantidadDigitosArticulo);
            this.pnlBalanza.Controls.Add(this.lblCantidadDigitosP);
            this.pnlBalanza.Controls.Add(this.lblCantidadDigitosTicket);
            this.pnlBalanza.Location = new System.Drawing.Point(10, 36);
            this.pnlBalanza.Name = "pnlBalanza";
            this.pnlBalanza.Size = new System.Drawing.Size(534, 353);
            this.pnlBalanza.TabIndex = 3;
            // 
            // lblEjemploPrecioPeso
            // 
            this.lblEjemploPrecioPeso.Location = new System.Drawing.Point(160, 329);
            this.lblEjemploPrecioPeso.Name = "lblEjemploPrecioPeso";
            this.lblEjemploPrecioPeso.Size = new System.Drawing.Size(63, 13);
            this.lblEjemploPrecioPeso.TabIndex = 25;
            this.lblEjemploPrecioPeso.Text = "labelControl4";
            // 
            // lblEjemploCodArt
            // 
            this.lblEjemploCodArt.Location = new System.Drawing.Point(161, 291);
            this.lblEjemploCodArt.Name = "lblEjemploCodArt";
            this.lblEjemploCodArt.Size = new System.Drawing.Size(63, 13);
            this.lblEjemploCodArt.TabIndex = 26;
            this.lblEjemploCodArt.Text = "labelControl4";
            // 
            // lblEjemploCodigo
            // 
            this.lblEjemploCodigo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(175)))), ((int)(((byte)(184)))));
            this.lblEjemploCodigo.Location = new System.Drawing.Point(161, 251);
            this.lblEjemploCodigo.Name = "lblEjemploCodigo";
            this.lblEjemploCodigo.Size = new System.Drawing.Size(171, 13);
            this.lblEjemploCodigo.TabIndex = 21;
            this.lblEjemploCodigo.Text = "label                                    Control1";
            // 
            // lblTextEjemploCodArt
            // 
            this.lblTextEjemploCodArt.Location = new System.Drawing.Point(16, 297);
            this.lblTextEjemploCodArt.Name = "lblTextEjemploCodArt";
            this.lblTextEjemploCodArt.Size = new System.Drawing.Size(138, 13);
            this.lblTextEjemploCodArt.TabIndex = 22;
            this.lblTextEjemploCodArt.Text = "label                         Control1";
            // 
            // lblTextEjemploPrecioPesoArt
            // 
            this.lblTextEjemploPrecioPesoArt.Location = new System.Drawing.Point(16, 335);
            this.lblTextEjemploPrecioPesoArt.Name = "lblTextEjemploPrecioPesoArt";
            this.lblTextEjemploPrecioPesoArt.Size = new System.Drawing.Size(138, 13);
            this.lblTextEjemploPrecioPesoArt.TabIndex = 23;
            this.lblTextEjemploPrecioPesoArt.Text = "label                         Control1";
            // 
            // lblTextEjemploCodigo
            // 
            this.lblTextEjemploCodigo.Location = new System.Drawing.Point(16, 258);
            this.lblTextEjemploCodigo.Name = "lblTextEjemploCodigo";
            this.lblTextEjemploCodigo.Size = new System.Drawing.Size(138, 13);
            this.lblTextEjemploCodigo.TabIndex = 24;
            this.lblTextEjemploCodigo.Text = "label                         Control1";
            // 
            // rgTipoTicket
            // 
            this.rgTipoTicket.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_informacion_codigo_cte", true));
            this.rgTipoTicket.Location = new System.Drawing.Point(16, 29);
            this.rgTipoTicket.Name = "rgTipoTicket";
            this.rgTipoTicket.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTipoTicket.Properties.Appearance.Options.UseBackColor = true;
            this.rgTipoTicket.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((System.Int16)(1), "1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((System.Int16)(2), "2")});
            this.rgTipoTicket.Size = new System.Drawing.Size(284, 60);
            this.rgTipoTicket.TabIndex = 6;
            this.rgTipoTicket.EditValueChanged += new System.EventHandler(this.rgTipoTicket_EditValueChanged);
            // 
            // lblCodigoIncluye
            // 
            this.lblCodigoIncluye.Location = new System.Drawing.Point(16, 12);
            this.lblCodigoIncluye.Name = "lblCodigoIncluye";
            this.lblCodigoIncluye.Size = new System.Drawing.Size(82, 13);
            this.lblCodigoIncluye.TabIndex = 20;
            this.lblCodigoIncluye.Text = "El codigo incluye:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(285, 207);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "decimales";
            // 
            // spnDecimalesP
            // 
            this.spnDecimalesP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_decimales_precio_cte", true));
            this.spnDecimalesP.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnDecimalesP.Location = new System.Drawing.Point(212, 204);
            this.spnDecimalesP.Name = "spnDecimalesP";
            this.spnDecimalesP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnDecimalesP.Properties.IsFloatValue = false;
            this.spnDecimalesP.Properties.Mask.EditMask = "N00";
            this.spnDecimalesP.Properties.MaxLength = 1;
            this.spnDecimalesP.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spnDecimalesP.Size = new System.Drawing.Size(52, 20);
            this.spnDecimalesP.TabIndex = 13;
            this.spnDecimalesP.EditValueChanged += new System.EventHandler(this.spnCantidadDigitosTicket_EditValueChanged);
            // 
            // spnPosicionArticulo
            // 
            this.spnPosicionArticulo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_posicion_codigo_cte", true));
            this.spnPosicionArticulo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnPosicionArticulo.Location = new System.Drawing.Point(481, 132);
            this.spnPosicionArticulo.Name = "spnPosicionArticulo";
            this.spnPosicionArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnPosicionArticulo.Properties.IsFloatValue = false;
            this.spnPosicionArticulo.Properties.Mask.EditMask = "N00";
            this.spnPosicionArticulo.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spnPosicionArticulo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnPosicionArticulo.Size = new System.Drawing.Size(52, 20);
            this.spnPosicionArticulo.TabIndex = 14;
            this.spnPosicionArticulo.EditValueChanged += new System.EventHandler(this.spnCantidadDigitosTicket_EditValueChanged);
            // 
            // spnCantidadDigitosArticulo
            // 
            this.spnCantidadDigitosArticulo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_cantidad_digitos_articulo_cte", true));
            this.spnCantidadDigitosArticulo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCantidadDigitosArticulo.Location = new System.Drawing.Point(212, 132);
            this.spnCantidadDigitosArticulo.Name = "spnCantidadDigitosArticulo";
            this.spnCantidadDigitosArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidadDigitosArticulo.Properties.IsFloatValue = false;
            this.spnCantidadDigitosArticulo.Properties.Mask.EditMask = "N00";
            this.spnCantidadDigitosArticulo.Properties.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spnCantidadDigitosArticulo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCantidadDigitosArticulo.Size = new System.Drawing.Size(52, 20);
            this.spnCantidadDigitosArticulo.TabIndex = 15;
            this.spnCantidadDigitosArticulo.EditValueChanged += new System.EventHandler(this.spnCantidadDigitosTicket_EditValueChanged);
            // 
            // spnPosicionDigitosP
            // 
            this.spnPosicionDigitosP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_posicion_precio_cte", true));
            this.spnPosicionDigitosP.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnPosicionDigitosP.Location = new System.Drawing.Point(481, 167);
            this.spnPosicionDigitosP.Name = "spnPosicionDigitosP";
            this.spnPosicionDigitosP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnPosicionDigitosP.Properties.IsFloatValue = false;
            this.spnPosicionDigitosP.Properties.Mask.EditMask = "N00";
            this.spnPosicionDigitosP.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spnPosicionDigitosP.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnPosicionDigitosP.Size = new System.Drawing.Size(52, 20);
            this.spnPosicionDigitosP.TabIndex = 16;
            this.spnPosicionDigitosP.EditValueChanged += new System.EventHandler(this.spnCantidadDigitosTicket_EditValueChanged);
            // 
            // spnCantidadDigitosP
            // 
            this.spnCantidadDigitosP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_cantidad_digitos_precio_cte", true));
            this.spnCantidadDigitosP.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCantidadDigitosP.Location = new System.Drawing.Point(212, 167);
            this.spnCantidadDigitosP.Name = "spnCantidadDigitosP";
            this.spnCantidadDigitosP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidadDigitosP.Properties.IsFloatValue = false;
            this.spnCantidadDigitosP.Properties.Mask.EditMask = "N00";
            this.spnCantidadDigitosP.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spnCantidadDigitosP.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCantidadDigitosP.Size = new System.Drawing.Size(52, 20);
            this.spnCantidadDigitosP.TabIndex = 17;
            this.spnCantidadDigitosP.EditValueChanged += new System.EventHandler(this.spnCantidadDigitosTicket_EditValueChanged);
            // 
            // spnCantidadDigitosTicket
            // 
            this.spnCantidadDigitosTicket.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBalanzas, "avb_cantidad_decimales_cte", true));
            this.spnCantidadDigitosTicket.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spnCantidadDigitosTicket.Location = new System.Drawing.Point(212, 98);
            this.spnCantidadDigitosTicket.Name = "spnCantidadDigitosTicket";
            this.spnCantidadDigitosTicket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidadDigitosTicket.Properties.IsFloatValue = false;
            this.spnCantidadDigitosTicket.Properties.Mask.EditMask = "N00";
            this.spnCantidadDigitosTicket.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spnCantidadDigitosTicket.Properties.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spnCantidadDigitosTicket.Size = new System.Drawing.Size(52, 20);
            this.spnCantidadDigitosTicket.TabIndex = 18;
            this.spnCantidadDigitosTicket.EditValueChanged += new System.EventHandler(this.spnCantidadDigitosTicket_EditValueChanged);
            // 
            // lblDecimalesP
            // 
            this.lblDecimalesP.Location = new System.Drawing.Point(16, 207);
            this.lblDecimalesP.Name = "lblDecimalesP";
            this.lblDecimalesP.Size = new System.Drawing.Size(171, 13);
            this.lblDecimalesP.TabIndex = 7;
            this.lblDecimalesP.Text = "label                                    Control1";
            // 
            // lblPosicionDigitosArticulo
            // 
            this.lblPosicionDigitosArticulo.Location = new System.Drawing.Point(285, 135);
            this.lblPosicionDigitosArticulo.Name = "lblPosicionDigitosArticulo";
            this.lblPosicionDigitosArticulo.Size = new System.Drawing.Size(180, 13);
            this.lblPosicionDigitosArticulo.TabIndex = 8;
            this.lblPosicionDigitosArticulo.Text = "label                                       Control1";
            // 
            // lblPosicionDigitosP
            // 
            this.lblPosicionDigitosP.Location = new System.Drawing.Point(285, 170);
            this.lblPosicionDigitosP.Name = "lblPosicionDigitosP";
            this.lblPosicionDigitosP.Size = new System.Drawing.Size(180, 13);
            this.lblPosicionDigitosP.TabIndex = 9;
            this.lblPosicionDigitosP.Text = "label                                       Control1";
            // 
            // lblCantidadDigitosArticulo
            // 
            this.lblCantidadDigitosArticulo.Location = new System.Drawing.Point(16, 135);
            this.lblCantidadDigitosArticulo.Name = "lblCantidadDigitosArticulo";
            this.lblCantidadDigitosArticulo.Size = new System.Drawing.Size(171, 13);
            this.lblCantidadDigitosArticulo.TabIndex = 10;
            this.lblCantidadDigitosArticulo.Text = "label                                    Control1";
            // 
            // lblCantidadDigitosP
            // 
            this.lblCantidadDigitosP.Location = new System.Drawing.Point(16, 170);
            this.lblCantidadDigitosP.Name = "lblCantidadDigitosP";
            this.lblCantidadDigitosP.Size = new System.Drawing.Size(171, 13);
            this.lblCantidadDigitosP.TabIndex = 11;
            this.lblCantidadDigitosP.Text = "label                                    Control1";
            // 
            // lblCantidadDigitosTicket
            // 
            this.lblCantidadDigitosTicket.Location = new System.Drawing.Point(16, 101);
            this.lblCantidadDigitosTicket.Name = "lblCantidadDigitosTicket";
            this.lblCantidadDigitosTicket.Size = new System.Drawing.Size(171, 13);
            this.lblCantidadDigitosTicket.TabIndex = 12;
            this.lblCantidadDigitosTicket.Text = "label                                    Control1";
            // 
            // xpVentas
            // 
            this.xpVentas.Controls.Add(this.panelControl2);
            this.xpVentas.Name = "xpVentas";
            this.xpVentas.Size = new System.Drawing.Size(554, 405);
            this.xpVentas.Text = "Ventas";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblVendedor);
            this.panelControl2.Controls.Add(this.lblVentas);
            this.panelControl2.Controls.Add(this.chkUsaBaseCalculoComisionIVI);
            this.panelControl2.Controls.Add(this.chkMuestraVentaUsuarioLog);
            this.panelControl2.Location = new System.Drawing.Point(15, 33);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(517, 341);
            this.panelControl2.TabIndex = 0;
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(51, 129);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblVendedor.TabIndex = 3;
            this.lblVendedor.Text = "labelControl2";
            // 
            // lblVentas
            // 
            this.lblVentas.Location = new System.Drawing.Point(51, 20);
            this.lblVentas.Name = "lblVentas";
            this.lblVentas.Size = new System.Drawing.Size(63, 13);
            this.lblVentas.TabIndex = 2;
            this.lblVentas.Text = "labelControl1";
            // 
            // chkUsaBaseCalculoComisionIVI
            // 
            this.chkUsaBaseCalculoComisionIVI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsVentas, "ave_usa_base_calculo_comisiones_iv_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUsaBaseCalculoComisionIVI.Location = new System.Drawing.Point(51, 148);
            this.chkUsaBaseCalculoComisionIVI.Name = "chkUsaBaseCalculoComisionIVI";
            this.chkUsaBaseCalculoComisionIVI.Properties.Caption = "checkEdit2";
            this.chkUsaBaseCalculoComisionIVI.Size = new System.Drawing.Size(461, 19);
            this.chkUsaBaseCalculoComisionIVI.TabIndex = 1;
            // 
            // bsVentas
            // 
            this.bsVentas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_avanzadas_ventas);
            // 
            // chkMuestraVentaUsuarioLog
            // 
            this.chkMuestraVentaUsuarioLog.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsVentas, "ave_muestrar_ventas_usuario_log_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMuestraVentaUsuarioLog.Location = new System.Drawing.Point(51, 39);
            this.chkMuestraVentaUsuarioLog.Name = "chkMuestraVentaUsuarioLog";
            this.chkMuestraVentaUsuarioLog.Properties.Caption = "checkEdit1";
            this.chkMuestraVentaUsuarioLog.Size = new System.Drawing.Size(461, 19);
            this.chkMuestraVentaUsuarioLog.TabIndex = 0;
            // 
            // xpEmail
            // 
            this.xpEmail.Controls.Add(this.edtPuerto);
            this.xpEmail.Controls.Add(this.edtCorreo);
            this.xpEmail.Controls.Add(this.edtContrasena);
            this.xpEmail.Controls.Add(this.edtUsuario);
            this.xpEmail.Controls.Add(this.edtServidor);
            this.xpEmail.Controls.Add(this.chkSSL);
            this.xpEmail.Controls.Add(this.lblPuerto);
            this.xpEmail.Controls.Add(this.lblUsuario);
            this.xpEmail.Controls.Add(this.lblContrasena);
            this.xpEmail.Controls.Add(this.lblCorreo);
            this.xpEmail.Controls.Add(this.lblServidor);
            this.xpEmail.Name = "xpEmail";
            this.xpEmail.Size = new System.Drawing.Size(554, 405);
            this.xpEmail.Text = "Correo Electronico";
            // 
            // edtPuerto
            // 
            this.edtPuerto.Location = new System.Drawing.Point(156, 90);
            this.edtPuerto.Name = "edtPuerto";
            this.edtPuerto.Properties.Mask.EditMask = "N00";
            this.edtPuerto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPuerto.Properties.MaxLength = 6;
            this.edtPuerto.Size = new System.Drawing.Size(192, 20);
            this.edtPuerto.TabIndex = 2;
            this.edtPuerto.Leave += new System.EventHandler(this.edtPuerto_Leave);
            // 
            // edtCorreo
            // 
            this.edtCorreo.Location = new System.Drawing.Point(156, 191);
            this.edtCorreo.Name = "edtCorreo";
            this.edtCorreo.Properties.MaxLength = 150;
            this.edtCorreo.Size = new System.Drawing.Size(192, 20);
            this.edtCorreo.TabIndex = 5;
            this.edtCorreo.Leave += new System.EventHandler(this.edtServidor_Leave);
            // 
            // edtContrasena
            // 
            this.edtContrasena.Location = new System.Drawing.Point(156, 159);
            this.edtContrasena.Name = "edtContrasena";
            this.edtContrasena.Properties.MaxLength = 150;
            this.edtContrasena.Properties.PasswordChar = '*';
            this.edtContrasena.Size = new System.Drawing.Size(192, 20);
            this.edtContrasena.TabIndex = 4;
            this.edtContrasena.Leave += new System.EventHandler(this.edtServidor_Leave);
            // 
            // edtUsuario
            // 
            this.edtUsuario.Location = new System.Drawing.Point(156, 125);
            this.edtUsuario.Name = "edtUsuario";
            this.edtUsuario.Properties.MaxLength = 150;
            this.edtUsuario.Size = new System.Drawing.Size(192, 20);
            this.edtUsuario.TabIndex = 3;
            this.edtUsuario.Leave += new System.EventHandler(this.edtServidor_Leave);
            // 
            // edtServidor
            // 
            this.edtServidor.Location = new System.Drawing.Point(156, 52);
            this.edtServidor.Name = "edtServidor";
            this.edtServidor.Properties.MaxLength = 150;
            this.edtServidor.Size = new System.Drawing.Size(192, 20);
            this.edtServidor.TabIndex = 1;
            this.edtServidor.Leave += new System.EventHandler(this.edtServidor_Leave);
            // 
            // chkSSL
            // 
            this.chkSSL.Location = new System.Drawing.Point(156, 228);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Properties.Caption = "Utiliza SSL";
            this.chkSSL.Size = new System.Drawing.Size(75, 19);
            this.chkSSL.TabIndex = 6;
            this.chkSSL.Leave += new System.EventHandler(this.edtServidor_Leave);
            // 
            // lblPuerto
            // 
            this.lblPuerto.Location = new System.Drawing.Point(83, 93);
            this.lblPuerto.Name = "lblPuerto";
            this.lblPuerto.Size = new System.Drawing.Size(61, 13);
            this.lblPuerto.TabIndex = 5;
            this.lblPuerto.Text = "SMTP puerto";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(80, 128);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(64, 13);
            this.lblUsuario.TabIndex = 4;
            this.lblUsuario.Text = "SMTP usuario";
            // 
            // lblContrasena
            // 
            this.lblContrasena.Location = new System.Drawing.Point(61, 162);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Size = new System.Drawing.Size(83, 13);
            this.lblContrasena.TabIndex = 3;
            this.lblContrasena.Text = "SMTP contraseña";
            // 
            // lblCorreo
            // 
            this.lblCorreo.Location = new System.Drawing.Point(62, 194);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(82, 13);
            this.lblCorreo.TabIndex = 2;
            this.lblCorreo.Text = "Correo remitente";
            // 
            // lblServidor
            // 
            this.lblServidor.Location = new System.Drawing.Point(76, 55);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(68, 13);
            this.lblServidor.TabIndex = 0;
            this.lblServidor.Text = "SMTP servidor";
            // 
            // xpDocumentos
            // 
            this.xpDocumentos.Controls.Add(this.chkRecibosAbonosManuales);
            this.xpDocumentos.Controls.Add(this.panelControl3);
            this.xpDocumentos.Controls.Add(this.panelControl4);
            this.xpDocumentos.Controls.Add(this.chkAplicaDescProntoPago);
            this.xpDocumentos.Controls.Add(this.chkMuestraCuentasCobrarMultiMon);
            this.xpDocumentos.Controls.Add(this.lblRecibos);
            this.xpDocumentos.Controls.Add(this.lblCuentas);
            this.xpDocumentos.Name = "xpDocumentos";
            this.xpDocumentos.Size = new System.Drawing.Size(554, 405);
            this.xpDocumentos.Text = "Cuentas por Cobrar";
            // 
            // chkRecibosAbonosManuales
            // 
            this.chkRecibosAbonosManuales.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDocumentos, "ado_recibos_manuales_boo", true));
            this.chkRecibosAbonosManuales.Location = new System.Drawing.Point(44, 255);
            this.chkRecibosAbonosManuales.Name = "chkRecibosAbonosManuales";
            this.chkRecibosAbonosManuales.Properties.Caption = "Asignar manualmente el número de recibo y de las cuentas por cobrar y abonos ";
            this.chkRecibosAbonosManuales.Size = new System.Drawing.Size(490, 19);
            this.chkRecibosAbonosManuales.TabIndex = 9;
            this.chkRecibosAbonosManuales.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkRecibosAbonosManuales_EditValueChanging);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cmbPeriodoInteresMora);
            this.panelControl3.Controls.Add(this.edtPorcentajeMora);
            this.panelControl3.Controls.Add(this.edtMontoMora);
            this.panelControl3.Controls.Add(this.lblInteresMora);
            this.panelControl3.Controls.Add(this.radioInteresMora);
            this.panelControl3.Location = new System.Drawing.Point(286, 88);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 104);
            this.panelControl3.TabIndex = 8;
            // 
            // cmbPeriodoInteresMora
            // 
            this.cmbPeriodoInteresMora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDocumentos, "ado_id_frecuencia_mora_idt", true));
            this.cmbPeriodoInteresMora.Location = new System.Drawing.Point(6, 79);
            this.cmbPeriodoInteresMora.Name = "cmbPeriodoInteresMora";
            this.cmbPeriodoInteresMora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeriodoInteresMora.Properties.DataSource = this.facfrecuenciacuotaBindingSource;
            this.cmbPeriodoInteresMora.Properties.DisplayMember = "fcu_nombre_nbr";
            this.cmbPeriodoInteresMora.Properties.NullText = "";
            this.cmbPeriodoInteresMora.Properties.ValueMember = "fcu_id_idt";
            this.cmbPeriodoInteresMora.Properties.View = this.gridView7;
            this.cmbPeriodoInteresMora.Size = new System.Drawing.Size(219, 20);
            this.cmbPeriodoInteresMora.TabIndex = 6;
            // 
            // facfrecuenciacuotaBindingSource
            // 
            this.facfrecuenciacuotaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_frecuencia_cuota);
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "fcu_nombre_nbr";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            // 
            // edtPorcentajeMora
            // 
            this.edtPorcentajeMora.Location = new System.Drawing.Point(117, 51);
            this.edtPorcentajeMora.Name = "edtPorcentajeMora";
            this.edtPorcentajeMora.Properties.ValidateOnEnterKey = true;
            this.edtPorcentajeMora.Size = new System.Drawing.Size(100, 20);
            this.edtPorcentajeMora.TabIndex = 7;
            // 
            // edtMontoMora
            // 
            this.edtMontoMora.Location = new System.Drawing.Point(117, 30);
            this.edtMontoMora.Name = "edtMontoMora";
            this.edtMontoMora.Properties.ValidateOnEnterKey = true;
            this.edtMontoMora.Size = new System.Drawing.Size(100, 20);
            this.edtMontoMora.TabIndex = 7;
            // 
            // lblInteresMora
            // 
            this.lblInteresMora.Location = new System.Drawing.Point(51, 5);
            this.lblInteresMora.Name = "lblInteresMora";
            this.lblInteresMora.Size = new System.Drawing.Size(129, 13);
            this.lblInteresMora.TabIndex = 1;
            this.lblInteresMora.Text = "label                      Control1";
            // 
            // radioInteresMora
            // 
            this.radioInteresMora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDocumentos, "ado_tipo_interes_mora_cte", true));
            this.radioInteresMora.Location = new System.Drawing.Point(6, 24);
            this.radioInteresMora.Name = "radioInteresMora";
            this.radioInteresMora.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioInteresMora.Properties.Appearance.Options.UseBackColor = true;
            this.radioInteresMora.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((System.Int16)(0), "0"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((System.Int16)(1), "1")});
            this.radioInteresMora.Size = new System.Drawing.Size(219, 50);
            this.radioInteresMora.TabIndex = 6;
            this.radioInteresMora.EditValueChanged += new System.EventHandler(this.radioInteresMora_EditValueChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cmbPeropdpInteresCorriente);
            this.panelControl4.Controls.Add(this.edtMontoCorriente);
            this.panelControl4.Controls.Add(this.edtPorcentajeCorriente);
            this.panelControl4.Controls.Add(this.radiointeresCorriente);
            this.panelControl4.Controls.Add(this.lblinteresCorriente);
            this.panelControl4.Location = new System.Drawing.Point(38, 88);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(230, 104);
            this.panelControl4.TabIndex = 7;
            // 
            // cmbPeropdpInteresCorriente
            // 
            this.cmbPeropdpInteresCorriente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDocumentos, "ado_id_frecuencia_corriente_idt", true));
            this.cmbPeropdpInteresCorriente.Location = new System.Drawing.Point(6, 79);
            this.cmbPeropdpInteresCorriente.Name = "cmbPeropdpInteresCorriente";
            this.cmbPeropdpInteresCorriente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeropdpInteresCorriente.Properties.DataSource = this.facfrecuenciacuotaBindingSource;
            this.cmbPeropdpInteresCorriente.Properties.DisplayMember = "fcu_nombre_nbr";
            this.cmbPeropdpInteresCorriente.Properties.NullText = "";
            this.cmbPeropdpInteresCorriente.Properties.ValueMember = "fcu_id_idt";
            this.cmbPeropdpInteresCorriente.Properties.View = this.gridView6;
            this.cmbPeropdpInteresCorriente.Size = new System.Drawing.Size(219, 20);
            this.cmbPeropdpInteresCorriente.TabIndex = 6;
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "fcu_nombre_nbr";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // edtMontoCorriente
            // 
            this.edtMontoCorriente.Location = new System.Drawing.Point(117, 30);
            this.edtMontoCorriente.Name = "edtMontoCorriente";
            this.edtMontoCorriente.Properties.ValidateOnEnterKey = true;
            this.edtMontoCorriente.Size = new System.Drawing.Size(100, 20);
            this.edtMontoCorriente.TabIndex = 5;
            // 
            // edtPorcentajeCorriente
            // 
            this.edtPorcentajeCorriente.Location = new System.Drawing.Point(117, 51);
            this.edtPorcentajeCorriente.Name = "edtPorcentajeCorriente";
            this.edtPorcentajeCorriente.Properties.ValidateOnEnterKey = true;
            this.edtPorcentajeCorriente.Size = new System.Drawing.Size(100, 20);
            this.edtPorcentajeCorriente.TabIndex = 5;
            // 
            // radiointeresCorriente
            // 
            this.radiointeresCorriente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDocumentos, "ado_tipo_interes_corriente_cte", true));
            this.radiointeresCorriente.Location = new System.Drawing.Point(6, 24);
            this.radiointeresCorriente.Name = "radiointeresCorriente";
            this.radiointeresCorriente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radiointeresCorriente.Properties.Appearance.Options.UseBackColor = true;
            this.radiointeresCorriente.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((System.Int16)(0), "0"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((System.Int16)(1), "1")});
            this.radiointeresCorriente.Size = new System.Drawing.Size(219, 50);
            this.radiointeresCorriente.TabIndex = 4;
            this.radiointeresCorriente.EditValueChanged += new System.EventHandler(this.radiointeresCorriente_EditValueChanged);
            // 
            // lblinteresCorriente
            // 
            this.lblinteresCorriente.Location = new System.Drawing.Point(51, 5);
            this.lblinteresCorriente.Name = "lblinteresCorriente";
            this.lblinteresCorriente.Size = new System.Drawing.Size(129, 13);
            this.lblinteresCorriente.TabIndex = 1;
            this.lblinteresCorriente.Text = "label                      Control1";
            // 
            // chkAplicaDescProntoPago
            // 
            this.chkAplicaDescProntoPago.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDocumentos, "ado_permite_descuento_pago_recibos_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAplicaDescProntoPago.Location = new System.Drawing.Point(44, 230);
            this.chkAplicaDescProntoPago.Name = "chkAplicaDescProntoPago";
            this.chkAplicaDescProntoPago.Properties.Caption = "checkEdit3";
            this.chkAplicaDescProntoPago.Size = new System.Drawing.Size(490, 19);
            this.chkAplicaDescProntoPago.TabIndex = 2;
            // 
            // chkMuestraCuentasCobrarMultiMon
            // 
            this.chkMuestraCuentasCobrarMultiMon.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDocumentos, "ado_muestra_cuentas_cobrar_multi_moneda_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMuestraCuentasCobrarMultiMon.Location = new System.Drawing.Point(44, 51);
            this.chkMuestraCuentasCobrarMultiMon.Name = "chkMuestraCuentasCobrarMultiMon";
            this.chkMuestraCuentasCobrarMultiMon.Properties.Caption = "checkEdit1";
            this.chkMuestraCuentasCobrarMultiMon.Size = new System.Drawing.Size(490, 19);
            this.chkMuestraCuentasCobrarMultiMon.TabIndex = 0;
            // 
            // lblRecibos
            // 
            this.lblRecibos.Location = new System.Drawing.Point(44, 210);
            this.lblRecibos.Name = "lblRecibos";
            this.lblRecibos.Size = new System.Drawing.Size(63, 13);
            this.lblRecibos.TabIndex = 1;
            this.lblRecibos.Text = "labelControl2";
            // 
            // lblCuentas
            // 
            this.lblCuentas.Location = new System.Drawing.Point(44, 32);
            this.lblCuentas.Name = "lblCuentas";
            this.lblCuentas.Size = new System.Drawing.Size(63, 13);
            this.lblCuentas.TabIndex = 0;
            this.lblCuentas.Text = "labelControl1";
            // 
            // xpClientes
            // 
            this.xpClientes.Name = "xpClientes";
            this.xpClientes.PageVisible = false;
            this.xpClientes.Size = new System.Drawing.Size(554, 405);
            this.xpClientes.Text = "Clientes";
            // 
            // configuracionGeneralBindingSource
            // 
            this.configuracionGeneralBindingSource.DataSource = typeof(PuntoVentas.Configuracion.Core.ConfiguracionGeneral);
            // 
            // Avanzadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 444);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Avanzadas";
            this.Text = "Seccion_2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Avanzadas_FormClosing);
            this.Shown += new System.EventHandler(this.Avanzadas_Shown);
            this.VisibleChanged += new System.EventHandler(this.Avanzadas_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xpInventario.ResumeLayout(false);
            this.xpInventario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTallasColoresExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNombreArticuloRepetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditarCostoPromedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticulosGravados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarCostoArticulosEntradasSalidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLibroPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipodCosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRebajaComposicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGeneraCodigoArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOcultaStockCero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarArticulosInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteRepeticionCodigo.Properties)).EndInit();
            this.xpCompras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraCuentasPagarMultiMon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlmacenaPrecioDescuentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcumulaReglones.Properties)).EndInit();
            this.xpFacturacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrolFacturacion)).EndInit();
            this.tabcontrolFacturacion.ResumeLayout(false);
            this.tabpage1.ResumeLayout(false);
            this.tabpage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreaApartadosS1erAbono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasPrefacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasApartados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaximaProformaPrefactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadMaximaLineas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarEscaner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizarExistencias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarExistencias.Properties)).EndInit();
            this.tabpage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRedondeo)).EndInit();
            this.pnlRedondeo.ResumeLayout(false);
            this.pnlRedondeo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraRedondeo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadMinima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDecimales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIngresarValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMantenerArticulosCargados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiplesMonedas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagoCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVariasTarjetas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoloEfectivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiplesFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineasIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRedondearTotal.Properties)).EndInit();
            this.tabpage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkActivarImpresionRapida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarProformasFacturadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMantenerTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermitirRefacturarAnular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdenarLineas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarComposicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEliminaLineaFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturarArticulosCero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirMultimonedas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcumularRenglones.Properties)).EndInit();
            this.xpBalanzas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaBalanza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBalanzas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalanza)).EndInit();
            this.pnlBalanza.ResumeLayout(false);
            this.pnlBalanza.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDecimalesP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPosicionArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadDigitosArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPosicionDigitosP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadDigitosP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadDigitosTicket.Properties)).EndInit();
            this.xpVentas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsaBaseCalculoComisionIVI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraVentaUsuarioLog.Properties)).EndInit();
            this.xpEmail.ResumeLayout(false);
            this.xpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPuerto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSSL.Properties)).EndInit();
            this.xpDocumentos.ResumeLayout(false);
            this.xpDocumentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecibosAbonosManuales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodoInteresMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfrecuenciacuotaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioInteresMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeropdpInteresCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiointeresCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaDescProntoPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraCuentasCobrarMultiMon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracionGeneralBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
