/*
 * Runs the billing form's document actions on the temporary invoice held in _facturaSeleccionada:
 * field handlers, discount editors, series capture and keyboard shortcuts all change that entity
 * and then refresh the grid and totals. RelizaProcesoDocumento is the single entry for processing.
 * It checks the total, the lines, zero amounts and stock, then sends the document by its type code
 * to the abono, invoice, proforma, layaway or prefactura path. The bool _ComprobanteEnProceso
 * blocks a second run while one is in progress. Changes go through the shared _conexionDatos
 * context and are saved with SaveChanges after each step. On close, the form either saves line
 * order or voids every temporary invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;

using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System.Resources;
using PuntoVentas.Configuracion.Core;
using Expr = System.Linq.Expressions.Expression;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.Models;
using PuntoVentas.FormaPago;
using PuntoVentas.Common.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Concurrent;
using PuntoVentas.Impresion.Documentos;
using DevExpress.XtraGrid.Columns;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region Métodos

        /// <summary>
        /// A new searcher is built on every call and replaces the previous one in
        /// _buscadorFacturas; the chosen invoice comes back through
        /// BuscadorFacturas_OnElementoSeleccionado after Buscar runs.
        /// </summary>
        private void Refacturar()
        {
            _buscadorFacturas = new BuscadorFacturas(_conexionDatos);
            _buscadorFacturas.onelementoseleccionado += new ElementoSeleccionado(BuscadorFacturas_OnElementoSeleccionado);
            _buscadorFacturas.Buscar();
        }

        /// <summary>
        /// The selection dialog is filtered by the current invoice's client. Nothing changes unless
        /// the user confirms with OK.
        /// </summary>
        private void FacturarProforma()
        {

            FrmSeleccionComprobanteProcesar form = new FrmSeleccionComprobanteProcesar(this._conexionDatos, this._facturaSeleccionada.cli_cliente);
            Guid comprobanteVentaRemision = new Guid("5CD6AF03-24E1-45E0-B7C5-1EB6A6AA9261");

            form.Text = "Facturar proforma";



            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // The current invoice is voided and the change saved before the proforma is loaded
                // into it, so the conversion starts from a persisted state.
                AnularFacturaSeleccionada();
                this.ComprobanteEnProceso = comprobanteVentaRemision;
                this._conexionDatos.SaveChanges();

                ListaPrecio listaPrecio = this.TraerListaPrecioSeleccionado();
                // Converts the chosen proforma into _facturaSeleccionada using the selected
                // warehouse and the current price list, then saves a second time.
                AdministradorFacturas.FacturarProforma(form.ComprobanteProformaSeleccionado.Id, this._idBodegaSeleccionada, listaPrecio, this._facturaSeleccionada, this._conexionDatos);
                this._conexionDatos.SaveChanges();

                // True only when an invoice exists and at least one of its lines has a positive
                // discount.
                this.inicioProformaCargadaDescuento = (_facturaSeleccionada == null || _facturaSeleccionada.fac_temporal_factura_detalle.Where(f => f.tfd_porcentaje_descuento_prc > 0).Count() <= 0) ? false : true;
                // Counts lines whose discount exceeds the article's discount limit; when there are
                // none, the previous count is kept rather than reset. Example: discounts 5% and
                // 15% with a limit of 10% give 1.
                this.cantDetallesProformaDescuento = (_facturaSeleccionada == null || _facturaSeleccionada.fac_temporal_factura_detalle.Where(f => f.tfd_porcentaje_descuento_prc > 0 && f.tfd_porcentaje_descuento_prc > f.inv_articulo.art_descuento_limite_por).Count() <= 0) ? this.cantDetallesProformaDescuento : _facturaSeleccionada.fac_temporal_factura_detalle.Where(f => f.tfd_porcentaje_descuento_prc > 0 && f.tfd_porcentaje_descuento_prc > f.inv_articulo.art_descuento_limite_por).Count();


                // The screen and the stock display are reloaded only after both saves, so they
                // show the converted lines.
                CargarDatosFactura();
                CargaInfoExistencias(this._facturaSeleccionada, true);
            }
        }

        /// <summary>
        /// This handler and the four below copy each edited control value straight into the
        /// matching header field of the selected invoice, so the entity is current whenever it is
        /// saved.
        /// </summary>
        private void cbbPais_SelectedValueChanged(object sender, EventArgs e)
        {
            _facturaSeleccionada.pas_id_idt = (Guid)cbbPais.EditValue;
        }

        private void edtANombreDe_EditValueChanged(object sender, EventArgs e)
        {
            _facturaSeleccionada.tfe_a_nombre_de_dsc = edtANombreDe.Text;
        }

        private void edtTransporte_EditValueChanged(object sender, EventArgs e)
        {
            _facturaSeleccionada.tfe_transporte_dsc = edtTransporte.Text;
        }

        private void edtOrdenCompra_EditValueChanged(object sender, EventArgs e)
        {
            _facturaSeleccionada.tfe_orden_compra_cpb = edtOrdenCompra.Text;

        }

        private void edtCedula_EditValueChanged(object sender, EventArgs e)
        {
            _facturaSeleccionada.tfe_identificacion_ced = edtCedula.Text;
        }
        #endregion

        private void grdDetalleFacturacion_DoubleClick(object sender, EventArgs e)
        {
            AbrirDetalleFactura();
        }

        /// <summary>
        /// Editing needs the line-edit permission and a current grid row; composition lines are
        /// left alone. FrmModificaLinea changes the line object directly, so the form only needs to
        /// recompute afterwards.
        /// </summary>
        private void AbrirDetalleFactura()
        {
            if (!this._permisoEditarLinea)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjNoEditaLinea, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btnOk);
                return;
            }

            fac_temporal_factura_detalle linea = this.bsDetalleArticulo.Current as fac_temporal_factura_detalle;
            if (linea == null)
            {
                new FrmDialogo().Show("Información", "No hay articulos cargados", FrmDialogo.ImagenDialogo.aceptar, FrmDialogo.BotonDialogo.btnOk);
                return;
            }
            if (linea.EsComposicion)
                return;
            Form frmModificaLinea = new FrmModificaLinea(linea, _conexionDatos, _config);
            frmModificaLinea.Owner = this;
            frmModificaLinea.ShowDialog();

            // The line's discount may have changed in the dialog, so the global percentage box is
            // recalculated from all lines before the totals refresh.
            this.edtPorcentajeDescuento.Text = this.PromedioDescuento().ToString();
            RefrescarImportes();
        }

        private void btnCambiarCobro_Click(object sender, EventArgs e)
        {
            // Both amounts are rounded with the same configured decimals and minimum unit so the
            // dialog compares like with like.
            decimal totalFacturaSinComposiciones = RedondeoFactura.Redondear(this._facturaSeleccionada.ImporteRealFactura, this._config.Facturacion.DecimalesRedondeo, this._config.Facturacion.UnidadMinimoRedondeo);
            decimal totalFactura = RedondeoFactura.Redondear(this._facturaSeleccionada.Total, this._config.Facturacion.DecimalesRedondeo, this._config.Facturacion.UnidadMinimoRedondeo);
            FrmCambiaCobro frmCambiaCobro = new FrmCambiaCobro(totalFacturaSinComposiciones, totalFactura);

            if (frmCambiaCobro.ShowDialog(this) == DialogResult.OK)
            {
                // On OK, the new amount is spread over the invoice proportionally, and the grid
                // and totals are redrawn to show it.
                this._facturaSeleccionada.AplicaCambioCobroProporcional(frmCambiaCobro._nuevoMonto);

                RefrescarImportes();
            }
        }

        /// <summary>
        /// Returns the discount weighted by gross amount, not a plain average of line percentages.
        /// Example: gross 200 and net 180 give (20 × 100) / 200 = 10. It returns 0 with no lines or
        /// a zero gross total, which avoids a division by zero.
        /// </summary>
        private decimal PromedioDescuento()
        {
            decimal promediodescuento = 0;
            if (this._facturaSeleccionada.fac_temporal_factura_detalle.Count > 0)
            {
                decimal totalctdescuento = _facturaSeleccionada.fac_temporal_factura_detalle.Sum(x => x.SubtotalConDescuento);
                decimal totalsdescuento = _facturaSeleccionada.fac_temporal_factura_detalle.Sum(x => x.SubtotalSinDescuento);
                decimal descuento = totalsdescuento - totalctdescuento;

                if (totalsdescuento > 0)
                    promediodescuento = (descuento * 100) / totalsdescuento;
            }
            return promediodescuento;
        }

        /// <summary>
        /// Leaving the box and pressing Enter both lead to AplicarPorcentajeDescuentoGlobal, whose
        /// equality check keeps the second trigger from applying the same value again.
        /// </summary>
        private void edtPorcentajeDescuento_Leave(object sender, EventArgs e)
        {
            var nuevoPorcentaje = edtPorcentajeDescuento.Value;
            this.AplicarPorcentajeDescuentoGlobal(nuevoPorcentaje);
        }

        private void AplicarPorcentajeDescuentoGlobal(decimal nuevoPorcentaje)
        {
            // Skips the work when the percentage equals the invoice's current one, unless
            // _forzarDescuentoGlobal demands a reapply.
            if (nuevoPorcentaje == this._facturaSeleccionada.PorcentajeDescuento && !this._forzarDescuentoGlobal)
                return;

            //Aplica descuento general por porcentaje
            this._facturaSeleccionada.AplicarDescuentoGlobal(nuevoPorcentaje);

            RefrescarImportes();
        }

        private void RefrescarImportes()
        {
            // ResetBindings(true) redraws every bound row and its metadata, so amounts changed
            // inside the entities show in the grid before the totals are recomputed.
            this.bsDetalleArticulo.ResetBindings(true);
            RefrescarTotales();

        }

        private void edtPorcentajeDescuento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var nuevoPorcentaje = edtPorcentajeDescuento.Value;
                this.AplicarPorcentajeDescuentoGlobal(nuevoPorcentaje);
            }
        }

        private void FrmPrincipalFacturacion_KeyUp(object sender, KeyEventArgs e)
        {
            // While controls are disabled, only F9 and F11 get through; every other shortcut is
            // ignored.
            if (!controlesHabilitados && ((e.KeyCode != Keys.F9) && (e.KeyCode != Keys.F11))) return;

            if (e.KeyCode == Keys.F2) { btBusquedaProductoArticulo_Click(sender, e); }//Nueva pantalla de Busqueda de Articulos

            // F3 checks the amount limit only when the system country is Honduras.
            if (PaisSistema.Pais == PaisEjecutando.Honduras && e.KeyCode == Keys.F3) this.ValidarMontoHonduras(true);

            if (e.KeyCode == Keys.F5) { btnNotas_Click(sender, e); }

            if (e.KeyCode == Keys.F6) { edtPorcentajeDescuento.Focus(); }
            if (e.KeyCode == Keys.F9)
            {
                // If the discount box was edited but not left, the new value is applied first, so
                // the processed document includes it.
                if (Convert.ToDecimal(this.edtPorcentajeDescuento.OldEditValue) != this.edtPorcentajeDescuento.Value)
                    edtPorcentajeDescuento_Leave(edtPorcentajeDescuento, e);

                btnProcesar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F10)
            {
                // When ProcessCmdKey already handled this F10, the flag is consumed here and
                // btnAnular is not clicked again.
                if (this._f10ProcesadoEnCmdKey)
                    this._f10ProcesadoEnCmdKey = false;
                else
                    btnAnular_Click(sender, e);
            }

            if (e.Shift && e.KeyCode == Keys.F11)
            {
                // Shift+F11 forces series capture for the current line and then for every line
                // whose tfd_compuesto_idt points to it.
                fac_temporal_factura_detalle linea = this.bsDetalleArticulo.Current as fac_temporal_factura_detalle;
                this.CargarSeries(linea, true);
                this._facturaSeleccionada.fac_temporal_factura_detalle.Where(d => d.tfd_compuesto_idt == linea.tfd_id_idt).ToList().ForEach(c => this.CargarSeries(c, true));
            }
            else if (e.KeyCode == Keys.F11) { btnModificarSeries_Click(sender, e); }

            if (e.KeyCode == Keys.F12) { btnCambiarCobro_Click(sender, e); }
        }

        /// <summary>
        /// F10 is caught here as well as in KeyUp. When the key is seen here, KeyUp skips
        /// btnAnular so it runs once.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                this._f10ProcesadoEnCmdKey = true;
                this.btnAnular.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private bool _f10ProcesadoEnCmdKey;

        private void btnModificarSeries_Click(object sender, EventArgs e)
        {
            this.RecorrerSeries();
        }

        /// <summary>
        /// Visits only lines that need series: a non-zero required count, or composite or
        /// presentation articles when compositions are hidden. It stops at the first dialog the
        /// user cancels, leaving later lines unvisited.
        /// </summary>
        private void RecorrerSeries()
        {
            foreach (fac_temporal_factura_detalle linea in this._facturaSeleccionada.fac_temporal_factura_detalle)
            {
                if (linea.CantidadSeriesRequeridas != 0 || ((linea.inv_articulo.art_compuesto_boo == 1 || linea.inv_articulo.art_presentacion_boo == 1) && !this._config.Facturacion.MuestraComposicion))
                {
                    if (!CargarSeries(linea)) return;
                }
            }
        }

        /// <summary>
        /// Returns true when there is nothing to ask: the searcher's comprobante code is "3" or no
        /// line is given. It returns false only when a series dialog is cancelled.
        /// </summary>
        private bool CargarSeries(fac_temporal_factura_detalle detalleSeleccionado, bool forzar = false, bool CargadoDesdeBusqueda = false)
        {
            if (this._buscadorArticulo._tipoComprobante.Codigo == "3")
                return true;

            if (detalleSeleccionado == null)
                return true;

            if (!this._config.Facturacion.MuestraComposicion)
            {
                //Si tiene composion el articulo validamos la composion para que pida series
                if (detalleSeleccionado.inv_articulo.art_compuesto_boo == 1 || detalleSeleccionado.inv_articulo.art_presentacion_boo == 1)
                {
                    // The article's components are read from the database with their articles
                    // loaded, because they are not part of the invoice lines.
                    var Comps = this._conexionDatos.inv_compuesto_detalle.Include(i => i.inv_articulo1).Where(c => c.sku_id_compuesto_idt == detalleSeleccionado.art_id_idt).ToList();

                    foreach (inv_compuesto_detalle composicion in Comps)
                    {
                        if (composicion.inv_articulo1.art_maneja_series_boo == 1)
                        {
                            // Counts the series already assigned on this line for this component's
                            // article.
                            decimal SeriesFactura =
                              detalleSeleccionado.SeriesAsignadas.Where(s => s.art_id_idt == composicion.inv_articulo1.art_id_idt).Count();

                            // Required series equal line quantity times component quantity.
                            // Example: 3 units of a bundle holding 2 of a component need 6 series;
                            // with 4 assigned, the dialog opens. With forzar set, it opens even
                            // when enough are assigned.
                            decimal CantidadSeriesRequeridas = detalleSeleccionado.tfd_cantidad_ctd * composicion.cdt_cantidad_ctd;
                            if (SeriesFactura < CantidadSeriesRequeridas || forzar)
                            {
                                FrmSeries frmSeries = new FrmSeries(this._conexionDatos, detalleSeleccionado, this.SeriesEnFacturas(composicion.inv_articulo1.art_id_idt), composicion.inv_articulo1, CantidadSeriesRequeridas, true);
                                if (frmSeries.ShowDialog(this) != DialogResult.OK)
                                    return false;
                            }
                        }

                    }
                }
            }

            // An article that manages its own series always gets the dialog, whether or not forzar
            // is set, and the result is whether the user confirmed.
            if (detalleSeleccionado.inv_articulo.art_maneja_series_boo == 1)
            {
                FrmSeries frmSeries = new FrmSeries(this._conexionDatos, detalleSeleccionado, this.SeriesEnFacturas(detalleSeleccionado.art_id_idt));
                return frmSeries.ShowDialog(this) == DialogResult.OK;
            }

            return true;
        }

        private void FrmPrincipalFacturacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Module 1051 asks for confirmation before closing unless the close was automatic.
            // Answering No cancels the close before any temporary data is touched.
            if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
            {
                if (!cerradoAutomatico)
                {
                    e.Cancel = (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fadMsjAnularFacturaMovimiento, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.siNo) == DialogResult.Yes) ? false : true;
                    if (e.Cancel)
                        return;
                }
            }
            // With MantieneArticulosCargados on, the temporary documents are voided with false and
            // the line order saved. Otherwise all temporary invoices in the list are voided.
            if (this._config.Facturacion.MantieneArticulosCargados)
            {
                this.AnularComprobantesTemporales(false);
                AlmacenarDatosTemporales();
            }
            else
            {
                LimpiarDatosTemporales();
            }
        }

        /// <summary>
        /// Each temporary header is voided with the default seller and the cash client. Only one
        /// SaveChanges runs at the end, so a failure in the loop leaves nothing saved by this
        /// method.
        /// </summary>
        private void LimpiarDatosTemporales()
        {
            foreach (fac_temporal_factura_encabezado encabezado in this._listadoFacturas)
                AdministradorFacturas.AnularFacturaTemporal(encabezado, this.TraerVendedorPorDefecto().vnd_id_idt, this.clienteContado, this._conexionDatos, true);

            this._conexionDatos.SaveChanges();
        }

        private void AlmacenarDatosTemporales()
        {
            AsignaOrdenLineas();
            this._conexionDatos.SaveChanges();
        }

        private void AsignaOrdenLineas()
        {
            // The stored line number is the grid row handle plus one, so saved order matches what
            // the user sees. Example: row handles 0 and 2 become 1 and 3. The binding source's
            // DataSource must be a List of detail lines.
            foreach (fac_temporal_factura_detalle detalle in this.bsDetalleArticulo.DataSource as List<fac_temporal_factura_detalle>)
            {
                detalle.tdf_numero_linea_cte = 1;
                detalle.tdf_numero_linea_cte += (short)grdDetalleFacturacion.FindRow(detalle);
            }
        }

        private bool validaMontoMaximoFactura()
        {
            // Totals above 900,000,000 are refused with an alert, and the caller stops processing.
            if (this._facturaSeleccionada.Total > 900000000)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMontoTotalFacturaSuperado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btnOk);
                return false;
            }
            else
                return true;
        }

        private void RelizaProcesoDocumento()
        {
            // Guard against reentry, for example F9 and the button firing together. The flag is
            // cleared on every exit below except the invalid-consecutive branch, which closes the
            // form.
            if (this._ComprobanteEnProceso == true)
                return;

            this._ComprobanteEnProceso = true;

            if (!validaMontoMaximoFactura())
            {
                this._ComprobanteEnProceso = false;
                return;
            }

            TipoComprobante comprobante = this.TraerTipoComprobanteSeleccionado(Guid.Empty);

            // Type code "6" goes to ProcesarAbono before any line, amount or stock check.
            if (comprobante.Codigo == "6")
            {
                ProcesarAbono();
                this._ComprobanteEnProceso = false;
                return;
            }

            // Commits any cell still being edited, so the line count and amounts checked below
            // include it.
            this.grdDetalleFacturacion.CloseEditor();
            this.grdDetalleFacturacion.UpdateCurrentRow();

            if (this._facturaSeleccionada.fac_temporal_factura_detalle.Count == 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjNoHayArticulos, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btnOk);
                edtBusquedaProductoArticulo.Focus();
                this._ComprobanteEnProceso = false;
                return;
            }

            //Acuerdo Empresarial - PuntoVenta - Cotizador - Emision de Factura y otros DTE
            if (!this._config.Facturacion.PermiteFacturarArticulosImporteCero)
            {
                // With zero-amount articles disallowed by configuration, any line that fails
                // ValidarImporteArticulos blocks processing.
                if (!ValidarImporteArticulos())
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, "No se puede procesar el comprobante con articulos con importe en 0.00.", FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.btnOk);
                    edtBusquedaProductoArticulo.Focus();
                    this._ComprobanteEnProceso = false;
                    return;
                }
            }

            // The stock check is skipped for code "3", the same code that the branch below sends
            // to ProcesarProforma.
            if (comprobante.Codigo != "3")
            {
                if (StockFaltante())
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjCantidadStockInsuficiente, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btnOk);
                    this._ComprobanteEnProceso = false;
                    return;
                }
            }

            // Codes 1, 7 and 8 share the invoice path. An invalid invoice consecutive closes the
            // form instead of returning to it.
            if (comprobante.Codigo == "1" || //1
                comprobante.Codigo == "7" ||  //7
                comprobante.Codigo == "8") //8
            {

                if (!ValidaConsecutivoHonduras.ConsecutivoValido(Consecutivos.Factura, true))
                {
                    this.Close();
                    return;
                }

                // The Honduras amount check runs here with false, unlike the F3 shortcut, which
                // passes true.
                if (!this.ValidarMontoHonduras(false))
                {
                    this._ComprobanteEnProceso = false;
                    return;
                }

                ProcesarFactura();
                edtBusquedaProductoArticulo.Focus();
                this._ComprobanteEnProceso = false;
                return;
            }
            else if (comprobante.Codigo == "3")
            {
                ProcesarProforma();
                edtBusquedaProductoArticulo.Focus();
                this._ComprobanteEnProceso = false;
                return;
            }
            else if (comprobante.Codigo == "2") //2
            {
                ProcesaApartado();
                edtBusquedaProductoArticulo.Focus();
                this._ComprobanteEnProceso = false;
                return;
            }
            else if (comprobante.Codigo == "4")
            {
                // Code "4" is the prefactura path; any code not listed falls through with only the
                // flag cleared.
                ProcesarPrefactura();
            }

            this._ComprobanteEnProceso = false;
        }

        private void btnProcesar_Click(object sender, EventArgs e)
        {
            this.RelizaProcesoDocumento();
        }

        private void ProcesarPrefactura()
        {
            // Prefacturas are refused when any line uses a generic article or when the client code
            // is "0".
            if (this.DetallesConGenerico())
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjArticuloGenericoPrefactura, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btnOk);
                return;
            }

            if (_facturaSeleccionada.cli_cliente.cli_codigo_cod.Equals("0"))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjClienteContadoPrefactura, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btnOk);
                return;
            }

            // Line order is fixed and the total rounded before registration, so the stored
            // prefactura matches the screen.
            AsignaOrdenLineas();
            decimal TotalFactura = RedondeoFactura.Redondear(this._facturaSeleccionada.Total, this._config.Facturacion.DecimalesRedondeo, this._config.Facturacion.UnidadMinimoRedondeo);
            Prefactura RegistroPrefactura = new Prefactura(this._conexionDatos);
            AdministradorFacturas adminFacturas = new PuntoVentas.Facturacion.Core.AdministradorFacturas(this._conexionDatos, this._config);
            // The tax summary is built from the invoice first; the call below turns it into detail
            // rows tied to the new prefactura's id and total, under type "4".
            List<DetalleImpuestoResumen> ListaImpuestos = adminFacturas.ListaImpuestosFactura(_facturaSeleccionada, false);

            fac_prefactura pre = RegistroPrefactura.RegistrarPrefactura(_facturaSeleccionada, TotalFactura);

            this._conexionDatos.fac_detalle_impuesto.AddRange((new PuntoVentas.Facturacion.Core.AdministradorFacturas(this._conexionDatos, this._config)).ListaImpuestosFactura(ListaImpuestos, pre.pre_id_idt, pre.pre_importe_total_imp, "4"));
            // One save stores the tax rows; the emission dialog and the success alert follow it.
            this._conexionDatos.SaveChanges();

            FrmEmisionPrefactura emisionPre = new FrmEmisionPrefactura(pre);
            emisionPre.ShowDialog();
            new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facEmiPreMsjProcesado, FrmDialogo.ImagenDialogo.aceptar).Mostrar();

            // The working invoice is voided once the prefactura exists, so the same lines are not
            // processed again.
            AnularFacturaSeleccionada();
            if (this._config.Impresion.ImprimePrefacturas)
            {
                // A rate of 1 prints in the main currency; when second-currency printing is
                // chosen, the rate comes from the view for the configured secondary currency, and
                // Single requires exactly one matching row.
                decimal tipoCambio = 1;
                if (emisionPre.ImpresionSegundaMoneda)
                    tipoCambio = this._conexionDatos.view_tipo_cambio.Where(c => c.tca_moneda_cambiaria_idt == this._config.Localizacion.MonedaSecundaria.Id).Single().tca_monto_cambiario_imp;

                new DocumentoPrefactura().ImprimirPrefacturaGrafica(pre.pre_id_idt, tipoCambio);
            }
        }

        private void ProcesaApartado()
        {
            // Nothing happens unless every line has its required series.
            if (!this.ValidaCantidadSeriesDetalle())
                return;

            decimal montoAbono;
            int diasVence;
            Guid idMoneda;
            string clientenombre = this._facturaSeleccionada.cli_cliente.cli_nombre_dsc;
            string comprobanteRecibo = "";
            // Runs only when the layaway is confirmed. Line order is fixed before the layaway is
            // created with its days until due.
            if (EmisionApartado(out diasVence, out montoAbono, out idMoneda, out comprobanteRecibo))
            {
                AsignaOrdenLineas();
                // Calls the overload that takes the due days and returns the stored layaway, whose
                // id links the deposit below.
                fac_apartado apartado = ProcesaApartado(diasVence);
                // A deposit is recorded only when the amount is positive, using the logged user's
                // cash register number and the receipt from the dialog.
                if (montoAbono > 0)
                {
                    FrmAbonoApartado frmAbono = new FrmAbonoApartado(this._conexionDatos, apartado.apa_id_idt, clientenombre, (short)GestorUsuarios.UsuarioLogeado.NumeroCaja);
                    frmAbono._comprobanteRecibo = comprobanteRecibo;
                    frmAbono.ProcesarAbono(montoAbono);
                    if (frmAbono.guardo)
                    {
                        // Only after the deposit was saved are the daily cash voucher and the
                        // payment-method identifiers updated, each through a new context built
                        // from a fresh connection string instead of _conexionDatos.
                        AdministradorFacturas.ActualizarComprobanteCajDiaria(frmAbono.comprobante, frmAbono._abono.aba_comprobante_cpb, new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()));
                        AdministradorFacturas.ActualizarIdentificadorFormasPago(frmAbono.IdAbono, frmAbono._abono.aba_id_idt, new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()));
                    }

                }
            }
        }
    }
}
