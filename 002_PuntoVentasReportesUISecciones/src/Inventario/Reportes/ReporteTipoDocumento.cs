/*
 * Prints a FastReport list of article movement document types, optionally filtered to active or
 * inactive ones. A click on the print button runs GenerarReporte. It turns the checked state combo
 * into a single byte filter and queries the entity set on a background thread. It then binds the
 * rows to bindingSourceDoctipos, which InitializeComponent registered with the report, and shows
 * the prepared report over the MDI parent. A flag stops a second print from starting while one is
 * running.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteTipoDocumento : FormularioUsuarioAutenticado
    {

        private ControladorGenerico<inv_tipo_moviento_articulo> controlador;

        private const string REPORTE = @".\reportes\seg_ReporteTiposDoc.frx";

        /// <summary>
        /// Set while a report is being generated. GenerarReporte returns at once when it is true,
        /// so repeated clicks during the await do not start overlapping queries.
        /// </summary>
        private bool emitiendoReporte = false;

        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnImprimirReporte;
        private Label lblEstado;
        private CheckedCmbCYLERIX chcomboEstado;
        private BindingSource bindingSourceDoctipos;
        private FastReport.Report rptDocTipos;
        private SimpleButton btnResetearFiltro;

        public ReporteTipoDocumento()
        {
            InitializeComponent();
            controlador = new ControladorGenerico<inv_tipo_moviento_articulo>(false, true);
            AsignarTextosAControles();
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip  = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip   = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text     = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text      = StringFormsUtil._repResetear;

            lblEstado.Text              = StringFormsUtil._repEstado;
            chcomboEstado.ToolTip       = StringFormsUtil._segTooltipFiltroEstados;
            chcomboEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;

        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }


        private async void GenerarReporte()
        {
            if (emitiendoReporte) return;

            try
            {
                emitiendoReporte = true;
                // If two or more states are checked, the filter is left empty and every row is
                // listed. An empty EditValue splits into one empty item, so it also yields an
                // empty filter. Exactly one check yields that item's value, for example "0" for
                // Inactivos.
                var filtrolkeEstados = chcomboEstado.EditValue.ToString().Split(',').Length >= 2 || chcomboEstado.EditValue.ToString().Split(',').Length == 0 ? "" : chcomboEstado.EditValue.ToString();
                byte filtro = 0;
                if (filtrolkeEstados != "")
                {
                    // The item values are 1 for Activos and 0 for Inactivos, so the single checked
                    // value fits in a byte and is compared with tma_activo_boo.
                    filtro = Convert.ToByte(filtrolkeEstados);
                }

                // The query runs on a thread-pool thread so the form stays responsive; any data
                // error yields null, which is reported to the user and the report is not shown.
                List<inv_tipo_moviento_articulo> documentoTipos = await Task.Run(() =>
                {
                    try
                    {
                        DbSet<inv_tipo_moviento_articulo> datos = this.controlador.GetFuenteDatos();

                        if (filtrolkeEstados != "")
                        {
                            // Both branches call ToList inside the task, so the database work runs
                            // off the UI thread.
                            return datos.OrderBy(doc => doc.tma_nombre_nbr).Where(doc => doc.tma_activo_boo == filtro).ToList();
                        }
                        else
                        {
                            return datos.OrderBy(doc => doc.tma_nombre_nbr).ToList();
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                });

                if (documentoTipos != null)
                {
                    this.bindingSourceDoctipos.DataSource = documentoTipos;
                }
                else
                {
                    MessageBox.Show(this, "No se pudieron obtener los datos del reporte.", "Reporte de Tipos de Documentos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here still passes through finally, which clears emitiendoReporte.
                    return;
                }

                // The layout is reloaded from the .frx file on every run, replacing the one
                // embedded by InitializeComponent. The data still comes from the source registered
                // there.
                rptDocTipos.Load(REPORTE);

                var textoF = $"Estado: {ObtenerFiltro(filtrolkeEstados)}";

                rptDocTipos.CargarEncabezado("Reporte de Tipos de Documentos", textoF);

                rptDocTipos.Prepare();
                rptDocTipos.Show(this.MdiParent);
                emitiendoReporte = false;
            }

            catch (Exception er)
            {
                // Errors while loading or showing the report are only written to the console.
                emitiendoReporte = false;          
                Console.WriteLine(er.Message);
            }

            finally {
                emitiendoReporte = false;
            }
        }

        private string ObtenerFiltro(string filtros)
        {
            if (filtros.Length == 0 || filtros.Length == 2) return "todos";
            if (filtros == "0") return "Inactivos";
            return "Activos";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region metodos del designer en el lugar correcto
        /// <summary>
        /// Unchecks every state item so the next print starts from a cleared selection.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chcomboEstado.Properties.Items.Count; i++)
            {
                chcomboEstado.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTipoDocumento));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.lblEstado = new System.Windows.Forms.Label();
            this.chcomboEstado = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.bindingSourceDoctipos = new System.Windows.Forms.BindingSource();
            this.rptDocTipos = new FastReport.Report();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDoctipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDocTipos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(15, 63);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(12, 18);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 58;
            this.lblEstado.Text = "Estado";
            // 
            // chcomboEstado
            // 
            this.chcomboEstado.EditValue = "";
            this.chcomboEstado.Location = new System.Drawing.Point(15, 37);
            this.chcomboEstado.Name = "chcomboEstado";
            this.chcomboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chcomboEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.chcomboEstado.Size = new System.Drawing.Size(214, 20);
            this.chcomboEstado.TabIndex = 57;
            // 
            // bindingSourceDoctipos
            // 
            this.bindingSourceDoctipos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_moviento_articulo);
            // 
            // rptDocTipos
            // 
            this.rptDocTipos.ReportResourceString = resources.GetString("rptDocTipos.ReportResourceString");
            this.rptDocTipos.RegisterData(this.bindingSourceDoctipos, "bindingSourceDoctipos");
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(129, 63);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 59;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ReporteTipoDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.chcomboEstado);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteTipoDocumento";
            this.Text = "Reporte Formas de Pago";
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDoctipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDocTipos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
