/*
 * Builds a tax-types report filtered by country. At construction, the country checked combo is
 * filled with active countries, using their ids as values and ',' as the separator. Printing runs
 * a stored procedure on a worker task, passing the checked ids as one parameter. It binds the
 * returned rows to the binding source the report registers, loads the report file, writes a header
 * describing the filter and shows a preview. Reset unchecks every country.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.Common.Core;
using System.Data.Entity;
using PuntoVentas.Common.UI;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteTiposImpuestos : FormularioUsuarioAutenticado
    {
        ControladorGenerico<EntidadesAccesoDatos.par_impuesto> controlador;
        ControladorGenerico<EntidadesAccesoDatos.zon_pais> controladorPais;
        /// <summary>
        ///     Nombre del archivo de reporte que genera este formulario.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteTiposImpuestos.frx";

        /// <summary>
        /// Stops GenerarReporte from starting a second run while one is in progress. It is cleared
        /// both after the preview is shown and in the catch, so a failed run does not block later
        /// clicks.
        /// </summary>
        private bool emitiendoReporte = false;

        public ReporteTiposImpuestos()
        {
            InitializeComponent();
            controlador = new ControladorGenerico<EntidadesAccesoDatos.par_impuesto>(false, true);
            controladorPais = new ControladorGenerico<EntidadesAccesoDatos.zon_pais>(false, true);
            AsignarTextosAControles();
            // Must follow InitializeComponent because it configures ccbePais. The country query
            // runs synchronously here, so construction waits for it.
            InicializarFiltros();
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            lblPais.Text = StringFormsUtil._repPais;
            ccbePais.ToolTip = StringFormsUtil._segTooltipFiltroPais;
            ccbePais.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        private void InicializarFiltros()
        {
            ccbePais.Properties.DisplayMember = "pas_nombre_nbr";
            ccbePais.Properties.ValueMember = "pas_id_idt";
            ccbePais.Properties.SeparatorChar = ',';
            ccbePais.Properties.DataSource = ObtenerPaises();
        }

        private List<EntidadesAccesoDatos.zon_pais> ObtenerPaises()
        {
            DbSet<EntidadesAccesoDatos.zon_pais> paises = controladorPais.GetFuenteDatos();
            // Convert.ToByte(true) is 1, so only countries whose state byte equals 1 are listed.
            byte verdad = Convert.ToByte(true);
            return paises.Where(pais => pais.pas_estado_boo == verdad).OrderBy(pais => pais.pas_nombre_nbr).ToList();
        }
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltroPerfiles();
        }

        /// <summary>
        /// Sets every country item to Unchecked, one by one.
        /// </summary>
        private void ResetearFiltroPerfiles()
        {
            for (int i = 0; i < ccbePais.Properties.Items.Count; i++)
            {
                ccbePais.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private async void GenerarReporte()
        {
            try
            {
                if (emitiendoReporte)
                {
                    return;
                }
                emitiendoReporte = true;

                // The flag was set before this await, so a click arriving while the task runs
                // returns early.
                List<EntidadesAccesoDatos.sp_rep_ReporteTiposImpuestos_Result> consulta =
                    await Task.Run<List<EntidadesAccesoDatos.sp_rep_ReporteTiposImpuestos_Result>>(() =>
                    {
                        TracingData tracingData = new TracingData
                        {
                            idFuncionabilidad = 1,
                            idPermiso = 1
                        };
                        
                        object filtroPais = ccbePais.EditValue;

                        EntidadesAccesoDatos.CYLERIXEntities contexto = DataBaseProvider.GetNewDBInstance(tracingData, true);

                        string paises = filtroPais.ToString();

                        // An empty value sends "" to the procedure. Otherwise each comma-separated
                        // part must parse as a Guid; for example, two checked countries give an
                        // array of two Guids for FormatearIdsParaSP. A part that fails Guid.Parse
                        // throws, the outer catch writes the message to the console, and no report
                        // opens.
                        string parametroPais = paises.Length > 0 ?
                            StringUtil.FormatearIdsParaSP((from pais in paises.Split(',') select Guid.Parse(pais)).ToArray()) : "";

                        return contexto.sp_rep_ReporteTiposImpuestos(parametroPais).ToList();
                    });

                // Assigned before Load and Prepare so the report reads the new rows through the
                // registered binding source.
                bindingSourceImpuestos.DataSource = consulta;

                reporteListadoImpuestos.Load(REPORTE);
                reporteListadoImpuestos.CargarEncabezado("Reporte Tipos de Impuestos", ConseguirFiltroAplicado());

                reporteListadoImpuestos.Prepare(false);
                reporteListadoImpuestos.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene el filtro con el que se filtró los resultados del reporte.
        /// </summary>
        /// <returns></returns>
        private string ConseguirFiltroAplicado()
        {
            List<String> filtros = new List<string>();
            filtros.Add("Países: " + (ccbePais.EditValue.ToString().Length <= 0 || TodosCheckeados(ccbePais) ? "Todos" :
               ccbePais.Properties.GetDisplayText(ccbePais.EditValue)));

            string r = "";
            // Adds " || " only between entries, so the single entry here comes back unchanged.
            for (int i = 0; i < filtros.Count; i++)
            {
                r += filtros[i];
                if (i < (filtros.Count - 1))
                {
                    r += " || ";
                }
            }
            return r;
        }

        /// <summary>
        /// Verifica que todos los elementos de un checkbox estén checkeados.
        /// </summary>
        /// <param name="edit"></param>
        /// <returns></returns>
        public bool TodosCheckeados(DevExpress.XtraEditors.CheckedComboBoxEdit edit)
        {
            // With no items the loop never runs and the method returns true.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in edit.Properties.Items)
            {
                if (item.CheckState != System.Windows.Forms.CheckState.Checked)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
