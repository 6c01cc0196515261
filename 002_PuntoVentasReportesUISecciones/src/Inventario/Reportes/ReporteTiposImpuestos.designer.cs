using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteTiposImpuestos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTiposImpuestos));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceImpuestos = new System.Windows.Forms.BindingSource();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.ccbePais = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.reporteListadoImpuestos = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoImpuestos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(37, 51);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bindingSourceImpuestos
            // 
            this.bindingSourceImpuestos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteTiposImpuestos_Result);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(151, 51);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 53;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ccbePais
            // 
            this.ccbePais.Location = new System.Drawing.Point(37, 25);
            this.ccbePais.Name = "ccbePais";
            this.ccbePais.Properties.AllowMultiSelect = true;
            this.ccbePais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbePais.Size = new System.Drawing.Size(214, 20);
            this.ccbePais.TabIndex = 52;
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(12, 28);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(19, 13);
            this.lblPais.TabIndex = 51;
            this.lblPais.Text = "País";
            // 
            // reporteListadoImpuestos
            // 
            this.reporteListadoImpuestos.ReportResourceString = resources.GetString("reporteListadoImpuestos.ReportResourceString");
            this.reporteListadoImpuestos.RegisterData(this.bindingSourceImpuestos, "bindingSourceImpuestos");
            // 
            // ReporteTiposImpuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.ccbePais);
            this.Controls.Add(this.lblPais);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteTiposImpuestos";
            this.Text = "Reporte Tipos de Impuestos";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoImpuestos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bindingSourceImpuestos;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private Common.UI.CheckedCmbCYLERIX ccbePais;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private FastReport.Report reporteListadoImpuestos;
    }
}
