/*
 * Turns a temporary invoice header (fac_temporal_factura_encabezado) into a saved fac_apartado
 * record with its detail lines, serial links and tax summary. It then handles that record's stock
 * movements, payments against its balance, its link to a final invoice and its annulment.
 * CrearApartado fills the public field _apartadoProcesando, and ReservarStock, both GuardaAbono
 * overloads, ActualizarSaldoAbono and LigaVentaApartado all read that field, so it must be set
 * first, either by CrearApartado or by a caller. All work goes through the Entity Framework
 * context passed to the constructor. CrearApartado saves that context twice, GuardaAbono saves it
 * when GuardarDB is true, and the other methods only stage changes for the caller to save. Voucher
 * numbers come from GenerarConsecutivo, which commits each counter increment at once through its
 * own SaveChanges call.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
namespace PuntoVentas.Common.Modelos
{
    public class Apartado
    {
        /// <summary>
        /// Context that every method except GenerarConsecutivo reads and writes; it comes from the
        /// caller, and changes staged in it stay pending across calls until someone saves it.
        /// </summary>
        private CYLERIXEntities _conexionDB;

        /// <summary>
        /// Record currently being worked on; CrearApartado replaces it, and the other methods that
        /// use it dereference it without a null check, except ReservarStock, which throws its own
        /// exception when it is null.
        /// </summary>
        public fac_apartado _apartadoProcesando;
        #region Funciones para la creacion del apartado
        /// <summary>
        /// Reserves the next number of the counter whose csc_codigo_cte equals codigoComprobante
        /// (15 for records and 16 for payments in this class). The increment is saved here on the
        /// context taken from a new ControladorGenerico, not on _conexionDB, so the number stays
        /// used even if the caller's later save fails or is skipped.
        /// </summary>
        private string GenerarConsecutivo(int codigoComprobante)
        {
            TracingData datostracing = new TracingData()
            {
                idFuncionabilidad = 1,
                idPermiso = 1,
                idUsuario = GestorUsuarios.UsuarioLogeado.Id
            };
            CYLERIXEntities conexionDB = new ControladorGenerico<con_consecutivo>(true, true).ConexionDB;
            con_consecutivo consecutivoTipo = conexionDB.con_consecutivo.Where(c => c.csc_codigo_cte == codigoComprobante).FirstOrDefault();
            // A missing counter row stops creation before anything has been added to _conexionDB
            // by CrearApartado or GuardaAbono.
            if (consecutivoTipo == null)
            {
                throw new Exception("No existe el consecutivo para los Apartados");
            }
            // Example: a stored value of 41 becomes 42, is saved, and 42 is passed to
            // StringUtil.FormatearConsecutivo with the country's digit count for vouchers.
            consecutivoTipo.csc_consecutivo_ctg++;
            conexionDB.SaveChanges();
            return StringUtil.FormatearConsecutivo(consecutivoTipo.csc_consecutivo_ctg, PaisSistema.CantidadDigitosComprobante, Consecutivos.Apartado);
        }

        /// <summary>
        /// Returns factura.Total unchanged unless the first con_avanzadas_facturacion row has
        /// avf_redondea_total_factura_boo equal to 1, in which case RedondeoFactura.Redondear is
        /// applied with that row's decimal count and minimum unit. Throws NullReferenceException
        /// when the table is empty.
        /// </summary>
        internal decimal ObtenerTotal(fac_temporal_factura_encabezado factura)
        {

            con_avanzadas_facturacion parametosSistema = _conexionDB.con_avanzadas_facturacion.FirstOrDefault();
            if (parametosSistema.avf_redondea_total_factura_boo != 1)
            {
                return factura.Total;
            }

            return RedondeoFactura.Redondear(factura.Total, parametosSistema.avf_decimales_redoendeo_cte, parametosSistema.avf_unidad_minima_redondeo_cte);

        }

        /// <summary>
        /// Builds one tax summary per tax abbreviation. For each non-composition line, each of its
        /// tax rows contributes quantity × PrecioUnitario, less the line discount percentage, times
        /// the tax percentage. Example: 2 units at 50 with a 10% discount and a 13% tax give 100,
        /// then 90, then 11.7.
        /// </summary>
        private List<DetalleImpuestoResumen> ListaImpuestosFactura(fac_temporal_factura_encabezado _facturaSeleccionada, bool procesandoFactura = false)
        {

            List<DetalleImpuestoResumen> impuestosFactura = new List<DetalleImpuestoResumen>();
            bool usaMonedaExtranjeraOriginal = _facturaSeleccionada.UsaMonedaExtranjera;
            // With procesandoFactura true the currency flag is switched off while lines are read
            // and restored afterwards; AsignaDetalleImpuestos calls without it, and by then
            // CrearApartado has already cleared the flag.
            if (procesandoFactura)
            {
                _facturaSeleccionada.UsaMonedaExtranjera = false;
            }
            foreach (fac_temporal_factura_detalle detalle in _facturaSeleccionada.fac_temporal_factura_detalle)
            {
                if (detalle.EsComposicion)
                {
                    continue;
                }
                foreach (fac_temporal_impuesto impuesto in detalle.fac_temporal_impuesto)
                {

                    DetalleImpuestoResumen nuevoImestoFactura = new DetalleImpuestoResumen();

                    // If no par_impuesto row matches the tax id, impuesPa is null and the next
                    // line throws.
                    var impuesPa = _conexionDB.par_impuesto.Where(x => x.imp_id_idt == impuesto.imp_id_idt).FirstOrDefault();

                    nuevoImestoFactura.Nombre = impuesPa.imp_abreviatura_abr;
                    var porDesc = detalle.tfd_porcentaje_descuento_prc / 100;
                    decimal importeLinea = 0;
                    importeLinea = (detalle.tfd_cantidad_ctd * detalle.PrecioUnitario);
                    nuevoImestoFactura.porc = impuesto.fim_porcentaje_por;
                    nuevoImestoFactura.Importe = (importeLinea - (importeLinea * porDesc)) * (impuesto.fim_porcentaje_por / 100);
                    nuevoImestoFactura.IdentificadorImpuesto = impuesto.imp_id_idt;
                    impuestosFactura.Add(nuevoImestoFactura);
                }

            }

            _facturaSeleccionada.UsaMonedaExtranjera = usaMonedaExtranjeraOriginal;
            // Rows sharing an abbreviation merge into one: amounts are summed after each passes
            // through MascarasUtil.ToMaskedString with format "C5" and Convert.ToDecimal, while
            // the tax id and percentage come from the group's first row, so two taxes with the
            // same abbreviation but different percentages end up as one entry with the first
            // percentage.
            impuestosFactura = impuestosFactura.GroupBy(b => b.Nombre).Select(
                            g => new DetalleImpuestoResumen()
                            {
                                Nombre = g.Key,
                                Importe = g.Sum(s => Convert.ToDecimal(MascarasUtil.ToMaskedString(s.Importe.ToString(), "", "C5"))),
                                IdentificadorImpuesto = g.Where(x => x.Nombre == g.Key).FirstOrDefault().IdentificadorImpuesto,
                                porc = g.Where(x => x.Nombre == g.Key).FirstOrDefault().porc
                            }
                        ).ToList();

            return impuestosFactura;

        }



        #endregion



        #region Constructor
        /// <summary>
        /// Keeps the caller's context; this class neither creates nor disposes _conexionDB.
        /// </summary>
        public Apartado(CYLERIXEntities conexion)
        {

            _conexionDB = conexion;
        }


        #endregion
        #region operaciones

        /// <summary>
        /// Creates the record from the temporary invoice in steps: header and lines are saved
        /// together, then the serial links, and the tax rows are only added to the context, so the
        /// caller must call SaveChanges on the same context to store them. dias sets expiry to now
        /// plus that many days, and DecimalRedondear is the decimal count for most rounded amounts.
        /// </summary>
        public fac_apartado CrearApartado(fac_temporal_factura_encabezado factura, int dias, int DecimalRedondear)
        {

            _apartadoProcesando = new fac_apartado();
            // Throws NullReferenceException if con_localizacion is empty; the record's currency is
            // the invoice's foreign currency when it uses one, otherwise the main currency.
            Guid IDMONEDAPRINCIPAL = _conexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            Guid IDMONEDAAPARTADO = factura.UsaMonedaExtranjera ? factura.IdMonedaExtranjera : IDMONEDAPRINCIPAL;

            bool utilizaMonedaExtranjera = factura.UsaMonedaExtranjera;
            // Amounts are read with UsaMonedaExtranjera switched off; the original value is put
            // back at the end of the method, after both saves.
            factura.UsaMonedaExtranjera = false;

            // Name fallback: tfe_a_nombre_de_dsc if set, else the linked client's name, else an
            // empty string.
            _apartadoProcesando.apa_a_nombre_de_dsc = factura.tfe_a_nombre_de_dsc != null ? factura.tfe_a_nombre_de_dsc : (factura.cli_cliente != null ? factura.cli_cliente.cli_nombre_dsc : string.Empty);
            _apartadoProcesando.apa_anulada_boo = 0;
            _apartadoProcesando.apa_cancelado_boo = 0;
            _apartadoProcesando.apa_comentario_dsl = factura.tfe_comentario_dsl;
            // Counter 15 is consumed here, before the record is added, so a later failure leaves
            // that number unused.
            _apartadoProcesando.apa_comprobante_cpb = GenerarConsecutivo(15);
            // Header amounts use Math.Round's default midpoint rule (to even): 2.345 to two
            // decimals gives 2.34, while detail totals in AsignaDetallesApartado round away from
            // zero and give 2.35.
            _apartadoProcesando.apa_costo_promedio_ponderado_imp = Math.Round(factura.tfe_costo_promedio_ponderado_imp, DecimalRedondear);
            _apartadoProcesando.apa_costo_ultima_compra_imp = Math.Round(factura.tfe_costo_ultima_compra_imp, DecimalRedondear);
            _apartadoProcesando.apa_fecha_hora_tmp = DateTime.Now;
            DateTime fechavencimiento = DateTime.Now.AddDays(dias);
            _apartadoProcesando.apa_fecha_vencimineto_fch = fechavencimiento;
            _apartadoProcesando.apa_identificacion_cliente = factura.tfe_identificacion_ced;
            _apartadoProcesando.apa_importe_cobrado_imp = 0;
            _apartadoProcesando.apa_importe_exento_imp = Math.Round(factura.CalcularSubtotal(false), DecimalRedondear);

            _apartadoProcesando.apa_importe_gravado_imp = Math.Round(factura.CalcularSubtotal(true), DecimalRedondear);

            _apartadoProcesando.apa_importe_impuesto_imp = Math.Round(factura.ImporteImpuesto, DecimalRedondear);
            // Total and opening balance both come from ObtenerTotal and skip the DecimalRedondear
            // rounding, so a new record starts with balance equal to total and nothing collected.
            _apartadoProcesando.apa_importe_total_imp = this.ObtenerTotal(factura);
            _apartadoProcesando.apa_monto_descuento_imp = Math.Round(factura.ImporteDescuento, DecimalRedondear);
            _apartadoProcesando.apa_orden_compra_cpb = factura.tfe_orden_compra_cpb;
            _apartadoProcesando.apa_porcentaje_descuento_prc = factura.PorcentajeDescuento;
            _apartadoProcesando.apa_porcentaje_impuesto_prc = factura.tfe_porcentaje_impuesto_prc;

            _apartadoProcesando.apa_saldo_imp = this.ObtenerTotal(factura);
            _apartadoProcesando.apa_subtotal_con_descuento_imp = Math.Round(factura.SubtotalConDescuento, DecimalRedondear);
            _apartadoProcesando.apa_subtotal_sin_descuento_imp = Math.Round(factura.Subtotal, DecimalRedondear);
            // Exchange rate is 1 when the record uses the main currency, otherwise the invoice's
            // CambioMonedaExtranjera.
            _apartadoProcesando.apa_tipo_cambio_imp = IDMONEDAAPARTADO != IDMONEDAPRINCIPAL ? factura.CambioMonedaExtranjera : 1;
            _apartadoProcesando.apa_transporte_dsc = factura.tfe_transporte_dsc;
            _apartadoProcesando.cli_id_idt = factura.cli_id_idt;
            _apartadoProcesando.lpv_id_idt = factura.lpv_id_idt;
            _apartadoProcesando.mon_id_idt = IDMONEDAAPARTADO;
            _apartadoProcesando.pas_id_idt = factura.pas_id_idt;
            _apartadoProcesando.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            _apartadoProcesando.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            _apartadoProcesando.vnd_id_idt = factura.vnd_id_idt;

            // The header is added before its lines so AsignaDetallesApartado can attach each line
            // to _apartadoProcesando.fac_apartado_detalle as well.
            _conexionDB.fac_apartado.Add(_apartadoProcesando);
            AsignaDetallesApartado(factura, DecimalRedondear);
            // First save stores header and lines; the serial links built next copy each line's
            // apd_id_idt as it stands after this save.
            _conexionDB.SaveChanges();


            RegistrarDetalleSeries(factura.fac_temporal_factura_detalle, _apartadoProcesando);
            // Second save commits the serial links; ReservarStock later reads them back from the
            // database by detail id, so they must be stored before it runs.
            _conexionDB.SaveChanges();
            // Tax rows reference _apartadoProcesando.apa_id_idt, set by the saves above; they stay
            // pending in the context.
            AsignaDetalleImpuestos(factura, DecimalRedondear);

            factura.UsaMonedaExtranjera = utilizaMonedaExtranjera;


            return _apartadoProcesando;

        }

        /// <summary>
        /// Pairs each saved line with the temporary line that has the same line number and copies
        /// its serials; a saved line with no match gives null and the overload below throws.
        /// </summary>
        private void RegistrarDetalleSeries(ICollection<fac_temporal_factura_detalle> detalleTemporal, fac_apartado _apartadoProcesando)
        {
            foreach (fac_apartado_detalle item in _apartadoProcesando.fac_apartado_detalle)
            {
                RegistrarDetalleSeries(detalleTemporal.Where(d => d.tdf_numero_linea_cte == item.apa_numero_linea_cte).FirstOrDefault(), item);
            }
        }

        /// <summary>
        /// Creates one fac_detalle_serie_comprobante per assigned serial, pointing at the detail's
        /// apd_id_idt, and sets the serial's ser_serie_vendida_boo to 1; AnularApartado resets that
        /// flag to 0.
        /// </summary>
        private void RegistrarDetalleSeries(fac_temporal_factura_detalle detalle, fac_apartado_detalle nuevoDetalleFactura)
        {
            // Ingreso de las series asignadas 
            foreach (inv_serie_articulo ser in detalle.SeriesAsignadas)
            {
                fac_detalle_serie_comprobante nuevaSerie = new fac_detalle_serie_comprobante();
                nuevaSerie.dsc_linea_detalle_idt = nuevoDetalleFactura.apd_id_idt;
                ser.ser_serie_vendida_boo = 1;
                nuevaSerie.inv_serie_articulo = ser;
                _conexionDB.fac_detalle_serie_comprobante.Add(nuevaSerie);
            }
        }
        /// <summary>
        /// Asigna detalles al apartado
        /// </summary>
        private void AsignaDetallesApartado(fac_temporal_factura_encabezado factura, int DecimalRedondear)
        {
            // With no lines, no details are created, and CrearApartado still saves the header.
            if (factura.fac_temporal_factura_detalle.Count == 0)
            {
                return;
            }

            foreach (fac_temporal_factura_detalle item in factura.fac_temporal_factura_detalle)
            {
                fac_apartado_detalle det = new fac_apartado_detalle();
                det.apa_cantidad_ctd = item.tfd_cantidad_ctd;
                det.apa_comentario_dsl = item.tfd_comentario_dsl;
                // Only the line total is rounded; quantity, unit price, discount percentage and
                // typed discount amount are copied unchanged.
                det.apa_importe_total_imp = Math.Round(item.ImporteTotal, DecimalRedondear, MidpointRounding.AwayFromZero);
                det.apa_porcentaje_descuento_prc = item.tfd_porcentaje_descuento_prc;
                det.apa_precio_unitario_sin_impuesto_imp = item.tfd_precio_unitario_sin_impuesto_imp;
                det.art_id_idt = item.art_id_idt;
                det.bod_id_idt = item.bod_id_idt;
                det.lpv_id_idt = item.lpv_id_idt;
                det.tfd_fecha_hora_ingreso_tmp = item.tfd_fecha_hora_ingreso_tmp;
                det.vnd_id_idt = item.vnd_id_idt;
                // The line number is the key RegistrarDetalleSeries uses to find the matching
                // temporary line.
                det.apa_numero_linea_cte = item.tdf_numero_linea_cte;
                det.apa_monto_descuento_digitado_imp = item.tdf_monto_descuento_imp;
                _conexionDB.fac_apartado_detalle.Add(det);
                // Each line goes both into the context set and into the header's collection, which
                // ReservarStock and RegistrarDetalleSeries later iterate.
                _apartadoProcesando.fac_apartado_detalle.Add(det);
            }
        }
        /// <summary>
        /// Asigna al comprobante los impuestos del mismo
        /// </summary>
        private void AsignaDetalleImpuestos(fac_temporal_factura_encabezado factura, int DecimalRedondear)
        {
            List<DetalleImpuestoResumen> rsImpuestoComprobante = ListaImpuestosFactura(factura);
            // Tax rows are typed with the fac_tipo_comprobante whose code is "2"; if that row is
            // missing and there is at least one summary, setting tco_id_idt throws.
            fac_tipo_comprobante tipoApartado = _conexionDB.fac_tipo_comprobante.Where(x => x.tco_codigo_cod == "2").FirstOrDefault();
            foreach (DetalleImpuestoResumen imp in rsImpuestoComprobante)
            {
                fac_detalle_impuesto det = new fac_detalle_impuesto();
                det.dim_monto_imp = Math.Round(imp.Importe, DecimalRedondear);
                det.dim_porcentaje_prc = imp.porc;
                det.tco_id_idt = tipoApartado.tco_id_idt;
                det.imp_id_idt = imp.IdentificadorImpuesto;
                det.dim_comprobante_idt = _apartadoProcesando.apa_id_idt;
                _conexionDB.fac_detalle_impuesto.Add(det);
            }
        }

        /// <summary>
        /// Stages stock movements of the given type for the current record's lines, grouped by
        /// warehouse: the first line for a bod_id_idt creates an inv_movimiento_articulo and later
        /// lines with that warehouse add their detail to it. Example: lines in warehouses A, A, B
        /// give two movements, A with two details and B with one. Nothing is saved here.
        /// </summary>
        public void ReservarStock(inv_tipo_moviento_articulo tipoMov)
        {

            // Both checks run before any change is staged, so a failure leaves the context
            // untouched.
            if (_apartadoProcesando == null)
            {
                throw new Exception("No se ha procesado el apartado ligado a estos movimientos");
            }
            List<inv_movimiento_articulo> movimientosRealizados = new List<inv_movimiento_articulo>();

            if (tipoMov == null)
            {
                throw new Exception("No existe el tipo de moviemiento de apartados");

            }
            foreach (fac_apartado_detalle item in _apartadoProcesando.fac_apartado_detalle)
            {
                inv_movimiento_articulo movimientoArt = new inv_movimiento_articulo();
                inv_movimiento_articulo movimientoExistente = movimientosRealizados.Where(x => x.mar_bodega_origen_idt == item.bod_id_idt).FirstOrDefault();

                if (movimientoExistente == null)
                {
                    movimientoArt.mar_anulado_boo = 0;


                    // The destination warehouse is set only for the ReservaApartado type, and then
                    // equals the origin; other types leave it unset.
                    if (tipoMov.tma_codigo_cte == (int)TiposMovimiento.ReservaApartado)
                    {
                        movimientoArt.mar_bodega_destino_idt = item.bod_id_idt;
                    }
                    movimientoArt.mar_bodega_origen_idt = item.bod_id_idt;

                    movimientoArt.mar_comprobante_cmp = _apartadoProcesando.apa_comprobante_cpb;
                    movimientoArt.mar_descripcion_dsc = _apartadoProcesando.apa_comentario_dsl;
                    movimientoArt.mar_estado_boo = 1;
                    movimientoArt.mar_fecha_hora_tmp = DateTime.Now;
                    movimientoArt.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                    movimientoArt.tma_id_idt = tipoMov.tma_id_idt;
                    movimientoArt.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

                    // Serial links are queried from the database, so they must already be saved;
                    // this runs only when a movement is created, so only the serials of the first
                    // line for each warehouse are attached.
                    foreach (var d in _conexionDB.fac_detalle_serie_comprobante.Where(s => s.dsc_linea_detalle_idt == item.apd_id_idt).ToList())
                    {
                        this.AsignaMovimientoSerie(d, movimientoArt);
                    }
                    _conexionDB.inv_movimiento_articulo.Add(movimientoArt);
                    movimientosRealizados.Add(movimientoArt);
                }
                else
                {
                    movimientoArt = movimientoExistente;
                }


                inv_movimiento_articulo_detalle movDetalle = new inv_movimiento_articulo_detalle();
                movDetalle.art_id_idt = item.art_id_idt;
                movDetalle.mad_cantidad_ctd = item.apa_cantidad_ctd;
                // Cost fields of the movement detail are zero rather than taken from the line.
                movDetalle.mad_precio_promedio_ponderado_imp = 0;
                movDetalle.mad_precio_ultima_compra_imp = 0;

                _conexionDB.inv_movimiento_articulo_detalle.Add(movDetalle);

                // The detail is attached to the movement whether the movement is new or reused
                // from the list.
                movimientoArt.inv_movimiento_articulo_detalle.Add(movDetalle);

            }
        }

        /// <summary>
        /// Links the serial to the movement and adds an inv_movimiento_serie row through the
        /// movement's collection, so it is stored along with the movement.
        /// </summary>
        private void AsignaMovimientoSerie(fac_detalle_serie_comprobante detalleSerie, inv_movimiento_articulo movimientoArticulo)
        {
            detalleSerie.inv_serie_articulo.inv_movimiento_articulo = movimientoArticulo;
            inv_movimiento_serie nuevoMoviSerie = new inv_movimiento_serie();
            nuevoMoviSerie.inv_movimiento_articulo = movimientoArticulo;
            nuevoMoviSerie.inv_serie_articulo = detalleSerie.inv_serie_articulo;
            movimientoArticulo.inv_movimiento_serie.Add(nuevoMoviSerie);
        }


        /// <summary>
        /// Records a payment of importe with tipoCambio stored but not applied. Example: balance
        /// 100 and importe 30 give previous balance 100 and current 70; importe 120 would give -20
        /// and is rejected with the balance message before anything is created or numbered. With
        /// GuardarDB false the payment and balance change stay pending for the caller.
        /// </summary>
        public bool GuardaAbono(bool GuardarDB, string Descripcion, decimal importe, decimal tipoCambio, Guid idmoneda, out string Mensaje)
        {

            bool guardado = true;
            Mensaje = StringFormsUtil.CApartadoAbonoMsjExito;
            decimal saldoActual = _apartadoProcesando.apa_saldo_imp - importe;
            if (saldoActual < 0)
            {
                Mensaje = StringFormsUtil.CApartadoAbonoMsjSaldo;
                return false;
            }
            fac_abono_apartado abono = new fac_abono_apartado();

            abono.aba_anulado_boo = 0;
            abono.aba_comprobante_cpb = GenerarConsecutivo(16);
            abono.aba_descripcion_dsc = Descripcion;
            abono.aba_fecha_hora_tmp = DateTime.Now;
            abono.aba_importe_abono_imp = importe;

            abono.aba_saldo_actual_imp = saldoActual;
            abono.aba_saldo_anterior_imp = _apartadoProcesando.apa_saldo_imp;


            abono.aba_tipo_cambio_imp = tipoCambio;

            abono.apa_id_idt = _apartadoProcesando.apa_id_idt;
            // The cash register is the row whose terminal name equals this machine's name; if none
            // exists this throws NullReferenceException, after counter 16 has already been
            // consumed.
            abono.cnc_id_idt = _conexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr == Environment.MachineName).FirstOrDefault().cnc_id_idt;
            abono.mon_id_idt = idmoneda;
            abono.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            abono.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

            _conexionDB.fac_abono_apartado.Add(abono);
            bool PagoTotal;
            ActualizarSaldoAbono(out PagoTotal, importe);
            if (PagoTotal)
            {
                Mensaje = StringFormsUtil.CApartadoPagoTotal;
            }
            if (GuardarDB)
            {
                // A failed save is reported through the return value and Mensaje rather than an
                // exception; the staged entities remain in the context.
                try
                {
                    _conexionDB.SaveChanges();
                }
                catch
                {
                    Mensaje = StringFormsUtil.CApartadoAbonoMsjFallo;
                    guardado = false;
                }
            }
            return guardado;
        }
        /// <summary>
        /// Variant that converts importe with tipoCambio: importe 30 at rate 3 reduces the balance
        /// by 90. When PagoTotal is true on entry, the negative-balance check is skipped and the
        /// whole current balance is applied; on return PagoTotal tells whether the balance reached
        /// zero. A non-empty comprobante replaces counter 16. abono is assigned before the check,
        /// so an early false return still hands back a blank, unstaged object.
        /// </summary>
        public bool GuardaAbono(bool GuardarDB, string Descripcion, decimal importe, decimal tipoCambio, Guid idmoneda, out string Mensaje, out fac_abono_apartado abono,ref bool PagoTotal,string comprobante="")
        {

            bool guardado = true;
            Mensaje = StringFormsUtil.CApartadoAbonoMsjExito;
            decimal saldoActual = _apartadoProcesando.apa_saldo_imp - (importe * tipoCambio);
             abono= new fac_abono_apartado();
            if(!PagoTotal)
                if (saldoActual < 0)
                {
                    Mensaje = StringFormsUtil.CApartadoAbonoMsjSaldo;
                    return false;
                }

            abono.aba_anulado_boo = 0;
            abono.aba_comprobante_cpb = comprobante!=string.Empty?comprobante:GenerarConsecutivo(16);
            abono.aba_descripcion_dsc = Descripcion;
            abono.aba_fecha_hora_tmp = DateTime.Now;
            abono.aba_importe_abono_imp = importe * tipoCambio;

            // Keeps the value computed above, which can be below zero when PagoTotal skipped the
            // check.
            abono.aba_saldo_actual_imp = saldoActual;
            abono.aba_saldo_anterior_imp = _apartadoProcesando.apa_saldo_imp;


            abono.aba_tipo_cambio_imp = tipoCambio;

            abono.apa_id_idt = _apartadoProcesando.apa_id_idt;
            abono.cnc_id_idt = _conexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr == Environment.MachineName).FirstOrDefault().cnc_id_idt;
            abono.mon_id_idt = idmoneda;
            abono.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            abono.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

            _conexionDB.fac_abono_apartado.Add(abono);
           if(PagoTotal)
            ActualizarSaldoAbono(out PagoTotal, _apartadoProcesando.apa_saldo_imp);
            else
                ActualizarSaldoAbono(out PagoTotal, importe *tipoCambio);
            if (PagoTotal)
            {
                Mensaje = StringFormsUtil.CApartadoPagoTotal;
            }
            if (GuardarDB)
            {
                try
                {
                    _conexionDB.SaveChanges();
                }
                catch
                {
                    Mensaje = StringFormsUtil.CApartadoAbonoMsjFallo;
                    guardado = false;
                }
            }
            return guardado;
        }

        /// <summary>
        /// Reloads the current record (Entity Framework returns the instance it already tracks, if
        /// any), subtracts monto, clamps the balance at zero and sets collected to total minus
        /// balance. Example: total 100, balance 20, monto 30 give balance 0, collected 100,
        /// apa_cancelado_boo 1 and PagoTotal true. With the default monto of 0 it only recomputes;
        /// the change is marked Modified but not saved.
        /// </summary>
        public void ActualizarSaldoAbono(out bool PagoTotal, decimal monto = 0)
        {
            fac_apartado abonoApartado = _conexionDB.fac_apartado.Where(x => x.apa_id_idt == _apartadoProcesando.apa_id_idt).FirstOrDefault();
            decimal saldo = abonoApartado.apa_saldo_imp - monto;
            abonoApartado.apa_saldo_imp = saldo < 0 ? 0 : saldo;
            abonoApartado.apa_importe_cobrado_imp = abonoApartado.apa_importe_total_imp - abonoApartado.apa_saldo_imp;
            PagoTotal = false;
            if (abonoApartado.apa_saldo_imp == 0)
            {
                abonoApartado.apa_cancelado_boo = 1; ;
                PagoTotal = true;
            }

            _conexionDB.Entry(abonoApartado).State = System.Data.Entity.EntityState.Modified;

        }

        /// <summary>
        /// Stores the final invoice's id on the current record and marks it Modified; the caller
        /// saves.
        /// </summary>
        public void LigaVentaApartado(fac_factura factura)
        {
            fac_apartado apartadoActualizar = _conexionDB.fac_apartado.Where(x => x.apa_id_idt == _apartadoProcesando.apa_id_idt).FirstOrDefault();
            apartadoActualizar.fac_id_idt = factura.fac_id_idt;

            _conexionDB.Entry(apartadoActualizar).State = System.Data.Entity.EntityState.Modified;
        }

        /// <summary>
        /// Renames the voucher on the caj_caja_diaria row that has the old voucher and the fixed
        /// comprobante type id; with no match nothing changes.
        /// </summary>
        private void ActualizaComprobanteCajaDiaria(string comprobanteAniguo, string nuevoComprobante)
        {
            Guid idAbono = new Guid("0391793C-1ABE-410B-83BB-EA4C65019EFA");
            caj_caja_diaria detalleCajaDiaria = _conexionDB.caj_caja_diaria.Where(x => x.cad_comprobante_cpb == comprobanteAniguo && x.tco_id_idt == idAbono).FirstOrDefault();
            if (detalleCajaDiaria != null)
            {
                detalleCajaDiaria.cad_comprobante_cpb = nuevoComprobante;
            }
        }

        /// <summary>
        /// Reverses one payment: collected goes down and balance up by its amount, and it is
        /// flagged annulled. The cash-register row is renamed before the payment's voucher is
        /// overwritten because the lookup uses the old voucher; apa_cancelado_boo is untouched and
        /// nothing is saved.
        /// </summary>
        public void AnularAbono(fac_apartado apartado, fac_abono_apartado abono)
        {
            apartado.apa_importe_cobrado_imp -= abono.aba_importe_abono_imp;
            apartado.apa_saldo_imp += abono.aba_importe_abono_imp;
            abono.aba_anulado_boo = 1;
            string comprobanteAnulado = FormateaConsecutivosAnulados<cli_recibo>.ConsecutivoAnulado("fac_abono_apartado", abono.aba_comprobante_cpb, "aba_comprobante_cpb");
            ActualizaComprobanteCajaDiaria(abono.aba_comprobante_cpb, comprobanteAnulado);
            abono.aba_comprobante_cpb = comprobanteAnulado;

        }

        /// <summary>
        /// Annuls the record and stages reversals: each line gets an inv_movimiento_articulo of the
        /// AnulacionApartado type with origin and destination both the line's warehouse, plus a
        /// detail with article and quantity, and its serials' sold flag is cleared. Balance and
        /// collected amounts stay as they are, and nothing is saved.
        /// </summary>
        public void AnularApartado(fac_apartado apartado)
        {
            apartado.apa_anulada_boo = 1;
            Guid idTipMov = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.AnulacionApartado);

            foreach (var detalle in apartado.fac_apartado_detalle.ToList())
            {
                inv_movimiento_articulo movimientoArt = new inv_movimiento_articulo();
                movimientoArt.mar_anulado_boo = 0;
                movimientoArt.mar_bodega_destino_idt = detalle.bod_id_idt;
                movimientoArt.mar_bodega_origen_idt = detalle.bod_id_idt;
                movimientoArt.mar_comprobante_cmp = apartado.apa_comprobante_cpb;
                movimientoArt.mar_descripcion_dsc = "";
                movimientoArt.mar_estado_boo = 1;
                movimientoArt.mar_fecha_hora_tmp = DateTime.Now;

                movimientoArt.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                movimientoArt.tma_id_idt = idTipMov;
                movimientoArt.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                inv_movimiento_articulo_detalle movDetalle = new inv_movimiento_articulo_detalle();
                movDetalle.art_id_idt = detalle.art_id_idt;
                movDetalle.mad_cantidad_ctd = detalle.apa_cantidad_ctd;
                movimientoArt.inv_movimiento_articulo_detalle.Add(movDetalle);
                // Include loads each serial in the same query so its sold flag can be reset
                // directly.
                _conexionDB.fac_detalle_serie_comprobante
                    .Include(s => s.inv_serie_articulo)
                    .Where(d => d.dsc_linea_detalle_idt == detalle.apd_id_idt)
                    .ToList()
                    .ForEach(d => { d.inv_serie_articulo.ser_serie_vendida_boo = 0; });
                _conexionDB.inv_movimiento_articulo.Add(movimientoArt);
            }

            // Every payment ends up annulled, but only those not yet annulled get a renamed
            // voucher.
            foreach (var abono in apartado.fac_abono_apartado.ToList())
            {
                if (abono.aba_anulado_boo == 0)
                {
                    string comprobanteAnulado = FormateaConsecutivosAnulados<fac_abono_apartado>.ConsecutivoAnulado("fac_abono_apartado", abono.aba_comprobante_cpb, "aba_comprobante_cpb");
                    ActualizaComprobanteCajaDiaria(abono.aba_comprobante_cpb, comprobanteAnulado);
                    abono.aba_comprobante_cpb = comprobanteAnulado;
                    // Each new voucher joins the static ListaTemporal, so later ConsecutivoAnulado
                    // calls in this loop run with the earlier ones in that list.
                    FormateaConsecutivosAnulados<fac_abono_apartado>.ListaTemporal.Add(abono.aba_comprobante_cpb);
                }
                abono.aba_anulado_boo = 1;
            }
            // The shared list is emptied after all payments are processed, so the next annulment
            // starts with it empty.
            FormateaConsecutivosAnulados<fac_abono_apartado>.ListaTemporal.Clear();
        }
        #endregion



    }
}
