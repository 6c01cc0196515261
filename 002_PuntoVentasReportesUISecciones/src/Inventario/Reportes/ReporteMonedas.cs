/*
 * Windows Forms screen that lets the user choose active, inactive or both currency states in a
 * checked combo, then shows a FastReport currency report. Clicking Imprimir runs GenerarReporte.
 * It blocks repeated runs and loads rows on a worker task through CargarDatos. It then binds the
 * rows to bindingSourceMonedas, which InitializeComponent registered with the report. Next it
 * loads the .frx file, writes a header describing the chosen state via ObtenerFiltro, and shows
 * the prepared report under the MDI parent. Both the header text and the stored procedure argument
 * come from the same combo value.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using Control = System.Windows.Forms.Control;

#endregion

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteMonedas : FormularioUsuarioAutenticado
    {
        /// <summary>
        ///     Controlador para el pais.
        /// </summary>
        private readonly ControladorGenerico<zon_pais> ctrlPais;

        /// <summary>
        ///     Controlador para zona administrativa.
        /// </summary>
        private readonly ControladorGenerico<zon_zona_administrativa> ctrlZonaAdmin;

        /// <summary>
        /// Archivo de reporte a emitirse
        /// </summary>
        private const String REPORTE = @".\reportes\inv_ReporteMonedas.frx";

        /// <summary>
        /// Frena la inpresión múltiple del reporte
        /// </summary>
        private bool emitiendoReporte; //Frena la impresión de reportes repetida

        #region Componentes

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsPaises;
        private System.Windows.Forms.Label label1;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX checkedCmbCYLERIX1;
        private System.Windows.Forms.BindingSource bindingSourceMonedas;
        private FastReport.Report rptMonedas;

        #endregion

        #region Constructor

        /// <summary>
        ///     Constructor standard donde se instancian inicializan propiedades y atributos.
        /// </summary>
        public ReporteMonedas()
        {
            // InitializeComponent must run first so the buttons and combo exist before
            // AsignarTextosAControles sets their captions and tooltips.
            InitializeComponent();
            ctrlPais = new ControladorGenerico<zon_pais>();
            ctrlZonaAdmin = new ControladorGenerico<zon_zona_administrativa>();
            AsignarTextosAControles();
        }

        #endregion

        #region Métodos generales

        /// <summary>
        ///     Método que asigna los textos a los controles del formulario.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            checkedCmbCYLERIX1.ToolTip = StringFormsUtil._segTooltipFiltroEstados;

            checkedCmbCYLERIX1.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        /// <summary>
        ///     Método que consulta los paises activos ordenados ascendentemente por su nombre.
        /// </summary>
        /// <returns>Retorna una lista de paises.</returns>
        private List<zon_pais> ObtenerPaises()
        {
            //Consultar la lista de paises con estado = 1 y ordenarlos por el nombre
            List<zon_pais> pais = ctrlPais.GetFuenteDatos().Where(paises => paises.pas_estado_boo == 1).OrderBy(paises => paises.pas_nombre_nbr).ToList();

            // Crear una instancia del nuevo objeto pais
            zon_pais tmpPai = new zon_pais {pas_id_idt = Guid.Empty, pas_nombre_nbr = "Todos"};

            // Crear una nueva lista con el nuevo elemento al inicio
            var paisesActivos = new List<zon_pais> {tmpPai};
            paisesActivos.AddRange(pais);
            return paisesActivos;
        }

        /// <summary>
        ///     Método que limpia los filtros.
        /// </summary>
        private void ResetearFiltros()
        {
            for (var i = 0; i < checkedCmbCYLERIX1.Properties.Items.Count; ++i)
            {
                checkedCmbCYLERIX1.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }


        #endregion

        #region Eventos

        /// <summary>
        /// Método que genera el reporte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Método que resetea todos los filtros.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltros();
        }

        /// <summary>
        /// Método que carga los datos del reporte y lo muestra.
        /// </summary>
        private async void GenerarReporte()
        {
            // The flag stays set across the await, so another click while data loads or the report
            // opens returns here. It is cleared on success and in the catch.
            if (emitiendoReporte) return;
            emitiendoReporte = true;
            try
            {
                // With both items checked the value reads like "1, 0" and splits into two entries.
                // With one item it is "1" or "0", and with none the result is an empty array.
                string[] filtros = checkedCmbCYLERIX1.EditValue.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // The query runs off the UI thread. The rows are assigned to the binding source
                // only after the await resumes on the form's context.
                var datosM = await Task.Run(() => CargarDatos());
                bindingSourceMonedas.DataSource = datosM;
                rptMonedas.Load(REPORTE);
                
                var filtroEstado = string.Format("Estado: {0}", ObtenerFiltro(filtros));
                rptMonedas.CargarEncabezado("Reporte de Monedas", filtroEstado);
                
                rptMonedas.Prepare(); //Se hace por temas de performance
                rptMonedas.Show(this.MdiParent);

                emitiendoReporte = false;

                filtros = null;
            }
            catch (Exception e)
            {
                emitiendoReporte = false;
                Console.WriteLine(e.Message);
            }
        }

        private string ObtenerFiltro(string[] filtros)
        {
            const int cantidadFiltrosTodos = 2;
            const int posActivos = 0;
            if (filtros.Length == 0 || filtros.Length == cantidadFiltrosTodos)
            {
                return "todos";
            }

            if(filtros[posActivos]=="0") return "Inactivos";

            return "Activos";
        }

        /// <summary>
        /// Indica si todos los elementos del combo están marcados.
        /// </summary>
        public bool TodosCheckeados(DevExpress.XtraEditors.CheckedComboBoxEdit edit)
        {
            // Returns false at the first item that is not fully checked. An empty item list yields
            // true.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in edit.Properties.Items)
            {
                if (item.CheckState != CheckState.Checked)
                {
                    return false;
                }
            }
            return true;
        }


        #endregion


        /// <summary>
        /// Disposes the designer container, which owns both binding sources, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        /// <summary>
        /// The combo gets two items stored as short: 1 for Activos and 0 for Inactivos. rptMonedas
        /// registers bindingSourceMonedas under that same name so the report can reference its
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteMonedas));
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsPaises = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.checkedCmbCYLERIX1 = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.bindingSourceMonedas = new System.Windows.Forms.BindingSource(this.components);
            this.rptMonedas = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(150, 66);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 50;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(17, 66);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsPaises
            // 
            this.bsPaises.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 58;
            this.label1.Text = "Estado";
            // 
            // checkedCmbCYLERIX1
            // 
            this.checkedCmbCYLERIX1.EditValue = "";
            this.checkedCmbCYLERIX1.Location = new System.Drawing.Point(17, 34);
            this.checkedCmbCYLERIX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedCmbCYLERIX1.Name = "checkedCmbCYLERIX1";
            this.checkedCmbCYLERIX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbCYLERIX1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)(short)1, "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)(short)0, "Inactivos")});
            this.checkedCmbCYLERIX1.Size = new System.Drawing.Size(250, 22);
            this.checkedCmbCYLERIX1.TabIndex = 57;
            // 
            // bindingSourceMonedas
            // 
            this.bindingSourceMonedas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteMonedas_Result);
            // 
            // rptMonedas
            // 
            this.rptMonedas.ReportResourceString = resources.GetString("rptMonedas.ReportResourceString");
            this.rptMonedas.RegisterData(this.bindingSourceMonedas, "bindingSourceMonedas");
            // 
            // ReporteMonedas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 321);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedCmbCYLERIX1);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteMonedas";
            this.Text = "ReporteZonasGeograficas";
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptMonedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Turns the combo value into the stored procedure's optional state argument, using a new
        /// database instance for each call.
        /// </summary>
        private List<sp_rep_ReporteMonedas_Result> CargarDatos()
        {
            string estadoFiltro = checkedCmbCYLERIX1.EditValue.ToString();
            var Db = Common.Core.DataBaseProvider.GetNewDBInstance();
            byte? estado = null;
            // A length of exactly one means a single item is checked, so "1" becomes 1 and "0"
            // becomes 0. An empty value or a multi-value string such as "1, 0" leaves estado null.
            if (!string.IsNullOrEmpty(estadoFiltro) && estadoFiltro.Length == 1)
            {
                estado = Convert.ToByte(estadoFiltro);

            }
            // ToList materializes the rows here, inside the worker task, before they reach the
            // binding source.
            return Db.sp_rep_ReporteMonedas(estado).ToList();
        }
    }
}
