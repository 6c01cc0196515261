/*
 * Lists purchases in a master-detail grid, filtered by a date range, supplier name, receipt text
 * and warehouse, and drives voiding, returns, reprinting and new purchases from it. Every filter
 * change goes through cmbBodega_EditValueChanged and FiltrarDatos into cargarListaCompras, which
 * replaces the binding source's list. Voiding runs as a chain: stock check, credit-note check,
 * receipts check, cash-register reversal, and only then the update in ActualizaDatosCompraAnula,
 * which returns stock and recalculates prices. Most steps load entities through their own
 * ControladorGenerico and save through that same controller. Afterwards the shared purchases
 * context is refreshed from the store so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Compras.Properties;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Proveedores.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;


namespace PuntoVentas.Compras.UI
{
    /// <summary>
    /// Formulario principal del módulo de compras.
    /// Desde este formulario es que se puede ingresar y realizar compras, anularlas y reimprimirlas
    /// </summary>
    public partial class FrmComprasPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Set once from the logged-in user's permissions; habilitaMenu combines it with the
        /// selected purchase's voided flag to enable the void button.
        /// </summary>
        private bool _permiteAnular;
        /// <summary>
        /// User permission to return a purchase; habilitaMenu copies it to the return button
        /// whenever a purchase is current.
        /// </summary>
        private bool _permisoDevolucion;
        /// <summary>
        /// Context behind the grid list, the reprint document and the last-purchase queries; every
        /// dialog that edits purchases is followed by a StoreWins refresh of this context so the
        /// list reflects the saved data.
        /// </summary>
        private readonly ControladorGenerico<com_compra> contrladorCompras = new ControladorGenerico<com_compra>(true,true);
        /// <summary>
        /// Used both to load child rows when a grid row is expanded and to total purchased
        /// quantities in RevisaCompraDevuelta.
        /// </summary>
        private readonly ControladorGenerico<com_compra_detalle> controladroDetalle = new ControladorGenerico<com_compra_detalle>(true, true);
        /// <summary>
        /// Collects sale-price edits made while voiding; RetornaStock saves them after the article
        /// changes.
        /// </summary>
        private readonly ControladorGenerico<inv_precio_venta> controladorPrecios = new ControladorGenerico<inv_precio_venta>(true,true);

        /// <summary>
        /// The steps run in a fixed order: permission fields must be set before habilitaMenu reads
        /// them.
        /// </summary>
        public FrmComprasPrincipal(Modulo modulo) : base(modulo)
        {
            InitializeComponent();
            AsignaMascaras();
            AsignarTextosAControles();
            cargarControles();
            // The date handlers are detached so setting the start date does not trigger a query
            // yet; they are reattached before the end date is set, so setting the end date runs
            // the first load with both dates in place.
            desasignarEventos();
            dtpFechaDesde.DateTime = DateTime.Now;
            asignaEventos();
            dtpFechaHasta.DateTime = DateTime.Now;
            // Fills the warehouse lookup after the first load; the initial list therefore uses no
            // warehouse filter.
            cargarDataSources();
            AsignaPermisosUsuario();
            habilitaMenu();
        }

        #region validaciones

        /// <summary>
        /// repositoryItemImporte is shared by the three amount columns, so one mask call formats
        /// all of them; the quantity mask applies to the detail grid.
        /// </summary>
        private void AsignaMascaras()
        {
            MascarasUtil.AplicaMascaraImporte(repositoryItemImporte,false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
        }

        #endregion
        #region Carga Controles

        /// <summary>
        /// The lookup shows only warehouses with bod_estado_boo equal to 1, sorted by description.
        /// An extra row with Guid.Empty is appended and labelled with the null-text string, so
        /// choosing it means "all warehouses": FiltrarDatos then passes Guid.Empty, and
        /// cargarListaCompras drops the warehouse condition.
        /// </summary>
        private void cargarDataSources()
        {
            var ctr = new ControladorGenerico<inv_bodega>(true, true);
            invbodegaBindingSource.DataSource =
                ctr.GetFuenteDatos().Where(b => b.bod_estado_boo == 1).OrderBy(b => b.bod_descripcion_dsc).ToList();
            invbodegaBindingSource.Add(new inv_bodega
                {
                    bod_id_idt = Guid.Empty,
                    bod_descripcion_dsc = StringFormsUtil._comTextCmbNullBodega
                });
        }

        /// <summary>
        /// The add button is set directly; void and return depend on the selected row as well, so
        /// only the flags are stored here and applied later.
        /// </summary>
        private void AsignaPermisosUsuario()
        {
            btnAgregarCompra.Enabled = GestorUsuarios.UsuarioLogeado.AgregarCompra();
            _permiteAnular = GestorUsuarios.UsuarioLogeado.AnularCompra();
            _permisoDevolucion = GestorUsuarios.UsuarioLogeado.DevolverCompra();
        }

        /// <summary>
        /// Null dates become DateTime.MinValue, and an empty supplier or receipt text or a
        /// Guid.Empty warehouse turns that condition into true. Each filter therefore applies only
        /// when it has a value. Supplier and receipt matching is a case-insensitive substring test,
        /// done by upper-casing both sides. The result, ordered by purchase date ascending,
        /// replaces the binding source's list and raises CurrentChanged.
        /// </summary>
        private void cargarListaCompras(DateTime? fechaDesde = null, DateTime? fechaHasta = null,
            string nombreProveedor = "", string comprobante = "", Guid idBodega = new Guid())
        {
            DateTime fDesde = Convert.ToDateTime((fechaDesde == null) ? DateTime.MinValue : fechaDesde);
            DateTime fHasta = Convert.ToDateTime((fechaHasta == null) ? DateTime.MinValue : fechaHasta);
            fDesde = fDesde.HoraMinima();
            // The upper bound is one day after HoraMinima of the chosen date and is compared with
            // <=, so purchases made at any time on the chosen day fall inside the range.
            fHasta = fHasta.HoraMinima().AddDays(1);
            // Supplier, warehouse and detail lines are loaded eagerly because the grid shows the
            // supplier name and the drawing and void code read the lines.
            var compras =
                contrladorCompras.GetFuenteDatos()
                    .Include(c => c.com_proveedor)
                    .Include(c => c.inv_bodega)
                    .Include(c => c.com_compra_detalle)
                    .Where(
                        c =>
                            (((fDesde != DateTime.MinValue) ? c.com_fecha_hora_tmp >= fDesde : true) &&
                             ((fHasta != DateTime.MinValue) ? c.com_fecha_hora_tmp <= fHasta : true) &&
                             ((nombreProveedor.Trim().Length > 0)
                                 ? c.com_proveedor.pro_nombre_nbr.ToUpper().Contains(nombreProveedor.ToUpper())
                                 : true) &&
                             ((comprobante.Trim().Length > 0)
                                 ? c.com_comprobante_visual_nbr.ToUpper().Contains(comprobante.ToUpper())
                                 : true) && ((idBodega != Guid.Empty) ? c.bod_id_idt == idBodega : true)))
                    .OrderBy(c => c.com_fecha_hora_tmp)
                    .ToList();
            comcompraBindingSource.DataSource = compras;
        }

        /// <summary>
        /// Applies the shared ValidacionUtil helpers to the three grid views and to the warehouse
        /// lookup.
        /// </summary>
        private void cargarControles()
        {
            ValidacionUtil.PintarLineas(viewCompras);
            ValidacionUtil.PintarLineas(viewDetalleCompra);
            ValidacionUtil.PintarLineas(viewBodegas);
            ValidacionUtil.MejorTamanoColumna(cmbBodega);
        }

        /// <summary>
        /// Replaces the designer's placeholder captions, tooltips and prompts with texts from
        /// StringFormsUtil. Label styling is applied first to the whole Controls collection.
        /// </summary>
        private void AsignarTextosAControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            btnAgregarCompra.Text = StringFormsUtil._genTextoBotonNueva;
            btnAnularCompra.Text = StringFormsUtil._genTextoBotonAnular;
            btnDevolucion.Text = StringFormsUtil._genTextoBotonDevolver;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;

            btnAgregarCompra.ToolTip = StringFormsUtil._comToolTipBtnAgregar;
            btnAnularCompra.ToolTip = StringFormsUtil._comToolTipBtnAnular;
            btnDevolucion.ToolTip = StringFormsUtil._comToolTipBtnDevolucion;
            btnImprimir.ToolTip = StringFormsUtil._comToolTipBtnImprimir;
            btnRefrescar.ToolTip = StringFormsUtil._comToolTipBtnRefrescar;

            dtpFechaDesde.ToolTip = StringFormsUtil._comToolTipSrhBucaDesdeFecha;
            dtpFechaHasta.ToolTip = StringFormsUtil._comToolTipSrhBucaHastaFecha;
            srhBuscaProveedor.ToolTip = StringFormsUtil._comToolTipSrhBuscaProveedor;
            srhBuscaComprobante.ToolTip = StringFormsUtil._comToolTipBuscaComprobante;
            cmbBodega.ToolTip = StringFormsUtil._comToolTipBuscaBodegas;

            clmFechaCompra.ToolTip = StringFormsUtil._comToolTipClmFechaCompra;
            clmComprobanteCompra.ToolTip = StringFormsUtil._comToolTipClmComprobante;
            clmProveedorCompra.ToolTip = StringFormsUtil._comToolTipClmProveedor;
            clmImporteCompra.ToolTip = StringFormsUtil._comToolTipClmImporte;
            clmImporteNota.ToolTip = StringFormsUtil._comToolTipClmImporteNota;
            clmImporteTotal.ToolTip = StringFormsUtil._comToolTipClmImporteTotal;
            clmDetalleNombreArticulo.ToolTip = StringFormsUtil._comToolTipClmDetalleNombreArticulo;
            clmDetalleCodigoArticulo.ToolTip = StringFormsUtil._comToolTipClmDetalleCodigoArticulo;
            clmDetalleCantidad.ToolTip = StringFormsUtil._comToolTipClmDetalleCantidad;

            lblFechaDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblFechaHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblProveedor.Text = StringFormsUtil._prolblCuentaPagarProv;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            lblBodega.Text = StringFormsUtil._comTextLblBodega;

            clmFechaCompra.Caption = StringFormsUtil._genLblFecha;
            clmComprobanteCompra.Caption = StringFormsUtil._gebLblComprobante;
            clmProveedorCompra.Caption = StringFormsUtil._comTextClmProveedor;
            clmImporteCompra.Caption = StringFormsUtil._comTextClmImporte;
            clmImporteNota.Caption = StringFormsUtil._comTextClmImporteNota;
            clmImporteTotal.Caption = StringFormsUtil._comTextClmImporteTotal;
            clmDetalleNombreArticulo.Caption = StringFormsUtil._comTextClmDetalleNombreArticulo;
            clmDetalleCodigoArticulo.Caption = StringFormsUtil._comTextClmDetalleCodigoArticulo;
            clmDetalleCantidad.Caption = StringFormsUtil._genTextCantidad;
            clmBodega.Caption = StringFormsUtil._comTextLblBodega;
            colEstado.Caption = StringFormsUtil._comTextClmEstado;
            colEstado.ToolTip = StringFormsUtil._comTooltipColEstado;

            srhBuscaComprobante.Properties.NullValuePrompt = StringFormsUtil._comTextSrhBuscaComprobante;
            srhBuscaProveedor.Properties.NullValuePrompt = StringFormsUtil._comTextSrhBuscaProveedor;
            cmbBodega.Properties.NullText = StringFormsUtil._comTextCmbNullBodega;
        }

        /// <summary>
        /// Resets every filter with the change handlers detached, so only one reload happens at the
        /// end.
        /// </summary>
        private void refrescarControles()
        {
            desasignarEventos();
            dtpFechaDesde.DateTime = DateTime.Now;
            dtpFechaHasta.DateTime = DateTime.Now;
            srhBuscaComprobante.ClearFilter();
            srhBuscaProveedor.ClearFilter();
            // An int 0 does not parse as a Guid, so FiltrarDatos falls back to Guid.Empty and the
            // warehouse filter is off.
            cmbBodega.EditValue = 0;
            asignaEventos();
            // Called directly because the handlers were detached during the reset; this runs the
            // single reload with the cleared filters.
            cmbBodega_EditValueChanged(null, null);
        }

        /// <summary>
        /// The same handler serves both date pickers and the lookup. Pair every call with
        /// desasignarEventos; attaching twice would run each reload twice.
        /// </summary>
        private void asignaEventos()
        {
            dtpFechaDesde.EditValueChanged += cmbBodega_EditValueChanged;
            dtpFechaHasta.EditValueChanged += cmbBodega_EditValueChanged;
            cmbBodega.EditValueChanged += cmbBodega_EditValueChanged;
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect, so this is harmless to call at
        /// any time.
        /// </summary>
        private void desasignarEventos()
        {
            dtpFechaDesde.EditValueChanged -= cmbBodega_EditValueChanged;
            dtpFechaHasta.EditValueChanged -= cmbBodega_EditValueChanged;
            cmbBodega.EditValueChanged -= cmbBodega_EditValueChanged;
        }

        #endregion

        #region Eliminar o Anular

        /// <summary>
        /// Reloads the purchase with its lines in a new controller so all void edits are tracked in
        /// one context. The checks run in order: enough stock to take back, no partly used credit
        /// notes, then receipts and the cash register in revisaRecibos. A failed check shows a
        /// warning and stops. A purchase already flagged as voided returns silently.
        /// </summary>
        private void anularCompra(com_compra compra)
        {
            var _ctrlCompraRevisa = new ControladorGenerico<com_compra>(true, true);
            var _compra =
                _ctrlCompraRevisa.GetFuenteDatos().Include("com_compra_detalle").Where(x => x.com_id_idt == compra.com_id_idt).FirstOrDefault();
           

            if (_compra.com_anulada_boo == 1)
            {
                return;
            }

            // RevisaNotaCredito already changes credit notes and payments in _ctrlCompraRevisa.
            // Nothing in this method saves them; they are written only when
            // ActualizaDatosCompraAnula calls AceptarCambios on that controller.
            if (RevisaActualizaExistencia(_compra))
            {
                if (RevisaNotaCredito(_compra, _ctrlCompraRevisa))
                {
                    revisaRecibos(_compra, _ctrlCompraRevisa);
                }
                else
                {
                    var frmDialogo = new FrmDialogo();
                    frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjNCAsociadas,
                        FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                }
            }
            else
            {
                var frmDialogo = new FrmDialogo();
                frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjStockInsuficienteAnula,
                    FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }

        /// <summary>
        /// Returns false if any credit note tied to the purchase has a balance different from its
        /// amount, meaning part of it was used. Otherwise it reverses every payment of this
        /// purchase's receipt made with payment type code "5". It adds the paid amount back to the
        /// note's balance and marks the matching note payment as voided with the current time.
        /// Example: a note with balance 20 that paid 30 on this purchase goes back to 50.
        /// </summary>
        private bool RevisaNotaCredito(com_compra credito,ControladorGenerico<com_compra> _ctrlRevisaCompra)
        {
            int contador = 0;
            List<com_nota_credito_proveedor> notas =
                _ctrlRevisaCompra.ConexionDB.com_nota_credito_proveedor.Where(p => p.com_id_idt == credito.com_id_idt).ToList();
            if (notas.Count > 0)
            {
                foreach (com_nota_credito_proveedor nota_cred in notas)
                {
                    if (nota_cred.ncp_monto_imp != nota_cred.ncp_saldo_imp)
                    {
                        contador++;
                    }
                }
            }
            // The reversal runs only when no note is partly used, so a failed check leaves every
            // note untouched.
            if (contador == 0)
            {
                foreach (com_forma_pago_compra nota in _ctrlRevisaCompra.ConexionDB.com_forma_pago_compra.Include(x => x.fac_tipo_pago).Where(x => x.fpc_comprobante_cpb.Equals(credito.com_comprobante_cpb) && x.fac_tipo_pago.tpg_codigo_cod == "5").ToList())
                {
                    var _nota =
                    _ctrlRevisaCompra.ConexionDB.com_nota_credito_proveedor.Where(
                        x =>
                            x.ncp_id_idt == nota.ncp_id_idt).FirstOrDefault();

                    _nota.ncp_saldo_imp = nota.fpc_importe_imp + _nota.ncp_saldo_imp;

                    var _pago = _ctrlRevisaCompra.ConexionDB.com_pago_nota_credito_proveedor.Where(x => x.ncp_id_idt == nota.ncp_id_idt && x.pnc_comprobante_cmp
                 .Equals(credito.com_comprobante_cpb)).FirstOrDefault();
                    _pago.pnc_anulado_boo = 1;
                    _pago.pnc_fecha_anulacion_fch = DateTime.Now;
                }
            }
           


            if (contador > 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// When the configuration updates stock, every line needs at least its purchased quantity
        /// in stock at the purchase's warehouse. Example: 10 bought and 6 on hand makes the check
        /// fail. A missing stock row reads as 0. With stock updates off the check always passes.
        /// </summary>
        private bool RevisaActualizaExistencia(com_compra compra)
        {
            int contador = 0;
            var _ctrl = new ControladorGenerico<inv_stock_articulo_bodega>(true, true);
            if (Configuracion.Core.Configuracion.Instancia().Facturacion.ActualizaExistencias)
            {
                foreach (com_compra_detalle detalle in compra.com_compra_detalle)
                {
                 var   cantidadEnStock =
                  _ctrl
                      .GetFuenteDatos()
                      .Where(
                          x =>
                              x.art_id_idt == detalle.art_id_idr &&
                              x.bod_id_idt == compra.bod_id_idt).Select(x=>x.sab_cantidad_stock_ctd).FirstOrDefault();

                    if(cantidadEnStock < detalle.cpd_cantidad_ctd)
                    {
                        contador++;
                    }
                }

            }
            if (contador > 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// For a credit purchase with an account payable, any non-voided payment receipt blocks the
        /// void with a warning. Otherwise the cash-register step must succeed before the void is
        /// applied. Purchases without an account get a freshly constructed, unsaved account object,
        /// so ActualizaDatosCompraAnula always has one to test.
        /// </summary>
        private void revisaRecibos(com_compra credito, ControladorGenerico<com_compra> _ctrlCompraRevisa)
        {
            com_cuenta_pagar_proveedor obtenerCuentaPagarProveedor = new com_cuenta_pagar_proveedor();
            if (credito.com_factura_credito_boo == 1)
            {
                com_cuenta_pagar_proveedor cuenta =
                    _ctrlCompraRevisa.ConexionDB.com_cuenta_pagar_proveedor.Where(x => x.com_id_idt == credito.com_id_idt).FirstOrDefault();
                if (cuenta != null)
                {
                    List<com_abono_cuenta_pagar_proveedor> abonos = _ctrlCompraRevisa.ConexionDB.com_abono_cuenta_pagar_proveedor
                        .Include(c=>c.com_recibo_abono).Where(x => x.cpp_id_idt == cuenta.cpp_id_idt && x.com_recibo_abono.rab_anulado_boo == 0).ToList();
                    if (abonos.Count > 0)
                    {
                        var frmDialogo = new FrmDialogo();
                        frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjRecAsociados,
                            FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                        return;
                    }
                    // Without active receipts, the real account is passed so it can be voided
                    // together with the purchase.
                    if (RevisaCajaDiaria(credito))
                    {
                        ActualizaDatosCompraAnula(credito, _ctrlCompraRevisa,cuenta);
                    }
                }
                else
                {
                    if (RevisaCajaDiaria(credito))
                    {
                        ActualizaDatosCompraAnula(credito, _ctrlCompraRevisa, obtenerCuentaPagarProveedor);
                    }
                }
            }
            else
            {
                if (RevisaCajaDiaria(credito))
                {
                    ActualizaDatosCompraAnula(credito, _ctrlCompraRevisa, obtenerCuentaPagarProveedor);
                }
            }
        }

        /// <summary>
        /// Flags the purchase as voided, returns its stock and saves through the same controller
        /// that loaded it. The stored procedure is called after that save. The shared context is
        /// then refreshed with StoreWins so the grid shows the voided state.
        /// </summary>
        private void ActualizaDatosCompraAnula(com_compra compra, ControladorGenerico<com_compra> _ctrlCompraRevisa, com_cuenta_pagar_proveedor cuenta)
        {
            compra.com_anulada_boo = 1;
            // The account is voided only when nothing has been paid: amount 100 and balance 100
            // voids it; balance 40 leaves it open.
            if(cuenta.cpp_saldo_imp > 0 && cuenta.cpp_monto_imp > 0 && cuenta.cpp_saldo_imp == cuenta.cpp_monto_imp)
            {
                cuenta.cpp_anulada_boo = 1;
            }
            // RetornaStock saves its own controllers, so stock movements and prices are written
            // before the purchase flag.
            RetornaStock(compra);
            string _mensajeAdvertencia = "";
            _ctrlCompraRevisa.AceptarCambios(out _mensajeAdvertencia);
            _ctrlCompraRevisa.ConexionDB.sp_actualiza_comprobante_compra_anulada(compra.com_id_idt);
            var frmDialogo = new FrmDialogo();
            frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjAnuladoCorrecto,
                FrmDialogo.ImagenDialogo.BENEFICIO, FrmDialogo.BotonDialogo.ACEPTAR);
            RefrescaObjeto.RefreshAllEntites(contrladorCompras.ConexionDB, System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
            viewCompras.RefreshData();
        }
        #endregion
        #region Utilidades de código

        /// <summary>
        /// Takes this purchase out of the article's weighted average cost. Example: average 12 over
        /// stock 10, removing 4 units bought at 15, gives (120 - 60) / (10 - 4) = 10. The result is
        /// rounded to the configured number of amount decimals. If the remaining value or quantity
        /// is zero, the average becomes 0 and the method returns before updating sale prices.
        /// </summary>
        private void ActualizaPrecioCompra(ControladorGenerico<inv_articulo> ctrl, Guid idCompra, Guid idArticulo,
            decimal CantidadCompra,
            decimal CantidadActual, decimal PrecioCompra, bool EsultimaCompra)
        {
            inv_articulo articulo = ctrl.GetFuenteDatos().Where(x => x.art_id_idt == idArticulo).FirstOrDefault();
            if (articulo == null)
            {
                return;
            }

            // For the latest purchase, the last purchase price reverts to the unit price on the
            // most recent other non-voided purchase of the article; if there is none, it stays as
            // it is.
            if (EsultimaCompra)
            {
                decimal? _precioUltimaCompra = UltimoPrecioCompra(idCompra, idArticulo);
                if (_precioUltimaCompra != null)
                {
                    articulo.art_precio_compra_imp = (decimal)_precioUltimaCompra;
                }

            }

            decimal? precioPromedio;
            decimal CantidadRestando;
            precioPromedio = (articulo.art_precio_compra_promedio_imp*CantidadActual) - (PrecioCompra*CantidadCompra); 
            CantidadRestando = CantidadActual - CantidadCompra;
            if (precioPromedio == 0m || CantidadRestando == 0)
            {
                articulo.art_precio_compra_promedio_imp = 0m;
                return;
            }
            else
            {
                decimal? precioPromedioActualizado = precioPromedio/CantidadRestando;
                articulo.art_precio_compra_promedio_imp =
                    Math.Round((decimal) precioPromedioActualizado,
                        (int)Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto);
            }
            // Reached only when a new average was computed, so sale prices follow both the average
            // and the last purchase price.
            actualizaListaPreciosVentaArticulos(articulo);
        }

        /// <summary>
        /// Recomputes only the sale prices whose calculation type is last purchase or average. The
        /// base is the article's last purchase price or average cost, and the final price is
        /// CalcularPrecio, rounded with the row's rounding setting. Rows of other types are left
        /// unchanged. The edits stay in controladorPrecios until RetornaStock saves it.
        /// </summary>
        private void actualizaListaPreciosVentaArticulos(inv_articulo articulo)
        {
            var idtipoCalculoPromedio = PuntoVentas.EntidadesAccesoDatos.TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(PuntoVentas.EntidadesAccesoDatos.TiposCalculoPrecio.PROMEDIO, controladorPrecios.ConexionDB);
            var idtipoCalculoUltimaCompra = PuntoVentas.EntidadesAccesoDatos.TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(PuntoVentas.EntidadesAccesoDatos.TiposCalculoPrecio.ULTIMA_COMPRA, controladorPrecios.ConexionDB);
            decimal porcentajeImpuesto;


            List<inv_precio_venta> precio =
                controladorPrecios.GetFuenteDatos().Where(p => p.art_id_idt == articulo.art_id_idt).ToList();


            foreach (inv_precio_venta precio_venta in precio)
            {
                if (precio_venta != null)
                {
                    // Sum of all tax percentages on the article; DefaultIfEmpty makes it 0 for an
                    // untaxed article instead of failing on an empty set.
                    porcentajeImpuesto =
                           controladorPrecios.ConexionDB.inv_impuesto_articulo.Where(x => x.art_id_idt == articulo.art_id_idt).Select(x => x.ima_porcentaje_por).DefaultIfEmpty(0).Sum();

                    if (precio_venta.tcp_id_idt == idtipoCalculoUltimaCompra)
                    {
                        precio_venta.prv_precio_base_imp = Convert.ToDecimal(articulo.art_precio_compra_imp);
                        precio_venta.prv_precio_final_imp =
                        PuntoVentas.EntidadesAccesoDatos.TipoCalculoPrecio.RedondearPrecio((int)precio_venta.prv_redondeo_cte,
                        PuntoVentas.EntidadesAccesoDatos.TipoCalculoPrecio.CalcularPrecio(articulo.art_gravado_boo == 1, precio_venta.prv_precio_base_imp,
                        precio_venta.prv_porcentaje_ganancia_a_prc, precio_venta.prv_porcentaje_ganancia_b_prc, precio_venta.prv_suma_fija_imp, porcentajeImpuesto, true));
                    }
                    else if (precio_venta.tcp_id_idt == idtipoCalculoPromedio)
                    {
                        precio_venta.prv_precio_base_imp = Convert.ToDecimal(articulo.art_precio_compra_promedio_imp);
                        precio_venta.prv_precio_final_imp =
                            PuntoVentas.EntidadesAccesoDatos.TipoCalculoPrecio.RedondearPrecio((int)precio_venta.prv_redondeo_cte,
                            PuntoVentas.EntidadesAccesoDatos.TipoCalculoPrecio.CalcularPrecio(articulo.art_gravado_boo == 1, precio_venta.prv_precio_base_imp,
                            precio_venta.prv_porcentaje_ganancia_a_prc, precio_venta.prv_porcentaje_ganancia_b_prc, precio_venta.prv_suma_fija_imp, porcentajeImpuesto, true));
                    }

                }

                
            }
        }

        /// <summary>
        /// Returns true only when the given purchase is the most recently entered non-voided one
        /// and at least one other non-voided purchase exists; a purchase that is the only one
        /// returns false.
        /// </summary>
        private bool EsUltimaCompra(Guid IdCompra)
        {
            com_compra compraEncontrada =
                contrladorCompras.GetFuenteDatos()
                    .Where(x => x.com_anulada_boo == 0)
                    .OrderByDescending(x => x.com_fecha_hora_ingreso_tmp)
                    .FirstOrDefault();

            if (IdCompra != compraEncontrada.com_id_idt)
            {
                return false;
            }

            var encontrada =
                contrladorCompras.GetFuenteDatos()
                    .Include(x => x.com_compra_detalle)
                    .Where(x => x.com_id_idt != IdCompra && x.com_anulada_boo == 0)
                    .OrderByDescending(x => x.com_fecha_hora_ingreso_tmp)
                    .FirstOrDefault();
            if (encontrada == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the most recently entered non-voided purchase, other than the given one, that
        /// contains the article, and returns the unit price of its first line for that article;
        /// returns null when there is none.
        /// </summary>
        private decimal? UltimoPrecioCompra(Guid IdCompra, Guid IdArticulo)
        {
            com_compra compraEncontrada =
                contrladorCompras.GetFuenteDatos()
                    .Include(x=>x.com_compra_detalle)
                    .Where(x => x.com_id_idt != IdCompra && x.com_compra_detalle.Any(d=>d.art_id_idr == IdArticulo) && x.com_anulada_boo == 0)
                    .OrderByDescending(x => x.com_fecha_hora_ingreso_tmp)
                    .FirstOrDefault();

            if (compraEncontrada == null)
                return null;
            return compraEncontrada.com_compra_detalle.Where(x => x.art_id_idr == IdArticulo).FirstOrDefault().cpd_precio_unitario_imp;

        }


        /// <summary>
        /// Writes one inventory movement of the purchase movement type, leaving the purchase's
        /// warehouse with no destination, and one detail per purchase line. Each detail records the
        /// stock left after removing the line. Example: stock 25 and line quantity 10 records 15.
        /// The same pre-removal stock is passed to ActualizaPrecioCompra as the current quantity.
        /// </summary>
        private void RetornaStock(com_compra compra)
        {
            var _controladorMov = new ControladorGenerico<inv_movimiento_articulo>(true, true);
            var _controladorArt = new ControladorGenerico<inv_articulo>(true, true);
            string _mensajeAdvertencia;
            // Computed once before the loop, so every line uses the same answer.
            bool _esUltimaCompra = EsUltimaCompra(compra.com_id_idt);

            inv_tipo_moviento_articulo _tipoMovimiento =
            _controladorMov.ConexionDB.inv_tipo_moviento_articulo.Where(x => x.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.Compra).FirstOrDefault();

            inv_movimiento_articulo _movInv = _controladorMov.CrearEntrada(out _mensajeAdvertencia);
            _movInv.tma_id_idt = _tipoMovimiento.tma_id_idt;
            _movInv.mar_bodega_origen_idt = compra.bod_id_idt;
            _movInv.mar_bodega_destino_idt = null;
            _movInv.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            _movInv.mar_fecha_hora_tmp = DateTime.Now;
            _movInv.mar_anulado_boo = 0;
            _movInv.mar_estado_boo = 1;
            _movInv.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            _movInv.ctm_id_idt = null;

            foreach (com_compra_detalle detalle in compra.com_compra_detalle)
            {
                var _detalle = new inv_movimiento_articulo_detalle();
                _detalle.art_id_idt = detalle.art_id_idr;
                _detalle.mad_cantidad_ctd = detalle.cpd_cantidad_ctd;

                decimal CantidadStockMaximo = _controladorMov.ConexionDB.inv_stock_articulo_bodega.Where(p => p.art_id_idt == _detalle.art_id_idt && p.bod_id_idt == compra.bod_id_idt).Select(p => p.sab_cantidad_stock_ctd).FirstOrDefault();
                decimal CantidadStockActualizado = CantidadStockMaximo - detalle.cpd_cantidad_ctd;
                _detalle.mad_cantidad_final_ctd = CantidadStockActualizado;
                _movInv.inv_movimiento_articulo_detalle.Add(_detalle);

                #region Guardado

                ActualizaPrecioCompra(_controladorArt, compra.com_id_idt, detalle.art_id_idr, detalle.cpd_cantidad_ctd,
                    CantidadStockMaximo, detalle.cpd_precio_unitario_imp, _esUltimaCompra);
                
                #endregion
            }


            // Saves movements first, then articles, then sale prices; each controller saves only
            // its own context.
            _controladorMov.AceptarCambios(out _mensajeAdvertencia);
            _controladorArt.AceptarCambios(out _mensajeAdvertencia);
            controladorPrecios.AceptarCambios(out _mensajeAdvertencia);
        }

        /// <summary>
        /// Looks for the register entry of this receipt with voucher type code "11", first in the
        /// daily register and then in its history. If one is found, FrmFormaPagoAnulacion is shown
        /// modally for that amount on the register controller's connection. The register controller
        /// is saved only on OK; cancelling makes the method return false and stops the void. When
        /// no entry exists in either place there is nothing to reverse and it returns true.
        /// </summary>
        public bool RevisaCajaDiaria(com_compra compra)
        {
            var _ctrlCaja = new ControladorGenerico<caj_caja_diaria>(true,true);
            caj_caja_diaria _cajaDiaria =
                _ctrlCaja.GetFuenteDatos()
                    .Where(
                        x =>
                            x.cad_comprobante_identificador_cpb.Equals(compra.com_comprobante_cpb) &&
                            x.fac_tipo_comprobante.tco_codigo_cod == "11")
                    .FirstOrDefault();
            int contador = 0;

            if (_cajaDiaria == null)
            {
                caj_caja_diaria_historico _cajaDiariaHistory =
                    _ctrlCaja.ConexionDB.caj_caja_diaria_historico.Where(
                        x =>
                            x.cdh_comprobante_identificador_cpb.Equals(compra.com_comprobante_cpb) &&
                            x.fac_tipo_comprobante.tco_codigo_cod == "11")
                        .FirstOrDefault();
                if (_cajaDiariaHistory != null)
                {
                    decimal importe = _cajaDiariaHistory.cdh_importe_imp;
                    Form form = new FrmFormaPagoAnulacion(_ctrlCaja.ConexionDB, importe, compra, false, true);
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        var _mensajeError = "";
                        _ctrlCaja.AceptarCambios(out _mensajeError);
                    }
                    else
                    {
                        contador++;
                    }
                }
            }
            else
            {
                decimal importe = _cajaDiaria.cad_importe_imp;
                Form form = new FrmFormaPagoAnulacion(_ctrlCaja.ConexionDB, importe, compra, false, true);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    var _mensajeError = "";
                    _ctrlCaja.AceptarCambios(out _mensajeError);
                }
                else
                {
                    contador++;
                }
            }

            if (contador == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The void button needs a current, non-voided purchase and the void permission. Return
        /// needs only a current purchase and its permission, and print needs only a current
        /// purchase. AnulaDevuelveEnabled can narrow these further on focus changes.
        /// </summary>
        private void habilitaMenu()
        {
            var compraSeleccionada = comcompraBindingSource.Current as com_compra;
            if (compraSeleccionada != null)
            {
                btnAnularCompra.Enabled = (!Convert.ToBoolean(compraSeleccionada.com_anulada_boo)) && _permiteAnular;
                btnDevolucion.Enabled = _permisoDevolucion;
            }
            else
            {
                btnAnularCompra.Enabled = false;
                btnDevolucion.Enabled = false;
            }
            btnImprimir.Enabled = compraSeleccionada != null;
        }
        #endregion

        #region eliminarXX

        /// <summary>
        /// Deletes the purchase row by table name, key value and key column through EliminaObjeto;
        /// on success the row leaves the binding source, otherwise a warning is shown.
        /// </summary>
        private void eliminarCompra(com_compra compra)
        {
            if (EliminaObjeto.EliminarObjeto("com_compra", compra.com_id_idt.ToString(), "com_id_idt"))
                comcompraBindingSource.Remove(compra);
            else
            {
                var frmDialogo = new FrmDialogo();
                frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjEliminacionFallida,
                    FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }
        #endregion       


        #region Filtros de compra

        /// <summary>
        /// An empty or non-Guid lookup value leaves idBodega as Guid.Empty, so no warehouse filter
        /// is applied. The date and text filters are read from the controls at call time.
        /// </summary>
        private void FiltrarDatos()
        {
            Guid idBodega = Guid.Empty;
            Guid.TryParse((cmbBodega.EditValue == null) ? "" : cmbBodega.EditValue.ToString(), out idBodega);
            cargarListaCompras(dtpFechaDesde.DateTime, dtpFechaHasta.DateTime, srhBuscaProveedor.Text,
                srhBuscaComprobante.Text, idBodega);
        }

        #endregion

        #region Eventos del formulario
        
        /// <summary>
        /// Shared handler for both dates and the warehouse lookup, also called directly with nulls.
        /// Each date bounds the other picker, so the start cannot pass the end; the list is then
        /// reloaded.
        /// </summary>
        private void cmbBodega_EditValueChanged(object sender, EventArgs e)
        {
            dtpFechaDesde.Properties.MaxValue = dtpFechaHasta.DateTime;
            dtpFechaHasta.Properties.MinValue = dtpFechaDesde.DateTime;
            FiltrarDatos();
        }


        private void dtpFechaDesde_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }
        #endregion

        #region Grid Master-Detalle

        /// <summary>
        /// Forcing IsEmpty to false gives every purchase an expand button without counting its
        /// lines first.
        /// </summary>
        private void viewCompras_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }

        /// <summary>
        /// Child lines are queried on each expansion with their article included, because the
        /// detail view shows the article code and name.
        /// </summary>
        private void viewCompras_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            var compra = viewCompras.GetRow(e.RowHandle) as com_compra;
            e.ChildList = controladroDetalle.GetFuenteDatos().Where(d => d.com_id_idt == compra.com_id_idt).Include(a=>a.inv_articulo).ToList();
        }

        private void viewCompras_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// Must match the RelationName of the grid level node so the detail rows use
        /// viewDetalleCompra.
        /// </summary>
        private void viewCompras_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "compra_detalle";
        }
        #endregion

       
        #region Eventos

        private void FrmComprasPrincipal_Resize(object sender, EventArgs e)
        {
            // Keeps the filter and grid panel centered as the form changes size.
            Alineado.CentrarPanel(pnlPrincipal);
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            refrescarControles();
        }

        /// <summary>
        /// After confirmation the void chain runs. Both buttons are then disabled even when a check
        /// stopped the void; they return once the current row changes.
        /// </summary>
        private void btnAnularCompra_Click(object sender, EventArgs e)
        {
            var frmDialogo = new FrmDialogo();
            var resp = frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjConfirmaAnulacionCorto,
                FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR);
            if (resp == DialogResult.OK)
            {
                anularCompra(comcompraBindingSource.Current as com_compra);
                btnAnularCompra.Enabled = false;
                btnDevolucion.Enabled = false;
            }
        }

        private void comcompraBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            habilitaMenu();
        }

        /// <summary>
        /// The new-purchase form saves through its own context, so the shared context is refreshed
        /// with StoreWins before the list is reloaded with the current filters.
        /// </summary>
        private void btnAgregarCompra_Click(object sender, EventArgs e)
        {
            new FrmProcesarTiposCompra(TiposCompras.NuevaCompra).ShowDialog();
            RefrescaObjeto.RefreshAllEntites(contrladorCompras.ConexionDB, System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
            cmbBodega_EditValueChanged(null, null);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            var frmDialogo = new FrmDialogo();
            DialogResult resp = frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjEliminarCompra,
                FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR);
            if (resp == DialogResult.OK)
                eliminarCompra(comcompraBindingSource.Current as com_compra);
        }

        /// <summary>
        /// The purchase is reloaded with its lines in a new controller before being handed to the
        /// return form. The confirmation dialog uses custom accept and cancel tooltips.
        /// </summary>
        private void btnDevolucion_Click(object sender, EventArgs e)
        {
            var _fuenteDatosCompras = new ControladorGenerico<com_compra>(true, true);
            com_compra seleccion = comcompraBindingSource.Current as com_compra;
            com_compra _compraSeleccionada =
                _fuenteDatosCompras.GetFuenteDatos()
                    .Include("com_compra_detalle")
                    .Where(x => x.com_id_idt == seleccion.com_id_idt)
                    .FirstOrDefault();
            var frmDialogo = new FrmDialogo(StringFormsUtil._comTooltipAcepDevolucion,
                StringFormsUtil._comTooltipCancelDevolucion);
            var resp = frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjDevolverCompra,
                FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR);
            if (resp == DialogResult.OK)
            {
                var form = new FrmDevolucionCompra(_compraSeleccionada);
                form.ShowDialog();
                RefrescaObjeto.RefreshAllEntites(contrladorCompras.ConexionDB, System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
                cmbBodega_EditValueChanged(null, null);
            }
        }

        /// <summary>
        /// Prints the focused purchase using a document built on the list's own context.
        /// </summary>
        private void ProcesaCompraImpresion()
        {
            var compraSelecionada = (viewCompras.GetFocusedRow() as com_compra);
            var documento = new DocumentoCompra(contrladorCompras.ConexionDB);
            documento.ImprimirFacturaCompra(compraSelecionada);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ProcesaCompraImpresion();
        }

        /// <summary>
        /// Compares the total quantity on this purchase's supplier credit-note lines with the total
        /// purchased across all lines. It returns 0 when nothing is returned, 2 when the totals are
        /// equal, and 1 otherwise. Example: lines of 10 and 5 with 15 returned give 2, and 3
        /// returned gives 1. Each call queries the database.
        /// </summary>
        private int RevisaCompraDevuelta(com_compra Compra)
        {
            var _controlDevulta = new ControladorGenerico<com_nota_credito_proveedor_detalle>(true, true);
            decimal _cantidadDevuelta = _controlDevulta.GetFuenteDatos().Where(x => x.com_nota_credito_proveedor.com_id_idt == Compra.com_id_idt).Select(x => x.ncd_cantidad_ctd).DefaultIfEmpty(0m).Sum();
            if (_cantidadDevuelta == 0)
            {
                return 0;
            }


            decimal _cantidadCompra = controladroDetalle.GetFuenteDatos().Where(d => d.com_id_idt == Compra.com_id_idt).Select(d => d.cpd_cantidad_ctd).DefaultIfEmpty(0m).Sum();
            if(_cantidadDevuelta == _cantidadCompra)
            {
                return 2;
            }
            return 1;
            
        }

        #region View -- funciones figuras en Grid


        /// <summary>
        /// Replaces the status cell with two 16-pixel icons: an expand indicator at X-15 and a
        /// status icon at X+18. e.Handled stops the raw flag from being drawn. A status value of
        /// "1" means voided and outranks the return state, because every return branch requires the
        /// value not to be "1". RevisaCompraDevuelta runs for every paint of this cell.
        /// </summary>
        private void viewCompras_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colEstado)
            {
                var compra = viewCompras.GetRow(e.RowHandle) as com_compra;
                Size size = new Size(16, 16);
                Point positionPlus = new Point(e.Bounds.X + 18, e.Bounds.Y);

                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                Bitmap bmp = new Bitmap(16, 16);

                int devuelta = RevisaCompraDevuelta(compra);
                if(devuelta == 0 && e.CellValue.ToString() != "1" )
                {
                    bmp = Resources.PedidoPros;
                }
                else if (devuelta == 1 && e.CellValue.ToString() != "1")
                {
                    bmp = Resources.devolucionParcial;
                }
                else if (devuelta == 2 && e.CellValue.ToString() != "1")
                {
                    bmp = Resources.devolucionTotal;
                }
                else if (e.CellValue.ToString() == "1")
                {
                    bmp = Resources.PedidoAnul;
                }


                Point position = new Point(e.Bounds.X - 15, e.Bounds.Y);
                Bitmap bmpZero = new Bitmap(12, 12);
                // The focused row gets a filled background and the selected variant of each status
                // icon.
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    Brush bb = new SolidBrush(ColorTranslator.FromHtml("#AFC8E1"));

                    e.Graphics.FillRectangle(bb, e.Bounds);

                    bmpZero = Resources.plegado;
                    if (devuelta == 0 && e.CellValue.ToString() != "1")
                    {
                        bmp = Resources.PedidoProsSel;
                    }
                    else if (devuelta == 1 && e.CellValue.ToString() != "1")
                    {
                        bmp = Resources.devolucionParcialCel;
                    }
                    else if (devuelta == 2 && e.CellValue.ToString() != "1")
                    {
                        bmp = Resources.devolucionTotalSel;
                    }
                    else if (e.CellValue.ToString() == "1" )
                    {
                        bmp = Resources.PedidoAnulSel;
                    }

                }else
                {
                    bmpZero = Resources.plegado;
                }

                // Checked last so an expanded row always shows the unfolded indicator, whether
                // focused or not.
                if (view.GetMasterRowExpanded(e.RowHandle))
                {
                    bmpZero = Resources.desolegado;
                }
                e.Graphics.DrawImage(bmpZero, new Rectangle(position, size));
                e.Graphics.DrawImage(bmp, new Rectangle(positionPlus, size));
                e.Handled = true;
            }
        }

        #endregion
        #endregion

        #region Helper FocusedRow AnularDevolucion
        /// <summary>
        /// Narrows the buttons for the focused purchase. Return needs a non-voided purchase and the
        /// permission, read fresh from the user. Any returned quantity disables void, and a full
        /// return disables return too. It never enables void; that is left to habilitaMenu.
        /// </summary>
        private void AnulaDevuelveEnabled()
        {
            var compra = viewCompras.GetFocusedRow() as com_compra;
            if (compra == null)
            {
                return;
            }

            if (compra.com_anulada_boo == 0 && GestorUsuarios.UsuarioLogeado.DevolverCompra())
            {
                btnDevolucion.Enabled = true;
            }
            else
            {
                btnDevolucion.Enabled = false;
            }

            int _devuelta = RevisaCompraDevuelta(compra);
            if(_devuelta != 0)
            {
                btnAnularCompra.Enabled = false;
            }
            if(_devuelta == 2)
            {
                btnDevolucion.Enabled = false;
            }
        }


        private void viewCompras_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            AnulaDevuelveEnabled();

        }
        #endregion

        #region Tooltip Columan Estado
        /// <summary>
        /// Shows a status tooltip only over the grid when the focused column is the status column
        /// and the mouse is on a data row. The voided flag is read from the hovered row, while the
        /// return state is computed for the binding source's current purchase. The key combines hit
        /// test and row handle so each row gets its own tooltip.
        /// </summary>
        private void ttPrincipal_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != grdCompras)
            {
                return;
            }
            DevExpress.Utils.ToolTipControlInfo info = null;
            DevExpress.XtraGrid.Views.Grid.GridView view = grdCompras.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null)
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info1 = view.CalcHitInfo(e.ControlMousePosition);
            if (view.FocusedColumn == colEstado && info1.RowHandle >= 0)
            {

                string _valor = view.GetRowCellValue(info1.RowHandle, colEstado).ToString();
                var compra = comcompraBindingSource.Current as com_compra;

                int devuelta = RevisaCompraDevuelta(compra);
                if (devuelta == 0 && _valor != "1")
                {
                    object o = info1.HitTest.ToString() + info1.RowHandle.ToString();
                    String s = StringFormsUtil._comttProcesada;
                    info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                }
                else if (devuelta == 1 && _valor != "1")
                {
                    object o = info1.HitTest.ToString() + info1.RowHandle.ToString();
                    String s = StringFormsUtil._comttDevueltaParcial;
                    info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                }
                else if (devuelta == 2 && _valor != "1")
                {
                    object o = info1.HitTest.ToString() + info1.RowHandle.ToString();
                    String s = StringFormsUtil._comttDevueltaCompleta;
                    info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                }
                else if (_valor == "1")
                {
                    object o = info1.HitTest.ToString() + info1.RowHandle.ToString();
                    String s = StringFormsUtil._comttAnulada;
                    info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                }
            }
            if (info != null)
            {
                e.Info = info;
            }
        }
        #endregion

        #region Eventos de filtrado

        /// <summary>
        /// Shared by both search boxes. Text filters run only on Enter (char 13), while dates and
        /// warehouse filter as soon as they change.
        /// </summary>
        private void srhBuscaProveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                FiltrarDatos();
            }
        }

        #endregion

        /// <summary>
        /// Loads the lines with their articles for the details form. After it closes, the shared
        /// context is refreshed from the store and the button state is recomputed for the focused
        /// row.
        /// </summary>
        private void viewCompras_DoubleClick(object sender, EventArgs e)
        {
            var compraseleccionada = viewCompras.GetFocusedRow() as com_compra;
            if (compraseleccionada == null)
            {
                return;
            }

            var detalles =
                contrladorCompras.ConexionDB.com_compra_detalle.Include(x => x.inv_articulo)
                    .Where(x => x.com_id_idt == compraseleccionada.com_id_idt)
                    .ToList();

            var compraDetalle = new FrmDetalleCompra(compraseleccionada, detalles);
            compraDetalle.ShowDialog();
            RefrescaObjeto.RefreshAllEntites(contrladorCompras.ConexionDB, System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
            AnulaDevuelveEnabled();
        }

        private void grdCompras_Click(object sender, EventArgs e)
        {

        }
    }
}
