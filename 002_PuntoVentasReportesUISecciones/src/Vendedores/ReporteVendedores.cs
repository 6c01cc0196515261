/*
 * Builds and shows the sellers report. The Print button runs GenerarReporte, which reads the
 * checked states from the combo's EditValue (1 "Activos", 0 "Inactivos"). It loads sellers on a
 * worker thread through the generic controller, keeps only one state when exactly one is checked,
 * and sorts by name. The list is then bound to bsVendedores, the data source registered with the
 * report, before the .frx is loaded, prepared and shown. The Reset button unchecks every item in
 * the state filter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using FastReport;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    public partial class ReporteVendedores : FormularioUsuarioAutenticado
    {
        private readonly ControladorGenerico<fac_vendedor> controlador;

        private  const string REPORTE = ".\\reportes\\vend_ReporteVendedores.frx";

        /// <summary>
        /// Set before the await and cleared on both the success and failure paths, so clicks during
        /// a run return at once.
        /// </summary>
        private bool emitiendoReporte = false;

        public ReporteVendedores()
        {
            InitializeComponent();
            controlador = new ControladorGenerico<fac_vendedor>(false, true);
            AsignarTextosAControles();
        }

        /// <summary>
        /// Asigna los textos a los controles.
        /// </summary>
        void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            checkedCmbCYLERIX1.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        
        private async void GenerarReporte()
        {
           
            if (emitiendoReporte)
                return;

            try
            {
                emitiendoReporte = true;
                // EditValue holds the checked values joined by commas; RemoveEmptyEntries turns an
                // empty value into zero filters, e.g. "" gives none and "1" gives one entry.
                string[] filtros = checkedCmbCYLERIX1.EditValue.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                var resultado = await Task.Run(() =>
                {
                    try
                    {
                        var vendedores = controlador.GetFuenteDatos();
                        
                        if (filtros.Length == 1)
                        {
                            byte filtro;
                            // With one entry the whole EditValue is parsed as the byte; if parsing
                            // fails, filtro stays 0 and the query keeps sellers whose state is 0.
                            byte.TryParse(checkedCmbCYLERIX1.EditValue.ToString(), out filtro);
                            return vendedores.Where(x => x.vnd_estado_boo == filtro).OrderBy(x => x.vnd_nombre_nbr).ToList();
                        }
                        else
                        {
                            return vendedores.OrderBy(x => x.vnd_nombre_nbr).ToList();
                        }
                        
                    }
                    catch (Exception)
                    {
                        // A failed load yields null, so the binding source keeps its previous data
                        // and the report is still shown.
                        return null;
                    }

                });

                

                if (resultado != null)
                    bsVendedores.DataSource = resultado;

                rptVendedores.Load(REPORTE);
                rptVendedores.CargarEncabezado("Reporte de vendedores", ObtenerFiltro(filtros));

                rptVendedores.Prepare();
                rptVendedores.Show();

                emitiendoReporte = false;
            }
            catch(Exception e)
            {
                emitiendoReporte = false;
                Console.WriteLine(e.Message);
            }
        }

        String ObtenerFiltro(string[] filtros)
        {
            if(filtros.Length == 0 || filtros.Length == 2)
            {
                return "Todos";
            }

            if(filtros[0] == "0")
            {
                return "Inactivos";
            }

            return "Activos";
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedCmbCYLERIX1.Properties.Items.Count; i++)
            {
                this.checkedCmbCYLERIX1.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

    }
}
