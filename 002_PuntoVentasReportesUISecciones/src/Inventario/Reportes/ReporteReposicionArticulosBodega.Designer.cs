using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteReposicionArticulosBodega
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.TextEdit edtBodega;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBodegaDesdeLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnBodegaBuscarDesde;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteReposicionArticulosBodega));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.edtBodega = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.btnBodegaDesdeLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnBodegaBuscarDesde = new DevExpress.XtraEditors.SimpleButton();
            this.rptReposicionArticulos = new FastReport.Report();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.chkConPuntoDePedido = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptReposicionArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(79, 158);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(193, 158);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(108, 23);
            this.btnResetearFiltro.TabIndex = 59;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(278, 46);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepartamento.TabIndex = 91;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(12, 75);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(46, 13);
            this.lblBodega.TabIndex = 89;
            this.lblBodega.Text = "lblBodega";
            // 
            // edtBodega
            // 
            this.edtBodega.Location = new System.Drawing.Point(12, 92);
            this.edtBodega.Name = "edtBodega";
            this.edtBodega.Properties.ReadOnly = true;
            this.edtBodega.Size = new System.Drawing.Size(231, 20);
            this.edtBodega.TabIndex = 88;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(249, 46);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamento.TabIndex = 81;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(12, 28);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(79, 13);
            this.lblDepartamento.TabIndex = 80;
            this.lblDepartamento.Text = "lblDepartamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(12, 47);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(231, 20);
            this.edtDepartamento.TabIndex = 79;
            // 
            // btnBodegaDesdeLimpiar
            // 
            this.btnBodegaDesdeLimpiar.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnBodegaDesdeLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBodegaDesdeLimpiar.Location = new System.Drawing.Point(278, 90);
            this.btnBodegaDesdeLimpiar.Name = "btnBodegaDesdeLimpiar";
            this.btnBodegaDesdeLimpiar.Size = new System.Drawing.Size(23, 23);
            this.btnBodegaDesdeLimpiar.TabIndex = 100;
            this.btnBodegaDesdeLimpiar.Text = "simpleButton11";
            this.btnBodegaDesdeLimpiar.Click += new System.EventHandler(this.btnBodegaDesdeLimpiar_Click);
            // 
            // btnBodegaBuscarDesde
            // 
            this.btnBodegaBuscarDesde.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBodegaBuscarDesde.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBodegaBuscarDesde.Location = new System.Drawing.Point(249, 90);
            this.btnBodegaBuscarDesde.Name = "btnBodegaBuscarDesde";
            this.btnBodegaBuscarDesde.Size = new System.Drawing.Size(23, 23);
            this.btnBodegaBuscarDesde.TabIndex = 99;
            this.btnBodegaBuscarDesde.Text = "simpleButton3";
            this.btnBodegaBuscarDesde.Click += new System.EventHandler(this.btnBodegaBuscarDesde_Click);
            // 
            // rptReposicionArticulos
            // 
            this.rptReposicionArticulos.ReportResourceString = resources.GetString("rptReposicionArticulos.ReportResourceString");
            this.rptReposicionArticulos.RegisterData(this.bindingSource1, "bindingSource1");
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteReposicionArticulos_Result);
            // 
            // chkConPuntoDePedido
            // 
            this.chkConPuntoDePedido.AutoSize = true;
            this.chkConPuntoDePedido.Location = new System.Drawing.Point(12, 119);
            this.chkConPuntoDePedido.Name = "chkConPuntoDePedido";
            this.chkConPuntoDePedido.Size = new System.Drawing.Size(238, 17);
            this.chkConPuntoDePedido.TabIndex = 105;
            this.chkConPuntoDePedido.Text = "chkArtículos con punto mínimo mayor a cero ";
            this.chkConPuntoDePedido.UseVisualStyleBackColor = true;
            // 
            // ReporteReposicionArticulosBodega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 324);
            this.Controls.Add(this.chkConPuntoDePedido);
            this.Controls.Add(this.btnBodegaDesdeLimpiar);
            this.Controls.Add(this.btnBodegaBuscarDesde);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.edtBodega);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteReposicionArticulosBodega";
            this.Text = "Reporte de Movimientos de Artículos";
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptReposicionArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FastReport.Report rptReposicionArticulos;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.CheckBox chkConPuntoDePedido;
    }
}
