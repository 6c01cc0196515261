/*
 * Lists card transactions filtered by date range, terminal and state, and lets the user void the
 * selected one, reprint its voucher, or close all pending transactions by terminal and print the
 * closing tickets. The constructor fills the filter controls with Filtrando set, so the change
 * events those assignments raise skip the query; one load runs once every filter has a value.
 * Every filter control shares one change handler that calls CargarDatos, and the date pickers also
 * bound each other through the Changing event. Listing, voiding and closing all read through the
 * same _ctrl.ConexionDB, and voiding and closing both call _ctrl.AceptarCambios on it.
 */
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Ventas.UI
{
    public partial class frmTransaccionesTarjetas : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Shared by every query in this form and by both AceptarCambios calls, so grid rows, voids
        /// and closures go through one data context.
        /// </summary>
        private ControladorGenerico<fac_transacciones_tarjeta> _ctrl = new ControladorGenerico<fac_transacciones_tarjeta>(true, true);
        /// <summary>
        /// While true, CargarDatos returns at once; set only during construction, when filling the
        /// controls raises EditValueChanged repeatedly.
        /// </summary>
        private bool Filtrando;
        private bool _permisoAnular;
        private bool _permisoImprimir;

        public frmTransaccionesTarjetas()
        {
            InitializeComponent();
            // The steps below assign EditValue on the pickers and lookups, and each assignment
            // would otherwise reload the grid with half-set filters.
            Filtrando = true;
            AsignarTextoControles();
            DisenoGrids();
            CargaTerminales();
            CargaEstado();
            // Must follow AsignarTextoControles, which sets Desde to today; this call may move it
            // earlier.
            ObtenerPendientes();
            Filtrando = false;
            // The only load during construction, with dates, terminal and state all set.
            CargarDatos();
            // Runs after the load, so its btnAnular state overrides the one set by CurrentChanged
            // while _permisoAnular was still false.
            ValidaPermisos();
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Closing and reprinting depend only on user permissions; the void permission is also kept
        /// in a field because CurrentChanged rechecks it per row.
        /// </summary>
        private void ValidaPermisos()
        {
            btnCierre.Enabled = GestorUsuarios.UsuarioLogeado.CerrarTransaccionTarjeta();
            btnImprimir.Enabled = _permisoImprimir = GestorUsuarios.UsuarioLogeado.ImprimirTransaccioTarjeta();
            _permisoAnular = GestorUsuarios.UsuarioLogeado.AnularTransaccionTarjeta();
            btnAnular.Enabled = _permisoAnular;
        }

        /// <summary>
        /// Moves Desde back to the oldest non-voided Pendiente transaction so it is visible on
        /// open; with none it stays at now. Assigning DateTime also raises EditValueChanging, which
        /// sets Hasta's MinValue.
        /// </summary>
        private DateTime ObtenerPendientes()
        {
            var pendientes = _ctrl.ConexionDB.fac_transacciones_tarjeta.Where(x => x.trt_anulado_boo != 1 && x.trt_estado_cte == (short)EstadoTransaccion.Pendiente).ToList();
            dtpDesde.DateTime = pendientes.Count > 0
                ? pendientes.Select(x => x.trt_fecha_hora_creado_tmp).Min()
                : DateTime.Now;

            return dtpDesde.DateTime;
        }

        private void DisenoGrids()
        {
            ValidacionUtil.PintarLineas(viewTransacciones);
            ValidacionUtil.PintarLineas(viewEstado);
            ValidacionUtil.PintarLineas(viewTerminal);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
        }

        private void AsignarTextoControles()
        {
            //botonoes
            btnAnular.Text = StringFormsUtil._trtlblBtnAnular;
            // Button texts and tooltips here replace the ones set in the designer.
            btnAnular.ToolTip = StringFormsUtil._trtttBtnAnular;
            btnImprimir.Text = StringFormsUtil._trtlblReimprimir;
            btnImprimir.ToolTip = StringFormsUtil._trtttReimprimir;
            btnCierre.Text = StringFormsUtil._trtlblCerrarVentas;
            btnCierre.ToolTip = StringFormsUtil._trtttCerrarVentas;

            //labes
            lblDesde.Text = StringFormsUtil._trtlblDesde;
            dtpDesde.ToolTip = StringFormsUtil._trtttDesde;
            lblHasta.Text = StringFormsUtil._trtlblHasta;
            dtpHasta.ToolTip = StringFormsUtil._trtttHasta;
            lblTerminal.Text = StringFormsUtil._trtlblTerminal;
            glkTerminal.ToolTip = StringFormsUtil._trtttTerminal;
            lblEstado.Text = StringFormsUtil._trtlblEstado;
            glkEstado.ToolTip = StringFormsUtil._trtTTEstado;

            //columnas grid
            coltrt_anulado_boo.Caption = StringFormsUtil._trtlblAnulada;
            colcon_terminal.Caption = StringFormsUtil._trtlblTerminal;
            coltrt_fecha_hora_creado_tmp.Caption = StringFormsUtil._trtlblFecha;
            coltrt_numero_tarjeta_cod.Caption = StringFormsUtil._trtlblNroTarjeta;
            coltrt_autorizacion_cod.Caption = StringFormsUtil._trtlblNroAutorizacion;
            coltrt_importe_imp.Caption = StringFormsUtil._trtlblImporte;


            //tooltip columnas grid
            coltrt_anulado_boo.ToolTip = StringFormsUtil._trtttAnulada;
            colcon_terminal.ToolTip = StringFormsUtil._trtttTerminal;
            coltrt_fecha_hora_creado_tmp.ToolTip = StringFormsUtil._trtttFecha;
            coltrt_numero_tarjeta_cod.ToolTip = StringFormsUtil._trtttNroTarjeta;
            coltrt_autorizacion_cod.ToolTip = StringFormsUtil._trtttNroAutorizacion;
            coltrt_importe_imp.ToolTip = StringFormsUtil._trtttImporte;

            //Fijando fechas por defecto
            dtpDesde.EditValue = (DateTime.Now);
            dtpHasta.EditValue = (DateTime.Now);
        }

        /// <summary>
        /// Only terminals with ctr_estado_boo == 1 are offered, plus the "all" entry added by
        /// AgregaOpcionNula.
        /// </summary>
        private void CargaTerminales()
        {
            conterminalBindingSource.DataSource =
                _ctrl.ConexionDB.con_terminal.Where(x => x.ctr_estado_boo == 1).ToList();
            GridLookUpUtil.AgregaOpcionNula<con_terminal>(glkTerminal,StringFormsUtil._genTextTodos);
            
            // Guid.Empty is the value CargarDatos reads as no terminal filter.
            glkTerminal.EditValue = Guid.Empty;
        }

        private void CargaEstado()
        {
            var estado = new EstadoTransaccionesTarjeta();
            // The lookup shows Tipo and stores Codigo; CargarDatos reads 3 as all states, 2 as
            // voided, and any other code as a trt_estado_cte value.
            estadoTransaccionesTarjetaBindingSource.DataSource = estado.ListaEstados();
            GridLookUpUtil.AgregaOpcionNula<EstadoTransaccionesTarjeta>(glkEstado, StringFormsUtil._genTextTodos, 3, 3);
            // Starts on state code 0, so the first load is already filtered by state.
            glkEstado.EditValue = 0;
        }

        /// <summary>
        /// An explicit fechaDesde overrides the Desde picker; both ends are normalised with
        /// DateUtil.HoraMinima.
        /// </summary>
        private void CargarDatos(DateTime? fechaDesde = null)
        {
            if (Filtrando)
                return;

            fechaDesde = !fechaDesde.HasValue ? fechaDesde = DateUtil.HoraMinima(dtpDesde.DateTime) : fechaDesde = DateUtil.HoraMinima(fechaDesde);
            // One millisecond before the day after Hasta's HoraMinima value, so when that value is
            // midnight the whole Hasta day is included up to 23:59:59.999.
            var fechaHasta = DateUtil.HoraMinima(dtpHasta.DateTime).AddDays(1).AddMilliseconds(-1);
            // Empty or null selection falls back to 3, the all-states code.
            int Estado = (glkEstado.EditValue == "" || glkEstado.EditValue == null)?3:Convert.ToInt16(glkEstado.EditValue);
            Guid terminal = (glkTerminal.EditValue != null && glkTerminal.EditValue!="") ? (Guid)glkTerminal.EditValue : Guid.Empty;

            // Estado 2 matches voided rows whatever their trt_estado_cte; a terminal filter of
            // Guid.Empty and Estado 3 each reduce to true. Results are sorted oldest first.
            var lTransaccionesT = _ctrl.ConexionDB.fac_transacciones_tarjeta
                .Where(x => (terminal != Guid.Empty? x.con_terminal.ctr_id_idt == terminal:true) && (Estado == 3?true:Estado == 2? x.trt_anulado_boo == 1 : x.trt_estado_cte == Estado) && (x.trt_fecha_hora_creado_tmp >= fechaDesde && x.trt_fecha_hora_creado_tmp <= fechaHasta))
                .OrderBy(x => x.trt_fecha_hora_creado_tmp).ToList();

            // Replacing the data source moves Current, so CurrentChanged re-evaluates btnAnular.
            factransaccionestarjetaBindingSource.DataSource = lTransaccionesT;

        }

        private void frmTransaccionesTarjetas_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// Wired to both date pickers and both lookups, so any filter change reloads the grid.
        /// </summary>
        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Keeps Desde no later than Hasta by using each new date as the other picker's bound; a
        /// cleared or non-date value leaves the bounds as they are.
        /// </summary>
        private void dtpDesde_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var control = sender as DevExpress.XtraEditors.CustomDateEdit;
            if (!(e.NewValue is DateTime))
                return;
            if (control == dtpDesde)
                dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
            else if (control == dtpHasta)
                dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            //Obtengo el la transaccion
            var transaccion = viewTransacciones.GetFocusedRow() as fac_transacciones_tarjeta;
            AnularTransaccion(transaccion);
        }
        private void AnularTransaccion(fac_transacciones_tarjeta transaccion)
        {
            // The connectivity check runs before the null check, so the error appears even with no
            // row focused.
            if (!ConecxionInternet.AccesoInternet())
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._logMsjNOConecionInternet, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            if (transaccion == null) return;

            // The stored procedure writes a code to Resultado: 0 lets the void proceed, 2 shows a
            // refusal message, and other values end without any message.
            ObjectParameter resultado = new ObjectParameter("Resultado", typeof(Int32));
            _ctrl.ConexionDB.sp_transaccion_puede_anularse(transaccion.trt_id_idt, resultado);


            if ((int)resultado.Value == 0)
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._trtMSjAnularTransacion, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar) != DialogResult.OK)
                    return;

                // Picks the user's terminal permission whose CodigoTerminal equals the
                // transaction's terminal code, or null when none matches.
                var terminal = GestorUsuarios.UsuarioLogeado.PermisosTerminales.Where(p => p.CodigoTerminal.Equals(transaccion.con_terminal.ctr_terminal_cod)).FirstOrDefault();
                var pGarmevia = new ProcesamientoGarmevia(terminal).AnularTransaccion(transaccion);
                // When the processor returns false nothing is shown and nothing is saved.
                if (pGarmevia)
                {
                    string Mensaje;
                    if (_ctrl.AceptarCambios(out Mensaje))
                    {
                        // Voucher kind 1 follows a void; ReimprimirComprobante uses 0.
                        new VoucherTarjeta(1, transaccion.trt_id_idt);
                        // Redraws the focused row so the voided state appears without reloading
                        // the grid.
                        viewTransacciones.RefreshRow(viewTransacciones.FocusedRowHandle);
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._trtMsjTransaccionAnulada, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
                        return;
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
            }

            if ((int)resultado.Value == 2)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._trtMsjComproTransNoAnulado, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

        }

        /// <summary>
        /// Reprints the focused transaction's voucher after confirmation; with no row focused it
        /// does nothing.
        /// </summary>
        private void ReimprimirComprobante()
        {
            var transaccion = viewTransacciones.GetFocusedRow() as fac_transacciones_tarjeta;

            if (transaccion == null) return;

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMSjReimprimirTransaccion, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar) == DialogResult.OK)
                new VoucherTarjeta(0, transaccion.trt_id_idt);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ReimprimirComprobante();
        }

        private void btnCierre_Click(object sender, EventArgs e)
        {
            CerrarTarjetas();
        }

        /// <summary>
        /// Pending changes must save before closing starts; if they fail an exception ends the
        /// operation.
        /// </summary>
        private void CerrarTarjetas()
        {
            string Mensaje;
            if (!_ctrl.AceptarCambios(out Mensaje))
                throw new Exception("Error");

             //validar pendiente de cierre
            FrmSeleccionCierreTarjeta seleccion = new FrmSeleccionCierreTarjeta();
            if (seleccion.ShowDialog() == DialogResult.OK)
            {
                // Reads pending transactions from the controller's data source rather than from
                // the filtered grid list.
                var pendientes = _ctrl.GetFuenteDatos().Where(t => t.trt_estado_cte == (short)EstadoTransaccion.Pendiente).ToList();

                if (pendientes.Count == 0)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._trtMsjSinTranCierre, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // Grouping by terminal entity lets each terminal be closed with its own code and
                // marked closed by its own id.
                var pendientesPorTerminal = pendientes.GroupBy(t => t.con_terminal).ToList();

                //Envio a Procesar la Tarjeta
                var proc = new ProcesamientoGarmevia(null);
                string perror = string.Empty;
                // A failed terminal closure does not stop the loop; its message is appended to
                // perror and shown in the final dialog.
                foreach (var t in pendientesPorTerminal)
                {
                    string msgerr = string.Empty;
                    //Intento procesar el cierre en garmevia
                    if (proc.CerrarTarjetas(t.Key.ctr_terminal_cod, out msgerr))
                        //Si se Cierra correctamente Actualizo Pendiente
                        ConsultasRaw.ActualizaEstadoTransaccionTerminales(t.Key.ctr_id_idt, (short) EstadoTransaccion.Cerrada, _ctrl.ConexionDB, 0);
                    perror = perror + msgerr;
                }

                //Puedo Imprimir
                var tpi = _ctrl.ConexionDB.transacciones_pendientes_impresion.ToList();

                // With nothing to print the method returns before the global state update and
                // before reloading the grid.
                if (tpi == null || tpi.Count <= 0)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._trtMsjSinTranCierre + perror, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                var ticket = new TicketCierreAuditoriaTarjeta(tpi);

                //Opcion de impresion
                if (seleccion.Seleccion == 3)
                {
                    ticket.ImprimirAsync();
                    ticket.ImprimirCierreGeneralAsync();
                }
                else if (seleccion.Seleccion == 2)
                {
                    ticket.ImprimirAsync();
                }
                else if (seleccion.Seleccion == 1)
                {
                    ticket.ImprimirCierreGeneralAsync();
                }

                //Actualizo los registros de la transaciones a cerradas
                ConsultasRaw.ActualizaEstadoTrasaccion((Int16)EstadoTransaccion.Pendiente, (Int16)EstadoTransaccion.Cerrada, _ctrl.ConexionDB);

                // Reloads with the current filters so closed rows show their new state.
                CargarDatos();
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._trtMsjCierreTarjeta + perror, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Void is allowed only with permission and for a row that is neither voided nor still
        /// pending; no current row disables it.
        /// </summary>
        private void factransaccionestarjetaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var trs = factransaccionestarjetaBindingSource.Current as fac_transacciones_tarjeta;

            if (trs == null)
            {
                btnAnular.Enabled = false;
                return;
            }

            btnAnular.Enabled = _permisoAnular && (trs.trt_anulado_boo != 1 && !(trs.trt_estado_cte == (short)EstadoTransaccion.Pendiente));
        }

        /// <summary>
        /// Supplies tooltips for the grid's anulado column only.
        /// </summary>
        private void ttEstado_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
            if (e.SelectedControl != grdVentas) return;

            DevExpress.Utils.ToolTipControlInfo info = null;

            var view = grdVentas.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);

            //En el tool tip agregado solo en la columna Anulada 
            if (view.FocusedColumn == coltrt_anulado_boo && hi.RowHandle >= 0)
            {

                var straux = view.GetRowCellValue(hi.RowHandle, coltrt_anulado_boo).ToString();
                var trs = factransaccionestarjetaBindingSource.Current as fac_transacciones_tarjeta;

                if (straux == "0")
                {
                    // The key combines hit area and row handle, so moving to another row counts as
                    // a new tooltip.
                    string claveTooltip = hi.HitTest.ToString() + hi.RowHandle.ToString();
                    string textoTooltip = StringFormsUtil._trttEstadoRealizada;
                    info = new DevExpress.Utils.ToolTipControlInfo(claveTooltip, textoTooltip);
                }
                else if (straux == "1")
                {
                    string claveTooltip = hi.HitTest.ToString() + hi.RowHandle.ToString();
                    string textoTooltip = StringFormsUtil._trttEstadoAnulada;
                    info = new DevExpress.Utils.ToolTipControlInfo(claveTooltip, textoTooltip);
                }
            }

            // If tooltip information for the control is found, it's shown in a tooltip window.
            if (info != null)
                e.Info = info;
        }

    }
}
