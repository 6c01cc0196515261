/*
 * Form that prints the zone catalogue. The print button runs GenerarReporte, which fetches every
 * zone from the generic controller on a worker thread, sorted by description. It binds that list
 * to the binding source registered with the FastReport report, then loads the .frx layout, sets
 * the header, prepares the report and shows the preview under the MDI parent. A flag makes clicks
 * do nothing while a run is in progress.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FastReport;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteZonas : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<zon_zona> controlador;
        private const string REPORTE = @".\reportes\seg_ReporteZonas.frx";
        /// <summary>
        /// Set on entry to GenerarReporte and cleared after the preview is shown or on any
        /// exception, so clicks made while a report is running are ignored.
        /// </summary>
        private bool emitiendoReporte = false;

        private IContainer components;
        private SimpleButton btnImprimirReporte;
        private BindingSource bindingSourceZonas;
        private Report reporteListadoZonas;
        private Label lblSinFiltro;

        public ReporteZonas()
        {
            this.InitializeComponent();
            this.controlador = new ControladorGenerico<zon_zona>(false,true);
            // Must follow InitializeComponent, since the controls it labels are created there.
            this.AsignarTextosAControles();
        }


        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repLblNoFiltrosRequeridos;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            lblSinFiltro.Text = StringFormsUtil._repLblNoFiltrosRequeridos;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            try
            {

                if (!emitiendoReporte)
                {
                    emitiendoReporte = true;
                    var bindingInfo = await Task.Run(() => ObtenerZonas());

                    // A null list means the query failed; the binding source then keeps its
                    // previous data (at first only the zon_zona type), and the report is still
                    // loaded and shown.
                    if (bindingInfo != null)
                    {
                        bindingSourceZonas.DataSource = bindingInfo;
                    }
                    // The layout is read from disk on every run, replacing the one embedded from
                    // resources in InitializeComponent.
                    reporteListadoZonas.Load(REPORTE);
                    reporteListadoZonas.CargarEncabezado("Catálogo de Zonas", "");
                    reporteListadoZonas.Prepare(false);
                    reporteListadoZonas.Show(this.MdiParent);
                    emitiendoReporte = false;
                }

            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        private List<zon_zona> ObtenerZonas()
        {
            try
            {
                // Any exception from the data source is swallowed and turned into null for the
                // caller.
                return (from zona in controlador.GetFuenteDatos()
                                    orderby zona.zon_descripcion_dsc
                                    select zona).ToList();

            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteZonas));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceZonas = new System.Windows.Forms.BindingSource();
            this.reporteListadoZonas = new FastReport.Report();
            this.lblSinFiltro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoZonas)).BeginInit();
            this.SuspendLayout();
            this.btnImprimirReporte.Location = new System.Drawing.Point(34, 36);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            this.bindingSourceZonas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona);
            this.reporteListadoZonas.ReportResourceString = ((string)(resources.GetObject("reporteListadoZonas.ReportResourceString")));
            this.reporteListadoZonas.RegisterData(this.bindingSourceZonas, "bindingSourceZonas");
            this.lblSinFiltro.AutoSize = true;
            this.lblSinFiltro.Location = new System.Drawing.Point(31, 9);
            this.lblSinFiltro.Name = "lblSinFiltro";
            this.lblSinFiltro.Size = new System.Drawing.Size(35, 13);
            this.lblSinFiltro.TabIndex = 53;
            this.lblSinFiltro.Text = "label1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(507, 261);
            base.Controls.Add(this.lblSinFiltro);
            base.Controls.Add(this.btnImprimirReporte);
            base.Name = "ReporteZonas";
            this.Text = "ReporteZonas";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoZonas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
