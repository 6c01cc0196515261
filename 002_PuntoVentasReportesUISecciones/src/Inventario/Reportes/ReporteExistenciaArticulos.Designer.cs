using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Reports;
using System.ComponentModel;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteExistenciaArticulos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteExistenciaArticulos));
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbExistencia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.lblFiltroExistencia = new DevExpress.XtraEditors.LabelControl();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.cmbOrden = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrden = new DevExpress.XtraEditors.LabelControl();
            this.ExistenciaArticulos = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExistencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExistenciaArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ExistenciaArticulos_Result);
            this.reporteBindingSource.CurrentChanged += new System.EventHandler(this.reporteBindingSource_CurrentChanged);
            // 
            // cmbExistencia
            // 
            this.cmbExistencia.EditValue = "Todos";
            this.cmbExistencia.Location = new System.Drawing.Point(206, 49);
            this.cmbExistencia.Margin = new System.Windows.Forms.Padding(2);
            this.cmbExistencia.Name = "cmbExistencia";
            this.cmbExistencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbExistencia.Properties.Appearance.Options.UseBackColor = true;
            this.cmbExistencia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbExistencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExistencia.Properties.DropDownRows = 4;
            this.cmbExistencia.Properties.Items.AddRange(new object[] {
            "Tradicional",
            "Simplificado"});
            this.cmbExistencia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbExistencia.Size = new System.Drawing.Size(348, 22);
            this.cmbExistencia.TabIndex = 93;
            this.cmbExistencia.ToolTip = "Estado del pedido";
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpiarDepartamento.Image")));
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(527, 15);
            this.btnLimpiarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarDepartamento.TabIndex = 92;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamentos_Click);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(440, 122);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscarDepartamento.Image")));
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(493, 15);
            this.btnBuscarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarDepartamento.TabIndex = 62;
            this.btnBuscarDepartamento.Text = "simpleButton3";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamentos_Click);
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(206, 17);
            this.edtDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(280, 22);
            this.edtDepartamento.TabIndex = 61;
            // 
            // lblFiltroExistencia
            // 
            this.lblFiltroExistencia.Location = new System.Drawing.Point(76, 53);
            this.lblFiltroExistencia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFiltroExistencia.Name = "lblFiltroExistencia";
            this.lblFiltroExistencia.Size = new System.Drawing.Size(125, 16);
            this.lblFiltroExistencia.TabIndex = 60;
            this.lblFiltroExistencia.Text = "Existencia por artículo";
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(72, 21);
            this.lblDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(128, 16);
            this.lblDepartamento.TabIndex = 59;
            this.lblDepartamento.Text = "Buscar departamentos";
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(307, 122);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // cmbOrden
            // 
            this.cmbOrden.EditValue = "Todos";
            this.cmbOrden.Location = new System.Drawing.Point(206, 79);
            this.cmbOrden.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOrden.Name = "cmbOrden";
            this.cmbOrden.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbOrden.Properties.Appearance.Options.UseBackColor = true;
            this.cmbOrden.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbOrden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrden.Properties.DropDownRows = 4;
            this.cmbOrden.Properties.Items.AddRange(new object[] {
            "Tradicional",
            "Simplificado"});
            this.cmbOrden.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrden.Size = new System.Drawing.Size(348, 22);
            this.cmbOrden.TabIndex = 95;
            this.cmbOrden.ToolTip = "Estado del pedido";
            // 
            // lblOrden
            // 
            this.lblOrden.Location = new System.Drawing.Point(78, 82);
            this.lblOrden.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(124, 16);
            this.lblOrden.TabIndex = 94;
            this.lblOrden.Text = "Orden de información";
            // 
            // ExistenciaArticulos
            // 
            this.ExistenciaArticulos.ReportResourceString = resources.GetString("ExistenciaArticulos.ReportResourceString");
            this.ExistenciaArticulos.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // ReporteExistenciaArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 321);
            this.Controls.Add(this.cmbOrden);
            this.Controls.Add(this.lblOrden);
            this.Controls.Add(this.cmbExistencia);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.lblFiltroExistencia);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteExistenciaArticulos";
            this.Text = "ReporteExistenciaArticulos";
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExistencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExistenciaArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.LabelControl lblFiltroExistencia;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExistencia;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrden;
        private DevExpress.XtraEditors.LabelControl lblOrden;
        private FastReport.Report ExistenciaArticulos;
    }
}
