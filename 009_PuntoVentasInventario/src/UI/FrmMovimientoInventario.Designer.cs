namespace PuntoVentas.Inventario.UI
{
    partial class FrmMovimientoInventario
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

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovimientoInventario));
            this.gridViewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colartNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIdArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grdMaestroMovs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo_movimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleid_cantidad_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcons = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Anulada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipGridMovs = new DevExpress.Utils.ToolTipController(this.components);
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCrearRemision = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.invmovimientoentradassalidasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invtipomovientoarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTipoMov = new DevExpress.XtraEditors.LabelControl();
            this.invtallaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lkeColor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdVColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeBodega = new DevExpress.XtraEditors.GridLookUpEdit();
            this.segbodegausuarioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelMovInv = new DevExpress.XtraEditors.PanelControl();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblTalla = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadPaginas = new DevExpress.XtraEditors.LabelControl();
            this.cbbPaginas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.srhArticulo = new DevExpress.XtraEditors.SearchControl();
            this.srhSeries = new DevExpress.XtraEditors.SearchControl();
            this.srhUsuario = new DevExpress.XtraEditors.SearchControl();
            this.lkeTalla = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewTalla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltalla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeTipoMov = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewMovimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invmovimientoarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaestroMovs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoentradassalidasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipomovientoarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segbodegausuarioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMovInv)).BeginInit();
            this.panelMovInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoarticuloBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetalle
            // 
            this.gridViewDetalle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colartNombre,
            this.collArticulo,
            this.colCantidad,
            this.colIdArt});
            this.gridViewDetalle.GridControl = this.gridControl1;
            this.gridViewDetalle.Name = "gridViewDetalle";
            this.gridViewDetalle.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewDetalle_MasterRowGetRelationName);
            this.gridViewDetalle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewDetalle_KeyPress);
            // 
            // colartNombre
            // 
            this.colartNombre.FieldName = "ArticuloNombre";
            this.colartNombre.Name = "colartNombre";
            this.colartNombre.Visible = true;
            this.colartNombre.VisibleIndex = 0;
            // 
            // collArticulo
            // 
            this.collArticulo.FieldName = "IdArt";
            this.collArticulo.Name = "collArticulo";
            this.collArticulo.Visible = true;
            this.collArticulo.VisibleIndex = 1;
            // 
            // colCantidad
            // 
            this.colCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // colIdArt
            // 
            this.colIdArt.Caption = "Serie";
            this.colIdArt.FieldName = "IdArt";
            this.colIdArt.Name = "colIdArt";
            this.colIdArt.Visible = true;
            this.colIdArt.VisibleIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            gridLevelNode1.LevelTemplate = this.gridViewDetalle;
            gridLevelNode1.RelationName = "id";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(24, 106);
            this.gridControl1.MainView = this.grdMaestroMovs;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtCantidad});
            this.gridControl1.Size = new System.Drawing.Size(692, 146);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ToolTipController = this.toolTipGridMovs;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMaestroMovs,
            this.gridViewDetalle});
            this.gridControl1.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridControl1_ViewRegistered);
            // 
            // grdMaestroMovs
            // 
            this.grdMaestroMovs.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdMaestroMovs.Appearance.EvenRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdMaestroMovs.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdMaestroMovs.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdMaestroMovs.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdMaestroMovs.Appearance.OddRow.Options.UseBackColor = true;
            this.grdMaestroMovs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colcomentario,
            this.coltipo_movimiento,
            this.colfecha,
            this.coleid_cantidad_ctd,
            this.id,
            this.colarticulo,
            this.colcons,
            this.Anulada,
            this.colUsr,
            this.colComprobante});
            this.grdMaestroMovs.GridControl = this.gridControl1;
            this.grdMaestroMovs.Name = "grdMaestroMovs";
            this.grdMaestroMovs.OptionsDetail.ShowDetailTabs = false;
            this.grdMaestroMovs.OptionsDetail.SmartDetailHeight = true;
            this.grdMaestroMovs.OptionsFilter.AllowFilterEditor = false;
            this.grdMaestroMovs.OptionsView.AllowHtmlDrawHeaders = true;
            this.grdMaestroMovs.OptionsView.RowAutoHeight = true;
            this.grdMaestroMovs.OptionsView.ShowGroupPanel = false;
            this.grdMaestroMovs.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdMaestroMovs.OptionsView.ShowIndicator = false;
            this.grdMaestroMovs.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.grdMaestroMovs.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdMaestroMovs_CustomDrawCell_1);
            this.grdMaestroMovs.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdMaestroMovs_CustomDrawGroupRow);
            this.grdMaestroMovs.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdMaestroMovs_RowStyle);
            this.grdMaestroMovs.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.grdMaestroMovs_MasterRowExpanded);
            this.grdMaestroMovs.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.grdMaestroMovs_MasterRowGetRelationName);
            this.grdMaestroMovs.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.grdMaestroMovs_MasterRowGetRelationCount);
            this.grdMaestroMovs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdMaestroMovs_FocusedRowChanged);
            this.grdMaestroMovs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdMaestroMovs_KeyPress);
            this.grdMaestroMovs.RowCountChanged += new System.EventHandler(this.grdMaestroMovs_RowCountChanged);
            // 
            // colid
            // 
            this.colid.AppearanceCell.BackColor = System.Drawing.Color.Red;
            this.colid.AppearanceCell.Options.UseBackColor = true;
            this.colid.Caption = "id";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsFilter.AllowFilter = false;
            this.colid.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // colcomentario
            // 
            this.colcomentario.Caption = "Comentario";
            this.colcomentario.FieldName = "comentario";
            this.colcomentario.Name = "colcomentario";
            // 
            // coltipo_movimiento
            // 
            this.coltipo_movimiento.Caption = "Tipo de movimiento";
            this.coltipo_movimiento.FieldName = "tipo_movimiento";
            this.coltipo_movimiento.Name = "coltipo_movimiento";
            this.coltipo_movimiento.OptionsColumn.AllowEdit = false;
            this.coltipo_movimiento.OptionsFilter.AllowAutoFilter = false;
            this.coltipo_movimiento.OptionsFilter.AllowFilter = false;
            this.coltipo_movimiento.Visible = true;
            this.coltipo_movimiento.VisibleIndex = 2;
            this.coltipo_movimiento.Width = 185;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.DisplayFormat.FormatString = "d";
            this.colfecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfecha.FieldName = "fecha";
            this.colfecha.Name = "colfecha";
            this.colfecha.OptionsColumn.AllowEdit = false;
            this.colfecha.OptionsFilter.AllowAutoFilter = false;
            this.colfecha.OptionsFilter.AllowFilter = false;
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 3;
            this.colfecha.Width = 171;
            // 
            // coleid_cantidad_ctd
            // 
            this.coleid_cantidad_ctd.AppearanceCell.Options.UseTextOptions = true;
            this.coleid_cantidad_ctd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coleid_cantidad_ctd.Caption = "Cantidad";
            this.coleid_cantidad_ctd.FieldName = "cantidad";
            this.coleid_cantidad_ctd.Name = "coleid_cantidad_ctd";
            this.coleid_cantidad_ctd.OptionsColumn.AllowEdit = false;
            this.coleid_cantidad_ctd.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.AboveControl;
            // 
            // id
            // 
            this.id.Caption = "Estado";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.OptionsColumn.AllowEdit = false;
            this.id.OptionsColumn.AllowMove = false;
            this.id.OptionsFilter.AllowFilter = false;
            this.id.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.id.Visible = true;
            this.id.VisibleIndex = 0;
            this.id.Width = 62;
            // 
            // colarticulo
            // 
            this.colarticulo.Caption = "Artículo";
            this.colarticulo.FieldName = "articulo";
            this.colarticulo.Name = "colarticulo";
            this.colarticulo.OptionsColumn.AllowEdit = false;
            // 
            // colcons
            // 
            this.colcons.Caption = "cons";
            this.colcons.FieldName = "codigo";
            this.colcons.Name = "colcons";
            // 
            // Anulada
            // 
            this.Anulada.Caption = "Anulada";
            this.Anulada.FieldName = "anulada";
            this.Anulada.Name = "Anulada";
            // 
            // colUsr
            // 
            this.colUsr.Caption = "Usuario";
            this.colUsr.FieldName = "usrnm";
            this.colUsr.Name = "colUsr";
            this.colUsr.OptionsColumn.AllowEdit = false;
            this.colUsr.OptionsFilter.AllowAutoFilter = false;
            this.colUsr.OptionsFilter.AllowFilter = false;
            this.colUsr.Visible = true;
            this.colUsr.VisibleIndex = 4;
            this.colUsr.Width = 174;
            // 
            // colComprobante
            // 
            this.colComprobante.Caption = "Comprobante";
            this.colComprobante.FieldName = "cmp";
            this.colComprobante.Name = "colComprobante";
            this.colComprobante.OptionsColumn.AllowEdit = false;
            this.colComprobante.OptionsFilter.AllowAutoFilter = false;
            this.colComprobante.OptionsFilter.AllowFilter = false;
            this.colComprobante.Visible = true;
            this.colComprobante.VisibleIndex = 1;
            this.colComprobante.Width = 136;
            // 
            // toolTipGridMovs
            // 
            this.toolTipGridMovs.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipGridMovs_GetActiveObjectInfo);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(60, 15);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(85, 20);
            this.dtpInicio.TabIndex = 0;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            this.dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(304, 18);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(85, 20);
            this.dtpFin.TabIndex = 1;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            this.dtpFin.EditValueChanged += new System.EventHandler(this.dtpFin_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(24, 18);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(270, 18);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 3;
            this.lblHasta.Text = "Hasta";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Controls.Add(this.btnCrearRemision);
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(741, 74);
            this.panelControl1.TabIndex = 42;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Inventario.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(561, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 17;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCrearRemision
            // 
            this.btnCrearRemision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrearRemision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCrearRemision.Image = ((System.Drawing.Image)(resources.GetObject("btnCrearRemision.Image")));
            this.btnCrearRemision.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCrearRemision.Location = new System.Drawing.Point(503, 11);
            this.btnCrearRemision.Margin = new System.Windows.Forms.Padding(2);
            this.btnCrearRemision.Name = "btnCrearRemision";
            this.btnCrearRemision.Size = new System.Drawing.Size(54, 54);
            this.btnCrearRemision.TabIndex = 16;
            this.btnCrearRemision.Text = "remision";
            this.btnCrearRemision.ToolTip = "Crear guía de remisión";
            this.btnCrearRemision.Visible = false;
            this.btnCrearRemision.Click += new System.EventHandler(this.btnCrearRemision_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Image = global::PuntoVentas.Inventario.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(676, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 15;
            this.btnAnular.ToolTip = "Anular movimiento de inventario";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Inventario.Properties.Resources._25_Actualizar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(618, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 14;
            this.btnRefrescar.ToolTip = "Quitar filtros aplicados";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // invmovimientoentradassalidasBindingSource
            // 
            this.invmovimientoentradassalidasBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_movimiento_entradas_salidas);
            // 
            // invtipomovientoarticuloBindingSource
            // 
            this.invtipomovientoarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_moviento_articulo);
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Location = new System.Drawing.Point(516, 19);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(92, 13);
            this.lblTipoMov.TabIndex = 44;
            this.lblTipoMov.Text = "Tipo de movimiento";
            // 
            // invtallaBindingSource
            // 
            this.invtallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_talla);
            // 
            // lkeColor
            // 
            this.lkeColor.EditValue = "";
            this.lkeColor.Location = new System.Drawing.Point(304, 44);
            this.lkeColor.Name = "lkeColor";
            this.lkeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeColor.Properties.DataSource = this.invcolorBindingSource;
            this.lkeColor.Properties.DisplayMember = "clr_nombre_nbr";
            this.lkeColor.Properties.NullText = "Todos";
            this.lkeColor.Properties.ValueMember = "clr_id_idt";
            this.lkeColor.Properties.View = this.grdVColor;
            this.lkeColor.Size = new System.Drawing.Size(166, 20);
            this.lkeColor.TabIndex = 4;
            this.lkeColor.ToolTip = "Seleccione el color para filtrar";
            this.lkeColor.EditValueChanged += new System.EventHandler(this.lkeColor_EditValueChanged);
            this.lkeColor.Click += new System.EventHandler(this.lkeColor_Click);
            // 
            // invcolorBindingSource
            // 
            this.invcolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_color);
            // 
            // grdVColor
            // 
            this.grdVColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Color});
            this.grdVColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdVColor.Name = "grdVColor";
            this.grdVColor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVColor.OptionsView.ShowColumnHeaders = false;
            this.grdVColor.OptionsView.ShowGroupPanel = false;
            this.grdVColor.OptionsView.ShowIndicator = false;
            this.grdVColor.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdVColor_RowCellStyle);
            this.grdVColor.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdVColor_CustomColumnDisplayText);
            // 
            // Color
            // 
            this.Color.Caption = "Color";
            this.Color.FieldName = "clr_nombre_nbr";
            this.Color.Name = "Color";
            this.Color.OptionsFilter.AllowFilter = false;
            this.Color.Visible = true;
            this.Color.VisibleIndex = 0;
            // 
            // lkeBodega
            // 
            this.lkeBodega.EditValue = "";
            this.lkeBodega.Location = new System.Drawing.Point(614, 44);
            this.lkeBodega.Name = "lkeBodega";
            this.lkeBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeBodega.Properties.DataSource = this.segbodegausuarioBindingSource;
            this.lkeBodega.Properties.DisplayMember = "inv_bodega.bod_descripcion_dsc";
            this.lkeBodega.Properties.NullText = "";
            this.lkeBodega.Properties.ValueMember = "bod_id_idt";
            this.lkeBodega.Properties.View = this.grdViewBodegas;
            this.lkeBodega.Size = new System.Drawing.Size(102, 20);
            this.lkeBodega.TabIndex = 5;
            this.lkeBodega.ToolTip = "Filtrar artículos por bodega";
            this.lkeBodega.EditValueChanged += new System.EventHandler(this.lkeBodega_EditValueChanged);
            // 
            // segbodegausuarioBindingSource
            // 
            this.segbodegausuarioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_bodega_usuario);
            // 
            // grdViewBodegas
            // 
            this.grdViewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdBodega,
            this.Bodega});
            this.grdViewBodegas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewBodegas.Name = "grdViewBodegas";
            this.grdViewBodegas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewBodegas.OptionsView.ShowColumnHeaders = false;
            this.grdViewBodegas.OptionsView.ShowGroupPanel = false;
            this.grdViewBodegas.OptionsView.ShowIndicator = false;
            // 
            // IdBodega
            // 
            this.IdBodega.FieldName = "bod_id_idt";
            this.IdBodega.Name = "IdBodega";
            // 
            // Bodega
            // 
            this.Bodega.Caption = "Bodega";
            this.Bodega.FieldName = "inv_bodega.bod_descripcion_dsc";
            this.Bodega.Name = "Bodega";
            this.Bodega.OptionsFilter.AllowAutoFilter = false;
            this.Bodega.Visible = true;
            this.Bodega.VisibleIndex = 0;
            // 
            // panelMovInv
            // 
            this.panelMovInv.Controls.Add(this.lblBodega);
            this.panelMovInv.Controls.Add(this.lblColor);
            this.panelMovInv.Controls.Add(this.lblTalla);
            this.panelMovInv.Controls.Add(this.lblCantidadPaginas);
            this.panelMovInv.Controls.Add(this.cbbPaginas);
            this.panelMovInv.Controls.Add(this.srhArticulo);
            this.panelMovInv.Controls.Add(this.srhSeries);
            this.panelMovInv.Controls.Add(this.srhUsuario);
            this.panelMovInv.Controls.Add(this.dtpInicio);
            this.panelMovInv.Controls.Add(this.gridControl1);
            this.panelMovInv.Controls.Add(this.dtpFin);
            this.panelMovInv.Controls.Add(this.lkeBodega);
            this.panelMovInv.Controls.Add(this.lblDesde);
            this.panelMovInv.Controls.Add(this.lblHasta);
            this.panelMovInv.Controls.Add(this.lkeColor);
            this.panelMovInv.Controls.Add(this.lblTipoMov);
            this.panelMovInv.Controls.Add(this.lkeTalla);
            this.panelMovInv.Controls.Add(this.lkeTipoMov);
            this.panelMovInv.Location = new System.Drawing.Point(0, 80);
            this.panelMovInv.Name = "panelMovInv";
            this.panelMovInv.Size = new System.Drawing.Size(741, 310);
            this.panelMovInv.TabIndex = 54;
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(572, 47);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(36, 13);
            this.lblBodega.TabIndex = 58;
            this.lblBodega.Text = "Bodega";
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(273, 47);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(25, 13);
            this.lblColor.TabIndex = 57;
            this.lblColor.Text = "Color";
            this.lblColor.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblTalla
            // 
            this.lblTalla.Location = new System.Drawing.Point(32, 44);
            this.lblTalla.Name = "lblTalla";
            this.lblTalla.Size = new System.Drawing.Size(22, 13);
            this.lblTalla.TabIndex = 56;
            this.lblTalla.Text = "Talla";
            this.lblTalla.Click += new System.EventHandler(this.lblTalla_Click);
            // 
            // lblCantidadPaginas
            // 
            this.lblCantidadPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCantidadPaginas.Location = new System.Drawing.Point(86, 260);
            this.lblCantidadPaginas.Name = "lblCantidadPaginas";
            this.lblCantidadPaginas.Size = new System.Drawing.Size(0, 13);
            this.lblCantidadPaginas.TabIndex = 55;
            // 
            // cbbPaginas
            // 
            this.cbbPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbPaginas.Location = new System.Drawing.Point(24, 257);
            this.cbbPaginas.Name = "cbbPaginas";
            this.cbbPaginas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaginas.Size = new System.Drawing.Size(54, 20);
            this.cbbPaginas.TabIndex = 54;
            this.cbbPaginas.SelectedIndexChanged += new System.EventHandler(this.cbbPaginas_SelectedIndexChanged);
            this.cbbPaginas.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbbPaginas_EditValueChanging);
            // 
            // srhArticulo
            // 
            this.srhArticulo.Location = new System.Drawing.Point(270, 80);
            this.srhArticulo.Name = "srhArticulo";
            this.srhArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhArticulo.Properties.NullValuePrompt = "Filtrar por código de artículo...";
            this.srhArticulo.Size = new System.Drawing.Size(200, 20);
            this.srhArticulo.TabIndex = 7;
            this.srhArticulo.SelectedValueChanged += new System.EventHandler(this.srhArticulo_SelectedValueChanged);
            this.srhArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhArticulo_KeyPress);
            // 
            // srhSeries
            // 
            this.srhSeries.Location = new System.Drawing.Point(516, 80);
            this.srhSeries.Name = "srhSeries";
            this.srhSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhSeries.Properties.NullValuePrompt = "Filtrar por número de serie...";
            this.srhSeries.Size = new System.Drawing.Size(200, 20);
            this.srhSeries.TabIndex = 8;
            this.srhSeries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhSeries_KeyPress);
            // 
            // srhUsuario
            // 
            this.srhUsuario.Location = new System.Drawing.Point(24, 80);
            this.srhUsuario.Name = "srhUsuario";
            this.srhUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhUsuario.Properties.NullValuePrompt = "Filtrar por usuario...";
            this.srhUsuario.Size = new System.Drawing.Size(200, 20);
            this.srhUsuario.TabIndex = 6;
            this.srhUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhUsuario_KeyPress);
            // 
            // lkeTalla
            // 
            this.lkeTalla.EditValue = "";
            this.lkeTalla.Location = new System.Drawing.Point(60, 41);
            this.lkeTalla.Name = "lkeTalla";
            this.lkeTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTalla.Properties.DataSource = this.invtallaBindingSource;
            this.lkeTalla.Properties.DisplayMember = "tll_nombre_nbr";
            this.lkeTalla.Properties.NullText = "Todos";
            this.lkeTalla.Properties.ValueMember = "tll_id_idt";
            this.lkeTalla.Properties.View = this.grdViewTalla;
            this.lkeTalla.Size = new System.Drawing.Size(164, 20);
            this.lkeTalla.TabIndex = 3;
            this.lkeTalla.ToolTip = "Seleccione la talla para filtrar";
            this.lkeTalla.EditValueChanged += new System.EventHandler(this.lkeTalla_EditValueChanged);
            // 
            // grdViewTalla
            // 
            this.grdViewTalla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltalla,
            this.gridColumn1});
            this.grdViewTalla.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTalla.Name = "grdViewTalla";
            this.grdViewTalla.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTalla.OptionsView.ShowColumnHeaders = false;
            this.grdViewTalla.OptionsView.ShowGroupPanel = false;
            this.grdViewTalla.OptionsView.ShowIndicator = false;
            // 
            // coltalla
            // 
            this.coltalla.Caption = "Talla";
            this.coltalla.FieldName = "tll_nombre_nbr";
            this.coltalla.Name = "coltalla";
            this.coltalla.OptionsFilter.AllowFilter = false;
            this.coltalla.Visible = true;
            this.coltalla.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "tll_id_idt";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // lkeTipoMov
            // 
            this.lkeTipoMov.Location = new System.Drawing.Point(616, 16);
            this.lkeTipoMov.Name = "lkeTipoMov";
            this.lkeTipoMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoMov.Properties.DataSource = this.invtipomovientoarticuloBindingSource;
            this.lkeTipoMov.Properties.DisplayMember = "tma_nombre_nbr";
            this.lkeTipoMov.Properties.NullText = "Todos";
            this.lkeTipoMov.Properties.ValueMember = "tma_codigo_cte";
            this.lkeTipoMov.Properties.View = this.grdViewMovimiento;
            this.lkeTipoMov.Size = new System.Drawing.Size(100, 20);
            this.lkeTipoMov.TabIndex = 2;
            this.lkeTipoMov.ToolTip = "Filtrar artículos por movimiento";
            this.lkeTipoMov.EditValueChanged += new System.EventHandler(this.lkeTipoMov_EditValueChanged);
            // 
            // grdViewMovimiento
            // 
            this.grdViewMovimiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipomov});
            this.grdViewMovimiento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewMovimiento.Name = "grdViewMovimiento";
            this.grdViewMovimiento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewMovimiento.OptionsView.ShowColumnHeaders = false;
            this.grdViewMovimiento.OptionsView.ShowGroupPanel = false;
            this.grdViewMovimiento.OptionsView.ShowIndicator = false;
            // 
            // coltipomov
            // 
            this.coltipomov.Caption = "Movimiento";
            this.coltipomov.FieldName = "tma_nombre_nbr";
            this.coltipomov.Name = "coltipomov";
            this.coltipomov.Visible = true;
            this.coltipomov.VisibleIndex = 0;
            // 
            // invmovimientoarticuloBindingSource
            // 
            this.invmovimientoarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_movimiento_articulo);
            // 
            // FrmMovimientoInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 402);
            this.Controls.Add(this.panelMovInv);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMovimientoInventario";
            this.Text = "Movimiento del Inventario";
            this.Shown += new System.EventHandler(this.FrmMovimientoInventario_Shown);
            this.Resize += new System.EventHandler(this.FrmMovimientoInventario_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaestroMovs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoentradassalidasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipomovientoarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segbodegausuarioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMovInv)).EndInit();
            this.panelMovInv.ResumeLayout(false);
            this.panelMovInv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoarticuloBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMaestroMovs;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colcomentario;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo_movimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn coleid_cantidad_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colarticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colcons;
        private DevExpress.XtraGrid.Columns.GridColumn Anulada;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private System.Windows.Forms.BindingSource invmovimientoentradassalidasBindingSource;
        private System.Windows.Forms.BindingSource invtipomovientoarticuloBindingSource;
        private DevExpress.XtraEditors.LabelControl lblTipoMov;
        private DevExpress.XtraEditors.GridLookUpEdit lkeColor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVColor;
        private System.Windows.Forms.BindingSource invcolorBindingSource;
        private System.Windows.Forms.BindingSource invtallaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn Color;
        private DevExpress.XtraEditors.GridLookUpEdit lkeBodega;
        private System.Windows.Forms.BindingSource segbodegausuarioBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewBodegas;
        private DevExpress.XtraGrid.Columns.GridColumn IdBodega;
        private DevExpress.XtraGrid.Columns.GridColumn Bodega;
        private DevExpress.XtraEditors.PanelControl panelMovInv;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTalla;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTalla;
        private DevExpress.XtraGrid.Columns.GridColumn coltalla;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoMov;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn coltipomov;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArt;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private System.Windows.Forms.BindingSource invmovimientoarticuloBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn collArticulo;
      
        private DevExpress.XtraEditors.SearchControl srhUsuario;
        private DevExpress.XtraEditors.SearchControl srhSeries;
        private DevExpress.XtraEditors.SearchControl srhArticulo;
        private DevExpress.XtraEditors.LabelControl lblCantidadPaginas;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPaginas;
        private DevExpress.XtraGrid.Columns.GridColumn colartNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr;
        private DevExpress.XtraGrid.Columns.GridColumn colComprobante;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblTalla;
        private DevExpress.Utils.ToolTipController toolTipGridMovs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraEditors.SimpleButton btnCrearRemision;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
    }
}
