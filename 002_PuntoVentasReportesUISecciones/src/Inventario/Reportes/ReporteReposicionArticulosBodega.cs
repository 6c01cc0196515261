/*
 * Builds a stock reposition report from three filters: departments, warehouses, and a checkbox for
 * items with a minimum point. Each search dialog raises a result event that stores the chosen Guid
 * ids in a field and shows the joined descriptions in a read-only text box. Printing turns those
 * id arrays into procedure arguments and runs the query on a worker thread. The rows are then
 * bound to bindingSource1, the .frx template is loaded, and a header with the filter summary is
 * added before the report is shown. The clear and reset buttons empty the arrays, the text boxes
 * and the searchers' selections.
 */
using System;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Reports;
using PuntoVentas.EntidadesAccesoDatos;
using System.Collections.Generic;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Repository;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteReposicionArticulosBodega : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// This is a relative path, so it resolves against the process's current working directory
        /// when Load runs.
        /// </summary>
        private static readonly string REPORTE = @".\reportes\inv_ReporteReposicionArticulos.frx";

        private BuscadorDepartamento buscadorDepartamento;
        private BuscadorBodega buscadorBodega;

        public ReporteReposicionArticulosBodega()
        {
            // This must run first because AsignarTextosAControles writes to the controls it
            // creates.
            InitializeComponent();
            InicializarBuscadorDepartamento();
            InicializarBuscadorBodegas();
            AsignarTextosAControles();
        }

        private void InicializarBuscadorBodegas()
        {
            buscadorBodega = new BuscadorBodega();

            buscadorBodega.EventoResultadoBusqueda +=
                (ids, descripciones) => {
                    // The new result replaces the whole warehouse selection rather than adding to
                    // it.
                    this.bodegas = ids;

                    /* Output */
                    string descripcion = "";
                    foreach (var desc in descripciones)
                    {
                        // Every description gets " , " appended, including the last, so picking A
                        // and B shows "A , B , ".
                        descripcion += desc + " , ";
                    }

                    this.edtBodega.Text = descripcion;
                };
        }

        /// <summary>
        /// This guards against a second click starting another report while one is still awaiting
        /// the query; it is cleared on both the success and the exception path.
        /// </summary>
        bool emitiendoReporte = false;

        private void InicializarBuscadorDepartamento()
        {
            buscadorDepartamento = new BuscadorDepartamento();
            buscadorDepartamento.EventoResultadoBusqueda += 
                (ids, descripciones) => {
                    this.departamentos = ids;

                    /* Output */
                    string descripcion = "";
                    foreach (var desc in descripciones)
                    {
                        descripcion += desc + " , ";
                    }

                    this.edtDepartamento.Text = descripcion;
                };
        }

        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnBodegaBuscarDesde.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.btnBodegaDesdeLimpiar.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.lblDepartamento.Text = StringFormsUtil._repDepartamento;
            this.lblBodega.Text = StringFormsUtil._repBodega;
            this.chkConPuntoDePedido.Text = StringFormsUtil._repConPuntoPedido;
        }

        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            this.buscadorDepartamento.Buscar();
        }

        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            // An empty array is used rather than null, because GenerarReporte reads
            // departamentos.Length.
            this.departamentos = new Guid[0];
            this.edtDepartamento.ResetText();
            this.buscadorDepartamento.LimpiarSeleccion();
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            this.GenerarReporte();
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            emitiendoReporte = true;

            try
            {
                string filtroDepto = departamentos.Length > 0 ? StringUtil.FormatearIdsParaSP(departamentos) : "";
                string filtroBodega = bodegas.Length > 0 ? StringUtil.FormatearIdsParaSP(bodegas) : "";
                // The procedure receives "Si" when the box is checked and an empty string
                // otherwise.
                string filtroPuntoPedido = chkConPuntoDePedido.Checked ? "Si" : "";
                // Task.Run keeps the form responsive during the query, and ToList materializes the
                // rows inside the worker. The lines after the await resume on the UI thread, where
                // the controls can be touched.
                List<sp_rep_ReporteReposicionArticulos_Result> datosReporte = await Task.Run(() => {
                    return DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad=1, idPermiso=1}, true).sp_rep_ReporteReposicionArticulos(filtroDepto, filtroBodega, filtroPuntoPedido).ToList();
            }   );;
                // The designer registers bindingSource1 with the report under that name, so the
                // rows reach the template through it.
                bindingSource1.DataSource = datosReporte;

                // Load replaces the report definition with the template, so the header must be set
                // after this call.
                rptReposicionArticulos.Load(REPORTE);

                rptReposicionArticulos.CargarEncabezado("Reporte de reposición de artículos", ConseguirFiltroAplicado());

                rptReposicionArticulos.Prepare();
                rptReposicionArticulos.Show(MdiParent);
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                // Resetting the flag here lets the user retry after a failed query or load.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        private string ConseguirFiltroAplicado()
        {
            return String.Format(
                "Departamento: {0}, Bodega:{1}, Con Punto Mínimo: {2}.",
                edtDepartamento.Text.Length > 0 ? edtDepartamento.Text : "Todos",
                edtBodega.Text.Length > 0 ? edtBodega.Text : "Todos",
                chkConPuntoDePedido.Checked ? "Solo con punto mínimo definido" : "Todos"
                );
        }

        private string ConseguirFiltroAplicado(DevExpress.XtraEditors.GridLookUpEdit cmb)
        {
            // This returns the text the lookup displays for its current value.
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        private void btnBodegaBuscarDesde_Click(object sender, EventArgs e)
        {
            this.buscadorBodega.Buscar();
        }

        private void btnBodegaDesdeLimpiar_Click(object sender, EventArgs e)
        {
            this.bodegas = new Guid[0];
            this.edtBodega.ResetText();
            this.buscadorBodega.LimpiarSeleccion();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // This clears the same state as both clear buttons and also unchecks the box.
            this.chkConPuntoDePedido.Checked = false;
            this.bodegas = new Guid[0];
            this.edtBodega.ResetText();
            this.buscadorBodega.LimpiarSeleccion();
            this.departamentos = new Guid[0];
            this.edtDepartamento.ResetText();
            this.buscadorDepartamento.LimpiarSeleccion();
        }

        /// <summary>
        /// Both arrays start empty, so printing before any search sends no id filters.
        /// </summary>
        Guid[] departamentos = new Guid[0];
        Guid[] bodegas = new Guid[0];
    }
}
