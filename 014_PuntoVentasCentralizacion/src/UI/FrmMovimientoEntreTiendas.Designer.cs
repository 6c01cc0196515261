namespace PuntoVentas.Centralizacion.UI
{
    partial class FrmMovimientoEntreTiendas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private DevExpress.XtraEditors.SearchControl srhComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.GridLookUpEdit glkeTipoMovimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblTipoMovimiento;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraGrid.GridControl grdMovimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewMovimientos;
        private System.Windows.Forms.BindingSource cenmovimientoarticulotiendaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colcen_comprobante_cmp;
        private DevExpress.XtraGrid.Columns.GridColumn colcen_fecha_hora_tmp;
        private DevExpress.XtraGrid.Columns.GridColumn colcen_tipo_movimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colusr_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colcen_procesado_boo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalles;
        private DevExpress.XtraGrid.Columns.GridColumn colArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadRecibida;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadEnviada;
        private DevExpress.XtraGrid.Columns.GridColumn colBodega;
        private System.Windows.Forms.BindingSource tipoMovimientoCentralizacionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMovSelection;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colcen_tienda_nombre_dsl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadRecibida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadEnviada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMovimientos = new DevExpress.XtraGrid.GridControl();
            this.cenmovimientoarticulotiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridviewMovimientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcen_comprobante_cmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcen_fecha_hora_tmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcen_tipo_movimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusr_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcen_procesado_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcen_tienda_nombre_dsl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.srhComprobante = new DevExpress.XtraEditors.SearchControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.glkeTipoMovimiento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.tipoMovimientoCentralizacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoMovSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblTipoMovimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenmovimientoarticulotiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTipoMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoMovimientoCentralizacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetalles
            // 
            this.gridViewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticulo,
            this.colCodigo,
            this.colCantidadRecibida,
            this.colCantidadEnviada,
            this.colBodega});
            this.gridViewDetalles.GridControl = this.grdMovimientos;
            this.gridViewDetalles.Name = "gridViewDetalles";
            this.gridViewDetalles.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDetalles.OptionsView.ShowGroupPanel = false;
            // 
            // colArticulo
            // 
            this.colArticulo.Caption = "Artículo";
            this.colArticulo.FieldName = "inv_articulo.art_nombre_nbr";
            this.colArticulo.Name = "colArticulo";
            this.colArticulo.OptionsColumn.AllowEdit = false;
            this.colArticulo.OptionsColumn.AllowMove = false;
            this.colArticulo.OptionsFilter.AllowFilter = false;
            this.colArticulo.Visible = true;
            this.colArticulo.VisibleIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowMove = false;
            this.colCodigo.OptionsFilter.AllowFilter = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            // 
            // colCantidadRecibida
            // 
            this.colCantidadRecibida.Caption = "Cantidad Recibida";
            this.colCantidadRecibida.FieldName = "mda_cantidad_recibida_ctd";
            this.colCantidadRecibida.Name = "colCantidadRecibida";
            this.colCantidadRecibida.OptionsColumn.AllowEdit = false;
            this.colCantidadRecibida.OptionsColumn.AllowMove = false;
            this.colCantidadRecibida.OptionsFilter.AllowFilter = false;
            this.colCantidadRecibida.Visible = true;
            this.colCantidadRecibida.VisibleIndex = 2;
            // 
            // colCantidadEnviada
            // 
            this.colCantidadEnviada.Caption = "Catidad Enviada";
            this.colCantidadEnviada.FieldName = "mda_cantidad_movimiento_ctd";
            this.colCantidadEnviada.Name = "colCantidadEnviada";
            this.colCantidadEnviada.OptionsColumn.AllowEdit = false;
            this.colCantidadEnviada.OptionsColumn.AllowMove = false;
            this.colCantidadEnviada.OptionsFilter.AllowFilter = false;
            this.colCantidadEnviada.Visible = true;
            this.colCantidadEnviada.VisibleIndex = 3;
            // 
            // colBodega
            // 
            this.colBodega.Caption = "Bodega";
            this.colBodega.FieldName = "inv_bodega.bod_descripcion_dsc";
            this.colBodega.Name = "colBodega";
            this.colBodega.OptionsColumn.AllowEdit = false;
            this.colBodega.OptionsColumn.AllowMove = false;
            this.colBodega.OptionsFilter.AllowFilter = false;
            this.colBodega.Visible = true;
            this.colBodega.VisibleIndex = 4;
            // 
            // grdMovimientos
            // 
            this.grdMovimientos.DataSource = this.cenmovimientoarticulotiendaBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewDetalles;
            gridLevelNode1.RelationName = "detalle";
            this.grdMovimientos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdMovimientos.Location = new System.Drawing.Point(12, 77);
            this.grdMovimientos.MainView = this.gridviewMovimientos;
            this.grdMovimientos.Name = "grdMovimientos";
            this.grdMovimientos.Size = new System.Drawing.Size(826, 350);
            this.grdMovimientos.TabIndex = 0;
            this.grdMovimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewMovimientos,
            this.gridViewDetalles});
            // 
            // cenmovimientoarticulotiendaBindingSource
            // 
            this.cenmovimientoarticulotiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cen_movimiento_articulo_tienda);
            // 
            // gridviewMovimientos
            // 
            this.gridviewMovimientos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcen_comprobante_cmp,
            this.colcen_fecha_hora_tmp,
            this.colcen_tipo_movimiento,
            this.colusr_id_idt,
            this.colcen_procesado_boo,
            this.colcen_tienda_nombre_dsl});
            this.gridviewMovimientos.GridControl = this.grdMovimientos;
            this.gridviewMovimientos.Name = "gridviewMovimientos";
            this.gridviewMovimientos.OptionsDetail.AllowZoomDetail = false;
            this.gridviewMovimientos.OptionsDetail.ShowDetailTabs = false;
            this.gridviewMovimientos.OptionsMenu.EnableColumnMenu = false;
            this.gridviewMovimientos.OptionsView.ShowGroupPanel = false;
            this.gridviewMovimientos.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridviewMovimientos_CustomDrawColumnHeader);
            this.gridviewMovimientos.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridviewMovimientos_MasterRowExpanding);
            this.gridviewMovimientos.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridviewMovimientos_MasterRowGetChildList);
            this.gridviewMovimientos.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridviewMovimientos_MasterRowGetRelationName);
            this.gridviewMovimientos.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridviewMovimientos_MasterRowGetRelationCount);
            this.gridviewMovimientos.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewMovimientos_CustomColumnDisplayText);
            // 
            // colcen_comprobante_cmp
            // 
            this.colcen_comprobante_cmp.FieldName = "cen_comprobante_cmp";
            this.colcen_comprobante_cmp.Name = "colcen_comprobante_cmp";
            this.colcen_comprobante_cmp.OptionsColumn.AllowEdit = false;
            this.colcen_comprobante_cmp.OptionsColumn.AllowMove = false;
            this.colcen_comprobante_cmp.OptionsFilter.AllowFilter = false;
            this.colcen_comprobante_cmp.Visible = true;
            this.colcen_comprobante_cmp.VisibleIndex = 0;
            // 
            // colcen_fecha_hora_tmp
            // 
            this.colcen_fecha_hora_tmp.FieldName = "cen_fecha_hora_tmp";
            this.colcen_fecha_hora_tmp.Name = "colcen_fecha_hora_tmp";
            this.colcen_fecha_hora_tmp.OptionsColumn.AllowEdit = false;
            this.colcen_fecha_hora_tmp.OptionsColumn.AllowMove = false;
            this.colcen_fecha_hora_tmp.OptionsFilter.AllowFilter = false;
            this.colcen_fecha_hora_tmp.Visible = true;
            this.colcen_fecha_hora_tmp.VisibleIndex = 1;
            // 
            // colcen_tipo_movimiento
            // 
            this.colcen_tipo_movimiento.FieldName = "cen_tipo_movimiento";
            this.colcen_tipo_movimiento.Name = "colcen_tipo_movimiento";
            this.colcen_tipo_movimiento.OptionsColumn.AllowEdit = false;
            this.colcen_tipo_movimiento.OptionsColumn.AllowMove = false;
            this.colcen_tipo_movimiento.OptionsFilter.AllowFilter = false;
            this.colcen_tipo_movimiento.Visible = true;
            this.colcen_tipo_movimiento.VisibleIndex = 2;
            // 
            // colusr_id_idt
            // 
            this.colusr_id_idt.FieldName = "seg_usuario.usr_nombre_nbr";
            this.colusr_id_idt.Name = "colusr_id_idt";
            this.colusr_id_idt.OptionsColumn.AllowEdit = false;
            this.colusr_id_idt.OptionsColumn.AllowMove = false;
            this.colusr_id_idt.OptionsFilter.AllowFilter = false;
            this.colusr_id_idt.Visible = true;
            this.colusr_id_idt.VisibleIndex = 4;
            // 
            // colcen_procesado_boo
            // 
            this.colcen_procesado_boo.FieldName = "cen_procesado_boo";
            this.colcen_procesado_boo.Name = "colcen_procesado_boo";
            this.colcen_procesado_boo.OptionsColumn.AllowEdit = false;
            this.colcen_procesado_boo.OptionsColumn.AllowMove = false;
            this.colcen_procesado_boo.OptionsFilter.AllowFilter = false;
            // 
            // colcen_tienda_nombre_dsl
            // 
            this.colcen_tienda_nombre_dsl.Caption = "Tienda";
            this.colcen_tienda_nombre_dsl.FieldName = "cen_tienda_nombre_dsl";
            this.colcen_tienda_nombre_dsl.Name = "colcen_tienda_nombre_dsl";
            this.colcen_tienda_nombre_dsl.OptionsColumn.AllowEdit = false;
            this.colcen_tienda_nombre_dsl.OptionsColumn.AllowMove = false;
            this.colcen_tienda_nombre_dsl.OptionsFilter.AllowFilter = false;
            this.colcen_tienda_nombre_dsl.Visible = true;
            this.colcen_tienda_nombre_dsl.VisibleIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Controls.Add(this.btnLimpiar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(849, 74);
            this.panelControl1.TabIndex = 24;
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Centralizacion.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(663, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 18;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.ToolTip = "Quitar filtros aplicados";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::PuntoVentas.Centralizacion.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(724, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 19;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.Image = global::PuntoVentas.Centralizacion.Properties.Resources._25_Actualizar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(785, 12);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(54, 54);
            this.btnLimpiar.TabIndex = 16;
            this.btnLimpiar.Text = "Limpiar";
            this.btnLimpiar.ToolTip = "Quitar filtros aplicados";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.srhComprobante);
            this.panelPrincipal.Controls.Add(this.lblComprobante);
            this.panelPrincipal.Controls.Add(this.glkeTipoMovimiento);
            this.panelPrincipal.Controls.Add(this.dtpHasta);
            this.panelPrincipal.Controls.Add(this.dtpDesde);
            this.panelPrincipal.Controls.Add(this.lblTipoMovimiento);
            this.panelPrincipal.Controls.Add(this.lblHasta);
            this.panelPrincipal.Controls.Add(this.lblDesde);
            this.panelPrincipal.Controls.Add(this.grdMovimientos);
            this.panelPrincipal.Location = new System.Drawing.Point(0, 89);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(849, 440);
            this.panelPrincipal.TabIndex = 25;
            // 
            // srhComprobante
            // 
            this.srhComprobante.Location = new System.Drawing.Point(358, 42);
            this.srhComprobante.Name = "srhComprobante";
            this.srhComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhComprobante.Size = new System.Drawing.Size(138, 20);
            this.srhComprobante.TabIndex = 8;
            this.srhComprobante.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(287, 45);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(65, 13);
            this.lblComprobante.TabIndex = 7;
            this.lblComprobante.Text = "Comprobante";
            // 
            // glkeTipoMovimiento
            // 
            this.glkeTipoMovimiento.Location = new System.Drawing.Point(116, 42);
            this.glkeTipoMovimiento.Name = "glkeTipoMovimiento";
            this.glkeTipoMovimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeTipoMovimiento.Properties.DataSource = this.tipoMovimientoCentralizacionBindingSource;
            this.glkeTipoMovimiento.Properties.DisplayMember = "NombreMovimiento";
            this.glkeTipoMovimiento.Properties.NullText = "";
            this.glkeTipoMovimiento.Properties.ValueMember = "CodigoMovimiento";
            this.glkeTipoMovimiento.Properties.View = this.gridLookUpEdit1View;
            this.glkeTipoMovimiento.Size = new System.Drawing.Size(137, 20);
            this.glkeTipoMovimiento.TabIndex = 6;
            this.glkeTipoMovimiento.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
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
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(359, 13);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(137, 20);
            this.dtpHasta.TabIndex = 5;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpDesde_EditValueChanging);
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(116, 13);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(137, 20);
            this.dtpDesde.TabIndex = 4;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpDesde_EditValueChanging);
            // 
            // lblTipoMovimiento
            // 
            this.lblTipoMovimiento.Location = new System.Drawing.Point(14, 45);
            this.lblTipoMovimiento.Name = "lblTipoMovimiento";
            this.lblTipoMovimiento.Size = new System.Drawing.Size(92, 13);
            this.lblTipoMovimiento.TabIndex = 3;
            this.lblTipoMovimiento.Text = "Tipo de Movimiento";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(324, 16);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 2;
            this.lblHasta.Text = "Hasta";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(80, 16);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 1;
            this.lblDesde.Text = "Desde";
            // 
            // FrmMovimientoEntreTiendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 529);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMovimientoEntreTiendas";
            this.Text = "FrmMovimientoEntreTiendas";
            this.Resize += new System.EventHandler(this.FrmMovimientoEntreTiendas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenmovimientoarticulotiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTipoMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoMovimientoCentralizacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
