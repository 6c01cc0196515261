/*
 * Prints a FastReport catalog of communication types. The print button calls GenerarReporte.
 * GenerarReporte reads every row through the generic controller on a worker thread and sorts the
 * rows by tmc_codigo_cte. It binds them to the binding source registered with the report, then
 * loads the .frx layout, sets the header, prepares the report and shows it. The emitiendoReporte
 * flag stops a second click from starting another run while one is still pending. The form has no
 * filters, and its label and tooltip carry that message.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteTiposComunicacion : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        #region Atributos

        private ControladorGenerico<par_tipo_comunicacion> controlador;

        private const string REPORTE = ".\\reportes\\seg_ReporteTiposComunicacion.frx";

        /// <summary>
        /// True while a run is in progress; both the success path and the catch reset it, so later
        /// clicks work again.
        /// </summary>
        private bool emitiendoReporte = false;

        #endregion

        #region Constructores

        public ReporteTiposComunicacion()
        {
            InitializeComponent();

            controlador = new ControladorGenerico<par_tipo_comunicacion>(false, true);

            AsignarTextosAControles();
        }

        #endregion

        #region Metodos

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repLblNoFiltrosRequeridos;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            lblSinFiltro.Text = StringFormsUtil._repLblNoFiltrosRequeridos;
        }

        #endregion

        #region Eventos
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }
        #endregion

        #region Reporte
        /// <summary>
        /// async void because a click handler starts it; errors from loading, preparing or showing
        /// the report reach the catch, which clears the flag and writes the message to the console.
        /// </summary>
        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            emitiendoReporte = true;

            try
            {
                // The query and sort run off the UI thread, and the await resumes before the
                // binding source and report are touched; a failure inside the query returns null
                // instead of throwing.
                var listaTiposComunicacion = await Task.Run(() => {
                    try
                    {
                        return controlador.GetFuenteDatos()
                                          .OrderBy(tiposComunicacion => tiposComunicacion.tmc_codigo_cte).ToList();
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                });

                // On null the binding source keeps what it held before, and the report is still
                // loaded and shown.
                if (listaTiposComunicacion != null)
                {
                    bsTiposDeComunicacion.DataSource = listaTiposComunicacion;
                }
               

                // The relative path resolves against the process's current working directory.
                rptTipoComunicacion.Load(REPORTE);
                rptTipoComunicacion.CargarEncabezado("Catálogo de tipos de comunicación", "");
               
                // Prepare comes after Load and the header so the built pages include both; Show
                // then opens the prepared result.
                rptTipoComunicacion.Prepare();

                rptTipoComunicacion.Show();
                emitiendoReporte = false;
            }
            catch (Exception e)
            {
                emitiendoReporte = false;
                Console.WriteLine(e.Message);
            }
        }
        #endregion Reporte

        #region Diseñador

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsTiposDeComunicacion;
        private FastReport.Report rptTipoComunicacion;
        private System.Windows.Forms.Label lblSinFiltro;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTiposComunicacion));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsTiposDeComunicacion = new System.Windows.Forms.BindingSource();
            this.rptTipoComunicacion = new FastReport.Report();
            this.lblSinFiltro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposDeComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTipoComunicacion)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(32, 36);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsTiposDeComunicacion
            // 
            this.bsTiposDeComunicacion.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_comunicacion);
            // 
            // rptTipoComunicacion
            // 
            this.rptTipoComunicacion.ReportResourceString = resources.GetString("rptTipoComunicacion.ReportResourceString");
            this.rptTipoComunicacion.RegisterData(this.bsTiposDeComunicacion, "bsTiposDeComunicacion");
            // 
            // lblSinFiltro
            // 
            this.lblSinFiltro.AutoSize = true;
            this.lblSinFiltro.Location = new System.Drawing.Point(29, 9);
            this.lblSinFiltro.Name = "lblSinFiltro";
            this.lblSinFiltro.Size = new System.Drawing.Size(35, 13);
            this.lblSinFiltro.TabIndex = 52;
            this.lblSinFiltro.Text = "label1";
            // 
            // ReporteTiposComunicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.lblSinFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteTiposComunicacion";
            this.Text = "ReporteTiposComunicacion";
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposDeComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTipoComunicacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
