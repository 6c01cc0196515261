/*
 * Lists fac_tipo_comprobante records, optionally filtered by the state picked in the combo, and
 * shows them as a FastReport preview. Clicking Print runs GenerarReporte, which turns the combo's
 * EditValue into a single state value or none, queries the records on a background task through
 * controlador, and binds the list to bindingSourceFormasPago. It then loads the report file, sets
 * the header with the filter label, prepares the report and shows it. The emitiendoReporte flag
 * drops clicks while a report is being built. Reset clears the combo's checks.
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
using System.Data;
using System.Linq.Expressions;
using System.Data.Common;
using DevExpress.Data;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteFormasDePago : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<fac_tipo_comprobante> controlador;
        /// <summary>
        /// Relative path, so it is resolved against the process's current directory.
        /// </summary>
        const string REPORTE = @".\reportes\seg_ReporteFormasPago.frx";
        /// <summary>
        /// Set when GenerarReporte starts and cleared on each of its exit paths, including the
        /// failure paths.
        /// </summary>
        bool emitiendoReporte = false;
        /// <summary>
        /// Constructor
        /// </summary>
        public ReporteFormasDePago()
        {
            InitializeComponent();
            // Must exist before GenerarReporte runs, because the background query reads its data
            // source.
            controlador = new ControladorGenerico<fac_tipo_comprobante>(false, true);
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

            lblEstado.Text = StringFormsUtil._repEstado;
            chcomboEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;
            chcomboEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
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

                // The combo's items carry the values 1 and 0. With one item checked, "1" stays
                // "1". With both checked, "1, 0" splits into two parts and becomes "". With none
                // checked, "" splits into one empty part and stays "". So "" means no state
                // filter.
                string filtrolkeEstados = chcomboEstado.EditValue.ToString().Split(',').Length >= 2
                    || chcomboEstado.EditValue.ToString().Split(',').Length == 0 ? "" : chcomboEstado.EditValue.ToString();

                byte filtro = 0;
                if (filtrolkeEstados != "")
                {
                    // For example, "0" becomes byte 0, which is compared with tco_estado_boo in
                    // the query below.
                    filtro = Convert.ToByte(filtrolkeEstados);
                }

                var formasPago =
                   await Task<List<fac_tipo_comprobante>>.Run(() =>
                       {
                           try
                           {
                               DbSet<fac_tipo_comprobante> formasPagoBD = controlador.GetFuenteDatos();

                               return
                                   filtrolkeEstados != "" ?
                                       formasPagoBD.OrderBy(forma => forma.tco_nombre_nbr).Where(forma => forma.tco_estado_boo == filtro).ToList() :
                                       formasPagoBD.OrderBy(forma => forma.tco_nombre_nbr).ToList();
                           }
                           catch (Exception)
                           {
                               // Any query exception becomes null, which the caller handles
                               // without building a report.
                               return null;
                           }
                       });
                
                // On null the query failed, so no report is built from previous data.
                if (formasPago == null)
                {
                    emitiendoReporte = false;
                    return;
                }
                // The designer registered this binding source with the report under its own name,
                // so it must hold the new list before Prepare.
                bindingSourceFormasPago.DataSource = formasPago;

                rptFormasPago.Load(REPORTE);
                
                string lblFiltro =
                    string.Format("Estado: {0}", ObtenerFiltro(filtrolkeEstados));

                // Called after Load so the header is applied to the freshly loaded definition.
                rptFormasPago.CargarEncabezado("Reporte de Formas de Pago", lblFiltro);

                rptFormasPago.Prepare();
                rptFormasPago.Show(this.MdiParent);
                
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                // Failures are only written to the console, and no report is shown.
                Console.WriteLine(ex.Message);
            }
        }

        private string ObtenerFiltro(string filtros)
        {
            if (filtros.Length == 0 || filtros.Length == 2)
            {
                return "todos";
            }
            else
            {
                if (filtros == "0")
                    return "Inactivos";
                else
                    return "Activos";
            }
        }

        /// <summary>
        /// Unchecks every state item, so that a later print applies no state filter.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            for (int i = 0;
                i < chcomboEstado.Properties.Items.Count;
                i++)
            {
                chcomboEstado.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }
    }
}
