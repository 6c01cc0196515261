namespace PuntoVentas.Inventario.UI
{

	partial class FrmComponeArticulos
	{
		/// Required designer variable.
		private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.gridViewPartesCompuesto = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCERequiere = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colCEPadreCant = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCEPadren = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCEsku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCEStock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdArtcomponer = new DevExpress.XtraGrid.GridControl();
			this.artComponerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewArtcomponer = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcdCantidadRequerida = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rpbtnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcdSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcdNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rpTextCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
			this.btnComponer = new DevExpress.XtraEditors.SimpleButton();
			this.pnlContenedor = new DevExpress.XtraEditors.PanelControl();
			this.lblArticulosSeleccionados = new DevExpress.XtraEditors.LabelControl();
			this.lblTextArticulosDisponibles = new DevExpress.XtraEditors.LabelControl();
			this.lblColor = new DevExpress.XtraEditors.LabelControl();
			this.lblTalla = new DevExpress.XtraEditors.LabelControl();
			this.grdComposicion = new DevExpress.XtraGrid.GridControl();
			this.invarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewCompuesto = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMover = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositorybtnMover = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.srhArticulo = new DevExpress.XtraEditors.SearchControl();
			this.lkeColor = new DevExpress.XtraEditors.GridLookUpEdit();
			this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewColor = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lkeTalla = new DevExpress.XtraEditors.GridLookUpEdit();
			this.invtallaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewTalla = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTallas = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lstBodega = new DevExpress.XtraEditors.ListBoxControl();
			this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.srhBodega = new DevExpress.XtraEditors.SearchControl();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPartesCompuesto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdArtcomponer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.artComponerBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewArtcomponer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpTextCantidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenedor)).BeginInit();
			this.pnlContenedor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdComposicion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCompuesto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositorybtnMover)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTalla)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstBodega)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.srhBodega.Properties)).BeginInit();
			this.SuspendLayout();
			// gridViewPartesCompuesto
			this.gridViewPartesCompuesto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCERequiere,
            this.colCEPadreCant,
            this.colCEPadren,
            this.colCEsku,
            this.colCEStock});
			this.gridViewPartesCompuesto.GridControl = this.grdArtcomponer;
			this.gridViewPartesCompuesto.Name = "gridViewPartesCompuesto";
			this.gridViewPartesCompuesto.OptionsDetail.ShowDetailTabs = false;
			this.gridViewPartesCompuesto.OptionsView.ShowGroupPanel = false;
			// colCERequiere
			this.colCERequiere.Caption = "Cantidad Requerida";
			this.colCERequiere.ColumnEdit = this.repositoryItemTxtCantidad;
			this.colCERequiere.FieldName = "artCantidadRequerida";
			this.colCERequiere.Name = "colCERequiere";
			this.colCERequiere.OptionsFilter.AllowFilter = false;
			// repositoryItemTxtCantidad
			this.repositoryItemTxtCantidad.AutoHeight = false;
			this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
			// colCEPadreCant
			this.colCEPadreCant.Caption = "Cantidad Necesaria";
			this.colCEPadreCant.ColumnEdit = this.repositoryItemTxtCantidad;
			this.colCEPadreCant.FieldName = "quant";
			this.colCEPadreCant.Name = "colCEPadreCant";
			this.colCEPadreCant.OptionsColumn.AllowEdit = false;
			this.colCEPadreCant.OptionsFilter.AllowFilter = false;
			this.colCEPadreCant.Visible = true;
			this.colCEPadreCant.VisibleIndex = 3;
			// colCEPadren
			this.colCEPadren.Caption = "Nombre";
			this.colCEPadren.FieldName = "artNombre";
			this.colCEPadren.Name = "colCEPadren";
			this.colCEPadren.OptionsColumn.AllowEdit = false;
			this.colCEPadren.OptionsFilter.AllowFilter = false;
			this.colCEPadren.Visible = true;
			this.colCEPadren.VisibleIndex = 1;
			// colCEsku
			this.colCEsku.Caption = "Sku";
			this.colCEsku.FieldName = "artSku";
			this.colCEsku.Name = "colCEsku";
			this.colCEsku.OptionsColumn.AllowEdit = false;
			this.colCEsku.OptionsFilter.AllowFilter = false;
			this.colCEsku.Visible = true;
			this.colCEsku.VisibleIndex = 0;
			// colCEStock
			this.colCEStock.Caption = "Stock";
			this.colCEStock.ColumnEdit = this.repositoryItemTxtCantidad;
			this.colCEStock.FieldName = "stock";
			this.colCEStock.Name = "colCEStock";
			this.colCEStock.OptionsColumn.AllowEdit = false;
			this.colCEStock.OptionsFilter.AllowFilter = false;
			this.colCEStock.Visible = true;
			this.colCEStock.VisibleIndex = 2;
			// grdArtcomponer
			this.grdArtcomponer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.grdArtcomponer.DataSource = this.artComponerBindingSource;
			gridLevelNode1.LevelTemplate = this.gridViewPartesCompuesto;
			gridLevelNode1.RelationName = "compuestoDe";
			this.grdArtcomponer.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.grdArtcomponer.Location = new System.Drawing.Point(170, 217);
			this.grdArtcomponer.MainView = this.gridViewArtcomponer;
			this.grdArtcomponer.Name = "grdArtcomponer";
			this.grdArtcomponer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtnEliminar,
            this.rpTextCantidad,
            this.repositoryItemTxtCantidad});
			this.grdArtcomponer.Size = new System.Drawing.Size(624, 134);
			this.grdArtcomponer.TabIndex = 8;
			this.grdArtcomponer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArtcomponer,
            this.gridViewPartesCompuesto});
			// artComponerBindingSource
			this.artComponerBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.ArtComponer);
			// gridViewArtcomponer
			this.gridViewArtcomponer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcdCantidadRequerida,
            this.colEliminar,
            this.gcdSku,
            this.gcdNombre});
			this.gridViewArtcomponer.GridControl = this.grdArtcomponer;
			this.gridViewArtcomponer.Name = "gridViewArtcomponer";
			this.gridViewArtcomponer.OptionsDetail.ShowDetailTabs = false;
			this.gridViewArtcomponer.OptionsDetail.SmartDetailHeight = true;
			this.gridViewArtcomponer.OptionsView.ShowGroupPanel = false;
			this.gridViewArtcomponer.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewArtcomponer_MasterRowGetRelationName);
			this.gridViewArtcomponer.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewArtcomponer_InvalidRowException);
			this.gridViewArtcomponer.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewArtcomponer_ValidateRow);
			// gcdCantidadRequerida
			this.gcdCantidadRequerida.Caption = "Cantidad Requerida";
			this.gcdCantidadRequerida.ColumnEdit = this.repositoryItemTxtCantidad;
			this.gcdCantidadRequerida.FieldName = "CantidadRequerida";
			this.gcdCantidadRequerida.Name = "gcdCantidadRequerida";
			this.gcdCantidadRequerida.OptionsFilter.AllowFilter = false;
			this.gcdCantidadRequerida.Visible = true;
			this.gcdCantidadRequerida.VisibleIndex = 2;
			this.gcdCantidadRequerida.Width = 125;
			// colEliminar
			this.colEliminar.Caption = "Eliminar";
			this.colEliminar.ColumnEdit = this.rpbtnEliminar;
			this.colEliminar.Name = "colEliminar";
			this.colEliminar.OptionsFilter.AllowFilter = false;
			this.colEliminar.Visible = true;
			this.colEliminar.VisibleIndex = 3;
			this.colEliminar.Width = 47;
			// rpbtnEliminar
			this.rpbtnEliminar.AutoHeight = false;
			this.rpbtnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.rpbtnEliminar.Name = "rpbtnEliminar";
			this.rpbtnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.rpbtnEliminar.Click += new System.EventHandler(this.rpbtnEliminar_Click);
			// gcdSku
			this.gcdSku.Caption = "SKU";
			this.gcdSku.FieldName = "sku";
			this.gcdSku.Name = "gcdSku";
			this.gcdSku.OptionsColumn.AllowEdit = false;
			this.gcdSku.OptionsColumn.ReadOnly = true;
			this.gcdSku.OptionsFilter.AllowFilter = false;
			this.gcdSku.Visible = true;
			this.gcdSku.VisibleIndex = 0;
			this.gcdSku.Width = 156;
			// gcdNombre
			this.gcdNombre.Caption = "Nombre";
			this.gcdNombre.FieldName = "ArtNombre";
			this.gcdNombre.Name = "gcdNombre";
			this.gcdNombre.OptionsColumn.AllowEdit = false;
			this.gcdNombre.OptionsColumn.ReadOnly = true;
			this.gcdNombre.OptionsFilter.AllowFilter = false;
			this.gcdNombre.Visible = true;
			this.gcdNombre.VisibleIndex = 1;
			this.gcdNombre.Width = 278;
			// rpTextCantidad
			this.rpTextCantidad.AutoHeight = false;
			this.rpTextCantidad.Name = "rpTextCantidad";
			// panelControl1
			this.panelControl1.Controls.Add(this.btnAnular);
			this.panelControl1.Controls.Add(this.btnComponer);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(830, 74);
			this.panelControl1.TabIndex = 10;
			// btnAnular
			this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnular.Image = global::PuntoVentas.Inventario.Properties.Resources._27_Anular;
			this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnAnular.Location = new System.Drawing.Point(764, 12);
			this.btnAnular.Name = "btnAnular";
			this.btnAnular.Size = new System.Drawing.Size(54, 54);
			this.btnAnular.TabIndex = 1;
			this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
			// btnComponer
			this.btnComponer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnComponer.Image = global::PuntoVentas.Inventario.Properties.Resources._45_Aceptar;
			this.btnComponer.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnComponer.Location = new System.Drawing.Point(704, 12);
			this.btnComponer.Name = "btnComponer";
			this.btnComponer.Size = new System.Drawing.Size(54, 54);
			this.btnComponer.TabIndex = 0;
			this.btnComponer.Click += new System.EventHandler(this.btnComponer_Click);
			// pnlContenedor
			this.pnlContenedor.Controls.Add(this.lblArticulosSeleccionados);
			this.pnlContenedor.Controls.Add(this.lblTextArticulosDisponibles);
			this.pnlContenedor.Controls.Add(this.lblColor);
			this.pnlContenedor.Controls.Add(this.lblTalla);
			this.pnlContenedor.Controls.Add(this.grdArtcomponer);
			this.pnlContenedor.Controls.Add(this.grdComposicion);
			this.pnlContenedor.Controls.Add(this.srhArticulo);
			this.pnlContenedor.Controls.Add(this.lkeColor);
			this.pnlContenedor.Controls.Add(this.lkeTalla);
			this.pnlContenedor.Controls.Add(this.lstBodega);
			this.pnlContenedor.Controls.Add(this.srhBodega);
			this.pnlContenedor.Location = new System.Drawing.Point(7, 80);
			this.pnlContenedor.Name = "pnlContenedor";
			this.pnlContenedor.Size = new System.Drawing.Size(818, 382);
			this.pnlContenedor.TabIndex = 12;
			// lblArticulosSeleccionados
			this.lblArticulosSeleccionados.Location = new System.Drawing.Point(170, 198);
			this.lblArticulosSeleccionados.Name = "lblArticulosSeleccionados";
			this.lblArticulosSeleccionados.Size = new System.Drawing.Size(63, 13);
			this.lblArticulosSeleccionados.TabIndex = 11;
			this.lblArticulosSeleccionados.Text = "labelControl1";
			// lblTextArticulosDisponibles
			this.lblTextArticulosDisponibles.Location = new System.Drawing.Point(170, 34);
			this.lblTextArticulosDisponibles.Name = "lblTextArticulosDisponibles";
			this.lblTextArticulosDisponibles.Size = new System.Drawing.Size(63, 13);
			this.lblTextArticulosDisponibles.TabIndex = 11;
			this.lblTextArticulosDisponibles.Text = "labelControl1";
			// lblColor
			this.lblColor.Location = new System.Drawing.Point(338, 11);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(25, 13);
			this.lblColor.TabIndex = 10;
			this.lblColor.Text = "Color";
			// lblTalla
			this.lblTalla.Location = new System.Drawing.Point(170, 11);
			this.lblTalla.Name = "lblTalla";
			this.lblTalla.Size = new System.Drawing.Size(22, 13);
			this.lblTalla.TabIndex = 9;
			this.lblTalla.Text = "Talla";
			// grdComposicion
			this.grdComposicion.DataSource = this.invarticuloBindingSource;
			this.grdComposicion.Location = new System.Drawing.Point(170, 53);
			this.grdComposicion.MainView = this.gridViewCompuesto;
			this.grdComposicion.Name = "grdComposicion";
			this.grdComposicion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorybtnMover});
			this.grdComposicion.Size = new System.Drawing.Size(624, 139);
			this.grdComposicion.TabIndex = 7;
			this.grdComposicion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompuesto});
			// invarticuloBindingSource
			this.invarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_articulo);
			// gridViewCompuesto
			this.gridViewCompuesto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMover,
            this.colSku,
            this.colDescripcion});
			this.gridViewCompuesto.GridControl = this.grdComposicion;
			this.gridViewCompuesto.Name = "gridViewCompuesto";
			this.gridViewCompuesto.OptionsView.ShowGroupPanel = false;
			// colMover
			this.colMover.Caption = "Mover";
			this.colMover.ColumnEdit = this.repositorybtnMover;
			this.colMover.Name = "colMover";
			this.colMover.OptionsFilter.AllowFilter = false;
			this.colMover.Visible = true;
			this.colMover.VisibleIndex = 2;
			this.colMover.Width = 84;
			// repositorybtnMover
			this.repositorybtnMover.AutoHeight = false;
			this.repositorybtnMover.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._63_ingresarDatos, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.repositorybtnMover.Name = "repositorybtnMover";
			this.repositorybtnMover.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositorybtnMover.Click += new System.EventHandler(this.repositorybtnMover_Click);
			// colSku
			this.colSku.Caption = "SKU";
			this.colSku.FieldName = "art_sku_cod";
			this.colSku.Name = "colSku";
			this.colSku.OptionsColumn.AllowEdit = false;
			this.colSku.OptionsFilter.AllowFilter = false;
			this.colSku.Visible = true;
			this.colSku.VisibleIndex = 0;
			this.colSku.Width = 314;
			// colDescripcion
			this.colDescripcion.Caption = "Nombre";
			this.colDescripcion.FieldName = "art_nombre_nbr";
			this.colDescripcion.Name = "colDescripcion";
			this.colDescripcion.OptionsColumn.AllowEdit = false;
			this.colDescripcion.OptionsFilter.AllowFilter = false;
			this.colDescripcion.Visible = true;
			this.colDescripcion.VisibleIndex = 1;
			this.colDescripcion.Width = 680;
			// srhArticulo
			this.srhArticulo.Location = new System.Drawing.Point(537, 8);
			this.srhArticulo.Name = "srhArticulo";
			this.srhArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
			this.srhArticulo.Size = new System.Drawing.Size(255, 20);
			this.srhArticulo.TabIndex = 6;
			this.srhArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhArticulo_KeyPress);
			// lkeColor
			this.lkeColor.Location = new System.Drawing.Point(369, 8);
			this.lkeColor.Name = "lkeColor";
			this.lkeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkeColor.Properties.DataSource = this.invcolorBindingSource;
			this.lkeColor.Properties.DisplayMember = "clr_nombre_nbr";
			this.lkeColor.Properties.NullText = "";
			this.lkeColor.Properties.ValueMember = "clr_id_idt";
			this.lkeColor.Properties.View = this.gridViewColor;
			this.lkeColor.Size = new System.Drawing.Size(120, 20);
			this.lkeColor.TabIndex = 5;
			this.lkeColor.EditValueChanged += new System.EventHandler(this.lkeColor_EditValueChanged);
			// invcolorBindingSource
			this.invcolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_color);
			// gridViewColor
			this.gridViewColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColor});
			this.gridViewColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewColor.Name = "gridViewColor";
			this.gridViewColor.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewColor.OptionsCustomization.AllowFilter = false;
			this.gridViewColor.OptionsCustomization.AllowGroup = false;
			this.gridViewColor.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewColor.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewColor.OptionsView.ShowGroupPanel = false;
			// colColor
			this.colColor.Caption = "Color";
			this.colColor.FieldName = "clr_nombre_nbr";
			this.colColor.Name = "colColor";
			this.colColor.Visible = true;
			this.colColor.VisibleIndex = 0;
			// lkeTalla
			this.lkeTalla.Location = new System.Drawing.Point(198, 8);
			this.lkeTalla.Name = "lkeTalla";
			this.lkeTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkeTalla.Properties.DataSource = this.invtallaBindingSource;
			this.lkeTalla.Properties.DisplayMember = "tll_nombre_nbr";
			this.lkeTalla.Properties.NullText = "";
			this.lkeTalla.Properties.ValueMember = "tll_id_idt";
			this.lkeTalla.Properties.View = this.gridViewTalla;
			this.lkeTalla.Size = new System.Drawing.Size(120, 20);
			this.lkeTalla.TabIndex = 4;
			this.lkeTalla.EditValueChanged += new System.EventHandler(this.lkeColor_EditValueChanged);
			// invtallaBindingSource
			this.invtallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_talla);
			// gridViewTalla
			this.gridViewTalla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTallas});
			this.gridViewTalla.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewTalla.Name = "gridViewTalla";
			this.gridViewTalla.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewTalla.OptionsCustomization.AllowFilter = false;
			this.gridViewTalla.OptionsCustomization.AllowGroup = false;
			this.gridViewTalla.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewTalla.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewTalla.OptionsView.ShowGroupPanel = false;
			// colTallas
			this.colTallas.Caption = "Tallas";
			this.colTallas.FieldName = "tll_nombre_nbr";
			this.colTallas.Name = "colTallas";
			this.colTallas.Visible = true;
			this.colTallas.VisibleIndex = 0;
			// lstBodega
			this.lstBodega.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left))));
			this.lstBodega.DataSource = this.invbodegaBindingSource;
			this.lstBodega.DisplayMember = "bod_descripcion_dsc";
			this.lstBodega.Location = new System.Drawing.Point(9, 34);
			this.lstBodega.Name = "lstBodega";
			this.lstBodega.Size = new System.Drawing.Size(135, 317);
			this.lstBodega.TabIndex = 1;
			this.lstBodega.ValueMember = "bod_id_idt";
			this.lstBodega.SelectedValueChanged += new System.EventHandler(this.lstBodega_SelectedValueChanged);
			// invbodegaBindingSource
			this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
			// srhBodega
			this.srhBodega.Location = new System.Drawing.Point(9, 8);
			this.srhBodega.Name = "srhBodega";
			this.srhBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
			this.srhBodega.Size = new System.Drawing.Size(135, 20);
			this.srhBodega.TabIndex = 0;
			this.srhBodega.EditValueChanged += new System.EventHandler(this.srhBodega_EditValueChanged);
			// FrmComponeArticulos
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(830, 474);
			this.Controls.Add(this.pnlContenedor);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmComponeArticulos";
			this.Text = "FrmComponeArticulos";
			this.Resize += new System.EventHandler(this.FrmComponeArticulos_Resize);
			((System.ComponentModel.ISupportInitialize)(this.gridViewPartesCompuesto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdArtcomponer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.artComponerBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewArtcomponer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpTextCantidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlContenedor)).EndInit();
			this.pnlContenedor.ResumeLayout(false);
			this.pnlContenedor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdComposicion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCompuesto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositorybtnMover)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTalla)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstBodega)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.srhBodega.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnComponer;
		private DevExpress.XtraEditors.PanelControl pnlContenedor;
		private DevExpress.XtraGrid.GridControl grdArtcomponer;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPartesCompuesto;
		private DevExpress.XtraGrid.Columns.GridColumn colCERequiere;
		private DevExpress.XtraGrid.Columns.GridColumn colCEPadreCant;
		private DevExpress.XtraGrid.Columns.GridColumn colCEPadren;
		private DevExpress.XtraGrid.Columns.GridColumn colCEsku;
		private DevExpress.XtraGrid.Columns.GridColumn colCEStock;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewArtcomponer;
		private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtnEliminar;
		private DevExpress.XtraGrid.Columns.GridColumn gcdSku;
		private DevExpress.XtraGrid.Columns.GridColumn gcdNombre;
		private DevExpress.XtraGrid.GridControl grdComposicion;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompuesto;
		private DevExpress.XtraGrid.Columns.GridColumn colMover;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositorybtnMover;
		private DevExpress.XtraGrid.Columns.GridColumn colSku;
		private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
		private DevExpress.XtraEditors.SearchControl srhArticulo;
		private DevExpress.XtraEditors.GridLookUpEdit lkeColor;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewColor;
		private DevExpress.XtraGrid.Columns.GridColumn colColor;
		private DevExpress.XtraEditors.GridLookUpEdit lkeTalla;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTalla;
		private DevExpress.XtraGrid.Columns.GridColumn colTallas;
		private DevExpress.XtraEditors.ListBoxControl lstBodega;
		private DevExpress.XtraEditors.SearchControl srhBodega;
		private System.Windows.Forms.BindingSource invbodegaBindingSource;
		private System.Windows.Forms.BindingSource invcolorBindingSource;
		private System.Windows.Forms.BindingSource invtallaBindingSource;
		private System.Windows.Forms.BindingSource invarticuloBindingSource;
		private DevExpress.XtraEditors.LabelControl lblTalla;
		private DevExpress.XtraEditors.LabelControl lblColor;
		private System.Windows.Forms.BindingSource artComponerBindingSource;
		private DevExpress.XtraEditors.SimpleButton btnAnular;
		private DevExpress.XtraGrid.Columns.GridColumn gcdCantidadRequerida;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpTextCantidad;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
		private DevExpress.XtraEditors.LabelControl lblArticulosSeleccionados;
		private DevExpress.XtraEditors.LabelControl lblTextArticulosDisponibles;
	}
}
