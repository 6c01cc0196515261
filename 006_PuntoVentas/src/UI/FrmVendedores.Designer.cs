namespace PuntoVentas.UI
{
    partial class FrmVendedores
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVendedores));
            this.panelBodegas = new DevExpress.XtraEditors.PanelControl();
            this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.lblDomicilioVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblContactoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCedulaVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblDescuentoMaximoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.chkEstadoVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.bsVendedores = new System.Windows.Forms.BindingSource(this.components);
            this.edtDescuentoMaximoVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtDomicilioVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtCedulaVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtContactoVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtNombreVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigoVendedor = new DevExpress.XtraEditors.TextEdit();
            this.tabConfigComision = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarComisionArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.grdComisionArticulo = new DevExpress.XtraGrid.GridControl();
            this.faccomisionarticulovendedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewComisionArticulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreArticuloComision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComisionArticuloVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComisionArticuloVendedor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmEliminarComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarComisionArticulo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.chkDescuentaImpuestosVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescuentaTarjetaVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.lblComisionServicioVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtComisionServicioVendedor = new DevExpress.XtraEditors.TextEdit();
            this.lblComisionProductoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtComisionVendedor = new DevExpress.XtraEditors.TextEdit();
            this.tabComisiones = new DevExpress.XtraTab.XtraTabPage();
            this.edtTotalComsion = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalComision = new DevExpress.XtraEditors.LabelControl();
            this.edtComisionTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblComisionTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtBaseCalculoTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblBaseCalculoTotal = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoVistaComision = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdComision = new DevExpress.XtraGrid.GridControl();
            this.spcomisionvendedorfacturaResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewComision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFechaComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMovimientoComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCodigoArticuloComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNombreArticuloComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMontoComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporteComision = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmBaseCalculoComisionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewComisionFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFechaComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMovimientoComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEfectivoComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmChuqueComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTarjetaComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComisionTarjetaComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBaseCalculoComisionFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpDesdeComision = new DevExpress.XtraEditors.DateEdit();
            this.lblDesdeComision = new DevExpress.XtraEditors.LabelControl();
            this.dtpHastaComision = new DevExpress.XtraEditors.DateEdit();
            this.lblMostrarComoComision = new DevExpress.XtraEditors.LabelControl();
            this.lblHastaComision = new DevExpress.XtraEditors.LabelControl();
            this.lstListaVendedor = new DevExpress.XtraEditors.ListBoxControl();
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.viewcomisionvendedorarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnEliminarVendededor = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirComisiones = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.rpReporteComisionArticulo = new FastReport.Report();
            this.rpReporteComisionFactura = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).BeginInit();
            this.panelBodegas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescuentoMaximoVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDomicilioVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCedulaVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContactoVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoVendedor.Properties)).BeginInit();
            this.tabConfigComision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComisionArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faccomisionarticulovendedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComisionArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionArticuloVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarComisionArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuentaImpuestosVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuentaTarjetaVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionServicioVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionVendedor.Properties)).BeginInit();
            this.tabComisiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalComsion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseCalculoTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoVistaComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcomisionvendedorfacturaResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporteComision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComisionFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesdeComision.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesdeComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHastaComision.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHastaComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstListaVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewcomisionvendedorarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpReporteComisionArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpReporteComisionFactura)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBodegas
            // 
            this.panelBodegas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBodegas.Controls.Add(this.tbcTabControl);
            this.panelBodegas.Controls.Add(this.lstListaVendedor);
            this.panelBodegas.Controls.Add(this.srhFiltrar);
            this.panelBodegas.Location = new System.Drawing.Point(0, 79);
            this.panelBodegas.Name = "panelBodegas";
            this.panelBodegas.Size = new System.Drawing.Size(972, 569);
            this.panelBodegas.TabIndex = 15;
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcTabControl.Location = new System.Drawing.Point(251, 12);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabPrincipal;
            this.tbcTabControl.Size = new System.Drawing.Size(716, 539);
            this.tbcTabControl.TabIndex = 3;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrincipal,
            this.tabConfigComision,
            this.tabComisiones});
            this.tbcTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tbcTabControl_SelectedPageChanging);
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.lblDomicilioVendedor);
            this.tabPrincipal.Controls.Add(this.lblContactoVendedor);
            this.tabPrincipal.Controls.Add(this.lblCedulaVendedor);
            this.tabPrincipal.Controls.Add(this.lblNombreVendedor);
            this.tabPrincipal.Controls.Add(this.lblCodigoVendedor);
            this.tabPrincipal.Controls.Add(this.lblDescuentoMaximoVendedor);
            this.tabPrincipal.Controls.Add(this.chkEstadoVendedor);
            this.tabPrincipal.Controls.Add(this.edtDescuentoMaximoVendedor);
            this.tabPrincipal.Controls.Add(this.edtDomicilioVendedor);
            this.tabPrincipal.Controls.Add(this.edtCedulaVendedor);
            this.tabPrincipal.Controls.Add(this.edtContactoVendedor);
            this.tabPrincipal.Controls.Add(this.edtNombreVendedor);
            this.tabPrincipal.Controls.Add(this.edtCodigoVendedor);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Size = new System.Drawing.Size(710, 511);
            this.tabPrincipal.Text = "Información General";
            this.tabPrincipal.Validating += new System.ComponentModel.CancelEventHandler(this.tabPrincipal_Validating);
            // 
            // lblDomicilioVendedor
            // 
            this.lblDomicilioVendedor.Location = new System.Drawing.Point(3, 161);
            this.lblDomicilioVendedor.Name = "lblDomicilioVendedor";
            this.lblDomicilioVendedor.Size = new System.Drawing.Size(114, 13);
            this.lblDomicilioVendedor.TabIndex = 2;
            this.lblDomicilioVendedor.Text = "label                 Control1";
            // 
            // lblContactoVendedor
            // 
            this.lblContactoVendedor.Location = new System.Drawing.Point(3, 129);
            this.lblContactoVendedor.Name = "lblContactoVendedor";
            this.lblContactoVendedor.Size = new System.Drawing.Size(114, 13);
            this.lblContactoVendedor.TabIndex = 2;
            this.lblContactoVendedor.Text = "label                 Control1";
            // 
            // lblCedulaVendedor
            // 
            this.lblCedulaVendedor.Location = new System.Drawing.Point(3, 97);
            this.lblCedulaVendedor.Name = "lblCedulaVendedor";
            this.lblCedulaVendedor.Size = new System.Drawing.Size(114, 13);
            this.lblCedulaVendedor.TabIndex = 2;
            this.lblCedulaVendedor.Text = "label                 Control1";
            // 
            // lblNombreVendedor
            // 
            this.lblNombreVendedor.Location = new System.Drawing.Point(3, 65);
            this.lblNombreVendedor.Name = "lblNombreVendedor";
            this.lblNombreVendedor.Size = new System.Drawing.Size(114, 13);
            this.lblNombreVendedor.TabIndex = 2;
            this.lblNombreVendedor.Text = "label                 Control1";
            // 
            // lblCodigoVendedor
            // 
            this.lblCodigoVendedor.Location = new System.Drawing.Point(3, 33);
            this.lblCodigoVendedor.Name = "lblCodigoVendedor";
            this.lblCodigoVendedor.Size = new System.Drawing.Size(114, 13);
            this.lblCodigoVendedor.TabIndex = 2;
            this.lblCodigoVendedor.Text = "label                 Control1";
            // 
            // lblDescuentoMaximoVendedor
            // 
            this.lblDescuentoMaximoVendedor.Location = new System.Drawing.Point(3, 193);
            this.lblDescuentoMaximoVendedor.Name = "lblDescuentoMaximoVendedor";
            this.lblDescuentoMaximoVendedor.Size = new System.Drawing.Size(114, 13);
            this.lblDescuentoMaximoVendedor.TabIndex = 2;
            this.lblDescuentoMaximoVendedor.Text = "label                 Control1";
            // 
            // chkEstadoVendedor
            // 
            this.chkEstadoVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsVendedores, "vnd_estado_boo", true));
            this.chkEstadoVendedor.Location = new System.Drawing.Point(132, 222);
            this.chkEstadoVendedor.Name = "chkEstadoVendedor";
            this.chkEstadoVendedor.Properties.Caption = "checkEdit1";
            this.chkEstadoVendedor.Size = new System.Drawing.Size(320, 19);
            this.chkEstadoVendedor.TabIndex = 12;
            this.chkEstadoVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.chkEstadoVendedor_Validating);
            // 
            // bsVendedores
            // 
            this.bsVendedores.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_vendedor);
            this.bsVendedores.CurrentChanged += new System.EventHandler(this.bsVendedores_CurrentChanged);
            // 
            // edtDescuentoMaximoVendedor
            // 
            this.edtDescuentoMaximoVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_max_desc_prc", true));
            this.edtDescuentoMaximoVendedor.Location = new System.Drawing.Point(132, 190);
            this.edtDescuentoMaximoVendedor.Name = "edtDescuentoMaximoVendedor";
            this.edtDescuentoMaximoVendedor.Size = new System.Drawing.Size(320, 20);
            this.edtDescuentoMaximoVendedor.TabIndex = 10;
            this.edtDescuentoMaximoVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.edtComisionVendedor_Validating);
            // 
            // edtDomicilioVendedor
            // 
            this.edtDomicilioVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_domicilio_dsl", true));
            this.edtDomicilioVendedor.Location = new System.Drawing.Point(132, 158);
            this.edtDomicilioVendedor.Name = "edtDomicilioVendedor";
            this.edtDomicilioVendedor.Size = new System.Drawing.Size(320, 20);
            this.edtDomicilioVendedor.TabIndex = 9;
            // 
            // edtCedulaVendedor
            // 
            this.edtCedulaVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_identificacion", true));
            this.edtCedulaVendedor.Location = new System.Drawing.Point(132, 94);
            this.edtCedulaVendedor.Name = "edtCedulaVendedor";
            this.edtCedulaVendedor.Size = new System.Drawing.Size(320, 20);
            this.edtCedulaVendedor.TabIndex = 7;
            // 
            // edtContactoVendedor
            // 
            this.edtContactoVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_contacto_dsl", true));
            this.edtContactoVendedor.Location = new System.Drawing.Point(132, 126);
            this.edtContactoVendedor.Name = "edtContactoVendedor";
            this.edtContactoVendedor.Size = new System.Drawing.Size(320, 20);
            this.edtContactoVendedor.TabIndex = 8;
            // 
            // edtNombreVendedor
            // 
            this.edtNombreVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_nombre_nbr", true));
            this.edtNombreVendedor.Location = new System.Drawing.Point(132, 62);
            this.edtNombreVendedor.Name = "edtNombreVendedor";
            this.edtNombreVendedor.Size = new System.Drawing.Size(320, 20);
            this.edtNombreVendedor.TabIndex = 6;
            // 
            // edtCodigoVendedor
            // 
            this.edtCodigoVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_codigo_cod", true));
            this.edtCodigoVendedor.Location = new System.Drawing.Point(132, 30);
            this.edtCodigoVendedor.Name = "edtCodigoVendedor";
            this.edtCodigoVendedor.Size = new System.Drawing.Size(320, 20);
            this.edtCodigoVendedor.TabIndex = 5;
            // 
            // tabConfigComision
            // 
            this.tabConfigComision.Controls.Add(this.btnAgregarComisionArticulo);
            this.tabConfigComision.Controls.Add(this.grdComisionArticulo);
            this.tabConfigComision.Controls.Add(this.chkDescuentaImpuestosVendedor);
            this.tabConfigComision.Controls.Add(this.chkDescuentaTarjetaVendedor);
            this.tabConfigComision.Controls.Add(this.lblComisionServicioVendedor);
            this.tabConfigComision.Controls.Add(this.edtComisionServicioVendedor);
            this.tabConfigComision.Controls.Add(this.lblComisionProductoVendedor);
            this.tabConfigComision.Controls.Add(this.edtComisionVendedor);
            this.tabConfigComision.Name = "tabConfigComision";
            this.tabConfigComision.Size = new System.Drawing.Size(710, 511);
            this.tabConfigComision.Text = "Configuración de comisiones";
            // 
            // btnAgregarComisionArticulo
            // 
            this.btnAgregarComisionArticulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarComisionArticulo.Image = global::PuntoVentas.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarComisionArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarComisionArticulo.Location = new System.Drawing.Point(679, 104);
            this.btnAgregarComisionArticulo.Name = "btnAgregarComisionArticulo";
            this.btnAgregarComisionArticulo.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarComisionArticulo.TabIndex = 17;
            this.btnAgregarComisionArticulo.Click += new System.EventHandler(this.btnAgregarComisionArticulo_Click);
            // 
            // grdComisionArticulo
            // 
            this.grdComisionArticulo.DataSource = this.faccomisionarticulovendedorBindingSource;
            this.grdComisionArticulo.Location = new System.Drawing.Point(13, 104);
            this.grdComisionArticulo.MainView = this.viewComisionArticulo;
            this.grdComisionArticulo.Name = "grdComisionArticulo";
            this.grdComisionArticulo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtComisionArticuloVendedor,
            this.btnEliminarComisionArticulo});
            this.grdComisionArticulo.Size = new System.Drawing.Size(660, 404);
            this.grdComisionArticulo.TabIndex = 15;
            this.grdComisionArticulo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewComisionArticulo});
            // 
            // faccomisionarticulovendedorBindingSource
            // 
            this.faccomisionarticulovendedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_comision_articulo_vendedor);
            // 
            // viewComisionArticulo
            // 
            this.viewComisionArticulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreArticuloComision,
            this.clmComisionArticuloVendedor,
            this.clmEliminarComisionArticulo});
            this.viewComisionArticulo.GridControl = this.grdComisionArticulo;
            this.viewComisionArticulo.Name = "viewComisionArticulo";
            this.viewComisionArticulo.OptionsMenu.EnableColumnMenu = false;
            this.viewComisionArticulo.OptionsNavigation.AutoFocusNewRow = true;
            this.viewComisionArticulo.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreArticuloComision
            // 
            this.clmNombreArticuloComision.FieldName = "NombreArticulo";
            this.clmNombreArticuloComision.Name = "clmNombreArticuloComision";
            this.clmNombreArticuloComision.OptionsColumn.AllowEdit = false;
            this.clmNombreArticuloComision.OptionsColumn.AllowFocus = false;
            this.clmNombreArticuloComision.OptionsColumn.AllowMove = false;
            this.clmNombreArticuloComision.OptionsFilter.AllowFilter = false;
            this.clmNombreArticuloComision.Visible = true;
            this.clmNombreArticuloComision.VisibleIndex = 0;
            this.clmNombreArticuloComision.Width = 287;
            // 
            // clmComisionArticuloVendedor
            // 
            this.clmComisionArticuloVendedor.ColumnEdit = this.edtComisionArticuloVendedor;
            this.clmComisionArticuloVendedor.FieldName = "cav_comision_prc";
            this.clmComisionArticuloVendedor.Name = "clmComisionArticuloVendedor";
            this.clmComisionArticuloVendedor.OptionsColumn.AllowMove = false;
            this.clmComisionArticuloVendedor.OptionsFilter.AllowFilter = false;
            this.clmComisionArticuloVendedor.Visible = true;
            this.clmComisionArticuloVendedor.VisibleIndex = 1;
            this.clmComisionArticuloVendedor.Width = 122;
            // 
            // edtComisionArticuloVendedor
            // 
            this.edtComisionArticuloVendedor.AutoHeight = false;
            this.edtComisionArticuloVendedor.Name = "edtComisionArticuloVendedor";
            this.edtComisionArticuloVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.edtComisionVendedor_Validating);
            // 
            // clmEliminarComisionArticulo
            // 
            this.clmEliminarComisionArticulo.Caption = " ";
            this.clmEliminarComisionArticulo.ColumnEdit = this.btnEliminarComisionArticulo;
            this.clmEliminarComisionArticulo.Name = "clmEliminarComisionArticulo";
            this.clmEliminarComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmEliminarComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmEliminarComisionArticulo.Visible = true;
            this.clmEliminarComisionArticulo.VisibleIndex = 2;
            this.clmEliminarComisionArticulo.Width = 25;
            // 
            // btnEliminarComisionArticulo
            // 
            this.btnEliminarComisionArticulo.AutoHeight = false;
            this.btnEliminarComisionArticulo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarComisionArticulo.Name = "btnEliminarComisionArticulo";
            this.btnEliminarComisionArticulo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarComisionArticulo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarComisionArticulo_ButtonClick);
            // 
            // chkDescuentaImpuestosVendedor
            // 
            this.chkDescuentaImpuestosVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsVendedores, "vnd_descuenta_impuestos_boo", true));
            this.chkDescuentaImpuestosVendedor.Location = new System.Drawing.Point(298, 62);
            this.chkDescuentaImpuestosVendedor.Name = "chkDescuentaImpuestosVendedor";
            this.chkDescuentaImpuestosVendedor.Properties.Caption = "checkEdit1";
            this.chkDescuentaImpuestosVendedor.Size = new System.Drawing.Size(200, 19);
            this.chkDescuentaImpuestosVendedor.TabIndex = 14;
            // 
            // chkDescuentaTarjetaVendedor
            // 
            this.chkDescuentaTarjetaVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsVendedores, "vnd_descuenta_comision_tarjeta_boo", true));
            this.chkDescuentaTarjetaVendedor.Location = new System.Drawing.Point(52, 62);
            this.chkDescuentaTarjetaVendedor.Name = "chkDescuentaTarjetaVendedor";
            this.chkDescuentaTarjetaVendedor.Properties.Caption = "checkEdit1";
            this.chkDescuentaTarjetaVendedor.Size = new System.Drawing.Size(200, 19);
            this.chkDescuentaTarjetaVendedor.TabIndex = 14;
            // 
            // lblComisionServicioVendedor
            // 
            this.lblComisionServicioVendedor.Location = new System.Drawing.Point(295, 33);
            this.lblComisionServicioVendedor.Name = "lblComisionServicioVendedor";
            this.lblComisionServicioVendedor.Size = new System.Drawing.Size(135, 13);
            this.lblComisionServicioVendedor.TabIndex = 12;
            this.lblComisionServicioVendedor.Text = "label                        Control1";
            // 
            // edtComisionServicioVendedor
            // 
            this.edtComisionServicioVendedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVendedores, "vnd_comision_servicio_prc", true));
            this.edtComisionServicioVendedor.EditValue = "";
            this.edtComisionServicioVendedor.Location = new System.Drawing.Point(448, 30);
            this.edtComisionServicioVendedor.Name = "edtComisionServicioVendedor";
            this.edtComisionServicioVendedor.Size = new System.Drawing.Size(50, 20);
            this.edtComisionServicioVendedor.TabIndex = 13;
            this.edtComisionServicioVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.edtComisionVendedor_Validating);
            // 
            // lblComisionProductoVendedor
            // 
            this.lblComisionProductoVendedor.Location = new System.Drawing.Point(49, 33);
            this.lblComisionProductoVendedor.Name = "lblComisionProductoVendedor";
            this.lblComisionProductoVendedor.Size = new System.Drawing.Size(135, 13);
            this.lblComisionProductoVendedor.TabIndex = 12;
            this.lblComisionProductoVendedor.Text = "label                        Control1";
            // 
            // edtComisionVendedor
            // 
            this.edtComisionVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVendedores, "vnd_comision_prc", true));
            this.edtComisionVendedor.Location = new System.Drawing.Point(202, 30);
            this.edtComisionVendedor.Name = "edtComisionVendedor";
            this.edtComisionVendedor.Size = new System.Drawing.Size(50, 20);
            this.edtComisionVendedor.TabIndex = 13;
            this.edtComisionVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.edtComisionVendedor_Validating);
            // 
            // tabComisiones
            // 
            this.tabComisiones.Controls.Add(this.edtTotalComsion);
            this.tabComisiones.Controls.Add(this.lblTotalComision);
            this.tabComisiones.Controls.Add(this.edtComisionTotal);
            this.tabComisiones.Controls.Add(this.lblComisionTotal);
            this.tabComisiones.Controls.Add(this.edtBaseCalculoTotal);
            this.tabComisiones.Controls.Add(this.lblBaseCalculoTotal);
            this.tabComisiones.Controls.Add(this.cmbTipoVistaComision);
            this.tabComisiones.Controls.Add(this.grdComision);
            this.tabComisiones.Controls.Add(this.dtpDesdeComision);
            this.tabComisiones.Controls.Add(this.lblDesdeComision);
            this.tabComisiones.Controls.Add(this.dtpHastaComision);
            this.tabComisiones.Controls.Add(this.lblMostrarComoComision);
            this.tabComisiones.Controls.Add(this.lblHastaComision);
            this.tabComisiones.Name = "tabComisiones";
            this.tabComisiones.Size = new System.Drawing.Size(710, 511);
            this.tabComisiones.Text = "Control de Comisiones";
            // 
            // edtTotalComsion
            // 
            this.edtTotalComsion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtTotalComsion.Location = new System.Drawing.Point(557, 483);
            this.edtTotalComsion.Name = "edtTotalComsion";
            this.edtTotalComsion.Size = new System.Drawing.Size(150, 20);
            this.edtTotalComsion.TabIndex = 6;
            // 
            // lblTotalComision
            // 
            this.lblTotalComision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalComision.Location = new System.Drawing.Point(473, 486);
            this.lblTotalComision.Name = "lblTotalComision";
            this.lblTotalComision.Size = new System.Drawing.Size(69, 13);
            this.lblTotalComision.TabIndex = 5;
            this.lblTotalComision.Text = "label  Control1";
            // 
            // edtComisionTotal
            // 
            this.edtComisionTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtComisionTotal.Location = new System.Drawing.Point(557, 452);
            this.edtComisionTotal.Name = "edtComisionTotal";
            this.edtComisionTotal.Size = new System.Drawing.Size(150, 20);
            this.edtComisionTotal.TabIndex = 6;
            // 
            // lblComisionTotal
            // 
            this.lblComisionTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblComisionTotal.Location = new System.Drawing.Point(479, 455);
            this.lblComisionTotal.Name = "lblComisionTotal";
            this.lblComisionTotal.Size = new System.Drawing.Size(63, 13);
            this.lblComisionTotal.TabIndex = 5;
            this.lblComisionTotal.Text = "labelControl1";
            // 
            // edtBaseCalculoTotal
            // 
            this.edtBaseCalculoTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtBaseCalculoTotal.Location = new System.Drawing.Point(557, 422);
            this.edtBaseCalculoTotal.Name = "edtBaseCalculoTotal";
            this.edtBaseCalculoTotal.Size = new System.Drawing.Size(150, 20);
            this.edtBaseCalculoTotal.TabIndex = 6;
            // 
            // lblBaseCalculoTotal
            // 
            this.lblBaseCalculoTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBaseCalculoTotal.Location = new System.Drawing.Point(479, 425);
            this.lblBaseCalculoTotal.Name = "lblBaseCalculoTotal";
            this.lblBaseCalculoTotal.Size = new System.Drawing.Size(63, 13);
            this.lblBaseCalculoTotal.TabIndex = 5;
            this.lblBaseCalculoTotal.Text = "labelControl1";
            // 
            // cmbTipoVistaComision
            // 
            this.cmbTipoVistaComision.Location = new System.Drawing.Point(397, 62);
            this.cmbTipoVistaComision.Name = "cmbTipoVistaComision";
            this.cmbTipoVistaComision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoVistaComision.Properties.DisplayMember = "Text";
            this.cmbTipoVistaComision.Properties.ValueMember = "Id";
            this.cmbTipoVistaComision.Properties.View = this.gridLookUpEdit1View;
            this.cmbTipoVistaComision.Size = new System.Drawing.Size(100, 20);
            this.cmbTipoVistaComision.TabIndex = 4;
            this.cmbTipoVistaComision.EditValueChanged += new System.EventHandler(this.dtpDesdeComision_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Text";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // grdComision
            // 
            this.grdComision.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdComision.DataSource = this.spcomisionvendedorfacturaResultBindingSource;
            this.grdComision.Location = new System.Drawing.Point(3, 88);
            this.grdComision.MainView = this.viewComision;
            this.grdComision.Name = "grdComision";
            this.grdComision.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtImporteComision});
            this.grdComision.Size = new System.Drawing.Size(704, 328);
            this.grdComision.TabIndex = 3;
            this.grdComision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewComision,
            this.viewComisionFactura});
            // 
            // spcomisionvendedorfacturaResultBindingSource
            // 
            this.spcomisionvendedorfacturaResultBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_comision_vendedor_factura_Result);
            // 
            // viewComision
            // 
            this.viewComision.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFechaComisionArticulo,
            this.clmMovimientoComisionArticulo,
            this.clmComprobanteComisionArticulo,
            this.clmCodigoArticuloComisionArticulo,
            this.clmNombreArticuloComisionArticulo,
            this.clmMontoComisionArticulo,
            this.clmBaseCalculoComisionArticulo});
            this.viewComision.GridControl = this.grdComision;
            this.viewComision.Name = "viewComision";
            this.viewComision.OptionsMenu.EnableColumnMenu = false;
            this.viewComision.OptionsView.ShowGroupPanel = false;
            // 
            // clmFechaComisionArticulo
            // 
            this.clmFechaComisionArticulo.FieldName = "Fecha";
            this.clmFechaComisionArticulo.Name = "clmFechaComisionArticulo";
            this.clmFechaComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmFechaComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmFechaComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmFechaComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmFechaComisionArticulo.Visible = true;
            this.clmFechaComisionArticulo.VisibleIndex = 0;
            // 
            // clmMovimientoComisionArticulo
            // 
            this.clmMovimientoComisionArticulo.FieldName = "Movimiento";
            this.clmMovimientoComisionArticulo.Name = "clmMovimientoComisionArticulo";
            this.clmMovimientoComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmMovimientoComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmMovimientoComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmMovimientoComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmMovimientoComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmMovimientoComisionArticulo.Visible = true;
            this.clmMovimientoComisionArticulo.VisibleIndex = 1;
            // 
            // clmComprobanteComisionArticulo
            // 
            this.clmComprobanteComisionArticulo.FieldName = "Comprobante";
            this.clmComprobanteComisionArticulo.Name = "clmComprobanteComisionArticulo";
            this.clmComprobanteComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmComprobanteComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmComprobanteComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmComprobanteComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmComprobanteComisionArticulo.Visible = true;
            this.clmComprobanteComisionArticulo.VisibleIndex = 2;
            // 
            // clmCodigoArticuloComisionArticulo
            // 
            this.clmCodigoArticuloComisionArticulo.FieldName = "CodigoArticulo";
            this.clmCodigoArticuloComisionArticulo.Name = "clmCodigoArticuloComisionArticulo";
            this.clmCodigoArticuloComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmCodigoArticuloComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmCodigoArticuloComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmCodigoArticuloComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmCodigoArticuloComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmCodigoArticuloComisionArticulo.Visible = true;
            this.clmCodigoArticuloComisionArticulo.VisibleIndex = 3;
            // 
            // clmNombreArticuloComisionArticulo
            // 
            this.clmNombreArticuloComisionArticulo.FieldName = "NombreArticulo";
            this.clmNombreArticuloComisionArticulo.Name = "clmNombreArticuloComisionArticulo";
            this.clmNombreArticuloComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmNombreArticuloComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmNombreArticuloComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreArticuloComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmNombreArticuloComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmNombreArticuloComisionArticulo.Visible = true;
            this.clmNombreArticuloComisionArticulo.VisibleIndex = 4;
            // 
            // clmMontoComisionArticulo
            // 
            this.clmMontoComisionArticulo.ColumnEdit = this.edtImporteComision;
            this.clmMontoComisionArticulo.FieldName = "Monto";
            this.clmMontoComisionArticulo.Name = "clmMontoComisionArticulo";
            this.clmMontoComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmMontoComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmMontoComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmMontoComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmMontoComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmMontoComisionArticulo.Visible = true;
            this.clmMontoComisionArticulo.VisibleIndex = 5;
            // 
            // edtImporteComision
            // 
            this.edtImporteComision.AutoHeight = false;
            this.edtImporteComision.Name = "edtImporteComision";
            // 
            // clmBaseCalculoComisionArticulo
            // 
            this.clmBaseCalculoComisionArticulo.ColumnEdit = this.edtImporteComision;
            this.clmBaseCalculoComisionArticulo.FieldName = "BaseCalculo";
            this.clmBaseCalculoComisionArticulo.Name = "clmBaseCalculoComisionArticulo";
            this.clmBaseCalculoComisionArticulo.OptionsColumn.AllowEdit = false;
            this.clmBaseCalculoComisionArticulo.OptionsColumn.AllowFocus = false;
            this.clmBaseCalculoComisionArticulo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmBaseCalculoComisionArticulo.OptionsColumn.AllowMove = false;
            this.clmBaseCalculoComisionArticulo.OptionsFilter.AllowFilter = false;
            this.clmBaseCalculoComisionArticulo.Visible = true;
            this.clmBaseCalculoComisionArticulo.VisibleIndex = 6;
            // 
            // viewComisionFactura
            // 
            this.viewComisionFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFechaComisionFactura,
            this.clmMovimientoComisionFactura,
            this.clmComprobanteComisionFactura,
            this.clmEfectivoComisionFactura,
            this.clmChuqueComisionFactura,
            this.clmTarjetaComisionFactura,
            this.clmComisionTarjetaComisionFactura,
            this.clmBaseCalculoComisionFactura});
            this.viewComisionFactura.GridControl = this.grdComision;
            this.viewComisionFactura.Name = "viewComisionFactura";
            this.viewComisionFactura.OptionsMenu.EnableColumnMenu = false;
            this.viewComisionFactura.OptionsView.ShowGroupPanel = false;
            // 
            // clmFechaComisionFactura
            // 
            this.clmFechaComisionFactura.FieldName = "fac_fecha_hora_tmp";
            this.clmFechaComisionFactura.Name = "clmFechaComisionFactura";
            this.clmFechaComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmFechaComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmFechaComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaComisionFactura.OptionsColumn.AllowMove = false;
            this.clmFechaComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmFechaComisionFactura.Visible = true;
            this.clmFechaComisionFactura.VisibleIndex = 0;
            // 
            // clmMovimientoComisionFactura
            // 
            this.clmMovimientoComisionFactura.FieldName = "Movimiento";
            this.clmMovimientoComisionFactura.Name = "clmMovimientoComisionFactura";
            this.clmMovimientoComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmMovimientoComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmMovimientoComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmMovimientoComisionFactura.OptionsColumn.AllowMove = false;
            this.clmMovimientoComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmMovimientoComisionFactura.Visible = true;
            this.clmMovimientoComisionFactura.VisibleIndex = 1;
            // 
            // clmComprobanteComisionFactura
            // 
            this.clmComprobanteComisionFactura.FieldName = "fac_comprobante_cpb";
            this.clmComprobanteComisionFactura.Name = "clmComprobanteComisionFactura";
            this.clmComprobanteComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmComprobanteComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmComprobanteComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteComisionFactura.OptionsColumn.AllowMove = false;
            this.clmComprobanteComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmComprobanteComisionFactura.Visible = true;
            this.clmComprobanteComisionFactura.VisibleIndex = 2;
            // 
            // clmEfectivoComisionFactura
            // 
            this.clmEfectivoComisionFactura.Caption = "gridColumn2";
            this.clmEfectivoComisionFactura.ColumnEdit = this.edtImporteComision;
            this.clmEfectivoComisionFactura.FieldName = "Efectivo";
            this.clmEfectivoComisionFactura.Name = "clmEfectivoComisionFactura";
            this.clmEfectivoComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmEfectivoComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmEfectivoComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmEfectivoComisionFactura.OptionsColumn.AllowMove = false;
            this.clmEfectivoComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmEfectivoComisionFactura.Visible = true;
            this.clmEfectivoComisionFactura.VisibleIndex = 3;
            // 
            // clmChuqueComisionFactura
            // 
            this.clmChuqueComisionFactura.Caption = "gridColumn3";
            this.clmChuqueComisionFactura.ColumnEdit = this.edtImporteComision;
            this.clmChuqueComisionFactura.FieldName = "Cheque";
            this.clmChuqueComisionFactura.Name = "clmChuqueComisionFactura";
            this.clmChuqueComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmChuqueComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmChuqueComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmChuqueComisionFactura.OptionsColumn.AllowMove = false;
            this.clmChuqueComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmChuqueComisionFactura.Visible = true;
            this.clmChuqueComisionFactura.VisibleIndex = 4;
            // 
            // clmTarjetaComisionFactura
            // 
            this.clmTarjetaComisionFactura.Caption = "gridColumn4";
            this.clmTarjetaComisionFactura.ColumnEdit = this.edtImporteComision;
            this.clmTarjetaComisionFactura.FieldName = "Tarjeta";
            this.clmTarjetaComisionFactura.Name = "clmTarjetaComisionFactura";
            this.clmTarjetaComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmTarjetaComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmTarjetaComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmTarjetaComisionFactura.OptionsColumn.AllowMove = false;
            this.clmTarjetaComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmTarjetaComisionFactura.Visible = true;
            this.clmTarjetaComisionFactura.VisibleIndex = 5;
            // 
            // clmComisionTarjetaComisionFactura
            // 
            this.clmComisionTarjetaComisionFactura.Caption = "gridColumn5";
            this.clmComisionTarjetaComisionFactura.ColumnEdit = this.edtImporteComision;
            this.clmComisionTarjetaComisionFactura.FieldName = "ComisionTarjeta";
            this.clmComisionTarjetaComisionFactura.Name = "clmComisionTarjetaComisionFactura";
            this.clmComisionTarjetaComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmComisionTarjetaComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmComisionTarjetaComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmComisionTarjetaComisionFactura.OptionsColumn.AllowMove = false;
            this.clmComisionTarjetaComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmComisionTarjetaComisionFactura.Visible = true;
            this.clmComisionTarjetaComisionFactura.VisibleIndex = 6;
            // 
            // clmBaseCalculoComisionFactura
            // 
            this.clmBaseCalculoComisionFactura.Caption = "gridColumn6";
            this.clmBaseCalculoComisionFactura.ColumnEdit = this.edtImporteComision;
            this.clmBaseCalculoComisionFactura.FieldName = "Basecalculo";
            this.clmBaseCalculoComisionFactura.Name = "clmBaseCalculoComisionFactura";
            this.clmBaseCalculoComisionFactura.OptionsColumn.AllowEdit = false;
            this.clmBaseCalculoComisionFactura.OptionsColumn.AllowFocus = false;
            this.clmBaseCalculoComisionFactura.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmBaseCalculoComisionFactura.OptionsColumn.AllowMove = false;
            this.clmBaseCalculoComisionFactura.OptionsFilter.AllowFilter = false;
            this.clmBaseCalculoComisionFactura.Visible = true;
            this.clmBaseCalculoComisionFactura.VisibleIndex = 7;
            // 
            // dtpDesdeComision
            // 
            this.dtpDesdeComision.EditValue = null;
            this.dtpDesdeComision.Location = new System.Drawing.Point(134, 31);
            this.dtpDesdeComision.Name = "dtpDesdeComision";
            this.dtpDesdeComision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesdeComision.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesdeComision.Size = new System.Drawing.Size(100, 20);
            this.dtpDesdeComision.TabIndex = 1;
            this.dtpDesdeComision.EditValueChanged += new System.EventHandler(this.dtpDesdeComision_EditValueChanged);
            // 
            // lblDesdeComision
            // 
            this.lblDesdeComision.Location = new System.Drawing.Point(65, 34);
            this.lblDesdeComision.Name = "lblDesdeComision";
            this.lblDesdeComision.Size = new System.Drawing.Size(63, 13);
            this.lblDesdeComision.TabIndex = 0;
            this.lblDesdeComision.Text = "labelControl1";
            // 
            // dtpHastaComision
            // 
            this.dtpHastaComision.EditValue = null;
            this.dtpHastaComision.Location = new System.Drawing.Point(134, 62);
            this.dtpHastaComision.Name = "dtpHastaComision";
            this.dtpHastaComision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHastaComision.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHastaComision.Size = new System.Drawing.Size(100, 20);
            this.dtpHastaComision.TabIndex = 1;
            this.dtpHastaComision.EditValueChanged += new System.EventHandler(this.dtpDesdeComision_EditValueChanged);
            // 
            // lblMostrarComoComision
            // 
            this.lblMostrarComoComision.Location = new System.Drawing.Point(307, 65);
            this.lblMostrarComoComision.Name = "lblMostrarComoComision";
            this.lblMostrarComoComision.Size = new System.Drawing.Size(75, 13);
            this.lblMostrarComoComision.TabIndex = 0;
            this.lblMostrarComoComision.Text = "label    Control1";
            // 
            // lblHastaComision
            // 
            this.lblHastaComision.Location = new System.Drawing.Point(65, 65);
            this.lblHastaComision.Name = "lblHastaComision";
            this.lblHastaComision.Size = new System.Drawing.Size(63, 13);
            this.lblHastaComision.TabIndex = 0;
            this.lblHastaComision.Text = "labelControl1";
            // 
            // lstListaVendedor
            // 
            this.lstListaVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstListaVendedor.DataSource = this.bsVendedores;
            this.lstListaVendedor.DisplayMember = "vnd_nombre_nbr";
            this.lstListaVendedor.Location = new System.Drawing.Point(31, 34);
            this.lstListaVendedor.Name = "lstListaVendedor";
            this.lstListaVendedor.Size = new System.Drawing.Size(200, 512);
            this.lstListaVendedor.TabIndex = 4;
            this.lstListaVendedor.ValueMember = "vnd_id_idt";
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(31, 2);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar vendedor por nombre o código...";
            this.srhFiltrar.Size = new System.Drawing.Size(200, 20);
            this.srhFiltrar.TabIndex = 3;
            this.srhFiltrar.ToolTip = "Filtrar vendedores por su nombre o código";
            this.srhFiltrar.EditValueChanged += new System.EventHandler(this.srhFiltrar_EditValueChanged);
            // 
            // viewcomisionvendedorarticuloBindingSource
            // 
            this.viewcomisionvendedorarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_comision_vendedor_articulo);
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnEliminarVendededor);
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnImprimirComisiones);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 74);
            this.panelControl1.TabIndex = 14;
            // 
            // btnEliminarVendededor
            // 
            this.btnEliminarVendededor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarVendededor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminarVendededor.Image = global::PuntoVentas.Properties.Resources._04_Eliminar;
            this.btnEliminarVendededor.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminarVendededor.Location = new System.Drawing.Point(919, 11);
            this.btnEliminarVendededor.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminarVendededor.Name = "btnEliminarVendededor";
            this.btnEliminarVendededor.Size = new System.Drawing.Size(54, 54);
            this.btnEliminarVendededor.TabIndex = 2;
            this.btnEliminarVendededor.ToolTip = "Borrar familia de tallas del sistema";
            this.btnEliminarVendededor.Click += new System.EventHandler(this.btnEliminarVendedor_ButtonClick);
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(860, 11);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarCambios.TabIndex = 3;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnImprimirComisiones
            // 
            this.btnImprimirComisiones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirComisiones.Image = global::PuntoVentas.Properties.Resources._14_Imprimir;
            this.btnImprimirComisiones.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimirComisiones.Location = new System.Drawing.Point(740, 11);
            this.btnImprimirComisiones.Name = "btnImprimirComisiones";
            this.btnImprimirComisiones.Size = new System.Drawing.Size(54, 54);
            this.btnImprimirComisiones.TabIndex = 0;
            this.btnImprimirComisiones.ToolTip = "Agregar nuevo país";
            this.btnImprimirComisiones.Visible = false;
            this.btnImprimirComisiones.Click += new System.EventHandler(this.btnImprimirComisiones_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(800, 11);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 0;
            this.btnAgregar.ToolTip = "Agregar nuevo país";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // rpReporteComisionArticulo
            // 
            this.rpReporteComisionArticulo.ReportResourceString = resources.GetString("rpReporteComisionArticulo.ReportResourceString");
            this.rpReporteComisionArticulo.RegisterData(this.viewcomisionvendedorarticuloBindingSource, "viewcomisionvendedorarticuloBindingSource");
            // 
            // rpReporteComisionFactura
            // 
            this.rpReporteComisionFactura.ReportResourceString = resources.GetString("rpReporteComisionFactura.ReportResourceString");
            this.rpReporteComisionFactura.RegisterData(this.spcomisionvendedorfacturaResultBindingSource, "spcomisionvendedorfacturaResultBindingSource");
            // 
            // FrmVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panelBodegas);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmVendedores";
            this.Text = "FrmVendedores";
            this.Shown += new System.EventHandler(this.FrmVendedores_Shown);
            this.Resize += new System.EventHandler(this.FrmVendedores_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).EndInit();
            this.panelBodegas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescuentoMaximoVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDomicilioVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCedulaVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContactoVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoVendedor.Properties)).EndInit();
            this.tabConfigComision.ResumeLayout(false);
            this.tabConfigComision.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComisionArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faccomisionarticulovendedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComisionArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionArticuloVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarComisionArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuentaImpuestosVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuentaTarjetaVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionServicioVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionVendedor.Properties)).EndInit();
            this.tabComisiones.ResumeLayout(false);
            this.tabComisiones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalComsion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComisionTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseCalculoTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoVistaComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcomisionvendedorfacturaResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporteComision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewComisionFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesdeComision.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesdeComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHastaComision.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHastaComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstListaVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewcomisionvendedorarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rpReporteComisionArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpReporteComisionFactura)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBodegas;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private System.Windows.Forms.BindingSource bsVendedores;
        private DevExpress.XtraEditors.ListBoxControl lstListaVendedor;
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabConfigComision;
        private DevExpress.XtraEditors.CheckEdit chkEstadoVendedor;
        private DevExpress.XtraEditors.TextEdit edtDescuentoMaximoVendedor;
        private DevExpress.XtraEditors.TextEdit edtDomicilioVendedor;
        private DevExpress.XtraEditors.TextEdit edtCedulaVendedor;
        private DevExpress.XtraEditors.TextEdit edtContactoVendedor;
        private DevExpress.XtraEditors.TextEdit edtNombreVendedor;
        private DevExpress.XtraEditors.TextEdit edtCodigoVendedor;
        private DevExpress.XtraEditors.LabelControl lblDescuentoMaximoVendedor;
        private DevExpress.XtraEditors.LabelControl lblCodigoVendedor;
        private DevExpress.XtraEditors.LabelControl lblNombreVendedor;
        private DevExpress.XtraEditors.LabelControl lblCedulaVendedor;
        private DevExpress.XtraEditors.LabelControl lblContactoVendedor;
        private DevExpress.XtraEditors.LabelControl lblDomicilioVendedor;
        private DevExpress.XtraEditors.SimpleButton btnEliminarVendededor;
        private DevExpress.XtraEditors.LabelControl lblComisionServicioVendedor;
        private DevExpress.XtraEditors.TextEdit edtComisionServicioVendedor;
        private DevExpress.XtraEditors.LabelControl lblComisionProductoVendedor;
        private DevExpress.XtraEditors.TextEdit edtComisionVendedor;
        private DevExpress.XtraGrid.GridControl grdComisionArticulo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewComisionArticulo;
        private DevExpress.XtraEditors.CheckEdit chkDescuentaImpuestosVendedor;
        private DevExpress.XtraEditors.CheckEdit chkDescuentaTarjetaVendedor;
        private DevExpress.XtraEditors.SimpleButton btnAgregarComisionArticulo;
        private System.Windows.Forms.BindingSource faccomisionarticulovendedorBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreArticuloComision;
        private DevExpress.XtraGrid.Columns.GridColumn clmComisionArticuloVendedor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtComisionArticuloVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminarComisionArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarComisionArticulo;
        private DevExpress.XtraTab.XtraTabPage tabComisiones;
        private DevExpress.XtraEditors.DateEdit dtpHastaComision;
        private DevExpress.XtraEditors.LabelControl lblHastaComision;
        private DevExpress.XtraGrid.GridControl grdComision;
        private DevExpress.XtraGrid.Views.Grid.GridView viewComision;
        private DevExpress.XtraGrid.Views.Grid.GridView viewComisionFactura;
        private DevExpress.XtraEditors.DateEdit dtpDesdeComision;
        private DevExpress.XtraEditors.LabelControl lblDesdeComision;
        private DevExpress.XtraEditors.LabelControl lblMostrarComoComision;
        private System.Windows.Forms.BindingSource viewcomisionvendedorarticuloBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigoArticuloComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreArticuloComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmMontoComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmBaseCalculoComisionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaComisionFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoComisionFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteComisionFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporteComision;
        private DevExpress.XtraEditors.GridLookUpEdit cmbTipoVistaComision;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource spcomisionvendedorfacturaResultBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmEfectivoComisionFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmChuqueComisionFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarjetaComisionFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmComisionTarjetaComisionFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmBaseCalculoComisionFactura;
        private DevExpress.XtraEditors.SimpleButton btnImprimirComisiones;
        private DevExpress.XtraEditors.TextEdit edtTotalComsion;
        private DevExpress.XtraEditors.LabelControl lblTotalComision;
        private DevExpress.XtraEditors.TextEdit edtComisionTotal;
        private DevExpress.XtraEditors.LabelControl lblComisionTotal;
        private DevExpress.XtraEditors.TextEdit edtBaseCalculoTotal;
        private DevExpress.XtraEditors.LabelControl lblBaseCalculoTotal;
        private FastReport.Report rpReporteComisionArticulo;
        private FastReport.Report rpReporteComisionFactura;
    }
}
