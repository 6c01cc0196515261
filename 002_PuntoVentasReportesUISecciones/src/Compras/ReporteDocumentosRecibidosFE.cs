/*
 * Collects a date range, an optional set of suppliers and an "accepted only" flag, then fetches
 * received electronic documents on a background task and shows them in a FastReport report fed
 * through bsReporte. Supplier choices reach the form through an event raised by the supplier
 * finder, which stores their ids in _ListaCedulaProveedores. GenerarReporte reads that list, and
 * clearing replaces it. The emitiendoReporte flag stops a second report from starting while one is
 * still loading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using PuntoVentas.Seguridad;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class ReporteDocumentosRecibidosFE : FormularioUsuarioAutenticado
    {
        #region Propiedades
        /// <summary>
        /// This relative path is resolved against the process's current working directory, not the
        /// form's assembly location.
        /// </summary>
        private const string REPORTE = @".\reportes\comp_ReporteDocumentosRecibidosFe.frx";
        
        private LDocumento _ObjDocumentosFe; 
        private BuscadorProveedorFe buscadorProveedor;
        private List<string>  _ListaCedulaProveedores;
        /// <summary>
        /// This flag is set while a report is being fetched and shown, and GenerarReporte returns
        /// early while it is true.
        /// </summary>
        private bool emitiendoReporte;
        #endregion //Propiedades

        #region Constructores
        public ReporteDocumentosRecibidosFE()
        {
            InitializeComponent();
            _ObjDocumentosFe = new LDocumento();
            _ListaCedulaProveedores = new List<string>();
            // This must come after InitializeComponent, because it assigns texts and dates to
            // controls created there.
            InicializarControles();
        }
        #endregion //Constructores

        #region Inicializaciones
        private void InicializarControles()
        {
            AsignarTextosAControles();
            InicializarBuscadorProveedores();
            AsignaFechaInicial();
        }
        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedorFe();
            // The handler replaces the id list with the one the finder supplies. Each description
            // gets " , " appended, so ["A","B"] displays as "A , B , " with a trailing separator.
            buscadorProveedor.EventoResultadoBusquedaFE += (ids, descripciones) =>
            {
                _ListaCedulaProveedores = ids;
                string descripcionesTotales = "";
                foreach (var item in descripciones)
                {
                    descripcionesTotales += item + " , ";
                }
                edtProveedor.Text = descripcionesTotales;
            };   
        }

        public void AsignaFechaInicial()
        {
            // The time of day is kept here, but both validation and report generation take .Date,
            // so it has no effect on results.
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }
        #endregion //Inicializaciones

        #region Metodos
        /// <summary>
        /// Returns false with no dialog when either date is empty. It shows the alert only when the
        /// start date is after the end date. The end is stretched to the last millisecond of its
        /// day, so picking the 5th to the 4th compares 5th 00:00 with 4th 23:59:59.999 and is
        /// rejected, while the same day on both passes.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                if (fechaDesde > fechaHasta)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.ALERTA, FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                return true;
            }
            return false;
        }        

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;            
            btnLimpiarBuscadorProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            chkSoloMostrarFacturasAceptadas.ToolTip = StringFormsUtil._comFREToolTipCheckSoloMostrarFacturasAceptadas;
    
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lblProveedor.Text = StringFormsUtil._comFRElabelBuscarProveedor;
            chkSoloMostrarFacturasAceptadas.Text= StringFormsUtil._comFRETextCheckSoloMostrarFacturasAceptadas;           
        }
        #endregion //Metodos

        #region Eventos
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }
        #endregion //Eventos

        private async void GenerarReporte()
        {
            Configuracion.Core.Configuracion.Instancia(false);

            // GenerarReporte is async void, so a click returns as soon as the await starts; this
            // check blocks a second click from overlapping that work.
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {
                DateTime fechaDesde = DateUtil.HoraMinima(Convert.ToDateTime(dtpInicio.EditValue).Date);
                // The upper bound is the start of the day after dtpFin. For example, choosing the
                // 1st to the 3rd queries from the 1st to the 4th.
                DateTime fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1));

                    try
                    {

                        emitiendoReporte = true;

                        // The query runs off the UI thread. The continuation that binds data and
                        // shows the report resumes on the UI thread through the WinForms
                        // synchronization context. An empty id list is passed when no supplier was
                        // chosen.
                        var documentos = await Task.Run(() => _ObjDocumentosFe.ObtenerReporteDocumentosRecibidos(fechaDesde, fechaHasta, _ListaCedulaProveedores, chkSoloMostrarFacturasAceptadas.Checked));

                        // The report registered this BindingSource under the name "bsReporte", so
                        // assigning its DataSource is what feeds the report's data.
                        bsReporte.DataSource = documentos;

                        // The report definition is reloaded from disk on every run, before the
                        // header is set and Prepare builds the pages.
                        rptDocumentosRecibidos.Load(REPORTE);
                        rptDocumentosRecibidos.CargarEncabezado($"Reporte de documentos electrónicos recibidos del {dtpInicio.Text} al {dtpFin.Text}", ConseguirFiltroAplicado());
                        rptDocumentosRecibidos.Prepare();
                        rptDocumentosRecibidos.Show();

                    emitiendoReporte = false;
                }
                   catch (Exception ex)
                   {
                        // The flag is reset on both paths, so a failure does not lock the button.
                        // The error goes only to the console, and the user sees no message.
                        emitiendoReporte = false;
                        Console.WriteLine(ex.Message);
                   }                
            }
        }

        private string ConseguirFiltroAplicado()
        {
            return $"Fecha desde: {dtpInicio.Text}, Fecha hasta: {dtpFin.Text}, {((chkSoloMostrarFacturasAceptadas.Checked) ? "Solo documentos aceptados" : "Todos")}";
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFechas();
            LimpiarProveedores();
        }
        private void ResetearFechas()
        {
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }
        private void LimpiarProveedores()
        {
            // A new list is assigned rather than clearing the existing one, so the list object
            // handed over by the finder's event is left unchanged.
            _ListaCedulaProveedores = new List<string>();
            edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            buscadorProveedor.Buscar();
        }

        private void btnLimpiarBuscadorProveedor_Click(object sender, EventArgs e)
        {
            LimpiarProveedores();
        }
    }
}
