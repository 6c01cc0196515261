namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    partial class ReporteDocumentosRecibidosFE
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteDocumentosRecibidosFE));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.chkSoloMostrarFacturasAceptadas = new DevExpress.XtraEditors.CheckEdit();
            this.bsReporte = new System.Windows.Forms.BindingSource(this.components);
            this.rptDocumentosRecibidos = new FastReport.Report();
            this.btnLimpiarBuscadorProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoloMostrarFacturasAceptadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDocumentosRecibidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(210, 126);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 7;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(177, 48);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(117, 22);
            this.dtpInicio.TabIndex = 4;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(396, 48);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(117, 22);
            this.dtpFin.TabIndex = 5;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(135, 51);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(35, 16);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(358, 51);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(343, 126);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 8;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // chkSoloMostrarFacturasAceptadas
            // 
            this.chkSoloMostrarFacturasAceptadas.Location = new System.Drawing.Point(190, 86);
            this.chkSoloMostrarFacturasAceptadas.Name = "chkSoloMostrarFacturasAceptadas";
            this.chkSoloMostrarFacturasAceptadas.Properties.Caption = "Mostrar solo facturas con respuesta aceptada";
            this.chkSoloMostrarFacturasAceptadas.Size = new System.Drawing.Size(304, 20);
            this.chkSoloMostrarFacturasAceptadas.TabIndex = 6;
            // 
            // bsReporte
            // 
            this.bsReporte.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.ReporteDocumentoRecibido);
            // 
            // rptDocumentosRecibidos
            // 
            this.rptDocumentosRecibidos.ReportResourceString = resources.GetString("rptDocumentosRecibidos.ReportResourceString");
            this.rptDocumentosRecibidos.RegisterData(this.bsReporte, "bsReporte");
            // 
            // btnLimpiarBuscadorProveedor
            // 
            this.btnLimpiarBuscadorProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBuscadorProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBuscadorProveedor.Location = new System.Drawing.Point(563, 10);
            this.btnLimpiarBuscadorProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarBuscadorProveedor.Name = "btnLimpiarBuscadorProveedor";
            this.btnLimpiarBuscadorProveedor.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarBuscadorProveedor.TabIndex = 3;
            this.btnLimpiarBuscadorProveedor.Text = "simpleButton9";
            this.btnLimpiarBuscadorProveedor.Click += new System.EventHandler(this.btnLimpiarBuscadorProveedor_Click);
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(529, 10);
            this.btnBuscarProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarProveedor.TabIndex = 2;
            this.btnBuscarProveedor.Text = "simpleButton1";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(12, 16);
            this.lblProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(117, 16);
            this.lblProveedor.TabIndex = 207;
            this.lblProveedor.Text = "Búsqueda Proveedor";
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(135, 13);
            this.edtProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(388, 22);
            this.edtProveedor.TabIndex = 1;
            // 
            // ReporteDocumentosRecibidosFE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 321);
            this.Controls.Add(this.btnLimpiarBuscadorProveedor);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.chkSoloMostrarFacturasAceptadas);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteDocumentosRecibidosFE";
            this.Text = "ReporteDocumentosRecibidosFE";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoloMostrarFacturasAceptadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDocumentosRecibidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.CheckEdit chkSoloMostrarFacturasAceptadas;
        private System.Windows.Forms.BindingSource bsReporte;
        private FastReport.Report rptDocumentosRecibidos;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBuscadorProveedor;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
    }
}
