/*
 * Lists supplier payment receipts in a master-detail grid, filtered by a date range, an optional
 * supplier and an annulled-state view, and lets the user annul or reprint the selected receipt.
 * Every filter change ends in CargarListaRecibos, which runs a fresh query and rebinds
 * comreciboabonoBindingSource. The query is held back by IsShowing until the Shown event, so the
 * setup steps in the constructor do not query early. Annulling first classifies the receipt's cash
 * entry through ObtieneTipoAccionCaja, may ask for a refund through FrmFormaPagoAnulacion, and
 * then runs a stored procedure on the same context.
 */
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.Impresion;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Proveedores.UI
{
    public class frmRecibosProveedor : FormularioUsuarioAutenticado
    {
        #region Private Attributes

        /// <summary>
        /// Annul permission of the logged-in user, read once in CargarPermisos and combined with
        /// the receipt's annulled flag whenever the current row changes.
        /// </summary>
        private bool _permisoAnular;
        /// <summary>
        /// Gate for CargarListaRecibos: false until the form is shown, and briefly false while
        /// LimpiarFiltros resets several filters so they cause only one reload.
        /// </summary>
        private bool IsShowing;

        private PuntoVentas.Common.Modelos.TipoVistaRecibo vista = TipoVistaRecibo.Todos;
        /// <summary>
        /// Supplier chosen through the search dialog; null means no supplier filter.
        /// </summary>
        private com_proveedor proveedor;


        #endregion


        #region Public Properties
        public com_proveedor proveedorSeleccionado
        {
            // Never returns null: with no supplier it returns a placeholder whose id is
            // Guid.Empty, and the receipt query treats that id as "any supplier".
            get
            {
                if (proveedor == null)
                    return new com_proveedor { pro_id_idt = Guid.Empty };
                return this.proveedor;
            }
            // A non-null supplier shows its name and reloads the list; null only clears the text
            // box and leaves the reload to the caller, as LimpiarFiltros does.
            set
            {
                this.proveedor = value;
                if (proveedor != null)
                {
                    this.edtProveedor.Text = proveedor.pro_nombre_nbr;
                    CargarListaRecibos();
                }
                else
                {
                    this.edtProveedor.Text = string.Empty;
                }
            }
        }

        public PuntoVentas.Common.Modelos.TipoVistaRecibo TipoVista
        {
            get { return this.vista; }
            // Reloads only when the view actually changes, so assigning the current value again
            // does not run a second query.
            set
            {
                if (this.vista != value)
                {
                    this.vista = value;
                    CargarListaRecibos();
                }
                else
                    this.vista = value;
            }
        }
        #endregion


        public frmRecibosProveedor(Modulo modulo)
            : base(modulo)
        {
            // Order matters: the view list must be bound to cmbVista before CargaControles assigns
            // its EditValue, and texts are set before the controls are laid out.
            InitializeComponent();
            AsignarTextosControles();
            CargarTiposVista();
            CargaControles();
            CargarPermisos();
            // Applies the amount mask to the shared repository item used by every money column in
            // both grid views.
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
        }

        #region Metodos
        private void CargarPermisos()
        {
            // Permissions come from the logged-in user; reprint is set on the button here once,
            // while annul is applied per row in comreciboabonoBindingSource_CurrentChanged.
            _permisoAnular = GestorUsuarios.UsuarioLogeado.AnularReciboProveedor();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprimirReciboProveedor();
        }

        private void CargarTiposVista()
        {
            // Each entry pairs a TipoVistaRecibo with its display text; cmbVista uses Tipo as its
            // value and Texto as its display member.
            List<VistaRecibo> TiposVistas = new List<VistaRecibo>();
            TiposVistas.Add(new VistaRecibo(TipoVistaRecibo.Todos, StringFormsUtil._proOpcVistaTodos));
            TiposVistas.Add(new VistaRecibo(TipoVistaRecibo.Anulados, StringFormsUtil._proOpcVistaAnulados));
            TiposVistas.Add(new VistaRecibo(TipoVistaRecibo.NoAnulados, StringFormsUtil._proOpcVistaNoAnulados));
            cmbVista.Properties.DataSource = TiposVistas;
        }

        private void CargaControles()
        {
            // Both dates start at today; setting them fires Filtro_Cambiado, which does nothing
            // yet because IsShowing is still false.
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            ValidacionUtil.MejorTamanoColumna(cmbVista);
            ValidacionUtil.PintarLineas(viewAbonos);
            ValidacionUtil.PintarLineas(viewRecibos);
            // Setting EditValue raises cmbVista_EditValueChanged, which writes it back into
            // TipoVista; the value is unchanged, so no reload follows.
            cmbVista.EditValue = this.TipoVista;
            dtpDesde.Focus();
        }

        private void AsignarTextosControles()
        {
            // Tooltips and captions come from StringFormsUtil and replace the placeholder texts
            // set in InitializeComponent.
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            this.dtpDesde.ToolTip = StringFormsUtil._proToolTipDtpDesde;
            this.dtpHasta.ToolTip = StringFormsUtil._proToolTipDtpHasta;
            this.edtProveedor.ToolTip = StringFormsUtil._proToolTipBuscarProvedor;
            this.btnElegirProveedor.ToolTip = StringFormsUtil._proToolTipBuscarProvedor;
            this.cmbVista.ToolTip = StringFormsUtil._proToolTipCmbVista;
            this.clmReciboAnulado.ToolTip = StringFormsUtil._proTooToolTipClmReciboAnulado;
            this.clmReciboFecha.ToolTip = StringFormsUtil._proToolTipClmReciboFecha;
            this.clmReciboComprobante.ToolTip = StringFormsUtil._proToolTipClmReciboComprobante;
            this.clmReciboNombreProveedor.ToolTip = StringFormsUtil._proToolTipClmReciboNombreProveedor;
            this.clmReciboSubtotal.ToolTip = StringFormsUtil._proTooTipClmReciboSubtotal;
            this.clmReciboIntereses.ToolTip = StringFormsUtil._proToolTipClmReciboIntereses;
            this.clmReciboDescuento.ToolTip = StringFormsUtil._proToolTipClmReciboDescuento;
            this.clmReciboTotal.ToolTip = StringFormsUtil._proToolTipClmReciboTotal;
            this.clmAbonoNumerFactura.ToolTip = StringFormsUtil._proToolTipClmAbonoNumerFactura;
            this.clmAbonoFechaCreacion.ToolTip = StringFormsUtil._proToolTipClmAbonoFechaCreacion;
            this.clmAbonoFechaVencimiento.ToolTip = StringFormsUtil._proToolTipClmAbonoFechaVencimiento;
            this.clmAbonoMonto.ToolTip = StringFormsUtil._proToolTipClmAbonoMonto;
            this.clmAbonoInteresCorriente.ToolTip = StringFormsUtil._proToolTipClmAbonoInteresCorriente;
            this.clmAbonoInteresMora.ToolTip = StringFormsUtil._proToolTipClmAbonoInteresMora;
            this.clmAbonoTotal.ToolTip = StringFormsUtil._proToolTipClmAbonoTotal;
            this.btnAnular.ToolTip = StringFormsUtil._proToolTipBtnAnular;
            this.btnImprimir.ToolTip = StringFormsUtil._proToolTipBtnImprimir;
            btnRefrescar.ToolTip = StringFormsUtil._proToolTipBtnRefrescar;

            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            clmReciboAnulado.Caption = StringFormsUtil._proTextClmReciboAnulado;
            clmReciboFecha.Caption = StringFormsUtil._proTextClmReciboFecha;
            clmReciboComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmReciboNombreProveedor.Caption = StringFormsUtil._proTextClmReciboNombreProveedor;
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
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
        }

        private void CargarListaRecibos()
        {
            // Nothing is loaded before the form is shown or while LimpiarFiltros is mid-reset.
            if (this.IsShowing)
            {
                DateTime Desde = DateUtil.HoraMinima(dtpDesde.DateTime);
                // The upper bound is one day past the HoraMinima of the To date, and the
                // comparison is inclusive, so receipts later on the chosen To date still fall
                // inside the range.
                DateTime Hasta = DateUtil.HoraMinima(dtpHasta.DateTime).AddDays(1);
                // A new controller and query are built on every call, so the grid always shows
                // fresh database rows rather than a cached list.
                ControladorGenerico<com_recibo_abono> _controlador = new ControladorGenerico<com_recibo_abono>(true, true);
                // A view whose numeric value is -1 skips the annulled test; any other view is
                // compared as a byte with rab_anulado_boo, which the grid shows as 1 for annulled
                // and 0 for not. The com_proveedor include feeds the supplier name column and the
                // printed ticket.
                comreciboabonoBindingSource.DataSource = _controlador.GetFuenteDatos()
                    .Where(r => r.rab_fecha_hora_tmp >= Desde
                        && r.rab_fecha_hora_tmp <= Hasta
                        && (proveedorSeleccionado.pro_id_idt != Guid.Empty ? r.pro_id_idt == proveedorSeleccionado.pro_id_idt : true)
                        && ((int)TipoVista == -1 ? true : r.rab_anulado_boo == (byte)TipoVista)).Include(r => r.com_proveedor).ToList();
            }
        }

        /// <summary>
        /// Reads the detail rows of one receipt from view_abonos_recibos_proveedor; used both when
        /// a grid row is expanded and when a ticket is printed.
        /// </summary>
        private List<view_abonos_recibos_proveedor> ObternerListaAbonos(Guid IdRecibo)
        {
            ControladorGenerico<view_abonos_recibos_proveedor> _controlador = new ControladorGenerico<view_abonos_recibos_proveedor>(true, true);
            return _controlador.GetFuenteDatos().Where(a => a.rab_id_idt == IdRecibo).ToList();
        }

        private void BuscarProveedor()
        {
            // The empty criterion fills the dialog's first list; later searches go back through
            // OnBusquedaRequerida to EventoBusqueda, and a pick arrives in DatoSeleccionado.
            var busqueda = new FormularioBusquedaGenerico<BusquedaProveedor>(EventoBusqueda(string.Empty));
            busqueda.OnBusquedaRequerida += this.EventoBusqueda;
            busqueda.OnDatoSeleccionado += this.DatoSeleccionado;
            busqueda.Text = StringFormsUtil._genTextBuscarProveedor;
            busqueda.ShowDialog();
        }

        private void LimpiarFiltros()
        {
            // Suspends reloading so that the date, view and supplier resets below each skip their
            // own query; a single reload runs after IsShowing is set back to true.
            this.IsShowing = false;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            cmbVista.EditValue = PuntoVentas.Common.Modelos.TipoVistaRecibo.Todos;
            proveedorSeleccionado = null;
            this.IsShowing = true;
            CargarListaRecibos();
        }

        private void AnularRecibo(com_recibo_abono Recibo)
        {
            // Nothing changes unless the user confirms with OK.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjAnularRecibo, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.AceptarCancelar) == DialogResult.OK)
            {
                // One context is used for the cash lookup, the refund dialog and the stored
                // procedure, so all of them work on the same connection.
                CYLERIXEntities conexion = new ControladorGenerico<com_recibo_abono>(true, true).ConexionDB;
                int tipoAccion = ObtieneTipoAccionCaja(Recibo.rab_comprobante_cpb, conexion);
                // Code 4 means no cash entry exists for the receipt, so there is nothing to refund
                // and the refund dialog is skipped; codes 1 to 3 first require the dialog, and
                // cancelling it aborts the annulment.
                if (tipoAccion != 4)
                {
                    FrmFormaPagoAnulacion fp = new FrmFormaPagoAnulacion(conexion, ObternerImportePorDevolver(conexion, Recibo.rab_comprobante_cpb, tipoAccion), Recibo);
                    if (fp.ShowDialog() == DialogResult.Cancel)
                        return;
                }
                // Runs the stored procedure with the receipt id, then saves the context, then
                // reloads so the row shows as annulled and the annul button turns off.
                conexion.sp_anular_recibo_abono_proveedor(Recibo.rab_id_idt);
                conexion.SaveChanges();
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjReciboAnulado, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.Aceptar);
                CargarListaRecibos();
            }
        }

        /// <summary>
        /// Sums the cash entries of this receipt's comprobante for the supplier-payment type, from
        /// the history table for code 3 and from the daily table otherwise. For example, entries of
        /// 100 and 50 return 150. It is called only after ObtieneTipoAccionCaja found a matching
        /// row in the same table.
        /// </summary>
        private decimal ObternerImportePorDevolver(CYLERIXEntities conexion, string comprobante, int tipoAccion)
        {
            Guid IdTipoRecibo = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.PagoAbonoProveedor).ID;
            if (tipoAccion == 3)
                return conexion.caj_caja_diaria_historico.
                    Where(f => f.cdh_comprobante_cpb == comprobante
                               && f.tco_id_idt == IdTipoRecibo).Sum(f => f.cdh_importe_imp);
            else
                return conexion.caj_caja_diaria.
                   Where(f => f.cad_comprobante_cpb == comprobante
                              && f.tco_id_idt == IdTipoRecibo).Sum(f => f.cad_importe_imp);

        }

        /// <summary>
        /// Sets caj_anulado_boo to 1 on each daily cash row for the receipt's comprobante of the
        /// supplier-payment type, then saves through the given context.
        /// </summary>
        private void AnularRegistroCajaDiaria(string comprobanteRecibo, CYLERIXEntities conexion)
        {
            Guid IdTipoRecibo = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.PagoAbonoProveedor).ID;
            foreach (caj_caja_diaria caja in
                conexion.caj_caja_diaria.Where(c => c.cad_comprobante_cpb == comprobanteRecibo && c.tco_id_idt == IdTipoRecibo).ToList())
                caja.caj_anulado_boo = 1;
            conexion.SaveChanges();
        }

        /// <summary>
        /// Classifies where the receipt's cash entry lives: 1 = daily cash of the user's own
        /// register, 2 = daily cash of another register, 3 = only in the cash history, 4 = nowhere.
        /// The daily table is checked first, so a comprobante found in both returns 1 or 2.
        /// </summary>
        private int ObtieneTipoAccionCaja(string comprobanteRecibo, CYLERIXEntities conexion)
        {
            Guid IdTipoRecibo = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.PagoAbonoProveedor).ID;
            caj_caja_diaria caja =
                conexion.caj_caja_diaria.
                FirstOrDefault(c => c.cad_comprobante_cpb == comprobanteRecibo && c.tco_id_idt == IdTipoRecibo);
            if (caja != null)
            {
                // Only the first matching daily row decides between 1 and 2.
                if (caja.caj_id_cte == GestorUsuarios.UsuarioLogeado.NumeroCaja)
                    return 1;
                else
                    return 2;
            }
            else
            {
                caj_caja_diaria_historico cajaHistorico =
                  conexion.caj_caja_diaria_historico.
                  FirstOrDefault(c => c.cdh_comprobante_cpb == comprobanteRecibo && c.tco_id_idt == IdTipoRecibo);
                if (cajaHistorico != null)
                    return 3;
            }
            return 4;
        }

        private void ImprimirRecibo(com_recibo_abono recibo)
        {
            // Reprinting needs two configuration flags, ticket printer in use and supplier
            // receipts printed; if either is off, an info message is shown instead.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.UtilizaImpresoraTickets
                && Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeRecibosProveedor)
            {
                // Checks the printer connection before asking for confirmation, so the user is not
                // asked to confirm a print that cannot run.
                if (Impresora.ProbarConexion())
                {
                    if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjReimprimirRecibo, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.AceptarCancelar) == DialogResult.OK)
                    {
                        ImprimirTicketRecibo(recibo);
                    }
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impConexIncorrecta, FrmDialogo.ImagenDialogo.Peligro, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impParametroTicket, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        private void ImprimirTicketRecibo(com_recibo_abono recibo)
        {
            // Builds the ticket from the receipt row. It reads recibo.com_proveedor, which the
            // receipt query loads through its Include.
            ReciboPagoProveedor printReciboProveedor = new ReciboPagoProveedor();
            printReciboProveedor.Abono = recibo.rab_subtotal_imp;
            printReciboProveedor.Concepto = StringFormsUtil._proTextMotivoRecibo;
            printReciboProveedor.ContactoProveedor = recibo.com_proveedor.pro_nombre_contacto_dsc;
            printReciboProveedor.FechaEmision = recibo.rab_fecha_hora_tmp;
            printReciboProveedor.NombreProveedor = recibo.com_proveedor.pro_nombre_nbr;
            printReciboProveedor.NumeroRecibo = recibo.rab_comprobante_cpb;
            printReciboProveedor.SaldoActual = recibo.rab_monto_saldo_actual_imp;
            printReciboProveedor.SaldoAnterior = recibo.rab_monto_saldo_anterior_imp;
            printReciboProveedor.Total = recibo.rab_total_imp;
            foreach (var abono in ObternerListaAbonos(recibo.rab_id_idt))
            {
                // One detail line per paid invoice. Interest joins current and late interest, with
                // a missing value counted as zero: current 12.50 with late null gives 12.50.
                printReciboProveedor.DetallePagos.Add(new DetallePagoReciboProveedor()
                {
                    Comprobante = abono.com_comprobante_visual_nbr,
                    MontoAbono = abono.acp_subtotal_imp,
                    MontoInteres = (abono.acp_interes_corriente_imp.HasValue ? Convert.ToDecimal(abono.acp_interes_corriente_imp) : decimal.Zero)
                    + (abono.acp_interes_mora_imp.HasValue ? Convert.ToDecimal(abono.acp_interes_mora_imp) : decimal.Zero),
                    MontoTotal = abono.acp_total_imp
                });
            }

            var LstFormaPago = ObtenerListaFormaPago(recibo.rab_comprobante_cpb);
            for (int x = 0; x < LstFormaPago.Count(); x++)
            {
                var fp = LstFormaPago[x];
                var detPago = new DetalleFormaPago();

                // The payment-type code is stored as text and converted to an int for the ticket;
                // a payment without a bank prints a null bank name.
                detPago.CodTipoPago = Convert.ToInt32(fp.fac_tipo_pago.tpg_codigo_cod);
                detPago.Monto = fp.fpc_importe_imp;
                detPago.Documento = fp.fpc_documento_cod;
                detPago.Banco = fp.par_banco == null ? null : fp.par_banco.ban_nombre_nbr;
                printReciboProveedor.DetalleFormaPago.Add(detPago);
            }
            // Prints only after every detail and payment-method line has been added.
            printReciboProveedor.Impimir();
        }

        private List<com_forma_pago_compra> ObtenerListaFormaPago(string NumeroRecibo)
        {
            var _controlador = new ControladorGenerico<com_forma_pago_compra>(true, true);
            // Both includes are needed because ImprimirTicketRecibo reads fac_tipo_pago and
            // par_banco from each row.
            return _controlador.GetFuenteDatos().Include(x => x.par_banco).Include(x => x.fac_tipo_pago).Where(x => x.fpc_comprobante_cpb == NumeroRecibo).ToList();
        }

        #endregion


        #region EventosPropios

        /// <summary>
        /// Keeps the range consistent: a new From date becomes the To picker's minimum, and a new
        /// To date becomes the From picker's maximum. A value that is not a DateTime, such as a
        /// cleared editor, leaves both limits unchanged.
        /// </summary>
        private void Fechas_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var dtpknDate = (sender as DevExpress.XtraEditors.CustomDateEdit);

            if (!(e.NewValue is DateTime))
                return;
            if (dtpknDate == this.dtpDesde)
                this.dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
            else if (dtpknDate == this.dtpHasta)
                this.dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
        }

        /// <summary>
        /// Shared by both date editors' EditValueChanged events; it is gated by IsShowing inside
        /// CargarListaRecibos.
        /// </summary>
        private void Filtro_Cambiado(object sender, EventArgs e)
        {
            this.CargarListaRecibos();
        }

        private void frmRecibosProveedor_Shown(object sender, EventArgs e)
        {
            // First point at which queries are allowed; this runs the initial load with the
            // defaults set during construction.
            this.IsShowing = true;
            this.CargarListaRecibos();
        }

        private void cmbVista_EditValueChanged(object sender, EventArgs e)
        {
            // Goes through the TipoVista setter, which reloads only if the view actually changed.
            this.TipoVista = (PuntoVentas.Common.Modelos.TipoVistaRecibo)cmbVista.EditValue;
        }

        /// <summary>
        /// Invoice rows are loaded each time a receipt is expanded, using the receipt of the
        /// expanded row handle.
        /// </summary>
        private void viewRecibos_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // The row can be absent or not a receipt, and then no child list is given.
            com_recibo_abono recibo = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as com_recibo_abono;
            if (recibo != null)
                e.ChildList = ObternerListaAbonos(recibo.rab_id_idt);
        }

        private void viewRecibos_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Every receipt row has exactly one detail relation.
            e.RelationCount = 1;
        }

        private void viewRecibos_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Must equal the RelationName of the grid level node in InitializeComponent, which
            // ties the detail rows to the viewAbonos layout.
            e.RelationName = "abono";
        }

        #endregion


        #region EventosGenerales

        private void frmRecibosProveedor_Resize(object sender, EventArgs e)
        {
            // Keeps the filter and grid panel centred as the form is resized.
            Alineado.CentrarPanel(pnlPrincipal);
        }

        #endregion


        #region Busqueda

        private bool DatoSeleccionado(BusquedaProveedor seleccionado)
        {
            // A pick with the same code as the current supplier is ignored, so there is no extra
            // reload. Otherwise a partial supplier holding only id, name and code is assigned, and
            // the setter reloads.
            if (proveedorSeleccionado.pro_codigo_cod != seleccionado.Codigo)
                proveedorSeleccionado = new com_proveedor { pro_id_idt = seleccionado.Id, pro_nombre_nbr = seleccionado.Nombre, pro_codigo_cod = seleccionado.Codigo };

            return true;
        }

        private List<BusquedaProveedor> EventoBusqueda(string criterioBusqueda)
        {
            var _controlador = new ControladorGenerico<com_proveedor>(true, true);
            // Matches the text inside either code or name; an empty criterion places no text limit
            // on the list.
            List<BusquedaProveedor> Seleccionados = _controlador.GetFuenteDatos().Where(proveedor => proveedor.pro_codigo_cod.Contains(criterioBusqueda) || proveedor.pro_nombre_nbr.Contains(criterioBusqueda))
                .Select(proveedor => new BusquedaProveedor { Id = proveedor.pro_id_idt, Codigo = proveedor.pro_codigo_cod, Nombre = proveedor.pro_nombre_nbr }).ToList();
            return Seleccionados;
        }
        #endregion

        #region BOTONES

        private void btnElegirProveedor_Click(object sender, EventArgs e)
        {
            BuscarProveedor();
        }

        private void comreciboabonoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Annul is enabled only for a receipt that is not annulled (flag 0) and only if the
            // user holds the annul permission; with no current row it is disabled.
            com_recibo_abono _abono = comreciboabonoBindingSource.Current as com_recibo_abono;
            if (_abono != null)
                this.btnAnular.Enabled = (_abono.rab_anulado_boo == 0 && _permisoAnular);
            else
                this.btnAnular.Enabled = false;
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            // This button resets all filters to their defaults and reloads, rather than only
            // re-querying.
            LimpiarFiltros();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            // Acts on the binding source's current row; with no row, nothing happens.
            com_recibo_abono recibo = comreciboabonoBindingSource.Current as com_recibo_abono;

            if (recibo != null)
                AnularRecibo(recibo);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            com_recibo_abono recibo = comreciboabonoBindingSource.Current as com_recibo_abono;

            if (recibo != null)
                ImprimirRecibo(recibo);
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer-created components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.GridLookUpEdit cmbVista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.GridControl grdRecibos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecibos;
        private DevExpress.XtraEditors.SimpleButton btnElegirProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAbonos;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoNumerFactura;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoFechaCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoMonto;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoInteresCorriente;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoInteresMora;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboNombreProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboIntereses;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmReciboDescuento;
        private System.Windows.Forms.BindingSource comreciboabonoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base form release
        /// the rest.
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
        /// Wires the grid so that viewRecibos is the master view and viewAbonos is the detail level
        /// under relation "abono". The annulled check editor maps byte 1 and 0 to its two images,
        /// and the interest column is an unbound sum of current and late interest. Both date
        /// editors raise Changing for range limits and Changed for reloads.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.comreciboabonoBindingSource = new System.Windows.Forms.BindingSource();
            this.viewRecibos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmReciboAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmReciboFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboNombreProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboIntereses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReciboTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.viewAbonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comreciboabonoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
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
            this.clmAbonoNumerFactura.FieldName = "com_comprobante_visual_nbr";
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
            this.clmAbonoFechaCreacion.FieldName = "com_fecha_hora_tmp";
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
            this.clmAbonoFechaVencimiento.FieldName = "com_factura_vencimiento_credito_tmp";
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
            this.clmAbonoMonto.FieldName = "acp_subtotal_imp";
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
            this.clmAbonoInteresCorriente.FieldName = "acp_interes_corriente_imp";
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
            this.clmAbonoInteresMora.FieldName = "acp_interes_mora_imp";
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
            this.clmAbonoTotal.FieldName = "acp_total_imp";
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
            this.grdRecibos.DataSource = this.comreciboabonoBindingSource;
            gridLevelNode1.LevelTemplate = this.viewAbonos;
            gridLevelNode1.RelationName = "abono";
            this.grdRecibos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRecibos.Location = new System.Drawing.Point(30, 84);
            this.grdRecibos.MainView = this.viewRecibos;
            this.grdRecibos.Name = "grdRecibos";
            this.grdRecibos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTxtImporte});
            this.grdRecibos.Size = new System.Drawing.Size(710, 321);
            this.grdRecibos.TabIndex = 99;
            this.grdRecibos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRecibos,
            this.viewAbonos});
            // 
            // comreciboabonoBindingSource
            // 
            this.comreciboabonoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_recibo_abono);
            this.comreciboabonoBindingSource.CurrentChanged += new System.EventHandler(this.comreciboabonoBindingSource_CurrentChanged);
            // 
            // viewRecibos
            // 
            this.viewRecibos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmReciboAnulado,
            this.clmReciboFecha,
            this.clmReciboComprobante,
            this.clmReciboNombreProveedor,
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
            this.clmReciboAnulado.Caption = "gridColumn1";
            this.clmReciboAnulado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.clmReciboAnulado.FieldName = "rab_anulado_boo";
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
            this.repositoryItemCheckEdit1.PictureChecked = global::PuntoVentas.Proveedores.Properties.Resources.PedidoAnul;
            this.repositoryItemCheckEdit1.PictureUnchecked = global::PuntoVentas.Proveedores.Properties.Resources.PedidoPros;
            this.repositoryItemCheckEdit1.ValueChecked = ((byte)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((byte)(0));
            // 
            // clmReciboFecha
            // 
            this.clmReciboFecha.Caption = "gridColumn2";
            this.clmReciboFecha.FieldName = "rab_fecha_hora_tmp";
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
            this.clmReciboComprobante.FieldName = "rab_comprobante_cpb";
            this.clmReciboComprobante.Name = "clmReciboComprobante";
            this.clmReciboComprobante.OptionsColumn.AllowEdit = false;
            this.clmReciboComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboComprobante.OptionsColumn.AllowMove = false;
            this.clmReciboComprobante.OptionsFilter.AllowFilter = false;
            this.clmReciboComprobante.Visible = true;
            this.clmReciboComprobante.VisibleIndex = 2;
            this.clmReciboComprobante.Width = 120;
            // 
            // clmReciboNombreProveedor
            // 
            this.clmReciboNombreProveedor.Caption = "gridColumn4";
            this.clmReciboNombreProveedor.FieldName = "com_proveedor.pro_nombre_nbr";
            this.clmReciboNombreProveedor.Name = "clmReciboNombreProveedor";
            this.clmReciboNombreProveedor.OptionsColumn.AllowEdit = false;
            this.clmReciboNombreProveedor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboNombreProveedor.OptionsColumn.AllowMove = false;
            this.clmReciboNombreProveedor.OptionsFilter.AllowFilter = false;
            this.clmReciboNombreProveedor.Visible = true;
            this.clmReciboNombreProveedor.VisibleIndex = 3;
            this.clmReciboNombreProveedor.Width = 137;
            // 
            // clmReciboSubtotal
            // 
            this.clmReciboSubtotal.Caption = "gridColumn5";
            this.clmReciboSubtotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmReciboSubtotal.FieldName = "rab_subtotal_imp";
            this.clmReciboSubtotal.Name = "clmReciboSubtotal";
            this.clmReciboSubtotal.OptionsColumn.AllowEdit = false;
            this.clmReciboSubtotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboSubtotal.OptionsColumn.AllowMove = false;
            this.clmReciboSubtotal.OptionsFilter.AllowFilter = false;
            this.clmReciboSubtotal.Visible = true;
            this.clmReciboSubtotal.VisibleIndex = 4;
            // 
            // clmReciboIntereses
            // 
            this.clmReciboIntereses.Caption = "gridColumn6";
            this.clmReciboIntereses.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmReciboIntereses.FieldName = "clmReciboIntereses";
            this.clmReciboIntereses.Name = "clmReciboIntereses";
            this.clmReciboIntereses.OptionsColumn.AllowEdit = false;
            this.clmReciboIntereses.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboIntereses.OptionsColumn.AllowMove = false;
            this.clmReciboIntereses.OptionsFilter.AllowFilter = false;
            this.clmReciboIntereses.UnboundExpression = "[rab_interes_corriente_imp] + [rab_interes_mora_imp]";
            this.clmReciboIntereses.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmReciboIntereses.Visible = true;
            this.clmReciboIntereses.VisibleIndex = 5;
            // 
            // clmReciboDescuento
            // 
            this.clmReciboDescuento.Caption = "gridColumn1";
            this.clmReciboDescuento.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmReciboDescuento.FieldName = "rab_monto_descuento_imp";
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
            this.clmReciboTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmReciboTotal.FieldName = "rab_total_imp";
            this.clmReciboTotal.Name = "clmReciboTotal";
            this.clmReciboTotal.OptionsColumn.AllowEdit = false;
            this.clmReciboTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReciboTotal.OptionsColumn.AllowMove = false;
            this.clmReciboTotal.OptionsFilter.AllowFilter = false;
            this.clmReciboTotal.Visible = true;
            this.clmReciboTotal.VisibleIndex = 7;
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
            this.panelControl1.TabIndex = 5;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Image = global::PuntoVentas.Proveedores.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnRefrescar.Image = global::PuntoVentas.Proveedores.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnImprimir.Image = global::PuntoVentas.Proveedores.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(661, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 7;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pnlPrincipal
            // 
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
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 410);
            this.pnlPrincipal.TabIndex = 44;
            // 
            // btnElegirProveedor
            // 
            this.btnElegirProveedor.Image = global::PuntoVentas.Proveedores.Properties.Resources._13_Busqueda;
            this.btnElegirProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnElegirProveedor.Location = new System.Drawing.Point(564, 27);
            this.btnElegirProveedor.Name = "btnElegirProveedor";
            this.btnElegirProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirProveedor.TabIndex = 3;
            this.btnElegirProveedor.Text = "btnVerDepartamentos";
            this.btnElegirProveedor.Click += new System.EventHandler(this.btnElegirProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(358, 27);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(200, 20);
            this.edtProveedor.TabIndex = 103;
            // 
            // cmbVista
            // 
            this.cmbVista.Location = new System.Drawing.Point(590, 27);
            this.cmbVista.Name = "cmbVista";
            this.cmbVista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVista.Properties.DisplayMember = "Texto";
            this.cmbVista.Properties.NullText = "";
            this.cmbVista.Properties.ValueMember = "Tipo";
            this.cmbVista.Properties.View = this.gridLookUpEdit1View;
            this.cmbVista.Size = new System.Drawing.Size(150, 20);
            this.cmbVista.TabIndex = 4;
            this.cmbVista.EditValueChanged += new System.EventHandler(this.cmbVista_EditValueChanged);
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
            this.dtpDesde.Location = new System.Drawing.Point(77, 27);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 1;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(30, 30);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(41, 13);
            this.lblDesde.TabIndex = 0;
            this.lblDesde.Text = "Control1";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(242, 27);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 2;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(195, 30);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(41, 13);
            this.lblHasta.TabIndex = 0;
            this.lblHasta.Text = "Control1";
            // 
            // frmRecibosProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmRecibosProveedor";
            this.Text = "frmRecibosProveedor";
            this.Shown += new System.EventHandler(this.frmRecibosProveedor_Shown);
            this.Resize += new System.EventHandler(this.frmRecibosProveedor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewAbonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comreciboabonoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
