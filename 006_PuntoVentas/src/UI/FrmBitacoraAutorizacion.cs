/*
 * Shows authorization log rows in a grid, newest first, filtered by a date range, an optional
 * screen and an optional authorizing user. The constructor sets up the controls, the captions and
 * the screen lookup, and the Shown handler sets Showing and runs the first load. Every filter
 * change calls CargarDatos: the date and screen editors do so through OnCambioFiltros, and the
 * Usuario setter does so directly. CargarDatos does nothing while Showing is false, so filter
 * values set during construction or during LimpiarFiltros cause no reloads. The authorizer is
 * picked in a search dialog whose selection callback assigns Usuario.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common;
using PuntoVentas.Common.Modelos;

namespace PuntoVentas.UI
{
    public partial class FrmBitacoraAutorizacion : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Single data source, read both to build the screen lookup and to fill the grid.
        /// </summary>
        ControladorGenerico<view_bitacora_autorizaciones> controlador = new ControladorGenerico<view_bitacora_autorizaciones>(true, true);
        /// <summary>
        /// Gate for CargarDatos: false until the form is shown, and briefly false again while
        /// LimpiarFiltros resets the filters, so only one reload happens.
        /// </summary>
        bool Showing;
        private BusquedaUsuario usuario = new BusquedaUsuario();
        public BusquedaUsuario Usuario
        {
            get
            {
                return usuario;
            }
            set
            {
                // The text box always shows the new name, but the grid reloads only when the Id
                // differs, so picking the same user again does not query again.
                bool UsuarioCambio = value.Id != usuario.Id;
                usuario = value;
                edtAutorizador.Text = Usuario.Nombre;
                if (UsuarioCambio)
                {
                    CargarDatos();
                }
            }
        }

        public FrmBitacoraAutorizacion()
        {
            InitializeComponent();
            CargarControles();
            AsignarTextosControles();
            CargarCombos();
        }

        /// <summary>
        /// The lookup lists only screens that appear in the log: rows are grouped on the
        /// (fun_id_idt, fun_nombre_nbr) pair, and each group is projected into a seg_funcionalidad
        /// after the list is materialized.
        /// </summary>
        private void CargarCombos()
        {
            var Fuente = controlador.GetFuenteDatos();

            segfuncionalidadBindingSource.DataSource =
                Fuente
                .GroupBy(b => new { b.fun_id_idt, b.fun_nombre_nbr })
                .ToList()
                .Select(a => new seg_funcionalidad { fun_id_idt = a.Key.fun_id_idt, fun_nombre_nbr = a.Key.fun_nombre_nbr }).ToList();

            // Guid.Empty is the "all" entry, and CargarDatos treats it as no screen filter.
            // Setting EditValue fires OnCambioFiltros, but Showing is still false here, so nothing
            // loads.
            GridLookUpUtil.AgregaOpcionNula<seg_funcionalidad>(cmbPantalla, StringFormsUtil._todos, Guid.Empty);
            cmbPantalla.EditValue = Guid.Empty;
        }

        private void CargarDatos()
        {
            if (!Showing)
            {
                return;
            }

            // With both From = To = the 5th, the range runs from the start of the 5th up to, and
            // including, the start of the 6th, because To is moved one day forward before
            // HoraMinima.
            var FechaDesde = dtpFechaDesde.DateTime.HoraMinima();
            var FechaHasta = dtpFechaHasta.DateTime.AddDays(1).HoraMinima();
            // EditValue can be null if the lookup is cleared, so the value is cast to a nullable
            // Guid. Null and Guid.Empty both skip the screen filter.
            var IdFuncion = (Guid?)cmbPantalla.EditValue;
            var IdUsuarioAutoriza = Usuario.Id;

            var dataSource = controlador.GetFuenteDatos()
                .Where(b => b.bau_fecha_hora_tmp >= FechaDesde && b.bau_fecha_hora_tmp <= FechaHasta);

            if (IdFuncion != null && IdFuncion != Guid.Empty)
            {
                dataSource = dataSource.Where(b => b.fun_id_idt == IdFuncion);
            }

            // An empty user (Guid.Empty Id) means any authorizer.
            if (IdUsuarioAutoriza != Guid.Empty)
            {
                dataSource = dataSource.Where(b => b.IdUsuarioAutorizador == IdUsuarioAutoriza);
            }

            // The result is materialized into a list before it is bound to the grid.
            viewbitacoraautorizacionesBindingSource.DataSource = dataSource.OrderByDescending(b => b.bau_fecha_hora_tmp).ToList();
        }

        private void AsignarTextosControles()
        {
            lblFechaDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblFechaHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            lblPantalla.Text = StringFormsUtil._ayuBitAutPantalla;
            lblAutorizador.Text = StringFormsUtil._ayuBitAutAutorizador;
            btnLimpiarFiltros.Text = StringFormsUtil._genTextoBotonLimpiar;
            edtAutorizador.Properties.NullValuePrompt = StringFormsUtil._ayuBitAutNullVaAutorizador;

            clmPantalla.Caption = StringFormsUtil._ayuBitAutPantalla;
            clmPermiso.Caption = StringFormsUtil._ayuBitAutColCapPermiso;
            clmFecha.Caption = StringFormsUtil._genLblFecha;
            clmAutorizado.Caption = StringFormsUtil._ayuBitAutColCapAutorizado;
            clmAutorizador.Caption = StringFormsUtil._ayuBitAutAutorizador;

            dtpFechaDesde.ToolTip = StringFormsUtil._ayuBitAutToolTipFechaDesde;
            dtpFechaHasta.ToolTip = StringFormsUtil._ayuBitAutToolTipFechaHasta;
            cmbPantalla.ToolTip = StringFormsUtil._ayuBitAutToolTipPantalla;
            edtAutorizador.ToolTip = StringFormsUtil._ayuBitAutToolTipAutorizador;
            btnElegirAutorizador.ToolTip = StringFormsUtil._ayuBitAutToolTipAutorizador;
            btnLimpiarFiltros.ToolTip = StringFormsUtil._apaToolTipPriLimpiarFiltros;
            clmPantalla.ToolTip = StringFormsUtil._ayuBitAutColToolTipPantalla;
            clmPermiso.ToolTip = StringFormsUtil._ayuBitAutColToolTipPermiso;
            clmFecha.ToolTip = StringFormsUtil._ayuBitAutColToolTipFecha;
            clmAutorizado.ToolTip = StringFormsUtil._ayuBitAutColToolTipAutorizado;
            clmAutorizador.ToolTip = StringFormsUtil._ayuBitAutColToolTipAutorizador;
        }

        private void CargarControles()
        {
            // Both dates default to today, so the first view shows today's entries. Their change
            // events reach CargarDatos, which returns early because Showing is false.
            dtpFechaDesde.DateTime = DateTime.Now;
            dtpFechaHasta.DateTime = DateTime.Now;

            cmbPantalla.MejorTamanoColumna();
            viewAutorizaciones.PintarLineas();
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
        }

        private void BuscarUsuario()
        {
            BusquedaUsuario ModeloBusqueda = new BusquedaUsuario();

            // The dialog opens with the result of an empty-text search, and the selected row is
            // passed to DatoSeleccionadoVendedor.
            var SelectorForm = new FormularioBusquedaGenerico<BusquedaUsuario>(ModeloBusqueda.EventoBusquedaUsuario(""))
            {
                OnBusquedaRequerida = ModeloBusqueda.EventoBusquedaUsuario,
                OnDatoSeleccionado = DatoSeleccionadoVendedor,
                Text = StringFormsUtil._genTextBuscarVendedor
            };

            SelectorForm.ShowDialog();
        }

        private void LimpiarFiltros()
        {
            // Each of the four resets below would otherwise trigger its own reload, including the
            // Usuario setter when the Id changes. The single reload happens at the end.
            Showing = false;
            dtpFechaDesde.DateTime = DateTime.Now;
            dtpFechaHasta.DateTime = DateTime.Now;
            cmbPantalla.EditValue = Guid.Empty;
            this.Usuario = BusquedaUsuario.CrearVacio();

            Showing = true;
            CargarDatos();
        }

        private bool DatoSeleccionadoVendedor(BusquedaUsuario seleccionado)
        {
            // Closing with no selection becomes an empty user, which clears the authorizer filter.
            if (seleccionado == null)
            {
                seleccionado = BusquedaUsuario.CrearVacio();
            }

            this.Usuario = seleccionado;

            return true;
        }

        private void FrmBitacoraAutorizacion_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// The first load waits until the form is visible and Showing can be set.
        /// </summary>
        private void FrmBitacoraAutorizacion_Shown(object sender, EventArgs e)
        {
            Showing = true;
            dtpFechaDesde.Focus();

            CargarDatos();
        }

        private void OnCambioFiltros(object sender, EventArgs e)
        {
            // Each date picker is bounded by the other one, so From cannot pass To before the
            // reload.
            dtpFechaDesde.Properties.MaxValue = dtpFechaHasta.DateTime;
            dtpFechaHasta.Properties.MinValue = dtpFechaDesde.DateTime;

            CargarDatos();
        }

        private void edtAutorizador_Enter(object sender, EventArgs e)
        {
            // The box is read-only while it has focus, so the authorizer changes only through the
            // search button. It becomes editable again on Leave.
            edtAutorizador.Properties.ReadOnly = true;
        }

        private void edtAutorizador_Leave(object sender, EventArgs e)
        {
            edtAutorizador.Properties.ReadOnly = false;
        }

        private void btnElegirAutorizador_Click(object sender, EventArgs e)
        {
            BuscarUsuario();
        }

        private void btnLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }
    }
}
