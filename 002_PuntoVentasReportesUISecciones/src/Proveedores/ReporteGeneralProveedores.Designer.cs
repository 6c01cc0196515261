namespace PuntoVentas.Reportes.UI.Secciones.Proveedores {
    partial class ReporteGeneralProveedores {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteGeneralProveedores));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lkeCategoria = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsCategorias = new System.Windows.Forms.BindingSource();
            this.grdCategoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.reporteListadoGeneral = new FastReport.Report();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource();
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategorias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(187, 93);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(103, 38);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(301, 39);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(67, 41);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(267, 42);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // lkeCategoria
            // 
            this.lkeCategoria.Location = new System.Drawing.Point(103, 67);
            this.lkeCategoria.Name = "lkeCategoria";
            this.lkeCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeCategoria.Properties.DataSource = this.bsCategorias;
            this.lkeCategoria.Properties.DisplayMember = "cap_nombre_nbr";
            this.lkeCategoria.Properties.NullText = "Todos";
            this.lkeCategoria.Properties.ValueMember = "cap_id_idt";
            this.lkeCategoria.Properties.View = this.grdCategoria;
            this.lkeCategoria.Size = new System.Drawing.Size(298, 20);
            this.lkeCategoria.TabIndex = 56;
            this.lkeCategoria.ToolTip = "Filtrar artículos por movimiento";
            // 
            // bsCategorias
            // 
            this.bsCategorias.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_categoria_proveedor);
            // 
            // grdCategoria
            // 
            this.grdCategoria.ActiveFilterEnabled = false;
            this.grdCategoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoria});
            this.grdCategoria.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdCategoria.Name = "grdCategoria";
            this.grdCategoria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdCategoria.OptionsView.ShowColumnHeaders = false;
            this.grdCategoria.OptionsView.ShowGroupPanel = false;
            this.grdCategoria.OptionsView.ShowIndicator = false;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoría";
            this.colCategoria.FieldName = "cap_nombre_nbr";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 0;
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(12, 15);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(85, 13);
            this.lblProveedor.TabIndex = 59;
            this.lblProveedor.Text = "Buscar proveedor";
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(50, 70);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(47, 13);
            this.lblCategoria.TabIndex = 60;
            this.lblCategoria.Text = "Categoría";
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(349, 10);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProveedor.TabIndex = 62;
            this.btnBuscarProveedor.Text = "simpleButton3";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(103, 12);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(240, 20);
            this.edtProveedor.TabIndex = 61;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(301, 93);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // reporteListadoGeneral
            // 
            this.reporteListadoGeneral.ReportResourceString = resources.GetString("reporteListadoGeneral.ReportResourceString");
            this.reporteListadoGeneral.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_GeneralProveedores_Result);
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(378, 10);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProveedor.TabIndex = 92;
            this.btnLimpiarProveedor.Text = "simpleButton9";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // ReporteGeneralProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 261);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.lkeCategoria);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteGeneralProveedores";
            this.Text = "ReporteGeneralProveedores";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategorias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.GridLookUpEdit lkeCategoria;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.LabelControl lblCategoria;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private FastReport.Report reporteListadoGeneral;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedor;
        private System.Windows.Forms.BindingSource bsCategorias;
    }
}
