/*
 * Finishes a purchase built in a temporary grid. Grid edits are checked as they are typed, a
 * global discount can be spread over every line, and the process button (or F9) sends the total to
 * the payment dialog. After payment is accepted, a stored procedure turns the temporary purchase
 * into a processed one. Then payment changes are saved, inventory moves are made, purchase costs
 * and sale prices are carried to each presentation of the article, and the form closes. The
 * processed purchase is then reloaded, converted by the chosen exchange value and printed.
 * buscaUnidades fills IdentificadorArticuloProcesando, which AjustaPreciosCompraPresentaciones
 * reads right after.
 */
#region

using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Seguridad.Core;

#endregion

namespace PuntoVentas.Compras.UI
{
    public partial class FrmProcesarTiposCompra : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rejects a grid cell edit by setting ErrorText and Valid = false, which keeps the user in
        /// the cell. Columns not named in either branch pass through unchecked.
        /// </summary>
        private void viewDetalleCompra_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridColumn col = viewDetalleCompra.FocusedColumn;

            var detalle =
                comtemporalcompradetalleBindingSource.Current as com_temporal_compra_detalle;
            //cuando modifica el precio de venta del registro seleccionado de la cuadricula
            if (col == clmPrecioVentaArticulo || col == clmPrecioUnitarioArticulo || col == clmCantidadArticulo)
            {
                // Price, unit cost and quantity must be strictly positive. Any value
                // Convert.ToDecimal cannot parse falls into the catch and is reported as a format
                // error, not as a range error.
                try
                {
                    if (Convert.ToDecimal(e.Value) <= 0)
                    {
                        e.ErrorText = StringFormsUtil._getMsjNumeroMayorCero;
                        e.Valid = false;
                        return;
                    }
                }
                catch
                {
                    e.ErrorText = StringFormsUtil._getMsjFormatoNumeroInvalido;
                    e.Valid = false;
                    return;
                }
            }
            else if (col == clmPorcentajeDescuentoArticulo || col == clmImporteDescuentoArticulo)
            {
                // Discount columns accept zero, unlike the price columns above, but never a
                // negative value.
                try
                {
                    if (Convert.ToDecimal(e.Value) < 0)
                    {
                        e.ErrorText = StringFormsUtil._genMsjNumeroMenorCero;
                        e.Valid = false;
                        return;
                    }
                    else if (Convert.ToDecimal(e.Value) > new decimal(9999, 0, 0, false, 2) &&
                             col == clmPorcentajeDescuentoArticulo)
                    {
                        e.ErrorText = StringFormsUtil._genMsjPorCentajeMayor99;
                        e.Valid = false;
                        return;
                    }
                    else if (Convert.ToDecimal(e.Value) > detalle.tdc_precio_imp * detalle.tdc_cantidad_ctd && col == clmImporteDescuentoArticulo)
                    {
                        e.ErrorText = StringFormsUtil._genMsjDescuentoMatoyTotal;
                        e.Valid = false;
                        return;
                    }
                }
                catch
                {
                    e.ErrorText = StringFormsUtil._getMsjFormatoNumeroInvalido;
                    e.Valid = false;
                    return;
                }
            }
        }

        private void viewDetalleCompra_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
        }

        private void FrmProcesarTiposCompra_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// Overwrites any per-line discount with one percentage, recomputes each line total, then
        /// refreshes the purchase totals and the grid. A null purchase or one with no lines is left
        /// untouched.
        /// </summary>
        private void AsignaDescuentoGlobal(decimal porcDesc)
        {
            if (compraActual != null)
            {
                if (compraActual.com_temporal_compra_detalle.Count > 0)
                {
                    foreach (com_temporal_compra_detalle c in compraActual.com_temporal_compra_detalle)
                    {
                        // Example: price 10, quantity 3 and 15% give subCalculo 30, discount 4.5
                        // and line total 25.5.
                        decimal subCalculo = (c.tdc_precio_imp*c.tdc_cantidad_ctd);
                        c.tdc_porcentaje_descuento_prc = porcDesc;
                        c.tdc_monto_descuento_imp = subCalculo*(porcDesc/100);
                        c.tdc_importe_total_imp = subCalculo - Convert.ToDecimal(c.tdc_monto_descuento_imp);
                    }

                    CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());

                    viewDetalleCompra.RefreshData();
                }
            }
        }

        private void edtPorcentajeDescuento_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps function keys to the form's buttons by calling their click handlers with null
        /// arguments. Those handlers must not depend on sender or e.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F9))
            {
                btnProcesar_Click(null, null);
            }
            else
            {
                if (keyData == (Keys.F2))
                {
                    btnElegirArticulo_Click(null, null);
                }
                else
                {
                    if (keyData == (Keys.F10))
                    {
                        btnAnular_Click(null, null);
                    }
                    else
                    {
                        if (keyData == (Keys.F11))
                        {
                            btnSeries_Click(null, null);
                        }
                        else
                        {
                            if (keyData == (Keys.Escape))
                            {
                                btnCerrarForm_Click(null, null);
                            }
                        }
                    }
                }
            }
            // The base class still sees every key, including the handled ones, and its result is
            // what gets returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The form is disabled while the purchase is validated, paid and processed, so a second
        /// click or F9 cannot start a parallel run. It is enabled again when the run ends, whatever
        /// the outcome.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            Enabled = false;
            if (compraActual != null)
            {
                if (procesarNuevaCompra())
                {
                    //redondear total a cero porcentaje
                    if (Configuracion.Core.Configuracion.Instancia(false).Personalizar.CantidadDecimalesMonto == 0)
                    {
                        // Floor, not rounding: with zero decimals configured, 125.75 becomes 125
                        // before it reaches the payment dialog.
                        compraActual.tce_total_imp = System.Math.Floor(compraActual.tce_total_imp);
                    }

                    DateTime? FechaVencimiento;
                    byte PagoCredito = 0;
                    // The total goes through the app's money mask and back to decimal, so the
                    // dialog receives the amount as it would be displayed.
                    var formaPago = new frmFormaPago(
                        controladorFormaPago.ConexionDB,
                        Convert.ToDecimal(MascarasUtil.ToMaskedString(compraActual.tce_total_imp)),
                        TiposComprobante.PagoCompra, proveedorSeleccionado.pro_id_idt,
                        compraActual.tce_comprobante_visual_nbr, compraActual, compraActual.tce_comprobante_cpb);
                    formaPago.ShowDialog();
                    if (formaPago.DialogResult == DialogResult.OK)
                    {
                        FechaVencimiento = formaPago.FechaVencimiento;
                        PagoCredito = formaPago.PagoCredito;

                        // The due date and credit flag chosen in the payment dialog go straight to
                        // the stored procedure. Printing happens only if processing reports
                        // success.
                        if (ProcesaAjustaCompra(FechaVencimiento, PagoCredito))
                        {
                            new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX,
                                              StringFormsUtil._comMsjExitoCompraProcesada, FrmDialogo.ImagenDialogo.Informacion).Mostrar();
                            ProcesaCompraImpresion(formaPago.ValorCambiario, formaPago.SimboloMoneda);
                        }
                        else
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                                  StringFormsUtil._comMsjErrorProcesaCompra,
                                                  FrmDialogo.ImagenDialogo.Error);
                        }
                    }
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Runs after ProcesaAjustaCompra has already called Close(). Reloads the processed
        /// purchase with its details and multiplies every printed amount by the exchange value
        /// chosen in the payment dialog.
        /// </summary>
        private void ProcesaCompraImpresion(decimal valorCambiario, string simbolo)
        {
            ControladorGenerico<com_compra> controladorDocumento = new ControladorGenerico<com_compra>(true, true);

            // The processed purchase is found by the temporary purchase's id, so both records
            // share the same key.
            var compraCargada = controladorDocumento.GetFuenteDatos()
                .Where(x => x.com_id_idt == compraActual.tce_id_idt)
                .FirstOrDefault();
            controladorDocumento
                .CargarDetalle(compraCargada, c => c.com_compra_detalle, false);

            // Only the loaded entities are scaled for printing. Example: an exchange value of 0.5
            // prints a 200 total as 100.
            foreach (com_compra_detalle item in compraCargada.com_compra_detalle)
            {
                item.cpd_importe_descuento_imp = item.cpd_importe_descuento_imp*valorCambiario;
                item.cpd_importe_impuesto_imp = item.cpd_importe_impuesto_imp*valorCambiario;
                item.cpd_importe_subtotal_imp = item.cpd_importe_subtotal_imp*valorCambiario;
                item.cpd_precio_unitario_imp = item.cpd_precio_unitario_imp*valorCambiario;
                item.cpd_importe_total_imp = item.cpd_importe_total_imp*valorCambiario;
                item.cpd_precio_venta_imp = item.cpd_precio_venta_imp*valorCambiario;
            }

            compraCargada.com_importe_subtotal_imp = compraCargada.com_importe_subtotal_imp*valorCambiario;
            compraCargada.com_importe_descuento_imp = compraCargada.com_importe_descuento_imp*valorCambiario;
            compraCargada.com_importe_impuesto_imp = compraCargada.com_importe_impuesto_imp*valorCambiario;
            compraCargada.com_importe_total_imp = compraCargada.com_importe_total_imp*valorCambiario;

            // Marks the form's result as OK for whoever opened it, whatever happens during
            // printing.
            DialogResult = DialogResult.OK;
 
            new DocumentoCompra(controladorDocumento.ConexionDB).ImprimirFacturaCompra(
                    compraCargada);
        }

        /// <summary>
        /// Walks composite links from an article to its part, then to that part's part, until it
        /// reaches an article that is not composed of another one. It stores that base article in
        /// IdentificadorArticuloProcesando. Example: box → pack → unit stores the unit.
        /// </summary>
        private void buscaUnidades(Guid art)
        {
            var compuesto = new ControladorGenerico<inv_compuesto_detalle>(true, true).GetFuenteDatos()
                .Where(x => x.sku_id_compuesto_idt == art)
                .FirstOrDefault();


            if (compuesto != null)
            {
                buscaUnidades(compuesto.sku_id_parte_compuesto_idt);
            }
            else
            {
                IdentificadorArticuloProcesando = art;
            }
        }

        /// <summary>
        /// True when the article appears as the part of at least one composite whose article is
        /// flagged as a presentation.
        /// </summary>
        private bool revisaContenidoEnPresentacion(Guid idarticulo)
        {
            if (new ControladorGenerico<inv_compuesto_detalle>(true, true).GetFuenteDatos()
                .Include("inv_articulo")
                .Where(x => x.inv_articulo.art_presentacion_boo == 1 && x.sku_id_parte_compuesto_idt == idarticulo)
                .ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For each purchase line, updates the article's purchase cost and then, through every
        /// presentation built on the same base unit in the selected warehouse, updates the
        /// presentations' costs and the sale prices derived from them. All changes go through one
        /// controller and are saved once at the end.
        /// </summary>
        private bool AjustaPreciosCompraPresentaciones()
        {
            ControladorGenerico<inv_articulo> _controlador = new ControladorGenerico<inv_articulo>(true, true);

            foreach (var item in compraActual.com_temporal_compra_detalle)
            {
                var _articuloContexto = _controlador.GetFuenteDatos().Where(a => a.art_id_idt == item.art_id_idt).FirstOrDefault();

                // With the discount setting off, the gross line price becomes the new cost. With
                // it on, the line's discount percentage is removed first. A zero price leaves the
                // stored cost unchanged.
                if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(true).Compras.GuardaPrecioCompraConDescuento == false)
                {
                    if (item.tdc_precio_imp > 0)
                    {
                        _articuloContexto.art_precio_compra_imp = item.tdc_precio_imp;
                    }
                }
                else if (item.tdc_precio_imp > 0)
                {
                    // Example: price 50 with 10% discount stores a cost of 45.
                    _articuloContexto.art_precio_compra_imp = 
                        item.tdc_precio_imp - (item.tdc_precio_imp * (item.tdc_porcentaje_descuento_prc / 100));
                }

                CostoPromedio _cpPromedio = new CostoPromedio(_articuloContexto, item.tdc_precio_imp, item.tdc_cantidad_ctd, _controlador.ConexionDB, false);

                // Must run before the stored procedure call below, which reads the base article it
                // leaves in IdentificadorArticuloProcesando.
                buscaUnidades(item.art_id_idt);

                Guid idbodega = (Guid)cmbBodega.EditValue;


                // Lists every presentation of the base unit with artCantidadConvertida, the number
                // of base units it holds.
                var _listaPresentacionesPaquetes = _controlador.ConexionDB.sp_obtiene_und_art_descomp(IdentificadorArticuloProcesando, idbodega).ToList();

                sp_obtiene_und_art_descomp_Result artpresentacion = _listaPresentacionesPaquetes
                    .Where(x => x.artIDpadre == item.art_id_idt)
                    .FirstOrDefault();

                // The purchased article's own row gives its size in base units. If it has no row,
                // it counts as one unit.
                decimal artcontextocantidad = artpresentacion != null ? Convert.ToDecimal(artpresentacion.artCantidadConvertida) : 1;

                foreach (var arti in _listaPresentacionesPaquetes)
                {
                    var presentacionContexto = _controlador.GetFuenteDatos().Where(x => x.art_id_idt == arti.artIDpadre).FirstOrDefault();

                    // Cost is reduced to one base unit and then scaled to each presentation.
                    // Example: a box of 12 bought at 24 gives 2 per unit, so a pack of 6 costs 12.
                    // Both values are recomputed for each presentation, so the discount cut
                    // further down never piles up across presentations.
                    decimal? costoAplicado = _articuloContexto.art_precio_compra_imp / artcontextocantidad;
                    decimal? costoPromedioAplicado = _articuloContexto.art_precio_compra_promedio_imp / artcontextocantidad;

                    // Only presentations flagged for cascade updates get new costs and prices. The
                    // others keep theirs.
                    if (presentacionContexto.art_presentacion_actualiza_cascada_boo == 1)
                    {
                        if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento == false)
                        {
                            if (item.tdc_precio_imp > 0)
                            {
                                presentacionContexto.art_precio_compra_imp = arti.artCantidadConvertida * costoAplicado;
                                presentacionContexto.art_precio_compra_promedio_imp = arti.artCantidadConvertida * costoPromedioAplicado;
                            }
                        }
                        else if (item.tdc_precio_imp > 0)
                        {
                            // With the discount setting on, the presentation cost is taken from the
                            // base cost, which already excludes the line's discount percentage.
                            // The average cost is cut by that percentage. Example: a unit average
                            // cost of 2 with 10% off gives 1.8.
                            presentacionContexto.art_precio_compra_imp = arti.artCantidadConvertida * costoAplicado;

                            costoPromedioAplicado = costoPromedioAplicado - (costoPromedioAplicado * (item.tdc_porcentaje_descuento_prc / 100));
                            presentacionContexto.art_precio_compra_promedio_imp = arti.artCantidadConvertida * costoPromedioAplicado;
                        }

                        // Sale prices are recomputed only for the two margin-based calculation
                        // types. Price rows of any other type stay as they are.
                        var preciosCalculados = _controlador.ConexionDB.inv_precio_venta.Where(p => p.art_id_idt == presentacionContexto.art_id_idt).ToList();

                        Guid idprecioventaPromedio = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.MARGEN_DE_GANANCIA, _controlador.ConexionDB);
                        Guid idprecioventaCosto = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.MARGEN_DE_GANANCIA_SOBRE_COSTO, _controlador.ConexionDB);

                        // Adds every tax percentage assigned to the presentation. With no tax rows
                        // the sum is 0, not an error.
                        decimal impuestoAplicado = _controlador.ConexionDB.inv_impuesto_articulo
                            .Where(x => x.art_id_idt == presentacionContexto.art_id_idt)
                            .Select(x => x.ima_porcentaje_por).DefaultIfEmpty(0).Sum();

                        foreach (var precioPre in preciosCalculados)
                        {
                            // Margin over cost takes the presentation's last purchase cost as its
                            // base price.
                            if (precioPre.tcp_id_idt == idprecioventaCosto)
                            {
                                precioPre.prv_precio_base_imp = Convert.ToDecimal(presentacionContexto.art_precio_compra_imp);

                                precioPre.prv_precio_final_imp = TipoCalculoPrecio.RedondearPrecio(
                                    (int)precioPre.prv_redondeo_cte,
                                    TipoCalculoPrecio.CalcularPrecio(presentacionContexto.art_gravado_boo == 1,
                                    precioPre.prv_precio_base_imp,
                                    precioPre.prv_porcentaje_ganancia_a_prc,
                                    precioPre.prv_porcentaje_ganancia_b_prc,
                                    precioPre.prv_suma_fija_imp,
                                    impuestoAplicado,
                                    true));
                            }
                            else if (precioPre.tcp_id_idt == idprecioventaPromedio)
                            {
                                // The MARGEN_DE_GANANCIA type takes the average purchase cost as
                                // its base. The final price is computed with the row's margins,
                                // fixed amount and tax, then rounded by the row's rounding
                                // setting.
                                precioPre.prv_precio_base_imp = Convert.ToDecimal(presentacionContexto.art_precio_compra_promedio_imp);

                                precioPre.prv_precio_final_imp = TipoCalculoPrecio.RedondearPrecio(
                                    (int)precioPre.prv_redondeo_cte,
                                    TipoCalculoPrecio.CalcularPrecio(presentacionContexto.art_gravado_boo == 1,
                                    precioPre.prv_precio_base_imp,
                                    precioPre.prv_porcentaje_ganancia_a_prc,
                                    precioPre.prv_porcentaje_ganancia_b_prc,
                                    precioPre.prv_suma_fija_imp,
                                    impuestoAplicado,
                                    true));
                            }
                        }
                    }
                }

                // Links the updated article entity to the temporary line, so the line refers to
                // the same tracked object.
                item.inv_articulo = _articuloContexto;
            }

            string mensaje = "";
            // Saves costs and prices for all lines in one call. If the save fails, none of those
            // changes are kept.
            if (_controlador.AceptarCambios(out mensaje) == true)
            {
                return true;
            }

            // The purchase is already processed, so a failed save is reported and not undone.
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            return false;
        }

        /// <summary>
        /// Runs the purchase stored procedure, then acts on the status it returns. On success it
        /// saves the payment, moves inventory, adjusts costs and refreshes price lists, in that
        /// order, then closes the form. Any exception is logged against the current user and
        /// reported to the caller as a failure.
        /// </summary>
        private bool ProcesaAjustaCompra(DateTime? fechaVence, byte pagoCredito)
        {
            try
            {
                string mensaje = "";
                ObjectParameter idProcesados = new ObjectParameter("idCompraProcesar", typeof(Guid));
                ObjectParameter estadoProceso = new ObjectParameter("estado", typeof(int));

                // The result id and status come back in the output parameters. They can be read
                // only after the call returns.
                controladorCompra.ConexionDB.sp_ProcesaCompra(
                    compraActual.tce_id_idt,
                    GestorUsuarios.UsuarioLogeado.Id,
                    idProcesados,
                    estadoProceso,
                    fechaVence,
                    0,
                    pagoCredito);
       
               
                // The status is compared with EnumProcesarCompra values. Any status other than
                // processed or duplicate gets the generic error message.
                int estado = Convert.ToInt32(estadoProceso.Value);
                if (estado == (int)EnumProcesarCompra.COMPRA_PROCESADA)
                {
                    // The payment records prepared by the payment dialog are saved only once the
                    // purchase is processed. If that save fails, false is returned with no message
                    // here, and the caller shows its generic error.
                    if (controladorFormaPago.AceptarCambios(out mensaje) == true)
                    {
                        realizaMovimientosInventario();

                        AjustaPreciosCompraPresentaciones();

                        actualizaListaPreciosVentaArticulos();

                        // Closes the form before returning, so the caller's success alert and
                        // printing run while the form is closing.
                        Close();
                        return true;
                    }
                    else { return false; }
                }
                else if (estado == (int)EnumProcesarCompra.ERROR_COMPRA_DUPLICADA)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                      StringFormsUtil._comMsjComprobanteDuplicadoCompra,
                      FrmDialogo.ImagenDialogo.Error);
                    edtComprobante.Focus();
                    return false;
                }
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                      StringFormsUtil._comMsjErrorProcesaCompra,
                      FrmDialogo.ImagenDialogo.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Logging replaces any message here, and the caller's generic error dialog is what
                // the user sees.
                new Bitacora.Errores().PVerror(ex, GestorUsuarios.UsuarioLogeado.Id);
                return false;
            }
        }

        /// <summary>
        /// Creates one serial record per loaded serial value, tied to the purchase, its warehouse
        /// and the given inventory movement. Records are added to the movement controller's context
        /// and are not saved here.
        /// </summary>
        private void GuardaSeriesCargadas(
           Common.Modelos.CargaSerie serie,
            inv_movimiento_articulo movimiento,
            ControladorGenerico<inv_movimiento_articulo> controlador)
        {
            // No serial list means the article carries no serials, so nothing is added.
            if (serie == null) { return; }

            foreach (Common.Modelos.StringValue item in serie.Series)
            {
                inv_serie_articulo _serie = new inv_serie_articulo();
                _serie.art_id_idt = serie.Articulo.art_id_idt;
                _serie.bod_id_idt = compraActual.bod_id_idt;
                _serie.com_id_idt = compraActual.tce_id_idt;
                _serie.ser_comprobante_compra_cpb = compraActual.tce_comprobante_visual_nbr;
                // The purchase date stored for each serial is the time this runs, not the date of
                // the purchase document.
                _serie.ser_fecha_compra_fch = DateTime.Now;
                _serie.ser_numero_serie_nbr = item.Valor;
                _serie.ser_serie_vendida_boo = 0;
                _serie.inv_movimiento_articulo = movimiento;

                inv_movimiento_serie _movSerie = new inv_movimiento_serie();
                _movSerie.inv_movimiento_articulo = movimiento;
                _movSerie.inv_serie_articulo = _serie;
                _movSerie.msr_anulado_boo = 0;

                // Only the serial is added to its set explicitly. The movement-serie link reaches
                // the context through its navigation properties to the serial and the movement.
                controlador.ConexionDB.inv_serie_articulo.Add(_serie);
            }

        }
    }
}
