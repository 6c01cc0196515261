/*
 * Builds a report that lists inventory movement types, with no filters. A button click loads every
 * record through the generic controller on a worker thread and sorts it by tma_codigo_cte. It then
 * binds the list to the binding source that is registered with the FastReport report, loads the
 * layout file, sets the header, prepares the pages and shows them. The emitiendoReporte flag stops
 * a second click from starting another run while one is still awaiting its data.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteTipoMovimientos : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<inv_tipo_moviento_articulo> controlador;
        private const string REPORTE = ".\\reportes\\seg_ReporteTipoMovimientos.frx";
        /// <summary>
        /// Set for the whole run, including the awaited query, and cleared on both the success path
        /// and the failure path, so the button works again afterwards.
        /// </summary>
        private bool emitiendoReporte;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private FastReport.Report rptTiposMovimientos;
        private System.Windows.Forms.BindingSource bsTiposMovimientos;
        private System.Windows.Forms.Label lblSinFiltro;

        public ReporteTipoMovimientos()
        {
            this.InitializeComponent();
            this.controlador = new ControladorGenerico<inv_tipo_moviento_articulo>(false, true);
            AsignarTextosAControles();
        }

        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repLblNoFiltrosRequeridos;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;

            this.lblSinFiltro.Text = StringFormsUtil._repLblNoFiltrosRequeridos;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            this.GenerarReporte();
        }

        /// <summary>
        /// Only the query moves to a worker thread; the binding source and the report are used
        /// after the await, back on the UI thread. Because the method is async void, every
        /// exception has to be caught here, so the whole body is wrapped.
        /// </summary>
        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            emitiendoReporte = true;

            try
            {
                List<inv_tipo_moviento_articulo> q = await Task.Run(() => ObtenerTiposMovimientos());
                // A null list means the query threw; the binding source then keeps what it held
                // before, and the report is still loaded and shown.
                if (q != null)
                {
                    this.bsTiposMovimientos.DataSource = q;
                }

                // The layout is read from this relative path on every run, before the header is
                // set and Prepare builds the pages.
                this.rptTiposMovimientos.Load(REPORTE);
                this.rptTiposMovimientos.CargarEncabezado(
                    "Reporte de Tipos de Movimientos", "");
                this.rptTiposMovimientos.Prepare();
                this.rptTiposMovimientos.Show(this.MdiParent);

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            };
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTipoMovimientos));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.rptTiposMovimientos = new FastReport.Report();
            this.bsTiposMovimientos = new System.Windows.Forms.BindingSource();
            this.lblSinFiltro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rptTiposMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposMovimientos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(34, 36);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // rptTiposMovimientos
            // 
            this.rptTiposMovimientos.ReportResourceString = resources.GetString("rptTiposMovimientos.ReportResourceString");
            this.rptTiposMovimientos.RegisterData(this.bsTiposMovimientos, "bsTiposMovimientos");
            // 
            // bsTiposMovimientos
            // 
            this.bsTiposMovimientos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_moviento_articulo);
            // 
            // lblSinFiltro
            // 
            this.lblSinFiltro.AutoSize = true;
            this.lblSinFiltro.Location = new System.Drawing.Point(31, 9);
            this.lblSinFiltro.Name = "lblSinFiltro";
            this.lblSinFiltro.Size = new System.Drawing.Size(35, 13);
            this.lblSinFiltro.TabIndex = 50;
            this.lblSinFiltro.Text = "label1";
            // 
            // ReporteTipoMovimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.lblSinFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteTipoMovimientos";
            this.Text = "ReporteTipoMovimientos";
            ((System.ComponentModel.ISupportInitialize)(this.rptTiposMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposMovimientos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs on the worker thread. It returns the rows ordered by tma_codigo_cte, or null on any
        /// exception, so the caller can tell a failure apart from an empty list.
        /// </summary>
        private List<inv_tipo_moviento_articulo> ObtenerTiposMovimientos()
        {
            try
            {
                return this.controlador.GetFuenteDatos().OrderBy(tipoMovimientos => tipoMovimientos.tma_codigo_cte).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
