/*
 * Shows a read-only grid summarising inventory movements per article and warehouse, filtered by
 * three search boxes and a warehouse combo. The constructor builds the designer controls, swaps
 * the placeholder captions for localized text, applies styles, fills the warehouse combo and then
 * starts a first load. RefrescarFiltro is the single entry point for every reload: it reads the
 * filter controls on the UI thread and hands them to DatosResumenMovimientosAsync, which queries
 * on a worker thread. It then binds the returned list. The ejecutandoFiltro flag is the only
 * shared state and keeps loads from overlapping.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmResumenMovimientoInventario : FormularioUsuarioAutenticado
    {
        #region variables
        /// <summary>
        /// True while a load is in progress; any RefrescarFiltro call made meanwhile returns at
        /// once and is dropped, not queued.
        /// </summary>
        bool ejecutandoFiltro = false;
        #endregion

        #region Constructores
        /// <summary>
        /// Order matters: the texts and styles need the controls from InitializeComponent, and the
        /// combo must be filled before RefrescarFiltro reads its selected warehouse.
        /// </summary>
        public FrmResumenMovimientoInventario()
        {
            InitializeComponent();
            AsignarTextosAControles();
            AplicaEstilosAControles();
            CargarComboBodegas();
            RefrescarFiltro();
        }
        #endregion

        #region metodos

        private void CargarComboBodegas()
        {
            var bodegas = GestorUsuarios.UsuarioLogeado.bodegas;

            // With no warehouse list the combo stays empty, so SelectedItem is null and
            // RefrescarFiltro falls back to Guid.Empty.
            if (bodegas == null)
                return;

            var indiceSeleccionarBodegaPrincipal = 0;
            
            for(int i = 0; i<bodegas.Count; i++)
            {
                if (bodegas[i].EsBodegaPrincipal)
                {
                    indiceSeleccionarBodegaPrincipal = i + 1;
                    // Pushes i past the end so the loop stops at the first principal warehouse.
                    i = bodegas.Count;
                }
            }

            cbbBodega.Properties.Items.Add(new Bodega
            {
                Id = Guid.Empty,
                Nombre = StringFormsUtil._todos
            });
            cbbBodega.Properties.Items.AddRange(bodegas.ToArray());
            cbbBodega.SelectedIndex = indiceSeleccionarBodegaPrincipal;
        }

        /// <summary>
        /// Because this is async void, the caller resumes at the first await while ejecutandoFiltro
        /// is still true. After the await the code continues on the UI thread, so the controls can
        /// be updated directly.
        /// </summary>
        private async void RefrescarFiltro()
        {
            if (ejecutandoFiltro)
                return;
            ejecutandoFiltro = true;
            prgpnlCargando.Visible = true;
            // The filter texts are captured here, before the work moves to another thread, so the
            // query sees the values as they were when the load started.
            var contenidoArticulo = srhBuscaArticulo.Text;
            var contenidoProducto = srhBuscaProducto.Text;
            var contenidoDepartamento = srhBuscaDepartamento.Text;
            Bodega bodega = cbbBodega.SelectedItem as Bodega;
            var resumenes = await DatosResumenMovimientosAsync(
                contenidoArticulo,
                contenidoProducto,
                contenidoDepartamento,
                bodega != null ? bodega.Id : Guid.Empty);
            // If the query failed, resumenes is null and that null is what the binding source
            // receives.
            viewResumenMovimientoInventarioBindingSource.DataSource = resumenes;
            viewResumenMovimientoInventarioBindingSource.ResetBindings(true);
            // The flag is cleared only after binding, so a refresh requested during the load is
            // dropped rather than run on stale results.
            ejecutandoFiltro = false;
            prgpnlCargando.Visible = false;
        }

        /// <summary>
        /// Builds the query inside Task.Run so the UI thread stays free. Each non-empty criterion
        /// adds a filter where either the code or the name must contain the text, and the filters
        /// are combined with AND. For example, article "ab" with warehouse Guid.Empty keeps rows
        /// whose sku or article name contains "ab" and whose warehouse belongs to the logged user.
        /// </summary>
        private async Task<List<View_ResumenMovimientoInventario>> DatosResumenMovimientosAsync(
            string criterioArticulo,
            string criterioProducto,
            string criterioDepartamento,
            Guid bodega)
        {
            var resumenes = await Task.Run(() =>
             {
                 List<View_ResumenMovimientoInventario> registros = null;
                 try
                 {
                     var _controlador = new ControladorGenerico<View_ResumenMovimientoInventario>(false, true);
                     var query = _controlador.GetFuenteDatos().AsQueryable();
                     // An empty search text adds no condition for that group.
                     if (criterioArticulo.Length > 0)
                     {
                         query = query.Where(x => x.sku_articulo.Contains(criterioArticulo) ||
                         x.nombre_articulo.Contains(criterioArticulo));
                     }
                     if (criterioProducto.Length > 0)
                     {
                         query = query.Where(x => x.codigo_producto.Contains(criterioProducto) ||
                         x.nombre_producto.Contains(criterioProducto));
                     }
                     if (criterioDepartamento.Length > 0)
                     {
                         query = query.Where(x => x.codigo_familia.Contains(criterioDepartamento) ||
                         x.nombre_familia.Contains(criterioDepartamento));
                     }
                     if (bodega != Guid.Empty)
                     {
                         query = query.Where(x => x.bodega_articulo == bodega);
                     }
                     else
                     {
                         var bodegas = GestorUsuarios.UsuarioLogeado.bodegas.Select(a => a.Id);
                         query = query.Where(x => bodegas.Contains(x.bodega_articulo));
                     }
                     registros = query.ToList();
                     return registros;
                 }
                 catch (Exception)
                 {
                     return registros;
                 }
             });
            return resumenes;
        }

        private void AplicaEstilosAControles()
        {
            ValidacionUtil.AplicarEstiloCombobox(cbbBodega);
            ValidacionUtil.PintarLineas(grdResumenMovimientos);
            // Every quantity column shares repositoryItemTxtCantidad as its editor, so this one
            // decimal mask formats all of them.
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
        }

        /// <summary>
        /// Replaces the "gridColumn1" captions and placeholder prompts set in the designer, so it
        /// must run after InitializeComponent.
        /// </summary>
        private void AsignarTextosAControles()
        {
            srhBuscaArticulo.Properties.NullValuePrompt = StringFormsUtil._invTextBuscarArticuloRMI;
            srhBuscaProducto.Properties.NullValuePrompt = StringFormsUtil._invTextBuscarProductoRMI;
            srhBuscaDepartamento.Properties.NullValuePrompt = StringFormsUtil._invTextBuscarDepartamentoRMI;

            srhBuscaArticulo.ToolTip = StringFormsUtil._invTooltipBuscarArticuloRMI;
            srhBuscaProducto.ToolTip = StringFormsUtil._invTooltipBuscarProductoRMI;
            srhBuscaDepartamento.ToolTip = StringFormsUtil._invTooltipBuscarDepartamentoRMI;
            cbbBodega.ToolTip = StringFormsUtil._invTooltipElegirBodegaRMI;
            btnRefrescar.ToolTip = StringFormsUtil._invTooltipBtnActualizar;

            grdcolCodigo.Caption = StringFormsUtil._invTextColCodigoRMI;
            grdcolNombre.Caption = StringFormsUtil._invTextColNombreRMI;
            grdcolUltimoCierre.Caption = StringFormsUtil._invTextColUltimoCierreRMI;
            grdcolInicial.Caption = StringFormsUtil._invTextColInicialRMI;
            grdcolEntradas.Caption = StringFormsUtil._invTextColEntradasRMI;
            grdcolSalidas.Caption = StringFormsUtil._invTextColSalidasRMI;
            grdcolCompras.Caption = StringFormsUtil._invTextColComprasRMI;
            grdcolVentas.Caption = StringFormsUtil._invTextColVentasRMI;
            grdcolDevVentas.Caption = StringFormsUtil._invTextColDevVentasRMI;
            grdcolDevCompras.Caption = StringFormsUtil._invTextColDevComprasRMI;
            grdcolResevApartados.Caption = StringFormsUtil._invTextColReservaApartadoRMI;
            grdcolResevPrefacturas.Caption = StringFormsUtil._invTextColReservaPrefacturaRMI;
            grdcolCantidadActual.Caption = StringFormsUtil._invTextColCantidadActualRMI;
            grdcolActualiza.Caption = StringFormsUtil._invTextColActualiza;
            grdcolEstadistica.Caption = StringFormsUtil._invTextColEstadistica;
            grdcolNombreBodega.Caption = StringFormsUtil._invTextColNombreBodega;

            btnRefrescar.Text = StringFormsUtil._genTextoBotonRefrescar;

            grdcolCodigo.ToolTip = StringFormsUtil._invTooltipgrdcolCodigo;
            grdcolNombre.ToolTip = StringFormsUtil._invTooltipgrdcolNombre;
            grdcolUltimoCierre.ToolTip = StringFormsUtil._invTooltipgrdcolUltimoCierre;
            grdcolInicial.ToolTip = StringFormsUtil._invTooltipgrdcolInicial;
            grdcolEntradas.ToolTip = StringFormsUtil._invTooltipgrdcolEntradas;
            grdcolSalidas.ToolTip = StringFormsUtil._invTooltipgrdcolSalidas;
            grdcolCompras.ToolTip = StringFormsUtil._invTooltipgrdcolCompras;
            grdcolVentas.ToolTip = StringFormsUtil._invTooltipgrdcolVentas;
            grdcolDevVentas.ToolTip = StringFormsUtil._invTooltipgrdcolDevVentas;
            grdcolDevCompras.ToolTip = StringFormsUtil._invTooltipgrdcolDevCompras;
            grdcolResevApartados.ToolTip = StringFormsUtil._invTooltipgrdcolResevApartados;
            grdcolResevPrefacturas.ToolTip = StringFormsUtil._invTooltipgrdcolResevPrefacturas;
            grdcolCantidadActual.ToolTip = StringFormsUtil._invTooltipgrdcolCantidadActual;
            grdcolActualiza.ToolTip = StringFormsUtil._invToolTipgrcolActualiza;
            grdcolEstadistica.ToolTip = StringFormsUtil._invToolTipgrdcolEstadistica;
            grdcolNombreBodega.ToolTip = StringFormsUtil._invToolTipgrdcolNombreBodega;

            prgpnlCargando.Caption = StringFormsUtil._invTextPorFavorEspereRMI;
            prgpnlCargando.Description = StringFormsUtil._invTextCargandoInformacionSolicitada;
        }

        #endregion

        #region eventos
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            RefrescarFiltro();
        }

        /// <summary>
        /// The designer wires all three search boxes to this handler, so pressing Enter in any of
        /// them reloads with all three criteria.
        /// </summary>
        private void srhBuscaArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Enter)
            {
                RefrescarFiltro();
            }
        }

        #endregion

        /// <summary>
        /// Each change of warehouse triggers a reload, unless a load is already running.
        /// </summary>
        private void cbbBodega_SelectedValueChanged(object sender, EventArgs e)
        {
            RefrescarFiltro();
        }

        private void viewResumenMovimientoInventarioBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void FrmResumenMovimientoInventario_Load(object sender, EventArgs e)
        {

        }
    }
}
