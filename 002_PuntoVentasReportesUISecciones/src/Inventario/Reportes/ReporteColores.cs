/*
 * Shows a window where the user picks color statuses in a checked combo and prints a color catalog
 * report. Printing runs a stored procedure on a worker thread and binds its rows to the binding
 * source registered with the report. It then loads the report file, writes a header that names the
 * filter, and prepares and shows the report. A flag stops a second print from starting while one
 * is still running, and reset unchecks every status item.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteColores : FormularioUsuarioAutenticado
    {
        #region ::CONSTANTES::
        /// <summary>
        /// Relative path, so it is resolved against the process working directory rather than the
        /// executable's folder.
        /// </summary>
        const string REPORTE = @".\reportes\seg_ReporteColores.frx";
        #endregion ::CONSTANTES::

        #region ::ATRIBUTOS::
        /// <summary>
        /// Set when printing starts and cleared both on success and in the catch block, so a failed
        /// run does not lock the print button.
        /// </summary>
        bool emitiendoReporte;
        #endregion ::ATRIBUTOS::

        #region ::CONSTRUCTORES::
        public ReporteColores()
            : base()
        {
            InitializeComponent();
            AsignarTextosAControles();
        }
        #endregion ::CONSTRUCTORES::

        #region ::METODOS::
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            cmbEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;
            cmbEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltros();
        }

        private void ResetearFiltros()
        {
            for (int i = 0; i < cmbEstado.Properties.Items.Count; i++)
                cmbEstado.Properties.Items[i].CheckState = CheckState.Unchecked;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            // GenerarReporte is async void, so a click during the await would start a second run;
            // this check makes that click return at once.
            if (this.emitiendoReporte)
                return;
            emitiendoReporte = true;
            try
            {
                // The checked values come back in EditValue separated by commas: one checked item
                // gives one element, both give two, and none gives a single empty element.
                string[] filtros = cmbEstado.EditValue.ToString().Split(',');
                List<sp_rep_ReporteColores_Result> resultado = await Task.Run(() =>
                {
                    TracingData data = new TracingData { idFuncionabilidad = 1, idPermiso = 1 };

                    string estado = "";
                    // A status is sent only when exactly one item is checked; with both or none
                    // checked, estado stays empty.
                    if (cmbEstado.EditValue.ToString().Split(',').Length < 2 && cmbEstado.EditValue.ToString().Split(',').Length > 0)
                        estado = cmbEstado.EditValue.ToString();

                    return DataBaseProvider.GetNewDBInstance(data, true).sp_rep_ReporteColores(estado).ToList();
                });

                // If the result is null, the binding source keeps whatever rows it held before.
                if (resultado != null)
                    bsColores.DataSource = resultado;

                rptColores.Load(REPORTE);
                rptColores.CargarEncabezado("Catálogo de Colores",ObtenerFiltro(filtros));

                rptColores.Prepare();
                rptColores.Show();
                emitiendoReporte = false;

            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                // Errors are only written to the console, so the user gets no message when
                // printing fails.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Retorna un string en base a la cantidad de filtros y su valor.
        /// </summary>
        /// <param name="filtros">Un string que contiene los filtros estatus por la forma.</param>
        /// <returns>Un string con los filtros que se usaron en la tabla consultada.</returns>
        private string ObtenerFiltro(string[] filtros)
        {
            if (filtros[0].Equals("") || filtros.Length == 0 || filtros.Length == 2)
                return "Todos";
            else
            {
                if (filtros[0] == "0")
                    return "Inactivos";
                else
                    return "Activos";
            }

        }
        #endregion ::METODOS::

        #region ::INICIALIZADORES::
        /// <summary>
        /// Releases the designer container and the components added to it, such as the binding
        /// source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteColores));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsColores = new System.Windows.Forms.BindingSource(this.components);
            this.cmbEstado = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblEstado = new System.Windows.Forms.Label();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.rptColores = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.bsColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptColores)).BeginInit();
            this.SuspendLayout();
            //
            // btnImprimirReporte
            //
            this.btnImprimirReporte.Location = new System.Drawing.Point(58, 44);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            //
            // bsColores
            //
            this.bsColores.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteColores_Result);
            //
            // cmbEstado
            //
            this.cmbEstado.EditValue = "";
            this.cmbEstado.Location = new System.Drawing.Point(58, 18);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.cmbEstado.Size = new System.Drawing.Size(214, 20);
            this.cmbEstado.TabIndex = 51;
            //
            // lblEstado
            //
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(12, 21);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 52;
            this.lblEstado.Text = "Estado";
            //
            // btnResetearFiltro
            //
            this.btnResetearFiltro.Location = new System.Drawing.Point(172, 44);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 53;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            //
            // rptColores
            //
            this.rptColores.ReportResourceString = ((string)(resources.GetObject("rptColores.ReportResourceString")));
            this.rptColores.RegisterData(this.bsColores, "bsColores");
            //
            // ReporteColores
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.cmbEstado);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteColores";
            this.Text = "ReporteColores";
            ((System.ComponentModel.ISupportInitialize)(this.bsColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptColores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion ::INICIALIZADORES::

        #region ::COMPONENTES::
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsColores;
        /// <summary>
        /// Its items carry short values 1 for Activos and 0 for Inactivos, and ObtenerFiltro
        /// compares against these.
        /// </summary>
        private CheckedCmbCYLERIX cmbEstado;
        private System.Windows.Forms.Label lblEstado;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private FastReport.Report rptColores;
        #endregion ::COMPONENTES::
    }
}
