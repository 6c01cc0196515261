/*
 * Lists customer receipts filtered by a date range, an optional customer and annulment state,
 * shows each receipt's payment lines as an expandable detail level, and lets the user reprint or
 * annul the focused receipt. Every filter change ends in CargarListaRecibos, which queries through
 * controladorRecibos and binds the result to the grid. The showing flag blocks those loads until
 * the form is shown, and while LimpiarFiltros resets the controls. Annulment runs
 * ReciboPuedeAnular, then a withdrawal dialog, then several in-memory changes on the controller's
 * shared context, all committed by one AceptarCambios call before any credit notes are printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MoreLinq;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Clientes.IU
{
    /// <summary>
    /// Receipt browser whose query, detail loading and annulment all go through the single
    /// controladorRecibos context.
    /// </summary>
    public class FrmRecibosCliente : FormularioUsuarioAutenticado
    {
        private TipoVistaRecibo vista = TipoVistaRecibo.Todos;
        public TipoVistaRecibo TipoVista
        {
            get { return vista; }
            set
            {
                // The reload runs only when the view really changes. Assigning the same value just
                // stores it again.
                if (vista != value)
                {
                    vista = value;
                    CargarListaRecibos();
                }
                else
                    vista = value;
            }
        }

        /// <summary>
        /// Load gate checked first by CargarListaRecibos. It stays false during construction, so
        /// the EditValueChanged events fired by CargarControles do not query. LimpiarFiltros clears
        /// it while it resets several controls, then loads once at the end.
        /// </summary>
        private bool showing = false;

        /// <summary>
        /// Shared controller. Its ConexionDB also serves the forma de pago, caja diaria, credit
        /// note and recibo detalle queries, so changes made on any of them are saved together by
        /// AceptarCambios.
        /// </summary>
        ControladorGenerico<cli_recibo> controladorRecibos = new ControladorGenerico<cli_recibo>(true, true);
        private cli_cliente clienteSeleccionado;
        public cli_cliente ClienteSeleccionado
        {
            // The getter never returns null. With no customer it returns a new cli_cliente whose
            // id is Guid.Empty, which CargarListaRecibos and DatoSeleccionado treat as "no
            // customer".
            get
            {
                if (clienteSeleccionado == null)
                    return new cli_cliente() { cli_id_idt = System.Guid.Empty };

                return clienteSeleccionado;
            }
            set
            {
                // A non-null customer shows its name and reloads the list. Null only clears the
                // text and does not reload, so callers that clear it must reload themselves, as
                // LimpiarFiltros does.
                clienteSeleccionado = value;

                if (clienteSeleccionado != null)
                {
                    edtProveedor.Text = clienteSeleccionado.cli_nombre_dsc;
                    CargarListaRecibos();
                }
                else edtProveedor.Text = string.Empty;

            }
        }

        
        /// <summary>
        /// InitializeComponent must run first because every later call touches controls it creates.
        /// Text and permission setup come after the controls hold their initial values.
        /// </summary>
        public FrmRecibosCliente()
        {
            InitializeComponent();
            CargarControles();

            AsignarTextosControles();
            CargarPermisos();
        }

        /// <summary>
        /// The annul and reprint buttons are enabled only when the logged-in user holds the
        /// matching permission.
        /// </summary>
        private void CargarPermisos()
        {
            btnAnular.Enabled = GestorUsuarios.UsuarioLogeado.AnularReciboCliente();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ImprimirReciboCliente();
        }

        /// <summary>
        /// Replaces the designer's placeholder captions, labels and tooltips with texts from
        /// StringFormsUtil, and applies common label styling to the form's controls.
        /// </summary>
        void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);

            dtpDesde.ToolTip = StringFormsUtil._proToolTipDtpDesde;
            dtpHasta.ToolTip = StringFormsUtil._proToolTipDtpHasta;
            edtProveedor.ToolTip = StringFormsUtil._cliRCLToolTipBusquedaReciboCliente;
            btnElegirProveedor.ToolTip = StringFormsUtil._cliRCLToolTipBusquedaReciboCliente;
            cmbVista.ToolTip = StringFormsUtil._proToolTipCmbVista;
            
            clmReciboAnulado.ToolTip = StringFormsUtil._proTooToolTipClmReciboAnulado;
            clmReciboFecha.ToolTip = StringFormsUtil._proToolTipClmReciboFecha;
            clmReciboComprobante.ToolTip = StringFormsUtil._proToolTipClmReciboComprobante;
            clmReciboNombreCliente.ToolTip = StringFormsUtil._cliRCLToolTipBusquedaNombreCliente;
            clmReciboSubtotal.ToolTip = StringFormsUtil._proTooTipClmReciboSubtotal;
            clmReciboIntereses.ToolTip = StringFormsUtil._proToolTipClmReciboIntereses;
            clmReciboDescuento.ToolTip = StringFormsUtil._proToolTipClmReciboDescuento;
            clmReciboTotal.ToolTip = StringFormsUtil._proToolTipClmReciboTotal;

            btnAnular.ToolTip = StringFormsUtil._proToolTipBtnAnular;
            btnImprimir.ToolTip = StringFormsUtil._proToolTipBtnImprimir;
            btnRefrescar.ToolTip = StringFormsUtil._proToolTipBtnRefrescar;

            clmAbonoNumerFactura.ToolTip = StringFormsUtil._proToolTipClmAbonoNumerFactura;
            clmAbonoFechaCreacion.ToolTip = StringFormsUtil._cliRCLToolTipFechaDetalleRecibo;
            clmAbonoFechaVencimiento.ToolTip = StringFormsUtil._proToolTipClmAbonoFechaVencimiento;
            clmAbonoMonto.ToolTip = StringFormsUtil._cliRCLToolTipMontoAbonadoDetalleRecibo;
            clmAbonoInteresCorriente.ToolTip = StringFormsUtil._proToolTipClmAbonoInteresCorriente;
            clmAbonoInteresMora.ToolTip = StringFormsUtil._proToolTipClmAbonoInteresMora;
            clmAbonoTotal.ToolTip = StringFormsUtil._proToolTipClmAbonoTotal;

            edtProveedor.Properties.NullValuePrompt = StringFormsUtil._cliRCLToolTipBusquedaReciboCliente;

            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;

            clmReciboFecha.Caption = StringFormsUtil._proTextClmReciboFecha;
            clmReciboComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmReciboNombreCliente.Caption = StringFormsUtil._apaTextPrinCliente;
            clmReciboSubtotal.Caption = StringFormsUtil._proTextClmReciboSubtotal;
            clmReciboIntereses.Caption = StringFormsUtil._proTextClmReciboIntereses;
            clmReciboDescuento.Caption = StringFormsUtil._proTextClmReciboDescuento;
            clmReciboTotal.Caption = StringFormsUtil._proTextClmReciboTotal;

            clmAbonoNumerFactura.Caption = StringFormsUtil._proTextClmAbonoNumerFactura;
            clmAbonoFechaCreacion.Caption = StringFormsUtil._genLblFecha;
            clmAbonoFechaVencimiento.Caption = StringFormsUtil._proTextClmAbonoFechaVencimiento;
            clmAbonoMonto.Caption = StringFormsUtil._proTextClmAbonoMonto;
            clmAbonoInteresCorriente.Caption = StringFormsUtil._proTextClmAbonoInteresCorriente;
            clmAbonoInteresMora.Caption = StringFormsUtil._proTextClmAbonoInteresMora;
            clmAbonoTotal.Caption = StringFormsUtil._proTextClmAbonoTotal;

            clmReciboAnulado.Caption = StringFormsUtil._proTextClmReciboAnulado;

            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
        }

        /// <summary>
        /// Builds the receipt query from the current filters and binds it. Both bounds go through
        /// HoraMinima, and the upper bound comes from the day after dtpHasta so the whole end date
        /// is covered. For example, Desde = Hasta = 5 March gives HoraMinima(5 March) to
        /// HoraMinima(6 March).
        /// </summary>
        private void CargarListaRecibos()
        {
            if (!showing) return;

            DateTime desde = dtpDesde.DateTime.HoraMinima();
            DateTime hasta = dtpHasta.DateTime.AddDays(1).HoraMinima();

            // cli_cliente is included because the grid column clmReciboNombreCliente binds to
            // cli_cliente.cli_nombre_dsc.
            var resultado = controladorRecibos.GetFuenteDatos().Include(r => r.cli_cliente).Where(r => r.crc_fecha_hora_tmp >= desde && r.crc_fecha_hora_tmp <= hasta);

            // The customer filter applies only when a real customer is chosen, that is, when the
            // id is not Guid.Empty.
            if (ClienteSeleccionado.cli_id_idt != Guid.Empty)
                resultado = resultado.Where(r => r.cli_id_idt == clienteSeleccionado.cli_id_idt);

            if (TipoVista == TipoVistaRecibo.Anulados) resultado = resultado.Where(r => r.crc_anulado_boo == 1);
            else if (TipoVista == TipoVistaRecibo.NoAnulados) resultado = resultado.Where(r => r.crc_anulado_boo == 0);

            // The list is materialised here, ordered by comprobante, so the grid receives
            // in-memory entities and not a live query.
            clireciboBindingSource.DataSource = resultado.OrderBy(c => c.crc_comprobante_cpb).ToList();
        }

        /// <summary>
        /// Sets up masks, starting dates and the view lookup. Date and EditValue changes here fire
        /// Filtros_Changend, but showing is still false, so nothing is queried.
        /// </summary>
        private void CargarControles()
        {
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);

            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;

            ValidacionUtil.PintarLineas(viewAbonos);
            ValidacionUtil.PintarLineas(viewRecibos);

            CargarTiposVista();
            cmbVista.EditValue = TipoVistaRecibo.Todos;
            
            ValidacionUtil.MejorTamanoColumna(cmbVista);

            MascarasUtil.AplicaMascaraImporte(repositoryItemTextEdit1, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
        }

        /// <summary>
        /// Each VistaRecibo pairs a TipoVistaRecibo with its display text. cmbVista uses "Tipo" as
        /// its value and "Texto" as its display.
        /// </summary>
        private void CargarTiposVista()
        {
            var nombres = new List<VistaRecibo>();
            nombres.Add(new VistaRecibo(TipoVistaRecibo.Todos, StringFormsUtil._proOpcVistaTodos));
            nombres.Add(new VistaRecibo(TipoVistaRecibo.Anulados, StringFormsUtil._proOpcVistaAnulados));
            nombres.Add(new VistaRecibo(TipoVistaRecibo.NoAnulados, StringFormsUtil._proOpcVistaNoAnulados));

            cmbVista.Properties.DataSource = nombres;
        }

        /// <summary>
        /// Opens the search dialog already filled with the result of an empty criterion. Later
        /// searches call EventoBusqueda again, and the chosen row is passed to DatoSeleccionado.
        /// </summary>
        private void BuscarCliente()
        {
            FormularioBusquedaGenerico<BusquedaCliente> frmBusqueda = new FormularioBusquedaGenerico<BusquedaCliente>(EventoBusqueda(""));
            frmBusqueda.OnBusquedaRequerida += EventoBusqueda;
            frmBusqueda.OnDatoSeleccionado += DatoSeleccionado;
            frmBusqueda.Text = StringFormsUtil._genTextBuscarProveedor;
            frmBusqueda.ShowDialog();
        }
        
        
        /// <summary>
        /// Resets dates, customer and view to their defaults with loading suppressed, then loads
        /// once. Without clearing showing first, each control change would query the database
        /// again.
        /// </summary>
        private void LimpiarFiltros()
        {
            showing = false;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            ClienteSeleccionado = null;

            cmbVista.EditValue = TipoVistaRecibo.Todos;
            showing = true;
            CargarListaRecibos();
        }

        /// <summary>
        /// Loads the detail lines in three steps: detail collection, then each line's account, then
        /// each account's invoice. Each step needs the previous navigation filled. The abono
        /// columns bind through cli_cliente_cuenta.fac_factura, and ReciboPuedeAnular reads the
        /// invoice ids from the same chain.
        /// </summary>
        private List<cli_recibo_detalle> ObternerListaAbonos(cli_recibo recibo)
        {
            controladorRecibos.CargarDetalle(recibo, c => c.cli_recibo_detalle, false);
            controladorRecibos.CargarPropiedad<cli_recibo_detalle, cli_cliente_cuenta>(recibo.cli_recibo_detalle, c => c.cli_cliente_cuenta);

            controladorRecibos.CargarPropiedad(recibo.cli_recibo_detalle.Select(d => d.cli_cliente_cuenta).ToList(), c => c.fac_factura);

            return recibo.cli_recibo_detalle.ToList();
        }
        
        /// <summary>
        /// A null receipt, such as when no row is focused, does nothing. The print type chosen by
        /// the user decides between the full document and the ticket.
        /// </summary>
        private void ReimprimirRecibo(cli_recibo recibo)
        {
            if (recibo == null) return;

            if (SeleccionaTipoImpresion.SeleccionarTipo("") == TipoImpresion.Normal)
                new DocumentoReciboCuentaCliente(recibo.crc_comprobante_cpb).ObtenerDatosRecibo(1, Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda);
            else
                new TicketReciboCuentaCliente(recibo.crc_comprobante_cpb, 1).Imprimir();
        }

        /// <summary>
        /// Renames the caja diaria row that holds the receipt's old comprobante and the fixed type
        /// id shown here. The change stays in the context and is saved later by AceptarCambios in
        /// AnularRecibo. It must run before the receipt's own comprobante is overwritten, because
        /// it searches by the old value.
        /// </summary>
        private void ActualizaReciboCajaDiaria(string comprobanteAniguo, string nuevoComprobante)
        {
            Guid idReciboCliente = new Guid("184C031F-6197-478C-8DBE-216C94F67300");
            caj_caja_diaria reciboCajaDiaria = controladorRecibos.ConexionDB.caj_caja_diaria.Where(x => x.cad_comprobante_cpb == comprobanteAniguo && x.tco_id_idt == idReciboCliente).FirstOrDefault();

            if (reciboCajaDiaria != null)
                reciboCajaDiaria.cad_comprobante_cpb = nuevoComprobante;
        }

        /// <summary>
        /// Annulment flow. It validates, opens the withdrawal dialog, reverses the receipt,
        /// restores credit note balances, renames the comprobante, voids the receipt's
        /// transactions, then saves everything together. Nothing is written if the dialog is
        /// cancelled.
        /// </summary>
        private void AnularRecibo(cli_recibo recibo)
        {
            string mensajeError = string.Empty;

            if (ReciboPuedeAnular(recibo, out mensajeError))
            {
                // Payments are loaded first, and only those linked to a credit note (ncr_id_idt
                // set) are kept, filtering in memory. fac_nota_credito is included because
                // AnularPagosNotaCredito updates it.
                var fps = controladorRecibos.ConexionDB.fac_forma_pago.Include(f => f.fac_nota_credito).Where(f => f.fpg_comprobante_idt == recibo.crc_id_idt).ToList().Where(f => f.ncr_id_idt != null);
                // Cash to return is the total minus the credit note payments. For example, a total
                // of 100 with 30 paid by credit notes passes 70 to the dialog.
                decimal efectivo = recibo.crc_importe_total_imp - fps.Sum(f => f.fpg_importe_imp);
                var listaTransacciones = ProcesamientoGarmevia.ObtieneTransaccionesPinPad(controladorRecibos.ConexionDB, recibo.crc_id_idt);

                // The sum of the transactions fetched for this receipt's id goes to the dialog as
                // a separate amount.
                decimal TotalPagoPinPad = listaTransacciones.Sum(t => t.trt_importe_imp);

                FrmRetiroAnulacion frm = new FrmRetiroAnulacion(controladorRecibos.ConexionDB, efectivo, 0, 1, recibo.crc_comprobante_cpb, GestorUsuarios.UsuarioLogeado.CajaAbierta, 1, TiposComprobante.ReciboCliente, "", "", null, TotalPagoPinPad);

                // The user must enter a reason, which is later copied into
                // crc_motivo_anulacion_dsc.
                frm.RequiereMotivoAnulacion = true;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The detail lines are loaded before CuentasCobrarCalculos reverses the
                    // receipt.
                    controladorRecibos.CargarDetalle(recibo, c => c.cli_recibo_detalle, false);

                    new CuentasCobrarCalculos(new TotalFacturaRecibo(), Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id).AnularRecibo(recibo);
                    // Uses the same credit note payments that were subtracted from the cash amount
                    // above.
                    AnularPagosNotaCredito(fps.ToList());
                    controladorRecibos.RefrescarEntidad(recibo);

                    recibo.crc_motivo_anulacion_dsc = frm.MotivoAnulacion;

                    // The new number is computed from the current comprobante, and caja diaria is
                    // updated with the old number before the receipt itself is renamed.
                    string nuevoConsecutivo = FormateaConsecutivosAnulados<cli_recibo>.ConsecutivoAnulado("cli_recibo",recibo.crc_comprobante_cpb,"crc_comprobante_cpb");
                    ActualizaReciboCajaDiaria(recibo.crc_comprobante_cpb, nuevoConsecutivo);
                    recibo.crc_comprobante_cpb = nuevoConsecutivo;

                    // Each transaction counted in TotalPagoPinPad is voided after the dialog is
                    // accepted.
                    foreach(var transaccion in listaTransacciones)
                    {
                        ProcesamientoGarmevia anularTransaccion = new ProcesamientoGarmevia(null);
                        anularTransaccion.AnularTransaccion(transaccion);
                        VoucherTarjeta anularComprobante = new VoucherTarjeta(1, transaccion.trt_id_idt);
                    }

                    string mensaje = string.Empty;
                    // Credit notes are printed and the success message is shown only when the save
                    // succeeds. When it fails, mensaje is displayed.
                    if (controladorRecibos.AceptarCambios(out mensaje))
                    {
                        // The notes added by the dialog are reloaded from the database after the
                        // save, so printing uses the stored values.
                        if (frm.NotasAgregadas.Count > 0)
                        {
                            foreach (var n in frm.NotasAgregadas)
                                controladorRecibos.ConexionDB.Entry(n).Reload();

                            ImpresionNotasCredito(frm.NotasAgregadas, recibo.crc_comprobante_cpb);
                        }

                        // RefreshData only redraws the bound list without querying again. The
                        // receipt stays visible, showing its new comprobante and annulled state.
                        viewRecibos.RefreshData();

                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliRCLMsjReciboAnulado, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                    }
                    else new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensajeError, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// Prints the credit notes created during annulment, only when VersionLic is above 10. The
        /// receipt comprobante is passed to each note's print object.
        /// </summary>
        private void ImpresionNotasCredito(List<fac_nota_credito> ListaNcs, string ReciboComprobante)
        {
            int VersionLic = (int)VersionPV7.VersionLic;
            if (VersionLic > 10)
            {
                Configuracion.Core.Configuracion Config = Configuracion.Core.Configuracion.Instancia();
                // When the user is asked for the print type, choosing Documento prints full
                // documents and any other choice prints tickets. Without the prompt, the
                // ticket-printer setting decides.
                if (Config.Impresion.SeleccionaTipoImpresion)
                {
                    if (TipoImpresion.Documento != SeleccionaTipoImpresion.SeleccionarTipo(""))
                    {
                        foreach (fac_nota_credito Nc in ListaNcs)
                        {
                            TicketComprobanteNotaCredito ImprimeNota = new TicketComprobanteNotaCredito(Nc.nrc_comprobante_cpb, 2, ReciboComprobante);
                            ImprimeNota.ImprimirAsync();                            
                        }
                    }
                    else
                    {
                        foreach (fac_nota_credito Nc in ListaNcs)
                        {
                            DocumentoNotaCredito ImprimeNota = new DocumentoNotaCredito(Nc.nrc_comprobante_cpb, 2, ReciboComprobante);
                            ImprimeNota.ImprimirDocumento();                            
                        }
                    }
                }
                else if (Config.Impresion.UtilizaImpresoraTickets)
                {
                    foreach (fac_nota_credito Nc in ListaNcs)
                    {
                        TicketComprobanteNotaCredito ImprimeNota = new TicketComprobanteNotaCredito(Nc.nrc_comprobante_cpb, 2, ReciboComprobante);
                        ImprimeNota.ImprimirAsync();                        
                    }
                }
                else
                {
                    foreach (fac_nota_credito Nc in ListaNcs)
                    {
                        DocumentoNotaCredito ImprimeNota = new DocumentoNotaCredito(Nc.nrc_comprobante_cpb, 2, ReciboComprobante);
                        ImprimeNota.ImprimirDocumento();                        
                    }
                }
            }
        }

        /// <summary>
        /// Gives each credit note back the amount it paid and clears its applied flag. For example,
        /// a note with balance 20 that paid 30 ends with balance 50 and ncr_aplicada_boo = 0. The
        /// changes are saved by the caller's AceptarCambios.
        /// </summary>
        private void AnularPagosNotaCredito(List<fac_forma_pago> notasCredito)
        {
            foreach (fac_forma_pago fp in notasCredito)
            {
                fp.fac_nota_credito.ncr_importe_saldo_imp += fp.fpg_importe_imp;
                fp.fac_nota_credito.ncr_aplicada_boo = 0;
            }
        }

        /// <summary>
        /// An annulled receipt is rejected at once. Otherwise the receipt may be annulled only if,
        /// among the non-annulled receipts paying any of its invoices, it has the latest
        /// crc_fecha_hora_tmp. For example, if R1 (1 March) and R2 (5 March) pay invoice F, R1 is
        /// refused and R2 is allowed. Lines without an invoice are ignored, and with no invoices
        /// the query finds nothing and the check passes. mensajeError is set on every path.
        /// </summary>
        private bool ReciboPuedeAnular(cli_recibo recibo, out string mensajeError)
        {
            if (recibo.crc_anulado_boo == 1)
            {
                mensajeError = StringFormsUtil._cliRCLMSjReciboAnulado;
                return false;
            }

            var abonos = ObternerListaAbonos(recibo);
            var IdsFacturas = abonos.Where(a => a.cli_cliente_cuenta.fac_factura != null).Select(a => a.cli_cliente_cuenta.fac_factura.fac_id_idt).ToArray();
            cli_recibo masAntiguo = controladorRecibos.ConexionDB.cli_recibo_detalle.Include(r => r.cli_cliente_cuenta).Include(r => r.cli_cliente_cuenta.fac_factura).Include(r => r.cli_recibo).Where(d => d.cli_recibo.crc_anulado_boo == 0 &&
                IdsFacturas.Contains(d.cli_cliente_cuenta.fac_factura.fac_id_idt)).OrderByDescending(r => r.cli_recibo.crc_fecha_hora_tmp).Select(c => c.cli_recibo).FirstOrDefault();

            if (masAntiguo != null && masAntiguo.crc_id_idt != recibo.crc_id_idt)
            {
                mensajeError = StringFormsUtil._cliRCLMSjReciboMasAntiguo;
                return false;
            }
            mensajeError = string.Empty;
            return true;
        }
        #region Eventos

        /// <summary>
        /// Keeps the filter and grid panel centred whenever the form is resized.
        /// </summary>
        private void FrmRecibosCliente_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// The first load happens here, after the form becomes visible, and opens the showing gate
        /// for every later filter change.
        /// </summary>
        private void FrmRecibosCliente_Shown(object sender, EventArgs e)
        {
            showing = true;
            CargarListaRecibos();
        }

        /// <summary>
        /// Shared handler for both dates and the view combo. Each date limits the other's picker.
        /// For example, Hasta = 10 May caps Desde at 10 May, and Desde = 3 May makes 3 May Hasta's
        /// minimum. A null combo value leaves TipoVista unchanged.
        /// </summary>
        private void Filtros_Changend(object sender, EventArgs e)
        {
            dtpDesde.Properties.MaxValue = dtpHasta.DateTime;
            dtpHasta.Properties.MinValue = dtpDesde.DateTime;
            if(cmbVista.EditValue!=null)TipoVista = (TipoVistaRecibo)cmbVista.EditValue;
            CargarListaRecibos();
        }

        private void btnElegirProveedor_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        /// <summary>
        /// Replaces the customer only when the id differs, so picking the same customer again does
        /// not reload. The new cli_cliente is built from the search row's id, name and code only.
        /// </summary>
        bool DatoSeleccionado(BusquedaCliente seleccionado)
        {
            if (ClienteSeleccionado.cli_id_idt != seleccionado.Id)
                ClienteSeleccionado = new cli_cliente() { cli_id_idt = seleccionado.Id, cli_nombre_dsc = seleccionado.Nombre, cli_codigo_cod = seleccionado.Codigo };
            return true;
        }

        /// <summary>
        /// A new controller is created for each search. Customers match when the criterion appears
        /// in their code or name, and results are ordered by name.
        /// </summary>
        List<BusquedaCliente> EventoBusqueda(string criterioBusqueda)
        {
            return new ControladorGenerico<cli_cliente>(true, true).GetFuenteDatos().Where(cliente => cliente.cli_codigo_cod.Contains(criterioBusqueda) || cliente.cli_nombre_dsc.Contains(criterioBusqueda)).OrderBy(cliente => cliente.cli_nombre_dsc).Select(cliente => new BusquedaCliente() { Id = cliente.cli_id_idt, Codigo = cliente.cli_codigo_cod, Nombre = cliente.cli_nombre_dsc }).ToList();
        }
        
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }
        
        private void viewRecibos_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // The child list is built from the row handle in the event arguments, not from the
            // binding source's current row.
            var recibo = viewRecibos.GetRow(e.RowHandle) as cli_recibo;
            
            // The detail lines are queried again each time a receipt row is expanded, using the
            // same loading as ReciboPuedeAnular.
            if (recibo != null)
                e.ChildList = ObternerListaAbonos(recibo);
        }

        /// <summary>
        /// Each receipt row has exactly one detail relation.
        /// </summary>
        private void viewRecibos_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void viewRecibos_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // This name must equal the RelationName of the grid level node set up in
            // InitializeComponent, so viewAbonos is used as the detail view.
            e.RelationName = "abono";
        }

        /// <summary>
        /// Uses the binding source's current receipt. A missing selection is handled inside
        /// ReimprimirRecibo.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            var recibo = clireciboBindingSource.Current as cli_recibo;
            ReimprimirRecibo(recibo);
        }

        /// <summary>
        /// Asks for confirmation before AnularRecibo. Nothing happens when no receipt is focused.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            var recibo = clireciboBindingSource.Current as cli_recibo;
            if (recibo == null) return;

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliRCLMsjAnularReciboPreg, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.AceptarCancelar) == DialogResult.OK)
            {
                AnularRecibo(recibo);
            }
        }

        
        

        /// <summary>
        /// While focused, the customer box is read-only, so the customer can be changed only
        /// through the search button. Leave makes it editable again.
        /// </summary>
        private void edtProveedor_Enter(object sender, EventArgs e)
        {
            edtProveedor.Properties.ReadOnly = true;
        }

        private void edtProveedor_Leave(object sender, EventArgs e)
        {
            edtProveedor.Properties.ReadOnly = false;
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. It registers viewAbonos as the "abono" detail level of grdRecibos,
        /// binds the grid to clireciboBindingSource, defines clmReciboIntereses as an unbound sum
        /// of current and late interest, and hooks the filter, grid and button events handled
        /// above. The placeholder captions set here are replaced by AsignarTextosControles.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecibosCliente));
            this.viewAbonos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmAbonoNumerFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbonoFechaCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbonoFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbonoMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmAbonoInteresCorriente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbonoInteresMora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAbonoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdRecibos = new DevExpress.XtraGrid.GridControl();
            this.clireciboBindingSource = new System.Windows.Forms.BindingSource();
            this.viewRecibos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmReciboAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmReciboFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboNombreCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmReciboIntereses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnElegirProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.cmbVista = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.report1 = new FastReport.Report();
            this.ReciboCliente = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.viewAbonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clireciboBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReciboCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // viewAbonos
            // 
            this.viewAbonos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAbonoNumerFactura,
            this.clmAbonoFechaCreacion,
            this.clmAbonoFechaVencimiento,
            this.clmAbonoMonto,
            this.clmAbonoInteresCorriente,
            this.clmAbonoInteresMora,
            this.clmAbonoTotal});
            this.viewAbonos.GridControl = this.grdRecibos;
            this.viewAbonos.Name = "viewAbonos";
            this.viewAbonos.OptionsMenu.EnableColumnMenu = false;
            this.viewAbonos.OptionsView.ShowGroupPanel = false;
            // 
            // clmAbonoNumerFactura
            // 
            this.clmAbonoNumerFactura.Caption = "gridColumn1";
            this.clmAbonoNumerFactura.FieldName = "cli_cliente_cuenta.fac_factura.fac_comprobante_cpb";
            this.clmAbonoNumerFactura.Name = "clmAbonoNumerFactura";
            this.clmAbonoNumerFactura.OptionsColumn.AllowEdit = false;
            this.clmAbonoNumerFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoNumerFactura.OptionsColumn.AllowMove = false;
            this.clmAbonoNumerFactura.OptionsFilter.AllowFilter = false;
            this.clmAbonoNumerFactura.Visible = true;
            this.clmAbonoNumerFactura.VisibleIndex = 0;
            // 
            // clmAbonoFechaCreacion
            // 
            this.clmAbonoFechaCreacion.Caption = "gridColumn2";
            this.clmAbonoFechaCreacion.FieldName = "cli_cliente_cuenta.fac_factura.fac_fecha_hora_tmp";
            this.clmAbonoFechaCreacion.Name = "clmAbonoFechaCreacion";
            this.clmAbonoFechaCreacion.OptionsColumn.AllowEdit = false;
            this.clmAbonoFechaCreacion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoFechaCreacion.OptionsColumn.AllowMove = false;
            this.clmAbonoFechaCreacion.OptionsFilter.AllowFilter = false;
            this.clmAbonoFechaCreacion.Visible = true;
            this.clmAbonoFechaCreacion.VisibleIndex = 1;
            // 
            // clmAbonoFechaVencimiento
            // 
            this.clmAbonoFechaVencimiento.Caption = "gridColumn3";
            this.clmAbonoFechaVencimiento.FieldName = "cli_cliente_cuenta.ccl_fecha_vencimiento_fch";
            this.clmAbonoFechaVencimiento.Name = "clmAbonoFechaVencimiento";
            this.clmAbonoFechaVencimiento.OptionsColumn.AllowEdit = false;
            this.clmAbonoFechaVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoFechaVencimiento.OptionsColumn.AllowMove = false;
            this.clmAbonoFechaVencimiento.OptionsFilter.AllowFilter = false;
            this.clmAbonoFechaVencimiento.Visible = true;
            this.clmAbonoFechaVencimiento.VisibleIndex = 2;
            // 
            // clmAbonoMonto
            // 
            this.clmAbonoMonto.Caption = "gridColumn4";
            this.clmAbonoMonto.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmAbonoMonto.FieldName = "rcd_importe_subtotal_imp";
            this.clmAbonoMonto.Name = "clmAbonoMonto";
            this.clmAbonoMonto.OptionsColumn.AllowEdit = false;
            this.clmAbonoMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoMonto.OptionsColumn.AllowMove = false;
            this.clmAbonoMonto.OptionsFilter.AllowFilter = false;
            this.clmAbonoMonto.Visible = true;
            this.clmAbonoMonto.VisibleIndex = 3;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmAbonoInteresCorriente
            // 
            this.clmAbonoInteresCorriente.Caption = "gridColumn5";
            this.clmAbonoInteresCorriente.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmAbonoInteresCorriente.FieldName = "rcd_interes_corriente_imp";
            this.clmAbonoInteresCorriente.Name = "clmAbonoInteresCorriente";
            this.clmAbonoInteresCorriente.OptionsColumn.AllowEdit = false;
            this.clmAbonoInteresCorriente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoInteresCorriente.OptionsColumn.AllowMove = false;
            this.clmAbonoInteresCorriente.OptionsFilter.AllowFilter = false;
            this.clmAbonoInteresCorriente.Visible = true;
            this.clmAbonoInteresCorriente.VisibleIndex = 4;
            // 
            // clmAbonoInteresMora
            // 
            this.clmAbonoInteresMora.Caption = "gridColumn6";
            this.clmAbonoInteresMora.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmAbonoInteresMora.FieldName = "rcd_interes_mora_imp";
            this.clmAbonoInteresMora.Name = "clmAbonoInteresMora";
            this.clmAbonoInteresMora.OptionsColumn.AllowEdit = false;
            this.clmAbonoInteresMora.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoInteresMora.OptionsColumn.AllowMove = false;
            this.clmAbonoInteresMora.OptionsFilter.AllowFilter = false;
            this.clmAbonoInteresMora.Visible = true;
            this.clmAbonoInteresMora.VisibleIndex = 5;
            // 
            // clmAbonoTotal
            // 
            this.clmAbonoTotal.Caption = "gridColumn7";
            this.clmAbonoTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmAbonoTotal.FieldName = "rcd_importe_subtotal_imp";
            this.clmAbonoTotal.Name = "clmAbonoTotal";
            this.clmAbonoTotal.OptionsColumn.AllowEdit = false;
            this.clmAbonoTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoTotal.OptionsColumn.AllowMove = false;
            this.clmAbonoTotal.OptionsFilter.AllowFilter = false;
            this.clmAbonoTotal.Visible = true;
            this.clmAbonoTotal.VisibleIndex = 6;
            // 
            // grdRecibos
            // 
            this.grdRecibos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdRecibos.DataSource = this.clireciboBindingSource;
            gridLevelNode2.LevelTemplate = this.viewAbonos;
            gridLevelNode2.RelationName = "abono";
            this.grdRecibos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdRecibos.Location = new System.Drawing.Point(25, 84);
            this.grdRecibos.MainView = this.viewRecibos;
            this.grdRecibos.Name = "grdRecibos";
            this.grdRecibos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTxtImporte});
            this.grdRecibos.Size = new System.Drawing.Size(710, 307);
            this.grdRecibos.TabIndex = 99;
            this.grdRecibos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRecibos,
            this.viewAbonos});
            // 
            // clireciboBindingSource
            // 
            this.clireciboBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_recibo);
            // 
            // viewRecibos
            // 
            this.viewRecibos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmReciboAnulado,
            this.clmReciboFecha,
            this.clmReciboComprobante,
            this.clmReciboNombreCliente,
            this.clmReciboSubtotal,
            this.clmReciboIntereses,
            this.clmReciboDescuento,
            this.clmReciboTotal});
            this.viewRecibos.GridControl = this.grdRecibos;
            this.viewRecibos.Name = "viewRecibos";
            this.viewRecibos.OptionsDetail.ShowDetailTabs = false;
            this.viewRecibos.OptionsMenu.EnableColumnMenu = false;
            this.viewRecibos.OptionsView.ShowGroupPanel = false;
            this.viewRecibos.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewRecibos_MasterRowGetChildList);
            this.viewRecibos.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewRecibos_MasterRowGetRelationName);
            this.viewRecibos.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewRecibos_MasterRowGetRelationCount);
            // 
            // clmReciboAnulado
            // 
            this.clmReciboAnulado.Caption = " ";
            this.clmReciboAnulado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.clmReciboAnulado.FieldName = "crc_anulado_boo";
            this.clmReciboAnulado.Name = "clmReciboAnulado";
            this.clmReciboAnulado.OptionsColumn.AllowEdit = false;
            this.clmReciboAnulado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboAnulado.OptionsColumn.AllowMove = false;
            this.clmReciboAnulado.OptionsFilter.AllowFilter = false;
            this.clmReciboAnulado.Visible = true;
            this.clmReciboAnulado.VisibleIndex = 0;
            this.clmReciboAnulado.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = global::PuntoVentas.Clientes.Properties.Resources.PedidoAnul;
            this.repositoryItemCheckEdit1.PictureUnchecked = global::PuntoVentas.Clientes.Properties.Resources.PedidoPros;
            this.repositoryItemCheckEdit1.ValueChecked = ((byte)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((byte)(0));
            // 
            // clmReciboFecha
            // 
            this.clmReciboFecha.Caption = "gridColumn2";
            this.clmReciboFecha.FieldName = "crc_fecha_hora_tmp";
            this.clmReciboFecha.Name = "clmReciboFecha";
            this.clmReciboFecha.OptionsColumn.AllowEdit = false;
            this.clmReciboFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboFecha.OptionsColumn.AllowMove = false;
            this.clmReciboFecha.OptionsFilter.AllowFilter = false;
            this.clmReciboFecha.Visible = true;
            this.clmReciboFecha.VisibleIndex = 1;
            this.clmReciboFecha.Width = 85;
            // 
            // clmReciboComprobante
            // 
            this.clmReciboComprobante.Caption = "gridColumn3";
            this.clmReciboComprobante.FieldName = "crc_comprobante_cpb";
            this.clmReciboComprobante.Name = "clmReciboComprobante";
            this.clmReciboComprobante.OptionsColumn.AllowEdit = false;
            this.clmReciboComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboComprobante.OptionsColumn.AllowMove = false;
            this.clmReciboComprobante.OptionsFilter.AllowFilter = false;
            this.clmReciboComprobante.Visible = true;
            this.clmReciboComprobante.VisibleIndex = 2;
            this.clmReciboComprobante.Width = 120;
            // 
            // clmReciboNombreCliente
            // 
            this.clmReciboNombreCliente.Caption = "gridColumn4";
            this.clmReciboNombreCliente.FieldName = "cli_cliente.cli_nombre_dsc";
            this.clmReciboNombreCliente.Name = "clmReciboNombreCliente";
            this.clmReciboNombreCliente.OptionsColumn.AllowEdit = false;
            this.clmReciboNombreCliente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboNombreCliente.OptionsColumn.AllowMove = false;
            this.clmReciboNombreCliente.OptionsFilter.AllowFilter = false;
            this.clmReciboNombreCliente.Visible = true;
            this.clmReciboNombreCliente.VisibleIndex = 3;
            this.clmReciboNombreCliente.Width = 137;
            // 
            // clmReciboSubtotal
            // 
            this.clmReciboSubtotal.Caption = "gridColumn5";
            this.clmReciboSubtotal.ColumnEdit = this.repositoryItemTextEdit1;
            this.clmReciboSubtotal.FieldName = "crc_importe_subtotal_imp";
            this.clmReciboSubtotal.Name = "clmReciboSubtotal";
            this.clmReciboSubtotal.OptionsColumn.AllowEdit = false;
            this.clmReciboSubtotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboSubtotal.OptionsColumn.AllowMove = false;
            this.clmReciboSubtotal.OptionsFilter.AllowFilter = false;
            this.clmReciboSubtotal.Visible = true;
            this.clmReciboSubtotal.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // clmReciboIntereses
            // 
            this.clmReciboIntereses.Caption = "gridColumn6";
            this.clmReciboIntereses.ColumnEdit = this.repositoryItemTextEdit1;
            this.clmReciboIntereses.FieldName = "clmReciboIntereses";
            this.clmReciboIntereses.Name = "clmReciboIntereses";
            this.clmReciboIntereses.OptionsColumn.AllowEdit = false;
            this.clmReciboIntereses.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboIntereses.OptionsColumn.AllowMove = false;
            this.clmReciboIntereses.OptionsFilter.AllowFilter = false;
            this.clmReciboIntereses.UnboundExpression = "[crc_interes_corriente_imp] + [crc_interes_mora_imp]";
            this.clmReciboIntereses.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmReciboIntereses.Visible = true;
            this.clmReciboIntereses.VisibleIndex = 5;
            // 
            // clmReciboDescuento
            // 
            this.clmReciboDescuento.Caption = "gridColumn1";
            this.clmReciboDescuento.ColumnEdit = this.repositoryItemTextEdit1;
            this.clmReciboDescuento.FieldName = "crc_importe_descuento_imp";
            this.clmReciboDescuento.Name = "clmReciboDescuento";
            this.clmReciboDescuento.OptionsColumn.AllowEdit = false;
            this.clmReciboDescuento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboDescuento.OptionsColumn.AllowMove = false;
            this.clmReciboDescuento.OptionsFilter.AllowFilter = false;
            this.clmReciboDescuento.Visible = true;
            this.clmReciboDescuento.VisibleIndex = 6;
            // 
            // clmReciboTotal
            // 
            this.clmReciboTotal.Caption = "gridColumn7";
            this.clmReciboTotal.ColumnEdit = this.repositoryItemTextEdit1;
            this.clmReciboTotal.FieldName = "crc_importe_total_imp";
            this.clmReciboTotal.Name = "clmReciboTotal";
            this.clmReciboTotal.OptionsColumn.AllowEdit = false;
            this.clmReciboTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboTotal.OptionsColumn.AllowMove = false;
            this.clmReciboTotal.OptionsFilter.AllowFilter = false;
            this.clmReciboTotal.Visible = true;
            this.clmReciboTotal.VisibleIndex = 7;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.grdRecibos);
            this.pnlPrincipal.Controls.Add(this.btnElegirProveedor);
            this.pnlPrincipal.Controls.Add(this.edtProveedor);
            this.pnlPrincipal.Controls.Add(this.cmbVista);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 404);
            this.pnlPrincipal.TabIndex = 46;
            // 
            // btnElegirProveedor
            // 
            this.btnElegirProveedor.Image = global::PuntoVentas.Clientes.Properties.Resources._13_Busqueda;
            this.btnElegirProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirProveedor.Location = new System.Drawing.Point(559, 27);
            this.btnElegirProveedor.Name = "btnElegirProveedor";
            this.btnElegirProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirProveedor.TabIndex = 3;
            this.btnElegirProveedor.Text = "btnVerDepartamentos";
            this.btnElegirProveedor.Click += new System.EventHandler(this.btnElegirProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(353, 27);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtProveedor.Size = new System.Drawing.Size(200, 20);
            this.edtProveedor.TabIndex = 103;
            this.edtProveedor.Enter += new System.EventHandler(this.edtProveedor_Enter);
            this.edtProveedor.Leave += new System.EventHandler(this.edtProveedor_Leave);
            // 
            // cmbVista
            // 
            this.cmbVista.Location = new System.Drawing.Point(585, 27);
            this.cmbVista.Name = "cmbVista";
            this.cmbVista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVista.Properties.DisplayMember = "Texto";
            this.cmbVista.Properties.NullText = "";
            this.cmbVista.Properties.ValueMember = "Tipo";
            this.cmbVista.Properties.View = this.gridLookUpEdit1View;
            this.cmbVista.Size = new System.Drawing.Size(150, 20);
            this.cmbVista.TabIndex = 4;
            this.cmbVista.EditValueChanged += new System.EventHandler(this.Filtros_Changend);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Texto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(72, 27);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 1;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtros_Changend);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(25, 30);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(41, 13);
            this.lblDesde.TabIndex = 0;
            this.lblDesde.Text = "Control1";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(237, 27);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 2;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtros_Changend);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(190, 30);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(41, 13);
            this.lblHasta.TabIndex = 0;
            this.lblHasta.Text = "Control1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 45;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Image = global::PuntoVentas.Clientes.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(603, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Clientes.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(719, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 8;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Clientes.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(661, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 7;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            this.report1.RegisterData(this.ReciboCliente, "ReciboCliente");
            // 
            // ReciboCliente
            // 
            this.ReciboCliente.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_recibos_cuentas_cliente_Result);
            // 
            // FrmRecibosCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRecibosCliente";
            this.Text = "FrmRecibosCliente";
            this.Shown += new System.EventHandler(this.FrmRecibosCliente_Shown);
            this.Resize += new System.EventHandler(this.FrmRecibosCliente_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewAbonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clireciboBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReciboCliente)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl grdRecibos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAbonos;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoNumerFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoFechaCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoInteresCorriente;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoInteresMora;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoTotal;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecibos;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboAnulado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboNombreCliente;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboIntereses;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboTotal;
        private DevExpress.XtraEditors.SimpleButton btnElegirProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.GridLookUpEdit cmbVista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        /// <summary>
        /// Grid data source. CargarListaRecibos assigns its list, and both buttons act on its
        /// Current item.
        /// </summary>
        private System.Windows.Forms.BindingSource clireciboBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Report object registered with the ReciboCliente binding source under that name.
        /// </summary>
        private FastReport.Report report1;
        private System.Windows.Forms.BindingSource ReciboCliente;
    }
}
