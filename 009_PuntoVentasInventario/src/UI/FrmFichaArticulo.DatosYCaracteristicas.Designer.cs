namespace PuntoVentas.Inventario.UI
{
    partial class FrmFichaArticulo
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnEliminarProveedor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.btnEliminarProveedor.Name = "btnEliminarProveedor";
            this.btnEliminarProveedor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarProveedor.Click += new System.EventHandler(this.btnEliminarProveedor_Click);
            // 
            // edtNombreArticulo
            // 
            this.edtNombreArticulo.Location = new System.Drawing.Point(81, 26);
            this.edtNombreArticulo.Name = "edtNombreArticulo";
            this.edtNombreArticulo.Properties.MaxLength = 200;
            this.edtNombreArticulo.Size = new System.Drawing.Size(463, 20);
            this.edtNombreArticulo.TabIndex = 3;
            this.edtNombreArticulo.EditValueChanged += new System.EventHandler(this.memDescripcionArticulo_EditValueChanged);
            // 
            // lblNombreArticulo
            // 
            this.lblNombreArticulo.Location = new System.Drawing.Point(37, 28);
            this.lblNombreArticulo.Name = "lblNombreArticulo";
            this.lblNombreArticulo.Size = new System.Drawing.Size(37, 13);
            this.lblNombreArticulo.TabIndex = 36;
            this.lblNombreArticulo.Text = "Nombre";
            // 
            // lblArtProv
            // 
            this.lblArtProv.Location = new System.Drawing.Point(15, 190);
            this.lblArtProv.Name = "lblArtProv";
            this.lblArtProv.Size = new System.Drawing.Size(59, 13);
            this.lblArtProv.TabIndex = 28;
            this.lblArtProv.Text = "Prov   eedor";
            // 
            // memDescripcionArticulo
            // 
            this.memDescripcionArticulo.Location = new System.Drawing.Point(81, 123);
            this.memDescripcionArticulo.Name = "memDescripcionArticulo";
            this.memDescripcionArticulo.Properties.MaxLength = 300;
            this.memDescripcionArticulo.Size = new System.Drawing.Size(463, 52);
            this.memDescripcionArticulo.TabIndex = 30;
            this.memDescripcionArticulo.ToolTip = "Descripción del artículo";
            // 
            // lblArtDesc
            // 
            this.lblArtDesc.Location = new System.Drawing.Point(20, 124);
            this.lblArtDesc.Name = "lblArtDesc";
            this.lblArtDesc.Size = new System.Drawing.Size(54, 13);
            this.lblArtDesc.TabIndex = 24;
            this.lblArtDesc.Text = "Descripción";
            // 
            // btnEliminaImagen
            // 
            this.btnEliminaImagen.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnEliminaImagen.Appearance.Options.UseBackColor = true;
            this.btnEliminaImagen.Image = PuntoVentas.Inventario.Properties.Resources._40_EliminarRegistro;
            this.btnEliminaImagen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminaImagen.Location = new System.Drawing.Point(658, 182);
            this.btnEliminaImagen.Name = "btnEliminaImagen";
            this.btnEliminaImagen.Size = new System.Drawing.Size(20, 20);
            this.btnEliminaImagen.TabIndex = 32;
            this.btnEliminaImagen.ToolTip = "Borrar imagen";
            this.btnEliminaImagen.Click += new System.EventHandler(this.btnEliminaImagen_Click);
            // 
            // btnAgregaImagen
            // 
            this.btnAgregaImagen.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregaImagen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaImagen.Location = new System.Drawing.Point(621, 182);
            this.btnAgregaImagen.Name = "btnAgregaImagen";
            this.btnAgregaImagen.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaImagen.TabIndex = 31;
            this.btnAgregaImagen.ToolTip = "Agregar imagen";
            this.btnAgregaImagen.Click += new System.EventHandler(this.btnAgregaImagen_Click);
            // 
            // imgImagenArticulo
            // 
            this.imgImagenArticulo.AnimationTime = 600;
            this.imgImagenArticulo.CurrentImageIndex = -1;
            this.imgImagenArticulo.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.imgImagenArticulo.Location = new System.Drawing.Point(574, 25);
            this.imgImagenArticulo.Name = "imgImagenArticulo";
            this.imgImagenArticulo.Size = new System.Drawing.Size(150, 150);
            this.imgImagenArticulo.TabIndex = 1000;
            this.imgImagenArticulo.ToolTip = "Imágenes del producto";
            this.imgImagenArticulo.UseDisabledStatePainter = true;
            // 
            // edtCodigoArticulo4
            // 
            this.edtCodigoArticulo4.Location = new System.Drawing.Point(344, 91);
            this.edtCodigoArticulo4.Name = "edtCodigoArticulo4";
            this.edtCodigoArticulo4.Properties.MaxLength = 100;
            this.edtCodigoArticulo4.Size = new System.Drawing.Size(200, 20);
            this.edtCodigoArticulo4.TabIndex = 27;
            this.edtCodigoArticulo4.ToolTip = "Código 4 del artículo";
            // 
            // edtCodigoArticulo3
            // 
            this.edtCodigoArticulo3.Location = new System.Drawing.Point(344, 59);
            this.edtCodigoArticulo3.Name = "edtCodigoArticulo3";
            this.edtCodigoArticulo3.Properties.MaxLength = 100;
            this.edtCodigoArticulo3.Size = new System.Drawing.Size(200, 20);
            this.edtCodigoArticulo3.TabIndex = 26;
            this.edtCodigoArticulo3.ToolTip = "Código 3 del artículo";
            // 
            // edtCodigoArticulo2
            // 
            this.edtCodigoArticulo2.Location = new System.Drawing.Point(81, 91);
            this.edtCodigoArticulo2.Name = "edtCodigoArticulo2";
            this.edtCodigoArticulo2.Properties.MaxLength = 100;
            this.edtCodigoArticulo2.Size = new System.Drawing.Size(204, 20);
            this.edtCodigoArticulo2.TabIndex = 25;
            this.edtCodigoArticulo2.ToolTip = "Código 2 del artículo";
            // 
            // edtSKU
            // 
            this.edtSKU.Location = new System.Drawing.Point(81, 59);
            this.edtSKU.Name = "edtSKU";
            this.edtSKU.Properties.MaxLength = 100;
            this.edtSKU.Size = new System.Drawing.Size(204, 20);
            this.edtSKU.TabIndex = 23;
            this.edtSKU.ToolTip = "Código principal del artículo";
            // 
            // lblCodArt4
            // 
            this.lblCodArt4.Location = new System.Drawing.Point(296, 93);
            this.lblCodArt4.Name = "lblCodArt4";
            this.lblCodArt4.Size = new System.Drawing.Size(42, 13);
            this.lblCodArt4.TabIndex = 22;
            this.lblCodArt4.Text = "Código 4";
            // 
            // lblCodArt3
            // 
            this.lblCodArt3.Location = new System.Drawing.Point(296, 62);
            this.lblCodArt3.Name = "lblCodArt3";
            this.lblCodArt3.Size = new System.Drawing.Size(42, 13);
            this.lblCodArt3.TabIndex = 21;
            this.lblCodArt3.Text = "Código 3";
            // 
            // lblCodArt2
            // 
            this.lblCodArt2.Location = new System.Drawing.Point(33, 90);
            this.lblCodArt2.Name = "lblCodArt2";
            this.lblCodArt2.Size = new System.Drawing.Size(42, 13);
            this.lblCodArt2.TabIndex = 20;
            this.lblCodArt2.Text = "Código 2";
            // 
            // lblCodArt1
            // 
            this.lblCodArt1.Location = new System.Drawing.Point(25, 62);
            this.lblCodArt1.Name = "lblCodArt1";
            this.lblCodArt1.Size = new System.Drawing.Size(48, 13);
            this.lblCodArt1.TabIndex = 19;
            this.lblCodArt1.Text = "C     ódigo";
            // 
            // tabCaracteristicas
            // 
            this.tabCaracteristicas.Controls.Add(this.lblArtObs);
            this.tabCaracteristicas.Controls.Add(this.memObservacionesArticulo);
            this.tabCaracteristicas.Controls.Add(this.btnAgregaStockBodega);
            this.tabCaracteristicas.Controls.Add(this.grdStockBodega);
            this.tabCaracteristicas.Controls.Add(this.chkActualizaExistencia);
            this.tabCaracteristicas.Controls.Add(this.lblArtUniMed);
            this.tabCaracteristicas.Controls.Add(this.clpColorArticulo);
            this.tabCaracteristicas.Controls.Add(this.lblColor);
            this.tabCaracteristicas.Controls.Add(this.lblArtTalla);
            this.tabCaracteristicas.Controls.Add(this.cmbTallaArticulo);
            this.tabCaracteristicas.Controls.Add(this.cmbUnidadMedida);
            this.tabCaracteristicas.Name = "tabCaracteristicas";
            this.tabCaracteristicas.Size = new System.Drawing.Size(749, 271);
            this.tabCaracteristicas.Text = "Carateristicas";
            // 
            // lblArtObs
            // 
            this.lblArtObs.Location = new System.Drawing.Point(37, 192);
            this.lblArtObs.Name = "lblArtObs";
            this.lblArtObs.Size = new System.Drawing.Size(71, 13);
            this.lblArtObs.TabIndex = 49;
            this.lblArtObs.Text = "Observaciones";
            // 
            // memObservacionesArticulo
            // 
            this.memObservacionesArticulo.Location = new System.Drawing.Point(113, 191);
            this.memObservacionesArticulo.Name = "memObservacionesArticulo";
            this.memObservacionesArticulo.Properties.MaxLength = 300;
            this.memObservacionesArticulo.Size = new System.Drawing.Size(575, 77);
            this.memObservacionesArticulo.TabIndex = 6;
            // 
            // btnAgregaStockBodega
            // 
            this.btnAgregaStockBodega.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregaStockBodega.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaStockBodega.Location = new System.Drawing.Point(693, 85);
            this.btnAgregaStockBodega.Name = "btnAgregaStockBodega";
            this.btnAgregaStockBodega.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaStockBodega.TabIndex = 5;
            this.btnAgregaStockBodega.Click += new System.EventHandler(this.btnAgregaStockBodega_Click);
            // 
            // grdStockBodega
            // 
            this.grdStockBodega.DataSource = this.invstockarticulobodegaBindingSource;
            this.grdStockBodega.Location = new System.Drawing.Point(51, 85);
            this.grdStockBodega.MainView = this.viewStockBodega;
            this.grdStockBodega.Name = "grdStockBodega";
            this.grdStockBodega.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminaStockBodega,
            this.cmbUbicacion,
            this.cmbBodega,
            this.repositoryItemTxtStock,
            this.repositoryItemTxtCantApartados,
            this.repositoryItemTxtCantPrefactura});
            this.grdStockBodega.Size = new System.Drawing.Size(638, 92);
            this.grdStockBodega.TabIndex = 45;
            this.toolTip1.SetToolTip(this.grdStockBodega, "Datos del stock del artículo");
            this.grdStockBodega.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStockBodega});
            this.invstockarticulobodegaBindingSource.CurrentChanged += new System.EventHandler(this.invstockarticulobodegaBindingSource_CurrentChanged);
            // 
            // viewStockBodega
            // 
            this.viewStockBodega.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBodCaract,
            this.colUbiCaract,
            this.colStockCaract,
            this.colApartCaract,
            this.colPrefCaract,
            this.colElimCaract});
            this.viewStockBodega.GridControl = this.grdStockBodega;
            this.viewStockBodega.Name = "viewStockBodega";
            this.viewStockBodega.OptionsMenu.EnableColumnMenu = false;
            this.viewStockBodega.OptionsNavigation.AutoFocusNewRow = true;
            this.viewStockBodega.OptionsView.ShowGroupPanel = false;
            this.viewStockBodega.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewStockBodega_ValidateRow);
            // 
            // colBodCaract
            // 
            this.colBodCaract.Caption = "Bodega";
            this.colBodCaract.ColumnEdit = this.cmbBodega;
            this.colBodCaract.FieldName = "bod_id_idt";
            this.colBodCaract.Name = "colBodCaract";
            this.colBodCaract.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBodCaract.OptionsColumn.AllowMove = false;
            this.colBodCaract.OptionsFilter.AllowAutoFilter = false;
            this.colBodCaract.OptionsFilter.AllowFilter = false;
            this.colBodCaract.ToolTip = "Bodega";
            this.colBodCaract.Visible = true;
            this.colBodCaract.VisibleIndex = 0;
            this.colBodCaract.Width = 116;
            // 
            // cmbBodega
            // 
            this.cmbBodega.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbBodega.AutoHeight = false;
            this.cmbBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBodega.DataSource = this.invbodegaBindingSource;
            this.cmbBodega.DisplayMember = "bod_descripcion_dsc";
            this.cmbBodega.Name = "cmbBodega";
            this.cmbBodega.NullText = "";
            this.cmbBodega.ValueMember = "bod_id_idt";
            this.cmbBodega.View = this.viewBodega;
            this.cmbBodega.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbBodega_EditValueChanging);
            // 
            // viewBodega
            // 
            this.viewBodega.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26});
            this.viewBodega.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBodega.Name = "viewBodega";
            this.viewBodega.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBodega.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Bodega";
            this.gridColumn26.FieldName = "bod_descripcion_dsc";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.AllowFocus = false;
            this.gridColumn26.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.AllowMove = false;
            this.gridColumn26.OptionsColumn.AllowSize = false;
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            // 
            // colUbiCaract
            // 
            this.colUbiCaract.Caption = "Ubicación";
            this.colUbiCaract.ColumnEdit = this.cmbUbicacion;
            this.colUbiCaract.FieldName = "ubi_id_idt";
            this.colUbiCaract.Name = "colUbiCaract";
            this.colUbiCaract.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUbiCaract.OptionsColumn.AllowMove = false;
            this.colUbiCaract.OptionsFilter.AllowAutoFilter = false;
            this.colUbiCaract.OptionsFilter.AllowFilter = false;
            this.colUbiCaract.ToolTip = "Ubicación";
            this.colUbiCaract.Visible = true;
            this.colUbiCaract.VisibleIndex = 1;
            this.colUbiCaract.Width = 117;
            // 
            // cmbUbicacion
            // 
            this.cmbUbicacion.AutoHeight = false;
            this.cmbUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUbicacion.DisplayMember = "ubi_descripcion_dsc";
            this.cmbUbicacion.Name = "cmbUbicacion";
            this.cmbUbicacion.NullText = "";
            this.cmbUbicacion.ValueMember = "ubi_id_idt";
            this.cmbUbicacion.View = this.viewUbicacion;
            // 
            // viewUbicacion
            // 
            this.viewUbicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25});
            this.viewUbicacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewUbicacion.Name = "viewUbicacion";
            this.viewUbicacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewUbicacion.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Ubicación";
            this.gridColumn25.FieldName = "ubi_descripcion_dsc";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowFocus = false;
            this.gridColumn25.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsColumn.AllowMove = false;
            this.gridColumn25.OptionsColumn.AllowSize = false;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            // 
            // colStockCaract
            // 
            this.colStockCaract.Caption = "Stock";
            this.colStockCaract.ColumnEdit = this.repositoryItemTxtStock;
            this.colStockCaract.FieldName = "sab_cantidad_stock_ctd";
            this.colStockCaract.MinWidth = 100;
            this.colStockCaract.Name = "colStockCaract";
            this.colStockCaract.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colStockCaract.OptionsColumn.AllowMove = false;
            this.colStockCaract.OptionsFilter.AllowAutoFilter = false;
            this.colStockCaract.OptionsFilter.AllowFilter = false;
            this.colStockCaract.ToolTip = "Stock actual";
            this.colStockCaract.Visible = true;
            this.colStockCaract.VisibleIndex = 2;
            this.colStockCaract.Width = 100;
            // 
            // repositoryItemTxtStock
            // 
            this.repositoryItemTxtStock.AutoHeight = false;
            this.repositoryItemTxtStock.Name = "repositoryItemTxtStock";
            // 
            // colApartCaract
            // 
            this.colApartCaract.Caption = "En Apartados";
            this.colApartCaract.ColumnEdit = this.repositoryItemTxtCantApartados;
            this.colApartCaract.FieldName = "sab_cantidad_apartado_ctd";
            this.colApartCaract.MinWidth = 100;
            this.colApartCaract.Name = "colApartCaract";
            this.colApartCaract.OptionsColumn.AllowEdit = false;
            this.colApartCaract.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colApartCaract.OptionsColumn.AllowMove = false;
            this.colApartCaract.OptionsFilter.AllowAutoFilter = false;
            this.colApartCaract.OptionsFilter.AllowFilter = false;
            this.colApartCaract.ToolTip = "En Apartados";
            this.colApartCaract.Visible = true;
            this.colApartCaract.VisibleIndex = 3;
            this.colApartCaract.Width = 100;
            // 
            // repositoryItemTxtCantApartados
            // 
            this.repositoryItemTxtCantApartados.AutoHeight = false;
            this.repositoryItemTxtCantApartados.Name = "repositoryItemTxtCantApartados";
            // 
            // colPrefCaract
            // 
            this.colPrefCaract.Caption = "En Prefactura";
            this.colPrefCaract.ColumnEdit = this.repositoryItemTxtCantPrefactura;
            this.colPrefCaract.FieldName = "sab_cantidad_prefactura_ctd";
            this.colPrefCaract.MinWidth = 100;
            this.colPrefCaract.Name = "colPrefCaract";
            this.colPrefCaract.OptionsColumn.AllowEdit = false;
            this.colPrefCaract.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrefCaract.OptionsColumn.AllowMove = false;
            this.colPrefCaract.OptionsFilter.AllowAutoFilter = false;
            this.colPrefCaract.OptionsFilter.AllowFilter = false;
            this.colPrefCaract.ToolTip = "En Prefacturas";
            this.colPrefCaract.Visible = true;
            this.colPrefCaract.VisibleIndex = 4;
            this.colPrefCaract.Width = 100;
            // 
            // repositoryItemTxtCantPrefactura
            // 
            this.repositoryItemTxtCantPrefactura.AutoHeight = false;
            this.repositoryItemTxtCantPrefactura.Name = "repositoryItemTxtCantPrefactura";
            // 
            // colElimCaract
            // 
            this.colElimCaract.Caption = " ";
            this.colElimCaract.ColumnEdit = this.btnEliminaStockBodega;
            this.colElimCaract.MaxWidth = 40;
            this.colElimCaract.MinWidth = 40;
            this.colElimCaract.Name = "colElimCaract";
            this.colElimCaract.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colElimCaract.OptionsColumn.AllowMove = false;
            this.colElimCaract.OptionsFilter.AllowFilter = false;
            this.colElimCaract.Visible = true;
            this.colElimCaract.VisibleIndex = 5;
            this.colElimCaract.Width = 40;
            // 
            // btnEliminaStockBodega
            // 
            this.btnEliminaStockBodega.AutoHeight = false;
            this.btnEliminaStockBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.btnEliminaStockBodega.Name = "btnEliminaStockBodega";
            this.btnEliminaStockBodega.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminaStockBodega.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminaStockBodega_ButtonClick);
            // 
            // chkActualizaExistencia
            // 
            this.chkActualizaExistencia.Location = new System.Drawing.Point(112, 61);
            this.chkActualizaExistencia.Name = "chkActualizaExistencia";
            this.chkActualizaExistencia.Properties.Caption = "Actualiza existencias";
            this.chkActualizaExistencia.Size = new System.Drawing.Size(140, 19);
            this.chkActualizaExistencia.TabIndex = 4;
            this.chkActualizaExistencia.ToolTip = "Actualizar la existencia del artículo con compras y ventas";
            // 
            // lblArtUniMed
            // 
            this.lblArtUniMed.Location = new System.Drawing.Point(393, 32);
            this.lblArtUniMed.Name = "lblArtUniMed";
            this.lblArtUniMed.Size = new System.Drawing.Size(85, 13);
            this.lblArtUniMed.TabIndex = 43;
            this.lblArtUniMed.Text = "Unidad de medida";
            // 
            // clpColorArticulo
            // 
            this.clpColorArticulo.Location = new System.Drawing.Point(487, 61);
            this.clpColorArticulo.MaximumSize = new System.Drawing.Size(250, 0);
            this.clpColorArticulo.Name = "clpColorArticulo";
            this.clpColorArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clpColorArticulo.Properties.DataSource = this.invcolorBindingSource;
            this.clpColorArticulo.Properties.DisplayMember = "clr_nombre_nbr";
            this.clpColorArticulo.Properties.NullText = "";
            this.clpColorArticulo.Properties.ValueMember = "clr_id_idt";
            this.clpColorArticulo.Properties.View = this.gridLookUpEdit1View;
            this.clpColorArticulo.Size = new System.Drawing.Size(200, 20);
            this.clpColorArticulo.TabIndex = 3;
            this.clpColorArticulo.ToolTip = "Color del artículo";
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "clr_nombre_nbr";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(456, 63);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(25, 13);
            this.lblColor.TabIndex = 38;
            this.lblColor.Text = "Color";
            // 
            // lblArtTalla
            // 
            this.lblArtTalla.Location = new System.Drawing.Point(83, 32);
            this.lblArtTalla.Name = "lblArtTalla";
            this.lblArtTalla.Size = new System.Drawing.Size(22, 13);
            this.lblArtTalla.TabIndex = 37;
            this.lblArtTalla.Text = "Talla";
            // 
            // cmbTallaArticulo
            // 
            this.cmbTallaArticulo.Location = new System.Drawing.Point(112, 29);
            this.cmbTallaArticulo.MaximumSize = new System.Drawing.Size(500, 0);
            this.cmbTallaArticulo.Name = "cmbTallaArticulo";
            this.cmbTallaArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTallaArticulo.Properties.DisplayMember = "tll_nombre_nbr";
            this.cmbTallaArticulo.Properties.NullText = "";
            this.cmbTallaArticulo.Properties.PopupSizeable = false;
            this.cmbTallaArticulo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTallaArticulo.Properties.ValueMember = "tll_id_idt";
            this.cmbTallaArticulo.Properties.View = this.viewTallas;
            this.cmbTallaArticulo.Size = new System.Drawing.Size(200, 20);
            this.cmbTallaArticulo.TabIndex = 1;
            this.cmbTallaArticulo.ToolTip = "Talla del artículo";
            // 
            // viewTallas
            // 
            this.viewTallas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23});
            this.viewTallas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTallas.Name = "viewTallas";
            this.viewTallas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTallas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Talla";
            this.gridColumn23.FieldName = "tll_nombre_nbr";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.AllowFocus = false;
            this.gridColumn23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowMove = false;
            this.gridColumn23.OptionsColumn.AllowSize = false;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            // 
            // cmbUnidadMedida
            // 
            this.cmbUnidadMedida.Location = new System.Drawing.Point(487, 29);
            this.cmbUnidadMedida.Name = "cmbUnidadMedida";
            this.cmbUnidadMedida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnidadMedida.Properties.DisplayMember = "ume_descripcion_dsc";
            this.cmbUnidadMedida.Properties.NullText = "";
            this.cmbUnidadMedida.Properties.PopupSizeable = false;
            this.cmbUnidadMedida.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbUnidadMedida.Properties.ValueMember = "ume_id_idt";
            this.cmbUnidadMedida.Properties.View = this.viewUnidadMedida;
            this.cmbUnidadMedida.Size = new System.Drawing.Size(200, 20);
            this.cmbUnidadMedida.TabIndex = 2;
            this.cmbUnidadMedida.ToolTip = "Unidad de medida del artículo";
            // 
            // viewUnidadMedida
            // 
            this.viewUnidadMedida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24});
            this.viewUnidadMedida.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewUnidadMedida.Name = "viewUnidadMedida";
            this.viewUnidadMedida.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewUnidadMedida.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Unidad Medida";
            this.gridColumn24.FieldName = "ume_descripcion_dsc";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.AllowFocus = false;
            this.gridColumn24.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn24.OptionsColumn.AllowMove = false;
            this.gridColumn24.OptionsColumn.AllowSize = false;
            this.gridColumn24.OptionsFilter.AllowFilter = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            // 
            // tabConfiguracion
            // 
            this.tabConfiguracion.Controls.Add(this.chkActualizaPrecio);
            this.tabConfiguracion.Controls.Add(this.edtCantidadReponer);
            this.tabConfiguracion.Controls.Add(this.lblCantidadReponer);
            this.tabConfiguracion.Controls.Add(this.edtPedidoMinimo);
            this.tabConfiguracion.Controls.Add(this.lblPedidoMinimo);
            this.tabConfiguracion.Controls.Add(this.chkArticuloPresentacion);
            this.tabConfiguracion.Controls.Add(this.chkArticuloCompuesto);
            this.tabConfiguracion.Controls.Add(this.chkEstadoArticulo);
            this.tabConfiguracion.Controls.Add(this.btnAgregarImpuesto);
            this.tabConfiguracion.Controls.Add(this.grdImpuestos);
            this.tabConfiguracion.Controls.Add(this.chkUtilizaNumeroSerie);
            this.tabConfiguracion.Controls.Add(this.chkVentaAlPeso);
            this.tabConfiguracion.Controls.Add(this.chkControlLotes);
            this.tabConfiguracion.Controls.Add(this.chkArticuloPromocion);
            this.tabConfiguracion.Controls.Add(this.edMaximoDescuento);
            this.tabConfiguracion.Controls.Add(this.chkGravado);
            this.tabConfiguracion.Controls.Add(this.edtCostoPromedio);
            this.tabConfiguracion.Controls.Add(this.edtPrecioCompraArticulo);
            this.tabConfiguracion.Controls.Add(this.dtpFechaUltimaCompraArticulo);
            this.tabConfiguracion.Controls.Add(this.lblArtCostProm);
            this.tabConfiguracion.Controls.Add(this.lblArtPreComp);
            this.tabConfiguracion.Controls.Add(this.lblArtDescMax);
            this.tabConfiguracion.Controls.Add(this.lblArtUltComp);
            this.tabConfiguracion.Name = "tabConfiguracion";
            this.tabConfiguracion.Size = new System.Drawing.Size(749, 271);
            this.tabConfiguracion.Text = "Configuracion";
            // 
            // chkActualizaPrecio
            // 
            this.chkActualizaPrecio.Location = new System.Drawing.Point(560, 91);
            this.chkActualizaPrecio.Name = "chkActualizaPrecio";
            this.chkActualizaPrecio.Properties.Caption = "Siempre actualiza precio compra";
            this.chkActualizaPrecio.Size = new System.Drawing.Size(177, 19);
            this.chkActualizaPrecio.TabIndex = 54;
            // 
            // edtCantidadReponer
            // 
            this.edtCantidadReponer.Location = new System.Drawing.Point(560, 157);
            this.edtCantidadReponer.Name = "edtCantidadReponer";
            this.edtCantidadReponer.Size = new System.Drawing.Size(100, 20);
            this.edtCantidadReponer.TabIndex = 53;
            // 
            // lblCantidadReponer
            // 
            this.lblCantidadReponer.Location = new System.Drawing.Point(415, 159);
            this.lblCantidadReponer.Name = "lblCantidadReponer";
            this.lblCantidadReponer.Size = new System.Drawing.Size(129, 13);
            this.lblCantidadReponer.TabIndex = 52;
            this.lblCantidadReponer.Text = "label                      Control2";
            // 
            // edtPedidoMinimo
            // 
            this.edtPedidoMinimo.Location = new System.Drawing.Point(150, 157);
            this.edtPedidoMinimo.Name = "edtPedidoMinimo";
            this.edtPedidoMinimo.Size = new System.Drawing.Size(100, 20);
            this.edtPedidoMinimo.TabIndex = 53;
            // 
            // lblPedidoMinimo
            // 
            this.lblPedidoMinimo.Location = new System.Drawing.Point(33, 160);
            this.lblPedidoMinimo.Name = "lblPedidoMinimo";
            this.lblPedidoMinimo.Size = new System.Drawing.Size(105, 13);
            this.lblPedidoMinimo.TabIndex = 52;
            this.lblPedidoMinimo.Text = "label              Control2";
            // 
            // chkArticuloPresentacion
            // 
            this.chkArticuloPresentacion.Location = new System.Drawing.Point(560, 27);
            this.chkArticuloPresentacion.Name = "chkArticuloPresentacion";
            this.chkArticuloPresentacion.Properties.Caption = "checkEdit1";
            this.chkArticuloPresentacion.Size = new System.Drawing.Size(151, 19);
            this.chkArticuloPresentacion.TabIndex = 51;
            this.chkArticuloPresentacion.CheckedChanged += new System.EventHandler(this.chkArticuloPresentacion_CheckedChanged);
            this.chkArticuloPresentacion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkArticuloPresentacion_EditValueChanging);
            // 
            // chkArticuloCompuesto
            // 
            this.chkArticuloCompuesto.Location = new System.Drawing.Point(398, 123);
            this.chkArticuloCompuesto.Name = "chkArticuloCompuesto";
            this.chkArticuloCompuesto.Properties.Caption = "checkEdit1";
            this.chkArticuloCompuesto.Size = new System.Drawing.Size(151, 19);
            this.chkArticuloCompuesto.TabIndex = 51;
            this.chkArticuloCompuesto.CheckedChanged += new System.EventHandler(this.chkArticuloCompuesto_CheckedChanged);
            // 
            // chkEstadoArticulo
            // 
            this.chkEstadoArticulo.Location = new System.Drawing.Point(398, 27);
            this.chkEstadoArticulo.Name = "chkEstadoArticulo";
            this.chkEstadoArticulo.Properties.Caption = "Utiliza Series";
            this.chkEstadoArticulo.Size = new System.Drawing.Size(151, 19);
            this.chkEstadoArticulo.TabIndex = 50;
            this.chkEstadoArticulo.CheckedChanged += new System.EventHandler(this.chkEstadoArticulo_CheckedChanged);
            // 
            // btnAgregarImpuesto
            // 
            this.btnAgregarImpuesto.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregarImpuesto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarImpuesto.Location = new System.Drawing.Point(667, 189);
            this.btnAgregarImpuesto.Name = "btnAgregarImpuesto";
            this.btnAgregarImpuesto.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarImpuesto.TabIndex = 10;
            this.btnAgregarImpuesto.Visible = false;
            this.btnAgregarImpuesto.Click += new System.EventHandler(this.btnAgregarImpuesto_Click);
            // 
            // grdImpuestos
            // 
            this.grdImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdImpuestos.DataSource = this.invimpuestoarticuloBindingSource;
            this.grdImpuestos.Location = new System.Drawing.Point(32, 189);
            this.grdImpuestos.MainView = this.viewImpuestos;
            this.grdImpuestos.Name = "grdImpuestos";
            this.grdImpuestos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbImpuestos,
            this.btnEliminarImpuesto,
            this.edtPorcImpuesto,
            this.chkAplicaCompraImpuesto});
            this.grdImpuestos.Size = new System.Drawing.Size(628, 79);
            this.grdImpuestos.TabIndex = 49;
            this.grdImpuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewImpuestos});
            // 
            // invimpuestoarticuloBindingSource
            // 
            this.invimpuestoarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_impuesto_articulo);
            // 
            // viewImpuestos
            // 
            this.viewImpuestos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreImpuesto,
            this.clmPorcentajeImpuesto,
            this.clmAplicaCompraImpuesto,
            this.clmEliminarImpuesto});
            this.viewImpuestos.GridControl = this.grdImpuestos;
            this.viewImpuestos.Name = "viewImpuestos";
            this.viewImpuestos.OptionsMenu.EnableColumnMenu = false;
            this.viewImpuestos.OptionsNavigation.AutoFocusNewRow = true;
            this.viewImpuestos.OptionsView.ShowGroupPanel = false;
            this.viewImpuestos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewImpuestos_CellValueChanged);
            this.viewImpuestos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewImpuestos_ValidateRow);
            // 
            // clmNombreImpuesto
            // 
            this.clmNombreImpuesto.ColumnEdit = this.cmbImpuestos;
            this.clmNombreImpuesto.FieldName = "imp_id_idt";
            this.clmNombreImpuesto.Name = "clmNombreImpuesto";
            this.clmNombreImpuesto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreImpuesto.OptionsColumn.AllowMove = false;
            this.clmNombreImpuesto.OptionsFilter.AllowFilter = false;
            this.clmNombreImpuesto.Visible = true;
            this.clmNombreImpuesto.VisibleIndex = 0;
            this.clmNombreImpuesto.Width = 273;
            // 
            // cmbImpuestos
            // 
            this.cmbImpuestos.AutoHeight = false;
            this.cmbImpuestos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbImpuestos.DataSource = this.parimpuestoBindingSource;
            this.cmbImpuestos.DisplayMember = "imp_nombre_dsc";
            this.cmbImpuestos.Name = "cmbImpuestos";
            this.cmbImpuestos.NullText = " ";
            this.cmbImpuestos.ValueMember = "imp_id_idt";
            this.cmbImpuestos.View = this.viewListaImpuesto;
            this.cmbImpuestos.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbImpuestos_EditValueChanging);
            // 
            // parimpuestoBindingSource
            // 
            this.parimpuestoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_impuesto);
            // 
            // viewListaImpuesto
            // 
            this.viewListaImpuesto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreImpuestoCombo});
            this.viewListaImpuesto.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewListaImpuesto.Name = "viewListaImpuesto";
            this.viewListaImpuesto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewListaImpuesto.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreImpuestoCombo
            // 
            this.clmNombreImpuestoCombo.Caption = "gridColumn3";
            this.clmNombreImpuestoCombo.FieldName = "imp_nombre_dsc";
            this.clmNombreImpuestoCombo.Name = "clmNombreImpuestoCombo";
            this.clmNombreImpuestoCombo.Visible = true;
            this.clmNombreImpuestoCombo.VisibleIndex = 0;
            // 
            // clmPorcentajeImpuesto
            // 
            this.clmPorcentajeImpuesto.Caption = "gridColumn4";
            this.clmPorcentajeImpuesto.ColumnEdit = this.edtPorcImpuesto;
            this.clmPorcentajeImpuesto.FieldName = "ima_porcentaje_por";
            this.clmPorcentajeImpuesto.Name = "clmPorcentajeImpuesto";
            this.clmPorcentajeImpuesto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPorcentajeImpuesto.OptionsColumn.AllowMove = false;
            this.clmPorcentajeImpuesto.OptionsFilter.AllowFilter = false;
            this.clmPorcentajeImpuesto.Visible = true;
            this.clmPorcentajeImpuesto.VisibleIndex = 1;
            this.clmPorcentajeImpuesto.Width = 191;
            // 
            // edtPorcImpuesto
            // 
            this.edtPorcImpuesto.AutoHeight = false;
            this.edtPorcImpuesto.Name = "edtPorcImpuesto";
            // 
            // clmAplicaCompraImpuesto
            // 
            this.clmAplicaCompraImpuesto.Caption = "gridColumn4";
            this.clmAplicaCompraImpuesto.ColumnEdit = this.chkAplicaCompraImpuesto;
            this.clmAplicaCompraImpuesto.FieldName = "ima_aplica_compra_boo";
            this.clmAplicaCompraImpuesto.Name = "clmAplicaCompraImpuesto";
            this.clmAplicaCompraImpuesto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAplicaCompraImpuesto.OptionsColumn.AllowMove = false;
            this.clmAplicaCompraImpuesto.OptionsFilter.AllowFilter = false;
            this.clmAplicaCompraImpuesto.Visible = true;
            this.clmAplicaCompraImpuesto.VisibleIndex = 2;
            this.clmAplicaCompraImpuesto.Width = 121;
            // 
            // chkAplicaCompraImpuesto
            // 
            this.chkAplicaCompraImpuesto.AutoHeight = false;
            this.chkAplicaCompraImpuesto.Name = "chkAplicaCompraImpuesto";
            this.chkAplicaCompraImpuesto.ValueChecked = ((byte)(1));
            this.chkAplicaCompraImpuesto.ValueUnchecked = ((byte)(0));
            // 
            // clmEliminarImpuesto
            // 
            this.clmEliminarImpuesto.Caption = " ";
            this.clmEliminarImpuesto.ColumnEdit = this.btnEliminarImpuesto;
            this.clmEliminarImpuesto.MaxWidth = 25;
            this.clmEliminarImpuesto.MinWidth = 25;
            this.clmEliminarImpuesto.Name = "clmEliminarImpuesto";
            this.clmEliminarImpuesto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmEliminarImpuesto.OptionsColumn.AllowMove = false;
            this.clmEliminarImpuesto.OptionsFilter.AllowFilter = false;
            this.clmEliminarImpuesto.Visible = true;
            this.clmEliminarImpuesto.VisibleIndex = 3;
            this.clmEliminarImpuesto.Width = 25;
            // 
            // btnEliminarImpuesto
            // 
            this.btnEliminarImpuesto.AutoHeight = false;
            this.btnEliminarImpuesto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.btnEliminarImpuesto.Name = "btnEliminarImpuesto";
            this.btnEliminarImpuesto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarImpuesto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarImpuesto_Click);
            // 
            // chkUtilizaNumeroSerie
            // 
            this.chkUtilizaNumeroSerie.Location = new System.Drawing.Point(398, 60);
            this.chkUtilizaNumeroSerie.Name = "chkUtilizaNumeroSerie";
            this.chkUtilizaNumeroSerie.Properties.Caption = "Utiliza Series";
            this.chkUtilizaNumeroSerie.Size = new System.Drawing.Size(87, 19);
            this.chkUtilizaNumeroSerie.TabIndex = 8;
            this.chkUtilizaNumeroSerie.CheckedChanged += new System.EventHandler(this.chkUtilizaNumeroSerie_CheckedChanged);
            // 
            // chkVentaAlPeso
            // 
            this.chkVentaAlPeso.Location = new System.Drawing.Point(560, 123);
            this.chkVentaAlPeso.Name = "chkVentaAlPeso";
            this.chkVentaAlPeso.Properties.Caption = "Venta al peso";
            this.chkVentaAlPeso.Size = new System.Drawing.Size(87, 19);
            this.chkVentaAlPeso.TabIndex = 7;
            this.chkVentaAlPeso.ToolTip = "Artículo se vende por peso";
            this.chkVentaAlPeso.Visible = false;
            // 
            // chkControlLotes
            // 
            this.chkControlLotes.Location = new System.Drawing.Point(560, 56);
            this.chkControlLotes.Name = "chkControlLotes";
            this.chkControlLotes.Properties.Caption = "Control de lotes de vencimiento";
            this.chkControlLotes.Size = new System.Drawing.Size(177, 19);
            this.chkControlLotes.TabIndex = 6;
            this.chkControlLotes.ToolTip = "Artículo con fecha de vencimiento";
            this.chkControlLotes.CheckedChanged += new System.EventHandler(this.chkControlLotes_CheckedChanged);
            // 
            // chkArticuloPromocion
            // 
            this.chkArticuloPromocion.Location = new System.Drawing.Point(26, 2);
            this.chkArticuloPromocion.Name = "chkArticuloPromocion";
            this.chkArticuloPromocion.Properties.Caption = "Artículo en promoción";
            this.chkArticuloPromocion.Size = new System.Drawing.Size(153, 19);
            this.chkArticuloPromocion.TabIndex = 5;
            this.chkArticuloPromocion.ToolTip = "Artículo es una promoción";
            this.chkArticuloPromocion.Visible = false;
            // 
            // edMaximoDescuento
            // 
            this.edMaximoDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.edMaximoDescuento.Location = new System.Drawing.Point(150, 125);
            this.edMaximoDescuento.Name = "edMaximoDescuento";
            this.edMaximoDescuento.Size = new System.Drawing.Size(200, 20);
            this.edMaximoDescuento.TabIndex = 4;
            this.edMaximoDescuento.ToolTip = "Limite de descuento permitido por el artículo”";
            this.edMaximoDescuento.Validating += new System.ComponentModel.CancelEventHandler(this.edMaximoDescuento_Validating);
            // 
            // chkGravado
            // 
            this.chkGravado.Location = new System.Drawing.Point(398, 89);
            this.chkGravado.Name = "chkGravado";
            this.chkGravado.Properties.Caption = "Gravado";
            this.chkGravado.Size = new System.Drawing.Size(156, 19);
            this.chkGravado.TabIndex = 9;
            this.chkGravado.ToolTip = "El artículo paga impuestos";
            this.chkGravado.CheckedChanged += new System.EventHandler(this.chkGravado_CheckedChanged);
            // 
            // edtCostoPromedio
            // 
            this.edtCostoPromedio.Location = new System.Drawing.Point(150, 91);
            this.edtCostoPromedio.Name = "edtCostoPromedio";
            this.edtCostoPromedio.Properties.Mask.EditMask = "c4";
            this.edtCostoPromedio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtCostoPromedio.Properties.MaxLength = 19;
            this.edtCostoPromedio.Properties.ReadOnly = true;
            this.edtCostoPromedio.Size = new System.Drawing.Size(200, 20);
            this.edtCostoPromedio.TabIndex = 3;
            this.edtCostoPromedio.ToolTip = "Costo promedio del artículo";
            this.edtCostoPromedio.EditValueChanged += new System.EventHandler(this.edtCostoPromedio_EditValueChanged);
            this.edtCostoPromedio.Leave += new System.EventHandler(this.edtPrecioCompraArticulo_Leave);
            // 
            // edtPrecioCompraArticulo
            // 
            this.edtPrecioCompraArticulo.EditValue = "0";
            this.edtPrecioCompraArticulo.Location = new System.Drawing.Point(150, 59);
            this.edtPrecioCompraArticulo.Name = "edtPrecioCompraArticulo";
            this.edtPrecioCompraArticulo.Properties.Mask.EditMask = "c4";
            this.edtPrecioCompraArticulo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPrecioCompraArticulo.Properties.Mask.ShowPlaceHolders = false;
            this.edtPrecioCompraArticulo.Properties.MaxLength = 19;
            this.edtPrecioCompraArticulo.Size = new System.Drawing.Size(200, 20);
            this.edtPrecioCompraArticulo.TabIndex = 2;
            this.edtPrecioCompraArticulo.ToolTip = "Precio de compra actual";
            this.edtPrecioCompraArticulo.EditValueChanged += new System.EventHandler(this.edtPrecioCompraArticulo_EditValueChanged);
            this.edtPrecioCompraArticulo.Leave += new System.EventHandler(this.edtPrecioCompraArticulo_Leave);
            // 
            // dtpFechaUltimaCompraArticulo
            // 
            this.dtpFechaUltimaCompraArticulo.EditValue = null;
            this.dtpFechaUltimaCompraArticulo.Location = new System.Drawing.Point(150, 27);
            this.dtpFechaUltimaCompraArticulo.Name = "dtpFechaUltimaCompraArticulo";
            this.dtpFechaUltimaCompraArticulo.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
