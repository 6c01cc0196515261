/*
 * Shows a dialog that lists pending proformas for one customer, or for all customers, within a
 * date range and optionally matching a receipt number, and returns the one the user picks. Changes
 * to either date picker or leaving the receipt box start FiltrarInformacion, which disables the
 * filters, runs the query on a background task and rebinds the grid. The _filtrando flag guards
 * that path, so a filter request arriving while a query runs is dropped rather than queued. After
 * the dialog closes with OK, the caller reads ComprobanteProformaSeleccionado.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Models;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmSeleccionComprobanteProcesar : XtraForm
    {
        private CYLERIXEntities _conexion;
        private cli_cliente _clienteSeleccionado;
        private bool _filtrando = false;
        private ComprobanteBusquedaProcesar _comprobanteProformaSeleccionado;

        /// <summary>
        /// Set only by btnAceptar_Click; it stays null when the dialog is cancelled.
        /// </summary>
        public ComprobanteBusquedaProcesar ComprobanteProformaSeleccionado
        {
            get
            {
                return _comprobanteProformaSeleccionado;
            }
        }

        /// <summary>
        /// Selecting this customer id turns off the per-customer filter in EjecutarFiltroAsync.
        /// </summary>
        private Guid ClienteContadoIdt = new Guid("2300D2BD-2D6C-267A-076D-039D36D0CCCC");

        public FrmSeleccionComprobanteProcesar()
        {
            InitializeComponent();
            // Opens its own connection traced to the logged-in user; the other constructor reuses
            // the caller's connection. With no customer given, the walk-in cash customer is used,
            // so proformas from every customer are listed.
            TracingData traz = new TracingData();
            traz.idFuncionabilidad = 1;
            traz.idPermiso = 1;
            traz.idUsuario = GestorUsuarios.UsuarioLogeado.Id;
            _conexion = DataBaseProvider.GetNewDBInstance(traz, true);
            _clienteSeleccionado = _conexion.cli_cliente.Find(ClienteContadoIdt);
            InicializarFormulario();
        }

        public FrmSeleccionComprobanteProcesar(CYLERIXEntities conexion, cli_cliente cliente)
        {
            InitializeComponent();
            _conexion = conexion;
            _clienteSeleccionado = cliente;
            InicializarFormulario();
        }

        /// <summary>
        /// Setting the dates starts the first query, so the customer must already be loaded before
        /// CargarFechasIniciales.
        /// </summary>
        private void InicializarFormulario()
        {
            CargarDatosCliente();
            CargarFechasIniciales();
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
        }

        private void CargarFechasIniciales()
        {
            // Only edtDesde is detached, so setting edtHasta still raises its handler once and
            // that runs the initial filter.
            edtDesde.EditValueChanged -= edtDesde_EditValueChanged;
            edtDesde.DateTime = DateTime.Now;
            edtHasta.DateTime = DateTime.Now;
            edtDesde.EditValueChanged += edtDesde_EditValueChanged;
            ActualizarLimitesFechas();
        }

        private void ActualizarLimitesFechas()
        {
            // Each picker is bounded by the other, keeping Desde no later than Hasta.
            edtDesde.Properties.MaxValue = edtHasta.DateTime;
            edtHasta.Properties.MinValue = edtDesde.DateTime;
        }

        private void CargarDatosCliente()
        {
            edtBusquedaCliente.Text = _clienteSeleccionado.cli_nombre_dsc;
        }

        private void ActivarDesactivarControlesBusqueda(bool activos)
        {
            edtDesde.Enabled = activos;
            edtHasta.Enabled = activos;
            edtComprobante.Enabled = activos;
        }

        /// <summary>
        /// Realiza la consulta y muestra los comprobantes proforma pendientes que cumplen los criterios
        /// </summary>
        private async void FiltrarInformacion()
        {
            if (_filtrando)
            {
                return;
            }
            _filtrando = true;

            ActivarDesactivarControlesBusqueda(!_filtrando);

            // Hasta is moved one day ahead before HoraMinima, so the inclusive upper bound lies
            // past the chosen Hasta date and proformas timed later that day still match.
            DateTime desde = edtDesde.DateTime.HoraMinima();
            DateTime hasta = edtHasta.DateTime.AddDays(1).HoraMinima();
            string comprobante = edtComprobante.Text;

            try
            {
                List<ComprobanteBusquedaProcesar> listaProforma = await EjecutarFiltroAsync(desde, hasta, comprobante);

                bsComprobantes.DataSource = listaProforma;
                bsComprobantes.ResetBindings(false);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the grid keeps its previous rows.
                new Bitacora.Errores().PVerror(ex, GestorUsuarios.UsuarioLogeado.Id);
            }
            finally
            {
                // Runs on success or failure, so the filter controls are always re-enabled.
                _filtrando = false;
                ActivarDesactivarControlesBusqueda(!_filtrando);
            }
        }

        /// <summary>
        /// Ejecuta el filtro en un thread no vinculado a la interfaz
        /// </summary>
        private async Task<List<ComprobanteBusquedaProcesar>> EjecutarFiltroAsync(DateTime desde, DateTime hasta, string comprobante)
        {
            // Runs on a thread-pool thread, so the query does not block the UI; the await resumes
            // on the UI thread, where the grid is rebound.
            List<ComprobanteBusquedaProcesar> listaProforma = await Task.Run(() =>
            {
                var tiendaIdt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                // Esto trae el listado de proformas pendientes
                var proformas = _conexion.fac_proforma
                    .Include("cli_cliente")
                    .Where(p =>
                        p.prf_fecha_hora_tmp >= desde && p.prf_fecha_hora_tmp <= hasta &&
                        p.prf_procesada_boo == 0 &&
                        p.prf_estado_boo == 0
                        );

                if (_clienteSeleccionado.cli_id_idt != ClienteContadoIdt)
                {
                    // A real customer narrows the list to that customer's proformas; the cash
                    // customer id leaves it unfiltered.
                    proformas = proformas.Where(p => p.cli_id_idt == _clienteSeleccionado.cli_id_idt);
                }
                //Si se agrega el filtro para los comprobantes. que debe buscar por "Contains"
                if (comprobante != null && comprobante.Length > 0)
                {
                    // Matches any receipt number containing the typed text, so "12" matches both
                    // "0012" and "1200"; empty text adds no filter.
                    proformas = proformas.Where(p => p.prf_comprobante_cpb.Contains(comprobante));
                }

                // ToList runs the query first, and the projection then runs in memory on the
                // loaded rows; the Include above loads cli_cliente so the customer name is
                // available there.
                return proformas.OrderBy(p => p.prf_fecha_hora_tmp)
                    .ToList()
                    .Select(proforma => new ComprobanteBusquedaProcesar
                    {
                        Id = proforma.prf_id_idt,
                        Comprobante = proforma.prf_comprobante_cpb,
                        Cliente = proforma.cli_cliente.cli_nombre_dsc,
                        Monto = proforma.prf_importe_total_imp,
                        Fecha = proforma.prf_fecha_hora_tmp
                    }).ToList();
            });

            return listaProforma;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, and the dialog then stays open.
            var comprobanteProforma = bsComprobantes.Current as ComprobanteBusquedaProcesar;
            if (comprobanteProforma == null) return;

            _comprobanteProformaSeleccionado = comprobanteProforma;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Cambios en filtros

        private void edtDesde_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarLimitesFechas();
            FiltrarInformacion();
        }

        private void edtHasta_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarLimitesFechas();
            FiltrarInformacion();
        }

        /// <summary>
        /// Filters on leaving the box rather than on each keystroke.
        /// </summary>
        private void edtComprobante_Leave(object sender, EventArgs e)
        {
            FiltrarInformacion();
        }
        #endregion
    }
}
