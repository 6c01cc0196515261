namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    partial class FrmReporteResumenSaldoClienteCxC
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReporteResumenSaldoClienteCxC));
            this.rptResumenSaldos = new FastReport.Report();
            this.bindingSourceCxcSaldosResumen = new System.Windows.Forms.BindingSource(this.components);
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.dtHasta = new DevExpress.XtraEditors.DateEdit();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarZona = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarZona = new DevExpress.XtraEditors.SimpleButton();
            this.lblZonas = new DevExpress.XtraEditors.LabelControl();
            this.edtZona = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarBuscadorVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.lblMonto = new DevExpress.XtraEditors.LabelControl();
            this.txtMonto = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResumenSaldos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCxcSaldosResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rptResumenSaldos
            // 
            this.rptResumenSaldos.ReportResourceString = resources.GetString("rptResumenSaldos.ReportResourceString");
            this.rptResumenSaldos.RegisterData(this.bindingSourceCxcSaldosResumen, "bindingSourceCxcSaldosResumen");
            // 
            // bindingSourceCxcSaldosResumen
            // 
            this.bindingSourceCxcSaldosResumen.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_cxc_saldos_resumen_cliente_Result);
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(41, 119);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(59, 13);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "Fecha hasta";
            // 
            // dtHasta
            // 
            this.dtHasta.EditValue = null;
            this.dtHasta.Location = new System.Drawing.Point(106, 116);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHasta.Size = new System.Drawing.Size(108, 20);
            this.dtHasta.TabIndex = 0;
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(106, 149);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 172;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnLimpiarZona
            // 
            this.btnLimpiarZona.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarZona.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarZona.Location = new System.Drawing.Point(372, 65);
            this.btnLimpiarZona.Name = "btnLimpiarZona";
            this.btnLimpiarZona.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarZona.TabIndex = 210;
            this.btnLimpiarZona.Text = "simpleButton9";
            this.btnLimpiarZona.Click += new System.EventHandler(this.btnLimpiarZona_Click);
            // 
            // btnBuscarZona
            // 
            this.btnBuscarZona.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarZona.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarZona.Location = new System.Drawing.Point(343, 65);
            this.btnBuscarZona.Name = "btnBuscarZona";
            this.btnBuscarZona.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarZona.TabIndex = 209;
            this.btnBuscarZona.Text = "simpleButton1";
            this.btnBuscarZona.Click += new System.EventHandler(this.btnBuscarZona_Click);
            // 
            // lblZonas
            // 
            this.lblZonas.Location = new System.Drawing.Point(21, 65);
            this.lblZonas.Name = "lblZonas";
            this.lblZonas.Size = new System.Drawing.Size(79, 13);
            this.lblZonas.TabIndex = 211;
            this.lblZonas.Text = "Búsqueda Zonas";
            // 
            // edtZona
            // 
            this.edtZona.Location = new System.Drawing.Point(106, 64);
            this.edtZona.Name = "edtZona";
            this.edtZona.Properties.ReadOnly = true;
            this.edtZona.Size = new System.Drawing.Size(231, 20);
            this.edtZona.TabIndex = 208;
            // 
            // btnLimpiarBuscadorVendedores
            // 
            this.btnLimpiarBuscadorVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBuscadorVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBuscadorVendedores.Location = new System.Drawing.Point(372, 36);
            this.btnLimpiarBuscadorVendedores.Name = "btnLimpiarBuscadorVendedores";
            this.btnLimpiarBuscadorVendedores.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarBuscadorVendedores.TabIndex = 206;
            this.btnLimpiarBuscadorVendedores.Text = "simpleButton9";
            this.btnLimpiarBuscadorVendedores.Click += new System.EventHandler(this.btnLimpiarBuscadorVendedores_Click);
            // 
            // btnBuscarVendedores
            // 
            this.btnBuscarVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarVendedores.Location = new System.Drawing.Point(343, 36);
            this.btnBuscarVendedores.Name = "btnBuscarVendedores";
            this.btnBuscarVendedores.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarVendedores.TabIndex = 205;
            this.btnBuscarVendedores.Text = "simpleButton1";
            this.btnBuscarVendedores.Click += new System.EventHandler(this.btnBuscarVendedores_Click);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(4, 39);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(96, 13);
            this.lblVendedor.TabIndex = 207;
            this.lblVendedor.Text = "Búsqueda Vendedor";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(106, 38);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(231, 20);
            this.edtVendedor.TabIndex = 204;
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(373, 7);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarClientes.TabIndex = 203;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(344, 7);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarClientes.TabIndex = 202;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.Location = new System.Drawing.Point(17, 14);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(83, 13);
            this.lblClientes.TabIndex = 201;
            this.lblClientes.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(106, 11);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(231, 20);
            this.edtClientes.TabIndex = 200;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(220, 149);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 212;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // lblMonto
            // 
            this.lblMonto.Location = new System.Drawing.Point(35, 93);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(65, 13);
            this.lblMonto.TabIndex = 214;
            this.lblMonto.Text = "Monto Mínimo";
            // 
            // txtMonto
            // 
            this.txtMonto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonto.Location = new System.Drawing.Point(106, 90);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMonto.Size = new System.Drawing.Size(108, 20);
            this.txtMonto.TabIndex = 215;
            this.txtMonto.EditValueChanged += new System.EventHandler(this.txtMonto_EditValueChanged_1);
            this.txtMonto.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtMonto_EditValueChanging);
            // 
            // FrmReporteResumenSaldoClienteCxC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 206);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.lblMonto);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnLimpiarZona);
            this.Controls.Add(this.btnBuscarZona);
            this.Controls.Add(this.lblZonas);
            this.Controls.Add(this.edtZona);
            this.Controls.Add(this.btnLimpiarBuscadorVendedores);
            this.Controls.Add(this.btnBuscarVendedores);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.edtVendedor);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.edtClientes);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.dtHasta);
            this.Name = "FrmReporteResumenSaldoClienteCxC";
            this.Text = "FrmReporteResumenSaldoClienteCxC";
            this.Load += new System.EventHandler(this.FrmReporteResumenSaldoClienteCxC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rptResumenSaldos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCxcSaldosResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.DateEdit dtHasta;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private FastReport.Report rptResumenSaldos;
        private System.Windows.Forms.BindingSource bindingSourceCxcSaldosResumen;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarZona;
        private DevExpress.XtraEditors.SimpleButton btnBuscarZona;
        private DevExpress.XtraEditors.LabelControl lblZonas;
        private DevExpress.XtraEditors.TextEdit edtZona;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBuscadorVendedores;
        private DevExpress.XtraEditors.SimpleButton btnBuscarVendedores;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.LabelControl lblMonto;
        private DevExpress.XtraEditors.SpinEdit txtMonto;
    }
}
