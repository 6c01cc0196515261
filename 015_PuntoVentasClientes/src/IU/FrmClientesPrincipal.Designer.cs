namespace PuntoVentas.Clientes.IU
{
    partial class FrmClientesPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.viewPagosCuentaCobrar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmAbonoCuentaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbonoCuentaTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbnonoCuentaMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdCuentasPagarProveedor = new DevExpress.XtraGrid.GridControl();
            this.cliclientecuentaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewCuentaPorCobrar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCuentaCobrarComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCuentaCobrarMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCuentaCobrarSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCuentaCobrarFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCuentaCobrarPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPagarCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarNuevoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblCantidadRegistrosMostrados = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadPaginas = new DevExpress.XtraEditors.LabelControl();
            this.cbbPaginas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabInfoCliente = new DevExpress.XtraTab.XtraTabPage();
            this.chkFacturaElectronica = new DevExpress.XtraEditors.CheckEdit();
            this.cliclienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbLibroPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbVendedor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.facvendedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAgregarIdenficacion = new DevExpress.XtraEditors.SimpleButton();
            this.grdIdentificacionCliente = new DevExpress.XtraGrid.GridControl();
            this.cliidentificacionclienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewIdentificacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmTipoIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoIdentificacion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.clitipoidentificacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtIdentificacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmEliminarIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.brnEliminarIdentificacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmbCategoriaCliente = new DevExpress.XtraEditors.GridLookUpEdit();
            this.clitipopersonaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewCategoriaProveedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtContactoCliente = new DevExpress.XtraEditors.TextEdit();
            this.dtpCumpleanos = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFechaProveedor = new DevExpress.XtraEditors.CustomDateEdit();
            this.edtCodigoCliente = new DevExpress.XtraEditors.TextEdit();
            this.edtNombreCompleto = new DevExpress.XtraEditors.TextEdit();
            this.lblCategoriaCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblLibroPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaCumpleanos = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.lblContactoCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreCompleto = new DevExpress.XtraEditors.LabelControl();
            this.tabComunicacionCliente = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregaComunicacion = new DevExpress.XtraEditors.SimpleButton();
            this.grdComunicacionCliente = new DevExpress.XtraGrid.GridControl();
            this.cliclientecomunicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewComunicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmComunicacionTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.partipocomunicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTipoComunicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmlNombreTipoComunicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComunicacionContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComunicacionContacto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmComunicacionDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComunicacionDetalle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmComunicacionBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorraComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhBuscaContactoCliente = new DevExpress.XtraEditors.SearchControl();
            this.tabDirecciones = new DevExpress.XtraTab.XtraTabPage();
            this.cmbZona = new PuntoVentas.Common.UI.ColorGridLookUpEdit();
            this.zonzonaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmColorZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblZona = new DevExpress.XtraEditors.LabelControl();
            this.btnAgregaDireccion = new DevExpress.XtraEditors.SimpleButton();
            this.grdDirecciones = new DevExpress.XtraGrid.GridControl();
            this.cliclientedireccionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewDirecciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmDireccionesPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPais = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.zonpaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewPaises = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDireccionesZonaAdmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.trlZonaGeografica = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.zonzonageograficaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.clmZonaGeografica = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.clmDireccionesOtraSena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memOtraSena = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.clmDireccionesResidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbResidencia = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.zontipodireccionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTipoDireccion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreTipoDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDireccionesBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminaDireccion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhBuscaDireccion = new DevExpress.XtraEditors.SearchControl();
            this.cliclientedatofinancientoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parexencionimpuestoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facfrecuenciacuotaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabCuentasPorPagar = new DevExpress.XtraTab.XtraTabPage();
            this.chkMostarPorCobrar = new DevExpress.XtraEditors.CheckEdit();
            this.lblNotasCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.dtpBuscaFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpBuscaFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblFechaHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaDesde = new DevExpress.XtraEditors.LabelControl();
            this.srhBuscaCuentaCobrar = new DevExpress.XtraEditors.SearchControl();
            this.tabObservaciones = new DevExpress.XtraTab.XtraTabPage();
            this.memObservacionesCliente = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacionesCliente = new DevExpress.XtraEditors.LabelControl();
            this.lstClientes = new DevExpress.XtraEditors.ListBoxControl();
            this.srhBuscaCliente = new DevExpress.XtraEditors.SearchControl();
            this.ClgEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colzon_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzon_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzon_color_clr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSinLimite = new DevExpress.XtraEditors.CheckEdit();
            this.chkVentasCredito = new DevExpress.XtraEditors.CheckEdit();
            this.chkManejoImpuestos = new DevExpress.XtraEditors.CheckEdit();
            this.lblRestriccionDescuento = new DevExpress.XtraEditors.LabelControl();
            this.lblLimiteCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblSaldoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblDescuentoDefecto = new DevExpress.XtraEditors.LabelControl();
            this.lblDiasCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaVenceSaldoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDescuentoDefecto = new DevExpress.XtraEditors.TextEdit();
            this.edtDiasCredito = new DevExpress.XtraEditors.TextEdit();
            this.edtRestriccionDescuento = new DevExpress.XtraEditors.TextEdit();
            this.edtLimiteCredito = new DevExpress.XtraEditors.TextEdit();
            this.edtSaldoInicial = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblinteresCorriente = new DevExpress.XtraEditors.LabelControl();
            this.radiointeresCorriente = new DevExpress.XtraEditors.RadioGroup();
            this.edtPorcentajeCorriente = new DevExpress.XtraEditors.TextEdit();
            this.edtMontoCorriente = new DevExpress.XtraEditors.TextEdit();
            this.cmbPeropdpInteresCorriente = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.radioInteresMora = new DevExpress.XtraEditors.RadioGroup();
            this.lblInteresMora = new DevExpress.XtraEditors.LabelControl();
            this.edtMontoMora = new DevExpress.XtraEditors.TextEdit();
            this.edtPorcentajeMora = new DevExpress.XtraEditors.TextEdit();
            this.cmbPeriodoInteresMora = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaVenceSaldo = new DevExpress.XtraEditors.CustomDateEdit();
            this.tabInfoCredito = new DevExpress.XtraTab.XtraTabPage();
            this.chkExentoImpuestos = new DevExpress.XtraEditors.CheckEdit();
            this.lblImpuestoVentas = new DevExpress.XtraEditors.LabelControl();
            this.lblOficio = new DevExpress.XtraEditors.LabelControl();
            this.edtImpuestoVentas = new DevExpress.XtraEditors.TextEdit();
            this.lblExencion = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaEmision = new DevExpress.XtraEditors.LabelControl();
            this.lblInstitucion = new DevExpress.XtraEditors.LabelControl();
            this.edtInstitucion = new DevExpress.XtraEditors.TextEdit();
            this.glkExencion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewExencion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpEmisionExento = new DevExpress.XtraEditors.CustomDateEdit();
            this.edtOficio = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdenCompraExenta = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdenCompraExenta = new DevExpress.XtraEditors.TextEdit();
            this.lblCarnetExonerado = new DevExpress.XtraEditors.LabelControl();
            this.edtCarnetExonerado = new DevExpress.XtraEditors.TextEdit();
            this.pnlInfoCredito = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewPagosCuentaCobrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentasPagarProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientecuentaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCuentaPorCobrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPagarCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabInfoCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturaElectronica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclienteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facvendedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIdentificacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliidentificacionclienteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipoidentificacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brnEliminarIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipopersonaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCategoriaProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContactoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCumpleanos.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCumpleanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreCompleto.Properties)).BeginInit();
            this.tabComunicacionCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComunicacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientecomunicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorraComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaContactoCliente.Properties)).BeginInit();
            this.tabDirecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientedireccionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlZonaGeografica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonageograficaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memOtraSena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbResidencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zontipodireccionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientedatofinancientoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parexencionimpuestoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfrecuenciacuotaBindingSource)).BeginInit();
            this.tabCuentasPorPagar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostarPorCobrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuentaCobrar.Properties)).BeginInit();
            this.tabObservaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memObservacionesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClgEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSinLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentasCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManejoImpuestos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescuentoDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRestriccionDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiointeresCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeropdpInteresCorriente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioInteresMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodoInteresMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaVenceSaldo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaVenceSaldo.Properties)).BeginInit();
            this.tabInfoCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExentoImpuestos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImpuestoVentas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInstitucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkExencion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEmisionExento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEmisionExento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOficio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdenCompraExenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCarnetExonerado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoCredito)).BeginInit();
            this.pnlInfoCredito.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewPagosCuentaCobrar
            // 
            this.viewPagosCuentaCobrar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAbonoCuentaComprobante,
            this.clmAbonoCuentaTipo,
            this.clmAbnonoCuentaMonto});
            this.viewPagosCuentaCobrar.GridControl = this.grdCuentasPagarProveedor;
            this.viewPagosCuentaCobrar.Name = "viewPagosCuentaCobrar";
            this.viewPagosCuentaCobrar.OptionsMenu.EnableColumnMenu = false;
            this.viewPagosCuentaCobrar.OptionsView.ShowGroupPanel = false;
            this.viewPagosCuentaCobrar.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewPagosCuentaCobrar_CustomUnboundColumnData);
            // 
            // clmAbonoCuentaComprobante
            // 
            this.clmAbonoCuentaComprobante.Caption = "gridColumn6";
            this.clmAbonoCuentaComprobante.FieldName = "Comprobante";
            this.clmAbonoCuentaComprobante.Name = "clmAbonoCuentaComprobante";
            this.clmAbonoCuentaComprobante.OptionsColumn.AllowEdit = false;
            this.clmAbonoCuentaComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoCuentaComprobante.OptionsColumn.AllowMove = false;
            this.clmAbonoCuentaComprobante.OptionsColumn.AllowSize = false;
            this.clmAbonoCuentaComprobante.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoCuentaComprobante.OptionsFilter.AllowFilter = false;
            this.clmAbonoCuentaComprobante.Visible = true;
            this.clmAbonoCuentaComprobante.VisibleIndex = 0;
            // 
            // clmAbonoCuentaTipo
            // 
            this.clmAbonoCuentaTipo.Caption = "gridColumn7";
            this.clmAbonoCuentaTipo.FieldName = "gridColumn7";
            this.clmAbonoCuentaTipo.Name = "clmAbonoCuentaTipo";
            this.clmAbonoCuentaTipo.OptionsColumn.AllowEdit = false;
            this.clmAbonoCuentaTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoCuentaTipo.OptionsColumn.AllowMove = false;
            this.clmAbonoCuentaTipo.OptionsColumn.AllowSize = false;
            this.clmAbonoCuentaTipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoCuentaTipo.OptionsFilter.AllowFilter = false;
            this.clmAbonoCuentaTipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmAbonoCuentaTipo.Visible = true;
            this.clmAbonoCuentaTipo.VisibleIndex = 1;
            // 
            // clmAbnonoCuentaMonto
            // 
            this.clmAbnonoCuentaMonto.Caption = "gridColumn8";
            this.clmAbnonoCuentaMonto.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmAbnonoCuentaMonto.FieldName = "Monto";
            this.clmAbnonoCuentaMonto.Name = "clmAbnonoCuentaMonto";
            this.clmAbnonoCuentaMonto.OptionsColumn.AllowEdit = false;
            this.clmAbnonoCuentaMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbnonoCuentaMonto.OptionsColumn.AllowMove = false;
            this.clmAbnonoCuentaMonto.OptionsColumn.AllowSize = false;
            this.clmAbnonoCuentaMonto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbnonoCuentaMonto.OptionsFilter.AllowFilter = false;
            this.clmAbnonoCuentaMonto.Visible = true;
            this.clmAbnonoCuentaMonto.VisibleIndex = 2;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // grdCuentasPagarProveedor
            // 
            this.grdCuentasPagarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCuentasPagarProveedor.DataSource = this.cliclientecuentaBindingSource;
            this.grdCuentasPagarProveedor.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.viewPagosCuentaCobrar;
            gridLevelNode1.RelationName = "view_pagos_cuenta_cobrar_cliente";
            this.grdCuentasPagarProveedor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdCuentasPagarProveedor.Location = new System.Drawing.Point(35, 178);
            this.grdCuentasPagarProveedor.MainView = this.viewCuentaPorCobrar;
            this.grdCuentasPagarProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCuentasPagarProveedor.Name = "grdCuentasPagarProveedor";
            this.grdCuentasPagarProveedor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnPagarCuenta,
            this.repositoryItemTxtImporte});
            this.grdCuentasPagarProveedor.Size = new System.Drawing.Size(526, 283);
            this.grdCuentasPagarProveedor.TabIndex = 42;
            this.grdCuentasPagarProveedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCuentaPorCobrar,
            this.viewPagosCuentaCobrar});
            // 
            // cliclientecuentaBindingSource
            // 
            this.cliclientecuentaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_cliente_cuenta);
            // 
            // viewCuentaPorCobrar
            // 
            this.viewCuentaPorCobrar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCuentaCobrarComprobante,
            this.clmCuentaCobrarMonto,
            this.clmCuentaCobrarSaldo,
            this.clmCuentaCobrarFecha,
            this.clmCuentaCobrarPagar});
            this.viewCuentaPorCobrar.GridControl = this.grdCuentasPagarProveedor;
            this.viewCuentaPorCobrar.Name = "viewCuentaPorCobrar";
            this.viewCuentaPorCobrar.OptionsDetail.ShowDetailTabs = false;
            this.viewCuentaPorCobrar.OptionsMenu.EnableColumnMenu = false;
            this.viewCuentaPorCobrar.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewCuentaPorCobrar.OptionsView.ShowGroupPanel = false;
            this.viewCuentaPorCobrar.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewCuentaPorCobrar_MasterRowGetChildList);
            this.viewCuentaPorCobrar.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewCuentaPorCobrar_MasterRowGetRelationName);
            this.viewCuentaPorCobrar.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewCuentaPorCobrar_MasterRowGetRelationCount);
            // 
            // clmCuentaCobrarComprobante
            // 
            this.clmCuentaCobrarComprobante.FieldName = "fac_factura.fac_comprobante_cpb";
            this.clmCuentaCobrarComprobante.Name = "clmCuentaCobrarComprobante";
            this.clmCuentaCobrarComprobante.OptionsColumn.AllowEdit = false;
            this.clmCuentaCobrarComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarComprobante.OptionsColumn.AllowMove = false;
            this.clmCuentaCobrarComprobante.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarComprobante.OptionsFilter.AllowFilter = false;
            this.clmCuentaCobrarComprobante.Visible = true;
            this.clmCuentaCobrarComprobante.VisibleIndex = 1;
            // 
            // clmCuentaCobrarMonto
            // 
            this.clmCuentaCobrarMonto.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmCuentaCobrarMonto.FieldName = "ccl_importe_total_imp";
            this.clmCuentaCobrarMonto.Name = "clmCuentaCobrarMonto";
            this.clmCuentaCobrarMonto.OptionsColumn.AllowEdit = false;
            this.clmCuentaCobrarMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarMonto.OptionsColumn.AllowMove = false;
            this.clmCuentaCobrarMonto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarMonto.OptionsFilter.AllowFilter = false;
            this.clmCuentaCobrarMonto.Visible = true;
            this.clmCuentaCobrarMonto.VisibleIndex = 2;
            // 
            // clmCuentaCobrarSaldo
            // 
            this.clmCuentaCobrarSaldo.Caption = "gridColumn17";
            this.clmCuentaCobrarSaldo.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmCuentaCobrarSaldo.FieldName = "ccl_importe_saldo_imp";
            this.clmCuentaCobrarSaldo.Name = "clmCuentaCobrarSaldo";
            this.clmCuentaCobrarSaldo.OptionsColumn.AllowEdit = false;
            this.clmCuentaCobrarSaldo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmCuentaCobrarSaldo.OptionsColumn.AllowMove = false;
            this.clmCuentaCobrarSaldo.OptionsFilter.AllowFilter = false;
            this.clmCuentaCobrarSaldo.Visible = true;
            this.clmCuentaCobrarSaldo.VisibleIndex = 3;
            // 
            // clmCuentaCobrarFecha
            // 
            this.clmCuentaCobrarFecha.FieldName = "fac_factura.fac_fecha_hora_tmp";
            this.clmCuentaCobrarFecha.Name = "clmCuentaCobrarFecha";
            this.clmCuentaCobrarFecha.OptionsColumn.AllowEdit = false;
            this.clmCuentaCobrarFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarFecha.OptionsColumn.AllowMove = false;
            this.clmCuentaCobrarFecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarFecha.OptionsFilter.AllowFilter = false;
            this.clmCuentaCobrarFecha.Visible = true;
            this.clmCuentaCobrarFecha.VisibleIndex = 0;
            // 
            // clmCuentaCobrarPagar
            // 
            this.clmCuentaCobrarPagar.Caption = " ";
            this.clmCuentaCobrarPagar.ColumnEdit = this.btnPagarCuenta;
            this.clmCuentaCobrarPagar.Name = "clmCuentaCobrarPagar";
            this.clmCuentaCobrarPagar.OptionsColumn.AllowMove = false;
            this.clmCuentaCobrarPagar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmCuentaCobrarPagar.OptionsFilter.AllowFilter = false;
            this.clmCuentaCobrarPagar.Visible = true;
            this.clmCuentaCobrarPagar.VisibleIndex = 4;
            // 
            // btnPagarCuenta
            // 
            this.btnPagarCuenta.AutoHeight = false;
            this.btnPagarCuenta.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btnPagarCuenta.Name = "btnPagarCuenta";
            this.btnPagarCuenta.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnPagarCuenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPagarCuenta_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnImportar);
            this.panelControl1.Controls.Add(this.btnAgregarNuevoCliente);
            this.panelControl1.Controls.Add(this.btnEliminarCliente);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(915, 91);
            this.panelControl1.TabIndex = 43;
            // 
            // btnImportar
            // 
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImportar.Image = global::PuntoVentas.Clientes.Properties.Resources._17_Importar;
            this.btnImportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportar.Location = new System.Drawing.Point(703, 14);
            this.btnImportar.Margin = new System.Windows.Forms.Padding(2);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(63, 66);
            this.btnImportar.TabIndex = 4;
            this.btnImportar.ToolTip = "Agregar nueva familia de tallas";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnAgregarNuevoCliente
            // 
            this.btnAgregarNuevoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevoCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevoCliente.Image = global::PuntoVentas.Clientes.Properties.Resources._02_Nuevo;
            this.btnAgregarNuevoCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarNuevoCliente.Location = new System.Drawing.Point(636, 14);
            this.btnAgregarNuevoCliente.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarNuevoCliente.Name = "btnAgregarNuevoCliente";
            this.btnAgregarNuevoCliente.Size = new System.Drawing.Size(63, 66);
            this.btnAgregarNuevoCliente.TabIndex = 3;
            this.btnAgregarNuevoCliente.ToolTip = "Agregar nueva familia de tallas";
            this.btnAgregarNuevoCliente.Click += new System.EventHandler(this.btnAgregarNuevoCliente_Click);
            // 
            // btnEliminarCliente
            // 
            this.btnEliminarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminarCliente.Image = global::PuntoVentas.Clientes.Properties.Resources._04_Eliminar;
            this.btnEliminarCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminarCliente.Location = new System.Drawing.Point(839, 14);
            this.btnEliminarCliente.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminarCliente.Name = "btnEliminarCliente";
            this.btnEliminarCliente.Size = new System.Drawing.Size(63, 66);
            this.btnEliminarCliente.TabIndex = 6;
            this.btnEliminarCliente.ToolTip = "Borrar familia de tallas del sistema";
            this.btnEliminarCliente.Click += new System.EventHandler(this.btnEliminarCliente_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = global::PuntoVentas.Clientes.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new System.Drawing.Point(771, 14);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(63, 66);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.Controls.Add(this.lblCantidadRegistrosMostrados);
            this.pnlPrincipal.Controls.Add(this.lblCantidadPaginas);
            this.pnlPrincipal.Controls.Add(this.cbbPaginas);
            this.pnlPrincipal.Controls.Add(this.tbcTabControl);
            this.pnlPrincipal.Controls.Add(this.lstClientes);
            this.pnlPrincipal.Controls.Add(this.srhBuscaCliente);
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 97);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(915, 597);
            this.pnlPrincipal.TabIndex = 44;
            // 
            // lblCantidadRegistrosMostrados
            // 
            this.lblCantidadRegistrosMostrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCantidadRegistrosMostrados.Location = new System.Drawing.Point(587, 535);
            this.lblCantidadRegistrosMostrados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCantidadRegistrosMostrados.Name = "lblCantidadRegistrosMostrados";
            this.lblCantidadRegistrosMostrados.Size = new System.Drawing.Size(241, 16);
            this.lblCantidadRegistrosMostrados.TabIndex = 18;
            this.lblCantidadRegistrosMostrados.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblCantidadPaginas
            // 
            this.lblCantidadPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCantidadPaginas.Location = new System.Drawing.Point(105, 535);
            this.lblCantidadPaginas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCantidadPaginas.Name = "lblCantidadPaginas";
            this.lblCantidadPaginas.Size = new System.Drawing.Size(25, 16);
            this.lblCantidadPaginas.TabIndex = 17;
            this.lblCantidadPaginas.Text = "de 0";
            // 
            // cbbPaginas
            // 
            this.cbbPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbPaginas.Location = new System.Drawing.Point(41, 532);
            this.cbbPaginas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbPaginas.Name = "cbbPaginas";
            this.cbbPaginas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaginas.Size = new System.Drawing.Size(57, 22);
            this.cbbPaginas.TabIndex = 16;
            this.cbbPaginas.ToolTip = "Lista de paginación";
            this.cbbPaginas.SelectedIndexChanged += new System.EventHandler(this.cbbPaginas_SelectedIndexChanged);
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbcTabControl.Location = new System.Drawing.Point(287, 6);
            this.tbcTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabInfoCliente;
            this.tbcTabControl.Size = new System.Drawing.Size(615, 522);
            this.tbcTabControl.TabIndex = 2;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfoCliente,
            this.tabComunicacionCliente,
            this.tabDirecciones,
            this.tabInfoCredito,
            this.tabCuentasPorPagar,
            this.tabObservaciones});
            this.tbcTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tbcTabControl_SelectedPageChanging);
            this.tbcTabControl.Validating += new System.ComponentModel.CancelEventHandler(this.tabInfoCliente_Validating);
            // 
            // tabInfoCliente
            // 
            this.tabInfoCliente.Controls.Add(this.chkFacturaElectronica);
            this.tabInfoCliente.Controls.Add(this.cmbLibroPrecio);
            this.tabInfoCliente.Controls.Add(this.cmbVendedor);
            this.tabInfoCliente.Controls.Add(this.btnAgregarIdenficacion);
            this.tabInfoCliente.Controls.Add(this.grdIdentificacionCliente);
            this.tabInfoCliente.Controls.Add(this.cmbCategoriaCliente);
            this.tabInfoCliente.Controls.Add(this.edtContactoCliente);
            this.tabInfoCliente.Controls.Add(this.dtpCumpleanos);
            this.tabInfoCliente.Controls.Add(this.dtpFechaProveedor);
            this.tabInfoCliente.Controls.Add(this.edtCodigoCliente);
            this.tabInfoCliente.Controls.Add(this.edtNombreCompleto);
            this.tabInfoCliente.Controls.Add(this.lblCategoriaCliente);
            this.tabInfoCliente.Controls.Add(this.lblVendedor);
            this.tabInfoCliente.Controls.Add(this.lblLibroPrecio);
            this.tabInfoCliente.Controls.Add(this.lblFechaCumpleanos);
            this.tabInfoCliente.Controls.Add(this.lblFechaInicio);
            this.tabInfoCliente.Controls.Add(this.lblContactoCliente);
            this.tabInfoCliente.Controls.Add(this.lblCodigoCliente);
            this.tabInfoCliente.Controls.Add(this.lblNombreCompleto);
            this.tabInfoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabInfoCliente.Name = "tabInfoCliente";
            this.tabInfoCliente.Size = new System.Drawing.Size(608, 488);
            this.tabInfoCliente.Text = "xtraTabPage1";
            // 
            // chkFacturaElectronica
            // 
            this.chkFacturaElectronica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cliclienteBindingSource, "cli_factura_electronica_boo", true));
            this.chkFacturaElectronica.Location = new System.Drawing.Point(154, 258);
            this.chkFacturaElectronica.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFacturaElectronica.Name = "chkFacturaElectronica";
            this.chkFacturaElectronica.Properties.Caption = "Cliente receptor de factura electrónica";
            this.chkFacturaElectronica.Size = new System.Drawing.Size(377, 20);
            this.chkFacturaElectronica.TabIndex = 18;
            this.chkFacturaElectronica.CheckStateChanged += new System.EventHandler(this.chkFacturaElectronica_CheckStateChanged);
            // 
            // cliclienteBindingSource
            // 
            this.cliclienteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_cliente);
            this.cliclienteBindingSource.CurrentChanged += new System.EventHandler(this.cliclienteBindingSource_CurrentChanged);
            // 
            // cmbLibroPrecio
            // 
            this.cmbLibroPrecio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "lpv_id_idt", true));
            this.cmbLibroPrecio.EditValue = "";
            this.cmbLibroPrecio.Location = new System.Drawing.Point(386, 116);
            this.cmbLibroPrecio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLibroPrecio.Name = "cmbLibroPrecio";
            this.cmbLibroPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLibroPrecio.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.cmbLibroPrecio.Properties.DisplayMember = "lpv_nombre_nbr";
            this.cmbLibroPrecio.Properties.NullText = "";
            this.cmbLibroPrecio.Properties.ValueMember = "lpv_id_idt";
            this.cmbLibroPrecio.Properties.View = this.gridView1;
            this.cmbLibroPrecio.Size = new System.Drawing.Size(145, 22);
            this.cmbLibroPrecio.TabIndex = 10;
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "lpv_nombre_nbr";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            // 
            // cmbVendedor
            // 
            this.cmbVendedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "vnd_id_idt", true));
            this.cmbVendedor.EditValue = "";
            this.cmbVendedor.Location = new System.Drawing.Point(386, 155);
            this.cmbVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbVendedor.Name = "cmbVendedor";
            this.cmbVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVendedor.Properties.DataSource = this.facvendedorBindingSource;
            this.cmbVendedor.Properties.DisplayMember = "vnd_nombre_nbr";
            this.cmbVendedor.Properties.NullText = "";
            this.cmbVendedor.Properties.ValueMember = "vnd_id_idt";
            this.cmbVendedor.Properties.View = this.gridLookUpEdit1View;
            this.cmbVendedor.Size = new System.Drawing.Size(145, 22);
            this.cmbVendedor.TabIndex = 12;
            // 
            // facvendedorBindingSource
            // 
            this.facvendedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_vendedor);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.FieldName = "vnd_nombre_nbr";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            // 
            // btnAgregarIdenficacion
            // 
            this.btnAgregarIdenficacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarIdenficacion.Image = global::PuntoVentas.Clientes.Properties.Resources._07_Agregar;
            this.btnAgregarIdenficacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarIdenficacion.Location = new System.Drawing.Point(544, 292);
            this.btnAgregarIdenficacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregarIdenficacion.Name = "btnAgregarIdenficacion";
            this.btnAgregarIdenficacion.Size = new System.Drawing.Size(23, 25);
            this.btnAgregarIdenficacion.TabIndex = 16;
            this.btnAgregarIdenficacion.Click += new System.EventHandler(this.btnAgregarIdenficacion_Click);
            // 
            // grdIdentificacionCliente
            // 
            this.grdIdentificacionCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdIdentificacionCliente.DataSource = this.cliidentificacionclienteBindingSource;
            this.grdIdentificacionCliente.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdIdentificacionCliente.Location = new System.Drawing.Point(35, 289);
            this.grdIdentificacionCliente.MainView = this.viewIdentificacion;
            this.grdIdentificacionCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdIdentificacionCliente.Name = "grdIdentificacionCliente";
            this.grdIdentificacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtIdentificacion,
            this.cmbTipoIdentificacion,
            this.brnEliminarIdentificacion});
            this.grdIdentificacionCliente.Size = new System.Drawing.Size(502, 178);
            this.grdIdentificacionCliente.TabIndex = 15;
            this.grdIdentificacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIdentificacion});
            // 
            // cliidentificacionclienteBindingSource
            // 
            this.cliidentificacionclienteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_cliente_identificacion);
            // 
            // viewIdentificacion
            // 
            this.viewIdentificacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmTipoIdentificacion,
            this.clmIdentificacion,
            this.clmEliminarIdentificacion});
            this.viewIdentificacion.GridControl = this.grdIdentificacionCliente;
            this.viewIdentificacion.Name = "viewIdentificacion";
            this.viewIdentificacion.OptionsMenu.EnableColumnMenu = false;
            this.viewIdentificacion.OptionsNavigation.AutoFocusNewRow = true;
            this.viewIdentificacion.OptionsView.ShowGroupPanel = false;
            this.viewIdentificacion.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewIdentificacion_InvalidRowException);
            this.viewIdentificacion.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewIdentificacion_ValidateRow);
            // 
            // clmTipoIdentificacion
            // 
            this.clmTipoIdentificacion.Caption = "gridColumn1";
            this.clmTipoIdentificacion.ColumnEdit = this.cmbTipoIdentificacion;
            this.clmTipoIdentificacion.FieldName = "tdt_id_tipo_identificacion_idt";
            this.clmTipoIdentificacion.Name = "clmTipoIdentificacion";
            this.clmTipoIdentificacion.OptionsColumn.AllowMove = false;
            this.clmTipoIdentificacion.OptionsFilter.AllowFilter = false;
            this.clmTipoIdentificacion.Visible = true;
            this.clmTipoIdentificacion.VisibleIndex = 0;
            this.clmTipoIdentificacion.Width = 68;
            // 
            // cmbTipoIdentificacion
            // 
            this.cmbTipoIdentificacion.AutoHeight = false;
            this.cmbTipoIdentificacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoIdentificacion.DataSource = this.clitipoidentificacionBindingSource;
            this.cmbTipoIdentificacion.DisplayMember = "tdt_descripcion_nbr";
            this.cmbTipoIdentificacion.Name = "cmbTipoIdentificacion";
            this.cmbTipoIdentificacion.NullText = "";
            this.cmbTipoIdentificacion.ValueMember = "tdt_id_idt";
            this.cmbTipoIdentificacion.View = this.repositoryItemGridLookUpEdit1View;
            this.cmbTipoIdentificacion.EditValueChanged += new System.EventHandler(this.cmbTipoIdentificacion_EditValueChanged);
            this.cmbTipoIdentificacion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbTipoIdentificacion_EditValueChanging);
            // 
            // clitipoidentificacionBindingSource
            // 
            this.clitipoidentificacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_tipo_identificacion);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "tdt_descripcion_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // clmIdentificacion
            // 
            this.clmIdentificacion.Caption = "gridColumn2";
            this.clmIdentificacion.ColumnEdit = this.edtIdentificacion;
            this.clmIdentificacion.FieldName = "cid_identificacion_cod";
            this.clmIdentificacion.Name = "clmIdentificacion";
            this.clmIdentificacion.OptionsColumn.AllowMove = false;
            this.clmIdentificacion.OptionsFilter.AllowFilter = false;
            this.clmIdentificacion.Visible = true;
            this.clmIdentificacion.VisibleIndex = 1;
            this.clmIdentificacion.Width = 47;
            // 
            // edtIdentificacion
            // 
            this.edtIdentificacion.AutoHeight = false;
            this.edtIdentificacion.Name = "edtIdentificacion";
            this.edtIdentificacion.Leave += new System.EventHandler(this.edtIdentificacion_Leave);
            // 
            // clmEliminarIdentificacion
            // 
            this.clmEliminarIdentificacion.Caption = " ";
            this.clmEliminarIdentificacion.ColumnEdit = this.brnEliminarIdentificacion;
            this.clmEliminarIdentificacion.MaxWidth = 25;
            this.clmEliminarIdentificacion.MinWidth = 25;
            this.clmEliminarIdentificacion.Name = "clmEliminarIdentificacion";
            this.clmEliminarIdentificacion.OptionsColumn.AllowMove = false;
            this.clmEliminarIdentificacion.OptionsFilter.AllowFilter = false;
            this.clmEliminarIdentificacion.Visible = true;
            this.clmEliminarIdentificacion.VisibleIndex = 2;
            this.clmEliminarIdentificacion.Width = 25;
            // 
            // brnEliminarIdentificacion
            // 
            this.brnEliminarIdentificacion.AutoHeight = false;
            this.brnEliminarIdentificacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Clientes.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.brnEliminarIdentificacion.Name = "brnEliminarIdentificacion";
            this.brnEliminarIdentificacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.brnEliminarIdentificacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.brnEliminarIdentificacion_ButtonClick);
            // 
            // cmbCategoriaCliente
            // 
            this.cmbCategoriaCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "tpe_id_idt", true));
            this.cmbCategoriaCliente.EditValue = "";
            this.cmbCategoriaCliente.Location = new System.Drawing.Point(154, 226);
            this.cmbCategoriaCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCategoriaCliente.Name = "cmbCategoriaCliente";
            this.cmbCategoriaCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategoriaCliente.Properties.DataSource = this.clitipopersonaBindingSource;
            this.cmbCategoriaCliente.Properties.DisplayMember = "tpe_descripcion_dsc";
            this.cmbCategoriaCliente.Properties.NullText = "";
            this.cmbCategoriaCliente.Properties.ValueMember = "tpe_id_idt";
            this.cmbCategoriaCliente.Properties.View = this.viewCategoriaProveedor;
            this.cmbCategoriaCliente.Size = new System.Drawing.Size(377, 22);
            this.cmbCategoriaCliente.TabIndex = 14;
            this.cmbCategoriaCliente.EditValueChanged += new System.EventHandler(this.cmbCategoriaCliente_EditValueChanged);
            // 
            // clitipopersonaBindingSource
            // 
            this.clitipopersonaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_tipo_persona);
            // 
            // viewCategoriaProveedor
            // 
            this.viewCategoriaProveedor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreCategoria});
            this.viewCategoriaProveedor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCategoriaProveedor.Name = "viewCategoriaProveedor";
            this.viewCategoriaProveedor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCategoriaProveedor.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreCategoria
            // 
            this.clmNombreCategoria.Caption = " ";
            this.clmNombreCategoria.FieldName = "tpe_descripcion_dsc";
            this.clmNombreCategoria.Name = "clmNombreCategoria";
            this.clmNombreCategoria.OptionsColumn.AllowEdit = false;
            this.clmNombreCategoria.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreCategoria.OptionsColumn.AllowMove = false;
            this.clmNombreCategoria.OptionsColumn.AllowSize = false;
            this.clmNombreCategoria.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreCategoria.OptionsFilter.AllowFilter = false;
            this.clmNombreCategoria.Visible = true;
            this.clmNombreCategoria.VisibleIndex = 0;
            // 
            // edtContactoCliente
            // 
            this.edtContactoCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "cli_nombre_contacto_dsc", true));
            this.edtContactoCliente.Location = new System.Drawing.Point(154, 194);
            this.edtContactoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtContactoCliente.Name = "edtContactoCliente";
            this.edtContactoCliente.Properties.MaxLength = 150;
            this.edtContactoCliente.Size = new System.Drawing.Size(377, 22);
            this.edtContactoCliente.TabIndex = 13;
            // 
            // dtpCumpleanos
            // 
            this.dtpCumpleanos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "cli_fecha_nacimiento_fch", true));
            this.dtpCumpleanos.EditValue = null;
            this.dtpCumpleanos.Location = new System.Drawing.Point(154, 155);
            this.dtpCumpleanos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpCumpleanos.Name = "dtpCumpleanos";
            this.dtpCumpleanos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpCumpleanos.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpCumpleanos.Size = new System.Drawing.Size(117, 22);
            this.dtpCumpleanos.TabIndex = 11;
            // 
            // dtpFechaProveedor
            // 
            this.dtpFechaProveedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "cli_fecha_alta_fch", true));
            this.dtpFechaProveedor.EditValue = null;
            this.dtpFechaProveedor.Location = new System.Drawing.Point(154, 116);
            this.dtpFechaProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFechaProveedor.Name = "dtpFechaProveedor";
            this.dtpFechaProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaProveedor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaProveedor.Size = new System.Drawing.Size(117, 22);
            this.dtpFechaProveedor.TabIndex = 9;
            // 
            // edtCodigoCliente
            // 
            this.edtCodigoCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclienteBindingSource, "cli_codigo_cod", true));
            this.edtCodigoCliente.Location = new System.Drawing.Point(154, 76);
            this.edtCodigoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCodigoCliente.Name = "edtCodigoCliente";
            this.edtCodigoCliente.Properties.MaxLength = PAGE_SIZE;
            this.edtCodigoCliente.Size = new System.Drawing.Size(377, 22);
            this.edtCodigoCliente.TabIndex = 8;
            // 
            // edtNombreCompleto
            // 
            this.edtNombreCompleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclienteBindingSource, "cli_nombre_dsc", true));
            this.edtNombreCompleto.Location = new System.Drawing.Point(154, 37);
            this.edtNombreCompleto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtNombreCompleto.Name = "edtNombreCompleto";
            this.edtNombreCompleto.Properties.MaxLength = 40;
            this.edtNombreCompleto.Size = new System.Drawing.Size(377, 22);
            this.edtNombreCompleto.TabIndex = 7;
            // 
            // lblCategoriaCliente
            // 
            this.lblCategoriaCliente.Location = new System.Drawing.Point(5, 230);
            this.lblCategoriaCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCategoriaCliente.Name = "lblCategoriaCliente";
            this.lblCategoriaCliente.Size = new System.Drawing.Size(139, 16);
            this.lblCategoriaCliente.TabIndex = 6;
            this.lblCategoriaCliente.Text = "label                Control7";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(322, 159);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(55, 16);
            this.lblVendedor.TabIndex = 4;
            this.lblVendedor.Text = "Vendedor";
            // 
            // lblLibroPrecio
            // 
            this.lblLibroPrecio.Location = new System.Drawing.Point(288, 119);
            this.lblLibroPrecio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLibroPrecio.Name = "lblLibroPrecio";
            this.lblLibroPrecio.Size = new System.Drawing.Size(91, 16);
            this.lblLibroPrecio.TabIndex = 4;
            this.lblLibroPrecio.Text = "Libro de precios";
            // 
            // lblFechaCumpleanos
            // 
            this.lblFechaCumpleanos.Location = new System.Drawing.Point(5, 159);
            this.lblFechaCumpleanos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaCumpleanos.Name = "lblFechaCumpleanos";
            this.lblFechaCumpleanos.Size = new System.Drawing.Size(139, 16);
            this.lblFechaCumpleanos.TabIndex = 4;
            this.lblFechaCumpleanos.Text = "labelCo                ntrol5";
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.Location = new System.Drawing.Point(29, 119);
            this.lblFechaInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(111, 16);
            this.lblFechaInicio.TabIndex = 4;
            this.lblFechaInicio.Text = "labelCo         ntrol5";
            // 
            // lblContactoCliente
            // 
            this.lblContactoCliente.Location = new System.Drawing.Point(54, 198);
            this.lblContactoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblContactoCliente.Name = "lblContactoCliente";
            this.lblContactoCliente.Size = new System.Drawing.Size(83, 16);
            this.lblContactoCliente.TabIndex = 3;
            this.lblContactoCliente.Text = "label  Control4";
            // 
            // lblCodigoCliente
            // 
            this.lblCodigoCliente.Location = new System.Drawing.Point(61, 80);
            this.lblCodigoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCodigoCliente.Name = "lblCodigoCliente";
            this.lblCodigoCliente.Size = new System.Drawing.Size(75, 16);
            this.lblCodigoCliente.TabIndex = 1;
            this.lblCodigoCliente.Text = "labelControl2";
            // 
            // lblNombreCompleto
            // 
            this.lblNombreCompleto.Location = new System.Drawing.Point(35, 37);
            this.lblNombreCompleto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNombreCompleto.Name = "lblNombreCompleto";
            this.lblNombreCompleto.Size = new System.Drawing.Size(103, 16);
            this.lblNombreCompleto.TabIndex = 0;
            this.lblNombreCompleto.Text = "Nombre Completo";
            // 
            // tabComunicacionCliente
            // 
            this.tabComunicacionCliente.Controls.Add(this.btnAgregaComunicacion);
            this.tabComunicacionCliente.Controls.Add(this.grdComunicacionCliente);
            this.tabComunicacionCliente.Controls.Add(this.srhBuscaContactoCliente);
            this.tabComunicacionCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabComunicacionCliente.Name = "tabComunicacionCliente";
            this.tabComunicacionCliente.Size = new System.Drawing.Size(608, 488);
            this.tabComunicacionCliente.Text = "xtraTabPage2";
            // 
            // btnAgregaComunicacion
            // 
            this.btnAgregaComunicacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregaComunicacion.Image = global::PuntoVentas.Clientes.Properties.Resources._07_Agregar;
            this.btnAgregaComunicacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregaComunicacion.Location = new System.Drawing.Point(568, 81);
            this.btnAgregaComunicacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregaComunicacion.Name = "btnAgregaComunicacion";
            this.btnAgregaComunicacion.Size = new System.Drawing.Size(23, 25);
            this.btnAgregaComunicacion.TabIndex = 2;
            this.btnAgregaComunicacion.Click += new System.EventHandler(this.btnAgregaComunicacion_Click);
            // 
            // grdComunicacionCliente
            // 
            this.grdComunicacionCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdComunicacionCliente.DataSource = this.cliclientecomunicacionBindingSource;
            this.grdComunicacionCliente.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdComunicacionCliente.Location = new System.Drawing.Point(35, 81);
            this.grdComunicacionCliente.MainView = this.viewComunicacion;
            this.grdComunicacionCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdComunicacionCliente.Name = "grdComunicacionCliente";
            this.grdComunicacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbTipoComunicacion,
            this.btnBorraComunicacion,
            this.edtComunicacionContacto,
            this.edtComunicacionDetalle});
            this.grdComunicacionCliente.Size = new System.Drawing.Size(526, 377);
            this.grdComunicacionCliente.TabIndex = 1;
            this.grdComunicacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewComunicacion});
            // 
            // cliclientecomunicacionBindingSource
            // 
            this.cliclientecomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_cliente_comunicacion);
            this.cliclientecomunicacionBindingSource.CurrentChanged += new System.EventHandler(this.cliclientecomunicacionBindingSource_CurrentChanged);
            // 
            // viewComunicacion
            // 
            this.viewComunicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmComunicacionTipo,
            this.clmComunicacionContacto,
            this.clmComunicacionDetalle,
            this.clmComunicacionBorrar});
            this.viewComunicacion.GridControl = this.grdComunicacionCliente;
            this.viewComunicacion.Name = "viewComunicacion";
            this.viewComunicacion.OptionsMenu.EnableColumnMenu = false;
            this.viewComunicacion.OptionsNavigation.AutoFocusNewRow = true;
            this.viewComunicacion.OptionsView.ShowGroupPanel = false;
            this.viewComunicacion.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewIdentificacion_InvalidRowException);
            this.viewComunicacion.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewComunicacion_ValidateRow);
            // 
            // clmComunicacionTipo
            // 
            this.clmComunicacionTipo.Caption = "gridColumn1";
            this.clmComunicacionTipo.ColumnEdit = this.cmbTipoComunicacion;
            this.clmComunicacionTipo.FieldName = "tmc_id_idt";
            this.clmComunicacionTipo.Name = "clmComunicacionTipo";
            this.clmComunicacionTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComunicacionTipo.OptionsColumn.AllowMove = false;
            this.clmComunicacionTipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.clmComunicacionTipo.OptionsFilter.AllowFilter = false;
            this.clmComunicacionTipo.Visible = true;
            this.clmComunicacionTipo.VisibleIndex = 0;
            this.clmComunicacionTipo.Width = 108;
            // 
            // cmbTipoComunicacion
            // 
            this.cmbTipoComunicacion.AutoHeight = false;
            this.cmbTipoComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoComunicacion.DataSource = this.partipocomunicacionBindingSource;
            this.cmbTipoComunicacion.DisplayMember = "tcm_descripcion_dsc";
            this.cmbTipoComunicacion.Name = "cmbTipoComunicacion";
            this.cmbTipoComunicacion.NullText = "";
            this.cmbTipoComunicacion.ValueMember = "tcm_id_idt";
            this.cmbTipoComunicacion.View = this.viewTipoComunicacion;
            this.cmbTipoComunicacion.EditValueChanged += new System.EventHandler(this.cmbTipoComunicacion_EditValueChanged);
            // 
            // partipocomunicacionBindingSource
            // 
            this.partipocomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_comunicacion);
            // 
            // viewTipoComunicacion
            // 
            this.viewTipoComunicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cmlNombreTipoComunicacion});
            this.viewTipoComunicacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoComunicacion.Name = "viewTipoComunicacion";
            this.viewTipoComunicacion.OptionsMenu.EnableColumnMenu = false;
            this.viewTipoComunicacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoComunicacion.OptionsView.ShowGroupPanel = false;
            // 
            // cmlNombreTipoComunicacion
            // 
            this.cmlNombreTipoComunicacion.Caption = " ";
            this.cmlNombreTipoComunicacion.FieldName = "tcm_descripcion_dsc";
            this.cmlNombreTipoComunicacion.Name = "cmlNombreTipoComunicacion";
            this.cmlNombreTipoComunicacion.OptionsColumn.AllowEdit = false;
            this.cmlNombreTipoComunicacion.OptionsColumn.AllowFocus = false;
            this.cmlNombreTipoComunicacion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cmlNombreTipoComunicacion.OptionsColumn.AllowMove = false;
            this.cmlNombreTipoComunicacion.OptionsColumn.AllowSize = false;
            this.cmlNombreTipoComunicacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cmlNombreTipoComunicacion.OptionsFilter.AllowFilter = false;
            this.cmlNombreTipoComunicacion.Visible = true;
            this.cmlNombreTipoComunicacion.VisibleIndex = 0;
            // 
            // clmComunicacionContacto
            // 
            this.clmComunicacionContacto.Caption = "gridColumn2";
            this.clmComunicacionContacto.ColumnEdit = this.edtComunicacionContacto;
            this.clmComunicacionContacto.FieldName = "cmc_comunicacion_dsl";
            this.clmComunicacionContacto.Name = "clmComunicacionContacto";
            this.clmComunicacionContacto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComunicacionContacto.OptionsColumn.AllowMove = false;
            this.clmComunicacionContacto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.clmComunicacionContacto.OptionsFilter.AllowFilter = false;
            this.clmComunicacionContacto.Visible = true;
            this.clmComunicacionContacto.VisibleIndex = 1;
            this.clmComunicacionContacto.Width = 108;
            // 
            // edtComunicacionContacto
            // 
            this.edtComunicacionContacto.AutoHeight = false;
            this.edtComunicacionContacto.MaxLength = 300;
            this.edtComunicacionContacto.Name = "edtComunicacionContacto";
            // 
            // clmComunicacionDetalle
            // 
            this.clmComunicacionDetalle.Caption = "gridColumn3";
            this.clmComunicacionDetalle.ColumnEdit = this.edtComunicacionDetalle;
            this.clmComunicacionDetalle.FieldName = "cmc_observacion_dsl";
            this.clmComunicacionDetalle.Name = "clmComunicacionDetalle";
            this.clmComunicacionDetalle.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComunicacionDetalle.OptionsColumn.AllowMove = false;
            this.clmComunicacionDetalle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.clmComunicacionDetalle.OptionsFilter.AllowFilter = false;
            this.clmComunicacionDetalle.Visible = true;
            this.clmComunicacionDetalle.VisibleIndex = 2;
            this.clmComunicacionDetalle.Width = 108;
            // 
            // edtComunicacionDetalle
            // 
            this.edtComunicacionDetalle.AutoHeight = false;
            this.edtComunicacionDetalle.MaxLength = 300;
            this.edtComunicacionDetalle.Name = "edtComunicacionDetalle";
            // 
            // clmComunicacionBorrar
            // 
            this.clmComunicacionBorrar.Caption = " ";
            this.clmComunicacionBorrar.ColumnEdit = this.btnBorraComunicacion;
            this.clmComunicacionBorrar.Name = "clmComunicacionBorrar";
            this.clmComunicacionBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComunicacionBorrar.OptionsColumn.AllowMove = false;
            this.clmComunicacionBorrar.OptionsColumn.AllowSize = false;
            this.clmComunicacionBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.clmComunicacionBorrar.OptionsFilter.AllowFilter = false;
            this.clmComunicacionBorrar.Visible = true;
            this.clmComunicacionBorrar.VisibleIndex = 3;
            this.clmComunicacionBorrar.Width = 20;
            // 
            // btnBorraComunicacion
            // 
            this.btnBorraComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Clientes.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnBorraComunicacion.Name = "btnBorraComunicacion";
            this.btnBorraComunicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBorraComunicacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBorraComunicacion_ButtonClick);
            // 
            // srhBuscaContactoCliente
            // 
            this.srhBuscaContactoCliente.Location = new System.Drawing.Point(35, 37);
            this.srhBuscaContactoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaContactoCliente.Name = "srhBuscaContactoCliente";
            this.srhBuscaContactoCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaContactoCliente.Size = new System.Drawing.Size(526, 22);
            this.srhBuscaContactoCliente.TabIndex = 0;
            this.srhBuscaContactoCliente.EditValueChanged += new System.EventHandler(this.srhBuscaContactoCliente_EditValueChanged);
            // 
            // tabDirecciones
            // 
            this.tabDirecciones.Controls.Add(this.cmbZona);
            this.tabDirecciones.Controls.Add(this.lblZona);
            this.tabDirecciones.Controls.Add(this.btnAgregaDireccion);
            this.tabDirecciones.Controls.Add(this.grdDirecciones);
            this.tabDirecciones.Controls.Add(this.srhBuscaDireccion);
            this.tabDirecciones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDirecciones.Name = "tabDirecciones";
            this.tabDirecciones.Size = new System.Drawing.Size(608, 488);
            this.tabDirecciones.Text = "xtraTabPage3";
            // 
            // cmbZona
            // 
            this.cmbZona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbZona.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "zon_id_zona_idt", true));
            this.cmbZona.EditValue = "";
            this.cmbZona.Location = new System.Drawing.Point(70, 404);
            this.cmbZona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZona.Properties.DataSource = this.zonzonaBindingSource;
            this.cmbZona.Properties.DisplayMember = "zon_descripcion_dsc";
            this.cmbZona.Properties.NullText = "";
            this.cmbZona.Properties.ValueMember = "zon_id_idt";
            this.cmbZona.Properties.View = this.gridView5;
            this.cmbZona.Size = new System.Drawing.Size(233, 22);
            this.cmbZona.TabIndex = 3;
            this.cmbZona.ToolTip = "Zona asignada a la tienda";
            this.cmbZona.EditValueChanged += new System.EventHandler(this.cmbZona_EditValueChanged);
            // 
            // zonzonaBindingSource
            // 
            this.zonzonaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.clmColorZona});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsCustomization.AllowColumnMoving = false;
            this.gridView5.OptionsCustomization.AllowFilter = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView5_CustomDrawCell);
            this.gridView5.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView5_CustomColumnDisplayText);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "ID Zona";
            this.gridColumn11.FieldName = "zon_id_idt";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Descripción";
            this.gridColumn12.FieldName = "zon_descripcion_dsc";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // clmColorZona
            // 
            this.clmColorZona.Caption = "Color";
            this.clmColorZona.FieldName = "zon_color_clr";
            this.clmColorZona.Name = "clmColorZona";
            this.clmColorZona.Visible = true;
            this.clmColorZona.VisibleIndex = 1;
            // 
            // lblZona
            // 
            this.lblZona.Location = new System.Drawing.Point(35, 446);
            this.lblZona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(28, 16);
            this.lblZona.TabIndex = 3;
            this.lblZona.Text = "Zona";
            // 
            // btnAgregaDireccion
            // 
            this.btnAgregaDireccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregaDireccion.Image = global::PuntoVentas.Clientes.Properties.Resources._07_Agregar;
            this.btnAgregaDireccion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregaDireccion.Location = new System.Drawing.Point(568, 81);
            this.btnAgregaDireccion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregaDireccion.Name = "btnAgregaDireccion";
            this.btnAgregaDireccion.Size = new System.Drawing.Size(23, 25);
            this.btnAgregaDireccion.TabIndex = 2;
            this.btnAgregaDireccion.Click += new System.EventHandler(this.btnAgregaDireccion_Click);
            // 
            // grdDirecciones
            // 
            this.grdDirecciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdDirecciones.DataSource = this.cliclientedireccionBindingSource;
            this.grdDirecciones.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdDirecciones.Location = new System.Drawing.Point(35, 81);
            this.grdDirecciones.MainView = this.viewDirecciones;
            this.grdDirecciones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdDirecciones.Name = "grdDirecciones";
            this.grdDirecciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminaDireccion,
            this.cmbPais,
            this.cmbResidencia,
            this.memOtraSena,
            this.trlZonaGeografica});
            this.grdDirecciones.Size = new System.Drawing.Size(526, 306);
            this.grdDirecciones.TabIndex = 1;
            this.grdDirecciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDirecciones});
            // 
            // cliclientedireccionBindingSource
            // 
            this.cliclientedireccionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_cliente_direccion);
            // 
            // viewDirecciones
            // 
            this.viewDirecciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmDireccionesPais,
            this.clmDireccionesZonaAdmi,
            this.clmDireccionesOtraSena,
            this.clmDireccionesResidencia,
            this.clmDireccionesBorrar});
            this.viewDirecciones.GridControl = this.grdDirecciones;
            this.viewDirecciones.Name = "viewDirecciones";
            this.viewDirecciones.OptionsCustomization.AllowColumnMoving = false;
            this.viewDirecciones.OptionsCustomization.AllowFilter = false;
            this.viewDirecciones.OptionsCustomization.AllowGroup = false;
            this.viewDirecciones.OptionsCustomization.AllowQuickHideColumns = false;
            this.viewDirecciones.OptionsMenu.EnableColumnMenu = false;
            this.viewDirecciones.OptionsNavigation.AutoFocusNewRow = true;
            this.viewDirecciones.OptionsView.ShowGroupPanel = false;
            this.viewDirecciones.ShownEditor += new System.EventHandler(this.viewDirecciones_ShownEditor);
            this.viewDirecciones.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewIdentificacion_InvalidRowException);
            this.viewDirecciones.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewDirecciones_ValidateRow);
            // 
            // clmDireccionesPais
            // 
            this.clmDireccionesPais.Caption = "gridColumn1";
            this.clmDireccionesPais.ColumnEdit = this.cmbPais;
            this.clmDireccionesPais.FieldName = "IdPais";
            this.clmDireccionesPais.Name = "clmDireccionesPais";
            this.clmDireccionesPais.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmDireccionesPais.OptionsColumn.AllowMove = false;
            this.clmDireccionesPais.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmDireccionesPais.OptionsFilter.AllowFilter = false;
            this.clmDireccionesPais.Visible = true;
            this.clmDireccionesPais.VisibleIndex = 0;
            this.clmDireccionesPais.Width = 88;
            // 
            // cmbPais
            // 
            this.cmbPais.AutoHeight = false;
            this.cmbPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPais.DataSource = this.zonpaisBindingSource;
            this.cmbPais.DisplayMember = "pas_nombre_nbr";
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.NullText = "";
            this.cmbPais.ValueMember = "pas_id_idt";
            this.cmbPais.View = this.viewPaises;
            this.cmbPais.EditValueChanged += new System.EventHandler(this.cmbPais_EditValueChanged);
            // 
            // zonpaisBindingSource
            // 
            this.zonpaisBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // viewPaises
            // 
            this.viewPaises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombrePais});
            this.viewPaises.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewPaises.Name = "viewPaises";
            this.viewPaises.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPaises.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombrePais
            // 
            this.clmNombrePais.Caption = "clmNombrePais";
            this.clmNombrePais.FieldName = "pas_nombre_nbr";
            this.clmNombrePais.Name = "clmNombrePais";
            this.clmNombrePais.OptionsColumn.AllowEdit = false;
            this.clmNombrePais.OptionsColumn.AllowFocus = false;
            this.clmNombrePais.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombrePais.OptionsColumn.AllowMove = false;
            this.clmNombrePais.OptionsFilter.AllowFilter = false;
            this.clmNombrePais.Visible = true;
            this.clmNombrePais.VisibleIndex = 0;
            // 
            // clmDireccionesZonaAdmi
            // 
            this.clmDireccionesZonaAdmi.Caption = "gridColumn2";
            this.clmDireccionesZonaAdmi.ColumnEdit = this.trlZonaGeografica;
            this.clmDireccionesZonaAdmi.FieldName = "zge_id_zona_geografica_idt";
            this.clmDireccionesZonaAdmi.Name = "clmDireccionesZonaAdmi";
            this.clmDireccionesZonaAdmi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmDireccionesZonaAdmi.OptionsColumn.AllowMove = false;
            this.clmDireccionesZonaAdmi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmDireccionesZonaAdmi.OptionsFilter.AllowFilter = false;
            this.clmDireccionesZonaAdmi.Visible = true;
            this.clmDireccionesZonaAdmi.VisibleIndex = 1;
            this.clmDireccionesZonaAdmi.Width = 88;
            // 
            // trlZonaGeografica
            // 
            this.trlZonaGeografica.AutoHeight = false;
            this.trlZonaGeografica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.trlZonaGeografica.DataSource = this.zonzonageograficaBindingSource;
            this.trlZonaGeografica.DisplayMember = "zge_descripcion_dsc";
            this.trlZonaGeografica.Name = "trlZonaGeografica";
            this.trlZonaGeografica.NullText = "";
            this.trlZonaGeografica.TreeList = this.repositoryItemTreeListLookUpEdit1TreeList;
            this.trlZonaGeografica.ValueMember = "zge_id_idt";
            this.trlZonaGeografica.Popup += new System.EventHandler(this.trlZonaGeografica_Popup);
            // 
            // zonzonageograficaBindingSource
            // 
            this.zonzonageograficaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_geografica);
            // 
            // repositoryItemTreeListLookUpEdit1TreeList
            // 
            this.repositoryItemTreeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.clmZonaGeografica});
            this.repositoryItemTreeListLookUpEdit1TreeList.DataSource = this.zonzonageograficaBindingSource;
            this.repositoryItemTreeListLookUpEdit1TreeList.KeyFieldName = "zge_id_idt";
            this.repositoryItemTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemTreeListLookUpEdit1TreeList.Name = "repositoryItemTreeListLookUpEdit1TreeList";
            this.repositoryItemTreeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.repositoryItemTreeListLookUpEdit1TreeList.OptionsMenu.EnableColumnMenu = false;
            this.repositoryItemTreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemTreeListLookUpEdit1TreeList.ParentFieldName = "zge_id_padre_idt";
            this.repositoryItemTreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemTreeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // clmZonaGeografica
            // 
            this.clmZonaGeografica.Caption = "treeListColumn1";
            this.clmZonaGeografica.FieldName = "zge_descripcion_dsc";
            this.clmZonaGeografica.Name = "clmZonaGeografica";
            this.clmZonaGeografica.OptionsColumn.AllowEdit = false;
            this.clmZonaGeografica.OptionsColumn.AllowMove = false;
            this.clmZonaGeografica.OptionsFilter.AllowFilter = false;
            this.clmZonaGeografica.Visible = true;
            this.clmZonaGeografica.VisibleIndex = 0;
            // 
            // clmDireccionesOtraSena
            // 
            this.clmDireccionesOtraSena.Caption = "gridColumn3";
            this.clmDireccionesOtraSena.ColumnEdit = this.memOtraSena;
            this.clmDireccionesOtraSena.FieldName = "dcl_direccion_dsl";
            this.clmDireccionesOtraSena.Name = "clmDireccionesOtraSena";
            this.clmDireccionesOtraSena.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmDireccionesOtraSena.OptionsColumn.AllowMove = false;
            this.clmDireccionesOtraSena.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmDireccionesOtraSena.OptionsFilter.AllowFilter = false;
            this.clmDireccionesOtraSena.Visible = true;
            this.clmDireccionesOtraSena.VisibleIndex = 2;
            this.clmDireccionesOtraSena.Width = 88;
            // 
            // memOtraSena
            // 
            this.memOtraSena.AutoHeight = false;
            this.memOtraSena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memOtraSena.MaxLength = 300;
            this.memOtraSena.Name = "memOtraSena";
            this.memOtraSena.ShowIcon = false;
            // 
            // clmDireccionesResidencia
            // 
            this.clmDireccionesResidencia.Caption = "gridColumn4";
            this.clmDireccionesResidencia.ColumnEdit = this.cmbResidencia;
            this.clmDireccionesResidencia.FieldName = "tdr_id_tipo_direccion_idt";
            this.clmDireccionesResidencia.Name = "clmDireccionesResidencia";
            this.clmDireccionesResidencia.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmDireccionesResidencia.OptionsColumn.AllowMove = false;
            this.clmDireccionesResidencia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmDireccionesResidencia.OptionsFilter.AllowFilter = false;
            this.clmDireccionesResidencia.Visible = true;
            this.clmDireccionesResidencia.VisibleIndex = 3;
            this.clmDireccionesResidencia.Width = 88;
            // 
            // cmbResidencia
            // 
            this.cmbResidencia.AutoHeight = false;
            this.cmbResidencia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbResidencia.DataSource = this.zontipodireccionBindingSource;
            this.cmbResidencia.DisplayMember = "tdr_descripcion_dsc";
            this.cmbResidencia.Name = "cmbResidencia";
            this.cmbResidencia.NullText = "";
            this.cmbResidencia.ValueMember = "tdr_id_idt";
            this.cmbResidencia.View = this.viewTipoDireccion;
            // 
            // zontipodireccionBindingSource
            // 
            this.zontipodireccionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_tipo_direccion);
            // 
            // viewTipoDireccion
            // 
            this.viewTipoDireccion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreTipoDireccion});
            this.viewTipoDireccion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoDireccion.Name = "viewTipoDireccion";
            this.viewTipoDireccion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoDireccion.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreTipoDireccion
            // 
            this.clmNombreTipoDireccion.Caption = "gridColumn2";
            this.clmNombreTipoDireccion.FieldName = "tdr_descripcion_dsc";
            this.clmNombreTipoDireccion.Name = "clmNombreTipoDireccion";
            this.clmNombreTipoDireccion.Visible = true;
            this.clmNombreTipoDireccion.VisibleIndex = 0;
            // 
            // clmDireccionesBorrar
            // 
            this.clmDireccionesBorrar.Caption = "gridColumn5";
            this.clmDireccionesBorrar.ColumnEdit = this.btnEliminaDireccion;
            this.clmDireccionesBorrar.Name = "clmDireccionesBorrar";
            this.clmDireccionesBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmDireccionesBorrar.OptionsColumn.AllowMove = false;
            this.clmDireccionesBorrar.OptionsColumn.AllowSize = false;
            this.clmDireccionesBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmDireccionesBorrar.OptionsFilter.AllowFilter = false;
            this.clmDireccionesBorrar.Visible = true;
            this.clmDireccionesBorrar.VisibleIndex = 4;
            this.clmDireccionesBorrar.Width = 20;
            // 
            // btnEliminaDireccion
            // 
            this.btnEliminaDireccion.AutoHeight = false;
            this.btnEliminaDireccion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Clientes.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnEliminaDireccion.Name = "btnEliminaDireccion";
            this.btnEliminaDireccion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminaDireccion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminaDireccion_ButtonClick);
            // 
            // srhBuscaDireccion
            // 
            this.srhBuscaDireccion.Location = new System.Drawing.Point(35, 37);
            this.srhBuscaDireccion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaDireccion.Name = "srhBuscaDireccion";
            this.srhBuscaDireccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaDireccion.Size = new System.Drawing.Size(526, 22);
            this.srhBuscaDireccion.TabIndex = 0;
            this.srhBuscaDireccion.EditValueChanged += new System.EventHandler(this.srhBuscaDireccion_EditValueChanged);
            // 
            // cliclientedatofinancientoBindingSource
            // 
            this.cliclientedatofinancientoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_cliente_dato_financiero);
            // 
            // parexencionimpuestoBindingSource
            // 
            this.parexencionimpuestoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_exencion_impuesto);
            // 
            // facfrecuenciacuotaBindingSource
            // 
            this.facfrecuenciacuotaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_frecuencia_cuota);
            // 
            // tabCuentasPorPagar
            // 
            this.tabCuentasPorPagar.Controls.Add(this.chkMostarPorCobrar);
            this.tabCuentasPorPagar.Controls.Add(this.lblNotasCredito);
            this.tabCuentasPorPagar.Controls.Add(this.lblSaldo);
            this.tabCuentasPorPagar.Controls.Add(this.dtpBuscaFechaHasta);
            this.tabCuentasPorPagar.Controls.Add(this.dtpBuscaFechaDesde);
            this.tabCuentasPorPagar.Controls.Add(this.lblFechaHasta);
            this.tabCuentasPorPagar.Controls.Add(this.lblFechaDesde);
            this.tabCuentasPorPagar.Controls.Add(this.grdCuentasPagarProveedor);
            this.tabCuentasPorPagar.Controls.Add(this.srhBuscaCuentaCobrar);
            this.tabCuentasPorPagar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCuentasPorPagar.Name = "tabCuentasPorPagar";
            this.tabCuentasPorPagar.Size = new System.Drawing.Size(608, 488);
            this.tabCuentasPorPagar.Text = "xtraTabPage5";
            // 
            // chkMostarPorCobrar
            // 
            this.chkMostarPorCobrar.Location = new System.Drawing.Point(35, 26);
            this.chkMostarPorCobrar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMostarPorCobrar.Name = "chkMostarPorCobrar";
            this.chkMostarPorCobrar.Properties.Caption = "checkEdit1";
            this.chkMostarPorCobrar.Size = new System.Drawing.Size(526, 20);
            this.chkMostarPorCobrar.TabIndex = 46;
            this.chkMostarPorCobrar.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // lblNotasCredito
            // 
            this.lblNotasCredito.Location = new System.Drawing.Point(35, 150);
            this.lblNotasCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNotasCredito.Name = "lblNotasCredito";
            this.lblNotasCredito.Size = new System.Drawing.Size(640, 16);
            this.lblNotasCredito.TabIndex = 5;
            this.lblNotasCredito.Text = "                                                                                                                                                                " +
    "";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Location = new System.Drawing.Point(35, 127);
            this.lblSaldo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(640, 16);
            this.lblSaldo.TabIndex = 5;
            this.lblSaldo.Text = "                                                                                                                                                                " +
    "";
            // 
            // dtpBuscaFechaHasta
            // 
            this.dtpBuscaFechaHasta.EditValue = null;
            this.dtpBuscaFechaHasta.Location = new System.Drawing.Point(349, PAGE_SIZE);
            this.dtpBuscaFechaHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBuscaFechaHasta.Name = "dtpBuscaFechaHasta";
            this.dtpBuscaFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaHasta.Size = new System.Drawing.Size(117, 22);
            this.dtpBuscaFechaHasta.TabIndex = 29;
            this.dtpBuscaFechaHasta.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // dtpBuscaFechaDesde
            // 
            this.dtpBuscaFechaDesde.EditValue = null;
            this.dtpBuscaFechaDesde.Location = new System.Drawing.Point(115, PAGE_SIZE);
            this.dtpBuscaFechaDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBuscaFechaDesde.Name = "dtpBuscaFechaDesde";
            this.dtpBuscaFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaDesde.Size = new System.Drawing.Size(117, 22);
            this.dtpBuscaFechaDesde.TabIndex = 28;
            this.dtpBuscaFechaDesde.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // lblFechaHasta
            // 
            this.lblFechaHasta.Location = new System.Drawing.Point(268, 103);
            this.lblFechaHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaHasta.Name = "lblFechaHasta";
            this.lblFechaHasta.Size = new System.Drawing.Size(75, 16);
            this.lblFechaHasta.TabIndex = 45;
            this.lblFechaHasta.Text = "labelControl1";
            // 
            // lblFechaDesde
            // 
            this.lblFechaDesde.Location = new System.Drawing.Point(35, 103);
            this.lblFechaDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaDesde.Name = "lblFechaDesde";
            this.lblFechaDesde.Size = new System.Drawing.Size(75, 16);
            this.lblFechaDesde.TabIndex = 44;
            this.lblFechaDesde.Text = "labelControl1";
            // 
            // srhBuscaCuentaCobrar
            // 
            this.srhBuscaCuentaCobrar.Location = new System.Drawing.Point(35, 68);
            this.srhBuscaCuentaCobrar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaCuentaCobrar.Name = "srhBuscaCuentaCobrar";
            this.srhBuscaCuentaCobrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaCuentaCobrar.Properties.MaxLength = 12;
            this.srhBuscaCuentaCobrar.Size = new System.Drawing.Size(526, 22);
            this.srhBuscaCuentaCobrar.TabIndex = 27;
            this.srhBuscaCuentaCobrar.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // tabObservaciones
            // 
            this.tabObservaciones.Controls.Add(this.memObservacionesCliente);
            this.tabObservaciones.Controls.Add(this.lblObservacionesCliente);
            this.tabObservaciones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabObservaciones.Name = "tabObservaciones";
            this.tabObservaciones.Size = new System.Drawing.Size(608, 488);
            this.tabObservaciones.Text = "xtraTabPage1";
            // 
            // memObservacionesCliente
            // 
            this.memObservacionesCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memObservacionesCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclienteBindingSource, "cli_observaciones_dsl", true));
            this.memObservacionesCliente.Location = new System.Drawing.Point(17, 33);
            this.memObservacionesCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memObservacionesCliente.Name = "memObservacionesCliente";
            this.memObservacionesCliente.Size = new System.Drawing.Size(574, 428);
            this.memObservacionesCliente.TabIndex = 19;
            // 
            // lblObservacionesCliente
            // 
            this.lblObservacionesCliente.Location = new System.Drawing.Point(17, 10);
            this.lblObservacionesCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblObservacionesCliente.Name = "lblObservacionesCliente";
            this.lblObservacionesCliente.Size = new System.Drawing.Size(111, 16);
            this.lblObservacionesCliente.TabIndex = 18;
            this.lblObservacionesCliente.Text = "labelCon         trol1";
            // 
            // lstClientes
            // 
            this.lstClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstClientes.DataSource = this.cliclienteBindingSource;
            this.lstClientes.DisplayMember = "cli_nombre_dsc";
            this.lstClientes.Location = new System.Drawing.Point(36, 42);
            this.lstClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstClientes.Name = "lstClientes";
            this.lstClientes.Size = new System.Drawing.Size(233, 486);
            this.lstClientes.TabIndex = 2;
            this.lstClientes.ValueMember = "cli_id_idt";
            this.lstClientes.SelectedIndexChanged += new System.EventHandler(this.lstClientes_SelectedIndexChanged);
            // 
            // srhBuscaCliente
            // 
            this.srhBuscaCliente.Location = new System.Drawing.Point(36, 2);
            this.srhBuscaCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaCliente.Name = "srhBuscaCliente";
            this.srhBuscaCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaCliente.Properties.EditValueChangedDelay = 600;
            this.srhBuscaCliente.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.srhBuscaCliente.Properties.FindDelay = 1700;
            this.srhBuscaCliente.Properties.MaxLength = PAGE_SIZE;
            this.srhBuscaCliente.Size = new System.Drawing.Size(233, 22);
            this.srhBuscaCliente.TabIndex = 1;
            this.srhBuscaCliente.EditValueChanged += new System.EventHandler(this.srhBuscaCliente_EditValueChanged);
            // 
            // ClgEditView
            // 
            this.ClgEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colzon_id_idt,
            this.colzon_descripcion_dsc,
            this.colzon_color_clr});
            this.ClgEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ClgEditView.Name = "ClgEditView";
            this.ClgEditView.OptionsCustomization.AllowColumnMoving = false;
            this.ClgEditView.OptionsCustomization.AllowFilter = false;
            this.ClgEditView.OptionsCustomization.AllowGroup = false;
            this.ClgEditView.OptionsCustomization.AllowQuickHideColumns = false;
            this.ClgEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ClgEditView.OptionsView.ShowGroupPanel = false;
            // 
            // colzon_id_idt
            // 
            this.colzon_id_idt.Caption = "ID Zona";
            this.colzon_id_idt.FieldName = "zon_id_idt";
            this.colzon_id_idt.Name = "colzon_id_idt";
            // 
            // colzon_descripcion_dsc
            // 
            this.colzon_descripcion_dsc.Caption = "Descripción";
            this.colzon_descripcion_dsc.FieldName = "zon_descripcion_dsc";
            this.colzon_descripcion_dsc.Name = "colzon_descripcion_dsc";
            this.colzon_descripcion_dsc.Visible = true;
            this.colzon_descripcion_dsc.VisibleIndex = 0;
            // 
            // colzon_color_clr
            // 
            this.colzon_color_clr.Caption = "Color";
            this.colzon_color_clr.FieldName = "zon_color_clr";
            this.colzon_color_clr.Name = "colzon_color_clr";
            this.colzon_color_clr.Visible = true;
            this.colzon_color_clr.VisibleIndex = 1;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ID Zona";
            this.gridColumn2.FieldName = "zon_id_idt";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descripción";
            this.gridColumn3.FieldName = "zon_descripcion_dsc";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Color";
            this.gridColumn4.FieldName = "zon_color_clr";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowColumnMoving = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "ID Zona";
            this.gridColumn5.FieldName = "zon_id_idt";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descripción";
            this.gridColumn6.FieldName = "zon_descripcion_dsc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Color";
            this.gridColumn7.FieldName = "zon_color_clr";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsCustomization.AllowColumnMoving = false;
            this.gridView4.OptionsCustomization.AllowFilter = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "ID Zona";
            this.gridColumn8.FieldName = "zon_id_idt";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Descripción";
            this.gridColumn9.FieldName = "zon_descripcion_dsc";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Color";
            this.gridColumn10.FieldName = "zon_color_clr";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // chkSinLimite
            // 
            this.chkSinLimite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cliclientedatofinancientoBindingSource, "dfc_sin_limite_credito_boo", true));
            this.chkSinLimite.Enabled = false;
            this.chkSinLimite.Location = new System.Drawing.Point(40, 33);
            this.chkSinLimite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSinLimite.Name = "chkSinLimite";
            this.chkSinLimite.Properties.Caption = "checkEdit1";
            this.chkSinLimite.Properties.ValueChecked = ((short)(1));
            this.chkSinLimite.Properties.ValueUnchecked = ((short)(0));
            this.chkSinLimite.Size = new System.Drawing.Size(393, 20);
            this.chkSinLimite.TabIndex = 1;
            // 
            // chkVentasCredito
            // 
            this.chkVentasCredito.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cliclientedatofinancientoBindingSource, "dfc_maneja_credito_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVentasCredito.Location = new System.Drawing.Point(23, 2);
            this.chkVentasCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkVentasCredito.Name = "chkVentasCredito";
            this.chkVentasCredito.Properties.Caption = "checkEdit1";
            this.chkVentasCredito.Properties.ValueChecked = ((short)(1));
            this.chkVentasCredito.Properties.ValueUnchecked = ((short)(0));
            this.chkVentasCredito.Size = new System.Drawing.Size(210, 20);
            this.chkVentasCredito.TabIndex = 0;
            this.chkVentasCredito.EditValueChanged += new System.EventHandler(this.chkVentasCredito_EditValueChanged);
            this.chkVentasCredito.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkVentasCredito_EditValueChanging);
            this.chkVentasCredito.Enter += new System.EventHandler(this.chkVentasCredito_Enter);
            this.chkVentasCredito.Leave += new System.EventHandler(this.chkVentasCredito_Leave);
            // 
            // chkManejoImpuestos
            // 
            this.chkManejoImpuestos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cliclientedatofinancientoBindingSource, "dfc_maneja_descuento_boo", true));
            this.chkManejoImpuestos.Location = new System.Drawing.Point(22, 405);
            this.chkManejoImpuestos.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chkManejoImpuestos.Name = "chkManejoImpuestos";
            this.chkManejoImpuestos.Properties.Caption = "checkEdit1";
            this.chkManejoImpuestos.Properties.ValueChecked = ((short)(1));
            this.chkManejoImpuestos.Properties.ValueUnchecked = ((short)(0));
            this.chkManejoImpuestos.Size = new System.Drawing.Size(216, 20);
            this.chkManejoImpuestos.TabIndex = 11;
            this.chkManejoImpuestos.CheckedChanged += new System.EventHandler(this.chkManejoImpuestos_CheckedChanged);
            // 
            // lblRestriccionDescuento
            // 
            this.lblRestriccionDescuento.Location = new System.Drawing.Point(98, 438);
            this.lblRestriccionDescuento.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblRestriccionDescuento.Name = "lblRestriccionDescuento";
            this.lblRestriccionDescuento.Size = new System.Drawing.Size(151, 16);
            this.lblRestriccionDescuento.TabIndex = 1;
            this.lblRestriccionDescuento.Text = "label                   Control1";
            // 
            // lblLimiteCredito
            // 
            this.lblLimiteCredito.Location = new System.Drawing.Point(22, 59);
            this.lblLimiteCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLimiteCredito.Name = "lblLimiteCredito";
            this.lblLimiteCredito.Size = new System.Drawing.Size(143, 16);
            this.lblLimiteCredito.TabIndex = 1;
            this.lblLimiteCredito.Text = "label                 Control1";
            // 
            // lblSaldoInicial
            // 
            this.lblSaldoInicial.Location = new System.Drawing.Point(299, 59);
            this.lblSaldoInicial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSaldoInicial.Name = "lblSaldoInicial";
            this.lblSaldoInicial.Size = new System.Drawing.Size(143, 16);
            this.lblSaldoInicial.TabIndex = 1;
            this.lblSaldoInicial.Text = "label                 Control1";
            // 
            // lblDescuentoDefecto
            // 
            this.lblDescuentoDefecto.Location = new System.Drawing.Point(98, 464);
            this.lblDescuentoDefecto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblDescuentoDefecto.Name = "lblDescuentoDefecto";
            this.lblDescuentoDefecto.Size = new System.Drawing.Size(151, 16);
            this.lblDescuentoDefecto.TabIndex = 1;
            this.lblDescuentoDefecto.Text = "label                   Control1";
            // 
            // lblDiasCredito
            // 
            this.lblDiasCredito.Location = new System.Drawing.Point(22, 91);
            this.lblDiasCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDiasCredito.Name = "lblDiasCredito";
            this.lblDiasCredito.Size = new System.Drawing.Size(143, 16);
            this.lblDiasCredito.TabIndex = 1;
            this.lblDiasCredito.Text = "label                 Control1";
            // 
            // lblFechaVenceSaldoInicial
            // 
            this.lblFechaVenceSaldoInicial.Location = new System.Drawing.Point(299, 91);
            this.lblFechaVenceSaldoInicial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaVenceSaldoInicial.Name = "lblFechaVenceSaldoInicial";
            this.lblFechaVenceSaldoInicial.Size = new System.Drawing.Size(143, 16);
            this.lblFechaVenceSaldoInicial.TabIndex = 1;
            this.lblFechaVenceSaldoInicial.Text = "label                 Control1";
            // 
            // edtDescuentoDefecto
            // 
            this.edtDescuentoDefecto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_porcentaje_defecto_prc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edtDescuentoDefecto.Enabled = false;
            this.edtDescuentoDefecto.Location = new System.Drawing.Point(255, 462);
            this.edtDescuentoDefecto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.edtDescuentoDefecto.Name = "edtDescuentoDefecto";
            this.edtDescuentoDefecto.Size = new System.Drawing.Size(233, 22);
            this.edtDescuentoDefecto.TabIndex = 13;
            this.edtDescuentoDefecto.Leave += new System.EventHandler(this.edtImpuestoVentas_Leave);
            // 
            // edtDiasCredito
            // 
            this.edtDiasCredito.CausesValidation = false;
            this.edtDiasCredito.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_limite_dias_credito_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edtDiasCredito.Enabled = false;
            this.edtDiasCredito.Location = new System.Drawing.Point(177, 90);
            this.edtDiasCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtDiasCredito.Name = "edtDiasCredito";
            this.edtDiasCredito.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.edtDiasCredito.Properties.Mask.EditMask = "[0-9]{4}";
            this.edtDiasCredito.Properties.Mask.IgnoreMaskBlank = false;
            this.edtDiasCredito.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtDiasCredito.Properties.Mask.ShowPlaceHolders = false;
            this.edtDiasCredito.Size = new System.Drawing.Size(117, 22);
            this.edtDiasCredito.TabIndex = 3;
            // 
            // edtRestriccionDescuento
            // 
            this.edtRestriccionDescuento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_maximo_porcentaje_descuento_permitido_prc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edtRestriccionDescuento.Enabled = false;
            this.edtRestriccionDescuento.Location = new System.Drawing.Point(255, 434);
            this.edtRestriccionDescuento.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.edtRestriccionDescuento.Name = "edtRestriccionDescuento";
            this.edtRestriccionDescuento.Size = new System.Drawing.Size(233, 22);
            this.edtRestriccionDescuento.TabIndex = 12;
            this.edtRestriccionDescuento.Leave += new System.EventHandler(this.edtImpuestoVentas_Leave);
            // 
            // edtLimiteCredito
            // 
            this.edtLimiteCredito.Enabled = false;
            this.edtLimiteCredito.Location = new System.Drawing.Point(177, 58);
            this.edtLimiteCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtLimiteCredito.Name = "edtLimiteCredito";
            this.edtLimiteCredito.Size = new System.Drawing.Size(117, 22);
            this.edtLimiteCredito.TabIndex = 2;
            // 
            // edtSaldoInicial
            // 
            this.edtSaldoInicial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_saldo_inicial_imp", true));
            this.edtSaldoInicial.Enabled = false;
            this.edtSaldoInicial.Location = new System.Drawing.Point(453, 58);
            this.edtSaldoInicial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtSaldoInicial.Name = "edtSaldoInicial";
            this.edtSaldoInicial.Size = new System.Drawing.Size(117, 22);
            this.edtSaldoInicial.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cmbPeropdpInteresCorriente);
            this.panelControl2.Controls.Add(this.edtMontoCorriente);
            this.panelControl2.Controls.Add(this.edtPorcentajeCorriente);
            this.panelControl2.Controls.Add(this.radiointeresCorriente);
            this.panelControl2.Controls.Add(this.lblinteresCorriente);
            this.panelControl2.Location = new System.Drawing.Point(22, 122);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(268, 128);
            this.panelControl2.TabIndex = 4;
            // 
            // lblinteresCorriente
            // 
            this.lblinteresCorriente.Location = new System.Drawing.Point(59, 6);
            this.lblinteresCorriente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblinteresCorriente.Name = "lblinteresCorriente";
            this.lblinteresCorriente.Size = new System.Drawing.Size(163, 16);
            this.lblinteresCorriente.TabIndex = 1;
            this.lblinteresCorriente.Text = "label                      Control1";
            // 
            // radiointeresCorriente
            // 
            this.radiointeresCorriente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "dfc_tipo_interes_corriente_cte", true));
            this.radiointeresCorriente.Location = new System.Drawing.Point(7, 30);
            this.radiointeresCorriente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radiointeresCorriente.Name = "radiointeresCorriente";
            this.radiointeresCorriente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radiointeresCorriente.Properties.Appearance.Options.UseBackColor = true;
            this.radiointeresCorriente.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "")});
            this.radiointeresCorriente.Size = new System.Drawing.Size(255, 62);
            this.radiointeresCorriente.TabIndex = 4;
            this.radiointeresCorriente.EditValueChanged += new System.EventHandler(this.radiointeresCorriente_EditValueChanged);
            // 
            // edtPorcentajeCorriente
            // 
            this.edtPorcentajeCorriente.Location = new System.Drawing.Point(146, 59);
            this.edtPorcentajeCorriente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtPorcentajeCorriente.Name = "edtPorcentajeCorriente";
            this.edtPorcentajeCorriente.Properties.ValidateOnEnterKey = true;
            this.edtPorcentajeCorriente.Size = new System.Drawing.Size(115, 22);
            this.edtPorcentajeCorriente.TabIndex = 5;
            // 
            // edtMontoCorriente
            // 
            this.edtMontoCorriente.Location = new System.Drawing.Point(146, 33);
            this.edtMontoCorriente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtMontoCorriente.Name = "edtMontoCorriente";
            this.edtMontoCorriente.Properties.ValidateOnEnterKey = true;
            this.edtMontoCorriente.Size = new System.Drawing.Size(115, 22);
            this.edtMontoCorriente.TabIndex = 5;
            // 
            // cmbPeropdpInteresCorriente
            // 
            this.cmbPeropdpInteresCorriente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "dfc_id_frecuencia_corriente_idt", true));
            this.cmbPeropdpInteresCorriente.Location = new System.Drawing.Point(7, 97);
            this.cmbPeropdpInteresCorriente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPeropdpInteresCorriente.Name = "cmbPeropdpInteresCorriente";
            this.cmbPeropdpInteresCorriente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeropdpInteresCorriente.Properties.DataSource = this.facfrecuenciacuotaBindingSource;
            this.cmbPeropdpInteresCorriente.Properties.DisplayMember = "fcu_nombre_nbr";
            this.cmbPeropdpInteresCorriente.Properties.NullText = "";
            this.cmbPeropdpInteresCorriente.Properties.ValueMember = "fcu_id_idt";
            this.cmbPeropdpInteresCorriente.Properties.View = this.gridView6;
            this.cmbPeropdpInteresCorriente.Size = new System.Drawing.Size(255, 22);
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
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cmbPeriodoInteresMora);
            this.panelControl3.Controls.Add(this.edtPorcentajeMora);
            this.panelControl3.Controls.Add(this.edtMontoMora);
            this.panelControl3.Controls.Add(this.lblInteresMora);
            this.panelControl3.Controls.Add(this.radioInteresMora);
            this.panelControl3.Location = new System.Drawing.Point(301, 122);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(268, 128);
            this.panelControl3.TabIndex = 6;
            // 
            // radioInteresMora
            // 
            this.radioInteresMora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "dfc_tipo_interes_mora_cte", true));
            this.radioInteresMora.Location = new System.Drawing.Point(7, 30);
            this.radioInteresMora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioInteresMora.Name = "radioInteresMora";
            this.radioInteresMora.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioInteresMora.Properties.Appearance.Options.UseBackColor = true;
            this.radioInteresMora.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "")});
            this.radioInteresMora.Size = new System.Drawing.Size(255, 62);
            this.radioInteresMora.TabIndex = 6;
            this.radioInteresMora.EditValueChanged += new System.EventHandler(this.radioInteresMora_EditValueChanged);
            // 
            // lblInteresMora
            // 
            this.lblInteresMora.Location = new System.Drawing.Point(59, 6);
            this.lblInteresMora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInteresMora.Name = "lblInteresMora";
            this.lblInteresMora.Size = new System.Drawing.Size(163, 16);
            this.lblInteresMora.TabIndex = 1;
            this.lblInteresMora.Text = "label                      Control1";
            // 
            // edtMontoMora
            // 
            this.edtMontoMora.Location = new System.Drawing.Point(146, 33);
            this.edtMontoMora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtMontoMora.Name = "edtMontoMora";
            this.edtMontoMora.Properties.ValidateOnEnterKey = true;
            this.edtMontoMora.Size = new System.Drawing.Size(115, 22);
            this.edtMontoMora.TabIndex = 7;
            // 
            // edtPorcentajeMora
            // 
            this.edtPorcentajeMora.Location = new System.Drawing.Point(146, 59);
            this.edtPorcentajeMora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtPorcentajeMora.Name = "edtPorcentajeMora";
            this.edtPorcentajeMora.Properties.ValidateOnEnterKey = true;
            this.edtPorcentajeMora.Size = new System.Drawing.Size(115, 22);
            this.edtPorcentajeMora.TabIndex = 7;
            // 
            // cmbPeriodoInteresMora
            // 
            this.cmbPeriodoInteresMora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "dfc_id_frecuencia_mora_idt", true));
            this.cmbPeriodoInteresMora.Location = new System.Drawing.Point(7, 97);
            this.cmbPeriodoInteresMora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPeriodoInteresMora.Name = "cmbPeriodoInteresMora";
            this.cmbPeriodoInteresMora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeriodoInteresMora.Properties.DataSource = this.facfrecuenciacuotaBindingSource;
            this.cmbPeriodoInteresMora.Properties.DisplayMember = "fcu_nombre_nbr";
            this.cmbPeriodoInteresMora.Properties.NullText = "";
            this.cmbPeriodoInteresMora.Properties.ValueMember = "fcu_id_idt";
            this.cmbPeriodoInteresMora.Properties.View = this.gridView7;
            this.cmbPeriodoInteresMora.Size = new System.Drawing.Size(255, 22);
            this.cmbPeriodoInteresMora.TabIndex = 6;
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
            // dtpFechaVenceSaldo
            // 
            this.dtpFechaVenceSaldo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "dfc_vencimiento_saldo_inicial_fch", true));
            this.dtpFechaVenceSaldo.EditValue = null;
            this.dtpFechaVenceSaldo.Enabled = false;
            this.dtpFechaVenceSaldo.Location = new System.Drawing.Point(453, 90);
            this.dtpFechaVenceSaldo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFechaVenceSaldo.Name = "dtpFechaVenceSaldo";
            this.dtpFechaVenceSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaVenceSaldo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaVenceSaldo.Size = new System.Drawing.Size(117, 22);
            this.dtpFechaVenceSaldo.TabIndex = 29;
            // 
            // tabInfoCredito
            // 
            this.tabInfoCredito.Controls.Add(this.edtRestriccionDescuento);
            this.tabInfoCredito.Controls.Add(this.edtDescuentoDefecto);
            this.tabInfoCredito.Controls.Add(this.lblDescuentoDefecto);
            this.tabInfoCredito.Controls.Add(this.lblRestriccionDescuento);
            this.tabInfoCredito.Controls.Add(this.pnlInfoCredito);
            this.tabInfoCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabInfoCredito.Name = "tabInfoCredito";
            this.tabInfoCredito.Size = new System.Drawing.Size(608, 488);
            this.tabInfoCredito.Text = "xtraTabPage4";
            // 
            // chkExentoImpuestos
            // 
            this.chkExentoImpuestos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cliclientedatofinancientoBindingSource, "dfc_cliente_exento_boo", true));
            this.chkExentoImpuestos.Location = new System.Drawing.Point(22, 259);
            this.chkExentoImpuestos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExentoImpuestos.Name = "chkExentoImpuestos";
            this.chkExentoImpuestos.Properties.Caption = "checkEdit1";
            this.chkExentoImpuestos.Properties.ValueChecked = ((short)(1));
            this.chkExentoImpuestos.Properties.ValueUnchecked = ((short)(0));
            this.chkExentoImpuestos.Size = new System.Drawing.Size(157, 20);
            this.chkExentoImpuestos.TabIndex = 8;
            this.chkExentoImpuestos.CheckedChanged += new System.EventHandler(this.chkExentoImpuestos_CheckedChanged);
            // 
            // lblImpuestoVentas
            // 
            this.lblImpuestoVentas.Location = new System.Drawing.Point(17, 291);
            this.lblImpuestoVentas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblImpuestoVentas.Name = "lblImpuestoVentas";
            this.lblImpuestoVentas.Size = new System.Drawing.Size(152, 16);
            this.lblImpuestoVentas.TabIndex = 1;
            this.lblImpuestoVentas.Text = "Porcentaje de exoneración";
            // 
            // lblOficio
            // 
            this.lblOficio.Location = new System.Drawing.Point(70, 319);
            this.lblOficio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOficio.Name = "lblOficio";
            this.lblOficio.Size = new System.Drawing.Size(PAGE_SIZE, 16);
            this.lblOficio.TabIndex = 1;
            this.lblOficio.Text = "Np de documento";
            // 
            // edtImpuestoVentas
            // 
            this.edtImpuestoVentas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_porcentaje_impuesto_cobrar_prc", true));
            this.edtImpuestoVentas.Enabled = false;
            this.edtImpuestoVentas.Location = new System.Drawing.Point(177, 286);
            this.edtImpuestoVentas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtImpuestoVentas.Name = "edtImpuestoVentas";
            this.edtImpuestoVentas.Size = new System.Drawing.Size(125, 22);
            this.edtImpuestoVentas.TabIndex = 9;
            this.edtImpuestoVentas.Leave += new System.EventHandler(this.edtImpuestoVentas_Leave);
            // 
            // lblExencion
            // 
            this.lblExencion.Location = new System.Drawing.Point(323, 288);
            this.lblExencion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExencion.Name = "lblExencion";
            this.lblExencion.Size = new System.Drawing.Size(97, 16);
            this.lblExencion.TabIndex = 30;
            this.lblExencion.Text = "Tipo de exencion";
            // 
            // lblFechaEmision
            // 
            this.lblFechaEmision.Location = new System.Drawing.Point(323, 319);
            this.lblFechaEmision.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaEmision.Name = "lblFechaEmision";
            this.lblFechaEmision.Size = new System.Drawing.Size(PAGE_SIZE, 16);
            this.lblFechaEmision.TabIndex = 31;
            this.lblFechaEmision.Text = "Fecha de emision";
            // 
            // lblInstitucion
            // 
            this.lblInstitucion.Location = new System.Drawing.Point(96, 347);
            this.lblInstitucion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblInstitucion.Name = "lblInstitucion";
            this.lblInstitucion.Size = new System.Drawing.Size(74, 16);
            this.lblInstitucion.TabIndex = 32;
            this.lblInstitucion.Text = "    Institucion";
            // 
            // edtInstitucion
            // 
            this.edtInstitucion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_institucion_exencion_dsc", true));
            this.edtInstitucion.Enabled = false;
            this.edtInstitucion.Location = new System.Drawing.Point(177, 346);
            this.edtInstitucion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.edtInstitucion.Name = "edtInstitucion";
            this.edtInstitucion.Properties.MaxLength = 150;
            this.edtInstitucion.Size = new System.Drawing.Size(392, 22);
            this.edtInstitucion.TabIndex = 33;
            // 
            // glkExencion
            // 
            this.glkExencion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "pei_id_idt", true));
            this.glkExencion.Enabled = false;
            this.glkExencion.Location = new System.Drawing.Point(428, 286);
            this.glkExencion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkExencion.Name = "glkExencion";
            this.glkExencion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkExencion.Properties.DataSource = this.parexencionimpuestoBindingSource;
            this.glkExencion.Properties.DisplayMember = "pei_nombre_nbr";
            this.glkExencion.Properties.NullText = "";
            this.glkExencion.Properties.ValueMember = "pei_id_idt";
            this.glkExencion.Properties.View = this.viewExencion;
            this.glkExencion.Size = new System.Drawing.Size(142, 22);
            this.glkExencion.TabIndex = 34;
            // 
            // viewExencion
            // 
            this.viewExencion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17});
            this.viewExencion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewExencion.Name = "viewExencion";
            this.viewExencion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewExencion.OptionsView.ShowColumnHeaders = false;
            this.viewExencion.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn16";
            this.gridColumn17.FieldName = "pei_nombre_nbr";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowMove = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            // 
            // dtpEmisionExento
            // 
            this.dtpEmisionExento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cliclientedatofinancientoBindingSource, "dfc_fecha_exencion_fch", true));
            this.dtpEmisionExento.EditValue = null;
            this.dtpEmisionExento.Enabled = false;
            this.dtpEmisionExento.Location = new System.Drawing.Point(428, 317);
            this.dtpEmisionExento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEmisionExento.Name = "dtpEmisionExento";
            this.dtpEmisionExento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEmisionExento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEmisionExento.Size = new System.Drawing.Size(141, 22);
            this.dtpEmisionExento.TabIndex = 35;
            // 
            // edtOficio
            // 
            this.edtOficio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_oficio_nbr", true));
            this.edtOficio.Enabled = false;
            this.edtOficio.Location = new System.Drawing.Point(177, 317);
            this.edtOficio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtOficio.Name = "edtOficio";
            this.edtOficio.Size = new System.Drawing.Size(125, 22);
            this.edtOficio.TabIndex = 36;
            // 
            // lblOrdenCompraExenta
            // 
            this.lblOrdenCompraExenta.Location = new System.Drawing.Point(3, 376);
            this.lblOrdenCompraExenta.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblOrdenCompraExenta.Name = "lblOrdenCompraExenta";
            this.lblOrdenCompraExenta.Size = new System.Drawing.Size(165, 16);
            this.lblOrdenCompraExenta.TabIndex = 37;
            this.lblOrdenCompraExenta.Text = "No. Orden de compra Exenta";
            // 
            // edtOrdenCompraExenta
            // 
            this.edtOrdenCompraExenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_orden_compra_exenta_nbr", true));
            this.edtOrdenCompraExenta.Enabled = false;
            this.edtOrdenCompraExenta.Location = new System.Drawing.Point(177, 375);
            this.edtOrdenCompraExenta.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.edtOrdenCompraExenta.Name = "edtOrdenCompraExenta";
            this.edtOrdenCompraExenta.Size = new System.Drawing.Size(125, 22);
            this.edtOrdenCompraExenta.TabIndex = 38;
            // 
            // lblCarnetExonerado
            // 
            this.lblCarnetExonerado.Location = new System.Drawing.Point(306, 376);
            this.lblCarnetExonerado.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblCarnetExonerado.Name = "lblCarnetExonerado";
            this.lblCarnetExonerado.Size = new System.Drawing.Size(143, 16);
            this.lblCarnetExonerado.TabIndex = 39;
            this.lblCarnetExonerado.Text = "No. Carnet de Exonerado";
            // 
            // edtCarnetExonerado
            // 
            this.edtCarnetExonerado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cliclientedatofinancientoBindingSource, "dfc_carnet_exonerado_hn_nbr", true));
            this.edtCarnetExonerado.Enabled = false;
            this.edtCarnetExonerado.Location = new System.Drawing.Point(457, 375);
            this.edtCarnetExonerado.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.edtCarnetExonerado.Name = "edtCarnetExonerado";
            this.edtCarnetExonerado.Size = new System.Drawing.Size(113, 22);
            this.edtCarnetExonerado.TabIndex = 40;
            // 
            // pnlInfoCredito
            // 
            this.pnlInfoCredito.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInfoCredito.Controls.Add(this.edtCarnetExonerado);
            this.pnlInfoCredito.Controls.Add(this.lblCarnetExonerado);
            this.pnlInfoCredito.Controls.Add(this.edtOrdenCompraExenta);
            this.pnlInfoCredito.Controls.Add(this.lblOrdenCompraExenta);
            this.pnlInfoCredito.Controls.Add(this.edtOficio);
            this.pnlInfoCredito.Controls.Add(this.dtpEmisionExento);
            this.pnlInfoCredito.Controls.Add(this.glkExencion);
            this.pnlInfoCredito.Controls.Add(this.edtInstitucion);
            this.pnlInfoCredito.Controls.Add(this.lblInstitucion);
            this.pnlInfoCredito.Controls.Add(this.lblFechaEmision);
            this.pnlInfoCredito.Controls.Add(this.lblExencion);
            this.pnlInfoCredito.Controls.Add(this.dtpFechaVenceSaldo);
            this.pnlInfoCredito.Controls.Add(this.panelControl3);
            this.pnlInfoCredito.Controls.Add(this.panelControl2);
            this.pnlInfoCredito.Controls.Add(this.edtSaldoInicial);
            this.pnlInfoCredito.Controls.Add(this.edtLimiteCredito);
            this.pnlInfoCredito.Controls.Add(this.edtImpuestoVentas);
            this.pnlInfoCredito.Controls.Add(this.edtDiasCredito);
            this.pnlInfoCredito.Controls.Add(this.lblOficio);
            this.pnlInfoCredito.Controls.Add(this.lblFechaVenceSaldoInicial);
            this.pnlInfoCredito.Controls.Add(this.lblDiasCredito);
            this.pnlInfoCredito.Controls.Add(this.lblImpuestoVentas);
            this.pnlInfoCredito.Controls.Add(this.lblSaldoInicial);
            this.pnlInfoCredito.Controls.Add(this.lblLimiteCredito);
            this.pnlInfoCredito.Controls.Add(this.chkExentoImpuestos);
            this.pnlInfoCredito.Controls.Add(this.chkManejoImpuestos);
            this.pnlInfoCredito.Controls.Add(this.chkVentasCredito);
            this.pnlInfoCredito.Controls.Add(this.chkSinLimite);
            this.pnlInfoCredito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfoCredito.Location = new System.Drawing.Point(0, 0);
            this.pnlInfoCredito.Name = "pnlInfoCredito";
            this.pnlInfoCredito.Size = new System.Drawing.Size(608, 488);
            this.pnlInfoCredito.TabIndex = 41;
            // 
            // FrmClientesPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 709);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClientesPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmClientesPrincipal";
            this.Shown += new System.EventHandler(this.FrmClientesPrincipal_Shown);
            this.Resize += new System.EventHandler(this.FrmClientesPrincipal_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewPagosCuentaCobrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentasPagarProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientecuentaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCuentaPorCobrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPagarCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabInfoCliente.ResumeLayout(false);
            this.tabInfoCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturaElectronica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclienteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facvendedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIdentificacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliidentificacionclienteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipoidentificacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brnEliminarIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipopersonaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCategoriaProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContactoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCumpleanos.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCumpleanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreCompleto.Properties)).EndInit();
            this.tabComunicacionCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdComunicacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientecomunicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorraComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaContactoCliente.Properties)).EndInit();
            this.tabDirecciones.ResumeLayout(false);
            this.tabDirecciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientedireccionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlZonaGeografica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonageograficaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memOtraSena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbResidencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zontipodireccionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliclientedatofinancientoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parexencionimpuestoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfrecuenciacuotaBindingSource)).EndInit();
            this.tabCuentasPorPagar.ResumeLayout(false);
            this.tabCuentasPorPagar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostarPorCobrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuentaCobrar.Properties)).EndInit();
            this.tabObservaciones.ResumeLayout(false);
            this.tabObservaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memObservacionesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClgEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSinLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentasCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManejoImpuestos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescuentoDefecto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRestriccionDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiointeresCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeropdpInteresCorriente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioInteresMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodoInteresMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaVenceSaldo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaVenceSaldo.Properties)).EndInit();
            this.tabInfoCredito.ResumeLayout(false);
            this.tabInfoCredito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExentoImpuestos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImpuestoVentas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInstitucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkExencion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEmisionExento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEmisionExento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOficio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdenCompraExenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCarnetExonerado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoCredito)).EndInit();
            this.pnlInfoCredito.ResumeLayout(false);
            this.pnlInfoCredito.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
