namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteInventarioValorizado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteInventarioValorizado));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.edtBodega = new DevExpress.XtraEditors.TextEdit();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.edtProducto = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPrecio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCantidadUnitaria = new DevExpress.XtraEditors.LabelControl();
            this.cmbCantidad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrecioUnitario = new DevExpress.XtraEditors.LabelControl();
            this.bsRptInventarioValoriz = new System.Windows.Forms.BindingSource(this.components);
            this.rptInventarioValorizado = new FastReport.Report();
            this.lblLibroPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCalculo = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoCalculo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invtipocalculoprecioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbLibroPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPrecio = new DevExpress.XtraEditors.TextEdit();
            this.spnCantidad = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRptInventarioValoriz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptInventarioValorizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCalculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipocalculoprecioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(230, 221);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(344, 221);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(421, 90);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarArticulo.TabIndex = 155;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(421, 37);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepartamento.TabIndex = 154;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(392, 90);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArticulo.TabIndex = 153;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(48, 95);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(86, 13);
            this.lblArticulo.TabIndex = 152;
            this.lblArticulo.Text = "Búsqueda Artículo";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(140, 93);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(246, 20);
            this.edtArticulo.TabIndex = 151;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(392, 37);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamento.TabIndex = 150;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(15, 44);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(119, 13);
            this.lblDepartamento.TabIndex = 149;
            this.lblDepartamento.Text = "Búsqueda Departamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(140, 41);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(246, 20);
            this.edtDepartamento.TabIndex = 148;
            // 
            // btnLimpiarBodega
            // 
            this.btnLimpiarBodega.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBodega.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBodega.Location = new System.Drawing.Point(421, 12);
            this.btnLimpiarBodega.Name = "btnLimpiarBodega";
            this.btnLimpiarBodega.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarBodega.TabIndex = 169;
            this.btnLimpiarBodega.Text = "simpleButton9";
            this.btnLimpiarBodega.Click += new System.EventHandler(this.btnLimpiarBodega_Click);
            // 
            // btnBuscarBodega
            // 
            this.btnBuscarBodega.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarBodega.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarBodega.Location = new System.Drawing.Point(392, 12);
            this.btnBuscarBodega.Name = "btnBuscarBodega";
            this.btnBuscarBodega.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarBodega.TabIndex = 168;
            this.btnBuscarBodega.Text = "simpleButton1";
            this.btnBuscarBodega.Click += new System.EventHandler(this.btnBuscarBodega_Click);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(48, 18);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(86, 13);
            this.lblBodega.TabIndex = 167;
            this.lblBodega.Text = "Búsqueda Bodega";
            // 
            // edtBodega
            // 
            this.edtBodega.Location = new System.Drawing.Point(140, 15);
            this.edtBodega.Name = "edtBodega";
            this.edtBodega.Properties.ReadOnly = true;
            this.edtBodega.Size = new System.Drawing.Size(246, 20);
            this.edtBodega.TabIndex = 166;
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(41, 70);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(93, 13);
            this.lblProducto.TabIndex = 171;
            this.lblProducto.Text = "Búsqueda Producto";
            // 
            // edtProducto
            // 
            this.edtProducto.Location = new System.Drawing.Point(140, 67);
            this.edtProducto.Name = "edtProducto";
            this.edtProducto.Properties.ReadOnly = true;
            this.edtProducto.Size = new System.Drawing.Size(246, 20);
            this.edtProducto.TabIndex = 170;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProducto.Location = new System.Drawing.Point(392, 65);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProducto.TabIndex = 172;
            this.btnBuscarProducto.Text = "simpleButton1";
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // btnLimpiarProducto
            // 
            this.btnLimpiarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProducto.Location = new System.Drawing.Point(421, 65);
            this.btnLimpiarProducto.Name = "btnLimpiarProducto";
            this.btnLimpiarProducto.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProducto.TabIndex = 173;
            this.btnLimpiarProducto.Text = "simpleButton9";
            this.btnLimpiarProducto.Click += new System.EventHandler(this.btnLimpiarProducto_Click);
            // 
            // cmbPrecio
            // 
            this.cmbPrecio.EditValue = "Todos";
            this.cmbPrecio.Location = new System.Drawing.Point(139, 195);
            this.cmbPrecio.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPrecio.Name = "cmbPrecio";
            this.cmbPrecio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPrecio.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPrecio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrecio.Properties.DropDownRows = 3;
            this.cmbPrecio.Properties.Items.AddRange(new object[] {
            "Promedio ponderado",
            "Último precio de compra"});
            this.cmbPrecio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrecio.Size = new System.Drawing.Size(183, 20);
            this.cmbPrecio.TabIndex = 185;
            this.cmbPrecio.ToolTip = "Top de ventas";
            this.cmbPrecio.SelectedValueChanged += new System.EventHandler(this.cmbPrecio_SelectedValueChanged);
            // 
            // lblCantidadUnitaria
            // 
            this.lblCantidadUnitaria.Location = new System.Drawing.Point(51, 174);
            this.lblCantidadUnitaria.Name = "lblCantidadUnitaria";
            this.lblCantidadUnitaria.Size = new System.Drawing.Size(83, 13);
            this.lblCantidadUnitaria.TabIndex = 184;
            this.lblCantidadUnitaria.Text = "Cantidad Unitaria";
            // 
            // cmbCantidad
            // 
            this.cmbCantidad.EditValue = "Todos";
            this.cmbCantidad.Location = new System.Drawing.Point(139, 171);
            this.cmbCantidad.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCantidad.Name = "cmbCantidad";
            this.cmbCantidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbCantidad.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCantidad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCantidad.Properties.DropDownRows = 3;
            this.cmbCantidad.Properties.Items.AddRange(new object[] {
            "Promedio ponderado",
            "Último precio de compra"});
            this.cmbCantidad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCantidad.Size = new System.Drawing.Size(183, 20);
            this.cmbCantidad.TabIndex = 182;
            this.cmbCantidad.ToolTip = "Top de ventas";
            this.cmbCantidad.SelectedValueChanged += new System.EventHandler(this.cmbCantidad_SelectedValueChanged);
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.Location = new System.Drawing.Point(65, 198);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(69, 13);
            this.lblPrecioUnitario.TabIndex = 181;
            this.lblPrecioUnitario.Text = "Precio Unitario";
            // 
            // bsRptInventarioValoriz
            // 
            this.bsRptInventarioValoriz.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_InventarioValorizado_Result);
            // 
            // rptInventarioValorizado
            // 
            this.rptInventarioValorizado.ReportResourceString = resources.GetString("rptInventarioValorizado.ReportResourceString");
            this.rptInventarioValorizado.RegisterData(this.bsRptInventarioValoriz, "bsRptInventarioValoriz");
            // 
            // lblLibroPrecio
            // 
            this.lblLibroPrecio.Location = new System.Drawing.Point(65, 148);
            this.lblLibroPrecio.Name = "lblLibroPrecio";
            this.lblLibroPrecio.Size = new System.Drawing.Size(70, 13);
            this.lblLibroPrecio.TabIndex = 187;
            this.lblLibroPrecio.Text = "Libro de precio";
            // 
            // lblTipoCalculo
            // 
            this.lblTipoCalculo.Location = new System.Drawing.Point(47, 122);
            this.lblTipoCalculo.Name = "lblTipoCalculo";
            this.lblTipoCalculo.Size = new System.Drawing.Size(87, 13);
            this.lblTipoCalculo.TabIndex = 187;
            this.lblTipoCalculo.Text = "Tipo calculo precio";
            // 
            // cmbTipoCalculo
            // 
            this.cmbTipoCalculo.Location = new System.Drawing.Point(140, 119);
            this.cmbTipoCalculo.Name = "cmbTipoCalculo";
            this.cmbTipoCalculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoCalculo.Properties.DataSource = this.invtipocalculoprecioBindingSource;
            this.cmbTipoCalculo.Properties.DisplayMember = "tcp_nombre_nbr";
            this.cmbTipoCalculo.Properties.NullText = "";
            this.cmbTipoCalculo.Properties.ValueMember = "tcp_codigo_cte";
            this.cmbTipoCalculo.Properties.View = this.gridLookUpEdit1View;
            this.cmbTipoCalculo.Size = new System.Drawing.Size(246, 20);
            this.cmbTipoCalculo.TabIndex = 188;
            this.cmbTipoCalculo.EditValueChanged += new System.EventHandler(this.cmbTipoCalculo_EditValueChanged);
            // 
            // invtipocalculoprecioBindingSource
            // 
            this.invtipocalculoprecioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_calculo_precio);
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
            this.gridColumn1.FieldName = "tcp_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // cmbLibroPrecio
            // 
            this.cmbLibroPrecio.Enabled = false;
            this.cmbLibroPrecio.Location = new System.Drawing.Point(140, 145);
            this.cmbLibroPrecio.Name = "cmbLibroPrecio";
            this.cmbLibroPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLibroPrecio.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.cmbLibroPrecio.Properties.DisplayMember = "lpv_nombre_nbr";
            this.cmbLibroPrecio.Properties.NullText = "";
            this.cmbLibroPrecio.Properties.ValueMember = "lpv_id_idt";
            this.cmbLibroPrecio.Properties.View = this.gridLookUpEdit2View;
            this.cmbLibroPrecio.Size = new System.Drawing.Size(246, 20);
            this.cmbLibroPrecio.TabIndex = 189;
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // gridLookUpEdit2View
            // 
            this.gridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit2View.Name = "gridLookUpEdit2View";
            this.gridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "lpv_nombre_nbr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // txtPrecio
            // 
            this.txtPrecio.EditValue = "0";
            this.txtPrecio.Location = new System.Drawing.Point(327, 195);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(117, 20);
            this.txtPrecio.TabIndex = 191;
            // 
            // spnCantidad
            // 
            this.spnCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnCantidad.Location = new System.Drawing.Point(327, 171);
            this.spnCantidad.Name = "spnCantidad";
            this.spnCantidad.Size = new System.Drawing.Size(117, 20);
            this.spnCantidad.TabIndex = 190;
            // 
            // ReporteInventarioValorizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 300);
            this.Controls.Add(this.txtPrecio);
            this.Controls.Add(this.cmbLibroPrecio);
            this.Controls.Add(this.cmbTipoCalculo);
            this.Controls.Add(this.lblTipoCalculo);
            this.Controls.Add(this.lblLibroPrecio);
            this.Controls.Add(this.cmbPrecio);
            this.Controls.Add(this.lblCantidadUnitaria);
            this.Controls.Add(this.cmbCantidad);
            this.Controls.Add(this.lblPrecioUnitario);
            this.Controls.Add(this.btnLimpiarProducto);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.edtProducto);
            this.Controls.Add(this.btnLimpiarBodega);
            this.Controls.Add(this.btnBuscarBodega);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.edtBodega);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.spnCantidad);
            this.Name = "ReporteInventarioValorizado";
            this.Text = "ReporteInventarioValorizado";
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRptInventarioValoriz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptInventarioValorizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCalculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipocalculoprecioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibroPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBodega;
        private DevExpress.XtraEditors.SimpleButton btnBuscarBodega;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.TextEdit edtBodega;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.TextEdit edtProducto;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProducto;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProducto;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrecio;
        private DevExpress.XtraEditors.LabelControl lblCantidadUnitaria;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCantidad;
        private DevExpress.XtraEditors.LabelControl lblPrecioUnitario;
        private System.Windows.Forms.BindingSource bsRptInventarioValoriz;
        private FastReport.Report rptInventarioValorizado;
        private DevExpress.XtraEditors.LabelControl lblLibroPrecio;
        private DevExpress.XtraEditors.LabelControl lblTipoCalculo;
        private DevExpress.XtraEditors.GridLookUpEdit cmbTipoCalculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.GridLookUpEdit cmbLibroPrecio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit2View;
        private System.Windows.Forms.BindingSource invtipocalculoprecioBindingSource;
        private System.Windows.Forms.BindingSource invlibroprecioventaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.TextEdit txtPrecio;
        private DevExpress.XtraEditors.TextEdit spnCantidad;
    }
}
