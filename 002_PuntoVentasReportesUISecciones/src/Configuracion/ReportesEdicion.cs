/*
 * Lets the user pick an active report from a lookup list and open its file from the application's
 * reportes folder in the FastReport designer. The constructor hooks two handlers onto FastReport's
 * designer settings. Those handlers stop the designer from opening anything except the file that
 * matches the current selection. The list is filled from a generic controller with active rows
 * sorted by name, and the first row is preselected. The selection drives both the Edit button and
 * the designer's own open handler, and Dispose detaches the handlers again.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Configuracion
{
    public class ReportesEdicion : FormularioUsuarioAutenticado
    {

        #region Atributos

        /// <summary>
        /// Supplies the par_reportes_editar rows for the selector; it must exist before
        /// InicializarFiltros runs, because CargarReportes reads from it.
        /// </summary>
        ControladorGenerico<par_reportes_editar> controlador;

        private IContainer components;
        /// <summary>
        /// Single FastReport instance reused for every edit; loading another file replaces the
        /// report it holds.
        /// </summary>
        private FastReport.Report reportEditor;
        private SimpleButton btnCancelar;
        private SimpleButton btnEditar;
        private GridLookUpEdit cmbReportes;
        private DevExpress.XtraGrid.Views.Grid.GridView cboGridReports;
        private LabelControl lblCmbSelectorReportes;
        private BindingSource bsReportes;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreRep;

        #endregion

        #region Constructores

        public ReportesEdicion()
        {

            InitializeComponent();

            //configurar el editor
            ConfiguracionEditor();
            // Created after the designer settings are hooked but before InicializarFiltros, which
            // is the first code that reads data through it.
            controlador = new ControladorGenerico<par_reportes_editar>(false, true);

            AsignarTextosAControles();
            InicializarFiltros();

        }
        #endregion

        #region Configuración

        /// <summary>
        /// configura los botones personalizados y cuales todavía funcionan y cuales se ocultaran
        /// 
        /// doc oficial http://reservoir.fast-report.com/documentation/web_help/Files/Reporting_and_Designing/Upgrade_to_new_v._308.htm#Anchor45
        /// link de configurar fastreport designer https://answers.fast-report.com/hc/en-us/articles/202427846-How-do-I-customize-FastReport-Designer-
        /// </summary>
        private void ConfiguracionEditor()
        {
            //eventos cuando se llama a la opción abrir
            FastReport.Utils.Config.DesignerSettings.CustomOpenDialog += DesignerSettings_CustomOpenDialog;
            // These settings are static and shared by every designer in the process, so the
            // handlers stay attached until Dispose removes them and would otherwise keep this form
            // reachable.
            FastReport.Utils.Config.DesignerSettings.CustomOpenReport +=DesignerSettings_CustomOpenReport;

            FastReport.Utils.Config.DesignerSettings.Text = StringFormsUtil._confMsjTitFormEditorReporte;
            FastReport.Utils.Config.DesignerSettings.Icon = Resources.PV7;
        }

        #endregion

        #region Inicializadores

        /// <summary>
        /// carga todos los textos que acompañan a los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnEditar.ToolTip = StringFormsUtil._repEditar;
            btnCancelar.ToolTip = StringFormsUtil._genTextBtnCancelar;
            lblCmbSelectorReportes.Text = StringFormsUtil._repSelectorReportes;
        }

        /// <summary>
        /// establece los valores por defaults a los filtros
        /// </summary>
        private void InicializarFiltros()
        {
            // The combo binds through bsReportes, so replacing its DataSource is enough to refill
            // the dropdown.
            bsReportes.DataSource = CargarReportes();
            SetEditValueByIndex(cmbReportes, 0);
        }

        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            // Looks up the ree_id_idt of the row at that position; with an empty list nothing is
            // found and EditValue keeps the value set in InitializeComponent.
            var keyVal = edit.Properties.GetKeyValue(index);
            if (keyVal != null)
            {
                edit.EditValue = keyVal;
            }
        }

        #endregion

        private List<par_reportes_editar> CargarReportes()
        {
            // Only rows whose ree_estado_boo equals 1 are listed; for example, rows named B, A and
            // C with states 1, 0 and 1 produce the list B, C.
            return controlador.GetFuenteDatos().Where(rep => rep.ree_estado_boo == 1).OrderBy(rep => rep.ree_nombre_reporte_nbr).ToList();
        }

        #region Eventos

        private void btnEditarReporte_Click(object sender, EventArgs e)
        {
            // While the report is running, a click does nothing.
            if (this.reportEditor.IsRunning) return;

            // Null when no row is selected in the lookup, which happens for example after a null
            // input.
            var repSelecc = (par_reportes_editar)cmbReportes.GetSelectedDataRow();
            if (repSelecc == null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._confMsjFormEditorReporte, FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.btn_Ok);
                return;
            }

            if (ExisteReporte(repSelecc.ree_nombre_archivo_dsl))
            {
                // Built the same way as in ExisteReporte and DesignerSettings_CustomOpenReport;
                // with current directory C:\PV and file ventas.frx this gives
                // C:\PV\reportes\ventas.frx.
                var path = String.Format(@"{0}\reportes\{1}", Directory.GetCurrentDirectory(), repSelecc.ree_nombre_archivo_dsl);
                // When the designer already has this file, it is brought to the front and the
                // file is not loaded again.
                if (reportEditor.Designer != null && reportEditor.Designer.Report.FileName == path)
                {
                    reportEditor.Designer.Focus();
                    return;
                }

                // Design(false) opens the designer non-modally, so this form stays usable and a
                // second click can reach the focus branch above.
                reportEditor.Load(path);
                reportEditor.Design(false);
            }

            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._confMsjErrorArchivoNoExisteEditorReport, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Setting Cancel stops the designer's own file dialog, so the user cannot browse for a
        /// different file from inside the designer.
        /// </summary>
        private void DesignerSettings_CustomOpenDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            //cancelar el evento y no hacer nada
            e.Cancel = true;
        }

        private void DesignerSettings_CustomOpenReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            var repSelecc = (par_reportes_editar)cmbReportes.GetSelectedDataRow();
            if (repSelecc == null)
            {
                //no se ha seleccionado un reporte,imposible que abra el inmportado en designer
                return;
            }

            // Exact string comparison against the path of the currently selected row; a different
            // casing or separator counts as a different file.
            if (e.FileName == String.Format(@"{0}\reportes\{1}", Directory.GetCurrentDirectory(), repSelecc.ree_nombre_archivo_dsl))
            {
                e.Report.Load(e.FileName);
            }
            else {
                // Any other file name is refused; the report in the designer is left as it was.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, "No puede abrir un archivo diferente al seleccionado en el combo", FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
            
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes the designer through its File > Exit menu item. The button is hidden in
            // InitializeComponent, so this runs only if it is made visible.
            if (reportEditor.Designer != null)
            {
                ((FastReport.Design.StandardDesigner.DesignerControl)reportEditor.Designer).MainMenu.miFileExit.RaiseClick();
            }
        }

       

        #endregion

        #region Métodos

        /// <summary>
        /// Returns false both when the file is missing and when reading the current directory
        /// throws.
        /// </summary>
        private bool ExisteReporte(string reporte)
        {
            try
            {
                string curDir = Directory.GetCurrentDirectory();
                return File.Exists(String.Format(@"{0}\reportes\{1}", curDir, reporte));
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Diseño

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches from the static designer settings so that later designers no longer
                // call into a disposed form.
                FastReport.Utils.Config.DesignerSettings.CustomOpenDialog -= DesignerSettings_CustomOpenDialog;
                FastReport.Utils.Config.DesignerSettings.CustomOpenReport -= DesignerSettings_CustomOpenReport;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportesEdicion));
            this.reportEditor = new FastReport.Report();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbReportes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsReportes = new System.Windows.Forms.BindingSource(this.components);
            this.cboGridReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombreRep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCmbSelectorReportes = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.reportEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridReports)).BeginInit();
            this.SuspendLayout();
            // 
            // reportEditor
            // 
            this.reportEditor.AutoFillDataSet = false;
            this.reportEditor.ReportResourceString = resources.GetString("reportEditor.ReportResourceString");
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(71, 94);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(108, 23);
            this.btnCancelar.TabIndex = 52;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Visible = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Location = new System.Drawing.Point(71, 65);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(108, 23);
            this.btnEditar.TabIndex = 51;
            this.btnEditar.Text = "Editar";
            this.btnEditar.Click += new System.EventHandler(this.btnEditarReporte_Click);
            // 
            // cmbReportes
            // 
            this.cmbReportes.EditValue = "Nombre del Reporte";
            this.cmbReportes.Location = new System.Drawing.Point(12, 29);
            this.cmbReportes.Name = "cmbReportes";
            this.cmbReportes.Properties.AllowMouseWheel = false;
            this.cmbReportes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbReportes.Properties.AutoComplete = false;
            this.cmbReportes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportes.Properties.DataSource = this.bsReportes;
            this.cmbReportes.Properties.DisplayMember = "ree_nombre_reporte_nbr";
            this.cmbReportes.Properties.NullText = "Nombre del reporte";
            this.cmbReportes.Properties.ShowFooter = false;
            this.cmbReportes.Properties.ValueMember = "ree_id_idt";
            this.cmbReportes.Properties.View = this.cboGridReports;
            this.cmbReportes.Size = new System.Drawing.Size(227, 20);
            this.cmbReportes.TabIndex = 57;
            // 
            // bsReportes
            // 
            this.bsReportes.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_reportes_editar);
            // 
            // cboGridReports
            // 
            this.cboGridReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombreRep});
            this.cboGridReports.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboGridReports.Name = "cboGridReports";
            this.cboGridReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboGridReports.OptionsView.ShowColumnHeaders = false;
            this.cboGridReports.OptionsView.ShowGroupPanel = false;
            this.cboGridReports.OptionsView.ShowIndicator = false;
            // 
            // colNombreRep
            // 
            this.colNombreRep.FieldName = "ree_nombre_reporte_nbr";
            this.colNombreRep.Name = "colNombreRep";
            this.colNombreRep.Visible = true;
            this.colNombreRep.VisibleIndex = 0;
            // 
            // lblCmbSelectorReportes
            // 
            this.lblCmbSelectorReportes.Location = new System.Drawing.Point(12, 10);
            this.lblCmbSelectorReportes.Name = "lblCmbSelectorReportes";
            this.lblCmbSelectorReportes.Size = new System.Drawing.Size(144, 13);
            this.lblCmbSelectorReportes.TabIndex = 56;
            this.lblCmbSelectorReportes.Text = "Seleccionar el reporte a editar";
            // 
            // ReportesEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 174);
            this.Controls.Add(this.cmbReportes);
            this.Controls.Add(this.lblCmbSelectorReportes);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnEditar);
            this.Name = "ReportesEdicion";
            this.Text = "Edición de reportes";
            ((System.ComponentModel.ISupportInitialize)(this.reportEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridReports)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
