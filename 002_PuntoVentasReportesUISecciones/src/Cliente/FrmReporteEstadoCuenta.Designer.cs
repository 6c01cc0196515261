namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    partial class FrmReporteEstadoCuenta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReporteEstadoCuenta));
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.chkMostrarClientePorPagina = new DevExpress.XtraEditors.CheckEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.reportEstadoCuenta = new FastReport.Report();
            this.BsReporteEstadoCuentas = new System.Windows.Forms.BindingSource(this.components);
            this.reporteRecibosCliente = new FastReport.Report();
            this.bindingSourceRecibosCliente = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarClientePorPagina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportEstadoCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BsReporteEstadoCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteRecibosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecibosCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(372, 26);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarClientes.TabIndex = 167;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(343, 26);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarClientes.TabIndex = 166;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.Location = new System.Drawing.Point(16, 33);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(83, 13);
            this.lblClientes.TabIndex = 165;
            this.lblClientes.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(105, 30);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(231, 20);
            this.edtClientes.TabIndex = 164;
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(105, 56);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 168;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(71, 59);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 169;
            this.lblHasta.Text = "Hasta";
            // 
            // chkMostrarClientePorPagina
            // 
            this.chkMostrarClientePorPagina.Location = new System.Drawing.Point(105, 82);
            this.chkMostrarClientePorPagina.Name = "chkMostrarClientePorPagina";
            this.chkMostrarClientePorPagina.Properties.Caption = "checkEdit1";
            this.chkMostrarClientePorPagina.Size = new System.Drawing.Size(290, 19);
            this.chkMostrarClientePorPagina.TabIndex = 170;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(295, 110);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 172;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(181, 110);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 171;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // reportEstadoCuenta
            // 
            this.reportEstadoCuenta.ReportResourceString = resources.GetString("reportEstadoCuenta.ReportResourceString");
            this.reportEstadoCuenta.RegisterData(this.BsReporteEstadoCuentas, "BsReporteEstadoCuentas");
            // 
            // BsReporteEstadoCuentas
            // 
            this.BsReporteEstadoCuentas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_reporte_estado_cuenta_cliente);
            // 
            // reporteRecibosCliente
            // 
            this.reporteRecibosCliente.ReportResourceString = resources.GetString("reporteRecibosCliente.ReportResourceString");
            this.reporteRecibosCliente.RegisterData(this.bindingSourceRecibosCliente, "bindingSourceRecibosCliente");
            // 
            // bindingSourceRecibosCliente
            // 
            this.bindingSourceRecibosCliente.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_recibos_cliente_fecha);
            // 
            // FrmReporteEstadoCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 160);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.chkMostrarClientePorPagina);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.edtClientes);
            this.Name = "FrmReporteEstadoCuenta";
            this.Text = "FrmReporteEstadoCuenta";
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarClientePorPagina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportEstadoCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BsReporteEstadoCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteRecibosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecibosCliente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CheckEdit chkMostrarClientePorPagina;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private FastReport.Report reportEstadoCuenta;
        private System.Windows.Forms.BindingSource BsReporteEstadoCuentas;
        private FastReport.Report reporteRecibosCliente;
        private System.Windows.Forms.BindingSource bindingSourceRecibosCliente;
    }
}
