namespace PuntoVentas.Centralizacion.UI
{
    partial class FrmEnvioRecepcionArticulos
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEnvioRecepcionArticulos));
            this.lblTiendaOrigen = new DevExpress.XtraEditors.LabelControl();
            this.lblTiendaDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.grdArticulos = new DevExpress.XtraGrid.GridControl();
            this.cenmovimientoarticulotiendadetalleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colart_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmda_cantidad_movimiento_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colmda_cantidad_recibida_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnCantidadRecibida = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colbod_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkeBodega = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBodega = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgvBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidTienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkeTienda = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.storeModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTiendasGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_sku_cod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.glkeTipoMovimiento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.tipoMovimientoCentralizacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoMovSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoMovimiento = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarTiendaDestino = new DevExpress.XtraEditors.SimpleButton();
            this.edtTiendaOrigen = new DevExpress.XtraEditors.TextEdit();
            this.edtCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.edtTiendaDestino = new DevExpress.XtraEditors.SearchControl();
            this.rptMovimientos = new FastReport.Report();
            this.bindingSourcerpt = new System.Windows.Forms.BindingSource(this.components);
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.glkeBodegasPrinc = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invbodegaBindingSourcePrinc = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBodegaPrinc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCreaComprobante = new DevExpress.XtraEditors.CheckEdit();
            this.lblListaPrecio = new DevExpress.XtraEditors.LabelControl();
            this.cmbListaPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenmovimientoarticulotiendadetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadRecibida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTiendasGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTipoMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoMovimientoCentralizacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiendaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiendaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcerpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeBodegasPrinc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSourcePrinc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTiendaOrigen
            // 
            this.lblTiendaOrigen.Location = new System.Drawing.Point(348, 40);
            this.lblTiendaOrigen.Name = "lblTiendaOrigen";
            this.lblTiendaOrigen.Size = new System.Drawing.Size(80, 13);
            this.lblTiendaOrigen.TabIndex = 1;
            this.lblTiendaOrigen.Text = "Tienda de origen";
            // 
            // lblTiendaDestino
            // 
            this.lblTiendaDestino.Location = new System.Drawing.Point(568, 40);
            this.lblTiendaDestino.Name = "lblTiendaDestino";
            this.lblTiendaDestino.Size = new System.Drawing.Size(85, 13);
            this.lblTiendaDestino.TabIndex = 2;
            this.lblTiendaDestino.Text = "Tienda de destino";
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(85, 84);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(36, 13);
            this.lblArticulo.TabIndex = 3;
            this.lblArticulo.Text = "Artículo";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(385, 84);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(43, 13);
            this.lblCantidad.TabIndex = 4;
            this.lblCantidad.Text = "Cantidad";
            // 
            // grdArticulos
            // 
            this.grdArticulos.DataSource = this.cenmovimientoarticulotiendadetalleBindingSource;
            this.grdArticulos.Location = new System.Drawing.Point(27, 117);
            this.grdArticulos.MainView = this.gridViewArticulos;
            this.grdArticulos.Name = "grdArticulos";
            this.grdArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.glkeBodega,
            this.glkeTienda,
            this.btnEliminar,
            this.spnCantidad,
            this.spnCantidadRecibida});
            this.grdArticulos.Size = new System.Drawing.Size(793, 320);
            this.grdArticulos.TabIndex = 20;
            this.grdArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticulos});
            // 
            // cenmovimientoarticulotiendadetalleBindingSource
            // 
            this.cenmovimientoarticulotiendadetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cen_movimiento_articulo_tienda_detalle);
            // 
            // gridViewArticulos
            // 
            this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colart_id_idt,
            this.colmda_cantidad_movimiento_ctd,
            this.colmda_cantidad_recibida_ctd,
            this.colbod_id_idt,
            this.colidTienda,
            this.colArt_sku_cod,
            this.colEliminar});
            this.gridViewArticulos.GridControl = this.grdArticulos;
            this.gridViewArticulos.Name = "gridViewArticulos";
            this.gridViewArticulos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewArticulos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewArticulos.OptionsView.ShowGroupPanel = false;
            this.gridViewArticulos.RowCountChanged += new System.EventHandler(this.gridViewArticulos_RowCountChanged);
            // 
            // colart_id_idt
            // 
            this.colart_id_idt.FieldName = "inv_articulo.art_nombre_nbr";
            this.colart_id_idt.Name = "colart_id_idt";
            this.colart_id_idt.OptionsColumn.AllowEdit = false;
            this.colart_id_idt.OptionsColumn.AllowMove = false;
            this.colart_id_idt.OptionsFilter.AllowFilter = false;
            this.colart_id_idt.Visible = true;
            this.colart_id_idt.VisibleIndex = 1;
            this.colart_id_idt.Width = 175;
            // 
            // colmda_cantidad_movimiento_ctd
            // 
            this.colmda_cantidad_movimiento_ctd.ColumnEdit = this.spnCantidad;
            this.colmda_cantidad_movimiento_ctd.FieldName = "mda_cantidad_movimiento_ctd";
            this.colmda_cantidad_movimiento_ctd.Name = "colmda_cantidad_movimiento_ctd";
            this.colmda_cantidad_movimiento_ctd.OptionsColumn.AllowMove = false;
            this.colmda_cantidad_movimiento_ctd.OptionsFilter.AllowFilter = false;
            this.colmda_cantidad_movimiento_ctd.Visible = true;
            this.colmda_cantidad_movimiento_ctd.VisibleIndex = 2;
            this.colmda_cantidad_movimiento_ctd.Width = 130;
            // 
            // spnCantidad
            // 
            this.spnCantidad.AutoHeight = false;
            this.spnCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidad.Mask.UseMaskAsDisplayFormat = true;
            this.spnCantidad.Name = "spnCantidad";
            this.spnCantidad.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnCantidad_EditValueChanging);
            // 
            // colmda_cantidad_recibida_ctd
            // 
            this.colmda_cantidad_recibida_ctd.ColumnEdit = this.spnCantidadRecibida;
            this.colmda_cantidad_recibida_ctd.FieldName = "mda_cantidad_recibida_ctd";
            this.colmda_cantidad_recibida_ctd.Name = "colmda_cantidad_recibida_ctd";
            this.colmda_cantidad_recibida_ctd.OptionsColumn.AllowMove = false;
            this.colmda_cantidad_recibida_ctd.OptionsFilter.AllowFilter = false;
            this.colmda_cantidad_recibida_ctd.Width = 159;
            // 
            // spnCantidadRecibida
            // 
            this.spnCantidadRecibida.AutoHeight = false;
            this.spnCantidadRecibida.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidadRecibida.Name = "spnCantidadRecibida";
            // 
            // colbod_id_idt
            // 
            this.colbod_id_idt.ColumnEdit = this.glkeBodega;
            this.colbod_id_idt.FieldName = "bod_id_idt";
            this.colbod_id_idt.Name = "colbod_id_idt";
            this.colbod_id_idt.OptionsColumn.AllowMove = false;
            this.colbod_id_idt.OptionsFilter.AllowFilter = false;
            this.colbod_id_idt.Visible = true;
            this.colbod_id_idt.VisibleIndex = 3;
            this.colbod_id_idt.Width = 113;
            // 
            // glkeBodega
            // 
            this.glkeBodega.AutoHeight = false;
            this.glkeBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeBodega.DataSource = this.invbodegaBindingSource;
            this.glkeBodega.DisplayMember = "bod_descripcion_dsc";
            this.glkeBodega.Name = "glkeBodega";
            this.glkeBodega.NullText = "";
            this.glkeBodega.ValueMember = "bod_id_idt";
            this.glkeBodega.View = this.gridViewBodega;
            this.glkeBodega.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkeBodega_EditValueChanging);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // gridViewBodega
            // 
            this.gridViewBodega.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgvBodega});
            this.gridViewBodega.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewBodega.Name = "gridViewBodega";
            this.gridViewBodega.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBodega.OptionsView.ShowColumnHeaders = false;
            this.gridViewBodega.OptionsView.ShowGroupPanel = false;
            // 
            // colgvBodega
            // 
            this.colgvBodega.FieldName = "bod_descripcion_dsc";
            this.colgvBodega.Name = "colgvBodega";
            this.colgvBodega.OptionsColumn.AllowEdit = false;
            this.colgvBodega.OptionsColumn.AllowMove = false;
            this.colgvBodega.OptionsFilter.AllowFilter = false;
            this.colgvBodega.Visible = true;
            this.colgvBodega.VisibleIndex = 0;
            // 
            // colidTienda
            // 
            this.colidTienda.ColumnEdit = this.glkeTienda;
            this.colidTienda.FieldName = "storeId";
            this.colidTienda.Name = "colidTienda";
            this.colidTienda.OptionsColumn.AllowMove = false;
            this.colidTienda.OptionsFilter.AllowFilter = false;
            this.colidTienda.Visible = true;
            this.colidTienda.VisibleIndex = 4;
            this.colidTienda.Width = 114;
            // 
            // glkeTienda
            // 
            this.glkeTienda.AutoHeight = false;
            this.glkeTienda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeTienda.DataSource = this.storeModelBindingSource;
            this.glkeTienda.DisplayMember = "name";
            this.glkeTienda.Name = "glkeTienda";
            this.glkeTienda.NullText = "";
            this.glkeTienda.ValueMember = "storeId";
            this.glkeTienda.View = this.gridViewTiendasGrid;
            // 
            // storeModelBindingSource
            // 
            this.storeModelBindingSource.DataSource = typeof(PuntoVentas.Centralizacion.Model.StoreModel);
            // 
            // gridViewTiendasGrid
            // 
            this.gridViewTiendasGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTienda});
            this.gridViewTiendasGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewTiendasGrid.Name = "gridViewTiendasGrid";
            this.gridViewTiendasGrid.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTiendasGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTiendasGrid.OptionsView.ShowColumnHeaders = false;
            this.gridViewTiendasGrid.OptionsView.ShowGroupPanel = false;
            // 
            // colTienda
            // 
            this.colTienda.Caption = "gridColumn1";
            this.colTienda.FieldName = "name";
            this.colTienda.Name = "colTienda";
            this.colTienda.OptionsColumn.AllowEdit = false;
            this.colTienda.OptionsColumn.AllowMove = false;
            this.colTienda.OptionsFilter.AllowFilter = false;
            this.colTienda.Visible = true;
            this.colTienda.VisibleIndex = 0;
            // 
            // colArt_sku_cod
            // 
            this.colArt_sku_cod.Caption = "gridColumn1";
            this.colArt_sku_cod.FieldName = "inv_articulo.art_sku_cod";
            this.colArt_sku_cod.Name = "colArt_sku_cod";
            this.colArt_sku_cod.OptionsColumn.AllowEdit = false;
            this.colArt_sku_cod.OptionsColumn.AllowMove = false;
            this.colArt_sku_cod.OptionsFilter.AllowFilter = false;
            this.colArt_sku_cod.Visible = true;
            this.colArt_sku_cod.VisibleIndex = 0;
            this.colArt_sku_cod.Width = 162;
            // 
            // colEliminar
            // 
            this.colEliminar.Caption = " ";
            this.colEliminar.ColumnEdit = this.btnEliminar;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.OptionsColumn.AllowMove = false;
            this.colEliminar.OptionsFilter.AllowFilter = false;
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 5;
            this.colEliminar.Width = 33;
            // 
            // btnEliminar
            // 
            this.btnEliminar.AutoHeight = false;
            this.btnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Centralizacion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Image = global::PuntoVentas.Centralizacion.Properties.Resources._17_Importar;
            this.btnImportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImportar.Location = new System.Drawing.Point(500, 460);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(103, 57);
            this.btnImportar.TabIndex = 26;
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Enabled = false;
            this.btnAnular.Image = global::PuntoVentas.Centralizacion.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(608, 460);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(103, 57);
            this.btnAnular.TabIndex = 29;
            this.btnAnular.Text = "Anular-F10";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnProcesar
            // 
            this.btnProcesar.Enabled = false;
            this.btnProcesar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProcesar.Location = new System.Drawing.Point(717, 460);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(103, 57);
            this.btnProcesar.TabIndex = 33;
            this.btnProcesar.Text = "Procesar-F9";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(391, 460);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(103, 57);
            this.btnCancelar.TabIndex = 23;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // glkeTipoMovimiento
            // 
            this.glkeTipoMovimiento.Location = new System.Drawing.Point(132, 37);
            this.glkeTipoMovimiento.Name = "glkeTipoMovimiento";
            this.glkeTipoMovimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeTipoMovimiento.Properties.DataSource = this.tipoMovimientoCentralizacionBindingSource;
            this.glkeTipoMovimiento.Properties.DisplayMember = "NombreMovimiento";
            this.glkeTipoMovimiento.Properties.NullText = "";
            this.glkeTipoMovimiento.Properties.ValueMember = "CodigoMovimiento";
            this.glkeTipoMovimiento.Properties.View = this.gridLookUpEdit1View;
            this.glkeTipoMovimiento.Size = new System.Drawing.Size(187, 20);
            this.glkeTipoMovimiento.TabIndex = 0;
            this.glkeTipoMovimiento.EditValueChanged += new System.EventHandler(this.glkeTipoMovimiento_EditValueChanged);
            // 
            // tipoMovimientoCentralizacionBindingSource
            // 
            this.tipoMovimientoCentralizacionBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.TipoMovimientoCentralizacion);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoMovSelection});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTipoMovSelection
            // 
            this.colTipoMovSelection.FieldName = "NombreMovimiento";
            this.colTipoMovSelection.Name = "colTipoMovSelection";
            this.colTipoMovSelection.OptionsColumn.AllowEdit = false;
            this.colTipoMovSelection.OptionsColumn.AllowMove = false;
            this.colTipoMovSelection.OptionsFilter.AllowFilter = false;
            this.colTipoMovSelection.Visible = true;
            this.colTipoMovSelection.VisibleIndex = 0;
            // 
            // lblTipoMovimiento
            // 
            this.lblTipoMovimiento.Location = new System.Drawing.Point(27, 40);
            this.lblTipoMovimiento.Name = "lblTipoMovimiento";
            this.lblTipoMovimiento.Size = new System.Drawing.Size(92, 13);
            this.lblTipoMovimiento.TabIndex = 10;
            this.lblTipoMovimiento.Text = "Tipo de Movimiento";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Enabled = false;
            this.edtArticulo.Location = new System.Drawing.Point(132, 81);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Size = new System.Drawing.Size(187, 20);
            this.edtArticulo.TabIndex = 10;
            this.edtArticulo.EditValueChanged += new System.EventHandler(this.edtArticulo_EditValueChanged);
            this.edtArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtArticulo_KeyPress);
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Enabled = false;
            this.btnBuscarArticulo.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscarArticulo.Image")));
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(325, 81);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(20, 20);
            this.btnBuscarArticulo.TabIndex = 13;
            this.btnBuscarArticulo.Text = "btnVerDepartamentos";
            this.btnBuscarArticulo.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // btnBuscarTiendaDestino
            // 
            this.btnBuscarTiendaDestino.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscarTiendaDestino.Image")));
            this.btnBuscarTiendaDestino.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarTiendaDestino.Location = new System.Drawing.Point(783, 37);
            this.btnBuscarTiendaDestino.Name = "btnBuscarTiendaDestino";
            this.btnBuscarTiendaDestino.Size = new System.Drawing.Size(20, 20);
            this.btnBuscarTiendaDestino.TabIndex = 7;
            this.btnBuscarTiendaDestino.Text = "btnVerDepartamentos";
            this.btnBuscarTiendaDestino.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnBuscarTiendaDestino.Click += new System.EventHandler(this.btnBuscarTiendaDestino_Click);
            // 
            // edtTiendaOrigen
            // 
            this.edtTiendaOrigen.Location = new System.Drawing.Point(434, 37);
            this.edtTiendaOrigen.Name = "edtTiendaOrigen";
            this.edtTiendaOrigen.Properties.ReadOnly = true;
            this.edtTiendaOrigen.Properties.UseReadOnlyAppearance = false;
            this.edtTiendaOrigen.Size = new System.Drawing.Size(118, 20);
            this.edtTiendaOrigen.TabIndex = 3;
            // 
            // edtCantidad
            // 
            this.edtCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCantidad.Enabled = false;
            this.edtCantidad.Location = new System.Drawing.Point(434, 81);
            this.edtCantidad.Name = "edtCantidad";
            this.edtCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCantidad.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtCantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtCantidad.Size = new System.Drawing.Size(118, 20);
            this.edtCantidad.TabIndex = 16;
            this.edtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCantidad_KeyPress);
            // 
            // edtTiendaDestino
            // 
            this.edtTiendaDestino.Location = new System.Drawing.Point(659, 37);
            this.edtTiendaDestino.Name = "edtTiendaDestino";
            this.edtTiendaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton()});
            this.edtTiendaDestino.Properties.ShowSearchButton = false;
            this.edtTiendaDestino.Size = new System.Drawing.Size(118, 20);
            this.edtTiendaDestino.TabIndex = 34;
            this.edtTiendaDestino.EditValueChanged += new System.EventHandler(this.edtTiendaDestino_EditValueChanged);
            this.edtTiendaDestino.Enter += new System.EventHandler(this.edtTiendaDestino_Enter);
            this.edtTiendaDestino.Leave += new System.EventHandler(this.edtTiendaDestino_Leave);
            // 
            // rptMovimientos
            // 
            this.rptMovimientos.ReportResourceString = resources.GetString("rptMovimientos.ReportResourceString");
            this.rptMovimientos.RegisterData(this.bindingSourcerpt, "bindingSourcerpt");
            // 
            // bindingSourcerpt
            // 
            this.bindingSourcerpt.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cen_movimiento_articulo_tienda);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(617, 84);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(30, 13);
            this.lblBodega.TabIndex = 35;
            this.lblBodega.Text = "Bodga";
            // 
            // glkeBodegasPrinc
            // 
            this.glkeBodegasPrinc.Location = new System.Drawing.Point(659, 81);
            this.glkeBodegasPrinc.Name = "glkeBodegasPrinc";
            this.glkeBodegasPrinc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeBodegasPrinc.Properties.DataSource = this.invbodegaBindingSourcePrinc;
            this.glkeBodegasPrinc.Properties.DisplayMember = "bod_descripcion_dsc";
            this.glkeBodegasPrinc.Properties.NullText = "";
            this.glkeBodegasPrinc.Properties.ValueMember = "bod_id_idt";
            this.glkeBodegasPrinc.Properties.View = this.gridView1;
            this.glkeBodegasPrinc.Size = new System.Drawing.Size(118, 20);
            this.glkeBodegasPrinc.TabIndex = 36;
            this.glkeBodegasPrinc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkeBodegas_EditValueChanging);
            // 
            // invbodegaBindingSourcePrinc
            // 
            this.invbodegaBindingSourcePrinc.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBodegaPrinc});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBodegaPrinc
            // 
            this.colBodegaPrinc.FieldName = "bod_descripcion_dsc";
            this.colBodegaPrinc.Name = "colBodegaPrinc";
            this.colBodegaPrinc.OptionsColumn.AllowEdit = false;
            this.colBodegaPrinc.OptionsColumn.AllowMove = false;
            this.colBodegaPrinc.OptionsFilter.AllowFilter = false;
            this.colBodegaPrinc.Visible = true;
            this.colBodegaPrinc.VisibleIndex = 0;
            // 
            // chkCreaComprobante
            // 
            this.chkCreaComprobante.Location = new System.Drawing.Point(27, 460);
            this.chkCreaComprobante.Name = "chkCreaComprobante";
            this.chkCreaComprobante.Properties.Caption = "checkEdit1";
            this.chkCreaComprobante.Size = new System.Drawing.Size(358, 19);
            this.chkCreaComprobante.TabIndex = 37;
            // 
            // lblListaPrecio
            // 
            this.lblListaPrecio.Location = new System.Drawing.Point(27, 485);
            this.lblListaPrecio.Name = "lblListaPrecio";
            this.lblListaPrecio.Size = new System.Drawing.Size(74, 13);
            this.lblListaPrecio.TabIndex = 39;
            this.lblListaPrecio.Text = "Lista de precios";
            // 
            // cmbListaPrecio
            // 
            this.cmbListaPrecio.EditValue = "";
            this.cmbListaPrecio.Location = new System.Drawing.Point(119, 482);
            this.cmbListaPrecio.Name = "cmbListaPrecio";
            this.cmbListaPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbListaPrecio.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.cmbListaPrecio.Properties.DisplayMember = "lpv_nombre_nbr";
            this.cmbListaPrecio.Properties.ValueMember = "lpv_id_idt";
            this.cmbListaPrecio.Properties.View = this.gridView2;
            this.cmbListaPrecio.Size = new System.Drawing.Size(200, 20);
            this.cmbListaPrecio.TabIndex = 40;
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "lpv_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // FrmEnvioRecepcionArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 529);
            this.Controls.Add(this.cmbListaPrecio);
            this.Controls.Add(this.lblListaPrecio);
            this.Controls.Add(this.chkCreaComprobante);
            this.Controls.Add(this.glkeBodegasPrinc);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.edtTiendaDestino);
            this.Controls.Add(this.btnBuscarTiendaDestino);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.glkeTipoMovimiento);
            this.Controls.Add(this.lblTipoMovimiento);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnProcesar);
            this.Controls.Add(this.btnAnular);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.grdArticulos);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.lblTiendaDestino);
            this.Controls.Add(this.lblTiendaOrigen);
            this.Controls.Add(this.edtTiendaOrigen);
            this.Controls.Add(this.edtCantidad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEnvioRecepcionArticulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envío y Recepción de artículos entre tiendas";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEnvioRecepcionArticulos_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenmovimientoarticulotiendadetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidadRecibida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTiendasGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTipoMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoMovimientoCentralizacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiendaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiendaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcerpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeBodegasPrinc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSourcePrinc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblTiendaOrigen;
        private DevExpress.XtraEditors.LabelControl lblTiendaDestino;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.LabelControl lblCantidad;
        private DevExpress.XtraGrid.GridControl grdArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticulos;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.GridLookUpEdit glkeTipoMovimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMovSelection;
        private DevExpress.XtraEditors.LabelControl lblTipoMovimiento;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarTiendaDestino;
        private System.Windows.Forms.BindingSource cenmovimientoarticulotiendadetalleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colart_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colmda_cantidad_movimiento_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colmda_cantidad_recibida_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colbod_id_idt;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit glkeBodega;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBodega;
        private DevExpress.XtraGrid.Columns.GridColumn colgvBodega;
        private DevExpress.XtraGrid.Columns.GridColumn colidTienda;
        private System.Windows.Forms.BindingSource tipoMovimientoCentralizacionBindingSource;
        private DevExpress.XtraEditors.TextEdit edtTiendaOrigen;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit glkeTienda;
        private System.Windows.Forms.BindingSource storeModelBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTiendasGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colTienda;
        private DevExpress.XtraEditors.SpinEdit edtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_sku_cod;
        private DevExpress.XtraEditors.SearchControl edtTiendaDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnCantidad;
        private FastReport.Report rptMovimientos;
        private System.Windows.Forms.BindingSource bindingSourcerpt;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.GridLookUpEdit glkeBodegasPrinc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource invbodegaBindingSourcePrinc;
        private DevExpress.XtraGrid.Columns.GridColumn colBodegaPrinc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnCantidadRecibida;
        private DevExpress.XtraEditors.CheckEdit chkCreaComprobante;
        private DevExpress.XtraEditors.LabelControl lblListaPrecio;
        private DevExpress.XtraEditors.GridLookUpEdit cmbListaPrecio;
        private System.Windows.Forms.BindingSource invlibroprecioventaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
