/*
 * Builds a size report from the sp_rep_ReporteTallas stored procedure, filtered by the state
 * chosen in the checked combo. Clicking Print runs GenerarReporte, which runs ObtenerRegistros on
 * a background task. ObtenerRegistros opens a new data context and passes the procedure a quoted
 * state value, or an empty one for all states. The results are bound to bindingSourceTallas, the
 * report file is loaded, and the header gets a label built from the split combo value before the
 * report is prepared and shown. The emitiendoReporte flag blocks new runs while one is in
 * progress.
 */
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MoreLinq;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PuntoVentas.Common.Reports;
using DevExpress.Data.Filtering;
using System.Threading.Tasks;
using PuntoVentas.Common.Core;
using System.Data.Entity;
using FastReport;
using DevExpress.XtraEditors.Controls;
using System.Linq.Expressions;
using System.Data.Common;
using DevExpress.Data;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteTallas : FormularioUsuarioAutenticado
    {
        const string REPORTE = @".\reportes\inv_ReporteTallas.frx";
        /// <summary>
        /// Set at the start of GenerarReporte and cleared on both the success path and the catch
        /// path.
        /// </summary>
        bool emitiendoReporte = false;
        /// <summary>
        /// Constructor
        /// </summary>
        public ReporteTallas()
        {
            InitializeComponent();
            AsignarTextosAControles();
        }

        /// <summary>
        /// Asigna los textos a los controles correspondientes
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

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Metodo para generar un formulario de Report Visor
        /// </summary>
        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            try
            {
                emitiendoReporte = true;
                // Used only for the header label. For example, "1, 0" splits into "1" and " 0",
                // and "" splits into a single empty part.
                string[] filtrolkeEstados = checkedCmbCYLERIX1.EditValue.ToString().Split(',');
                // Exceptions thrown inside the task are rethrown at await and reach the catch
                // below, so no report is shown.
                var formasPago =
                   await Task<List<sp_rep_ReporteTallas_Result>>.Run(() =>
                   {
                       return ObtenerRegistros();
                   });

                if (formasPago != null)
                    bindingSourceTallas.DataSource = formasPago;

                rptTallas.Load(REPORTE);

                string lblFiltro =
                    string.Format("Estado: {0}", ObtenerFiltro(filtrolkeEstados));

                rptTallas.CargarEncabezado("Reporte de Tallas", lblFiltro);

                rptTallas.Prepare();
                rptTallas.Show(this.MdiParent);

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        private List<sp_rep_ReporteTallas_Result> ObtenerRegistros()
        {
            TracingData tracing = new TracingData() { idFuncionabilidad = 1, idPermiso = 1 };
            string sizeFilter = checkedCmbCYLERIX1.EditValue.ToString();
            CYLERIXEntities context = DataBaseProvider.GetNewDBInstance(tracing, true);
            var query = "";
            // The procedure receives a quoted single state or an empty string. "1" becomes "'1'",
            // whose length 3 is kept. "1, 0" becomes "'1, 0'", whose length 6 exceeds 3, so it is
            // reset to "" and means both states.
            if (!string.IsNullOrEmpty(sizeFilter))
                query = string.Format("'{0}'", sizeFilter);
            if (query.Length > 3)
            {
                query = "";
            }

            // ToList runs the stored procedure and materializes its rows before the method
            // returns.
            return context.sp_rep_ReporteTallas(query).ToList();
        }
        
        private string ObtenerFiltro(string[] filtros)
        {
            if (filtros.Length == 0 || filtros.Length == 2 || filtros[0] == "")
            {
                return "todos";
            }
            else
            {
                if (filtros[0] == "0")
                    return "Inactivos";
                else
                    return "Activos";
            }
        }

        /// <summary>
        /// Unchecks each state item, which clears the filter read at the next print.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            for (int i = 0;
                i < checkedCmbCYLERIX1.Properties.Items.Count;
                i++)
            {
                checkedCmbCYLERIX1.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }
    }
}
