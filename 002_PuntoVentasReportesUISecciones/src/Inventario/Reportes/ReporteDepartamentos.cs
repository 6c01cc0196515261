/*
 * Shows a form where the user picks departments and an active/inactive state, runs a stored
 * procedure with those filters, and previews the result as a FastReport. The constructor builds
 * the controls, sets their captions, and fills the department checklist from the controller. The
 * print button starts GenerarReporte. It fetches rows on a worker thread through
 * ObtenerDatosReporte, binds them to the report's registered data source, loads the .frx layout,
 * adds a header describing the filters, and shows the preview with the MDI parent as owner. The
 * emitiendoReporte flag stops runs from overlapping, and the reset button unchecks both lists.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FastReport;
using System;
using System.ComponentModel;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Reports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Util;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteDepartamentos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Source of the inv_familia rows for the department checklist. It must exist before
        /// InicializarFiltros runs.
        /// </summary>
        private ControladorGenerico<inv_familia> ctrDepartamentos;

        /// <summary>
        /// Relative path, so it resolves against the process's current directory, not the
        /// executable's folder.
        /// </summary>
        private const string REPORTE = @".\reportes\seg_ReporteDepartamentos.frx";
        /// <summary>
        /// Set before the await and cleared on both the success and the exception path. A click
        /// while it is true is ignored.
        /// </summary>
        private bool emitiendoReporte;

        private System.ComponentModel.IContainer components = null;
        private LabelControl lblPais;
        private SimpleButton btnResetearFiltro;
        private System.Windows.Forms.BindingSource bsDepartamentos;
        private SimpleButton btnImprimirReporte;
        private LabelControl lblEstado;
        private CheckedCmbCYLERIX cmbEstado;
        private CheckedCmbCYLERIX cmbDepeartamentos;
        private FastReport.Report rptDepartamentos;
        private BindingSource bsReportDepartamentos;

        public ReporteDepartamentos()
        {
            InitializeComponent();

            ctrDepartamentos = new ControladorGenerico<inv_familia>(false, true);

            AsignarTextosAControles();
            InicializarFiltros();
        }

        #region Metodos privados
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lblPais.Text = StringFormsUtil._repDepartamentos;
            lblEstado.Text = StringFormsUtil._repEstado;

            cmbDepeartamentos.ToolTip = StringFormsUtil._segTooltipFiltroDepartamento;
            cmbEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;

            cmbDepeartamentos.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
            cmbEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        private void InicializarFiltros()
        {
            CargarDepartamentos();
        }

        private void CargarDepartamentos() {
            // Sorting by name makes the checklist alphabetical.
            var lstDepartamentos = ctrDepartamentos.GetFuenteDatos().OrderBy(departamentos => departamentos.fam_nombre_nbr).ToList();

            // With fam_id_idt as value member, EditValue becomes a list of ids joined by the
            // separator below. ObtenerDatosReporte splits that list on the same ',' and parses
            // each id as a Guid.
            cmbDepeartamentos.Properties.ValueMember = "fam_id_idt";
            cmbDepeartamentos.Properties.DisplayMember = "fam_nombre_nbr";
            cmbDepeartamentos.Properties.SeparatorChar = ',';
            cmbDepeartamentos.Properties.DataSource = lstDepartamentos;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltros();
        }

        private void ResetearFiltros()
        {
            ResetearFiltroDepartamentos();
            ResetearFiltroEstados();
        }

        private void ResetearFiltroDepartamentos()
        {
            var cantidad = cmbDepeartamentos.Properties.Items.Count;

            for (int i = 0; i < cantidad; i++)
            {
                cmbDepeartamentos.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }
        private void ResetearFiltroEstados()
        {
            var cantidad = cmbEstado.Properties.Items.Count;

            for (int i = 0; i < cantidad; i++)
            {
                cmbEstado.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte)
            {
                return;
            }

            emitiendoReporte = true;

            try
            {
                // The query runs off the UI thread so the form stays responsive. Execution then
                // resumes on the UI context for the binding and preview steps.
                var resultado = await Task.Run(() => ObtenerDatosReporte());

                // The report registered this binding source under "bsReportDepartamentos", so the
                // rows must be assigned before Prepare.
                bsReportDepartamentos.DataSource = resultado;

                rptDepartamentos.Load(REPORTE);

                var filtrosAplicados = string.Format("Departamentos: {0}, Estado: {1}", ConseguirFiltroAplicado(), ObtenerFiltroEstado());
                rptDepartamentos.CargarEncabezado("Reporte de departamentos", filtrosAplicados);
                rptDepartamentos.Prepare();
                rptDepartamentos.Show((Form)this.MdiParent);

                emitiendoReporte = false;
            }
            catch (Exception exc)
            {
                emitiendoReporte = false;
                // The exception text goes only to the console. The user sees a generic error
                // message.
                Console.WriteLine(exc.Message);
                MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte);
            }
        }

        private string ConseguirFiltroAplicado()
        {
            var descPaises = new List<string>();
            descPaises.Add((Convert.ToString(cmbDepeartamentos.EditValue).Length > 0 && !AllItemsAreChecked(cmbDepeartamentos)) ? cmbDepeartamentos.Properties.GetDisplayText(cmbDepeartamentos.EditValue) : "Todos");

            var cadenaFiltros = "";

            // Joins the entries with " || ". The list holds only one entry here, so the result is
            // that entry alone.
            for (var i = 0; i < descPaises.Count; i++)
            {
                cadenaFiltros += descPaises[i];

                if (i < descPaises.Count - 1)
                    cadenaFiltros += " || ";
            }

            return cadenaFiltros;
        }

        private string ObtenerFiltroEstado()
        {
            var estadoArr = cmbEstado.EditValue.ToString().Split(',');
            if (estadoArr.Length == 0 || estadoArr.Length == 2 || estadoArr[0].Trim().Length == 0)
            {
                return "Todos";
            }
            else
            {
                // Item values are 1 for Activos and 0 for Inactivos, so anything other than "0"
                // is labelled "Activos".
                if (estadoArr[0] == "0")
                {
                    return "Inactivos";
                }
                else
                {
                    return "Activos";
                }
            }
        }

        private List<sp_rep_ReporteDepartamentos_Result> ObtenerDatosReporte()
        {
            var peicionBaseDeDatos = new Common.Core.TracingData { idFuncionabilidad = 1, idPermiso = 1 };
            CYLERIXEntities contexto = DataBaseProvider.GetNewDBInstance(peicionBaseDeDatos, true);

            var depSel = this.cmbDepeartamentos.EditValue;
            var edoSel = this.cmbEstado.EditValue;
            // The state filter is "" (no filter) when two or more states are checked. Otherwise it
            // is the raw EditValue, such as "1", "0", or "" when none is checked.
            var estado = (edoSel.ToString().Split(',').Length >= 2 || edoSel.ToString().Split(',').Length == 0) ? "" : edoSel.ToString();

            string strIdDepartamentos = Convert.ToString(depSel);
            // An empty selection sends "". Otherwise each id is parsed as a Guid, and a value that
            // does not parse throws, which GenerarReporte's catch reports to the user.
            string filtroDepartamentos = (strIdDepartamentos.Length > 0) ?
                PuntoVentas.Common.Util.StringUtil.FormatearIdsParaSP(strIdDepartamentos.Split(',').Select(s => Guid.Parse(s)).ToArray())
                : "";

            // ToList runs the stored procedure and materializes the rows on the worker thread
            // before they are returned.
            return contexto.sp_rep_ReporteDepartamentos(filtroDepartamentos, estado).ToList();
        }

        public bool AllItemsAreChecked(CheckedComboBoxEdit edit)
        {
            // Returns true for a list with no items, because the loop never finds an unchecked
            // one.
            foreach (CheckedListBoxItem item in edit.Properties.Items)
            {
                if (item.CheckState != CheckState.Checked)
                    return false;
            }

            return true;
        }
        #endregion

        #region diseñador
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose(true), not during finalization.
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteDepartamentos));
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsDepartamentos = new System.Windows.Forms.BindingSource();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.cmbEstado = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.cmbDepeartamentos = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.rptDepartamentos = new FastReport.Report();
            this.bsReportDepartamentos = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepeartamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReportDepartamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(24, 12);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(74, 13);
            this.lblPais.TabIndex = 6;
            this.lblPais.Text = "Departamentos";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(138, 102);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 50;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(24, 102);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsDepartamentos
            // 
            this.bsDepartamentos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia);
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(24, 57);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(33, 13);
            this.lblEstado.TabIndex = 52;
            this.lblEstado.Text = "Estado";
            // 
            // cmbEstado
            // 
            this.cmbEstado.EditValue = "";
            this.cmbEstado.Location = new System.Drawing.Point(24, 76);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((short)1, "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((short)0, "Inactivos")});
            this.cmbEstado.Size = new System.Drawing.Size(214, 20);
            this.cmbEstado.TabIndex = 56;
            // 
            // cmbDepeartamentos
            // 
            this.cmbDepeartamentos.Location = new System.Drawing.Point(24, 31);
            this.cmbDepeartamentos.Name = "cmbDepeartamentos";
            this.cmbDepeartamentos.Properties.AllowMultiSelect = true;
            this.cmbDepeartamentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepeartamentos.Size = new System.Drawing.Size(214, 20);
            this.cmbDepeartamentos.TabIndex = 57;
            // 
            // rptDepartamentos
            // 
            this.rptDepartamentos.ReportResourceString = resources.GetString("rptDepartamentos.ReportResourceString");
            this.rptDepartamentos.RegisterData(this.bsReportDepartamentos, "bsReportDepartamentos");
            // 
            // bsReportDepartamentos
            // 
            this.bsReportDepartamentos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteDepartamentos_Result);
            // 
            // ReporteDepartamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.cmbDepeartamentos);
            this.Controls.Add(this.cmbEstado);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.lblPais);
            this.Name = "ReporteDepartamentos";
            this.Text = "ReporteDepartamentos";
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepeartamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReportDepartamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        #endregion
    }
}
