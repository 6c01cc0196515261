namespace PuntoVentas.Inventario.UI
    {
    partial class FrmCargaArticulosAlternativa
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

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colConflicto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseCalculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoeficiente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoeficiente2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReondeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumaFija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVentaPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuesto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ImpIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTalla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblPrecio = new DevExpress.XtraEditors.LabelControl();
            this.glkTipoPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rdActualiza = new DevExpress.XtraEditors.RadioGroup();
            this.grdImportarArticulos = new DevExpress.XtraGrid.GridControl();
            this.importarArticulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewImportarArticulos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCamposRequeridos = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEsServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGravado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIviPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodImp2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstilo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srhCriterio = new DevExpress.XtraEditors.SearchControl();
            this.artDescomponerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlBotones = new DevExpress.XtraEditors.PanelControl();
            this.rchAviso = new System.Windows.Forms.RichTextBox();
            this.btnVerificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.ppmOpciones = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdActualiza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImportarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importarArticulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCamposRequeridos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artDescomponerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).BeginInit();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppmOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // colConflicto
            // 
            this.colConflicto.Caption = "gridColumn1";
            this.colConflicto.FieldName = "NuevoDato";
            this.colConflicto.Name = "colConflicto";
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Precio";
            this.colNombre.FieldName = "lpv_nombre_nbr";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowMove = false;
            this.colNombre.OptionsFilter.AllowFilter = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // colCodProveedor
            // 
            this.colCodProveedor.FieldName = "CodProveedor";
            this.colCodProveedor.Name = "colCodProveedor";
            this.colCodProveedor.OptionsFilter.AllowFilter = false;
            this.colCodProveedor.Visible = true;
            this.colCodProveedor.VisibleIndex = 13;
            this.colCodProveedor.Width = 119;
            // 
            // colCodBodega
            // 
            this.colCodBodega.FieldName = "CodBodega";
            this.colCodBodega.Name = "colCodBodega";
            this.colCodBodega.OptionsFilter.AllowFilter = false;
            this.colCodBodega.Visible = true;
            this.colCodBodega.VisibleIndex = 14;
            // 
            // colStock
            // 
            this.colStock.Caption = "Stock";
            this.colStock.FieldName = "Stock";
            this.colStock.Name = "colStock";
            this.colStock.OptionsFilter.AllowFilter = false;
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 15;
            // 
            // colBaseCalculo
            // 
            this.colBaseCalculo.FieldName = "BaseCalculo";
            this.colBaseCalculo.Name = "colBaseCalculo";
            this.colBaseCalculo.OptionsFilter.AllowFilter = false;
            this.colBaseCalculo.Visible = true;
            this.colBaseCalculo.VisibleIndex = 16;
            // 
            // colCoeficiente1
            // 
            this.colCoeficiente1.Caption = "Coeficiente 1";
            this.colCoeficiente1.FieldName = "Coeficiente1";
            this.colCoeficiente1.Name = "colCoeficiente1";
            this.colCoeficiente1.OptionsFilter.AllowFilter = false;
            this.colCoeficiente1.Visible = true;
            this.colCoeficiente1.VisibleIndex = 17;
            // 
            // colCoeficiente2
            // 
            this.colCoeficiente2.Caption = "Coeficiente 2";
            this.colCoeficiente2.FieldName = "Coeficiente2";
            this.colCoeficiente2.Name = "colCoeficiente2";
            this.colCoeficiente2.OptionsFilter.AllowFilter = false;
            this.colCoeficiente2.Visible = true;
            this.colCoeficiente2.VisibleIndex = 18;
            // 
            // colReondeo
            // 
            this.colReondeo.Caption = "Redondeo";
            this.colReondeo.FieldName = "Redondeo";
            this.colReondeo.Name = "colReondeo";
            this.colReondeo.OptionsFilter.AllowFilter = false;
            this.colReondeo.Visible = true;
            this.colReondeo.VisibleIndex = 19;
            // 
            // colSumaFija
            // 
            this.colSumaFija.Caption = "Suma Fija";
            this.colSumaFija.FieldName = "SumaFija";
            this.colSumaFija.Name = "colSumaFija";
            this.colSumaFija.OptionsFilter.AllowFilter = false;
            this.colSumaFija.Visible = true;
            this.colSumaFija.VisibleIndex = 20;
            // 
            // colPrecioVenta
            // 
            this.colPrecioVenta.FieldName = "PrecioVenta";
            this.colPrecioVenta.Name = "colPrecioVenta";
            this.colPrecioVenta.OptionsFilter.AllowFilter = false;
            this.colPrecioVenta.Visible = true;
            this.colPrecioVenta.VisibleIndex = 21;
            // 
            // colMaxDesc
            // 
            this.colMaxDesc.FieldName = "MaxDesc";
            this.colMaxDesc.Name = "colMaxDesc";
            this.colMaxDesc.OptionsFilter.AllowFilter = false;
            this.colMaxDesc.Visible = true;
            this.colMaxDesc.VisibleIndex = 23;
            // 
            // colActualiza
            // 
            this.colActualiza.Caption = "Actualiza Existencia";
            this.colActualiza.FieldName = "Actualiza";
            this.colActualiza.Name = "colActualiza";
            this.colActualiza.OptionsFilter.AllowFilter = false;
            this.colActualiza.Visible = true;
            this.colActualiza.VisibleIndex = 24;
            // 
            // colVentaPeso
            // 
            this.colVentaPeso.FieldName = "VentaPeso";
            this.colVentaPeso.Name = "colVentaPeso";
            this.colVentaPeso.OptionsFilter.AllowFilter = false;
            this.colVentaPeso.Visible = true;
            this.colVentaPeso.VisibleIndex = 25;
            // 
            // colPrecioCompra
            // 
            this.colPrecioCompra.FieldName = "PrecioCompra";
            this.colPrecioCompra.Name = "colPrecioCompra";
            this.colPrecioCompra.OptionsFilter.AllowFilter = false;
            this.colPrecioCompra.Visible = true;
            this.colPrecioCompra.VisibleIndex = 26;
            this.colPrecioCompra.Width = 104;
            // 
            // colImpuesto2
            // 
            this.colImpuesto2.Caption = "Impuesto 2";
            this.colImpuesto2.FieldName = "Impuesto2";
            this.colImpuesto2.Name = "colImpuesto2";
            this.colImpuesto2.OptionsFilter.AllowFilter = false;
            this.colImpuesto2.Visible = true;
            this.colImpuesto2.VisibleIndex = 12;
            // 
            // colNSerie
            // 
            this.colNSerie.Caption = "Serie";
            this.colNSerie.FieldName = "NSerie";
            this.colNSerie.Name = "colNSerie";
            this.colNSerie.OptionsFilter.AllowFilter = false;
            this.colNSerie.Visible = true;
            this.colNSerie.VisibleIndex = 28;
            // 
            // eliminar
            // 
            this.eliminar.ColumnEdit = this.rpbtnEliminar;
            this.eliminar.FieldName = "Eliminar";
            this.eliminar.Name = "eliminar";
            this.eliminar.OptionsFilter.AllowFilter = false;
            this.eliminar.Visible = true;
            this.eliminar.VisibleIndex = 29;
            // 
            // rpbtnEliminar
            // 
            this.rpbtnEliminar.AutoHeight = false;
            this.rpbtnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rpbtnEliminar.Name = "rpbtnEliminar";
            this.rpbtnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpbtnEliminar.Click += new System.EventHandler(this.rpbtnEliminar_Click);
            // 
            // ImpIncluido
            // 
            this.ImpIncluido.Caption = "Impuesto Incluido";
            this.ImpIncluido.FieldName = "ImpuestoIncluido";
            this.ImpIncluido.Name = "ImpIncluido";
            this.ImpIncluido.Visible = true;
            this.ImpIncluido.VisibleIndex = 22;
            this.ImpIncluido.Width = 100;
            // 
            // colColor
            // 
            this.colColor.Caption = "Color";
            this.colColor.FieldName = "Codigo3";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // colTalla
            // 
            this.colTalla.Caption = "Talla";
            this.colTalla.FieldName = "Codigo4";
            this.colTalla.Name = "colTalla";
            this.colTalla.Visible = true;
            this.colTalla.VisibleIndex = 4;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.pnlPrincipal.Controls.Add(this.glkTipoPrecio);
            this.pnlPrincipal.Controls.Add(this.rdActualiza);
            this.pnlPrincipal.Controls.Add(this.grdImportarArticulos);
            this.pnlPrincipal.Controls.Add(this.srhCriterio);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 86);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(822, 272);
            this.pnlPrincipal.TabIndex = 32;
            // 
            // lblPrecio
            // 
            this.lblPrecio.Location = new System.Drawing.Point(11, 9);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(69, 13);
            this.lblPrecio.TabIndex = 31;
            this.lblPrecio.Text = "Lista de Precio";
            // 
            // glkTipoPrecio
            // 
            this.glkTipoPrecio.Location = new System.Drawing.Point(86, 6);
            this.glkTipoPrecio.Name = "glkTipoPrecio";
            this.glkTipoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoPrecio.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.glkTipoPrecio.Properties.DisplayMember = "lpv_nombre_nbr";
            this.glkTipoPrecio.Properties.NullText = "";
            this.glkTipoPrecio.Properties.ValueMember = "lpv_codigo_cte";
            this.glkTipoPrecio.Properties.View = this.gridLookUpEdit1View;
            this.glkTipoPrecio.Size = new System.Drawing.Size(154, 20);
            this.glkTipoPrecio.TabIndex = 30;
            this.glkTipoPrecio.EditValueChanged += new System.EventHandler(this.glkTipoPrecio_EditValueChanged);
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // rdActualiza
            // 
            this.rdActualiza.Location = new System.Drawing.Point(513, 6);
            this.rdActualiza.Name = "rdActualiza";
            this.rdActualiza.Properties.Columns = 2;
            this.rdActualiza.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Incrementar Existencia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Reemplazar Existencia")});
            this.rdActualiza.Size = new System.Drawing.Size(286, 20);
            this.rdActualiza.TabIndex = 28;
            this.rdActualiza.EditValueChanged += new System.EventHandler(this.rdActualiza_EditValueChanged);
            // 
            // grdImportarArticulos
            // 
            this.grdImportarArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdImportarArticulos.DataSource = this.importarArticulosBindingSource;
            this.grdImportarArticulos.Location = new System.Drawing.Point(7, 32);
            this.grdImportarArticulos.MainView = this.gridViewImportarArticulos;
            this.grdImportarArticulos.Name = "grdImportarArticulos";
            this.grdImportarArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtnEliminar,
            this.edtCamposRequeridos});
            this.grdImportarArticulos.Size = new System.Drawing.Size(806, 228);
            this.grdImportarArticulos.TabIndex = 29;
            this.grdImportarArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImportarArticulos});
            this.grdImportarArticulos.Click += new System.EventHandler(this.grdImportarArticulos_Click);
            // 
            // importarArticulosBindingSource
            // 
            this.importarArticulosBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.ImportarArticulosAlternativa);
            // 
            // gridViewImportarArticulos
            // 
            this.gridViewImportarArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProducto,
            this.colNombreProducto,
            this.colEsServicio,
            this.colCodDepartamento,
            this.colCodArticulo,
            this.colNombreArticulo,
            this.colGravado,
            this.colIviPercent,
            this.colCodImp2,
            this.colImpuesto2,
            this.colCodProveedor,
            this.colCodBodega,
            this.colStock,
            this.colBaseCalculo,
            this.colCoeficiente1,
            this.colCoeficiente2,
            this.colReondeo,
            this.colSumaFija,
            this.colPrecioVenta,
            this.colMaxDesc,
            this.colActualiza,
            this.colVentaPeso,
            this.colPrecioCompra,
            this.colUMedida,
            this.colNSerie,
            this.eliminar,
            this.ImpIncluido,
            this.colConflicto,
            this.colColor,
            this.colTalla,
            this.colEstilo});
            this.gridViewImportarArticulos.DefaultCellColor = System.Drawing.Color.White;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colConflicto;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            formatConditionRuleValue1.Appearance.BackColor2 = System.Drawing.Color.LightSkyBlue;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            formatConditionRuleValue1.Value2 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.StopIfTrue = true;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colConflicto;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue2.Value1 = true;
            formatConditionRuleValue2.Value2 = false;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule2.StopIfTrue = true;
            this.gridViewImportarArticulos.FormatRules.Add(gridFormatRule1);
            this.gridViewImportarArticulos.FormatRules.Add(gridFormatRule2);
            this.gridViewImportarArticulos.GridControl = this.grdImportarArticulos;
            this.gridViewImportarArticulos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewImportarArticulos.MostrarMensaje = false;
            this.gridViewImportarArticulos.MostroMensaje = false;
            this.gridViewImportarArticulos.Name = "gridViewImportarArticulos";
            this.gridViewImportarArticulos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewImportarArticulos.OptionsCustomization.AllowFilter = false;
            this.gridViewImportarArticulos.OptionsCustomization.AllowGroup = false;
            this.gridViewImportarArticulos.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewImportarArticulos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewImportarArticulos.OptionsView.ColumnAutoWidth = false;
            this.gridViewImportarArticulos.OptionsView.ShowGroupPanel = false;
            this.gridViewImportarArticulos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewImportarArticulos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewImportarArticulos_RowCellStyle);
            this.gridViewImportarArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewImportarArticulos_CellValueChanged);
            // 
            // colCodProducto
            // 
            this.colCodProducto.FieldName = "CodProducto";
            this.colCodProducto.Name = "colCodProducto";
            this.colCodProducto.OptionsColumn.ReadOnly = true;
            this.colCodProducto.OptionsFilter.AllowFilter = false;
            this.colCodProducto.Visible = true;
            this.colCodProducto.VisibleIndex = 0;
            this.colCodProducto.Width = 91;
            // 
            // colNombreProducto
            // 
            this.colNombreProducto.ColumnEdit = this.edtCamposRequeridos;
            this.colNombreProducto.FieldName = "NombreProducto";
            this.colNombreProducto.Name = "colNombreProducto";
            this.colNombreProducto.OptionsColumn.ReadOnly = true;
            this.colNombreProducto.OptionsFilter.AllowFilter = false;
            this.colNombreProducto.Visible = true;
            this.colNombreProducto.VisibleIndex = 1;
            this.colNombreProducto.Width = 95;
            // 
            // edtCamposRequeridos
            // 
            this.edtCamposRequeridos.AutoHeight = false;
            this.edtCamposRequeridos.Name = "edtCamposRequeridos";
            // 
            // colEsServicio
            // 
            this.colEsServicio.FieldName = "EsServicio";
            this.colEsServicio.Name = "colEsServicio";
            this.colEsServicio.OptionsFilter.AllowFilter = false;
            this.colEsServicio.Visible = true;
            this.colEsServicio.VisibleIndex = 5;
            // 
            // colCodDepartamento
            // 
            this.colCodDepartamento.FieldName = "CodDepartamento";
            this.colCodDepartamento.Name = "colCodDepartamento";
            this.colCodDepartamento.OptionsFilter.AllowFilter = false;
            this.colCodDepartamento.Visible = true;
            this.colCodDepartamento.VisibleIndex = 6;
            this.colCodDepartamento.Width = 113;
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.ColumnEdit = this.edtCamposRequeridos;
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.OptionsColumn.ReadOnly = true;
            this.colCodArticulo.OptionsFilter.AllowFilter = false;
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 7;
            // 
            // colNombreArticulo
            // 
            this.colNombreArticulo.ColumnEdit = this.edtCamposRequeridos;
            this.colNombreArticulo.FieldName = "NombreArticulo";
            this.colNombreArticulo.Name = "colNombreArticulo";
            this.colNombreArticulo.OptionsColumn.ReadOnly = true;
            this.colNombreArticulo.OptionsFilter.AllowFilter = false;
            this.colNombreArticulo.Visible = true;
            this.colNombreArticulo.VisibleIndex = 8;
            this.colNombreArticulo.Width = 102;
            // 
            // colGravado
            // 
            this.colGravado.Caption = "Gravado";
            this.colGravado.FieldName = "Gravado";
            this.colGravado.Name = "colGravado";
            this.colGravado.OptionsFilter.AllowFilter = false;
            this.colGravado.Visible = true;
            this.colGravado.VisibleIndex = 9;
            // 
            // colIviPercent
            // 
            this.colIviPercent.FieldName = "IviPercent";
            this.colIviPercent.Name = "colIviPercent";
            this.colIviPercent.OptionsFilter.AllowFilter = false;
            this.colIviPercent.Visible = true;
            this.colIviPercent.VisibleIndex = 10;
            // 
            // colCodImp2
            // 
            this.colCodImp2.FieldName = "CodImp2";
            this.colCodImp2.Name = "colCodImp2";
            this.colCodImp2.OptionsFilter.AllowFilter = false;
            this.colCodImp2.Visible = true;
            this.colCodImp2.VisibleIndex = 11;
            // 
            // colUMedida
            // 
            this.colUMedida.Caption = "Und. Medida";
            this.colUMedida.FieldName = "UMedida";
            this.colUMedida.Name = "colUMedida";
            this.colUMedida.OptionsFilter.AllowFilter = false;
            this.colUMedida.Visible = true;
            this.colUMedida.VisibleIndex = 27;
            // 
            // colEstilo
            // 
            this.colEstilo.Caption = "Estilo";
            this.colEstilo.FieldName = "Codigo2";
            this.colEstilo.Name = "colEstilo";
            this.colEstilo.Visible = true;
            this.colEstilo.VisibleIndex = 2;
            // 
            // srhCriterio
            // 
            this.srhCriterio.Location = new System.Drawing.Point(257, 6);
            this.srhCriterio.Name = "srhCriterio";
            this.srhCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhCriterio.Properties.NullValuePromptShowForEmptyValue = false;
            this.srhCriterio.Size = new System.Drawing.Size(240, 20);
            this.srhCriterio.TabIndex = 0;
            this.srhCriterio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhCriterio_KeyPress);
            // 
            // artDescomponerBindingSource
            // 
            this.artDescomponerBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.ArtDescomponer);
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.rchAviso);
            this.pnlBotones.Controls.Add(this.btnVerificar);
            this.pnlBotones.Controls.Add(this.btnExportarArticulos);
            this.pnlBotones.Controls.Add(this.btnAnular);
            this.pnlBotones.Controls.Add(this.btnExcel);
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotones.Location = new System.Drawing.Point(0, 0);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(834, 74);
            this.pnlBotones.TabIndex = 31;
            // 
            // rchAviso
            // 
            this.rchAviso.BackColor = System.Drawing.Color.White;
            this.rchAviso.Location = new System.Drawing.Point(16, 9);
            this.rchAviso.Name = "rchAviso";
            this.rchAviso.ReadOnly = true;
            this.rchAviso.Size = new System.Drawing.Size(445, 57);
            this.rchAviso.TabIndex = 10;
            this.rchAviso.Text = "Los datos resaltados en color azul, luego de presionar el botón de verificar códigos, representan nuevos ingresos.";
            // 
            // btnVerificar
            // 
            this.btnVerificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerificar.Image = ((System.Drawing.Image)(global::PuntoVentas.Inventario.Properties.Resources._25_Actualizar2));
            this.btnVerificar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnVerificar.Location = new System.Drawing.Point(466, 11);
            this.btnVerificar.Margin = new System.Windows.Forms.Padding(2);
            this.btnVerificar.Name = "btnVerificar";
            this.btnVerificar.Size = new System.Drawing.Size(127, 54);
            this.btnVerificar.TabIndex = 8;
            this.btnVerificar.Text = "Verificar códigos";
            this.btnVerificar.ToolTip = "Importar departamentos desde Excel";
            this.btnVerificar.Click += new System.EventHandler(this.btnVerificar_Click);
            // 
            // btnExportarArticulos
            // 
            this.btnExportarArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarArticulos.Image = ((System.Drawing.Image)(global::PuntoVentas.Inventario.Properties.Resources._18_Exportar));
            this.btnExportarArticulos.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExportarArticulos.Location = new System.Drawing.Point(598, 11);
            this.btnExportarArticulos.Margin = new System.Windows.Forms.Padding(2);
            this.btnExportarArticulos.Name = "btnExportarArticulos";
            this.btnExportarArticulos.Size = new System.Drawing.Size(54, 54);
            this.btnExportarArticulos.TabIndex = 7;
            this.btnExportarArticulos.ToolTip = "Importar departamentos desde Excel";
            this.btnExportarArticulos.Click += new System.EventHandler(this.btnExportarArticulos_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.Image = ((System.Drawing.Image)(global::PuntoVentas.Inventario.Properties.Resources._27_Anular));
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(772, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Image = ((System.Drawing.Image)(global::PuntoVentas.Inventario.Properties.Resources._17_Importar));
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(714, 11);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(54, 54);
            this.btnExcel.TabIndex = 5;
            this.btnExcel.ToolTip = "Importar departamentos desde Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = ((System.Drawing.Image)(global::PuntoVentas.Inventario.Properties.Resources._03_Guardar));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(656, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ppmOpciones
            // 
            this.ppmOpciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.ppmOpciones.Manager = this.barManager1;
            this.ppmOpciones.Name = "ppmOpciones";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Ver Manual";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Ver Video";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 364);
            this.barDockControlBottom.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 364);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(834, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 364);
            // 
            // FrmCargaArticulosAlternativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 364);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCargaArticulosAlternativa";
            this.Text = "FrmCargaArticulosAlternativa";
            this.Shown += new System.EventHandler(this.FrmCargaArticulosAlternativa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdActualiza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImportarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importarArticulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCamposRequeridos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artDescomponerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppmOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBodega;
        private DevExpress.XtraGrid.Columns.GridColumn colStock;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseCalculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCoeficiente1;
        private DevExpress.XtraGrid.Columns.GridColumn colCoeficiente2;
        private DevExpress.XtraGrid.Columns.GridColumn colReondeo;
        private DevExpress.XtraGrid.Columns.GridColumn colSumaFija;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colActualiza;
        private DevExpress.XtraGrid.Columns.GridColumn colVentaPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuesto2;
        private DevExpress.XtraGrid.Columns.GridColumn colNSerie;
        private DevExpress.XtraGrid.Columns.GridColumn eliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtnEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn ImpIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colTalla;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblPrecio;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoPrecio;
        private System.Windows.Forms.BindingSource invlibroprecioventaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.RadioGroup rdActualiza;
        private DevExpress.XtraGrid.GridControl grdImportarArticulos;
        private System.Windows.Forms.BindingSource importarArticulosBindingSource;
        private PuntoVentas.Common.UI.ColorCellGridView gridViewImportarArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreProducto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCamposRequeridos;
        private DevExpress.XtraGrid.Columns.GridColumn colEsServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colGravado;
        private DevExpress.XtraGrid.Columns.GridColumn colIviPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colCodImp2;
        private DevExpress.XtraGrid.Columns.GridColumn colUMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colConflicto;
        private DevExpress.XtraEditors.SearchControl srhCriterio;
        private System.Windows.Forms.BindingSource artDescomponerBindingSource;
        private DevExpress.XtraEditors.PanelControl pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnExportarArticulos;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.PopupMenu ppmOpciones;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraGrid.Columns.GridColumn colEstilo;
        private DevExpress.XtraEditors.SimpleButton btnVerificar;
        private System.Windows.Forms.RichTextBox rchAviso;
        }
    }
