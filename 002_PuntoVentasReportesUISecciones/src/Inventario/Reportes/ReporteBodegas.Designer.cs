namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteBodegas
    {
        /// <summary>
        ///     Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        ///     Método necesario para admitir el Diseñador. No se puede modificar
        ///     el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteBodegas));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceBodegas = new System.Windows.Forms.BindingSource();
            this.reporteListadoBodegas = new FastReport.Report();
            this.checkedCmbCYLERIX1 = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblEstado = new System.Windows.Forms.Label();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(58, 42);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bindingSourceBodegas
            // 
            this.bindingSourceBodegas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // reporteListadoBodegas
            // 
            this.reporteListadoBodegas.ReportResourceString = resources.GetString("reporteListadoBodegas.ReportResourceString");
            this.reporteListadoBodegas.RegisterData(this.bindingSourceBodegas, "bindingSourceBodegas");
            // 
            // checkedCmbCYLERIX1
            // 
            this.checkedCmbCYLERIX1.EditValue = "";
            this.checkedCmbCYLERIX1.Location = new System.Drawing.Point(58, 16);
            this.checkedCmbCYLERIX1.Name = "checkedCmbCYLERIX1";
            this.checkedCmbCYLERIX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbCYLERIX1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((short)1, "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((short)0, "Inactivos")});
            this.checkedCmbCYLERIX1.Size = new System.Drawing.Size(214, 20);
            this.checkedCmbCYLERIX1.TabIndex = 51;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(12, 19);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 52;
            this.lblEstado.Text = "Estado";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(172, 42);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 54;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ReporteBodegas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.checkedCmbCYLERIX1);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteBodegas";
            this.Text = "ReporteBodegas";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bindingSourceBodegas;
        private FastReport.Report reporteListadoBodegas;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX checkedCmbCYLERIX1;
        private System.Windows.Forms.Label lblEstado;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
    }
}
