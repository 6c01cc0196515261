namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.viewMovimeintoSerie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmBodegaMovSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTipoMovMovSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaMovSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteMovSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdNumeroSerie = new DevExpress.XtraGrid.GridControl();
            this.invseriearticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewNumSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBoddegaNumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbNumSerieBodega = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewBodegaNumSerie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNumSerieFechaCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNumSerieFacCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComprobanteNumSerie = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmNumSerieMovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteMovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkComprobante = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.clmNumSerieBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorraNumSerie = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grpArticulo = new DevExpress.XtraEditors.GroupControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.grdProveedores = new DevExpress.XtraGrid.GridControl();
            this.invproveedorarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewProveedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmProveedroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmProveedorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBorrarProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarProveedor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.edtNombreArticulo = new DevExpress.XtraEditors.TextEdit();
            this.lblNombreArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblArtProv = new DevExpress.XtraEditors.LabelControl();
            this.memDescripcionArticulo = new DevExpress.XtraEditors.MemoEdit();
            this.lblArtDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnEliminaImagen = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregaImagen = new DevExpress.XtraEditors.SimpleButton();
            this.imgImagenArticulo = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.edtCodigoArticulo4 = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigoArticulo3 = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigoArticulo2 = new DevExpress.XtraEditors.TextEdit();
            this.edtSKU = new DevExpress.XtraEditors.TextEdit();
            this.lblCodArt4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCodArt3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCodArt2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCodArt1 = new DevExpress.XtraEditors.LabelControl();
            this.tabCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.lblArtObs = new DevExpress.XtraEditors.LabelControl();
            this.memObservacionesArticulo = new DevExpress.XtraEditors.MemoEdit();
            this.btnAgregaStockBodega = new DevExpress.XtraEditors.SimpleButton();
            this.grdStockBodega = new DevExpress.XtraGrid.GridControl();
            this.invstockarticulobodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewStockBodega = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBodCaract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBodega = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.viewBodega = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbiCaract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.viewUbicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockCaract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtStock = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colApartCaract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantApartados = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPrefCaract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantPrefactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colElimCaract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminaStockBodega = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.chkActualizaExistencia = new DevExpress.XtraEditors.CheckEdit();
            this.lblArtUniMed = new DevExpress.XtraEditors.LabelControl();
            this.clpColorArticulo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblArtTalla = new DevExpress.XtraEditors.LabelControl();
            this.cmbTallaArticulo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewTallas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbUnidadMedida = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewUnidadMedida = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabConfiguracion = new DevExpress.XtraTab.XtraTabPage();
            this.chkActualizaPrecio = new DevExpress.XtraEditors.CheckEdit();
            this.edtCantidadReponer = new DevExpress.XtraEditors.TextEdit();
            this.lblCantidadReponer = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoMinimo = new DevExpress.XtraEditors.TextEdit();
            this.lblPedidoMinimo = new DevExpress.XtraEditors.LabelControl();
            this.chkArticuloPresentacion = new DevExpress.XtraEditors.CheckEdit();
            this.chkArticuloCompuesto = new DevExpress.XtraEditors.CheckEdit();
            this.chkEstadoArticulo = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregarImpuesto = new DevExpress.XtraEditors.SimpleButton();
            this.grdImpuestos = new DevExpress.XtraGrid.GridControl();
            this.invimpuestoarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewImpuestos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbImpuestos = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.parimpuestoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewListaImpuesto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreImpuestoCombo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPorcentajeImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPorcImpuesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmAplicaCompraImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAplicaCompraImpuesto = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmEliminarImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarImpuesto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.chkUtilizaNumeroSerie = new DevExpress.XtraEditors.CheckEdit();
            this.chkVentaAlPeso = new DevExpress.XtraEditors.CheckEdit();
            this.chkControlLotes = new DevExpress.XtraEditors.CheckEdit();
            this.chkArticuloPromocion = new DevExpress.XtraEditors.CheckEdit();
            this.edMaximoDescuento = new DevExpress.XtraEditors.TextEdit();
            this.chkGravado = new DevExpress.XtraEditors.CheckEdit();
            this.edtCostoPromedio = new DevExpress.XtraEditors.TextEdit();
            this.edtPrecioCompraArticulo = new DevExpress.XtraEditors.TextEdit();
            this.dtpFechaUltimaCompraArticulo = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblArtCostProm = new DevExpress.XtraEditors.LabelControl();
            this.lblArtPreComp = new DevExpress.XtraEditors.LabelControl();
            this.lblArtDescMax = new DevExpress.XtraEditors.LabelControl();
            this.lblArtUltComp = new DevExpress.XtraEditors.LabelControl();
            this.TabPrecios = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarPrecio = new DevExpress.XtraEditors.SimpleButton();
            this.grdPrecios = new DevExpress.XtraGrid.GridControl();
            this.invprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewListaPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrecioPrecios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbLibroPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseCalcPrecios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBaseCalculo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invtipocalculoprecioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewCalculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoef1Precios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCoeficientes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCoef2Precios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedPrecios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnRendondeoPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSumFijPrecios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPrecioBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElimPrecios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tabNumeroSerie = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregaNumSerie = new DevExpress.XtraEditors.SimpleButton();
            this.lblVerSeries = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdenarSeries = new DevExpress.XtraEditors.LabelControl();
            this.srhBuscaComprobante = new DevExpress.XtraEditors.SearchControl();
            this.srcBuscaNumSerie = new DevExpress.XtraEditors.SearchControl();
            this.cmbOrdenaSeries = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewOrdenamiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmTextOrdenar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbVerSeries = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewVistasSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmVistaSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TabArtComp = new DevExpress.XtraTab.XtraTabPage();
            this.chkReservaStockCompuesto = new DevExpress.XtraEditors.CheckEdit();
            this.grdCompuesto = new DevExpress.XtraGrid.GridControl();
            this.invcompuestodetalleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewCompuestos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodArtComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescArtComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantArtComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCantidadCompuesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPrecioUnitarioArtComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPrecioUnitarioCom = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalArtComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElimArtComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorrarCompuesto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lstArticuloComposicion = new DevExpress.XtraEditors.ListBoxControl();
            this.srhBuscaArticuloComposicion = new DevExpress.XtraEditors.SearchControl();
            this.tabPresentacion = new DevExpress.XtraTab.XtraTabPage();
            this.grpPresentacion = new DevExpress.XtraEditors.GroupControl();
            this.edtCantidadPresentacion = new DevExpress.XtraEditors.SpinEdit();
            this.lblNombreArtPresentacion = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoArtPresentacion = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadPresentacion = new DevExpress.XtraEditors.LabelControl();
            this.lblNombrePresentacion = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoPresentacion = new DevExpress.XtraEditors.LabelControl();
            this.chkActualizaPrecioCompraPresentacion = new DevExpress.XtraEditors.CheckEdit();
            this.lstListaArtPresentacion = new DevExpress.XtraEditors.ListBoxControl();
            this.srhBuscaArticuloPresentacion = new DevExpress.XtraEditors.SearchControl();
            this.tabLotesVencimiento = new DevExpress.XtraTab.XtraTabPage();
            this.chkLotesExistencia = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregarVencimiento = new DevExpress.XtraEditors.SimpleButton();
            this.cmbVerVencimiento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewTipoVistaLote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblVerVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.grdVencimientos = new DevExpress.XtraGrid.GridControl();
            this.invlotevencimientoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewLotesVencimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmBodegaLoteVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBodegasLotes = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.viewBodegasLotesVencimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCodigoLoteVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtTextoLoteVencimiento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmNombreLoteVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaLoteVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCantidadInicialVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCantidadLoteVencimiento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCantidadActualVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBorrarVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarLote = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhBuscaLoteVencimiento = new DevExpress.XtraEditors.SearchControl();
            this.TabCampAd = new DevExpress.XtraTab.XtraTabPage();
            this.edtCampo3 = new DevExpress.XtraEditors.TextEdit();
            this.edtCampo2 = new DevExpress.XtraEditors.TextEdit();
            this.edtCampo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblArtAdic3 = new DevExpress.XtraEditors.LabelControl();
            this.lblArtAdic2 = new DevExpress.XtraEditors.LabelControl();
            this.lblArtAdic1 = new DevExpress.XtraEditors.LabelControl();
            this.srhBuscaArticulo = new DevExpress.XtraEditors.SearchControl();
            this.lstArticulos = new DevExpress.XtraEditors.ListBoxControl();
            this.invarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dlgSeleccionImagen = new System.Windows.Forms.OpenFileDialog();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlProduto = new DevExpress.XtraEditors.PanelControl();
            this.pnlProducto = new DevExpress.XtraEditors.PanelControl();
            this.clpColor = new PuntoVentas.Common.UI.CustomColorEdit();
            this.chkEstadoProducto = new DevExpress.XtraEditors.CheckEdit();
            this.lblProdColor = new DevExpress.XtraEditors.LabelControl();
            this.lblProdTalla = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDep = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblRegProd = new DevExpress.XtraEditors.LabelControl();
            this.lblCodProd2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCodProd1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNombProd = new DevExpress.XtraEditors.LabelControl();
            this.dtpFechaIngresoProducto = new DevExpress.XtraEditors.CustomDateEdit();
            this.memDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.edtCodigo2 = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigoBarras = new DevExpress.XtraEditors.TextEdit();
            this.edtNombreProducto = new DevExpress.XtraEditors.TextEdit();
            this.cmbFamilia = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewDepartamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbFamiliaColores = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewFamiliaColores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbFamilaTallas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewFamiliaTallas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCerrarForm = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.viewMovimeintoSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNumeroSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invseriearticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNumSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumSerieBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegaNumSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteNumSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorraNumSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpArticulo)).BeginInit();
            this.grpArticulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invproveedorarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDescripcionArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagenArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSKU.Properties)).BeginInit();
            this.tabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memObservacionesArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStockBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantApartados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantPrefactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaStockBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizaExistencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpColorArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTallaArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnidadMedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUnidadMedida)).BeginInit();
            this.tabConfiguracion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizaPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadReponer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticuloPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticuloCompuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invimpuestoarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parimpuestoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewListaImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaCompraImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaNumeroSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAlPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkControlLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticuloPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMaximoDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGravado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCostoPromedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecioCompraArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaUltimaCompraArticulo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaUltimaCompraArticulo.Properties)).BeginInit();
            this.TabPrecios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewListaPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseCalculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipocalculoprecioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCalculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCoeficientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRendondeoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPrecio)).BeginInit();
            this.tabNumeroSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcBuscaNumSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenaSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrdenamiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVerSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVistasSeries)).BeginInit();
            this.TabArtComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaStockCompuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcompuestodetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadCompuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecioUnitarioCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarCompuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstArticuloComposicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticuloComposicion.Properties)).BeginInit();
            this.tabPresentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPresentacion)).BeginInit();
            this.grpPresentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizaPrecioCompraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstListaArtPresentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticuloPresentacion.Properties)).BeginInit();
            this.tabLotesVencimiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLotesExistencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVerVencimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoVistaLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlotevencimientoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLotesVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodegasLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegasLotesVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoLoteVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadLoteVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaLoteVencimiento.Properties)).BeginInit();
            this.TabCampAd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCampo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCampo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCampo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).BeginInit();
            this.pnlProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProducto)).BeginInit();
            this.pnlProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clpColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaIngresoProducto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaIngresoProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBarras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamiliaColores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFamiliaColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilaTallas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFamiliaTallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewMovimeintoSerie
            // 
            this.viewMovimeintoSerie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmBodegaMovSerie,
            this.clmTipoMovMovSerie,
            this.clmFechaMovSerie,
            this.clmComprobanteMovSerie});
            this.viewMovimeintoSerie.GridControl = this.grdNumeroSerie;
            this.viewMovimeintoSerie.Name = "viewMovimeintoSerie";
            this.viewMovimeintoSerie.OptionsDetail.ShowDetailTabs = false;
            this.viewMovimeintoSerie.OptionsMenu.EnableColumnMenu = false;
            this.viewMovimeintoSerie.OptionsView.ShowGroupPanel = false;
            // 
            // clmBodegaMovSerie
            // 
            this.clmBodegaMovSerie.Caption = "gridColumn3";
            this.clmBodegaMovSerie.FieldName = "inv_movimiento_articulo.inv_bodega.bod_descripcion_dsc";
            this.clmBodegaMovSerie.Name = "clmBodegaMovSerie";
            this.clmBodegaMovSerie.OptionsColumn.AllowEdit = false;
            this.clmBodegaMovSerie.OptionsColumn.AllowFocus = false;
            this.clmBodegaMovSerie.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmBodegaMovSerie.OptionsColumn.AllowMove = false;
            this.clmBodegaMovSerie.OptionsFilter.AllowFilter = false;
            this.clmBodegaMovSerie.Visible = true;
            this.clmBodegaMovSerie.VisibleIndex = 0;
            // 
            // clmTipoMovMovSerie
            // 
            this.clmTipoMovMovSerie.Caption = "gridColumn4";
            this.clmTipoMovMovSerie.FieldName = "inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_nombre_nbr";
            this.clmTipoMovMovSerie.Name = "clmTipoMovMovSerie";
            this.clmTipoMovMovSerie.OptionsColumn.AllowEdit = false;
            this.clmTipoMovMovSerie.OptionsColumn.AllowFocus = false;
            this.clmTipoMovMovSerie.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTipoMovMovSerie.OptionsColumn.AllowMove = false;
            this.clmTipoMovMovSerie.OptionsFilter.AllowFilter = false;
            this.clmTipoMovMovSerie.Visible = true;
            this.clmTipoMovMovSerie.VisibleIndex = 1;
            // 
            // clmFechaMovSerie
            // 
            this.clmFechaMovSerie.Caption = "gridColumn5";
            this.clmFechaMovSerie.FieldName = "inv_movimiento_articulo.mar_fecha_hora_tmp";
            this.clmFechaMovSerie.Name = "clmFechaMovSerie";
            this.clmFechaMovSerie.OptionsColumn.AllowEdit = false;
            this.clmFechaMovSerie.OptionsColumn.AllowFocus = false;
            this.clmFechaMovSerie.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaMovSerie.OptionsColumn.AllowMove = false;
            this.clmFechaMovSerie.OptionsFilter.AllowFilter = false;
            this.clmFechaMovSerie.Visible = true;
            this.clmFechaMovSerie.VisibleIndex = 2;
            // 
            // clmComprobanteMovSerie
            // 
            this.clmComprobanteMovSerie.Caption = "gridColumn6";
            this.clmComprobanteMovSerie.FieldName = "inv_movimiento_articulo.mar_comprobante_cmp";
            this.clmComprobanteMovSerie.Name = "clmComprobanteMovSerie";
            this.clmComprobanteMovSerie.OptionsColumn.AllowEdit = false;
            this.clmComprobanteMovSerie.OptionsColumn.AllowFocus = false;
            this.clmComprobanteMovSerie.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteMovSerie.OptionsColumn.AllowMove = false;
            this.clmComprobanteMovSerie.OptionsFilter.AllowFilter = false;
            this.clmComprobanteMovSerie.Visible = true;
            this.clmComprobanteMovSerie.VisibleIndex = 3;
            // 
            // grdNumeroSerie
            // 
            this.grdNumeroSerie.DataSource = this.invseriearticuloBindingSource;
            gridLevelNode1.LevelTemplate = this.viewMovimeintoSerie;
            gridLevelNode1.RelationName = "inv_movimiento_serie";
            this.grdNumeroSerie.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdNumeroSerie.Location = new System.Drawing.Point(30, 94);
            this.grdNumeroSerie.MainView = this.viewNumSeries;
            this.grdNumeroSerie.Name = "grdNumeroSerie";
            this.grdNumeroSerie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbNumSerieBodega,
            this.btnBorraNumSerie,
            this.edtComprobanteNumSerie,
            this.repositoryItemHyperLinkComprobante});
            this.grdNumeroSerie.Size = new System.Drawing.Size(653, 155);
            this.grdNumeroSerie.TabIndex = 6;
            this.grdNumeroSerie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNumSeries,
            this.viewMovimeintoSerie});
            // 
            // invseriearticuloBindingSource
            // 
            this.invseriearticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_serie_articulo);
            this.invseriearticuloBindingSource.CurrentChanged += new System.EventHandler(this.invseriearticuloBindingSource_CurrentChanged);
            // 
            // viewNumSeries
            // 
            this.viewNumSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNumSerie,
            this.clmBoddegaNumserie,
            this.clmNumSerieFechaCompra,
            this.clmNumSerieFacCompra,
            this.clmNumSerieMovimiento,
            this.clmComprobanteMovimiento,
            this.clmNumSerieBorrar});
            this.viewNumSeries.GridControl = this.grdNumeroSerie;
            this.viewNumSeries.Name = "viewNumSeries";
            this.viewNumSeries.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewNumSeries.OptionsDetail.ShowDetailTabs = false;
            this.viewNumSeries.OptionsMenu.EnableColumnMenu = false;
            this.viewNumSeries.OptionsNavigation.AutoFocusNewRow = true;
            this.viewNumSeries.OptionsView.ShowGroupPanel = false;
            this.viewNumSeries.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewNumSeries_MasterRowEmpty);
            this.viewNumSeries.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewNumSeries_MasterRowGetChildList);
            this.viewNumSeries.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewNumSeries_MasterRowGetRelationName);
            this.viewNumSeries.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewNumSeries_MasterRowGetRelationCount);
            this.viewNumSeries.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewNumSeries_FocusedRowChanged);
            this.viewNumSeries.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewNumSeries_ValidatingEditor);
            // 
            // clmNumSerie
            // 
            this.clmNumSerie.Caption = "gridColumn2";
            this.clmNumSerie.FieldName = "ser_numero_serie_nbr";
            this.clmNumSerie.Name = "clmNumSerie";
            this.clmNumSerie.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerie.OptionsColumn.AllowMove = false;
            this.clmNumSerie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerie.OptionsFilter.AllowFilter = false;
            this.clmNumSerie.Visible = true;
            this.clmNumSerie.VisibleIndex = 0;
            this.clmNumSerie.Width = 83;
            // 
            // clmBoddegaNumserie
            // 
            this.clmBoddegaNumserie.Caption = "gridColumn3";
            this.clmBoddegaNumserie.ColumnEdit = this.cmbNumSerieBodega;
            this.clmBoddegaNumserie.FieldName = "bod_id_idt";
            this.clmBoddegaNumserie.Name = "clmBoddegaNumserie";
            this.clmBoddegaNumserie.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmBoddegaNumserie.OptionsColumn.AllowMove = false;
            this.clmBoddegaNumserie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmBoddegaNumserie.OptionsFilter.AllowFilter = false;
            this.clmBoddegaNumserie.Visible = true;
            this.clmBoddegaNumserie.VisibleIndex = 1;
            this.clmBoddegaNumserie.Width = 83;
            // 
            // cmbNumSerieBodega
            // 
            this.cmbNumSerieBodega.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbNumSerieBodega.AutoHeight = false;
            this.cmbNumSerieBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumSerieBodega.DataSource = this.invbodegaBindingSource;
            this.cmbNumSerieBodega.DisplayMember = "bod_descripcion_dsc";
            this.cmbNumSerieBodega.Name = "cmbNumSerieBodega";
            this.cmbNumSerieBodega.ValueMember = "bod_id_idt";
            this.cmbNumSerieBodega.View = this.viewBodegaNumSerie;
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // viewBodegaNumSerie
            // 
            this.viewBodegaNumSerie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.viewBodegaNumSerie.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBodegaNumSerie.Name = "viewBodegaNumSerie";
            this.viewBodegaNumSerie.OptionsMenu.EnableColumnMenu = false;
            this.viewBodegaNumSerie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBodegaNumSerie.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "bod_descripcion_dsc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // clmNumSerieFechaCompra
            // 
            this.clmNumSerieFechaCompra.Caption = "gridColumn4";
            this.clmNumSerieFechaCompra.FieldName = "ser_fecha_compra_fch";
            this.clmNumSerieFechaCompra.Name = "clmNumSerieFechaCompra";
            this.clmNumSerieFechaCompra.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieFechaCompra.OptionsColumn.AllowMove = false;
            this.clmNumSerieFechaCompra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieFechaCompra.OptionsFilter.AllowFilter = false;
            this.clmNumSerieFechaCompra.Visible = true;
            this.clmNumSerieFechaCompra.VisibleIndex = 2;
            this.clmNumSerieFechaCompra.Width = 83;
            // 
            // clmNumSerieFacCompra
            // 
            this.clmNumSerieFacCompra.Caption = "gridColumn5";
            this.clmNumSerieFacCompra.ColumnEdit = this.edtComprobanteNumSerie;
            this.clmNumSerieFacCompra.FieldName = "ser_comprobante_compra_cpb";
            this.clmNumSerieFacCompra.Name = "clmNumSerieFacCompra";
            this.clmNumSerieFacCompra.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieFacCompra.OptionsColumn.AllowMove = false;
            this.clmNumSerieFacCompra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieFacCompra.OptionsFilter.AllowFilter = false;
            this.clmNumSerieFacCompra.Visible = true;
            this.clmNumSerieFacCompra.VisibleIndex = 3;
            this.clmNumSerieFacCompra.Width = 83;
            // 
            // edtComprobanteNumSerie
            // 
            this.edtComprobanteNumSerie.AutoHeight = false;
            this.edtComprobanteNumSerie.MaxLength = 12;
            this.edtComprobanteNumSerie.Name = "edtComprobanteNumSerie";
            // 
            // clmNumSerieMovimiento
            // 
            this.clmNumSerieMovimiento.Caption = "gridColumn6";
            this.clmNumSerieMovimiento.FieldName = "inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_nombre_nbr";
            this.clmNumSerieMovimiento.Name = "clmNumSerieMovimiento";
            this.clmNumSerieMovimiento.OptionsColumn.AllowEdit = false;
            this.clmNumSerieMovimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieMovimiento.OptionsColumn.AllowMove = false;
            this.clmNumSerieMovimiento.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieMovimiento.OptionsColumn.ReadOnly = true;
            this.clmNumSerieMovimiento.OptionsFilter.AllowFilter = false;
            this.clmNumSerieMovimiento.Visible = true;
            this.clmNumSerieMovimiento.VisibleIndex = 4;
            this.clmNumSerieMovimiento.Width = 83;
            // 
            // clmComprobanteMovimiento
            // 
            this.clmComprobanteMovimiento.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.clmComprobanteMovimiento.Caption = "Comprobante";
            this.clmComprobanteMovimiento.ColumnEdit = this.repositoryItemHyperLinkComprobante;
            this.clmComprobanteMovimiento.FieldName = "inv_movimiento_articulo.mar_comprobante_cmp";
            this.clmComprobanteMovimiento.Name = "clmComprobanteMovimiento";
            this.clmComprobanteMovimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteMovimiento.OptionsColumn.AllowMove = false;
            this.clmComprobanteMovimiento.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteMovimiento.OptionsColumn.ReadOnly = true;
            this.clmComprobanteMovimiento.OptionsFilter.AllowFilter = false;
            this.clmComprobanteMovimiento.Visible = true;
            this.clmComprobanteMovimiento.VisibleIndex = 5;
            this.clmComprobanteMovimiento.Width = 83;
            // 
            // repositoryItemHyperLinkComprobante
            // 
            this.repositoryItemHyperLinkComprobante.AutoHeight = false;
            this.repositoryItemHyperLinkComprobante.Name = "repositoryItemHyperLinkComprobante";
            this.repositoryItemHyperLinkComprobante.Click += new System.EventHandler(this.repositoryItemHyperLinkComprobante_Click);
            // 
            // clmNumSerieBorrar
            // 
            this.clmNumSerieBorrar.Caption = " ";
            this.clmNumSerieBorrar.ColumnEdit = this.btnBorraNumSerie;
            this.clmNumSerieBorrar.Name = "clmNumSerieBorrar";
            this.clmNumSerieBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieBorrar.OptionsColumn.AllowMove = false;
            this.clmNumSerieBorrar.OptionsColumn.AllowSize = false;
            this.clmNumSerieBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmNumSerieBorrar.OptionsFilter.AllowFilter = false;
            this.clmNumSerieBorrar.Visible = true;
            this.clmNumSerieBorrar.VisibleIndex = 6;
            this.clmNumSerieBorrar.Width = 20;
            // 
            // btnBorraNumSerie
            // 
            this.btnBorraNumSerie.AutoHeight = false;
            this.btnBorraNumSerie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnBorraNumSerie.Name = "btnBorraNumSerie";
            this.btnBorraNumSerie.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBorraNumSerie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBorraNumSerie_Click);
            this.btnBorraNumSerie.Click += new System.EventHandler(this.btnBorraNumSerie_Click);
            // 
            // grpArticulo
            // 
            this.grpArticulo.Controls.Add(this.tabControl);
            this.grpArticulo.Controls.Add(this.srhBuscaArticulo);
            this.grpArticulo.Controls.Add(this.lstArticulos);
            this.grpArticulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpArticulo.Location = new System.Drawing.Point(0, 220);
            this.grpArticulo.Name = "grpArticulo";
            this.grpArticulo.Size = new System.Drawing.Size(990, 361);
            this.grpArticulo.TabIndex = 1;
            this.grpArticulo.Text = "Artículos";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Location = new System.Drawing.Point(210, 46);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabGeneral;
            this.tabControl.Size = new System.Drawing.Size(755, 299);
            this.tabControl.TabIndex = 10;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabCaracteristicas,
            this.tabConfiguracion,
            this.TabPrecios,
            this.tabNumeroSerie,
            this.TabArtComp,
            this.tabPresentacion,
            this.tabLotesVencimiento,
            this.TabCampAd});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabGeneral.Appearance.PageClient.Options.UseBackColor = true;
            this.tabGeneral.Controls.Add(this.btnAgregarProveedor);
            this.tabGeneral.Controls.Add(this.grdProveedores);
            this.tabGeneral.Controls.Add(this.edtNombreArticulo);
            this.tabGeneral.Controls.Add(this.lblNombreArticulo);
            this.tabGeneral.Controls.Add(this.lblArtProv);
            this.tabGeneral.Controls.Add(this.memDescripcionArticulo);
            this.tabGeneral.Controls.Add(this.lblArtDesc);
            this.tabGeneral.Controls.Add(this.btnEliminaImagen);
            this.tabGeneral.Controls.Add(this.btnAgregaImagen);
            this.tabGeneral.Controls.Add(this.imgImagenArticulo);
            this.tabGeneral.Controls.Add(this.edtCodigoArticulo4);
            this.tabGeneral.Controls.Add(this.edtCodigoArticulo3);
            this.tabGeneral.Controls.Add(this.edtCodigoArticulo2);
            this.tabGeneral.Controls.Add(this.edtSKU);
            this.tabGeneral.Controls.Add(this.lblCodArt4);
            this.tabGeneral.Controls.Add(this.lblCodArt3);
            this.tabGeneral.Controls.Add(this.lblCodArt2);
            this.tabGeneral.Controls.Add(this.lblCodArt1);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(749, 271);
            this.tabGeneral.Text = "General";
            // 
            // btnAgregarProveedor
            // 
            this.btnAgregarProveedor.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarProveedor.Location = new System.Drawing.Point(549, 190);
            this.btnAgregarProveedor.Name = "btnAgregarProveedor";
            this.btnAgregarProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarProveedor.TabIndex = 33;
            this.btnAgregarProveedor.Click += new System.EventHandler(this.btnAgregarProveedor_Click);
            // 
            // grdProveedores
            // 
            this.grdProveedores.DataSource = this.invproveedorarticuloBindingSource;
            this.grdProveedores.Location = new System.Drawing.Point(81, 190);
            this.grdProveedores.MainView = this.viewProveedores;
            this.grdProveedores.Name = "grdProveedores";
            this.grdProveedores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarProveedor});
            this.grdProveedores.Size = new System.Drawing.Size(463, 66);
            this.grdProveedores.TabIndex = 38;
            this.grdProveedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProveedores});
            // 
            // invproveedorarticuloBindingSource
            // 
            this.invproveedorarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_proveedor_articulo);
            // 
            // viewProveedores
            // 
            this.viewProveedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmProveedroCodigo,
            this.clmProveedorNombre,
            this.clmBorrarProveedor});
            this.viewProveedores.GridControl = this.grdProveedores;
            this.viewProveedores.Name = "viewProveedores";
            this.viewProveedores.OptionsMenu.EnableColumnMenu = false;
            this.viewProveedores.OptionsView.ShowGroupPanel = false;
            // 
            // clmProveedroCodigo
            // 
            this.clmProveedroCodigo.FieldName = "com_proveedor.pro_codigo_cod";
            this.clmProveedroCodigo.Name = "clmProveedroCodigo";
            this.clmProveedroCodigo.OptionsColumn.AllowEdit = false;
            this.clmProveedroCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmProveedroCodigo.OptionsColumn.AllowMove = false;
            this.clmProveedroCodigo.OptionsFilter.AllowFilter = false;
            this.clmProveedroCodigo.Visible = true;
            this.clmProveedroCodigo.VisibleIndex = 0;
            // 
            // clmProveedorNombre
            // 
            this.clmProveedorNombre.FieldName = "com_proveedor.pro_nombre_nbr";
            this.clmProveedorNombre.Name = "clmProveedorNombre";
            this.clmProveedorNombre.OptionsColumn.AllowEdit = false;
            this.clmProveedorNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmProveedorNombre.OptionsColumn.AllowMove = false;
            this.clmProveedorNombre.OptionsFilter.AllowFilter = false;
            this.clmProveedorNombre.Visible = true;
            this.clmProveedorNombre.VisibleIndex = 1;
            // 
            // clmBorrarProveedor
            // 
            this.clmBorrarProveedor.Caption = " ";
            this.clmBorrarProveedor.ColumnEdit = this.btnEliminarProveedor;
            this.clmBorrarProveedor.MaxWidth = 25;
            this.clmBorrarProveedor.Name = "clmBorrarProveedor";
            this.clmBorrarProveedor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmBorrarProveedor.OptionsColumn.AllowMove = false;
            this.clmBorrarProveedor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.clmBorrarProveedor.OptionsFilter.AllowFilter = false;
            this.clmBorrarProveedor.Visible = true;
            this.clmBorrarProveedor.VisibleIndex = 2;
            this.clmBorrarProveedor.Width = 25;
            // 
            // btnEliminarProveedor
            // 
            this.btnEliminarProveedor.AutoHeight = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
