/*
 * Builds a report of article movement statistics for a date range, an optional movement type and
 * an optional set of articles. The constructor loads the movement types and wires the article
 * search, whose result event fills the shared `articulos` array. When the report is generated, the
 * filters become quoted strings, a stored procedure runs on a background task, and its rows go
 * into the binding source registered with the FastReport report, which is then loaded and shown.
 * The `emitiendoReporte` flag stops a second run from starting while one is still awaiting.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System.Threading.Tasks;
using PuntoVentas.Common.Reports;
using DevExpress.XtraEditors;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteEstadisticaMovimientoArticulos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Ids chosen in the article search. An empty array means no article filter, and
        /// GenerarReporte then sends an empty string.
        /// </summary>
        private Guid[] articulos = new Guid[0];
        private ControladorGenerico<inv_articulo> controlador;
        private ControladorGenerico<inv_tipo_moviento_articulo> ctrlTipoMovimiento;
        /// <summary>
        /// A relative path, so it is resolved against the current working directory when the report
        /// is loaded.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteEstadisticaMovimientoArticulos.frx";
        private BuscadorArticulo buscadorArticulo;
        /// <summary>
        /// Set true before the query is awaited and back to false on success or on exception. While
        /// it is true, GenerarReporte returns at once, so repeated clicks don't start overlapping
        /// runs.
        /// </summary>
        private bool emitiendoReporte = false;

        public ReporteEstadisticaMovimientoArticulos()
        {
            InitializeComponent();
            this.controlador = new ControladorGenerico<inv_articulo>(false, true);
            this.ctrlTipoMovimiento = new ControladorGenerico<inv_tipo_moviento_articulo>(false, true);
            // Runs after InitializeComponent because it sets texts, dates and the search handler
            // on controls that must already exist.
            InicializarControles();
            CargaTiposMovimientos();
        }

        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            ValidacionUtil.MejorTamanoColumna(this.lkeTipoMov);
            InicializarBuscadorArticulos();
        }

        private void InicializarBuscadorArticulos()
        {
            this.buscadorArticulo = new BuscadorArticulo();
            // Each result replaces the previous selection rather than adding to it. Every
            // description is followed by " , ", so ["A","B"] shows "A , B , ", and an empty result
            // shows "".
            buscadorArticulo.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                this.articulos = ids;
                var desc = "";
                foreach (var item in descripciones)
                {
                    desc += item + " , ";
                }
                edtArticulo.Text = desc;
             
            };
        }

        public void CargaTiposMovimientos()
        {

            bsTipoMovimientos.DataSource = MovimientosInvTipos();
        }

        public List<inv_tipo_moviento_articulo> MovimientosInvTipos()
        {
            // Keeps only types whose active flag equals 1, sorted by name.
            List<inv_tipo_moviento_articulo> tipoMov = this.ctrlTipoMovimiento.GetFuenteDatos().Where(tipoMovimiento => tipoMovimiento.tma_activo_boo == 1).OrderBy(x => x.tma_nombre_nbr).ToList();

            inv_tipo_moviento_articulo todos = new inv_tipo_moviento_articulo()
            {
                tma_id_idt = Guid.Empty,
                tma_nombre_nbr = "Todos"
            };
            List<inv_tipo_moviento_articulo> tiposMov = new List<inv_tipo_moviento_articulo>() { todos };
            tiposMov.AddRange(tipoMov);

            return tiposMov;
        }

        public void AsignaFechaInicial()
        {
            this.dtpInicio.EditValue = DateTime.Now;
            this.dtpFin.EditValue = DateTime.Now;
        }

        private bool ValidarFiltroFecha()
        {
            // If either date is empty, this returns false with no message, and no report is
            // generated.
            if (this.dtpInicio.EditValue != null && this.dtpFin.EditValue != null)
            {


                DateTime fecha = Convert.ToDateTime(this.dtpInicio.EditValue).Date;
                // The end is stretched to the last millisecond of its day. When both dates fall on
                // the same day, the start is midnight and the end is one millisecond before the
                // next midnight, so the check passes.
                DateTime fechaF = Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                if (fecha > fechaF)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.EXCLAMACION, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
                    return false;
                }
                else return true;
            }
            return false;
        }

        /// <summary>
        /// Asigna los mensajes en los diferentes botones
        /// </summary>
        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.lkeTipoMov.ToolTip = StringFormsUtil._invTooltipLkeTipoMovMovInv;
            this.btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarArticulos.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            this.lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            this.lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;

            this.lblTipoMovimiento.Text = StringFormsUtil._invTextLblTipoMovMovInv;
            this.lblArticulo.Text = StringFormsUtil._comNPlblArticuloText;

            // These run after the tooltip assignments above, so these four editors end up with an
            // empty tooltip.
            this.edtArticulo.ToolTip = "";
            this.dtpInicio.ToolTip = "";
            this.dtpFin.ToolTip = "";
            this.lkeTipoMov.ToolTip = "";
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {

            if (this.emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                String filtrolkeTipoMov = "";
                var valorlke = this.lkeTipoMov.EditValue;
                if (valorlke != null)
                {
                    if ((Guid)valorlke != Guid.Empty)
                    {
                        filtrolkeTipoMov = string.Format("'{0}'", valorlke.ToString());
                    }
                }        

                string filtroArticulo = articulos.Length != 0? StringUtil.FormatearIdsParaSP(articulos):"";

                ValidarFiltroFecha();
                DateTime FFechaDesde = DateUtil.HoraMinima(dtpInicio.DateTime);
                // The upper bound comes from the day after the end date. Both bounds are sent as
                // quoted text in the form yyyy-MM-dd HH:mm:ss.
                DateTime FFechaHasta = DateUtil.HoraMinima(dtpFin.DateTime.AddDays(1));
                string FechD = string.Format("'{0}'", FFechaDesde.ToString("yyyy-MM-dd HH:mm:ss"));
                string FechH = string.Format("'{0}'", FFechaHasta.ToString("yyyy-MM-dd HH:mm:ss"));

                try
                {
                    emitiendoReporte = true;
                    // The query runs on the thread pool through Task.Run, so the form stays
                    // responsive. After the await, execution resumes on the UI context, so the
                    // binding and the report display run on the UI thread.
                    List <sp_rep_EstadisticaMovimientosArticulos_Result> lista = await Task.Run(() =>
                    {                       
                        return DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_EstadisticaMovimientosArticulos(filtroArticulo, FechD, FechH, filtrolkeTipoMov).ToList();
                    });
                    // The designer registers this binding source with the report as
                    // "bsEstadisticaMovArt", so assigning the list is what feeds the report its
                    // rows.
                    bsEstadisticaMovArt.DataSource = lista;

                    // The template must be loaded before the header is applied, and Prepare must
                    // run before Show.
                    reporteListadoGeneral.Load(REPORTE);
                    reporteListadoGeneral.CargarEncabezado("Reporte de estadística de movimientos por artículos", ConseguirFiltroAplicado());
                    reporteListadoGeneral.Prepare();
                    reporteListadoGeneral.Show();
                    emitiendoReporte = false;

                }
                catch (Exception ex)
                {
                    // Clearing the flag lets the button work again after a failure. The exception
                    // message goes to the console, and the user sees a generic dialog.
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjErrorGenerarReporte, FrmDialogo.ImagenDialogo.EXCLAMACION, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
                }
            }
        }
        private String ConseguirFiltroAplicado()
        {
            return string.Format("Artículos: {0}, Fecha desde: {1}, Fecha hasta: {2}, Tipo de Movimiento: {3}.", this.edtArticulo.Text.Length > 0 ? this.edtArticulo.Text : "Todos", this.dtpInicio.Text, this.dtpFin.Text, ConseguirFiltroAplicado(this.lkeTipoMov));
        }

        private String ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            // Returns the lookup's display text for its current value, which is the chosen type's
            // name.
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {          
            buscadorArticulo.Buscar();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            SetEditValueByIndex(this.lkeTipoMov, 0);
            ResetearFechas();
            this.LimpiarArticulos();
        }

        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            var keyValue = edit.Properties.GetKeyValue(index); 
            edit.EditValue = keyValue;
        }

        private void ResetearFechas()
        {
            this.dtpInicio.EditValue = DateTime.Now.Date;
            this.dtpFin.EditValue = DateTime.Now.Date;
        }
        private void LimpiarArticulos()
        {
            this.articulos = new Guid[0];
            this.edtArticulo.ResetText();
            // Also clears the search's own selection, so the next search starts with nothing
            // chosen.
            this.buscadorArticulo.LimpiarSeleccion();
        }

        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            LimpiarArticulos();
        }

        private void bsEstadisticaMovArt_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
