/*
 * Prints a FastReport listing of countries, optionally limited to active or inactive ones through
 * a two-item checked combo whose items carry the state values 1 and 0. On print, the combo's
 * comma-separated value is split; all countries are then loaded on a worker task, filtered in
 * memory, sorted by name and then abbreviation, and bound to the binding source the report is
 * registered against. The same split decides the header text through ObtenerFiltro. A flag blocks
 * overlapping prints.
 */
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReportePaises : FormularioUsuarioAutenticado
    {
         #region "Campos"

        /// <summary>
        /// Supplies the full country list; filtering happens in memory in GenerarReporte.
        /// </summary>
        private ControladorGenerico<zon_pais> controlador;

        private const string REPORTE = @".\reportes\seg_ReportePaises.frx";

        /// <summary>
        /// Set while a print is running so repeated clicks are ignored; it is cleared on success
        /// and on error.
        /// </summary>
        private bool emitiendoReporte;

        #endregion

        #region "Constructores"

        public ReportePaises()
        {
            InitializeComponent();
            controlador = new ControladorGenerico<zon_pais>(false, true);
            AsignarTextosAControles();
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip =                                      PuntoVentas.Common.Util.StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip =                                       PuntoVentas.Common.Util.StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text =                                         PuntoVentas.Common.Util.StringFormsUtil._repImprimir;
            btnResetearFiltro.Text =                                          PuntoVentas.Common.Util.StringFormsUtil._repResetear;
            checkedCmbCYLERIX1.ToolTip =                                         PuntoVentas.Common.Util.StringFormsUtil._segTooltipFiltroEstados;
            checkedCmbCYLERIX1.Properties.SelectAllItemCaption =                 PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuSelectAll;           
        }

        #endregion

        #region "Metodos"

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte) return;
            emitiendoReporte = true;
            try
            {
                // Split before the worker starts: an empty value gives one empty part, one checked
                // item gives one part, and both checked give two parts.
                var filtros = checkedCmbCYLERIX1.EditValue.ToString().Split(',');

                var resultado = await Task<List<zon_pais>>.Run(() =>
                {
                    try 
                    {
                        var paises = controlador.GetFuenteDatos();

                        // Only a single checked state filters; for example "1" parses to byte 1
                        // and keeps the countries whose state is 1. A value that fails TryParse
                        // leaves filtro at 0.
                        if (!filtros[0].Equals("") && filtros.Length < 2)
                        {
                            byte filtro;
                            byte.TryParse(checkedCmbCYLERIX1.EditValue.ToString(), out filtro);
                            return paises.Where(pais => pais.pas_estado_boo == filtro).OrderBy(pais => pais.pas_nombre_nbr).ThenBy(pais => pais.pas_abreviatura_abr).ToList();
                        }

                        // With nothing or both checked, every country is listed, in the same
                        // order.
                        return paises.OrderBy(pais => pais.pas_nombre_nbr).ThenBy(pais => pais.pas_abreviatura_abr).ToList();
                    }
                    catch (Exception)
                    {
                        // A failed load is passed on, so no report is printed with the data the
                        // binding source held before.
                        throw;
                    }
                });

                if (resultado != null)
                {
                    bindingSourcePaises.DataSource = resultado;
                }

                // The definition is reloaded from the file on each print, before the header is
                // set.
                reporteListadoPaises.Load(REPORTE);

                // The header's filter text comes from the same split parts that drove the
                // filtering.
                reporteListadoPaises.CargarEncabezado("Reporte Países", ObtenerFiltro(filtros));

                reporteListadoPaises.Prepare();

                reporteListadoPaises.Show();

                emitiendoReporte = false;

            }
            catch (Exception ex)
            {
                // Clearing the flag lets the user retry; the error box is owned by this form.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
                MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte, "Reporte Países", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string ObtenerFiltro(string[] filtros)
        {
            if (filtros[0].Equals("") || filtros.Length == 2)
                return "todos";
            if (filtros[0] == "0") return "Inactivos";
            return "Activos";
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Unchecks each state item; it neither prints nor rebinds the report.
            for (int i = 0; i < checkedCmbCYLERIX1.Properties.Items.Count; i++)
            {
                checkedCmbCYLERIX1.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }


        #endregion
    }
}
