namespace PuntoVentas.UI
{
    partial class FrmBancos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarNuevoBanco = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarBanco = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabInfoBanco = new DevExpress.XtraTab.XtraTabPage();
            this.chkActivo = new DevExpress.XtraEditors.CheckEdit();
            this.parbancoBindingSource = new System.Windows.Forms.BindingSource();
            this.btnAgregarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.grdCuentasBancarias = new DevExpress.XtraGrid.GridControl();
            this.parcuentabancariaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewCuentasBancarias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCuentaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCuentaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNumeroCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCuentaMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbMonedaCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.parmonedaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCuentaSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCuentaActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCuentaActiva = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmCuentaEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.edtPrefijo = new DevExpress.XtraEditors.TextEdit();
            this.edtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.dtpFechaInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.edtContacto = new DevExpress.XtraEditors.TextEdit();
            this.edtNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblPrefijo = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefono = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblContacto = new DevExpress.XtraEditors.LabelControl();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.tabMovimientosCuenta = new DevExpress.XtraTab.XtraTabPage();
            this.cmbBuscaCuenta = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCuenta = new DevExpress.XtraEditors.LabelControl();
            this.srhBuscaComprobanteMovimiento = new DevExpress.XtraEditors.SearchControl();
            this.dtpBuscaFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblFechaHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpBuscaFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblFechaDesde = new DevExpress.XtraEditors.LabelControl();
            this.btnAgregaComunicacion = new DevExpress.XtraEditors.SimpleButton();
            this.grdComunicacionCliente = new DevExpress.XtraGrid.GridControl();
            this.parmovimientocuentabancariaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewMovimientosCuentas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmMovimientoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMovimientoComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComprobanteMovimiento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMovimientoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcionMovimiento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMovimientoDebito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMovimientoCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMovimientoSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoMov = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMovimientoEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarMovimiento = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lstBancos = new DevExpress.XtraEditors.ListBoxControl();
            this.srhBuscaBanco = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabInfoBanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parbancoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcuentabancariaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCuentasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedaCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCuentaActiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrefijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).BeginInit();
            this.tabMovimientosCuenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuscaCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobanteMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComunicacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmovimientocuentabancariaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMovimientosCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcionMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaBanco.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarNuevoBanco);
            this.panelControl1.Controls.Add(this.btnEliminarBanco);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 44;
            // 
            // btnAgregarNuevoBanco
            // 
            this.btnAgregarNuevoBanco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevoBanco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevoBanco.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregarNuevoBanco.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarNuevoBanco.Location = new System.Drawing.Point(603, 11);
            this.btnAgregarNuevoBanco.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarNuevoBanco.Name = "btnAgregarNuevoBanco";
            this.btnAgregarNuevoBanco.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarNuevoBanco.TabIndex = 10;
            this.btnAgregarNuevoBanco.ToolTip = "Agregar nueva familia de tallas";
            this.btnAgregarNuevoBanco.Click += new System.EventHandler(this.btnAgregarNuevoBanco_Click);
            // 
            // btnEliminarBanco
            // 
            this.btnEliminarBanco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarBanco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminarBanco.Image = global::PuntoVentas.Properties.Resources._04_Eliminar;
            this.btnEliminarBanco.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminarBanco.Location = new System.Drawing.Point(719, 11);
            this.btnEliminarBanco.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminarBanco.Name = "btnEliminarBanco";
            this.btnEliminarBanco.Size = new System.Drawing.Size(54, 54);
            this.btnEliminarBanco.TabIndex = 12;
            this.btnEliminarBanco.ToolTip = "Borrar familia de tallas del sistema";
            this.btnEliminarBanco.Click += new System.EventHandler(this.btnEliminarBanco_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(661, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 11;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.Controls.Add(this.tbcTabControl);
            this.pnlPrincipal.Controls.Add(this.lstBancos);
            this.pnlPrincipal.Controls.Add(this.srhBuscaBanco);
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 92);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 478);
            this.pnlPrincipal.TabIndex = 45;
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbcTabControl.Location = new System.Drawing.Point(245, 29);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabInfoBanco;
            this.tbcTabControl.Size = new System.Drawing.Size(527, 427);
            this.tbcTabControl.TabIndex = 2;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfoBanco,
            this.tabMovimientosCuenta});
            this.tbcTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tbcTabControl_SelectedPageChanging);
            this.tbcTabControl.Validating += new System.ComponentModel.CancelEventHandler(this.tbcTabControl_Validating);
            // 
            // tabInfoBanco
            // 
            this.tabInfoBanco.Controls.Add(this.chkActivo);
            this.tabInfoBanco.Controls.Add(this.btnAgregarCuenta);
            this.tabInfoBanco.Controls.Add(this.grdCuentasBancarias);
            this.tabInfoBanco.Controls.Add(this.edtPrefijo);
            this.tabInfoBanco.Controls.Add(this.edtTelefono);
            this.tabInfoBanco.Controls.Add(this.edtEmail);
            this.tabInfoBanco.Controls.Add(this.dtpFechaInicio);
            this.tabInfoBanco.Controls.Add(this.edtContacto);
            this.tabInfoBanco.Controls.Add(this.edtNombre);
            this.tabInfoBanco.Controls.Add(this.lblPrefijo);
            this.tabInfoBanco.Controls.Add(this.lblTelefono);
            this.tabInfoBanco.Controls.Add(this.lblFechaInicio);
            this.tabInfoBanco.Controls.Add(this.lblEmail);
            this.tabInfoBanco.Controls.Add(this.lblContacto);
            this.tabInfoBanco.Controls.Add(this.lblNombre);
            this.tabInfoBanco.Name = "tabInfoBanco";
            this.tabInfoBanco.Size = new System.Drawing.Size(521, 399);
            this.tabInfoBanco.Text = "xtraTabPage1";
            // 
            // chkActivo
            // 
            this.chkActivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parbancoBindingSource, "ban_estado_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkActivo.Location = new System.Drawing.Point(313, 155);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Properties.Caption = "checkEdit1";
            this.chkActivo.Size = new System.Drawing.Size(142, 19);
            this.chkActivo.TabIndex = 7;
            // 
            // parbancoBindingSource
            // 
            this.parbancoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_banco);
            this.parbancoBindingSource.CurrentChanged += new System.EventHandler(this.parbancoBindingSource_CurrentChanged);
            this.parbancoBindingSource.CurrentItemChanged += new System.EventHandler(this.parbancoBindingSource_CurrentItemChanged);
            // 
            // btnAgregarCuenta
            // 
            this.btnAgregarCuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCuenta.Image = global::PuntoVentas.Properties.Resources._07_Agregar;
            this.btnAgregarCuenta.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarCuenta.Location = new System.Drawing.Point(461, 180);
            this.btnAgregarCuenta.Name = "btnAgregarCuenta";
            this.btnAgregarCuenta.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarCuenta.TabIndex = 16;
            this.btnAgregarCuenta.Click += new System.EventHandler(this.btnAgregarCuenta_Click);
            // 
            // grdCuentasBancarias
            // 
            this.grdCuentasBancarias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCuentasBancarias.DataSource = this.parcuentabancariaBindingSource;
            this.grdCuentasBancarias.Location = new System.Drawing.Point(25, 180);
            this.grdCuentasBancarias.MainView = this.viewCuentasBancarias;
            this.grdCuentasBancarias.Name = "grdCuentasBancarias";
            this.grdCuentasBancarias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombreCuenta,
            this.edtNumeroCuenta,
            this.cmbMonedaCuenta,
            this.edtSaldoCuenta,
            this.btnEliminarCuenta,
            this.chkCuentaActiva});
            this.grdCuentasBancarias.Size = new System.Drawing.Size(430, 216);
            this.grdCuentasBancarias.TabIndex = 9;
            this.grdCuentasBancarias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCuentasBancarias});
            // 
            // parcuentabancariaBindingSource
            // 
            this.parcuentabancariaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_cuenta_bancaria);
            this.parcuentabancariaBindingSource.CurrentChanged += new System.EventHandler(this.parcuentabancariaBindingSource_CurrentChanged);
            // 
            // viewCuentasBancarias
            // 
            this.viewCuentasBancarias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCuentaNombre,
            this.clmCuentaNumero,
            this.clmCuentaMoneda,
            this.clmCuentaSaldo,
            this.clmCuentaActivo,
            this.clmCuentaEliminar});
            this.viewCuentasBancarias.GridControl = this.grdCuentasBancarias;
            this.viewCuentasBancarias.Name = "viewCuentasBancarias";
            this.viewCuentasBancarias.OptionsMenu.EnableColumnMenu = false;
            this.viewCuentasBancarias.OptionsNavigation.AutoFocusNewRow = true;
            this.viewCuentasBancarias.OptionsView.ShowGroupPanel = false;
            this.viewCuentasBancarias.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewCuentasBancarias_InvalidRowException);
            this.viewCuentasBancarias.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewCuentasBancarias_ValidateRow);
            // 
            // clmCuentaNombre
            // 
            this.clmCuentaNombre.Caption = "gridColumn2";
            this.clmCuentaNombre.ColumnEdit = this.edtNombreCuenta;
            this.clmCuentaNombre.FieldName = "cub_descripcion_dsl";
            this.clmCuentaNombre.Name = "clmCuentaNombre";
            this.clmCuentaNombre.OptionsColumn.AllowMove = false;
            this.clmCuentaNombre.OptionsFilter.AllowFilter = false;
            this.clmCuentaNombre.Visible = true;
            this.clmCuentaNombre.VisibleIndex = 0;
            this.clmCuentaNombre.Width = 107;
            // 
            // edtNombreCuenta
            // 
            this.edtNombreCuenta.AutoHeight = false;
            this.edtNombreCuenta.Name = "edtNombreCuenta";
            // 
            // clmCuentaNumero
            // 
            this.clmCuentaNumero.Caption = "gridColumn3";
            this.clmCuentaNumero.ColumnEdit = this.edtNumeroCuenta;
            this.clmCuentaNumero.FieldName = "cub_numero_cuenta_dsc";
            this.clmCuentaNumero.Name = "clmCuentaNumero";
            this.clmCuentaNumero.OptionsColumn.AllowMove = false;
            this.clmCuentaNumero.OptionsFilter.AllowFilter = false;
            this.clmCuentaNumero.Visible = true;
            this.clmCuentaNumero.VisibleIndex = 2;
            this.clmCuentaNumero.Width = 110;
            // 
            // edtNumeroCuenta
            // 
            this.edtNumeroCuenta.AutoHeight = false;
            this.edtNumeroCuenta.Name = "edtNumeroCuenta";
            // 
            // clmCuentaMoneda
            // 
            this.clmCuentaMoneda.Caption = "gridColumn4";
            this.clmCuentaMoneda.ColumnEdit = this.cmbMonedaCuenta;
            this.clmCuentaMoneda.FieldName = "mon_id_idt";
            this.clmCuentaMoneda.Name = "clmCuentaMoneda";
            this.clmCuentaMoneda.OptionsColumn.AllowMove = false;
            this.clmCuentaMoneda.OptionsFilter.AllowFilter = false;
            this.clmCuentaMoneda.Visible = true;
            this.clmCuentaMoneda.VisibleIndex = 1;
            this.clmCuentaMoneda.Width = 82;
            // 
            // cmbMonedaCuenta
            // 
            this.cmbMonedaCuenta.AutoHeight = false;
            this.cmbMonedaCuenta.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonedaCuenta.DataSource = this.parmonedaBindingSource;
            this.cmbMonedaCuenta.DisplayMember = "mon_nombre_nbr";
            this.cmbMonedaCuenta.Name = "cmbMonedaCuenta";
            this.cmbMonedaCuenta.ValueMember = "mon_id_idt";
            this.cmbMonedaCuenta.View = this.gridView1;
            // 
            // parmonedaBindingSource
            // 
            this.parmonedaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "mon_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // clmCuentaSaldo
            // 
            this.clmCuentaSaldo.Caption = "gridColumn5";
            this.clmCuentaSaldo.ColumnEdit = this.edtSaldoCuenta;
            this.clmCuentaSaldo.FieldName = "cub_saldo_actual_imp";
            this.clmCuentaSaldo.Name = "clmCuentaSaldo";
            this.clmCuentaSaldo.OptionsColumn.AllowEdit = false;
            this.clmCuentaSaldo.OptionsColumn.AllowFocus = false;
            this.clmCuentaSaldo.OptionsColumn.AllowMove = false;
            this.clmCuentaSaldo.OptionsFilter.AllowFilter = false;
            this.clmCuentaSaldo.Visible = true;
            this.clmCuentaSaldo.VisibleIndex = 3;
            this.clmCuentaSaldo.Width = 82;
            // 
            // edtSaldoCuenta
            // 
            this.edtSaldoCuenta.AutoHeight = false;
            this.edtSaldoCuenta.Name = "edtSaldoCuenta";
            // 
            // clmCuentaActivo
            // 
            this.clmCuentaActivo.Caption = "gridColumn3";
            this.clmCuentaActivo.ColumnEdit = this.chkCuentaActiva;
            this.clmCuentaActivo.FieldName = "cub_estado_boo";
            this.clmCuentaActivo.Name = "clmCuentaActivo";
            this.clmCuentaActivo.OptionsColumn.AllowMove = false;
            this.clmCuentaActivo.OptionsFilter.AllowFilter = false;
            this.clmCuentaActivo.Visible = true;
            this.clmCuentaActivo.VisibleIndex = 4;
            // 
            // chkCuentaActiva
            // 
            this.chkCuentaActiva.AutoHeight = false;
            this.chkCuentaActiva.Name = "chkCuentaActiva";
            this.chkCuentaActiva.ValueChecked = ((byte)(1));
            this.chkCuentaActiva.ValueUnchecked = ((byte)(0));
            // 
            // clmCuentaEliminar
            // 
            this.clmCuentaEliminar.Caption = " ";
            this.clmCuentaEliminar.ColumnEdit = this.btnEliminarCuenta;
            this.clmCuentaEliminar.Name = "clmCuentaEliminar";
            this.clmCuentaEliminar.OptionsColumn.AllowMove = false;
            this.clmCuentaEliminar.OptionsFilter.AllowFilter = false;
            this.clmCuentaEliminar.Visible = true;
            this.clmCuentaEliminar.VisibleIndex = 5;
            this.clmCuentaEliminar.Width = 20;
            // 
            // btnEliminarCuenta
            // 
            this.btnEliminarCuenta.AutoHeight = false;
            this.btnEliminarCuenta.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarCuenta.Name = "btnEliminarCuenta";
            this.btnEliminarCuenta.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarCuenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarCuenta_ButtonClick);
            // 
            // edtPrefijo
            // 
            this.edtPrefijo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parbancoBindingSource, "ban_abreviatura_abr", true));
            this.edtPrefijo.Location = new System.Drawing.Point(132, 124);
            this.edtPrefijo.Name = "edtPrefijo";
            this.edtPrefijo.Properties.MaxLength = 150;
            this.edtPrefijo.Size = new System.Drawing.Size(100, 20);
            this.edtPrefijo.TabIndex = 4;
            // 
            // edtTelefono
            // 
            this.edtTelefono.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parbancoBindingSource, "ban_telefono_tel", true));
            this.edtTelefono.Location = new System.Drawing.Point(313, 124);
            this.edtTelefono.Name = "edtTelefono";
            this.edtTelefono.Properties.MaxLength = 150;
            this.edtTelefono.Size = new System.Drawing.Size(142, 20);
            this.edtTelefono.TabIndex = 5;
            // 
            // edtEmail
            // 
            this.edtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parbancoBindingSource, "ban_email_dsc", true));
            this.edtEmail.Location = new System.Drawing.Point(132, 92);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.MaxLength = 150;
            this.edtEmail.Size = new System.Drawing.Size(323, 20);
            this.edtEmail.TabIndex = 3;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parbancoBindingSource, "ban_inicio_relacion_fch", true));
            this.dtpFechaInicio.EditValue = null;
            this.dtpFechaInicio.Location = new System.Drawing.Point(132, 154);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaInicio.TabIndex = 6;
            // 
            // edtContacto
            // 
            this.edtContacto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parbancoBindingSource, "ban_contacto_dsc", true));
            this.edtContacto.Location = new System.Drawing.Point(132, 62);
            this.edtContacto.Name = "edtContacto";
            this.edtContacto.Properties.MaxLength = 100;
            this.edtContacto.Size = new System.Drawing.Size(323, 20);
            this.edtContacto.TabIndex = 2;
            // 
            // edtNombre
            // 
            this.edtNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parbancoBindingSource, "ban_nombre_nbr", true));
            this.edtNombre.Location = new System.Drawing.Point(132, 30);
            this.edtNombre.Name = "edtNombre";
            this.edtNombre.Properties.MaxLength = 40;
            this.edtNombre.Size = new System.Drawing.Size(323, 20);
            this.edtNombre.TabIndex = 1;
            // 
            // lblPrefijo
            // 
            this.lblPrefijo.Location = new System.Drawing.Point(19, 127);
            this.lblPrefijo.Name = "lblPrefijo";
            this.lblPrefijo.Size = new System.Drawing.Size(96, 13);
            this.lblPrefijo.TabIndex = 3;
            this.lblPrefijo.Text = "label           Control4";
            // 
            // lblTelefono
            // 
            this.lblTelefono.Location = new System.Drawing.Point(238, 127);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(69, 13);
            this.lblTelefono.TabIndex = 3;
            this.lblTelefono.Text = "label  Control4";
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.Location = new System.Drawing.Point(25, 157);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(90, 13);
            this.lblFechaInicio.TabIndex = 4;
            this.lblFechaInicio.Text = "labelCo         ntrol5";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(19, 95);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(96, 13);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.Text = "label           Control4";
            // 
            // lblContacto
            // 
            this.lblContacto.Location = new System.Drawing.Point(52, 65);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(63, 13);
            this.lblContacto.TabIndex = 1;
            this.lblContacto.Text = "labelControl2";
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(12, 33);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(103, 13);
            this.lblNombre.TabIndex = 0;
            this.lblNombre.Text = "Nombre       Completo";
            // 
            // tabMovimientosCuenta
            // 
            this.tabMovimientosCuenta.Controls.Add(this.cmbBuscaCuenta);
            this.tabMovimientosCuenta.Controls.Add(this.lblCuenta);
            this.tabMovimientosCuenta.Controls.Add(this.srhBuscaComprobanteMovimiento);
            this.tabMovimientosCuenta.Controls.Add(this.dtpBuscaFechaHasta);
            this.tabMovimientosCuenta.Controls.Add(this.lblFechaHasta);
            this.tabMovimientosCuenta.Controls.Add(this.dtpBuscaFechaDesde);
            this.tabMovimientosCuenta.Controls.Add(this.lblFechaDesde);
            this.tabMovimientosCuenta.Controls.Add(this.btnAgregaComunicacion);
            this.tabMovimientosCuenta.Controls.Add(this.grdComunicacionCliente);
            this.tabMovimientosCuenta.Name = "tabMovimientosCuenta";
            this.tabMovimientosCuenta.Size = new System.Drawing.Size(521, 399);
            this.tabMovimientosCuenta.Text = "xtraTabPage2";
            // 
            // cmbBuscaCuenta
            // 
            this.cmbBuscaCuenta.Location = new System.Drawing.Point(274, 29);
            this.cmbBuscaCuenta.Name = "cmbBuscaCuenta";
            this.cmbBuscaCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBuscaCuenta.Properties.DataSource = this.parcuentabancariaBindingSource;
            this.cmbBuscaCuenta.Properties.DisplayMember = "cub_descripcion_dsl";
            this.cmbBuscaCuenta.Properties.NullText = "";
            this.cmbBuscaCuenta.Properties.ValueMember = "cub_id_idt";
            this.cmbBuscaCuenta.Properties.View = this.gridLookUpEdit1View;
            this.cmbBuscaCuenta.Size = new System.Drawing.Size(207, 20);
            this.cmbBuscaCuenta.TabIndex = 2;
            this.cmbBuscaCuenta.EditValueChanged += new System.EventHandler(this.FiltrosMovimientos_Changed);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "cub_descripcion_dsl";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // lblCuenta
            // 
            this.lblCuenta.Location = new System.Drawing.Point(233, 32);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(35, 13);
            this.lblCuenta.TabIndex = 50;
            this.lblCuenta.Text = "Cuenta";
            // 
            // srhBuscaComprobanteMovimiento
            // 
            this.srhBuscaComprobanteMovimiento.Location = new System.Drawing.Point(205, 63);
            this.srhBuscaComprobanteMovimiento.Name = "srhBuscaComprobanteMovimiento";
            this.srhBuscaComprobanteMovimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobanteMovimiento.Properties.MaxLength = 12;
            this.srhBuscaComprobanteMovimiento.Size = new System.Drawing.Size(276, 20);
            this.srhBuscaComprobanteMovimiento.TabIndex = 3;
            this.srhBuscaComprobanteMovimiento.EditValueChanged += new System.EventHandler(this.FiltrosMovimientos_Changed);
            // 
            // dtpBuscaFechaHasta
            // 
            this.dtpBuscaFechaHasta.EditValue = null;
            this.dtpBuscaFechaHasta.Location = new System.Drawing.Point(99, 63);
            this.dtpBuscaFechaHasta.Name = "dtpBuscaFechaHasta";
            this.dtpBuscaFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpBuscaFechaHasta.TabIndex = 1;
            this.dtpBuscaFechaHasta.EditValueChanged += new System.EventHandler(this.FiltrosMovimientos_Changed);
            // 
            // lblFechaHasta
            // 
            this.lblFechaHasta.Location = new System.Drawing.Point(30, 66);
            this.lblFechaHasta.Name = "lblFechaHasta";
            this.lblFechaHasta.Size = new System.Drawing.Size(63, 13);
            this.lblFechaHasta.TabIndex = 48;
            this.lblFechaHasta.Text = "labelControl1";
            // 
            // dtpBuscaFechaDesde
            // 
            this.dtpBuscaFechaDesde.EditValue = null;
            this.dtpBuscaFechaDesde.Location = new System.Drawing.Point(99, 29);
            this.dtpBuscaFechaDesde.Name = "dtpBuscaFechaDesde";
            this.dtpBuscaFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBuscaFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpBuscaFechaDesde.TabIndex = 0;
            this.dtpBuscaFechaDesde.EditValueChanged += new System.EventHandler(this.FiltrosMovimientos_Changed);
            // 
            // lblFechaDesde
            // 
            this.lblFechaDesde.Location = new System.Drawing.Point(30, 32);
            this.lblFechaDesde.Name = "lblFechaDesde";
            this.lblFechaDesde.Size = new System.Drawing.Size(63, 13);
            this.lblFechaDesde.TabIndex = 46;
            this.lblFechaDesde.Text = "labelControl1";
            // 
            // btnAgregaComunicacion
            // 
            this.btnAgregaComunicacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregaComunicacion.Image = global::PuntoVentas.Properties.Resources._41_NuevoRegistro;
            this.btnAgregaComunicacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaComunicacion.Location = new System.Drawing.Point(487, 93);
            this.btnAgregaComunicacion.Name = "btnAgregaComunicacion";
            this.btnAgregaComunicacion.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaComunicacion.TabIndex = 5;
            this.btnAgregaComunicacion.Click += new System.EventHandler(this.btnAgregaComunicacion_Click);
            // 
            // grdComunicacionCliente
            // 
            this.grdComunicacionCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdComunicacionCliente.DataSource = this.parmovimientocuentabancariaBindingSource;
            this.grdComunicacionCliente.Location = new System.Drawing.Point(30, 93);
            this.grdComunicacionCliente.MainView = this.viewMovimientosCuentas;
            this.grdComunicacionCliente.Name = "grdComunicacionCliente";
            this.grdComunicacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtImporte,
            this.btnEliminarMovimiento,
            this.edtComprobanteMovimiento,
            this.edtDescripcionMovimiento,
            this.edtSaldoMov});
            this.grdComunicacionCliente.Size = new System.Drawing.Size(451, 289);
            this.grdComunicacionCliente.TabIndex = 4;
            this.grdComunicacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMovimientosCuentas});
            // 
            // parmovimientocuentabancariaBindingSource
            // 
            this.parmovimientocuentabancariaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_movimiento_cuenta_bancaria);
            this.parmovimientocuentabancariaBindingSource.CurrentChanged += new System.EventHandler(this.parmovimientocuentabancariaBindingSource_CurrentChanged);
            // 
            // viewMovimientosCuentas
            // 
            this.viewMovimientosCuentas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmMovimientoFecha,
            this.clmMovimientoComprobante,
            this.clmMovimientoDescripcion,
            this.clmMovimientoDebito,
            this.clmMovimientoCredito,
            this.clmMovimientoSaldo,
            this.clmMovimientoEliminar});
            this.viewMovimientosCuentas.GridControl = this.grdComunicacionCliente;
            this.viewMovimientosCuentas.Name = "viewMovimientosCuentas";
            this.viewMovimientosCuentas.OptionsMenu.EnableColumnMenu = false;
            this.viewMovimientosCuentas.OptionsNavigation.AutoFocusNewRow = true;
            this.viewMovimientosCuentas.OptionsView.ShowGroupPanel = false;
            this.viewMovimientosCuentas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewMovimientosCuentas_InvalidRowException);
            this.viewMovimientosCuentas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewMovimientosCuentas_ValidateRow);
            this.viewMovimientosCuentas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewMovimientosCuentas_CustomUnboundColumnData);
            // 
            // clmMovimientoFecha
            // 
            this.clmMovimientoFecha.Caption = "gridColumn2";
            this.clmMovimientoFecha.FieldName = "mcb_fecha_hora_tmp";
            this.clmMovimientoFecha.Name = "clmMovimientoFecha";
            this.clmMovimientoFecha.OptionsColumn.AllowMove = false;
            this.clmMovimientoFecha.OptionsFilter.AllowFilter = false;
            this.clmMovimientoFecha.Visible = true;
            this.clmMovimientoFecha.VisibleIndex = 0;
            this.clmMovimientoFecha.Width = 61;
            // 
            // clmMovimientoComprobante
            // 
            this.clmMovimientoComprobante.Caption = "gridColumn2";
            this.clmMovimientoComprobante.ColumnEdit = this.edtComprobanteMovimiento;
            this.clmMovimientoComprobante.FieldName = "mcb_comprobante_dsc";
            this.clmMovimientoComprobante.Name = "clmMovimientoComprobante";
            this.clmMovimientoComprobante.OptionsColumn.AllowMove = false;
            this.clmMovimientoComprobante.OptionsFilter.AllowFilter = false;
            this.clmMovimientoComprobante.Visible = true;
            this.clmMovimientoComprobante.VisibleIndex = 1;
            this.clmMovimientoComprobante.Width = 61;
            // 
            // edtComprobanteMovimiento
            // 
            this.edtComprobanteMovimiento.AutoHeight = false;
            this.edtComprobanteMovimiento.Name = "edtComprobanteMovimiento";
            // 
            // clmMovimientoDescripcion
            // 
            this.clmMovimientoDescripcion.Caption = "gridColumn2";
            this.clmMovimientoDescripcion.ColumnEdit = this.edtDescripcionMovimiento;
            this.clmMovimientoDescripcion.FieldName = "mcb_concepto_dsl";
            this.clmMovimientoDescripcion.Name = "clmMovimientoDescripcion";
            this.clmMovimientoDescripcion.OptionsColumn.AllowMove = false;
            this.clmMovimientoDescripcion.OptionsFilter.AllowFilter = false;
            this.clmMovimientoDescripcion.Visible = true;
            this.clmMovimientoDescripcion.VisibleIndex = 2;
            this.clmMovimientoDescripcion.Width = 61;
            // 
            // edtDescripcionMovimiento
            // 
            this.edtDescripcionMovimiento.AutoHeight = false;
            this.edtDescripcionMovimiento.Name = "edtDescripcionMovimiento";
            // 
            // clmMovimientoDebito
            // 
            this.clmMovimientoDebito.Caption = "gridColumn2";
            this.clmMovimientoDebito.ColumnEdit = this.edtImporte;
            this.clmMovimientoDebito.FieldName = "clmMovimientoDebito";
            this.clmMovimientoDebito.Name = "clmMovimientoDebito";
            this.clmMovimientoDebito.OptionsColumn.AllowMove = false;
            this.clmMovimientoDebito.OptionsFilter.AllowFilter = false;
            this.clmMovimientoDebito.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmMovimientoDebito.Visible = true;
            this.clmMovimientoDebito.VisibleIndex = 3;
            this.clmMovimientoDebito.Width = 61;
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            // 
            // clmMovimientoCredito
            // 
            this.clmMovimientoCredito.Caption = "gridColumn2";
            this.clmMovimientoCredito.ColumnEdit = this.edtImporte;
            this.clmMovimientoCredito.FieldName = "clmMovimientoCredito";
            this.clmMovimientoCredito.Name = "clmMovimientoCredito";
            this.clmMovimientoCredito.OptionsColumn.AllowMove = false;
            this.clmMovimientoCredito.OptionsFilter.AllowFilter = false;
            this.clmMovimientoCredito.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmMovimientoCredito.Visible = true;
            this.clmMovimientoCredito.VisibleIndex = 4;
            this.clmMovimientoCredito.Width = 61;
            // 
            // clmMovimientoSaldo
            // 
            this.clmMovimientoSaldo.Caption = " ";
            this.clmMovimientoSaldo.ColumnEdit = this.edtSaldoMov;
            this.clmMovimientoSaldo.FieldName = "clmMovimientoSaldo";
            this.clmMovimientoSaldo.Name = "clmMovimientoSaldo";
            this.clmMovimientoSaldo.OptionsColumn.AllowEdit = false;
            this.clmMovimientoSaldo.OptionsColumn.AllowFocus = false;
            this.clmMovimientoSaldo.OptionsColumn.AllowMove = false;
            this.clmMovimientoSaldo.OptionsFilter.AllowFilter = false;
            this.clmMovimientoSaldo.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmMovimientoSaldo.Visible = true;
            this.clmMovimientoSaldo.VisibleIndex = 5;
            this.clmMovimientoSaldo.Width = 61;
            // 
            // edtSaldoMov
            // 
            this.edtSaldoMov.AutoHeight = false;
            this.edtSaldoMov.Name = "edtSaldoMov";
            // 
            // clmMovimientoEliminar
            // 
            this.clmMovimientoEliminar.Caption = " ";
            this.clmMovimientoEliminar.ColumnEdit = this.btnEliminarMovimiento;
            this.clmMovimientoEliminar.Name = "clmMovimientoEliminar";
            this.clmMovimientoEliminar.OptionsColumn.AllowMove = false;
            this.clmMovimientoEliminar.OptionsFilter.AllowFilter = false;
            this.clmMovimientoEliminar.Visible = true;
            this.clmMovimientoEliminar.VisibleIndex = 6;
            this.clmMovimientoEliminar.Width = 20;
            // 
            // btnEliminarMovimiento
            // 
            this.btnEliminarMovimiento.AutoHeight = false;
            this.btnEliminarMovimiento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminarMovimiento.Name = "btnEliminarMovimiento";
            this.btnEliminarMovimiento.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarMovimiento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarMovimiento_ButtonClick);
            // 
            // lstBancos
            // 
            this.lstBancos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstBancos.DataSource = this.parbancoBindingSource;
            this.lstBancos.DisplayMember = "ban_nombre_nbr";
            this.lstBancos.Location = new System.Drawing.Point(30, 58);
            this.lstBancos.Name = "lstBancos";
            this.lstBancos.Size = new System.Drawing.Size(200, 394);
            this.lstBancos.TabIndex = 2;
            this.lstBancos.ValueMember = "ban_id_idt";
            this.lstBancos.SelectedIndexChanged += new System.EventHandler(this.lstBancos_SelectedIndexChanged);
            // 
            // srhBuscaBanco
            // 
            this.srhBuscaBanco.Location = new System.Drawing.Point(30, 26);
            this.srhBuscaBanco.Name = "srhBuscaBanco";
            this.srhBuscaBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaBanco.Properties.MaxLength = 100;
            this.srhBuscaBanco.Size = new System.Drawing.Size(200, 20);
            this.srhBuscaBanco.TabIndex = 0;
            this.srhBuscaBanco.EditValueChanged += new System.EventHandler(this.srhBuscaBanco_EditValueChanged);
            // 
            // FrmBancos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 576);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBancos";
            this.Text = "FrmBancos";
            this.Shown += new System.EventHandler(this.FrmBancos_Shown);
            this.Resize += new System.EventHandler(this.FrmBancos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabInfoBanco.ResumeLayout(false);
            this.tabInfoBanco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parbancoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcuentabancariaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCuentasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedaCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCuentaActiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrefijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).EndInit();
            this.tabMovimientosCuenta.ResumeLayout(false);
            this.tabMovimientosCuenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuscaCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobanteMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComunicacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmovimientocuentabancariaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMovimientosCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcionMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaBanco.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEliminarBanco;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabInfoBanco;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCuenta;
        private DevExpress.XtraGrid.GridControl grdCuentasBancarias;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCuentasBancarias;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaInicio;
        private DevExpress.XtraEditors.TextEdit edtContacto;
        private DevExpress.XtraEditors.TextEdit edtNombre;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblContacto;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraTab.XtraTabPage tabMovimientosCuenta;
        private DevExpress.XtraEditors.SimpleButton btnAgregaComunicacion;
        private DevExpress.XtraGrid.GridControl grdComunicacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMovimientosCuentas;
        private DevExpress.XtraEditors.ListBoxControl lstBancos;
        private DevExpress.XtraEditors.SearchControl srhBuscaBanco;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevoBanco;
        private DevExpress.XtraEditors.CheckEdit chkActivo;
        private DevExpress.XtraEditors.TextEdit edtPrefijo;
        private System.Windows.Forms.BindingSource parbancoBindingSource;
        private DevExpress.XtraEditors.TextEdit edtTelefono;
        private DevExpress.XtraEditors.LabelControl lblPrefijo;
        private DevExpress.XtraEditors.LabelControl lblTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaEliminar;
        private System.Windows.Forms.BindingSource parcuentabancariaBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNumeroCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbMonedaCuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtSaldoCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarCuenta;
        private System.Windows.Forms.BindingSource parmonedaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource parmovimientocuentabancariaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoCredito;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoDebito;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn clmMovimientoEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpBuscaFechaDesde;
        private DevExpress.XtraEditors.LabelControl lblFechaDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpBuscaFechaHasta;
        private DevExpress.XtraEditors.LabelControl lblFechaHasta;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBuscaCuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblCuenta;
        private DevExpress.XtraEditors.SearchControl srhBuscaComprobanteMovimiento;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtComprobanteMovimiento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcionMovimiento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtSaldoMov;
        private DevExpress.XtraGrid.Columns.GridColumn clmCuentaActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCuentaActiva;
    }
}
