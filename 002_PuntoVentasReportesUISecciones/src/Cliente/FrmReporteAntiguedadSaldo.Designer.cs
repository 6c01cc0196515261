namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    partial class FrmReporteAntiguedadSaldo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReporteAntiguedadSaldo));
            this.btnLimpiarBuscadorVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsReporteAntiguedadSaldos = new System.Windows.Forms.BindingSource(this.components);
            this.reportAntiguedadSaldos = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteAntiguedadSaldos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportAntiguedadSaldos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLimpiarBuscadorVendedores
            // 
            this.btnLimpiarBuscadorVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBuscadorVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBuscadorVendedores.Location = new System.Drawing.Point(443, 65);
            this.btnLimpiarBuscadorVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarBuscadorVendedores.Name = "btnLimpiarBuscadorVendedores";
            this.btnLimpiarBuscadorVendedores.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarBuscadorVendedores.TabIndex = 202;
            this.btnLimpiarBuscadorVendedores.Text = "simpleButton9";
            this.btnLimpiarBuscadorVendedores.Click += new System.EventHandler(this.btnLimpiarBuscadorVendedores_Click);
            // 
            // btnBuscarVendedores
            // 
            this.btnBuscarVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarVendedores.Location = new System.Drawing.Point(409, 65);
            this.btnBuscarVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarVendedores.Name = "btnBuscarVendedores";
            this.btnBuscarVendedores.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarVendedores.TabIndex = 201;
            this.btnBuscarVendedores.Text = "simpleButton1";
            this.btnBuscarVendedores.Click += new System.EventHandler(this.btnBuscarVendedores_Click);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(14, 69);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(114, 16);
            this.lblVendedor.TabIndex = 203;
            this.lblVendedor.Text = "Búsqueda Vendedor";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(133, 68);
            this.edtVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(269, 22);
            this.edtVendedor.TabIndex = 200;
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(444, 30);
            this.btnLimpiarClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarClientes.TabIndex = 199;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(411, 30);
            this.btnBuscarClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarClientes.TabIndex = 198;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.Location = new System.Drawing.Point(29, 38);
            this.lblClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(98, 16);
            this.lblClientes.TabIndex = 197;
            this.lblClientes.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(133, 34);
            this.edtClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(269, 22);
            this.edtClientes.TabIndex = 196;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(251, 138);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 205;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(118, 138);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 204;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsReporteAntiguedadSaldos
            // 
            this.bsReporteAntiguedadSaldos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_antiguedad_saldos);
            // 
            // reportAntiguedadSaldos
            // 
            this.reportAntiguedadSaldos.ReportResourceString = resources.GetString("reportAntiguedadSaldos.ReportResourceString");
            this.reportAntiguedadSaldos.RegisterData(this.bsReporteAntiguedadSaldos, "bsReporteAntiguedadSaldos");
            // 
            // FrmReporteAntiguedadSaldo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 193);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.btnLimpiarBuscadorVendedores);
            this.Controls.Add(this.btnBuscarVendedores);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.edtVendedor);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.edtClientes);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmReporteAntiguedadSaldo";
            this.Text = "FrmReporteAntiguedadSaldo";
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteAntiguedadSaldos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportAntiguedadSaldos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnLimpiarBuscadorVendedores;
        private DevExpress.XtraEditors.SimpleButton btnBuscarVendedores;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsReporteAntiguedadSaldos;
        private FastReport.Report reportAntiguedadSaldos;
    }
}
