/*
 * Prints a report of locations with an optional status filter. The checked combo holds two items,
 * valued 1 (Activos) and 0 (Inactivos). GenerarReporte splits the combo's EditValue and queries
 * the controller on a worker thread. It filters by ubi_estado_boo only when exactly one item is
 * checked and orders the rows by ubi_descripcion_dsc. It then binds the rows and shows the report
 * with a header whose subtitle comes from ObtenerFiltro. The reset button unchecks the items, and
 * emitiendoReporte blocks overlapping runs caused by repeated clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using DevExpress.XtraEditors;
using FastReport;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteUbicaciones : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<inv_ubicacion> controlador;
        private const string REPORTE = ".\\reportes\\inv_ReporteUbicaciones.frx";
        /// <summary>
        /// Blocks a second run while the first is awaiting its query; it is cleared on both success
        /// and failure.
        /// </summary>
        private bool emitiendoReporte;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bindingSourceUbicaciones;
        private FastReport.Report reporteListadoUbicaciones;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX checkedCmbCYLERIX1;
        private System.Windows.Forms.Label lblEstado;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        
        public ReporteUbicaciones()
        {
            InitializeComponent();
            this.controlador = new ControladorGenerico<inv_ubicacion>(false,true);
            AsignarTextosAControles();
        }

        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;

            this.checkedCmbCYLERIX1.ToolTip = StringFormsUtil._segTooltipFiltroEstados;
            this.checkedCmbCYLERIX1.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            emitiendoReporte = true;

            try
            {
                // Read on the UI thread before the await and captured by the worker lambda. With
                // nothing checked, an EditValue of "" splits into one empty entry; two checked
                // items split into two entries.
                string[] filtros = this.checkedCmbCYLERIX1.EditValue.ToString().Split(',');
                // The query runs on a worker thread. Exceptions inside it are rethrown and
                // reach the outer catch.
                List<inv_ubicacion> q = await Task.Run(() => { 
                try
                {
                    var fuente = this.controlador.GetFuenteDatos();
                    // Filters only when exactly one status is checked; none or both fall through
                    // to the full list. For example, with only Inactivos checked, EditValue is
                    // "0", filtro is 0, and only rows whose ubi_estado_boo is 0 are kept.
                    if (!filtros[0].Equals("") && filtros.Length < 2)
                    {
                        byte filtro;
                        // With a single entry, the whole EditValue is the same text as filtros[0],
                        // so parsing it gives that one status value.
                        Byte.TryParse(this.checkedCmbCYLERIX1.EditValue.ToString(), out filtro);
                        return fuente.Where(ubi => ubi.ubi_estado_boo == filtro).OrderBy(ubi => ubi.ubi_descripcion_dsc).ToList();
                    }
                    return fuente.OrderBy(ubi => ubi.ubi_descripcion_dsc).ToList();
                }
                catch (Exception)
                {
                    throw;
                }
                });
                    
                // A failed query reaches the catch below, so no report is shown with old data.
                if(q != null)
                {
                    this.bindingSourceUbicaciones.DataSource = q;
                }                

                this.reporteListadoUbicaciones.Load(REPORTE);
                // The subtitle comes from the same filtros array as the query, so the header
                // describes the rows that were fetched.
                this.reporteListadoUbicaciones.CargarEncabezado(
                    "Reporte Ubicaciones", ObtenerFiltro(filtros));
                this.reporteListadoUbicaciones.Prepare();
                this.reporteListadoUbicaciones.Show();

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            };
        }     

        private string ObtenerFiltro(string[] filtros)
        {
            if (filtros[0].Equals("") || filtros.Length == 0 || filtros.Length == 2)
                return "todos";
            else if (filtros[0] == "0")
                return "Inactivos";
            else
                return "Activos";
        }

        /// <summary>
        /// Unchecks each item, which returns the combo to the no-selection case that GenerarReporte
        /// treats as all locations. It does not rebind or rerun the report.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < this.checkedCmbCYLERIX1.Properties.Items.Count; x++)
            {
                this.checkedCmbCYLERIX1.Properties.Items[x].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteUbicaciones));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceUbicaciones = new System.Windows.Forms.BindingSource();
            this.reporteListadoUbicaciones = new FastReport.Report();
            this.checkedCmbCYLERIX1 = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblEstado = new System.Windows.Forms.Label();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUbicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoUbicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(58, 43);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bindingSourceUbicaciones
            // 
            this.bindingSourceUbicaciones.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_ubicacion);
            // 
            // reporteListadoUbicaciones
            // 
            this.reporteListadoUbicaciones.ReportResourceString = resources.GetString("reporteListadoUbicaciones.ReportResourceString");
            this.reporteListadoUbicaciones.RegisterData(this.bindingSourceUbicaciones, "bindingSourceUbicaciones");
            // 
            // checkedCmbCYLERIX1
            // 
            this.checkedCmbCYLERIX1.EditValue = "";
            this.checkedCmbCYLERIX1.Location = new System.Drawing.Point(58, 17);
            this.checkedCmbCYLERIX1.Name = "checkedCmbCYLERIX1";
            this.checkedCmbCYLERIX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbCYLERIX1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.checkedCmbCYLERIX1.Size = new System.Drawing.Size(213, 20);
            this.checkedCmbCYLERIX1.TabIndex = 51;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(12, 20);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 52;
            this.lblEstado.Text = "Estado";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(172, 43);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 53;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ReporteUbicaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.checkedCmbCYLERIX1);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteUbicaciones";
            this.Text = "ReporteUbicaciones";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUbicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoUbicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
