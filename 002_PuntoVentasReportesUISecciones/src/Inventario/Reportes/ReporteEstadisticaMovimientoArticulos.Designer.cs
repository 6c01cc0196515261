namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteEstadisticaMovimientoArticulos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteEstadisticaMovimientoArticulos));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lkeTipoMov = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsTipoMovimientos = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewMovimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoMovimiento = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.reporteListadoGeneral = new FastReport.Report();
            this.bsEstadisticaMovArt = new System.Windows.Forms.BindingSource(this.components);
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnLimpiarArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.bsArticulos = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstadisticaMovArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(218, 114);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(120, 47);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(117, 22);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(351, 47);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(117, 22);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(78, 50);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(35, 16);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(311, 50);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // lkeTipoMov
            // 
            this.lkeTipoMov.Location = new System.Drawing.Point(120, 82);
            this.lkeTipoMov.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lkeTipoMov.Name = "lkeTipoMov";
            this.lkeTipoMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoMov.Properties.DataSource = this.bsTipoMovimientos;
            this.lkeTipoMov.Properties.DisplayMember = "tma_nombre_nbr";
            this.lkeTipoMov.Properties.NullText = "Todos";
            this.lkeTipoMov.Properties.ValueMember = "tma_id_idt";
            this.lkeTipoMov.Properties.View = this.grdViewMovimiento;
            this.lkeTipoMov.Size = new System.Drawing.Size(348, 22);
            this.lkeTipoMov.TabIndex = 56;
            this.lkeTipoMov.ToolTip = "Filtrar artículos por movimiento";
            // 
            // bsTipoMovimientos
            // 
            this.bsTipoMovimientos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_moviento_articulo);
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
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(71, 18);
            this.lblArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(43, 16);
            this.lblArticulo.TabIndex = 59;
            this.lblArticulo.Text = "Articulo";
            // 
            // lblTipoMovimiento
            // 
            this.lblTipoMovimiento.Location = new System.Drawing.Point(6, 86);
            this.lblTipoMovimiento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoMovimiento.Name = "lblTipoMovimiento";
            this.lblTipoMovimiento.Size = new System.Drawing.Size(113, 16);
            this.lblTipoMovimiento.TabIndex = 60;
            this.lblTipoMovimiento.Text = "Tipo de movimiento";
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(407, 12);
            this.btnBuscarArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarArticulo.TabIndex = 62;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(120, 15);
            this.edtArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(280, 22);
            this.edtArticulo.TabIndex = 61;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(351, 114);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // reporteListadoGeneral
            // 
            this.reporteListadoGeneral.ReportResourceString = resources.GetString("reporteListadoGeneral.ReportResourceString");
            this.reporteListadoGeneral.RegisterData(this.bsEstadisticaMovArt, "bsEstadisticaMovArt");
            // 
            // bsEstadisticaMovArt
            // 
            this.bsEstadisticaMovArt.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_EstadisticaMovimientosArticulos_Result);
            this.bsEstadisticaMovArt.CurrentChanged += new System.EventHandler(this.bsEstadisticaMovArt_CurrentChanged);
            // 
            // btnLimpiarArticulos
            // 
            this.btnLimpiarArticulos.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulos.Location = new System.Drawing.Point(441, 12);
            this.btnLimpiarArticulos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarArticulos.Name = "btnLimpiarArticulos";
            this.btnLimpiarArticulos.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarArticulos.TabIndex = 92;
            this.btnLimpiarArticulos.Text = "simpleButton9";
            this.btnLimpiarArticulos.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // bsArticulos
            // 
            this.bsArticulos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_articulo);
            // 
            // ReporteEstadisticaMovimientoArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 321);
            this.Controls.Add(this.btnLimpiarArticulos);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.lblTipoMovimiento);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.lkeTipoMov);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteEstadisticaMovimientoArticulos";
            this.Text = "ReporteEstadisticaMovimientoArticulos";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstadisticaMovArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsTipoMovimientos;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoMov;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn coltipomov;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.LabelControl lblTipoMovimiento;
        private System.Windows.Forms.BindingSource bsArticulos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private FastReport.Report reporteListadoGeneral;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulos;
        private System.Windows.Forms.BindingSource bsEstadisticaMovArt;
    }
}
