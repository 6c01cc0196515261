/*
 * Shows a printable report of the price-calculation types. The print button calls GenerarReporte,
 * which loads the records off the UI thread through the generic controller and sorts them by
 * tcp_codigo_cte. It then binds them to the binding source registered with the FastReport report,
 * loads the .frx layout, sets its header, and prepares and shows the report under the MDI parent.
 * A flag ignores new requests while a run is in progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteBasesCalculo : FormularioUsuarioAutenticado
    {
        #region Variables

        private const string REPORTE = @".\reportes\seg_ReporteBasesCalculo.frx";
        /// <summary>
        /// Re-entry guard: it is set before the await and cleared on the null, success and
        /// exception paths, so clicks during loading do nothing.
        /// </summary>
        private bool emitiendoReporte = false;
        ControladorGenerico<inv_tipo_calculo_precio> controlador;
        #endregion

        #region Constructores

        public ReporteBasesCalculo()
        {
            InitializeComponent();
            controlador = new ControladorGenerico<inv_tipo_calculo_precio>(false, true);
            AsignarTextosAControles();
        }

        #endregion

        #region Metodos

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repLblNoFiltrosRequeridos;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            lblSinFiltro.Text = StringFormsUtil._repLblNoFiltrosRequeridos;
        }
        #endregion

        #region Eventos Controles

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            // This runs on the UI thread before the await, so checking and setting the flag needs
            // no locking.
            if (emitiendoReporte) return;
            emitiendoReporte = true;

            try
            {
                #region Sin Filtros

                //Cargar datos
                var datos = await Task.Run(() => ObtenerDatosReporte());
                // A null result means loading failed; the error is shown and no report is built.
                if (datos == null)
                {
                    emitiendoReporte = false;
                    MessageBox.Show("No se pudieron cargar los datos del reporte.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // After the await, execution resumes on the WinForms synchronization context, so
                // the binding source is updated on the UI thread.
                bsBasesCalculo.DataSource = datos;

                rptBasesCalculos.Load(REPORTE);
                rptBasesCalculos.CargarEncabezado("Reporte de bases de cálculo", "");
                // Passing false builds fresh pages instead of appending to pages from an earlier
                // run.
                rptBasesCalculos.Prepare(false);
                rptBasesCalculos.Show(MdiParent);

                #endregion

                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                // Failures while loading the layout or showing the report only go to the console;
                // the user gets no message.
                Console.WriteLine(ex.Message);
            }
        }
        private List<inv_tipo_calculo_precio> ObtenerDatosReporte()
        {
            try
            {
                // Any exception from fetching or sorting becomes null, which GenerarReporte
                // reports as a load failure.
                return controlador.GetFuenteDatos().OrderBy(tipoCalculo => tipoCalculo.tcp_codigo_cte).ToList();
            }
            catch (Exception)
            {

                return null;
            }
        }
        #endregion
    }
}
