namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFichaArticulo));
            this.viewLotesVencimiento.OptionsNavigation.AutoFocusNewRow = true;
            this.viewLotesVencimiento.OptionsView.ShowGroupPanel = false;
            this.viewLotesVencimiento.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewLotesVencimiento_InvalidRowException);
            this.viewLotesVencimiento.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewLotesVencimiento_ValidateRow);
            this.viewLotesVencimiento.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewLotesVencimiento_ValidatingEditor);
            // 
            // clmBodegaLoteVencimiento
            // 
            this.clmBodegaLoteVencimiento.Caption = "gridColumn4";
            this.clmBodegaLoteVencimiento.ColumnEdit = this.cmbBodegasLotes;
            this.clmBodegaLoteVencimiento.FieldName = "bod_id_idt";
            this.clmBodegaLoteVencimiento.Name = "clmBodegaLoteVencimiento";
            this.clmBodegaLoteVencimiento.OptionsColumn.AllowMove = false;
            this.clmBodegaLoteVencimiento.OptionsFilter.AllowFilter = false;
            this.clmBodegaLoteVencimiento.Visible = true;
            this.clmBodegaLoteVencimiento.VisibleIndex = 0;
            // 
            // cmbBodegasLotes
            // 
            this.cmbBodegasLotes.AutoHeight = false;
            this.cmbBodegasLotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBodegasLotes.DataSource = this.invbodegaBindingSource;
            this.cmbBodegasLotes.DisplayMember = "bod_descripcion_dsc";
            this.cmbBodegasLotes.Name = "cmbBodegasLotes";
            this.cmbBodegasLotes.ValueMember = "bod_id_idt";
            this.cmbBodegasLotes.View = this.viewBodegasLotesVencimiento;
            // 
            // viewBodegasLotesVencimiento
            // 
            this.viewBodegasLotesVencimiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.viewBodegasLotesVencimiento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBodegasLotesVencimiento.Name = "viewBodegasLotesVencimiento";
            this.viewBodegasLotesVencimiento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBodegasLotesVencimiento.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "bod_descripcion_dsc";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // clmCodigoLoteVencimiento
            // 
            this.clmCodigoLoteVencimiento.Caption = "gridColumn3";
            this.clmCodigoLoteVencimiento.ColumnEdit = this.edtTextoLoteVencimiento;
            this.clmCodigoLoteVencimiento.FieldName = "lve_codigo_dsc";
            this.clmCodigoLoteVencimiento.Name = "clmCodigoLoteVencimiento";
            this.clmCodigoLoteVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCodigoLoteVencimiento.OptionsColumn.AllowMove = false;
            this.clmCodigoLoteVencimiento.OptionsFilter.AllowFilter = false;
            this.clmCodigoLoteVencimiento.Visible = true;
            this.clmCodigoLoteVencimiento.VisibleIndex = 1;
            // 
            // edtTextoLoteVencimiento
            // 
            this.edtTextoLoteVencimiento.AutoHeight = false;
            this.edtTextoLoteVencimiento.MaxLength = 150;
            this.edtTextoLoteVencimiento.Name = "edtTextoLoteVencimiento";
            // 
            // clmNombreLoteVencimiento
            // 
            this.clmNombreLoteVencimiento.Caption = "gridColumn4";
            this.clmNombreLoteVencimiento.ColumnEdit = this.edtTextoLoteVencimiento;
            this.clmNombreLoteVencimiento.FieldName = "lve_nombre_dsc";
            this.clmNombreLoteVencimiento.Name = "clmNombreLoteVencimiento";
            this.clmNombreLoteVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreLoteVencimiento.OptionsColumn.AllowMove = false;
            this.clmNombreLoteVencimiento.OptionsFilter.AllowFilter = false;
            // 
            // clmFechaLoteVencimiento
            // 
            this.clmFechaLoteVencimiento.Caption = "gridColumn5";
            this.clmFechaLoteVencimiento.FieldName = "lve_fecha_vencimiento_fch";
            this.clmFechaLoteVencimiento.Name = "clmFechaLoteVencimiento";
            this.clmFechaLoteVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaLoteVencimiento.OptionsColumn.AllowMove = false;
            this.clmFechaLoteVencimiento.OptionsFilter.AllowFilter = false;
            this.clmFechaLoteVencimiento.Visible = true;
            this.clmFechaLoteVencimiento.VisibleIndex = 2;
            // 
            // clmCantidadInicialVencimiento
            // 
            this.clmCantidadInicialVencimiento.Caption = "gridColumn6";
            this.clmCantidadInicialVencimiento.ColumnEdit = this.edtCantidadLoteVencimiento;
            this.clmCantidadInicialVencimiento.FieldName = "lve_cantidad_inicial_ctd";
            this.clmCantidadInicialVencimiento.Name = "clmCantidadInicialVencimiento";
            this.clmCantidadInicialVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCantidadInicialVencimiento.OptionsColumn.AllowMove = false;
            this.clmCantidadInicialVencimiento.OptionsFilter.AllowFilter = false;
            this.clmCantidadInicialVencimiento.Visible = true;
            this.clmCantidadInicialVencimiento.VisibleIndex = 3;
            // 
            // edtCantidadLoteVencimiento
            // 
            this.edtCantidadLoteVencimiento.AutoHeight = false;
            this.edtCantidadLoteVencimiento.Name = "edtCantidadLoteVencimiento";
            // 
            // clmCantidadActualVencimiento
            // 
            this.clmCantidadActualVencimiento.Caption = "gridColumn7";
            this.clmCantidadActualVencimiento.ColumnEdit = this.edtCantidadLoteVencimiento;
            this.clmCantidadActualVencimiento.FieldName = "lve_cantidad_actual_ctd";
            this.clmCantidadActualVencimiento.Name = "clmCantidadActualVencimiento";
            this.clmCantidadActualVencimiento.OptionsColumn.AllowEdit = false;
            this.clmCantidadActualVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCantidadActualVencimiento.OptionsColumn.AllowMove = false;
            this.clmCantidadActualVencimiento.OptionsFilter.AllowFilter = false;
            this.clmCantidadActualVencimiento.Visible = true;
            this.clmCantidadActualVencimiento.VisibleIndex = 4;
            // 
            // clmBorrarVencimiento
            // 
            this.clmBorrarVencimiento.Caption = "gridColumn8";
            this.clmBorrarVencimiento.ColumnEdit = this.btnEliminarLote;
            this.clmBorrarVencimiento.Name = "clmBorrarVencimiento";
            this.clmBorrarVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmBorrarVencimiento.OptionsColumn.AllowMove = false;
            this.clmBorrarVencimiento.OptionsFilter.AllowFilter = false;
            this.clmBorrarVencimiento.Visible = true;
            this.clmBorrarVencimiento.VisibleIndex = 5;
            // 
            // btnEliminarLote
            // 
            this.btnEliminarLote.AutoHeight = false;
            this.btnEliminarLote.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarLote.Name = "btnEliminarLote";
            this.btnEliminarLote.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarLote.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarLote_ButtonClick);
            // 
            // srhBuscaLoteVencimiento
            // 
            this.srhBuscaLoteVencimiento.Location = new System.Drawing.Point(30, 11);
            this.srhBuscaLoteVencimiento.Name = "srhBuscaLoteVencimiento";
            this.srhBuscaLoteVencimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaLoteVencimiento.Properties.MaxLength = 150;
            this.srhBuscaLoteVencimiento.Size = new System.Drawing.Size(378, 20);
            this.srhBuscaLoteVencimiento.TabIndex = 0;
            this.srhBuscaLoteVencimiento.EditValueChanged += new System.EventHandler(this.srhBuscaLoteVencimiento_EditValueChanged);
            // 
            // TabCampAd
            // 
            this.TabCampAd.Controls.Add(this.edtCampo3);
            this.TabCampAd.Controls.Add(this.edtCampo2);
            this.TabCampAd.Controls.Add(this.edtCampo1);
            this.TabCampAd.Controls.Add(this.lblArtAdic3);
            this.TabCampAd.Controls.Add(this.lblArtAdic2);
            this.TabCampAd.Controls.Add(this.lblArtAdic1);
            this.TabCampAd.Name = "TabCampAd";
            this.TabCampAd.Size = new System.Drawing.Size(749, 271);
            this.TabCampAd.Text = "Campos adicionales";
            // 
            // edtCampo3
            // 
            this.edtCampo3.Location = new System.Drawing.Point(85, 90);
            this.edtCampo3.Name = "edtCampo3";
            this.edtCampo3.Properties.MaxLength = 150;
            this.edtCampo3.Size = new System.Drawing.Size(602, 20);
            this.edtCampo3.TabIndex = 46;
            this.edtCampo3.ToolTip = "Información adicional";
            // 
            // edtCampo2
            // 
            this.edtCampo2.Location = new System.Drawing.Point(85, 58);
            this.edtCampo2.Name = "edtCampo2";
            this.edtCampo2.Properties.MaxLength = 150;
            this.edtCampo2.Size = new System.Drawing.Size(602, 20);
            this.edtCampo2.TabIndex = 45;
            this.edtCampo2.ToolTip = "Información adicional";
            // 
            // edtCampo1
            // 
            this.edtCampo1.Location = new System.Drawing.Point(85, 27);
            this.edtCampo1.Name = "edtCampo1";
            this.edtCampo1.Properties.MaxLength = 150;
            this.edtCampo1.Size = new System.Drawing.Size(602, 20);
            this.edtCampo1.TabIndex = 44;
            this.edtCampo1.ToolTip = "Información adicional";
            // 
            // lblArtAdic3
            // 
            this.lblArtAdic3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblArtAdic3.Location = new System.Drawing.Point(37, 93);
            this.lblArtAdic3.Name = "lblArtAdic3";
            this.lblArtAdic3.Size = new System.Drawing.Size(42, 13);
            this.lblArtAdic3.TabIndex = 43;
            this.lblArtAdic3.Text = "Campo 3";
            // 
            // lblArtAdic2
            // 
            this.lblArtAdic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblArtAdic2.Location = new System.Drawing.Point(37, 61);
            this.lblArtAdic2.Name = "lblArtAdic2";
            this.lblArtAdic2.Size = new System.Drawing.Size(42, 13);
            this.lblArtAdic2.TabIndex = 42;
            this.lblArtAdic2.Text = "Campo 2";
            // 
            // lblArtAdic1
            // 
            this.lblArtAdic1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblArtAdic1.Location = new System.Drawing.Point(37, 30);
            this.lblArtAdic1.Name = "lblArtAdic1";
            this.lblArtAdic1.Size = new System.Drawing.Size(42, 13);
            this.lblArtAdic1.TabIndex = 41;
            this.lblArtAdic1.Text = "Campo 1";
            // 
            // srhBuscaArticulo
            // 
            this.srhBuscaArticulo.Location = new System.Drawing.Point(12, 43);
            this.srhBuscaArticulo.Name = "srhBuscaArticulo";
            this.srhBuscaArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaArticulo.Properties.MaxLength = 100;
            this.srhBuscaArticulo.Properties.NullValuePrompt = "Código del artículo";
            this.srhBuscaArticulo.Size = new System.Drawing.Size(167, 20);
            this.srhBuscaArticulo.TabIndex = 2;
            this.srhBuscaArticulo.ToolTip = "Filtrar artículos por su nombre";
            this.srhBuscaArticulo.EditValueChanged += new System.EventHandler(this.srhBuscaArticulo_EditValueChanged);
            this.srhBuscaArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.srhBuscaArticulo_KeyDown);
            this.srhBuscaArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaArticulo_KeyPress);
            // 
            // lstArticulos
            // 
            this.lstArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.lstArticulos.DataSource = this.invarticuloBindingSource;
            this.lstArticulos.DisplayMember = "art_sku_cod";
            this.lstArticulos.Location = new System.Drawing.Point(12, 75);
            this.lstArticulos.Name = "lstArticulos";
            this.lstArticulos.Size = new System.Drawing.Size(167, 270);
            this.lstArticulos.TabIndex = 11;
            this.lstArticulos.ToolTip = "Artículos del producto";
            this.lstArticulos.ValueMember = "art_id_idt";
            this.lstArticulos.SelectedValueChanged += new System.EventHandler(this.lstArticulos_SelectedValueChanged);
            // 
            // dlgSeleccionImagen
            // 
            this.dlgSeleccionImagen.Filter = "Imagenes|*.jpg;*.png;*.jpeg;*.bmp";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "inv_articulo1.art_sku_cod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            // 
            // pnlProduto
            // 
            this.pnlProduto.Controls.Add(this.pnlProducto);
            this.pnlProduto.Controls.Add(this.panelControl2);
            this.pnlProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProduto.Location = new System.Drawing.Point(0, 0);
            this.pnlProduto.Name = "pnlProduto";
            this.pnlProduto.Size = new System.Drawing.Size(990, 220);
            this.pnlProduto.TabIndex = 0;
            // 
            // pnlProducto
            // 
            this.pnlProducto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProducto.Controls.Add(this.clpColor);
            this.pnlProducto.Controls.Add(this.chkEstadoProducto);
            this.pnlProducto.Controls.Add(this.lblProdColor);
            this.pnlProducto.Controls.Add(this.lblProdTalla);
            this.pnlProducto.Controls.Add(this.lblProdDep);
            this.pnlProducto.Controls.Add(this.lblProdDesc);
            this.pnlProducto.Controls.Add(this.lblRegProd);
            this.pnlProducto.Controls.Add(this.lblCodProd2);
            this.pnlProducto.Controls.Add(this.lblCodProd1);
            this.pnlProducto.Controls.Add(this.lblNombProd);
            this.pnlProducto.Controls.Add(this.dtpFechaIngresoProducto);
            this.pnlProducto.Controls.Add(this.memDescripcion);
            this.pnlProducto.Controls.Add(this.edtCodigo2);
            this.pnlProducto.Controls.Add(this.edtCodigoBarras);
            this.pnlProducto.Controls.Add(this.edtNombreProducto);
            this.pnlProducto.Controls.Add(this.cmbFamilia);
            this.pnlProducto.Controls.Add(this.cmbFamiliaColores);
            this.pnlProducto.Controls.Add(this.cmbFamilaTallas);
            this.pnlProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProducto.Location = new System.Drawing.Point(2, 66);
            this.pnlProducto.Name = "pnlProducto";
            this.pnlProducto.Size = new System.Drawing.Size(986, 152);
            this.pnlProducto.TabIndex = 32;
            // 
            // clpColor
            // 
            this.clpColor.EditValue = System.Drawing.Color.Empty;
            this.clpColor.Location = new System.Drawing.Point(822, 119);
            this.clpColor.Name = "clpColor";
            this.clpColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clpColor.Properties.ShowSystemColors = false;
            this.clpColor.Size = new System.Drawing.Size(45, 20);
            this.clpColor.TabIndex = 49;
            // 
            // chkEstadoProducto
            // 
            this.chkEstadoProducto.Location = new System.Drawing.Point(684, 120);
            this.chkEstadoProducto.Name = "chkEstadoProducto";
            this.chkEstadoProducto.Properties.Caption = "chec                kEdit1";
            this.chkEstadoProducto.Size = new System.Drawing.Size(132, 19);
            this.chkEstadoProducto.TabIndex = 48;
            // 
            // lblProdColor
            // 
            this.lblProdColor.Location = new System.Drawing.Point(684, 91);
            this.lblProdColor.Name = "lblProdColor";
            this.lblProdColor.Size = new System.Drawing.Size(69, 13);
            this.lblProdColor.TabIndex = 47;
            this.lblProdColor.Text = "Familia colores";
            // 
            // lblProdTalla
            // 
            this.lblProdTalla.Location = new System.Drawing.Point(487, 123);
            this.lblProdTalla.Name = "lblProdTalla";
            this.lblProdTalla.Size = new System.Drawing.Size(60, 13);
            this.lblProdTalla.TabIndex = 46;
            this.lblProdTalla.Text = "Familia tallas";
            // 
            // lblProdDep
            // 
            this.lblProdDep.Location = new System.Drawing.Point(478, 91);
            this.lblProdDep.Name = "lblProdDep";
            this.lblProdDep.Size = new System.Drawing.Size(69, 13);
            this.lblProdDep.TabIndex = 45;
            this.lblProdDep.Text = "Departamento";
            // 
            // lblProdDesc
            // 
            this.lblProdDesc.Location = new System.Drawing.Point(487, 59);
            this.lblProdDesc.Name = "lblProdDesc";
            this.lblProdDesc.Size = new System.Drawing.Size(54, 13);
            this.lblProdDesc.TabIndex = 44;
            this.lblProdDesc.Text = "Descripción";
            // 
            // lblRegProd
            // 
            this.lblRegProd.Location = new System.Drawing.Point(136, 123);
            this.lblRegProd.Name = "lblRegProd";
            this.lblRegProd.Size = new System.Drawing.Size(84, 13);
            this.lblRegProd.TabIndex = 43;
            this.lblRegProd.Text = "Fecha de registro";
            // 
            // lblCodProd2
            // 
            this.lblCodProd2.Location = new System.Drawing.Point(178, 91);
            this.lblCodProd2.Name = "lblCodProd2";
            this.lblCodProd2.Size = new System.Drawing.Size(42, 13);
            this.lblCodProd2.TabIndex = 42;
            this.lblCodProd2.Text = "Código 2";
            // 
            // lblCodProd1
            // 
            this.lblCodProd1.Location = new System.Drawing.Point(178, 59);
            this.lblCodProd1.Name = "lblCodProd1";
            this.lblCodProd1.Size = new System.Drawing.Size(42, 13);
            this.lblCodProd1.TabIndex = 41;
            this.lblCodProd1.Text = "Código 1";
            // 
            // lblNombProd
            // 
            this.lblNombProd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblNombProd.Location = new System.Drawing.Point(120, 27);
            this.lblNombProd.Name = "lblNombProd";
            this.lblNombProd.Size = new System.Drawing.Size(100, 13);
            this.lblNombProd.TabIndex = 40;
            this.lblNombProd.Text = "Nombre del producto";
            // 
            // dtpFechaIngresoProducto
            // 
            this.dtpFechaIngresoProducto.EditValue = "";
            this.dtpFechaIngresoProducto.Location = new System.Drawing.Point(226, 120);
            this.dtpFechaIngresoProducto.Name = "dtpFechaIngresoProducto";
            this.dtpFechaIngresoProducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaIngresoProducto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaIngresoProducto.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaIngresoProducto.TabIndex = 34;
            // 
            // memDescripcion
            // 
            this.memDescripcion.Location = new System.Drawing.Point(553, 56);
            this.memDescripcion.Name = "memDescripcion";
            this.memDescripcion.Properties.MaxLength = 150;
            this.memDescripcion.Size = new System.Drawing.Size(314, 20);
            this.memDescripcion.TabIndex = 35;
            // 
            // edtCodigo2
            // 
            this.edtCodigo2.Location = new System.Drawing.Point(226, 88);
            this.edtCodigo2.Name = "edtCodigo2";
            this.edtCodigo2.Properties.MaxLength = 100;
            this.edtCodigo2.Size = new System.Drawing.Size(200, 20);
            this.edtCodigo2.TabIndex = 33;
            // 
            // edtCodigoBarras
            // 
            this.edtCodigoBarras.Location = new System.Drawing.Point(226, 56);
            this.edtCodigoBarras.Name = "edtCodigoBarras";
            this.edtCodigoBarras.Properties.MaxLength = 100;
            this.edtCodigoBarras.Size = new System.Drawing.Size(200, 20);
            this.edtCodigoBarras.TabIndex = 32;
            this.edtCodigoBarras.EditValueChanged += new System.EventHandler(this.edtNombreProducto_EditValueChanged_1);
            this.edtCodigoBarras.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtCodigoBarras_EditValueChanging);
            // 
            // edtNombreProducto
            // 
            this.edtNombreProducto.Location = new System.Drawing.Point(226, 24);
            this.edtNombreProducto.Name = "edtNombreProducto";
            this.edtNombreProducto.Properties.MaxLength = 200;
            this.edtNombreProducto.Size = new System.Drawing.Size(641, 20);
            this.edtNombreProducto.TabIndex = 31;
            this.edtNombreProducto.EditValueChanged += new System.EventHandler(this.edtNombreProducto_EditValueChanged_1);
            this.edtNombreProducto.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtNombreProducto_EditValueChanging);
            // 
            // cmbFamilia
            // 
            this.cmbFamilia.Location = new System.Drawing.Point(553, 88);
            this.cmbFamilia.Name = "cmbFamilia";
            this.cmbFamilia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilia.Properties.DisplayMember = "fam_nombre_nbr";
            this.cmbFamilia.Properties.NullText = "";
            this.cmbFamilia.Properties.ValueMember = "fam_id_idt";
            this.cmbFamilia.Properties.View = this.viewDepartamentos;
            this.cmbFamilia.Size = new System.Drawing.Size(100, 20);
            this.cmbFamilia.TabIndex = 36;
            // 
            // viewDepartamentos
            // 
            this.viewDepartamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20});
            this.viewDepartamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewDepartamentos.Name = "viewDepartamentos";
            this.viewDepartamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewDepartamentos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Departamento";
            this.gridColumn20.FieldName = "fam_nombre_nbr";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowFocus = false;
            this.gridColumn20.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.AllowMove = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // cmbFamiliaColores
            // 
            this.cmbFamiliaColores.Location = new System.Drawing.Point(759, 88);
            this.cmbFamiliaColores.Name = "cmbFamiliaColores";
            this.cmbFamiliaColores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamiliaColores.Properties.DisplayMember = "fmc_descripcion_dsc";
            this.cmbFamiliaColores.Properties.NullText = "";
            this.cmbFamiliaColores.Properties.PopupSizeable = false;
            this.cmbFamiliaColores.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbFamiliaColores.Properties.ValueMember = "fmc_id_idt";
            this.cmbFamiliaColores.Properties.View = this.viewFamiliaColores;
            this.cmbFamiliaColores.Size = new System.Drawing.Size(108, 20);
            this.cmbFamiliaColores.TabIndex = 38;
            this.cmbFamiliaColores.EditValueChanged += new System.EventHandler(this.cmbFamiliaColores_EditValueChanged);
            // 
            // viewFamiliaColores
            // 
            this.viewFamiliaColores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21});
            this.viewFamiliaColores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewFamiliaColores.Name = "viewFamiliaColores";
            this.viewFamiliaColores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewFamiliaColores.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Familia Colores";
            this.gridColumn21.FieldName = "fmc_descripcion_dsc";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.AllowFocus = false;
            this.gridColumn21.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.AllowMove = false;
            this.gridColumn21.OptionsColumn.AllowSize = false;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // cmbFamilaTallas
            // 
            this.cmbFamilaTallas.Location = new System.Drawing.Point(553, 120);
            this.cmbFamilaTallas.Name = "cmbFamilaTallas";
            this.cmbFamilaTallas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilaTallas.Properties.DisplayMember = "fmt_descripcion_dsc";
            this.cmbFamilaTallas.Properties.NullText = "";
            this.cmbFamilaTallas.Properties.ValueMember = "fmt_id_idt";
            this.cmbFamilaTallas.Properties.View = this.viewFamiliaTallas;
            this.cmbFamilaTallas.Size = new System.Drawing.Size(100, 20);
            this.cmbFamilaTallas.TabIndex = 37;
            this.cmbFamilaTallas.EditValueChanged += new System.EventHandler(this.cmbFamilaTallas_EditValueChanged);
            // 
            // viewFamiliaTallas
            // 
            this.viewFamiliaTallas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22});
            this.viewFamiliaTallas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewFamiliaTallas.Name = "viewFamiliaTallas";
            this.viewFamiliaTallas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewFamiliaTallas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Familias Tallas";
            this.gridColumn22.FieldName = "fmt_descripcion_dsc";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.AllowFocus = false;
            this.gridColumn22.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowMove = false;
            this.gridColumn22.OptionsColumn.AllowSize = false;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.btnCerrarForm);
            this.panelControl2.Controls.Add(this.btnDuplicar);
            this.panelControl2.Controls.Add(this.btnCancelar);
            this.panelControl2.Controls.Add(this.btnEliminar);
            this.panelControl2.Controls.Add(this.btnAgregar);
            this.panelControl2.Controls.Add(this.btnAceptar);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(986, 64);
            this.panelControl2.TabIndex = 31;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Yu Gothic Light", 30F);
            this.labelControl1.Location = new System.Drawing.Point(262, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 52);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "l";
            this.labelControl1.Visible = false;
            // 
            // btnCerrarForm
            // 
            this.btnCerrarForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrarForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrarForm.Image = global::PuntoVentas.Inventario.Properties.Resources._65_Cerrar;
            this.btnCerrarForm.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrarForm.Location = new System.Drawing.Point(136, 25);
            this.btnCerrarForm.Name = "btnCerrarForm";
            this.btnCerrarForm.Size = new System.Drawing.Size(32, 32);
            this.btnCerrarForm.TabIndex = 6;
            this.btnCerrarForm.ToolTip = "Salir";
            this.btnCerrarForm.Visible = false;
            this.btnCerrarForm.Click += new System.EventHandler(this.btnCerrarForm_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicar.Image = global::PuntoVentas.Inventario.Properties.Resources._24_Clonar;
            this.btnDuplicar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDuplicar.Location = new System.Drawing.Point(814, 3);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(81, 54);
            this.btnDuplicar.TabIndex = 4;
            this.btnDuplicar.Text = "Duplicar [F3]";
            this.btnDuplicar.ToolTip = "Duplicar información del artículo";
            this.btnDuplicar.Click += new System.EventHandler(this.btnMovimientos_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Image = global::PuntoVentas.Inventario.Properties.Resources._46_Cancelar;
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(553, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(81, 54);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar [F10]";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.Image = global::PuntoVentas.Inventario.Properties.Resources._04_Eliminar;
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(900, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(81, 54);
            this.btnEliminar.TabIndex = 5;
            this.btnEliminar.Text = "Eliminar [F12]";
            this.btnEliminar.ToolTip = "Borrar artículo del producto";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(727, 3);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(81, 54);
            this.btnAgregar.TabIndex = 3;
            this.btnAgregar.Text = "Agregar [F2]";
            this.btnAgregar.ToolTip = "Agregar nuevo artículo al producto";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAceptar.Location = new System.Drawing.Point(640, 3);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(81, 54);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Guardar [F9]";
            this.btnAceptar.ToolTip = "Actualizar información";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // FrmFichaArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrarForm;
            this.ClientSize = new System.Drawing.Size(990, 581);
            this.Controls.Add(this.grpArticulo);
            this.Controls.Add(this.pnlProduto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1006, 620);
            this.Name = "FrmFichaArticulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmFichaArticulo_Load);
            this.Shown += new System.EventHandler(this.FrmFichaArticulo_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFichaArticulo_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.viewMovimeintoSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNumeroSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invseriearticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNumSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumSerieBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegaNumSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteNumSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorraNumSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpArticulo)).EndInit();
            this.grpArticulo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invproveedorarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDescripcionArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagenArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSKU.Properties)).EndInit();
            this.tabCaracteristicas.ResumeLayout(false);
            this.tabCaracteristicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memObservacionesArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStockBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantApartados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantPrefactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaStockBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizaExistencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpColorArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTallaArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnidadMedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUnidadMedida)).EndInit();
            this.tabConfiguracion.ResumeLayout(false);
            this.tabConfiguracion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizaPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadReponer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticuloPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticuloCompuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invimpuestoarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parimpuestoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewListaImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaCompraImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaNumeroSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAlPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkControlLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArticuloPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMaximoDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGravado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCostoPromedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecioCompraArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaUltimaCompraArticulo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaUltimaCompraArticulo.Properties)).EndInit();
            this.TabPrecios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewListaPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseCalculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipocalculoprecioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCalculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCoeficientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRendondeoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPrecio)).EndInit();
            this.tabNumeroSerie.ResumeLayout(false);
            this.tabNumeroSerie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcBuscaNumSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenaSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrdenamiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVerSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVistasSeries)).EndInit();
            this.TabArtComp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaStockCompuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcompuestodetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadCompuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecioUnitarioCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarCompuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstArticuloComposicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticuloComposicion.Properties)).EndInit();
            this.tabPresentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPresentacion)).EndInit();
            this.grpPresentacion.ResumeLayout(false);
            this.grpPresentacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizaPrecioCompraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstListaArtPresentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticuloPresentacion.Properties)).EndInit();
            this.tabLotesVencimiento.ResumeLayout(false);
            this.tabLotesVencimiento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLotesExistencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVerVencimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoVistaLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlotevencimientoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLotesVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodegasLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegasLotesVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoLoteVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadLoteVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaLoteVencimiento.Properties)).EndInit();
            this.TabCampAd.ResumeLayout(false);
            this.TabCampAd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCampo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCampo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCampo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).EndInit();
            this.pnlProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProducto)).EndInit();
            this.pnlProducto.ResumeLayout(false);
            this.pnlProducto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clpColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaIngresoProducto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaIngresoProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBarras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamiliaColores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFamiliaColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilaTallas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFamiliaTallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
