namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteActivadoresDePromocion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteActivadoresDePromocion));
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.lblTipoProm = new DevExpress.XtraEditors.LabelControl();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.chcomboEstado = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblBeneficio = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.edtProductos = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarRegalias = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarRegalias = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegalias = new DevExpress.XtraEditors.LabelControl();
            this.edtRegalias = new DevExpress.XtraEditors.TextEdit();
            this.lblCupon = new DevExpress.XtraEditors.LabelControl();
            this.lblDescuento = new DevExpress.XtraEditors.LabelControl();
            this.chkCupon = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.reporteActivadoresPromocion = new FastReport.Report();
            this.bindingSourceActivadores = new System.Windows.Forms.BindingSource();
            this.lkeTipoPromocion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invpromociontipoBindingSource = new System.Windows.Forms.BindingSource();
            this.grdViewTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProductos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegalias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteActivadoresPromocion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceActivadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(325, 272);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(126, 28);
            this.btnResetearFiltro.TabIndex = 61;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(192, 272);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 60;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // lblTipoProm
            // 
            this.lblTipoProm.Location = new System.Drawing.Point(7, 42);
            this.lblTipoProm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoProm.Name = "lblTipoProm";
            this.lblTipoProm.Size = new System.Drawing.Size(107, 16);
            this.lblTipoProm.TabIndex = 97;
            this.lblTipoProm.Text = "Tipo de Promoción";
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(70, 172);
            this.lblEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(38, 16);
            this.lblEstado.TabIndex = 99;
            this.lblEstado.Text = "Estado";
            // 
            // chcomboEstado
            // 
            this.chcomboEstado.EditValue = "";
            this.chcomboEstado.Location = new System.Drawing.Point(115, 169);
            this.chcomboEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chcomboEstado.Name = "chcomboEstado";
            this.chcomboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chcomboEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.chcomboEstado.Size = new System.Drawing.Size(337, 22);
            this.chcomboEstado.TabIndex = 98;
            // 
            // lblBeneficio
            // 
            this.lblBeneficio.Location = new System.Drawing.Point(58, 209);
            this.lblBeneficio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBeneficio.Name = "lblBeneficio";
            this.lblBeneficio.Size = new System.Drawing.Size(51, 16);
            this.lblBeneficio.TabIndex = 101;
            this.lblBeneficio.Text = "Beneficio";
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(426, 101);
            this.btnLimpiarArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarArticulo.TabIndex = 118;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // btnLimpiarProducto
            // 
            this.btnLimpiarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProducto.Location = new System.Drawing.Point(426, 68);
            this.btnLimpiarProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarProducto.Name = "btnLimpiarProducto";
            this.btnLimpiarProducto.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarProducto.TabIndex = 117;
            this.btnLimpiarProducto.Text = "simpleButton10";
            this.btnLimpiarProducto.Click += new System.EventHandler(this.btnLimpiarProducto_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(426, 133);
            this.btnLimpiarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarDepartamento.TabIndex = 116;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(392, 101);
            this.btnBuscarArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarArticulo.TabIndex = 115;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(66, 106);
            this.lblArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(43, 16);
            this.lblArticulo.TabIndex = 114;
            this.lblArticulo.Text = "Artículo";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(115, 102);
            this.edtArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(269, 22);
            this.edtArticulo.TabIndex = 113;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProducto.Location = new System.Drawing.Point(392, 69);
            this.btnBuscarProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarProducto.TabIndex = 112;
            this.btnBuscarProducto.Text = "simpleButton2";
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(58, 74);
            this.lblProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(50, 16);
            this.lblProducto.TabIndex = 111;
            this.lblProducto.Text = "Producto";
            // 
            // edtProductos
            // 
            this.edtProductos.Location = new System.Drawing.Point(115, 70);
            this.edtProductos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtProductos.Name = "edtProductos";
            this.edtProductos.Properties.ReadOnly = true;
            this.edtProductos.Size = new System.Drawing.Size(269, 22);
            this.edtProductos.TabIndex = 110;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(392, 133);
            this.btnBuscarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarDepartamento.TabIndex = 109;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(28, 139);
            this.lblDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(81, 16);
            this.lblDepartamento.TabIndex = 108;
            this.lblDepartamento.Text = "Departamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(115, 135);
            this.edtDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(269, 22);
            this.edtDepartamento.TabIndex = 107;
            // 
            // btnLimpiarRegalias
            // 
            this.btnLimpiarRegalias.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarRegalias.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarRegalias.Location = new System.Drawing.Point(426, 236);
            this.btnLimpiarRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarRegalias.Name = "btnLimpiarRegalias";
            this.btnLimpiarRegalias.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarRegalias.TabIndex = 124;
            this.btnLimpiarRegalias.Text = "simpleButton9";
            this.btnLimpiarRegalias.Click += new System.EventHandler(this.btnLimpiarRegalias_Click);
            // 
            // btnBuscarRegalias
            // 
            this.btnBuscarRegalias.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarRegalias.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarRegalias.Location = new System.Drawing.Point(392, 236);
            this.btnBuscarRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarRegalias.Name = "btnBuscarRegalias";
            this.btnBuscarRegalias.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarRegalias.TabIndex = 123;
            this.btnBuscarRegalias.Text = "simpleButton1";
            this.btnBuscarRegalias.Click += new System.EventHandler(this.btnBuscarRegalias_Click);
            // 
            // lblRegalias
            // 
            this.lblRegalias.Location = new System.Drawing.Point(9, 244);
            this.lblRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRegalias.Name = "lblRegalias";
            this.lblRegalias.Size = new System.Drawing.Size(102, 16);
            this.lblRegalias.TabIndex = 122;
            this.lblRegalias.Text = "Artículos/Regalias";
            // 
            // edtRegalias
            // 
            this.edtRegalias.Location = new System.Drawing.Point(115, 240);
            this.edtRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRegalias.Name = "edtRegalias";
            this.edtRegalias.Properties.ReadOnly = true;
            this.edtRegalias.Size = new System.Drawing.Size(269, 22);
            this.edtRegalias.TabIndex = 121;
            // 
            // lblCupon
            // 
            this.lblCupon.Location = new System.Drawing.Point(299, 209);
            this.lblCupon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCupon.Name = "lblCupon";
            this.lblCupon.Size = new System.Drawing.Size(36, 16);
            this.lblCupon.TabIndex = 132;
            this.lblCupon.Text = "Cupón";
            // 
            // lblDescuento
            // 
            this.lblDescuento.Location = new System.Drawing.Point(140, 209);
            this.lblDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(59, 16);
            this.lblDescuento.TabIndex = 131;
            this.lblDescuento.Text = "Descuento";
            // 
            // chkCupon
            // 
            this.chkCupon.Location = new System.Drawing.Point(259, 206);
            this.chkCupon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCupon.Name = "chkCupon";
            this.chkCupon.Properties.Caption = "";
            this.chkCupon.Properties.ValueChecked = ((byte)(1));
            this.chkCupon.Properties.ValueUnchecked = ((byte)(0));
            this.chkCupon.Size = new System.Drawing.Size(33, 19);
            this.chkCupon.TabIndex = 130;
            // 
            // chkDescuento
            // 
            this.chkDescuento.Location = new System.Drawing.Point(115, 206);
            this.chkDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDescuento.Name = "chkDescuento";
            this.chkDescuento.Properties.Caption = "";
            this.chkDescuento.Properties.ValueChecked = ((byte)(1));
            this.chkDescuento.Properties.ValueUnchecked = ((byte)(0));
            this.chkDescuento.Size = new System.Drawing.Size(41, 19);
            this.chkDescuento.TabIndex = 129;
            // 
            // reporteActivadoresPromocion
            // 
            this.reporteActivadoresPromocion.ReportResourceString = resources.GetString("reporteActivadoresPromocion.ReportResourceString");
            this.reporteActivadoresPromocion.RegisterData(this.bindingSourceActivadores, "bindingSourceActivadores");
            // 
            // bindingSourceActivadores
            // 
            this.bindingSourceActivadores.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_DetallePromociones_Result);
            // 
            // lkeTipoPromocion
            // 
            this.lkeTipoPromocion.Location = new System.Drawing.Point(115, 38);
            this.lkeTipoPromocion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lkeTipoPromocion.Name = "lkeTipoPromocion";
            this.lkeTipoPromocion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkeTipoPromocion.Properties.Appearance.Options.UseBackColor = true;
            this.lkeTipoPromocion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoPromocion.Properties.DataSource = this.invpromociontipoBindingSource;
            this.lkeTipoPromocion.Properties.DisplayMember = "prm_nombre_nbr";
            this.lkeTipoPromocion.Properties.NullText = "Todos";
            this.lkeTipoPromocion.Properties.ValueMember = "prt_id_idt";
            this.lkeTipoPromocion.Properties.View = this.grdViewTipo;
            this.lkeTipoPromocion.Size = new System.Drawing.Size(337, 22);
            this.lkeTipoPromocion.TabIndex = 133;
            this.lkeTipoPromocion.ToolTip = "Tipo de promoción";
            // 
            // invpromociontipoBindingSource
            // 
            this.invpromociontipoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_promocion_tipo);
            // 
            // grdViewTipo
            // 
            this.grdViewTipo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipo});
            this.grdViewTipo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTipo.Name = "grdViewTipo";
            this.grdViewTipo.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewTipo.OptionsCustomization.AllowFilter = false;
            this.grdViewTipo.OptionsCustomization.AllowGroup = false;
            this.grdViewTipo.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewTipo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTipo.OptionsView.ShowGroupPanel = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "prm_nombre_nbr";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 0;
            // 
            // ReporteActivadoresDePromocion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 407);
            this.Controls.Add(this.lkeTipoPromocion);
            this.Controls.Add(this.lblCupon);
            this.Controls.Add(this.lblDescuento);
            this.Controls.Add(this.chkCupon);
            this.Controls.Add(this.chkDescuento);
            this.Controls.Add(this.btnLimpiarRegalias);
            this.Controls.Add(this.btnBuscarRegalias);
            this.Controls.Add(this.lblRegalias);
            this.Controls.Add(this.edtRegalias);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnLimpiarProducto);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.edtProductos);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.lblBeneficio);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.chcomboEstado);
            this.Controls.Add(this.lblTipoProm);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteActivadoresDePromocion";
            this.Text = "Reporte Activadores de Promoción";
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProductos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegalias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteActivadoresPromocion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceActivadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.LabelControl lblTipoProm;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX chcomboEstado;
        private DevExpress.XtraEditors.LabelControl lblBeneficio;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProducto;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProducto;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.TextEdit edtProductos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarRegalias;
        private DevExpress.XtraEditors.SimpleButton btnBuscarRegalias;
        private DevExpress.XtraEditors.LabelControl lblRegalias;
        private DevExpress.XtraEditors.TextEdit edtRegalias;
        private DevExpress.XtraEditors.LabelControl lblCupon;
        private DevExpress.XtraEditors.LabelControl lblDescuento;
        private DevExpress.XtraEditors.CheckEdit chkCupon;
        private DevExpress.XtraEditors.CheckEdit chkDescuento;
        private FastReport.Report reporteActivadoresPromocion;
        private System.Windows.Forms.BindingSource bindingSourceActivadores;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoPromocion;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private System.Windows.Forms.BindingSource invpromociontipoBindingSource;
    }
}
