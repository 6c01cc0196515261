/*
 * Builds the sales list screen in code and keeps it in step with its filters: any change to either
 * date or the search text, or a click on the refresh button, reruns CargarVentas, which replaces
 * the grid's data with a new list. The focused row, read through VentaActual, decides which
 * actions are enabled. PuedeDevolver is the one rule used by the list's return button, by the
 * detail dialog and by DevolverVenta itself. DevolverVenta and ImprimirFactura are public; the
 * detail dialog reaches them through its Owner, and a return reloads the list when it closes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Consulta de ventas (view_principal_ventas) entre dos fechas, filtrada por comprobante o
    /// cliente y, si la configuracion lo pide, solo las del usuario conectado. Doble clic o
    /// Detalle abre FrmDetalleVenta con este formulario como Owner; desde aqui o desde el detalle
    /// se devuelve (FrmDevolucionVenta) o se reimprime una venta, segun los permisos.
    /// </summary>
    public class FrmPrincipalVentas : FormularioUsuarioAutenticado
    {
        private readonly DateEdit dtpDesde = new DateEdit();
        private readonly DateEdit dtpHasta = new DateEdit();
        private readonly TextEdit edtBuscar = new TextEdit();
        private readonly GridControl grdVentas = new GridControl();
        private readonly GridView viewVentas = new GridView();
        private readonly SimpleButton btnDetalle = new SimpleButton();
        private readonly SimpleButton btnDevolver = new SimpleButton();
        private readonly SimpleButton btnImprimir = new SimpleButton();
        /// <summary>
        /// Read once in the constructor, so a permission change during the form's life is not
        /// picked up; PuedeDevolver requires it for every return.
        /// </summary>
        private readonly bool _permisoDevolver;
        /// <summary>
        /// Starts true, so CargarVentas returns at once until the Shown handler clears it; the
        /// first query therefore runs once, when the form appears, and not while controls are being
        /// set up.
        /// </summary>
        private bool _cargando = true;

        public FrmPrincipalVentas(Modulo modulo)
            : base(modulo)
        {
            Size = new System.Drawing.Size(900, 560);
            dtpDesde.SetBounds(10, 10, 120, 20);
            dtpHasta.SetBounds(140, 10, 120, 20);
            edtBuscar.SetBounds(270, 10, 250, 20);
            edtBuscar.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptComp;
            grdVentas.SetBounds(10, 40, 865, 430);
            grdVentas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdVentas.MainView = viewVentas;
            viewVentas.OptionsBehavior.Editable = false;
            viewVentas.Columns.AddVisible("fac_fecha_hora_tmp", StringFormsUtil._venTextClmVentaFecha);
            viewVentas.Columns.AddVisible("fac_comprobante_cpb", StringFormsUtil._gebLblComprobante);
            viewVentas.Columns.AddVisible("cli_nombre_dsc", StringFormsUtil._venTextClmVentaCliente);
            viewVentas.Columns.AddVisible("vnd_nombre_nbr", StringFormsUtil._venTextLblVendedor);
            viewVentas.Columns.AddVisible("fac_monto_total_imp", StringFormsUtil._venTextClmTotal);
            viewVentas.Columns.AddVisible("fac_anulado_boo", StringFormsUtil._venTextClmVentaAnulada);
            var btnRefrescar = new SimpleButton { Text = StringFormsUtil._genTextoBotonLimpiar };
            btnDetalle.Text = StringFormsUtil._venTextTabDetalle;
            btnDevolver.Text = StringFormsUtil._genTextoBotonDevolver;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            // Buttons sit in one row starting at x = 430, in steps of 112: 430, 542, 654 and 766.
            // The last one ends at 871, beside the grid's right edge at 875, and the bottom-right
            // anchor keeps the row there on resize.
            int x = 430;
            foreach (var b in new[] { btnRefrescar, btnDetalle, btnDevolver, btnImprimir })
            {
                b.SetBounds(x, 480, 105, 25);
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                x += 112;
            }
            Controls.AddRange(new Control[] { dtpDesde, dtpHasta, edtBuscar, grdVentas, btnRefrescar, btnDetalle, btnDevolver, btnImprimir });
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            ValidacionUtil.PintarLineas(viewVentas);

            _permisoDevolver = GestorUsuarios.UsuarioLogeado.DevolucionVenta();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprimirVenta();
            // Both dates start at today, so the first load shows only today's sales; this runs
            // before the handlers below are attached, so it triggers no reload.
            dtpDesde.DateTime = dtpHasta.DateTime = DateTime.Now;
            dtpDesde.EditValueChanged += (s, e) => CargarVentas();
            dtpHasta.EditValueChanged += (s, e) => CargarVentas();
            edtBuscar.EditValueChanged += (s, e) => CargarVentas();
            btnRefrescar.Click += (s, e) => CargarVentas();
            btnDetalle.Click += (s, e) => MostrarDetalle();
            viewVentas.DoubleClick += (s, e) => MostrarDetalle();
            btnDevolver.Click += (s, e) => { var v = VentaActual; if (v != null) DevolverVenta(v); };
            btnImprimir.Click += (s, e) => { var v = VentaActual; if (v != null) ImprimirFactura(v); };
            // Only the return button follows the focused row here; Detalle is updated in
            // CargarVentas, where the set of rows changes.
            viewVentas.FocusedRowChanged += (s, e) => btnDevolver.Enabled = PuedeDevolver(VentaActual);
            Shown += (s, e) => { _cargando = false; CargarVentas(); };
        }

        /// <summary>
        /// Null when no row is focused, e.g. after an empty result; every caller checks for that.
        /// </summary>
        private view_principal_ventas VentaActual => viewVentas.GetFocusedRow() as view_principal_ventas;

        /// <summary>Estado del boton de devolucion para la venta enfocada.</summary>
        public bool BtnDevolverEnabled => btnDevolver.Enabled;

        /// <summary>
        /// Solo se devuelve una venta no anulada a la que aun le queda importe por devolver.
        /// </summary>
        private bool PuedeDevolver(view_principal_ventas venta)
        {
            // Example: a sale of 100 with 60 already returned passes (60 < 100); once returns
            // reach 100 it fails. A sale with no returns has TotalDevoluciones null, which counts
            // as 0, and a null venta fails before any field is read.
            return _permisoDevolver && venta != null && venta.fac_anulado_boo == 0
                && (venta.TotalDevoluciones ?? 0) < venta.fac_monto_total_imp;
        }

        private void CargarVentas()
        {
            if (_cargando)
                return;
            // The window is half-open: from HoraMinima of the first date up to, but not including,
            // one day after HoraMinima of the second. With both dates today that is a single day;
            // a first date later than the second yields no rows.
            DateTime desde = DateUtil.HoraMinima(dtpDesde.DateTime), hasta = DateUtil.HoraMinima(dtpHasta.DateTime).AddDays(1);
            // An empty box makes the texto == "" term true, so no comprobante or client filter
            // applies.
            string texto = edtBuscar.Text.Trim();
            Guid usuario = GestorUsuarios.UsuarioLogeado.Id;
            // When this setting is off, the user condition is bypassed and every user's sales
            // appear.
            bool soloUsuario = Configuracion.Core.Configuracion.Instancia().Ventas.MuestraVentasUsuarioLogeado;
            // ToList runs the query, so the grid holds a List of view_principal_ventas, ordered by
            // comprobante; DevolverVenta casts DataSource back to that type.
            grdVentas.DataSource = new ControladorGenerico<view_principal_ventas>(true, true).GetFuenteDatos()
                .Where(v => v.fac_fecha_hora_tmp >= desde && v.fac_fecha_hora_tmp < hasta
                    && (texto == "" || v.fac_comprobante_cpb.Contains(texto) || v.cli_nombre_dsc.Contains(texto))
                    && (!soloUsuario || v.usr_id_idt == usuario))
                .OrderBy(v => v.fac_comprobante_cpb).ToList();
            // Buttons are recomputed for whatever row is focused in the new data; an empty result
            // disables both Devolver and Detalle.
            btnDevolver.Enabled = PuedeDevolver(VentaActual);
            btnDetalle.Enabled = VentaActual != null;
        }

        private void MostrarDetalle()
        {
            var venta = VentaActual;
            if (venta == null)
                return;
            // Lines come with their article eagerly included. Payment methods are read from
            // view_formas_pago on the same connection, matched to the sale id by
            // fpg_comprobante_idt. PuedeDevolver is passed in so the dialog offers a return under
            // the same rule.
            var ctrl = new ControladorGenerico<fac_factura_detalle>(true, true);
            var detalles = ctrl.GetFuenteDatos().Include(d => d.inv_articulo).Where(d => d.fac_id_idt == venta.fac_id_idt).ToList();
            var formasPago = ctrl.ConexionDB.view_formas_pago.Where(f => f.fpg_comprobante_idt == venta.fac_id_idt).ToList();
            // The detail's Devolver and Reimprimir reach this form as its owner; Mono's ShowDialog(this) would make the
            // main window the owner of a dialog shown from a form inside a tab (.NET keeps this form).
            new FrmDetalleVenta(venta, detalles, formasPago, PuedeDevolver(venta)) { Owner = this }.ShowDialog();
        }

        /// <summary>
        /// Abre la devolucion de la venta y, al cerrarla, recarga la lista.
        /// </summary>
        public void DevolverVenta(view_principal_ventas venta)
        {
            // Rechecked here because the method is public and is also reached from the detail
            // dialog; a sale that is annulled or fully returned, or a user without permission,
            // opens nothing.
            if (!PuedeDevolver(venta))
                return;
            var ctrl = new ControladorGenerico<fac_factura>(true, true);
            fac_factura factura = ctrl.GetFuenteDatos().FirstOrDefault(f => f.fac_id_idt == venta.fac_id_idt);
            var detalles = ctrl.ConexionDB.fac_factura_detalle.Include(d => d.inv_articulo).Where(d => d.fac_id_idt == venta.fac_id_idt).ToList();
            // ShowDialog blocks until the return dialog closes, so the reload below sees whatever
            // it saved.
            new FrmDevolucionVenta(factura, detalles, venta.cli_nombre_dsc).ShowDialog(this);
            CargarVentas();
            // The same sale is looked up by id in the reloaded list to reflect its new return
            // total; if the current filters drop it, the lookup gives null and the button is
            // disabled.
            var actualizada = ((System.Collections.Generic.List<view_principal_ventas>)grdVentas.DataSource).FirstOrDefault(v => v.fac_id_idt == venta.fac_id_idt);
            btnDevolver.Enabled = PuedeDevolver(actualizada);
        }

        /// <summary>
        /// Reimprime la venta como tiquete o como factura grafica, segun el tipo de impresion
        /// elegido o configurado, a tipo de cambio 1.
        /// </summary>
        public async void ImprimirFactura(view_principal_ventas venta)
        {
            var config = Configuracion.Core.Configuracion.Instancia();
            // Tickets are the default only when tickets are on and graphic invoices are off; if
            // the configuration asks for a choice, the user's pick replaces that default.
            bool ticket = config.Impresion.UtilizaImpresoraTickets && !config.Impresion.UtilizaFacturaGrafica;
            if (config.Impresion.SeleccionaTipoImpresion)
                ticket = SeleccionaTipoImpresion.SeleccionarTipo(string.Empty) == TipoImpresion.Ticket;
            if (ticket)
            {
                // Lazy loading on: the ticket reads the invoice's client, lines, payments and seller.
                var ctrl = new ControladorGenerico<fac_factura>(false, true);
                var factura = ctrl.GetFuenteDatos().FirstOrDefault(f => f.fac_id_idt == venta.fac_id_idt);
                // The ticket is built with exchange rate 1 and marked as a reprint before it
                // prints.
                var tiquete = AdministradorImpresion.CrearTicketFactura(factura, ctrl.ConexionDB, 1);
                tiquete.Reimpresion = true;
                await tiquete.ImprimirAsync();
            }
            else
                new DocumentoFactura().ImprimirFacturaGrafico(venta.fac_id_idt, !config.Impresion.UtilizaFacturaGrafica, 1, venta.pas_nombre_nbr);
        }
    }
}
