/*
 * Turns a temporary invoice into a saved pre-invoice, reserves its stock, and later settles or
 * voids that reservation through inventory movements. RegistrarPrefactura copies the header totals
 * and each non-composition detail into a new pre-invoice, saves it, then calls ReservarStock,
 * which passes each detail to CreaMovimientoStock. CreaMovimientoStock groups details under one
 * movement header per warehouse and movement type, using the ListaEncabezados field as a cache
 * that ReservarStock and FacturarPrefactura reset before each pass. FacturarPrefactura compares
 * invoiced quantities with reserved ones and books sale, pre-invoice sale and return movements,
 * while AnularPrefactura books one return movement per detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Common.Modelos
{
    public class Prefactura
    {
        /// <summary>
        /// Data context shared by every method. All entities are added to it and saved through it,
        /// so one instance carries one unit of work.
        /// </summary>
        private CYLERIXEntities _conexionDB;
        public Prefactura(CYLERIXEntities _conexionDatos)
        {
            _conexionDB = _conexionDatos;
        }
        /// <summary>
        /// Builds the pre-invoice from the selected temporary invoice and stores totalRedondeado as
        /// its total rather than a value computed here. It saves the pre-invoice, reserves stock
        /// for its details, then saves again. Returns the saved entity with its details.
        /// </summary>
        public fac_prefactura RegistrarPrefactura(fac_temporal_factura_encabezado _facturaSeleccionada, decimal totalRedondeado)
        {
            try
            {
                // The first localization row gives the local currency. It is used when the invoice
                // has no foreign currency, and it also decides the exchange rate further down.
                Guid monedaLocal = _conexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
                Guid monedaSeleccionada = _facturaSeleccionada.UsaMonedaExtranjera ? _facturaSeleccionada.IdMonedaExtranjera : monedaLocal;

                fac_prefactura _prefactura = new fac_prefactura();
                _prefactura.cli_id_idt = _facturaSeleccionada.cli_id_idt;
                _prefactura.cli_cliente = _facturaSeleccionada.cli_cliente;
                _prefactura.mon_id_idt = monedaSeleccionada;
                _prefactura.pas_id_idt = _facturaSeleccionada.pas_id_idt;
                _prefactura.pre_a_nombre_de_nbr = _facturaSeleccionada.tfe_a_nombre_de_dsc;
                // New pre-invoices start neither voided nor invoiced. FacturarPrefactura and
                // AnularPrefactura later set these flags to 1.
                _prefactura.pre_anulada_boo = 0;
                _prefactura.pre_comentario_dsl = _facturaSeleccionada.tfe_comentario_dsl;
                // Takes the next Prefactura consecutive number and formats it to the country's
                // receipt digit count. This receipt also labels the reservation movements.
                _prefactura.pre_comprobante_cpb = Util.StringUtil.FormatearConsecutivo(Util.Consecutivo.ObtenerConsecutivo(Util.Consecutivos.Prefactura), EntidadesAccesoDatos.PaisSistema.CantidadDigitosComprobante, Util.Consecutivos.Prefactura);
                _prefactura.pre_facturada_boo = 0;
                _prefactura.pre_fecha_hora_tmp = DateTime.Now;
                // The due date is now plus the default pre-invoice days from the first advanced
                // invoicing settings row. For example, 15 default days puts the due date 15 days
                // after registration.
                int diasCredito = _conexionDB.con_avanzadas_facturacion.FirstOrDefault().avf_dias_defecto_prefactura_cte;
                _prefactura.pre_fecha_vencimiento_fch = DateTime.Now.AddDays(diasCredito);
                _prefactura.pre_identificacion_cliente = _facturaSeleccionada.tfe_identificacion_ced;
                // CalcularSubtotal(false) gives the exempt amount and CalcularSubtotal(true) the
                // taxed amount.
                _prefactura.pre_importe_exento_imp = _facturaSeleccionada.CalcularSubtotal(false);
                _prefactura.pre_importe_gravado_imp = _facturaSeleccionada.CalcularSubtotal(true);
                _prefactura.pre_importe_impuesto_imp = _facturaSeleccionada.ImporteImpuesto;
                _prefactura.pre_importe_total_imp = totalRedondeado;
                _prefactura.pre_monto_descuento_imp = _facturaSeleccionada.ImporteDescuento;
                _prefactura.pre_orden_compra_cpb = _facturaSeleccionada.tfe_orden_compra_cpb;
                _prefactura.pre_porcentaje_descuento_prc = _facturaSeleccionada.PorcentajeDescuento;
                _prefactura.pre_porcentaje_impuesto_prc = _facturaSeleccionada.tfe_porcentaje_impuesto_prc;
                _prefactura.pre_subtotal_con_descuento_imp = _facturaSeleccionada.SubtotalConDescuento;
                _prefactura.pre_subtotal_sin_descuento_imp = _facturaSeleccionada.Subtotal;
                // The rate stays 1 for the local currency. Only a foreign currency copies the
                // invoice's exchange rate.
                _prefactura.pre_tipo_cambio_imp = monedaSeleccionada != monedaLocal ? _facturaSeleccionada.CambioMonedaExtranjera : 1;
                _prefactura.pre_transporte_dsc = _facturaSeleccionada.tfe_transporte_dsc;
                // Store and user come from the logged-in user, so a user must be logged in before
                // this runs.
                _prefactura.tda_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Id;
                _prefactura.usr_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;
                _prefactura.vnd_id_idt = _facturaSeleccionada.vnd_id_idt;
                _prefactura.pre_descripcion_dsc = string.Empty;

                // Only non-composition lines are copied. Composition lines get no pre-invoice
                // detail and so no stock reservation.
                foreach (var detalle in _facturaSeleccionada.fac_temporal_factura_detalle)
                {
                    if (!detalle.EsComposicion)
                    {
                        // The typed discount amount is kept only when ImporteDescuentoDigitado is
                        // non-zero; otherwise 0 is stored.
                        fac_prefactura_detalle dt = new fac_prefactura_detalle
                        {
                            bod_id_idt = detalle.bod_id_idt,
                            pfd_cantidad_ctd = detalle.tfd_cantidad_ctd,
                            pfd_comentario_dsl = detalle.tfd_comentario_dsl,
                            pfd_monto_descuento_imp = detalle.ImporteDescuentoTotal,
                            pfd_monto_impuesto_imp = detalle.ImporteImpuesto,
                            pfd_monto_total_imp = detalle.ImporteTotal,
                            pfd_porcentaje_descuento_prc = detalle.tfd_porcentaje_descuento_prc,
                            pfd_porcentaje_impuesto_pec = detalle.PorcentajeImpuesto,
                            pfd_precio_unitario_imp = detalle.tfd_precio_unitario_sin_impuesto_imp,
                            art_id_idt = detalle.art_id_idt,
                            pfd_numero_linea_cte = detalle.tdf_numero_linea_cte,
                            pfd_monto_descuento_digitado_imp = detalle.ImporteDescuentoDigitado == 0 ? 0 : detalle.tdf_monto_descuento_imp,
                        };
                        _prefactura.fac_prefactura_detalle.Add(dt);
                    }
                }

                _conexionDB.fac_prefactura.Add(_prefactura);
                // This first save stores the pre-invoice and its details before the reservation
                // movements are built from them.
                _conexionDB.SaveChanges();

                // Looks up the ReservaPrefactura movement type. If none exists, ReservarStock
                // throws.
                inv_tipo_moviento_articulo tma = _conexionDB.inv_tipo_moviento_articulo.Where(x => x.tma_codigo_cte == (int)TiposMovimiento.ReservaPrefactura).FirstOrDefault();
                ReservarStock(_prefactura, tma);
                // The second save stores the movement headers and details that ReservarStock added
                // to the context.
                _conexionDB.SaveChanges();
                return _prefactura;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Movement headers created during the current pass. CreaMovimientoStock searches this list
        /// so it can reuse one header per warehouse and movement type. Each reservation or
        /// invoicing pass resets it, so headers from an earlier call are not reused.
        /// </summary>
        List<inv_movimiento_articulo> ListaEncabezados = new List<inv_movimiento_articulo>();
        /// <summary>
        /// Rejects a null pre-invoice or movement type and clears the header cache. It then adds
        /// one movement detail per pre-invoice detail, grouped by warehouse.
        /// </summary>
        void ReservarStock(fac_prefactura prefactura, inv_tipo_moviento_articulo tipoMov)
        {
            if (prefactura == null)
            {
                throw new Exception("No se ha procesado la prefactura ligado a estos movimientos");
            }
            if (tipoMov == null)
            {
                throw new Exception("No existe el tipo de moviemiento de apartados");
            }
            ListaEncabezados = new List<inv_movimiento_articulo>();
            // Example: three details in warehouses A, A and B give two headers, A with two details
            // and B with one.
            foreach (var detalle in prefactura.fac_prefactura_detalle)
            {
                CreaMovimientoStock(tipoMov, detalle.art_id_idt, detalle.bod_id_idt, detalle.pfd_cantidad_ctd, prefactura.pre_comprobante_cpb, prefactura.pre_comentario_dsl);
            }
        }

        /// <summary>
        /// Adds one movement detail for the article and quantity. The detail goes under an existing
        /// header in ListaEncabezados with the same origin warehouse and type, or under a new
        /// header when none matches. A new header takes comprobante and comentario, while a reused
        /// header keeps those of the call that created it. Returns the header used.
        /// </summary>
        inv_movimiento_articulo CreaMovimientoStock(inv_tipo_moviento_articulo tipoMov, Guid IdArticulo, Guid IdBodega, Decimal cantidad, string comprobante, string comentario)
        {
            inv_movimiento_articulo _movimiento = new inv_movimiento_articulo();
            inv_movimiento_articulo ListaRecuperada = ListaEncabezados.Where(x => x.mar_bodega_origen_idt == IdBodega && x.tma_id_idt == tipoMov.tma_id_idt).FirstOrDefault();
            if (ListaRecuperada == null)
            {
                _movimiento.mar_anulado_boo = 0;
                // Only reservation and pre-invoice voiding movements set a destination warehouse,
                // equal to the origin. Other types leave it unset.
                if (tipoMov.tma_codigo_cte == (int)TiposMovimiento.ReservaPrefactura || tipoMov.tma_codigo_cte == (int)TiposMovimiento.AnulacionPrefactura)
                    _movimiento.mar_bodega_destino_idt = IdBodega;
                _movimiento.mar_bodega_origen_idt = IdBodega;
                _movimiento.mar_comprobante_cmp = comprobante;
                _movimiento.mar_descripcion_dsc = comentario;
                _movimiento.mar_estado_boo = Convert.ToByte(true);
                _movimiento.mar_fecha_hora_tmp = DateTime.Now;
                _movimiento.tda_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Id;
                _movimiento.tma_id_idt = tipoMov.tma_id_idt;
                _movimiento.usr_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;
                _conexionDB.inv_movimiento_articulo.Add(_movimiento);
                // Adding the header to the cache lets later calls in the same pass put their
                // details under it instead of creating another header.
                ListaEncabezados.Add(_movimiento);
            }
            else
            {
                _movimiento = ListaRecuperada;
            }
            inv_movimiento_articulo_detalle _movDetalle = new inv_movimiento_articulo_detalle();
            _movDetalle.art_id_idt = IdArticulo;
            _movDetalle.mad_cantidad_ctd = cantidad;
            // Both cost prices are stored as 0 on these movement details.
            _movDetalle.mad_precio_promedio_ponderado_imp = 0;
            _movDetalle.mad_precio_ultima_compra_imp = 0;
            // The detail is added both to the context set and to the header's collection, which
            // links it to that header.
            _conexionDB.inv_movimiento_articulo_detalle.Add(_movDetalle);
            _movimiento.inv_movimiento_articulo_detalle.Add(_movDetalle);
            return _movimiento;
        }

        /// <summary>
        /// Marks the pre-invoice as invoiced and links it to the invoice. It then reconciles each
        /// invoice line against the reserved quantity and saves. A line with no matching
        /// unprocessed pre-invoice detail becomes a plain sale. A matching line becomes a
        /// pre-invoice sale, plus a plain sale for any extra quantity or a return for any
        /// shortfall. Pre-invoice details that were never matched are returned in full.
        /// </summary>
        public void FacturarPrefactura(fac_factura _facturaSeleccionada, fac_prefactura prefacturaSeleccionada)
        {
            //Registra la facturación en la prefactura
            prefacturaSeleccionada.pre_facturada_boo = 1;
            prefacturaSeleccionada.fac_id_idt = _facturaSeleccionada.fac_id_idt;

            // The three movement types are fetched once and passed to CreaMovimientoStock without
            // a null check here.
            inv_tipo_moviento_articulo tmaVenta = TipoMovimiento.ObtieneTipoMovimiento(TiposMovimiento.Venta);
            inv_tipo_moviento_articulo tmaVentaPre = TipoMovimiento.ObtieneTipoMovimiento(TiposMovimiento.VentaPrefactura);
            inv_tipo_moviento_articulo tmaDevolucion = TipoMovimiento.ObtieneTipoMovimiento(TiposMovimiento.AnulacionPrefactura);

            // Ids of pre-invoice details already matched. This makes two invoice lines with the
            // same article and warehouse consume different pre-invoice details.
            List<Guid> IdsDetallesProcesados = new List<Guid>();
            ListaEncabezados = new List<inv_movimiento_articulo>();
            foreach (var detalle in _facturaSeleccionada.fac_factura_detalle)
            {
                inv_movimiento_articulo _movimiento = null;
                if (!detalle.EsComposicion)
                {
                    fac_prefactura_detalle detallePrefactura = prefacturaSeleccionada.fac_prefactura_detalle.Where(p =>
                        p.art_id_idt == detalle.art_id_idt &&
                        p.bod_id_idt == detalle.bod_id_idt &&
                        !IdsDetallesProcesados.Contains(p.pfd_id_idt)//Importante para no repetir proceso con composiciones mismo artículo pero diferente composición
                    ).FirstOrDefault();
                    //Cuando literalmente se está facturando un artículo sin cantidad prerregistradas para sacarlo del inventario
                    if (detallePrefactura == null)
                        _movimiento = CreaMovimientoStock(tmaVenta, detalle.art_id_idt, detalle.bod_id_idt, detalle.fad_cantidad_ctd, _facturaSeleccionada.fac_comprobante_cpb, "");
                    else
                    {
                        //Cuando se está procesando un artículo prerregistrado
                        decimal dif = detalle.fad_cantidad_ctd - detallePrefactura.pfd_cantidad_ctd;
                        // dif is invoiced minus reserved. Example: reserved 5 and invoiced 7 gives
                        // dif 2, booked as a sale of 2 and a pre-invoice sale of 5. Invoiced 3
                        // gives dif -2, booked as a pre-invoice sale of 3 and a return of 2 under
                        // the pre-invoice receipt.
                        if (dif == 0)
                        {
                            _movimiento = CreaMovimientoStock(tmaVentaPre, detalle.art_id_idt, detalle.bod_id_idt, detalle.fad_cantidad_ctd, _facturaSeleccionada.fac_comprobante_cpb, "");
                            IdsDetallesProcesados.Add(detallePrefactura.pfd_id_idt);
                        }
                        else if (dif > 0)
                        {
                            // The header kept for the line's series is the extra-sale one, not the
                            // pre-invoice sale header.
                            _movimiento = CreaMovimientoStock(tmaVenta, detalle.art_id_idt, detalle.bod_id_idt, dif, _facturaSeleccionada.fac_comprobante_cpb, "");
                            CreaMovimientoStock(tmaVentaPre, detalle.art_id_idt, detalle.bod_id_idt, detallePrefactura.pfd_cantidad_ctd, _facturaSeleccionada.fac_comprobante_cpb, "");
                            IdsDetallesProcesados.Add(detallePrefactura.pfd_id_idt);
                        }
                        else if (dif < 0)
                        {
                            // Here the header kept for series is the pre-invoice sale. The return
                            // of the shortfall uses the pre-invoice receipt.
                            _movimiento = CreaMovimientoStock(tmaVentaPre, detalle.art_id_idt, detalle.bod_id_idt, detalle.fad_cantidad_ctd, _facturaSeleccionada.fac_comprobante_cpb, "");
                            CreaMovimientoStock(tmaDevolucion, detalle.art_id_idt, detalle.bod_id_idt, Math.Abs(dif), prefacturaSeleccionada.pre_comprobante_cpb, "");
                            IdsDetallesProcesados.Add(detallePrefactura.pfd_id_idt);
                        }
                    }
                }

                // The line's series are linked to the movement chosen above. Composition lines
                // leave _movimiento null, so their series get no movement link.
                foreach (var serieDetalle in detalle.fac_detalle_series)
                {
                    if (_movimiento != null)
                    {
                        serieDetalle.inv_serie_articulo.inv_movimiento_articulo = _movimiento;
                        inv_movimiento_serie movSerieMovimiento = new inv_movimiento_serie();
                        movSerieMovimiento.inv_movimiento_articulo = _movimiento;
                        movSerieMovimiento.inv_serie_articulo = serieDetalle.inv_serie_articulo;
                        _movimiento.inv_movimiento_serie.Add(movSerieMovimiento);
                    }
                }
            }


            //Sacando lo que quedó sólo registrado en la prefactura y nunca vendido (esto significa que se anuló)
            foreach (var detalleNoProcesado in prefacturaSeleccionada.fac_prefactura_detalle.Where(p => !IdsDetallesProcesados.Contains(p.pfd_id_idt)))
            {
                // Each reserved detail that no invoice line matched is returned in full under the
                // pre-invoice receipt, which releases its reserved stock.
                CreaMovimientoStock(tmaDevolucion, detalleNoProcesado.art_id_idt, detalleNoProcesado.bod_id_idt, detalleNoProcesado.pfd_cantidad_ctd, prefacturaSeleccionada.pre_comprobante_cpb, "");
            }

            //Guarda todos los cambios
            _conexionDB.SaveChanges();
        }

        /// <summary>
        /// Reloads the pre-invoice with its details by id and marks it voided. It adds one
        /// AnulacionPrefactura movement per detail with the reserved quantity, each under its own
        /// header, without using ListaEncabezados. It does not call SaveChanges, so nothing is
        /// stored until SaveChanges runs on this context.
        /// </summary>
        public void AnularPrefactura(fac_prefactura prefactura)
        {
            // Details are read from the reloaded entity, while the receipt below is taken from the
            // passed argument.
            fac_prefactura prefacturaLocal = _conexionDB.fac_prefactura.Include("fac_prefactura_detalle").Where(x => x.pre_id_idt == prefactura.pre_id_idt).FirstOrDefault();
            prefacturaLocal.pre_anulada_boo = 1;
            //Se devuelven las cantidades de inventario (Se aumenta)
            var tipoMov = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.AnulacionPrefactura);

            // ToList copies the details before the loop adds new entities to the context.
            foreach (var detalle in prefacturaLocal.fac_prefactura_detalle.ToList())
            {
                var movimiento = _conexionDB.inv_movimiento_articulo.Create();
                movimiento.mar_anulado_boo = 0;
                movimiento.mar_bodega_destino_idt = detalle.bod_id_idt;
                movimiento.mar_bodega_origen_idt = detalle.bod_id_idt;
                movimiento.mar_comprobante_cmp = prefactura.pre_comprobante_cpb;
                movimiento.mar_descripcion_dsc = "";
                movimiento.mar_estado_boo = 1;
                movimiento.mar_fecha_hora_tmp = DateTime.Now;
                movimiento.tda_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Id;
                movimiento.tma_id_idt = tipoMov;
                movimiento.usr_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

                var movDetalle = _conexionDB.inv_movimiento_articulo_detalle.Create();
                movDetalle.art_id_idt = detalle.art_id_idt;
                movDetalle.mad_cantidad_ctd = detalle.pfd_cantidad_ctd;
                movDetalle.inv_movimiento_articulo = movimiento;

                _conexionDB.inv_movimiento_articulo_detalle.Add(movDetalle);
                _conexionDB.inv_movimiento_articulo.Add(movimiento);
            }
        }
    }
}
