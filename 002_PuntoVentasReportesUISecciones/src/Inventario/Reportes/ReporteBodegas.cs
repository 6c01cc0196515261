using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    /// <summary>
    ///     Formulario que genera el reporte de Bodegas.
    /// </summary>
    public partial class ReporteBodegas : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<EntidadesAccesoDatos.inv_bodega> controlador;
        /// <summary>
        ///     Nombre del archivo de reporte que genera este formulario.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteBodegas.frx";

        /// <summary>
        /// Guards against overlapping runs while a report is being built; cleared on both the
        /// success and the exception path.
        /// </summary>
        private bool emitiendoReporte = false;

        /// <summary>
        ///     Formulario que emite una previsualización del reporte de bodegas.
        /// </summary>
        public ReporteBodegas()
        {
            InitializeComponent();

            controlador = new ControladorGenerico<EntidadesAccesoDatos.inv_bodega>(false, true);
            AsignarTextosAControles();
        }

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
        ///     Evento click del botón para emitir el reporte, que busca la información de las bodegas 
        ///     en la BD que concuerden con los criterios en los filtros y luego carga el reporte de bodegas
        ///     y lo muestra.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            // A second click while a report is still being prepared returns at once instead of
            // starting another query.
            if (emitiendoReporte)
            {
                return;
            }
            emitiendoReporte = true;

            try
            {
                // EditValue holds the checked item values joined by commas. With nothing checked
                // it is empty and Split yields one empty string, not an empty array.
                string[] filtros = checkedCmbCYLERIX1.EditValue.ToString().Split(',');

                var consulta = await Task.Run(() =>
                {
                    try
                    {
                        DbSet<EntidadesAccesoDatos.inv_bodega> bodega = controlador.GetFuenteDatos();
                        // Filters by state only when exactly one option is checked. Both checked
                        // ("1, 0") or none checked falls through to the unfiltered list, since
                        // either way every warehouse qualifies.
                        if (!filtros[0].Equals("") && filtros.Length < 2)
                        {
                            byte estado;
                            // The whole EditValue is parsed, which works because only one value is
                            // present here; if parsing fails, estado stays 0 and only inactive
                            // warehouses are returned.
                            byte.TryParse(checkedCmbCYLERIX1.EditValue.ToString(), out estado);

                            return bodega.Where(bod => bod.bod_estado_boo == estado)
                                .OrderBy(bod => bod.bod_descripcion_dsc).ToList();
                        }
                        else
                        {
                            return bodega.OrderBy(bod => bod.bod_descripcion_dsc).ToList();
                        }
                    }
                    catch (Exception)
                    {

                        // A query failure is passed on, so the report is not opened with whatever
                        // the binding source already held.
                        throw;
                    }
                });

                if (consulta != null)
                    //Asignar datos a la fuente de datos del reporte.
                    bindingSourceBodegas.DataSource = consulta;

                //Cargar el archivo de reporte y colocar los filtros.
                reporteListadoBodegas.Load(REPORTE);
                // The header text comes from the same split values used by the query, so the label
                // matches the rows.
                reporteListadoBodegas.CargarEncabezado("Reporte Bodegas", ObtenerFiltro(filtros));

                reporteListadoBodegas.Prepare(false);
                reporteListadoBodegas.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        ///     Obtiene el texto del filtro de estado aplicado a las bodegas.
        /// </summary>
        /// <returns></returns>
        private string ObtenerFiltro(string[] filtros)
        {
            if (filtros.Length == 0 || filtros[0] == "" || filtros.Length == 2)
                return "todos";
            else if (filtros[0] == "0")
                return "Inactivos";
            else
                return "Activos";
        }

        /// <summary>
        ///     Evento click del botón para resetear los filtros, que coloca los filtros en la posición en la que estaban
        ///     originalmente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {

            // Unchecking every item empties EditValue, so the next report shows all warehouses.
            for (int i = 0; i < checkedCmbCYLERIX1.Properties.Items.Count; i++)
            {
                checkedCmbCYLERIX1.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
    }
}
