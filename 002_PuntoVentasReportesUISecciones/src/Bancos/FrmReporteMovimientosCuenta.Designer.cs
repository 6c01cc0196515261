namespace PuntoVentas.Reportes.UI.Secciones.Bancos
{
    partial class FrmReporteMovimientosCuenta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PuntoVentas.Reportes.UI.Secciones.Bancos.FrmReporteMovimientosCuenta));
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblBancos = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.edtTextoCuenta = new DevExpress.XtraEditors.TextEdit();
            this.lblCuenta = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscaCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.cmbTipoMovimiento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.partipomovimientobancosBindingSource = new System.Windows.Forms.BindingSource();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoMov = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsDatosReporte = new System.Windows.Forms.BindingSource();
            this.rpReporteMovimientos = new FastReport.Report();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipomovimientobancosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpReporteMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(383, 29);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarClientes.TabIndex = 175;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(354, 29);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarClientes.TabIndex = 174;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblBancos
            // 
            this.lblBancos.Location = new System.Drawing.Point(11, 36);
            this.lblBancos.Name = "lblBancos";
            this.lblBancos.Size = new System.Drawing.Size(83, 13);
            this.lblBancos.TabIndex = 173;
            this.lblBancos.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(116, 33);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(231, 20);
            this.edtClientes.TabIndex = 172;
            // 
            // edtTextoCuenta
            // 
            this.edtTextoCuenta.Location = new System.Drawing.Point(116, 68);
            this.edtTextoCuenta.Name = "edtTextoCuenta";
            this.edtTextoCuenta.Properties.ReadOnly = true;
            this.edtTextoCuenta.Size = new System.Drawing.Size(231, 20);
            this.edtTextoCuenta.TabIndex = 172;
            // 
            // lblCuenta
            // 
            this.lblCuenta.Location = new System.Drawing.Point(11, 71);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(99, 13);
            this.lblCuenta.TabIndex = 173;
            this.lblCuenta.Text = "Seleccione la Cuenta";
            // 
            // btnBuscaCuenta
            // 
            this.btnBuscaCuenta.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscaCuenta.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscaCuenta.Location = new System.Drawing.Point(354, 64);
            this.btnBuscaCuenta.Name = "btnBuscaCuenta";
            this.btnBuscaCuenta.Size = new System.Drawing.Size(23, 23);
            this.btnBuscaCuenta.TabIndex = 174;
            this.btnBuscaCuenta.Text = "simpleButton1";
            this.btnBuscaCuenta.Click += new System.EventHandler(this.btnBuscaCuenta_Click);
            // 
            // btnLimpiarCuenta
            // 
            this.btnLimpiarCuenta.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarCuenta.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarCuenta.Location = new System.Drawing.Point(383, 64);
            this.btnLimpiarCuenta.Name = "btnLimpiarCuenta";
            this.btnLimpiarCuenta.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarCuenta.TabIndex = 175;
            this.btnLimpiarCuenta.Text = "simpleButton9";
            this.btnLimpiarCuenta.Click += new System.EventHandler(this.btnLimpiarCuenta_Click);
            // 
            // cmbTipoMovimiento
            // 
            this.cmbTipoMovimiento.Location = new System.Drawing.Point(116, 103);
            this.cmbTipoMovimiento.Name = "cmbTipoMovimiento";
            this.cmbTipoMovimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoMovimiento.Properties.DataSource = this.partipomovimientobancosBindingSource;
            this.cmbTipoMovimiento.Properties.DisplayMember = "tmb_descripción_dsc";
            this.cmbTipoMovimiento.Properties.NullText = "";
            this.cmbTipoMovimiento.Properties.ValueMember = "tmb_id_idt";
            this.cmbTipoMovimiento.Properties.View = this.gridLookUpEdit1View;
            this.cmbTipoMovimiento.Size = new System.Drawing.Size(231, 20);
            this.cmbTipoMovimiento.TabIndex = 176;
            // 
            // partipomovimientobancosBindingSource
            // 
            this.partipomovimientobancosBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_movimiento_bancos);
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
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "tmb_descripción_dsc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Location = new System.Drawing.Point(11, 106);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(83, 13);
            this.lblTipoMov.TabIndex = 173;
            this.lblTipoMov.Text = "Búsqueda Cliente";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(82, 177);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 178;
            this.lblHasta.Text = "Hasta";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(82, 142);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(28, 13);
            this.lblDesde.TabIndex = 178;
            this.lblDesde.Text = "Hasta";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(227, 218);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 180;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(113, 218);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 179;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsDatosReporte
            // 
            this.bsDatosReporte.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_movimientos_cuentas_bancarias);
            // 
            // rpReporteMovimientos
            // 
            this.rpReporteMovimientos.ReportResourceString = resources.GetString("rpReporteMovimientos.ReportResourceString");
            this.rpReporteMovimientos.RegisterData(this.bsDatosReporte, "bsDatosReporte");
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(116, 139);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 177;
            this.dtpInicio.ToolTip = "Seleccione la fecha final";
            this.dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(116, 174);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 177;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            this.dtpFin.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // FrmReporteMovimientosCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.cmbTipoMovimiento);
            this.Controls.Add(this.btnLimpiarCuenta);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscaCuenta);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblTipoMov);
            this.Controls.Add(this.lblCuenta);
            this.Controls.Add(this.lblBancos);
            this.Controls.Add(this.edtTextoCuenta);
            this.Controls.Add(this.edtClientes);
            this.Name = "FrmReporteMovimientosCuenta";
            this.Text = "FrmReporteMovimientosCuenta";
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipomovimientobancosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpReporteMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblBancos;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.TextEdit edtTextoCuenta;
        private DevExpress.XtraEditors.LabelControl lblCuenta;
        private DevExpress.XtraEditors.SimpleButton btnBuscaCuenta;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarCuenta;
        private DevExpress.XtraEditors.GridLookUpEdit cmbTipoMovimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblTipoMov;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource partipomovimientobancosBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource bsDatosReporte;
        private FastReport.Report rpReporteMovimientos;
    }
}
