/*
 * Loads an externally requested prefactura into the billing form's temporary invoices, strips
 * generic and service lines before certain receipt types, and sets which controls are enabled or
 * visible for the selected receipt type and license. It also validates edits in the invoice detail
 * grid and runs the stock checks behind them. All of this works on shared form state:
 * `_facturaSeleccionada` (the invoice on screen), `_listadoFacturas` (every open temporary
 * invoice) and `_config`. Quantity edits run through `CalculaNuevoStock`, then
 * `CalculaCantidadComposiciones` and `ValidaCantidadSeriesDetalle`. Stock is measured across every
 * open invoice or only the selected one, depending on whether additional invoices are allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FastReport;
using PuntoVentas.Bitacora;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion;
using PuntoVentas.Configuracion.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad;

using PuntoVentas.Facturacion.Core;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Centralizacion.UI;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.Facturacion.Models;
using PuntoVentas.Clientes;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion
    {
        /// <summary>
        /// Acts only when `AccesoMetodosExpuestos.idPrefactura` holds an id. It picks which
        /// temporary invoice receives the prefactura, asks before overwriting lines when needed,
        /// then loads the prefactura and its stock info.
        /// </summary>
        private void facturarprefacturaExterna()
        {

            // Detached so the receipt type changes made below do not raise this handler. It is
            // attached again once loading ends.
            cbbTipoComprobante.EditValueChanged -= new EventHandler(cbbTipoComprobante_EditValueChanged);

            TipoComprobante tcPre = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.EmitirPrefactura);

            // With an empty id, only the handler re-attach, the id reset and the icon refresh run.
            if (AccesoMetodosExpuestos.idPrefactura != Guid.Empty)
            {
                int cantFacturasAdicionales = 0;
                bool esPrefactura = false;

                if (_config.Facturacion.PermiteFacturasAdicionales)
                {

                    // Scans the open invoices in order and stops at the first one whose detail
                    // list is empty or whose type is already prefactura. Headers with a null
                    // detail list are skipped and not counted. Every other header passed raises
                    // the counter.
                    foreach (fac_temporal_factura_encabezado encabezado in _listadoFacturas)
                    {
                        if (encabezado.fac_temporal_factura_detalle == null) continue;
                        if (encabezado.fac_temporal_factura_detalle.Count == 0 || encabezado.tco_id_idt == tcPre.ID)
                        {
                            // `tfe_codigo_cte` is 1-based, so invoice code 3 loads detail index 2.
                            int indexDetalle = encabezado.tfe_codigo_cte - 1;
                            CargarDatosFactura(indexDetalle);
                            esPrefactura = encabezado.tco_id_idt == tcPre.ID;
                            // After the invoice is loaded, its type is forced to prefactura even
                            // when it was an empty invoice of another type.
                            _facturaSeleccionada.tco_id_idt = tcPre.ID;
                            break;
                        }
                        cantFacturasAdicionales++;
                    }
                }
                else
                {
                    // Without additional invoices the counter is set to 1, so the limit check
                    // below is always true and the prefactura goes into the current invoice.
                    cantFacturasAdicionales = 1;
                }
                // `&&` binds before `||`. With additional invoices allowed, the limit holds only
                // when exactly 10 headers were passed. Example: a match found third gives a count
                // of 2 and takes the else branch, while 10 non-empty non-prefactura headers give
                // 10 and enter this branch.
                var limite = (_config.Facturacion.PermiteFacturasAdicionales && cantFacturasAdicionales == 10
                    || !_config.Facturacion.PermiteFacturasAdicionales && cantFacturasAdicionales == 1);

                if (limite)
                {
                    // An invoice that is already a prefactura is replaced without asking: it is
                    // annulled first, then the prefactura is loaded into the same object.
                    if (esPrefactura)
                    {
                        AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos);

                        prefacturaSeleccionada = AdministradorFacturas.CargarPrefactura(AccesoMetodosExpuestos.idPrefactura,
                        _facturaSeleccionada, TraerListaPrecioSeleccionado().Id, _conexionDatos);

                        CargarDatosFactura(true);
                        CargaInfoExistencias(_facturaSeleccionada, false);
                    }
                    else
                    {
                        // Replacing an invoice that has lines needs the user's Yes. No only sets
                        // `CerradoPorPrefacturaExterna`. Any other answer leaves everything
                        // unchanged.
                        if (_facturaSeleccionada.fac_temporal_factura_detalle.Count > 0)
                        {
                            DialogResult respuesta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facEmiPreMsjFacturaConDetalle,
                            FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo);
                            if (respuesta == DialogResult.Yes)
                            {
                                _facturaSeleccionada.tco_id_idt = tcPre.ID;
                                
                                AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos);

                                prefacturaSeleccionada = AdministradorFacturas.CargarPrefactura(AccesoMetodosExpuestos.idPrefactura,
                                _facturaSeleccionada, TraerListaPrecioSeleccionado().Id, _conexionDatos);

                                CargarDatosFactura(true);
                                CargaInfoExistencias(_facturaSeleccionada, false);
                            }
                            else if (respuesta == DialogResult.No)
                            {
                                CerradoPorPrefacturaExterna = true;
                            }
                        }
                        else
                        {
                            // An invoice with no lines is replaced without a question.
                            AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos);

                            prefacturaSeleccionada = AdministradorFacturas.CargarPrefactura(AccesoMetodosExpuestos.idPrefactura,
                            _facturaSeleccionada, TraerListaPrecioSeleccionado().Id, _conexionDatos);

                            CargarDatosFactura(true);
                            CargaInfoExistencias(_facturaSeleccionada, false);
                        }
                    }


                }
                else
                {
                    // This branch also records the discount state of the loaded prefactura.
                    AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos);

                    prefacturaSeleccionada = AdministradorFacturas.CargarPrefactura(AccesoMetodosExpuestos.idPrefactura,
                    _facturaSeleccionada, TraerListaPrecioSeleccionado().Id, _conexionDatos);

                    // True when at least one prefactura line has a discount percentage above zero.
                    inicioPrefacturaCargadaDescuento = prefacturaSeleccionada != null && prefacturaSeleccionada.fac_prefactura_detalle.Where(pd => pd.pfd_porcentaje_descuento_prc > 0).Count() > 0;
                    // Keeps the previous value when there is no prefactura or no discounted line.
                    // Otherwise it stores the number of discounted lines; 3 lines with 2
                    // discounted give 2.
                    cantDetallesPrectauraDescuento = prefacturaSeleccionada == null || prefacturaSeleccionada.fac_prefactura_detalle.Where(pd => pd.pfd_porcentaje_descuento_prc > 0).Count() <= 0 ? cantDetallesPrectauraDescuento : prefacturaSeleccionada.fac_prefactura_detalle.Where(pd => pd.pfd_porcentaje_descuento_prc > 0).Count();
                    CargarDatosFactura(true);
                    CargaInfoExistencias(_facturaSeleccionada, false);
                }
            }

            cbbTipoComprobante.EditValueChanged += new EventHandler(cbbTipoComprobante_EditValueChanged);
            // Cleared so the same prefactura is not loaded again on the next call.
            AccesoMetodosExpuestos.idPrefactura = System.Guid.Empty;
            ActualizarIconosListaFactura();

        }

        /// <summary>
        /// Quita el articulo generico de la factura
        /// </summary>
        /// <param name="tipoComprobante"></param>
        private Boolean RemoverGenericosServicios(bool preguntar, TipoComprobante tipoComprobante)
        {
            // `ToList` makes separate lists, so the removal loops below do not enumerate the
            // invoice's own detail collection while lines are deleted.
            List<fac_temporal_factura_detalle> ListaArticulosGenericos = _facturaSeleccionada.fac_temporal_factura_detalle.Where(x => x.art_id_idt == this.ArticuloGenerico.art_id_idt).ToList();
            List<fac_temporal_factura_detalle> ListaArticulosServicios = _facturaSeleccionada.fac_temporal_factura_detalle.Where(x => x.Servicio == ((int)Servicio.Servicio)).ToList();

            // Stays true unless a question is shown and not answered Yes.
            Boolean resultado = true;
            if (ListaArticulosGenericos.Count > 0 || ListaArticulosServicios.Count > 0)
            {
                if (preguntar)
                {
                    FrmDialogo frmdialogo = new FrmDialogo();
                    string mensaje = string.Empty;
                    Boolean validar = false;
                    Boolean esservicio = false;                    
                    // Code "3" asks only when generic lines exist and removes only those. Codes
                    // "2" and "4" always ask, even with only service lines, and remove both kinds.
                    // Any other code asks nothing, removes nothing and returns true.
                    switch (tipoComprobante.Codigo)
                    {
                        case "3" :
                            mensaje = StringFormsUtil._facMsjArtGenericosSeguir;
                            validar = ListaArticulosGenericos.Count > 0;
                            break;
                        case "2":

                            mensaje = StringFormsUtil._facMsjArtGenericosSeguirApart;
                            esservicio = true;
                            validar = true;
                            break;
                        case "4":
                            mensaje = StringFormsUtil._facMsjArtGenericosSeguirPrefac;
                            esservicio = true;
                            validar = true;
                            break;                        
                        default:
                            break;
                    }
                    if (validar)
                    {

                        frmdialogo.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo); 
                        // The form's `DialogResult` property is read after `Show`. Any result
                        // other than Yes makes the method return false and keeps all lines.
                        if (frmdialogo.DialogResult == DialogResult.Yes)
                        {
                            resultado = true;
                            foreach (fac_temporal_factura_detalle fefd in ListaArticulosGenericos)
                            {
                                EliminarDetalleFactura(fefd);
                            }
                            if (esservicio)
                            {
                                foreach (fac_temporal_factura_detalle fefd in ListaArticulosServicios)
                                {
                                    EliminarDetalleFactura(fefd);
                                }
                            }
                        }
                        else
                        {
                            resultado = false;
                        }
                    }
                }
                else
                {
                    // Without a question, only generic lines are removed; service lines stay.
                    foreach (fac_temporal_factura_detalle fefd in ListaArticulosGenericos)
                    {
                        EliminarDetalleFactura(fefd);
                    }

                }
            }
            return resultado;

        }

        /// <summary>
        /// Modifica la habilitacion de los controles, o sea, si algun control puede ser accedido o no
        /// </summary>
        /// <param name="tipoComprobante"></param>
        private void HabilitacionControles(TipoComprobante tipoComprobante)
        {
            // The Honduras billing module keeps its controls exactly as they are.
            if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS) return;
            // Receipt codes "6" and "8" disable the panel controls; every other code enables them.
            controlesHabilitados = tipoComprobante.Codigo != "6" && tipoComprobante.Codigo != "8";

            foreach (Control control in pnlCabecera.Controls)
                control.Enabled = controlesHabilitados;

            // For code "8" only the header panel is disabled. The data and extra-info panels keep
            // their current state.
            if (tipoComprobante.Codigo != "8")
            {
                foreach (Control control in pnlDatos.Controls)
                    control.Enabled = controlesHabilitados;

                foreach (Control control in pnlInfoExtra.Controls)
                    control.Enabled = controlesHabilitados;
            }

            // Every code except "1" locks the currency to the main currency.
            BloquearMonedaFe(!(tipoComprobante.Codigo == "1"));

            // Set after the panel loops, so the process button and the type selector are enabled
            // whatever those loops did.
            btnProcesar.Enabled = true;
            cbbTipoComprobante.Enabled = true;
        }

        /// <summary>
        /// Carga el detalle del apartado
        /// </summary>
        private void CargarDetalleApartado()
        {
            // The layaway selection is filtered by customer only when the invoice is not for the
            // cash customer; otherwise null is passed.
            Guid? idCliente = null;

            if (_facturaSeleccionada.cli_id_idt != clienteContado.cli_id_idt)
                idCliente = _facturaSeleccionada.cli_id_idt;

            FrmSeleccionApartado seleccionApartado = new FrmSeleccionApartado(idCliente);

            // On OK the current temporary invoice is annulled before the layaway is loaded into
            // it. Cancelling resets the type selector to the default receipt type.
            if (seleccionApartado.ShowDialog() == DialogResult.OK)
            {
                AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos);

                AdministradorFacturas.CargarApartado(seleccionApartado.apartado.apa_id_idt, _facturaSeleccionada, _conexionDatos);

                // Cargar los datos sin buscar las existencias
                CargarDatosFactura(false);
            }
            else
            {
                cbbTipoComprobante.EditValue = comprobanteDefault.ID;
            }
        }

        /// <summary>
        /// Trae el tipo de comprobante seleccionado en la vista
        /// </summary>
        /// <returns></returns>
        private TipoComprobante TraerTipoComprobanteSeleccionado(Guid? idComp = null)
        {
            // A null or empty argument falls back to the selector's value. The result is null when
            // the type list is null or no type matches.
            Guid? idComprobante = (idComp == null || idComp == System.Guid.Empty) ? (Guid?)cbbTipoComprobante.EditValue : idComp;

            if (_listadoTiposComprobantes == null)
                return null;

            return _listadoTiposComprobantes.Where(c => c.ID == idComprobante).FirstOrDefault();
        }

        /// <summary>
        /// Trae la lista de precio seleccionada en la vista
        /// </summary>
        /// <returns></returns>
        private ListaPrecio TraerListaPrecioSeleccionado()
        {
            Guid id = Guid.Empty;
            // Without a selected price list, the first list in the binding source is used. The
            // method returns null when no entry in `_listadoPrecios` has that id.
            if (cbbListaPrecio.EditValue != null)
            {
                id = ((Guid)cbbListaPrecio.EditValue);
            }
            else
            {
                id = bsListaPrecios.Cast<ListaPrecio>().FirstOrDefault().Id;
            }

            return _listadoPrecios.Where(c => c.Id == id).FirstOrDefault();
        }

        /// <summary>
        /// Se le da como parametro el detalle de la factura, por tanto solo es necesario el control para que valide
        /// la cantidad que se esta ingresando en el detalle
        /// </summary>
        private void grdDetalleFacturacion_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The grid row being edited is the binding source's current item. Nothing happens when
            // it is not a detail line.
            fac_temporal_factura_detalle detalle = bsDetalleArticulo.Current as fac_temporal_factura_detalle;
            if (detalle != null)
            {
                if (grdDetalleFacturacion.FocusedColumn == grdcolPorcDescuento)
                {
                    // Editing the percentage clears any typed amount, then applies the new
                    // percentage to the line.
                    detalle.ImporteDescuentoDigitado2 = null;
                    detalle.AplicaDescuentoLinea(Convert.ToDecimal(e.Value));
                    RefrescarImportes();
                }
                else if (grdDetalleFacturacion.FocusedColumn == grdcolDescuento)
                {
                    // Editing the amount stores it as the total discount, then reapplies the
                    // line's existing percentage.
                    detalle.ImporteDescuentoTotal = Convert.ToDecimal(e.Value);
                    detalle.AplicaDescuentoLinea(detalle.tfd_porcentaje_descuento_prc);
                    RefrescarImportes();
                }
                else if (grdDetalleFacturacion.FocusedColumn == grdcolCantidad)
                {
                    decimal cantidad = 0;
                    // A value that cannot be parsed leaves `e.Valid` untouched. Zero or negative
                    // quantities are rejected with a message.
                    if (e.Value != null && Decimal.TryParse(e.Value.ToString(), out cantidad))
                    {
                        if (cantidad <= 0)
                        {
                            e.Valid = false;
                            e.ErrorText = StringFormsUtil._comMsjPCantidadMenorUno;
                        }
                        else
                        {
                            // Only after the stock check passes are component lines and assigned
                            // series adjusted to the new quantity.
                            e.Valid = CalculaNuevoStock((decimal)e.Value, detalle, detalle.inv_articulo.art_compuesto_boo);
                            if (e.Valid)
                            {
                                CalculaCantidadComposiciones(detalle, (decimal)e.Value);
                                ValidaCantidadSeriesDetalle((decimal)e.Value, detalle);
                            }
                        }
                    }
                }
                else if (grdDetalleFacturacion.FocusedColumn == grdcolPrecioUnitario)
                {
                    // When prices are shown tax-inclusive, the typed value already includes tax.
                    // Otherwise tax is added: 100 at 15% gives 115. `PrecioUnitario` always takes
                    // the raw typed value.
                    detalle.PrecioUnitarioImpuestos =
                        (detalle.MostrarTotalConImpuesto ? ((decimal)e.Value) : ((decimal)e.Value) * (1 + detalle.PorcentajeImpuesto / 100));
                    detalle.PrecioUnitario = (decimal)e.Value;
                    RefrescarImportes();
                }
                // The average discount field is refreshed after every edit on a valid row,
                // whatever the column.
                this.edtPorcentajeDescuento.Text = PromedioDescuento().ToString();
            }
        }
        internal void CalculaCantidadComposiciones(fac_temporal_factura_detalle detalle, decimal cantidad)
        {
            // Component lines point to their parent through `fac_temporal_factura_detalle2`. Each
            // gets factor × parent quantity: factor 0.5 and quantity 4 give 2.
            foreach (var item in _facturaSeleccionada.fac_temporal_factura_detalle.Where(d => d.fac_temporal_factura_detalle2 == detalle))
            {
                item.tfd_cantidad_ctd = item.FactorCompuesto * cantidad;
                ValidaCantidadSeriesDetalle(item.tfd_cantidad_ctd, item);
            }

            this.grdDetalleFacturacion.RefreshData();
        }
        internal void ValidaCantidadSeriesDetalle(decimal cantidad, fac_temporal_factura_detalle detalle)
        {
            // Runs only when the new quantity is below the series already assigned, e.g. 3 against
            // 5. The quantity is set only while `CargarSeries` runs and is then restored.
            if (cantidad < detalle.CantidadSeriesAsignadas)
            {
                decimal cantidadActual = detalle.tfd_cantidad_ctd;
                detalle.tfd_cantidad_ctd = cantidad;
                this.CargarSeries(detalle, true, false);
                detalle.tfd_cantidad_ctd = cantidadActual;
            }
        }
        internal Boolean CalculaNuevoStock(decimal CantidadSolicitada, BuscadorArticulos.Articulo detalle)
        {
            // A throwaway detail line with zero quantity lets the detail overload measure the full
            // request against the article's stock.
            fac_temporal_factura_detalle ftfd = new fac_temporal_factura_detalle();
            ftfd.Stock = detalle.Stock;
            ftfd.tfd_cantidad_ctd = 0;
            ftfd.Servicio = (int)detalle.Servicio;
            ftfd.art_id_idt = detalle.Id;
            ftfd.bod_id_idt = this._idBodegaSeleccionada;

            // Services pass without any stock check.
            if (detalle.Servicio == (int)Servicio.Servicio)
            {
                return true;
            }

            if (CalculaNuevoStock(CantidadSolicitada, ftfd, detalle.Compuesto))
            {
                // On success the stock left after the reservation is copied back to the search
                // result article.
                detalle.Stock = ftfd.Stock;
                return true;
            }
            return false;
        }
        internal Boolean CalculaNuevoStock(decimal CantidadSolicitada, fac_temporal_factura_detalle detalle, byte Compuesto)
        {
            // Receipt type "3" skips every stock calculation and leaves stock untouched.
            if (_buscadorArticulo._tipoComprobante.Codigo == "3")
            {
                return true;
            }

            // Calcular la cantidad comprometida con la reserva en la misma factura.
            CantidadSolicitada -= (detalle.StockReservado);

            // Calcular la cantidad que se deberia reservar para suplir la cantidad solicitada.
            decimal cantidadActualizada = CantidadSolicitada - detalle.tfd_cantidad_ctd + detalle.StockReservado;

            // Calcular la cantidad faltante por reservar.
            decimal cantidadSolicitar = cantidadActualizada - detalle.Stock;

            // Indicador es existencia suficiente
            Boolean existencia = true;
            // Trace: request 10, reserved 2, quantity 4, stock 3 gives request 8, updated 6,
            // shortfall 3. A breakdown is tried only for non-service, non-composite articles with
            // stock verification on and a positive shortfall.
            if (detalle.Servicio != (int)Servicio.Servicio && _config.Facturacion.VerificaExistencias && cantidadSolicitar > 0 && Compuesto == 0)
            {
                // The breakdown receives the callbacks that count the article across invoices and
                // lower stock.
                decimal cantidadNueva = new PuntoVentas.Common.Core.FragmentacionArticulo(detalle.art_id_idt, detalle.bod_id_idt, cantidadSolicitar, new CalcularStockEnFactura(CalculaCantidadArticuloFacturas), new StockRebajado(RebajarStock)).DesarmarArticulo();

                // The breakdown is accepted only when it covers the whole shortfall, and then
                // the deduction below runs.
                if (cantidadNueva > 0 && cantidadNueva >= cantidadSolicitar)
                {
                    detalle.Stock += cantidadNueva;
                    existencia = true;
                }
                else
                {
                    // When the breakdown falls short, a warning is shown and the method returns
                    // false without changing the line's stock.
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjCantidadStockInsuficiente, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
            }

            // Continuing the trace: a breakdown of 3 raises stock to 6, and subtracting 6 leaves
            // 0. Without a breakdown, stock 3 minus 6 gives -3.
            detalle.Stock -= cantidadActualizada;
            return existencia;
        }
        internal decimal CalculaCantidadArticuloFacturas(Guid idArticulo, Guid IdBodega)
        {
            // With additional invoices the count adds the article in that warehouse across every
            // open invoice; otherwise only the selected invoice counts.
            if(_config.Facturacion.PermiteFacturasAdicionales)
                return _listadoFacturas.Sum(d => d.CantidadArticuloDetalle(idArticulo, IdBodega));

            return _facturaSeleccionada.CantidadArticuloDetalle(idArticulo, IdBodega);
        }

        internal List<inv_serie_articulo> SeriesEnFacturas(Guid idArticulo) 
        {
            // Collects the assigned series of every line, from every open invoice or only from the
            // selected one.
            if (_config.Facturacion.PermiteFacturasAdicionales)
                return _listadoFacturas.SelectMany(f => f.fac_temporal_factura_detalle.SelectMany(d => d.SeriesAsignadas)).ToList();

            return _facturaSeleccionada.fac_temporal_factura_detalle.SelectMany(s => s.SeriesAsignadas).ToList();
        }
    
        /// <summary>
        /// Oculta los controles requeridos si la versión es de punto de venta
        /// </summary>
        private void OcultarParametros()
        {
            // Applies only under the `Pv` license version.
            if (VersionPV7.VersionLic == Versiones.Pv)
            {
                lblBodega.Visible = false;
                cbbBodega.Visible = false;
                lblListaPrecio.Visible = false;
                cbbListaPrecio.Visible = false;
                lblVendedor.Visible = false;
                edtVendedor.Visible = false;
                btnBuscarVendedor.Visible = false;
                btnModificarSeries.Visible = false;

                // `btnAnular` takes the horizontal position of the hidden series button, and
                // `btnRTNhn` moves 95 pixels right.
                btnAnular.Location = new Point(btnModificarSeries.Location.X, btnAnular.Location.Y);
                btnRTNhn.Location = new Point(btnRTNhn.Location.X + 95, btnRTNhn.Location.Y);

                // The receipt type becomes read-only and cannot take focus, so it cannot be
                // changed from the form.
                cbbTipoComprobante.ReadOnly = true;
                cbbTipoComprobante.Properties.AllowFocused = false;
                CentrarComponentes();
            }
        }

        /// <summary>
        /// Centra los componentes
        /// </summary>
        private void CentrarComponentes()
        {
            // Each panel is centred horizontally and keeps its Y position: a main panel 1000 wide
            // and a panel 600 wide give X = 200.
            pnlCabecera.Location = new Point((pnlPrincipal.Width / 2) - (pnlCabecera.Width / 2), pnlCabecera.Location.Y);
            pnlInfoExtra.Location = new Point((pnlPrincipal.Width / 2) - (pnlInfoExtra.Width / 2), pnlInfoExtra.Location.Y);
            pnlDatos.Location = new Point((pnlPrincipal.Width / 2) - (pnlDatos.Width / 2), pnlDatos.Location.Y);
        }


        private void BloquearMonedaFe(bool bloquear)
        {
            // Locking first sets the main currency. Unlocking only enables the editor and keeps
            // the current value.
            if (bloquear)
            {
                glkMonedaFe.EditValue = _config.Localizacion.MonedaPrincipal.Id;
                glkMonedaFe.Enabled = false;
            }
            else
                glkMonedaFe.Enabled = true;            

        }

        /// <summary>
        /// Removal with a new delegate works because delegates compare equal by target and method.
        /// Calling with true twice subscribes each handler twice.
        /// </summary>
        private void ActivaDesactivarEventos(Boolean Activar)
        {
            if (Activar)
            {
                glkMonedaFe.EditValueChanged += new EventHandler(glkMonedaFe_EditValueChanged);
                glkMonedaFe.EditValueChanging += new ChangingEventHandler(glkMonedaFe_EditValueChanging);
                
            }
            else
            {
                glkMonedaFe.EditValueChanged -= new EventHandler(glkMonedaFe_EditValueChanged);
                glkMonedaFe.EditValueChanging -= new ChangingEventHandler(glkMonedaFe_EditValueChanging);
                
            }
        }
    }   
}
