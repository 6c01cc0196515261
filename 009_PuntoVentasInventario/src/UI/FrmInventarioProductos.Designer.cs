namespace PuntoVentas.Inventario.UI
{
    partial class FrmInventarioProductos
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.srhBuscaFamilia = new DevExpress.XtraEditors.SearchControl();
            this.gridControlProductos = new DevExpress.XtraGrid.GridControl();
            this.invproductoBindingSource = new System.Windows.Forms.BindingSource();
            this.grdProductos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.gridColColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColFechaIngreso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.srhBuscaProducto = new DevExpress.XtraEditors.SearchControl();
            this.invfamiliaBindingSource = new System.Windows.Forms.BindingSource();
            this.trlArbolFamilia = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnModificarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.lblCantidadPaginas = new DevExpress.XtraEditors.LabelControl();
            this.cbbPaginas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnVerTodos = new DevExpress.XtraEditors.SimpleButton();
            this.lblCantidadRegistrosMostrados = new DevExpress.XtraEditors.LabelControl();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invproductoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // srhBuscaFamilia
            // 
            this.srhBuscaFamilia.Location = new System.Drawing.Point(15, 65);
            this.srhBuscaFamilia.Name = "srhBuscaFamilia";
            this.srhBuscaFamilia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaFamilia.Properties.NullValuePrompt = "Buscar departamento...";
            this.srhBuscaFamilia.Size = new System.Drawing.Size(261, 20);
            this.srhBuscaFamilia.TabIndex = 0;
            this.srhBuscaFamilia.ToolTip = "Filtrar departamentos por su descripción";
            this.srhBuscaFamilia.EditValueChanged += new System.EventHandler(this.srhBuscaFamilia_EditValueChanged);
            this.srhBuscaFamilia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaFamilia_KeyPress);
            // 
            // gridControlProductos
            // 
            this.gridControlProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlProductos.DataSource = this.invproductoBindingSource;
            this.gridControlProductos.Location = new System.Drawing.Point(282, 91);
            this.gridControlProductos.MainView = this.grdProductos;
            this.gridControlProductos.Name = "gridControlProductos";
            this.gridControlProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstado});
            this.gridControlProductos.Size = new System.Drawing.Size(491, 387);
            this.gridControlProductos.TabIndex = 3;
            this.gridControlProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdProductos});
            // 
            // invproductoBindingSource
            // 
            this.invproductoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_producto);
            // 
            // grdProductos
            // 
            this.grdProductos.ActiveFilterEnabled = false;
            this.grdProductos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdProductos.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdProductos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdProductos.Appearance.OddRow.Options.UseBackColor = true;
            this.grdProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColColor,
            this.gridColCodigo1,
            this.gridColCodigo2,
            this.gridColDescripcion,
            this.gridColFechaIngreso,
            this.gridColEstado});
            this.grdProductos.DefaultCellColor = System.Drawing.Color.White;
            this.grdProductos.GridControl = this.gridControlProductos;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdProductos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdProductos.OptionsCustomization.AllowColumnMoving = false;
            this.grdProductos.OptionsCustomization.AllowFilter = false;
            this.grdProductos.OptionsCustomization.AllowGroup = false;
            this.grdProductos.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdProductos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.grdProductos.OptionsNavigation.AutoFocusNewRow = true;
            this.grdProductos.OptionsView.EnableAppearanceEvenRow = true;
            this.grdProductos.OptionsView.EnableAppearanceOddRow = true;
            this.grdProductos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColColor
            // 
            this.gridColColor.Caption = " ";
            this.gridColColor.FieldName = "prd_color_clr";
            this.gridColColor.MaxWidth = 30;
            this.gridColColor.MinWidth = 30;
            this.gridColColor.Name = "gridColColor";
            this.gridColColor.OptionsColumn.AllowEdit = false;
            this.gridColColor.OptionsColumn.ReadOnly = true;
            this.gridColColor.Visible = true;
            this.gridColColor.VisibleIndex = 0;
            this.gridColColor.Width = 30;
            // 
            // gridColCodigo1
            // 
            this.gridColCodigo1.Caption = "Código 1";
            this.gridColCodigo1.FieldName = "prd_codigo_barras_cod";
            this.gridColCodigo1.Name = "gridColCodigo1";
            this.gridColCodigo1.OptionsColumn.AllowEdit = false;
            this.gridColCodigo1.OptionsColumn.ReadOnly = true;
            this.gridColCodigo1.ToolTip = "Código del producto";
            this.gridColCodigo1.Visible = true;
            this.gridColCodigo1.VisibleIndex = 1;
            this.gridColCodigo1.Width = 91;
            // 
            // gridColCodigo2
            // 
            this.gridColCodigo2.Caption = "Código 2";
            this.gridColCodigo2.FieldName = "prd_codigo_2_cod";
            this.gridColCodigo2.Name = "gridColCodigo2";
            this.gridColCodigo2.OptionsColumn.AllowEdit = false;
            this.gridColCodigo2.OptionsColumn.ReadOnly = true;
            this.gridColCodigo2.ToolTip = "Código 2 del producto";
            this.gridColCodigo2.Visible = true;
            this.gridColCodigo2.VisibleIndex = 2;
            this.gridColCodigo2.Width = 91;
            // 
            // gridColDescripcion
            // 
            this.gridColDescripcion.Caption = "Descripción";
            this.gridColDescripcion.FieldName = "prd_descripcion_dsc";
            this.gridColDescripcion.Name = "gridColDescripcion";
            this.gridColDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColDescripcion.OptionsColumn.ReadOnly = true;
            this.gridColDescripcion.ToolTip = "Nombre del producto";
            this.gridColDescripcion.Visible = true;
            this.gridColDescripcion.VisibleIndex = 3;
            this.gridColDescripcion.Width = 101;
            // 
            // gridColFechaIngreso
            // 
            this.gridColFechaIngreso.Caption = "Fecha Ingreso";
            this.gridColFechaIngreso.FieldName = "prd_fecha_ingreso_tmp";
            this.gridColFechaIngreso.MaxWidth = 120;
            this.gridColFechaIngreso.MinWidth = 120;
            this.gridColFechaIngreso.Name = "gridColFechaIngreso";
            this.gridColFechaIngreso.OptionsColumn.AllowEdit = false;
            this.gridColFechaIngreso.OptionsColumn.ReadOnly = true;
            this.gridColFechaIngreso.ToolTip = "Fecha en que se registró el producto";
            this.gridColFechaIngreso.Visible = true;
            this.gridColFechaIngreso.VisibleIndex = 4;
            this.gridColFechaIngreso.Width = 120;
            // 
            // gridColEstado
            // 
            this.gridColEstado.Caption = " ";
            this.gridColEstado.ColumnEdit = this.chkEstado;
            this.gridColEstado.FieldName = "prd_estado_boo";
            this.gridColEstado.MaxWidth = 40;
            this.gridColEstado.MinWidth = 40;
            this.gridColEstado.Name = "gridColEstado";
            this.gridColEstado.OptionsColumn.AllowEdit = false;
            this.gridColEstado.OptionsColumn.AllowFocus = false;
            this.gridColEstado.OptionsColumn.ReadOnly = true;
            this.gridColEstado.ToolTip = "Estado del producto";
            this.gridColEstado.Visible = true;
            this.gridColEstado.VisibleIndex = 5;
            this.gridColEstado.Width = 40;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoHeight = false;
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.ValueChecked = ((byte)(1));
            this.chkEstado.ValueUnchecked = ((byte)(0));
            this.chkEstado.CheckStateChanged += new System.EventHandler(this.chkEstado_CheckStateChanged);
            // 
            // srhBuscaProducto
            // 
            this.srhBuscaProducto.Location = new System.Drawing.Point(282, 65);
            this.srhBuscaProducto.Name = "srhBuscaProducto";
            this.srhBuscaProducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaProducto.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaProducto.Size = new System.Drawing.Size(491, 20);
            this.srhBuscaProducto.TabIndex = 1;
            this.srhBuscaProducto.ToolTip = "Filtrar productos o servicios por código 1";
            this.srhBuscaProducto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.srhBuscaProducto_KeyUp);
            // 
            // invfamiliaBindingSource
            // 
            this.invfamiliaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia);
            // 
            // trlArbolFamilia
            // 
            this.trlArbolFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trlArbolFamilia.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trlArbolFamilia.DataSource = this.invfamiliaBindingSource;
            this.trlArbolFamilia.KeyFieldName = "fam_id_idt";
            this.trlArbolFamilia.Location = new System.Drawing.Point(15, 91);
            this.trlArbolFamilia.Name = "trlArbolFamilia";
            this.trlArbolFamilia.OptionsCustomization.AllowBandMoving = false;
            this.trlArbolFamilia.OptionsCustomization.AllowBandResizing = false;
            this.trlArbolFamilia.OptionsCustomization.AllowColumnMoving = false;
            this.trlArbolFamilia.OptionsCustomization.AllowQuickHideColumns = false;
            this.trlArbolFamilia.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.trlArbolFamilia.ParentFieldName = "fam_id_padre_idt";
            this.trlArbolFamilia.PreviewFieldName = "fam_nombre_nbr";
            this.trlArbolFamilia.Size = new System.Drawing.Size(261, 387);
            this.trlArbolFamilia.TabIndex = 2;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AllowIncrementalSearch = false;
            this.treeListColumn1.Caption = "Departamentos";
            this.treeListColumn1.FieldName = "fam_nombre_nbr";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn1.OptionsFilter.AllowFilter = false;
            this.treeListColumn1.ToolTip = "Lista de departamentos";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 508;
            // 
            // btnModificarDepartamento
            // 
            this.btnModificarDepartamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModificarDepartamento.Image = global::PuntoVentas.Inventario.Properties.Resources._39_EditarRegistro;
            this.btnModificarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnModificarDepartamento.Location = new System.Drawing.Point(124, 484);
            this.btnModificarDepartamento.Name = "btnModificarDepartamento";
            this.btnModificarDepartamento.Size = new System.Drawing.Size(20, 20);
            this.btnModificarDepartamento.TabIndex = 4;
            this.btnModificarDepartamento.Text = "Mantenimiento de los departamentos";
            this.btnModificarDepartamento.Click += new System.EventHandler(this.btnModificarDepartamento_Click);
            // 
            // btnEliminarDepartamento
            // 
            this.btnEliminarDepartamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminarDepartamento.Image = global::PuntoVentas.Inventario.Properties.Resources._40_EliminarRegistro;
            this.btnEliminarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEliminarDepartamento.Location = new System.Drawing.Point(150, 484);
            this.btnEliminarDepartamento.Name = "btnEliminarDepartamento";
            this.btnEliminarDepartamento.Size = new System.Drawing.Size(20, 20);
            this.btnEliminarDepartamento.TabIndex = 5;
            this.btnEliminarDepartamento.Text = "Eliminar departamento seleccionado";
            this.btnEliminarDepartamento.Click += new System.EventHandler(this.btnEliminarDepartamento_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarProducto);
            this.panelControl1.Controls.Add(this.btnEliminar);
            this.panelControl1.Controls.Add(this.btnAgregarServicio);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(794, 52);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAgregarProducto
            // 
            this.btnAgregarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarProducto.Image = global::PuntoVentas.Inventario.Properties.Resources._15_Nuevo_Articulo;
            this.btnAgregarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarProducto.Location = new System.Drawing.Point(679, 11);
            this.btnAgregarProducto.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarProducto.Name = "btnAgregarProducto";
            this.btnAgregarProducto.Size = new System.Drawing.Size(32, 32);
            this.btnAgregarProducto.TabIndex = 2;
            this.btnAgregarProducto.ToolTip = "Agregar nuevo producto";
            this.btnAgregarProducto.Click += new System.EventHandler(this.btnAgregarProducto_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminar.Image = global::PuntoVentas.Inventario.Properties.Resources._04_Eliminar;
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(751, 11);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(32, 32);
            this.btnEliminar.TabIndex = 0;
            this.btnEliminar.ToolTip = "Borrar registro del sistema";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnAgregarServicio
            // 
            this.btnAgregarServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarServicio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarServicio.Image = global::PuntoVentas.Inventario.Properties.Resources._16_Nuevo_Servicio;
            this.btnAgregarServicio.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarServicio.Location = new System.Drawing.Point(715, 11);
            this.btnAgregarServicio.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarServicio.Name = "btnAgregarServicio";
            this.btnAgregarServicio.Size = new System.Drawing.Size(32, 32);
            this.btnAgregarServicio.TabIndex = 1;
            this.btnAgregarServicio.ToolTip = "Agregar nuevo servicio";
            this.btnAgregarServicio.Click += new System.EventHandler(this.btnAgregarServicio_Click);
            // 
            // lblCantidadPaginas
            // 
            this.lblCantidadPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCantidadPaginas.Location = new System.Drawing.Point(734, 487);
            this.lblCantidadPaginas.Name = "lblCantidadPaginas";
            this.lblCantidadPaginas.Size = new System.Drawing.Size(21, 13);
            this.lblCantidadPaginas.TabIndex = 7;
            this.lblCantidadPaginas.Text = "de 0";
            // 
            // cbbPaginas
            // 
            this.cbbPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPaginas.Location = new System.Drawing.Point(679, 484);
            this.cbbPaginas.Name = "cbbPaginas";
            this.cbbPaginas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaginas.Size = new System.Drawing.Size(49, 20);
            this.cbbPaginas.TabIndex = 6;
            this.cbbPaginas.ToolTip = "Lista de paginación";
            this.cbbPaginas.SelectedIndexChanged += new System.EventHandler(this.cbbPaginas_SelectedIndexChanged);
            // 
            // btnVerTodos
            // 
            this.btnVerTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerTodos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVerTodos.Location = new System.Drawing.Point(374, 482);
            this.btnVerTodos.Name = "btnVerTodos";
            this.btnVerTodos.Size = new System.Drawing.Size(86, 24);
            this.btnVerTodos.TabIndex = 9;
            this.btnVerTodos.Text = "Ver Todos";
            this.btnVerTodos.ToolTip = "Quitar filtros aplicados";
            this.btnVerTodos.Click += new System.EventHandler(this.btnVerTodos_Click);
            // 
            // lblCantidadRegistrosMostrados
            // 
            this.lblCantidadRegistrosMostrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCantidadRegistrosMostrados.Location = new System.Drawing.Point(436, 487);
            this.lblCantidadRegistrosMostrados.Name = "lblCantidadRegistrosMostrados";
            this.lblCantidadRegistrosMostrados.Size = new System.Drawing.Size(222, 13);
            this.lblCantidadRegistrosMostrados.TabIndex = 8;
            this.lblCantidadRegistrosMostrados.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx\r\n";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFiltrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltrar.Location = new System.Drawing.Point(282, 482);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(86, 24);
            this.btnFiltrar.TabIndex = 10;
            this.btnFiltrar.Text = "Ver Todos";
            this.btnFiltrar.ToolTip = "Quitar filtros aplicados";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // FrmInventarioProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 561);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.lblCantidadRegistrosMostrados);
            this.Controls.Add(this.btnVerTodos);
            this.Controls.Add(this.cbbPaginas);
            this.Controls.Add(this.lblCantidadPaginas);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnEliminarDepartamento);
            this.Controls.Add(this.btnModificarDepartamento);
            this.Controls.Add(this.trlArbolFamilia);
            this.Controls.Add(this.srhBuscaProducto);
            this.Controls.Add(this.gridControlProductos);
            this.Controls.Add(this.srhBuscaFamilia);
            this.MinimumSize = new System.Drawing.Size(810, 600);
            this.Name = "FrmInventarioProductos";
            this.Text = "FrmInventarioProductos";
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invproductoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SearchControl srhBuscaFamilia;
        private DevExpress.XtraGrid.GridControl gridControlProductos;
        private PuntoVentas.Common.UI.ColorCellGridView grdProductos;
        private DevExpress.XtraEditors.SearchControl srhBuscaProducto;
        private System.Windows.Forms.BindingSource invproductoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColColor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColDescripcion;
        private System.Windows.Forms.BindingSource invfamiliaBindingSource;
        private DevExpress.XtraTreeList.TreeList trlArbolFamilia;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColFechaIngreso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEstado;
        private DevExpress.XtraEditors.SimpleButton btnModificarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDepartamento;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarProducto;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarServicio;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstado;
        private DevExpress.XtraEditors.LabelControl lblCantidadPaginas;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPaginas;
        private DevExpress.XtraEditors.SimpleButton btnVerTodos;
        private DevExpress.XtraEditors.LabelControl lblCantidadRegistrosMostrados;
        private DevExpress.XtraEditors.SimpleButton btnFiltrar;
    }
}
