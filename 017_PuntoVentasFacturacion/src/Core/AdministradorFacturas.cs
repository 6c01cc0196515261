/*
 * Turns a temporary sale (fac_temporal_factura_encabezado) into a saved invoice or proforma. It
 * also loads proformas, layaways, prefacturas and earlier invoices back into a temporary sale so
 * they can be edited and billed. ProcesarFactura drives the invoice path: it takes a comprobante
 * number, builds the invoice through RegistrarFactura and RegistrarDetalleFactura, saves it, sets
 * the numeric key, adds the summary and per-line tax rows, and reports the result through
 * EnFacturaProcesada. The ImpuestosLigadosFactura field is state shared by those steps:
 * RegistrarDetalleFactura rebuilds it, then RegistrarFactura and ProcesarFactura read it, so a
 * second invoice started on the same instance would replace the first one's map. Static helpers
 * re-point payments, cash records and inventory to the new invoice and reset the temporary sale,
 * and an app setting flag is used to hold invoicing with BloquearFacturacion and release it with
 * DesbloqueaFactura.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PuntoVentas.Bitacora;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Models;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Facturacion.Core
{
    public class AdministradorFacturas
    {
        /// <summary>
        /// Raised by ProcesarFactura with a message, a success flag and the invoice. On success the
        /// message is null and the saved fac_factura is passed. On failure a text built around the
        /// comprobante number is passed, with null for the invoice.
        /// </summary>
        public FacturaProcesada EnFacturaProcesada { get; set; }
        /// <summary>
        /// Raised by RegistrarProforma. On success it gets null, true and the new fac_proforma.
        /// When an exception is caught it gets the exception message, false and null.
        /// </summary>
        public ProformaProcesada EnProfomaProcesada { get; set; }
        /// <summary>
        /// GenerarClaveNumerica compares the invoice's client id with this value. A match always
        /// gets the ticket comprobante code, and the client lookup is skipped.
        /// </summary>
        private Guid ClienteContado = new Guid("2300d2bd-2d6c-267a-076d-039d36d0cccc");
        /// <summary>
        /// Context given to the constructor. The exchange-rate lookup and the tax summary builder
        /// read from it, while ProcesarFactura writes through the context passed as its own
        /// argument, which need not be the same one.
        /// </summary>
        private CYLERIXEntities _conexionDB;
        /// <summary>
        /// Settings passed in by the caller. GenerarClaveNumerica, ObtenerTotal and the
        /// exchange-rate lookup read these, while the static methods read Configuracion.Instancia()
        /// instead.
        /// </summary>
        private Configuracion.Core.Configuracion _config;

        /// <summary>
        /// Maps each invoice line built by RegistrarDetalleFactura to its tax detail rows. Keys are
        /// the new line objects themselves, so their database ids are read only later, after the
        /// first save, when ImpuestosDetalleFactura copies them onto the rows.
        /// </summary>
        private Dictionary<fac_factura_detalle, List<fac_detalle_impuesto_detalle>> ImpuestosLigadosFactura;
        
        #region Metodos Publicos

        /// <summary>
        /// Stores the context and settings. No query runs until a method needs them.
        /// </summary>
        public AdministradorFacturas(CYLERIXEntities conexion, Configuracion.Core.Configuracion config)
        {
            _conexionDB = conexion;
            _config = config;
        }

        /// <summary>
        /// Persists one invoice from the temporary sale in several saves on the conexion argument.
        /// The first save writes the invoice and its lines. The second stores the numeric key. The
        /// last writes the tax rows and the optional credit-account link. Every failure, thrown or
        /// detected, is logged and reported through EnFacturaProcesada and is never rethrown to the
        /// caller.
        /// </summary>
        public void ProcesarFactura(CYLERIXEntities conexion, fac_temporal_factura_encabezado factura, short caja, List<DetalleImpuestoResumen> Impuestos, string comprobante = null, cli_cliente_cuenta cuentaCliente=null)
        {
            try
            {
                // A caller that already reserved a number passes it in. Otherwise a new invoice
                // consecutive is taken here, and it is not given back on failure inside this
                // method.
                if (comprobante == null)
                {
                    comprobante = GenerarNuevoComprobanteFactura();
                }

                // RegistrarFactura also refills ImpuestosLigadosFactura. ImpuestosDetalleFactura, called
                // below, reads that map, so this call has to finish first. Blocking on GetResult keeps
                // that order.
                var nuevaFactura = Task.Run(() => RegistrarFactura(factura, comprobante, caja)).GetAwaiter().GetResult();
                // The invoice is added with its lines, components and series attached as
                // navigation objects, so this single Add brings the whole graph into the context.
                conexion.fac_factura.Add(nuevaFactura);
                // reg is the number of rows written. Only a positive count leads to the numeric
                // key step below.
                var reg = conexion.SaveChangesWitOutAudit();
                if (reg > 0)
                {
                    // The key depends on the client in the temporary sale. It is null outside
                    // Costa Rica or when electronic invoicing is off, and then null is stored.
                    nuevaFactura.fac_clave_numerica_cpe = GenerarClaveNumerica(factura.cli_cliente.cli_id_idt);
                    conexion.SaveChangesWitOutAudit();
                }
                // Starts flattening the line-to-tax map on a worker thread while the summary rows
                // are built. This runs after the first save, so the line ids copied onto the rows
                // are those the lines hold after that save.
                var impuestos = ImpuestosDetalleFactura(ImpuestosLigadosFactura);
                // Summary rows come from the caller's list, one per entry, keyed to the invoice id
                // with comprobante type code "1".
                conexion.fac_detalle_impuesto.AddRange(ListaImpuestosFactura(Impuestos, nuevaFactura.fac_id_idt, nuevaFactura.fac_monto_total_imp, "1"));                
                // Blocks until the flattening task ends. Its rows are added in the same context as
                // the summary rows, so both reach the database in the last save.
                conexion.fac_detalle_impuesto_detalle.AddRange(impuestos.GetAwaiter().GetResult());

                // A credit account object given by the caller is attached to the invoice, and the
                // invoice is flagged as credit with 1. RegistrarFactura always starts that flag at
                // 0.
                if (cuentaCliente != null)
                {
                    nuevaFactura.cli_cliente_cuenta.Add(cuentaCliente);
                    nuevaFactura.fac_factura_credito_boo = 1;
                }

                // The return value of this last save is not checked. Success is judged only by the
                // invoice id that follows.
                conexion.SaveChangesWitOutAudit();
                // An empty id means the invoice never received its stored key. The context's last
                // exception is then logged, and failure is reported with the invoice number.
                if (!nuevaFactura.fac_id_idt.Equals(Guid.Empty))
                {
                    EnFacturaProcesada?.Invoke(null, true, nuevaFactura);
                }
                else
                {
                    new Errores().PVerror(conexion.UltimaExcepcion, GestorUsuarios.UsuarioLogeado.Id);
                    EnFacturaProcesada?.Invoke(StringFormsUtil.__facMsjNoProcesada1 + nuevaFactura.fac_comprobante_cpb +
                                                StringFormsUtil.__facMsjNoProcesada2, false, null);
                }
            }
            catch (Exception ex)
            {
                // The message uses the local comprobante, so it shows the generated number
                // whenever generation itself succeeded before the failure.
                new Errores().PVerror(ex, GestorUsuarios.UsuarioLogeado.Id);
                EnFacturaProcesada?.Invoke(
                    StringFormsUtil.__facMsjNoProcesada1 + comprobante + StringFormsUtil.__facMsjNoProcesada2, false, null);
            }
        }

        /// <summary>
        /// Flattens the map into one list on a worker thread. Each row's did_linea_detalle_idt is
        /// overwritten with its line's fad_id_idt, so the row objects in the map are changed in
        /// place, not copied. An empty map gives an empty list.
        /// </summary>
        private Task<List<fac_detalle_impuesto_detalle>> ImpuestosDetalleFactura(Dictionary<fac_factura_detalle, List<fac_detalle_impuesto_detalle>> ImpuestosLigadosFactura)
        {
            return Task.Run(() =>
            {
                var lista=new List<fac_detalle_impuesto_detalle>();

                foreach (var item in ImpuestosLigadosFactura)
                {
                    foreach (var dIm in item.Value)
                    {
                        dIm.did_linea_detalle_idt = item.Key.fad_id_idt;
                        lista.Add(dIm);
                    }
                }
                return lista;
            });
        }

        /// <summary>
        /// Builds one fac_detalle_impuesto per summary entry, with amount, percent and tax id
        /// copied as they are, and dim_comprobante_idt set to idFactura. Callers in this class pass
        /// an invoice id with code "1" or a proforma id with code "3". An empty ListaImpuestos
        /// gives an empty list.
        /// </summary>
        public List<fac_detalle_impuesto> ListaImpuestosFactura(List<DetalleImpuestoResumen> ListaImpuestos, Guid idFactura, decimal totalFactura, string TipoComprobante)
        {
            // The comprobante type is looked up on the context of a new generic controller, not on
            // _conexionDB or the caller's context.
            var controlImpuestos = new ControladorGenerico<par_impuesto>(true, true);
            var tipoComprobante = controlImpuestos.ConexionDB.fac_tipo_comprobante
                .Where(x => x.tco_codigo_cod == TipoComprobante).FirstOrDefault().tco_id_idt;

            var detalleImpuesto = new List<fac_detalle_impuesto>();
            // The lookup above runs once, so every row in the list shares the same tco_id_idt.
            foreach (var item in ListaImpuestos)
            {
                
                var di = new fac_detalle_impuesto();
                di.dim_comprobante_idt = idFactura;
                di.dim_monto_imp = item.Importe;
                di.dim_porcentaje_prc = item.porc;
                di.tco_id_idt = tipoComprobante;
                di.imp_id_idt = item.IdentificadorImpuesto;
                detalleImpuesto.Add(di);
            }
            return detalleImpuesto;
        }

        /// <summary>
        /// Moves payment records and credit-note payment records from the temporary sale id to the
        /// new invoice id, in that order, through raw queries on the given context.
        /// </summary>
        public static void ActualizarIdentificadorFormasPago(Guid idTemporal, Guid nuevoGuid, CYLERIXEntities conexion)
        {
            ConsultasRaw.ActualizarIdentificadorFormasPago(idTemporal, nuevoGuid, conexion);
            ConsultasRaw.ActualizarIdentificadorPagosNotaCredito(idTemporal, nuevoGuid, conexion);
        }
        /// <summary>
        /// The new concept is the transfer-payment format string filled with the invoice label and
        /// the new number, and it replaces the concept of the bank movement tied to the temporary
        /// id.
        /// </summary>
        public static void ActualizaConceptoMovimientoBancario(Guid idTemporal, string nuevoComprobante, CYLERIXEntities conexion)
        {
            string concepto;
            concepto = string.Format(StringFormsUtil._fpaMsjPagoTransferencia, StringFormsUtil._fpaComprobanteFactura, nuevoComprobante);
            ConsultasRaw.ActualizaConceptoCuentaBancaria(idTemporal, concepto, conexion);
        }

        /// <summary>
        /// Replaces the temporary comprobante with the final one in the daily cash records through
        /// a raw query.
        /// </summary>
        public static void ActualizarComprobanteCajDiaria(string comprobanteTemporal, string nuevoComprobante,
            CYLERIXEntities conexion)
        {
            ConsultasRaw.ActualizarComprobanteCajDiaria(comprobanteTemporal, nuevoComprobante, conexion);
        }

        /// <summary>
        /// Builds one inventory sale movement for each line of the invoice that is not a
        /// composition line, and also calls CrearMovimientosVentaArticulo with the same values for
        /// each such line. The headers are only added to the context at the end. This method never
        /// calls SaveChanges, so the caller's save decides when they are written.
        /// </summary>
        public static void RegistrarSalidaInventarario(fac_factura nuevaFactura, CYLERIXEntities conexion)
        {
            // The sale movement type is looked up once by its TiposMovimiento.Venta code and
            // shared by every movement. If no type matches, null is assigned.
            var idTipoMoviento = conexion.inv_tipo_moviento_articulo.Where(m => m.tma_codigo_cte == (int)TiposMovimiento.Venta).FirstOrDefault();
            var lstMovimientos = new List<inv_movimiento_articulo>();
            foreach (var linea in nuevaFactura.fac_factura_detalle)
            {
                // Composition lines get no movement of their own. Their series are collected
                // through the parent's fac_factura_detalle1 below.
                if (!linea.EsComposicion)
                {
                    var movimiento = new inv_movimiento_articulo();

                    movimiento.inv_tipo_moviento_articulo = idTipoMoviento;
                    movimiento.mar_bodega_origen_idt = linea.bod_id_idt;
                    movimiento.usr_id_idt = nuevaFactura.usr_id_idt;
                    // Each movement takes its own DateTime.Now, so headers in one call can differ
                    // by a few milliseconds.
                    movimiento.mar_fecha_hora_tmp = DateTime.Now;
                    movimiento.mar_anulado_boo = 0;
                    // Whitespace is removed only in the description text. mar_comprobante_cmp
                    // keeps the number exactly as stored on the invoice.
                    movimiento.mar_descripcion_dsc = "Venta Nro. " + nuevaFactura.fac_comprobante_cpb.RemoveWhitespace();
                    movimiento.mar_estado_boo = 1;
                    // The store comes from the logged-in user, not from the invoice.
                    movimiento.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                    movimiento.mar_comprobante_cmp = nuevaFactura.fac_comprobante_cpb;

                    // Series sold on the line itself are linked to this movement.
                    foreach (var serie in linea.fac_detalle_series)
                    {
                        AsignaMovimientoSerie(serie, movimiento);
                    }
                    // Series sold on the line's components are attached to the parent's movement,
                    // because components do not get a movement of their own.
                    foreach (var serie in linea.fac_factura_detalle1.SelectMany(d=>d.fac_detalle_series))
                    {
                        AsignaMovimientoSerie(serie, movimiento);
                    }

                    // Each movement carries exactly one detail row, with the parent article and
                    // quantity. Component articles are not listed here.
                    var linm = new inv_movimiento_articulo_detalle();
                        linm.art_id_idt = linea.art_id_idt;
                        linm.mad_cantidad_ctd = linea.fad_cantidad_ctd;
                    movimiento.inv_movimiento_articulo_detalle.Add(linm);

                    // A new CrearMovimientosArticulo instance is created for every line, on the
                    // same context.
                    new CrearMovimientosArticulo(conexion)
                        .CrearMovimientosVentaArticulo(
                            linea.art_id_idt,
                            linea.fad_cantidad_ctd,
                            linea.bod_id_idt, 
                            nuevaFactura.usr_id_idt,
                            movimiento.mar_descripcion_dsc,
                            movimiento.tda_id_idt,
                            nuevaFactura.fac_comprobante_cpb,
                            idTipoMoviento);
                    lstMovimientos.Add(movimiento);
                }
            }
            conexion.inv_movimiento_articulo.AddRange(lstMovimientos);
        }

        /// <summary>
        /// Links a sold series to the movement both ways: the series entity itself points to the
        /// movement, and a new inv_movimiento_serie row joins the two.
        /// </summary>
        private static void AsignaMovimientoSerie(fac_detalle_series detalleSerie, inv_movimiento_articulo movimientoArticulo)
        {
            detalleSerie.inv_serie_articulo.inv_movimiento_articulo = movimientoArticulo;
            var ms = new inv_movimiento_serie();
            ms.inv_movimiento_articulo = movimientoArticulo;
            ms.inv_serie_articulo = detalleSerie.inv_serie_articulo;
            movimientoArticulo.inv_movimiento_serie.Add(ms);
        }
        #endregion
        #region Metodos Privados

        /// <summary>
        /// Builds the unsaved fac_factura from the temporary header on a worker thread, with lines,
        /// components, series and totals filled in. It switches the temporary sale's
        /// foreign-currency flag off while it reads the totals and sets it back before returning.
        /// It rebuilds ImpuestosLigadosFactura through RegistrarDetalleFactura.
        /// </summary>
        private async Task<fac_factura> RegistrarFactura(fac_temporal_factura_encabezado factura, string comprobante, short caja)
        {
            return await Task.Run(() =>
            {
                var nuevaFactura = new fac_factura();
                // Keeps the flag value so the invoice currency can be chosen from it below, after
                // the flag has been switched off for the total calculations.
                bool Dolares = factura.UsaMonedaExtranjera;

                factura.UsaMonedaExtranjera = false;
                nuevaFactura.cli_id_idt = factura.cli_cliente.cli_id_idt;
                nuevaFactura.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                nuevaFactura.fac_a_nombre_de_dsc = factura.tfe_a_nombre_de_dsc;
                nuevaFactura.fac_fecha_hora_tmp = DateTime.Now;
                nuevaFactura.fac_puntos_generados_cte = 0;
                // Prefix and authorization id come from the country settings (PaisSistema), not
                // from the temporary sale.
                nuevaFactura.fac_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo(1);
                nuevaFactura.fac_comprobante_cpb = comprobante;
                nuevaFactura.cca_id_idt = PaisSistema.CAIFacturas.ID;
                nuevaFactura.fac_identificacion = factura.tfe_identificacion_ced;
                nuevaFactura.fac_transporte_dsc = factura.tfe_transporte_dsc;
                nuevaFactura.pas_id_idt = factura.pas_id_idt;
                nuevaFactura.fac_orden_compra_cpb = factura.tfe_orden_compra_cpb;
                nuevaFactura.fac_procentaje_descuento_prc = factura.PorcentajeDescuento;
                // The discount is truncated, not rounded, to 4 decimals. For example, 12.345678
                // becomes 123456.78 after multiplying by 10000, truncates to 123456, and divides
                // back to 12.3456.
                nuevaFactura.fac_monto_descuento_imp = (Math.Truncate(10000 * factura.ImporteDescuento) / 10000);
                nuevaFactura.fac_subtotal_sin_descuento_imp = factura.Subtotal;
                // Uses the truncated discount, so with a subtotal of 100 and the discount above
                // the result is 87.6544.
                nuevaFactura.fac_subtotal_con_descuento_imp = nuevaFactura.fac_subtotal_sin_descuento_imp - nuevaFactura.fac_monto_descuento_imp;
                // The stored total may be rounded by ObtenerTotal, while the next field always
                // keeps the unrounded Total of the temporary sale.
                nuevaFactura.fac_monto_total_imp = ObtenerTotal(factura);
                nuevaFactura.fac_total_noredondeo_imp = factura.Total;
                nuevaFactura.vnd_id_idt = factura.fac_vendedor.vnd_id_idt;
                // The secondary currency rate is 0 when the stored procedure has no row for that
                // currency.
                nuevaFactura.fac_tipo_cambio_imp = TrerTipoCambioMonedaSecundaria();
                nuevaFactura.fac_rtn_hn_dsl = factura.tfe_rtn_hn_dsl;
                nuevaFactura.fac_rtn_cliente_hn = factura.fac_rtn_cliente_hn;
                Guid MonedaPrincipal = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
                // The invoice currency is the foreign currency only when the flag held at entry
                // was true. Otherwise it is the configured main currency.
                nuevaFactura.mon_id_idt = Dolares ? factura.IdMonedaExtranjera : MonedaPrincipal;
                // When the temporary sale has no electronic-invoice currency, the invoice currency
                // just chosen is used for it.
                nuevaFactura.fac_mon_id_fe_idt = !factura.fac_mon_id_fe_idt.HasValue ? nuevaFactura.mon_id_idt : factura.fac_mon_id_fe_idt;
                nuevaFactura.fac_anulado_boo = 0;
                nuevaFactura.fac_numero_caja_cte = caja;
                nuevaFactura.fac_factura_credito_boo = 0;
                nuevaFactura.fac_comentario_dsl = factura.tfe_comentario_dsl;
                nuevaFactura.fac_porcentaje_impuesto_prc = factura.tfe_porcentaje_impuesto_prc;
                nuevaFactura.fac_activa_promocion_boo = 0;
                nuevaFactura.fac_importe_nota_credito_imp = 0m;

                // Must run before the sums below, because it fills fac_factura_detalle and
                // ImpuestosLigadosFactura, which they read.
                RegistrarDetalleFactura(factura, nuevaFactura);

                // Component rows hang under their parent's fac_factura_detalle1 and not in
                // fac_factura_detalle, so these cost sums cover top-level lines only.
                nuevaFactura.fac_costo_precio_compra_imp = nuevaFactura.fac_factura_detalle
                    .Sum(d => d.fad_costo_precio_compra_imp);
                nuevaFactura.fac_costo_promedio_ponderado_imp = nuevaFactura.fac_factura_detalle
                    .Sum(d => d.fad_costo_promedio_ponderado_imp);
                // Tax is charged tax minus exempt tax, over every row in the map. A row with 13.00
                // tax and 6.50 exempt adds 6.50.
                nuevaFactura.fac_importe_impuesto_imp = ImpuestosLigadosFactura
                    .Sum(i => i.Value.Sum(d => d.did_importe_impuesto_imp-d.did_importe_excento_imp));
                // A line counts as exempt only when its tax amount is exactly 0, and as taxed only
                // when the amount is above 0. So a line with negative tax falls in neither sum.
                nuevaFactura.fac_importe_exento_imp = nuevaFactura.fac_factura_detalle
                    .Where(x => x.fad_importe_impuesto_imp == 0)
                    .Sum(d => d.fad_importe_exento_imp);
                nuevaFactura.fac_importe_gravado_imp = nuevaFactura.fac_factura_detalle
                    .Where(x => x.fad_importe_impuesto_imp > 0)
                    .Sum(d => d.fad_importe_gravado_imp);

                // Puts the caller's flag back, so the temporary sale shows its original currency
                // again after the invoice is built.
                factura.UsaMonedaExtranjera = Dolares;
                return nuevaFactura;
            });
        }

        /// <summary>
        /// Calls the stored procedure that returns current exchange rates. It keeps the first row
        /// whose currency id is not null and equals the configured secondary currency, and returns
        /// its rate, or 0 when no row matches.
        /// </summary>
        private decimal TrerTipoCambioMonedaSecundaria()
        {
            decimal montocambiario = new decimal();
            var monedaActual = _conexionDB.sp_MonedasTipoCambioActual().Where(i => (i.idMoneda == null) ? false : (i.idMoneda == (Guid?)_config.Localizacion.MonedaSecundaria.Id) ).FirstOrDefault();
            if (monedaActual != null)
            {
                montocambiario = monedaActual.montoCambiario.Value;
            }
            return montocambiario;
        }
        /// <summary>
        /// Converts every temporary line that is not a composition line into a new
        /// fac_factura_detalle on the invoice. Components and series are attached under each line,
        /// and its tax rows are stored in a freshly created map. Any map from an earlier invoice is
        /// dropped first.
        /// </summary>
        private void RegistrarDetalleFactura(fac_temporal_factura_encabezado factura, fac_factura nuevafactura)
        {
            ImpuestosLigadosFactura = new Dictionary<fac_factura_detalle, List<fac_detalle_impuesto_detalle>>();
            foreach (var item in factura.fac_temporal_factura_detalle.Where(x => !x.EsComposicion))
            {
                var fact = new fac_factura_detalle();
                // Lines with this article id take their taxed flag from the tax amount rather than
                // from the article, as the assignment to fad_gravado_boo below shows.
                Guid idArticuloGenerico = new Guid("AA72564E-9BA3-45DF-97DE-DB7595DA8C18");
                fact.art_id_idt = item.art_id_idt;
                fact.inv_articulo = item.inv_articulo;
                fact.fad_cantidad_ctd = item.tfd_cantidad_ctd;
                fact.fad_porcentaje_descuento_prc = item.tfd_porcentaje_descuento_prc;
                fact.fad_monto_total_imp = item.SubtotalConDescuento;
                fact.fad_importe_impuesto_imp = item.ImporteImpuesto;
                fact.fad_porcentaje_impuesto_prc = item.PorcentajeImpuesto;
                // Exempt and taxed amounts are decided by the tax on the line, not by the article
                // flag. A line with 0 tax and a subtotal of 50 gets exempt 50 and taxed 0.
                fact.fad_importe_exento_imp = item.ImporteImpuesto > 0 ? 0 : item.SubtotalSinDescuento;
                fact.fad_importe_gravado_imp = item.ImporteImpuesto > 0 ? item.SubtotalSinDescuento : 0;
                // Cost is the article's purchase price times the quantity, with a null price
                // counted as 0. For example, 4.50 × 3 = 13.50. The weighted average cost on the
                // next line works the same way.
                fact.fad_costo_precio_compra_imp = (item.inv_articulo.art_precio_compra_imp != null ? Convert.ToDecimal(item.inv_articulo.art_precio_compra_imp) : 0m) * item.tfd_cantidad_ctd;
                fact.fad_costo_promedio_ponderado_imp = (item.inv_articulo.art_precio_compra_promedio_imp != null ? Convert.ToDecimal(item.inv_articulo.art_precio_compra_promedio_imp) : 0m) * item.tfd_cantidad_ctd;
                fact.fad_gravado_boo = item.art_id_idt == idArticuloGenerico ? Convert.ToByte(item.ImporteImpuesto > 0) : item.inv_articulo.art_gravado_boo;
                fact.fad_series_boo = item.inv_articulo.art_maneja_series_boo;
                fact.bod_id_idt = item.bod_id_idt;
                fact.fad_comentario_dsl = item.tfd_comentario_dsl;
                fact.fad_es_composicion_boo = item.tfd_es_composición_boo;
                fact.vnd_id_idt = item.vnd_id_idt;
                fact.fad_nombre_articulo_dsl = item.tfd_nombre_articulo_generico_nbr;
                // Line total with tax is the discounted subtotal plus the tax, passed to
                // RedondearPrecio with 4 decimals.
                fact.fad_importe_total_impuestos_imp = TipoCalculoPrecio.RedondearPrecio(4, item.SubtotalConDescuento + item.ImporteImpuesto);
                // The unit price with tax is computed first with 4 decimals and AwayFromZero. The
                // pre-tax unit price on the next line is then derived back from that value, so the
                // two stored prices stay consistent with each other rather than being copied from
                // the temporary line.
                fact.fad_precio_unitario_impuestos_imp = MathRoundNegative.RoundTo((item.tfd_precio_unitario_sin_impuesto_imp) * (1 + (item.PorcentajeImpuesto / 100)), 4, MidpointRounding.AwayFromZero);
                fact.fad_precio_unitario_imp = MathRoundNegative.RoundTo((Convert.ToDecimal(fact.fad_precio_unitario_impuestos_imp)) / (1 + (item.PorcentajeImpuesto / 100)), 4, MidpointRounding.AwayFromZero);

                fact.fad_monto_descuento_imp = item.ImporteDescuentoTotal;
                fact.fad_monto_descuento_digitado_imp = item.tdf_monto_descuento_imp;
                fact.fad_numero_linea_cte = item.tdf_numero_linea_cte;
                // Components are attached under this line, not added to the invoice directly. That
                // is why the totals in RegistrarFactura count them only through their parent.
                RegistrarComposiciones(item.fac_temporal_factura_detalle1.ToList(), item.tfd_id_idt, fact);
                RegistrarDetalleSeries(item, fact);
                nuevafactura.fac_factura_detalle.Add(fact);

                // Guatemala uses ObtieneImpuesto, which rounds with the line's Redondeo. Every
                // other country uses ObtieneImpuestoFE, which rounds to 4 decimals and splits the
                // charged tax among the line's taxes.
                var lineaConImpuestos = PaisSistema.Pais == PaisEjecutando.Guatemala ? ObtieneImpuesto(item) : ObtieneImpuestoFE(item);
                // Each key is a line object created in this loop, so Add never meets a duplicate
                // key.
                ImpuestosLigadosFactura.Add(fact, lineaConImpuestos);
            }
        }

        /// <summary>
        /// Builds tax detail rows for one temporary line, one per tax on it. Tax is computed at the
        /// original rate, and the exempt part comes from how far the charged rate falls below it. A
        /// null line, or an untaxed article whose SKU is not "0", gives an empty list.
        /// </summary>
        private List<fac_detalle_impuesto_detalle> ObtieneImpuesto(fac_temporal_factura_detalle detalle)
        {
            if (detalle == null)
            {
                return new List<fac_detalle_impuesto_detalle>();
            }
            // An article with SKU "0" passes this check even when it is flagged untaxed, so its
            // taxes are still listed.
            if (!detalle.inv_articulo.art_sku_cod.Equals("0") && detalle.inv_articulo.art_gravado_boo == 0)
            {
                return new List<fac_detalle_impuesto_detalle>();
            }

            var retorno = new List<fac_detalle_impuesto_detalle>();

            foreach (var impuesto in detalle.fac_temporal_impuesto)
            {                
                decimal valorImpuesto= impuesto.ImpuestoOriginal;
                // Exempt percent is the share of the original rate that was not charged, rounded
                // to 2 decimals. With an original rate of 13 and a charged rate of 6.5, it is 100
                // - 50 = 50.00.
                decimal porcentajeExcento= Math.Round(100 - (impuesto.fim_porcentaje_por / valorImpuesto) * 100, 2);
                var detalleImpuesto = new fac_detalle_impuesto_detalle();

                detalleImpuesto.imp_id_idt = impuesto.imp_id_idt;
                detalleImpuesto.did_porcentaje_impuesto_prc = valorImpuesto;
                decimal montoSinImpuesto = detalle.tfd_precio_unitario_sin_impuesto_imp * detalle.tfd_cantidad_ctd;
                // Tax is taken at the original rate on price times quantity minus the total
                // discount, rounded to the line's Redondeo digits. For example, (200 - 20) × 13 /
                // 100 = 23.40.
                detalleImpuesto.did_importe_impuesto_imp = Math.Round((montoSinImpuesto - detalle.ImporteDescuentoTotal) * (valorImpuesto / 100), detalle.Redondeo, MidpointRounding.AwayFromZero);
                detalleImpuesto.did_porcentaje_excento_prc = porcentajeExcento;
                // The exempt amount is that tax times the exempt percent. Continuing the example,
                // 23.40 × 50 / 100 = 11.70, so the charged part left is 11.70.
                detalleImpuesto.did_importe_excento_imp = Math.Round(detalleImpuesto.did_importe_impuesto_imp * (porcentajeExcento / 100), detalle.Redondeo, MidpointRounding.AwayFromZero);
                retorno.Add(detalleImpuesto);
            }
            return retorno;
        }

        /// <summary>
        /// Same inputs and early returns as ObtieneImpuesto, but for electronic invoicing. Percent
        /// and full tax are rounded to 4 decimals, and the charged amount comes from the line's own
        /// ImporteImpuesto, split among its taxes in proportion to their charged rates, instead of
        /// being recomputed.
        /// </summary>
        private List<fac_detalle_impuesto_detalle> ObtieneImpuestoFE(fac_temporal_factura_detalle detalle)
        {
            if (detalle == null)
            {
                return new List<fac_detalle_impuesto_detalle>();
            }
            if (!detalle.inv_articulo.art_sku_cod.Equals("0") && detalle.inv_articulo.art_gravado_boo == 0)
            {
                return new List<fac_detalle_impuesto_detalle>();
            }

                var retorno = new List<fac_detalle_impuesto_detalle>();

            foreach (var impuesto in detalle.fac_temporal_impuesto)
            {
                decimal valorImpuesto = impuesto.ImpuestoOriginal;
                // Exempt percent with 4 decimals. A tax charged at its full original rate gives
                // 0.0000, which later makes its exempt amount 0.
                decimal porcentajeExcento = Math.Round(100 - (impuesto.fim_porcentaje_por / valorImpuesto) * 100, 4);
                var detalleImpuesto = new fac_detalle_impuesto_detalle();

                detalleImpuesto.imp_id_idt = impuesto.imp_id_idt;
                detalleImpuesto.did_porcentaje_impuesto_prc = valorImpuesto;
                decimal montoSinImpuesto = detalle.tfd_precio_unitario_sin_impuesto_imp * detalle.tfd_cantidad_ctd;
                // Full tax on the discounted amount at the original rate, rounded to 4 decimals
                // with AwayFromZero.
                var importeImpuestoLinea = Math.Round((montoSinImpuesto - detalle.ImporteDescuentoTotal) * (valorImpuesto / 100), 4, MidpointRounding.AwayFromZero);
                detalleImpuesto.did_porcentaje_excento_prc = porcentajeExcento;

                // The exempt part is the full tax at the original rate minus this tax's share of
                // the tax charged on the line. For example, 13.0000 - 6.5000 = 6.5000.
                var porcentajeTotal = detalle.fac_temporal_impuesto.Sum(x => x.fim_porcentaje_por);
                // This tax's share of the line's charged tax. With rates 10 and 5 and a line tax
                // of 15, the shares are 15 × 10 / 15 = 10 and 15 × 5 / 15 = 5. A rate sum of 0
                // gives a share of 0.
                var importeCobrado = porcentajeTotal == 0 ? 0m : detalle.ImporteImpuesto * impuesto.fim_porcentaje_por / porcentajeTotal;
                var montoExcento = importeImpuestoLinea - importeCobrado;
                // The exempt amount is kept only when some part of the rate was waived. Otherwise
                // it is stored as 0, even if rounding left a small difference.
                detalleImpuesto.did_importe_excento_imp = porcentajeExcento > 0 ? montoExcento : 0m;
                // With an exemption the stored tax comes back to the full tax at the original
                // rate. Without one it is just the charged share.
                detalleImpuesto.did_importe_impuesto_imp = importeCobrado + detalleImpuesto.did_importe_excento_imp;
                retorno.Add(detalleImpuesto);
            }
            return retorno;
        }


        /// <summary>
        /// Each series assigned to the temporary line is marked as sold, by setting its flag to 1
        /// on the series entity itself, and is linked to the invoice line through a new
        /// fac_detalle_series row. A line with no assigned series adds nothing.
        /// </summary>
        private void RegistrarDetalleSeries(fac_temporal_factura_detalle detalle, fac_factura_detalle nuevoDetalleFactura)
        {
            foreach (var s in detalle.SeriesAsignadas)
            {
                fac_detalle_series nuevaSerie = new fac_detalle_series();
                nuevaSerie.fac_factura_detalle = nuevoDetalleFactura;
                s.ser_serie_vendida_boo = 1;
                nuevaSerie.inv_serie_articulo = s;
                nuevoDetalleFactura.fac_detalle_series.Add(nuevaSerie);
            }
        }

        /// <summary>
        /// Copies each component of a temporary line under the new invoice line as its own
        /// fac_factura_detalle, then links the component's series.
        /// </summary>
        private void RegistrarComposiciones(List<fac_temporal_factura_detalle> factura, Guid idTemporal, fac_factura_detalle nuevoDetalle)
        {
            foreach (var item in factura)
            {
                var fact = new fac_factura_detalle();
                fact.art_id_idt = item.art_id_idt;
                fact.inv_articulo = item.inv_articulo;
                fact.fad_cantidad_ctd = item.tfd_cantidad_ctd;
                // Components store the pre-tax price as it is, with no rounding round-trip like
                // the one used for parent lines.
                fact.fad_precio_unitario_imp = item.tfd_precio_unitario_sin_impuesto_imp;
                fact.fad_porcentaje_descuento_prc = item.tfd_porcentaje_descuento_prc;
                fact.fad_monto_descuento_imp = item.ImporteDescuentoTotal;
                fact.fad_monto_total_imp = item.SubtotalConDescuento;
                fact.fad_importe_impuesto_imp = item.ImporteImpuesto;
                fact.fad_porcentaje_impuesto_prc = item.PorcentajeImpuesto;
                // Unlike parent lines, exempt and taxed amounts here follow the article's taxed
                // flag, which must be exactly 1 to count as taxed, not the line's tax amount.
                fact.fad_importe_exento_imp = (item.inv_articulo.art_gravado_boo != 1 ? item.SubtotalSinDescuento : 0m);
                fact.fad_importe_gravado_imp = (item.inv_articulo.art_gravado_boo == 1 ? item.SubtotalSinDescuento : 0m);
                // Component costs are always 0, so the invoice cost totals include only the parent
                // lines.
                fact.fad_costo_precio_compra_imp = 0m;
                fact.fad_costo_promedio_ponderado_imp = 0m;
                fact.fad_gravado_boo = item.inv_articulo.art_gravado_boo;
                fact.fad_series_boo = 0;
                fact.bod_id_idt = item.bod_id_idt;
                fact.fad_comentario_dsl = item.tfd_comentario_dsl;
                fact.fad_es_composicion_boo = item.tfd_es_composición_boo;
                fact.fad_numero_linea_cte = item.tdf_numero_linea_cte;
                nuevoDetalle.fac_factura_detalle1.Add(fact);
                RegistrarDetalleSeries(item, fact);
            }
        }
        /// <summary>
        /// Takes the next invoice consecutive and returns it formatted. Each call uses a number,
        /// which DevolverConsecutivoFactura can give back.
        /// </summary>
        public string GenerarNuevoComprobanteFactura()
        {
            int codigoComprobante = (int)Consecutivos.Factura;
            return GenerarConsecutivo(codigoComprobante);
        }

        /// <summary>
        /// Returns the electronic-invoice numeric key, or null when the country is not Costa Rica,
        /// electronic invoicing is off, or the client is not found. The cash-sale client and
        /// clients not flagged for electronic invoices get the ticket type. Clients with the flag
        /// set to 1 get the invoice type.
        /// </summary>
        public string GenerarClaveNumerica(Guid ClienteIdt)
        {
            if (PaisSistema.Pais != PaisEjecutando.CostaRica)
                return null;
            if (!_config.FacturaElectronica.UtilizaFacturaElectronica)
                return null;

            if (ClienteContado == ClienteIdt)
                return Consecutivo.CrearClaveNumerica(
                    _config.FacturaElectronica.Identificacion,
                    _config.General.CodigoCasaMatriz,
                    CodigoComprobantesElectronicos.TiqueteElectronico
                );


            // The client is read through a new generic controller, not through _conexionDB.
            var controlCliente = new ControladorGenerico<cli_cliente>(false, true);
            var cliente = controlCliente.GetFuenteDatos().Where(x => x.cli_id_idt == ClienteIdt).FirstOrDefault();
            if (cliente == null)
                return null;

            if(cliente.cli_factura_electronica_boo==1)
                return Consecutivo.CrearClaveNumerica(
                    _config.FacturaElectronica.Identificacion,
                    _config.General.CodigoCasaMatriz,
                    CodigoComprobantesElectronicos.FacturaElectronica
                );

            return Consecutivo.CrearClaveNumerica(
                _config.FacturaElectronica.Identificacion,
                _config.General.CodigoCasaMatriz,
                CodigoComprobantesElectronicos.TiqueteElectronico
            );
        }

        /// <summary>
        /// Reads the next invoice consecutive from Consecutivo and formats it with the country's
        /// comprobante digit count.
        /// </summary>
        private string GenerarConsecutivo(int codigoComprobante)
        {
            return StringUtil.FormatearConsecutivo(
                    Consecutivo.ObtenerConsecutivo(Consecutivos.Facturas),
                    PaisSistema.CantidadDigitosComprobante,
                    Consecutivos.Facturas);
        }

        /// <summary>
        /// Clears a temporary sale so it can be used again. Its lines are deleted in the database,
        /// the in-memory lines are dropped, and the header goes back to the given seller, the
        /// default client and the main currency. Nothing is saved through the context here, apart
        /// from the raw delete.
        /// </summary>
        public static void AnularFacturaTemporal(fac_temporal_factura_encabezado factura, Guid idVendedor,
            cli_cliente clienteDefecto, CYLERIXEntities conexion, bool CambiaMonedaFE = true)
        {
            #region Eliminar en Base de Datos

            // The raw delete runs first, so the refresh below finds the lines already gone from
            // the store.
            ConsultasRaw.EliminarDetalleTemporalFactura(factura.tfe_id_idt, conexion);

            #endregion

            //Eliminación en el objeto Factura Seleccionada
            try
            {
                ((IObjectContextAdapter)conexion).ObjectContext.Refresh(RefreshMode.StoreWins, factura.fac_temporal_factura_detalle);
            }
            catch
            {
                foreach (var item in factura.fac_temporal_factura_detalle)
                {
                    // Tax rows are removed before their lines, so no line is removed while its
                    // taxes are still tracked.
                    conexion.fac_temporal_impuesto.RemoveRange(item.fac_temporal_impuesto);
                }
                conexion.fac_temporal_factura_detalle.RemoveRange(factura.fac_temporal_factura_detalle);
                factura.fac_temporal_factura_detalle.Clear();
            }
            

            factura.frc_id_idt = null;
            factura.tfe_a_nombre_de_dsc = "";
            factura.tfe_transporte_dsc = "";
            factura.tfe_orden_compra_cpb = "";
            factura.tfe_identificacion_ced = "";
            factura.vnd_id_idt = idVendedor;
            factura.IdMonedaExtranjera = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            factura.UsaMonedaExtranjera = false;

            factura.IdProforma = Guid.Empty;
            factura.cli_id_idt = clienteDefecto.cli_id_idt;
            factura.cli_cliente = clienteDefecto;
            factura.tfe_rtn_hn_dsl = string.Empty;
            factura.tfe_comentario_dsl = string.Empty;

            // Without electronic invoicing the electronic currency is always the main currency.
            // With it, CambiaMonedaFE true also resets it to the main currency, while false keeps
            // the current value, or uses the main currency if none is set.
            if (!Configuracion.Core.Configuracion.Instancia().FacturaElectronica.UtilizaFacturaElectronica)
            {
                factura.fac_mon_id_fe_idt = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            }
            else
            {
                factura.fac_mon_id_fe_idt = (!CambiaMonedaFE)
                    ? (!factura.fac_mon_id_fe_idt.HasValue
                        ? Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id
                        : factura.fac_mon_id_fe_idt)
                    : Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            }
        }

        #endregion

        #region Metodos Proforma

        /// <summary>
        /// Takes and formats the next proforma consecutive. It is taken before anything is saved,
        /// and nothing here gives it back on failure.
        /// </summary>
        internal string GenerarNuevoComprobanteProforma()
        {
            return StringUtil.FormatearConsecutivo(
                    Consecutivo.ObtenerConsecutivo(Consecutivos.Proformas),
                    PaisSistema.CantidadDigitosComprobante,
                    Consecutivos.Proformas);
        }

        /// <summary>
        /// Saves a proforma built from the temporary sale. The header takes its totals from the
        /// temporary sale's calculated properties, and one detail row is built per temporary line.
        /// The proforma is saved once, then its summary tax rows with type code "3" are added and
        /// saved. Success or failure is reported through EnProfomaProcesada, and exceptions are
        /// logged and not rethrown.
        /// </summary>
        internal void RegistrarProforma(fac_temporal_factura_encabezado factura, DatosProforma datosProforma, CYLERIXEntities conexionDatos, List<DetalleImpuestoResumen> Impuestos)
        {
            try
            {
                var ConfiguracionDefecto = Configuracion.Core.Configuracion.Instancia();

                var prfNueva = new fac_proforma();
                var comprobante = GenerarNuevoComprobanteProforma();

                prfNueva.prf_comprobante_cpb = comprobante;
                prfNueva.prf_fecha_hora_tmp = DateTime.Now;
                prfNueva.pfr_fecha_vencimiento_tmp = datosProforma.FechaVencimiento;
                // A null "in the name of" text is stored as an empty string.
                prfNueva.prf_a_nombre_nbr = factura.tfe_a_nombre_de_dsc != null ? factura.tfe_a_nombre_de_dsc : string.Empty;
                prfNueva.cli_id_idt = factura.cli_cliente.cli_id_idt;
                prfNueva.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                prfNueva.prf_estado_boo = 0;
                // The total goes through ObtenerTotal, so the invoice price-rounding setting
                // applies here too. The currency is always the main currency.
                prfNueva.prf_importe_total_imp = ObtenerTotal(factura);
                prfNueva.prf_atencion_a_dsc = datosProforma.AtencionA;
                prfNueva.prf_condiciones_pago_dsc = datosProforma.CondicionesPago;
                prfNueva.prf_tiempo_entrega_dsc = datosProforma.TiempoEntrega;
                prfNueva.prf_comentario_dsl = datosProforma.Comentario;
                prfNueva.mon_id_idt = ConfiguracionDefecto.Localizacion.MonedaPrincipal.Id;
                prfNueva.prf_tipo_cambio_imp = TrerTipoCambioMonedaSecundaria();
                prfNueva.tda_id_dt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                prfNueva.prf_identificacion_cliente_ = factura.tfe_identificacion_ced;
                prfNueva.prf_transporte_dsc = factura.tfe_transporte_dsc;
                prfNueva.pas_id_idt = factura.pas_id_idt;
                prfNueva.prf_orden_compra_cpb = factura.tfe_orden_compra_cpb;
                prfNueva.prf_porcentaje_descuento_prc = factura.PorcentajeDescuento;
                prfNueva.prf_subtotal_sin_descuento_imp = factura.Subtotal;
                prfNueva.prf_subtotal_con_descuento_imp = factura.SubtotalConDescuento;
                prfNueva.prf_importe_descuento_mp = factura.ImporteDescuento;
                prfNueva.prf_importe_impuesto_imp = factura.ImporteImpuesto;
                prfNueva.prf_porcentaje_impuesto_prc = factura.tfe_porcentaje_impuesto_prc;
                // Taxed and exempt amounts come from CalcularSubtotal on the temporary header,
                // with true and false.
                prfNueva.prf_importe_gravado_imp = factura.CalcularSubtotal(true);
                prfNueva.prf_importe_exento_imp = factura.CalcularSubtotal(false);
                prfNueva.prf_costo_promedio_ponderado_imp = 0M;
                prfNueva.prf_costo_ultima_compra_imp = 0M;
                prfNueva.vnd_id_idt = factura.fac_vendedor.vnd_id_idt;
                prfNueva.prf_procesada_boo = (byte)0;
                // Every temporary line is copied, composition lines included. The invoice path
                // filters those out.
                foreach (var item in factura.fac_temporal_factura_detalle)
                {
                    var detalle = new fac_proforma_detalle();
                    detalle.prd_cantidad_ctd = item.tfd_cantidad_ctd;
                    detalle.prd_precio_unitario_imp = item.tfd_precio_unitario_sin_impuesto_imp;
                    detalle.prd_porcentaje_descuento_prc = item.tfd_porcentaje_descuento_prc;
                    detalle.prd_porcentaje_impuesto_prc = item.PorcentajeImpuesto;
                    // A line counts as taxed when its tax amount is above 0.
                    detalle.prd_gravado_boo = Convert.ToByte(item.ImporteImpuesto > 0);
                    detalle.bod_id_idt = item.bod_id_idt;
                    detalle.prd_comentario_dsl = item.tfd_comentario_dsl;
                    detalle.prd_monto_total_imp = item.ImporteTotal;
                    detalle.prd_monto_descuento_imp = item.ImporteDescuentoTotal;
                    detalle.prd_monto_impuesto_imp = item.ImporteImpuesto;
                    detalle.art_id_idt = item.art_id_idt;
                    detalle.prd_numero_linea_cte = item.tdf_numero_linea_cte;
                    // The typed discount is stored only when the temporary line's typed discount
                    // is not 0. Otherwise 0 is stored.
                    detalle.prd_monto_descuento_digitado_imp = item.ImporteDescuentoDigitado == 0m ? 0m : item.tdf_monto_descuento_imp;
                    prfNueva.fac_proforma_detalle.Add(detalle);
                }

                conexionDatos.fac_proforma.Add(prfNueva);

                ((DbContext)conexionDatos).SaveChanges();
                // Runs after the first save, so the tax rows use the proforma id as it stands
                // after that save.
                conexionDatos.fac_detalle_impuesto.AddRange(ListaImpuestosFactura(Impuestos, prfNueva.prf_id_idt, prfNueva.prf_importe_total_imp, "3"));
                // A negative result is treated as failure: the context's last exception is logged,
                // and the method returns without raising the event.
                if (((DbContext)conexionDatos).SaveChanges() < 0)
                {
                    new Errores().PVerror(conexionDatos.UltimaExcepcion, GestorUsuarios.UsuarioLogeado.Id);
                    return;
                }
                    EnProfomaProcesada?.Invoke(null, true, prfNueva);
            }
            catch (Exception ex)
            {
                new Errores().PVerror(ex, GestorUsuarios.UsuarioLogeado.Id);
                EnProfomaProcesada?.Invoke(ex.Message, false, null);
            }
        }

        #endregion

        #region Facturar Proforma
        /// <summary>
        /// Fills a temporary sale from a saved proforma. The header, client, seller and country are
        /// copied. Each proforma line becomes a new temporary line in the given warehouse with the
        /// given price list, and its taxes are rebuilt from the proforma's stored percent. An
        /// unknown id throws. The proforma is not marked as billed here; MarcarProformaFacturada
        /// does that.
        /// </summary>
        internal static void FacturarProforma(Guid idProforma, Guid idBodega, ListaPrecio listaPrecio, fac_temporal_factura_encabezado factura, CYLERIXEntities conexion)
        {
            var proforma = conexion.fac_proforma.Include("fac_proforma_detalle").Include("cli_cliente").Include(x=>x.cli_cliente.cli_cliente_dato_financiero).Include("zon_pais").Include("fac_vendedor").Include("fac_proforma_detalle.inv_articulo").Include("fac_proforma_detalle.inv_bodega").Include("fac_proforma_detalle.inv_articulo.inv_producto").Where(p => p.prf_id_idt == idProforma).SingleOrDefault();

            if (proforma == null)
                throw new Exception("No se ha encontrado la proforma indicada");

            factura.tfe_a_nombre_de_dsc = proforma.prf_a_nombre_nbr;
            factura.zon_pais = proforma.zon_pais;
            factura.pas_id_idt = proforma.pas_id_idt;

            // A client counts as exempt only when its first financial record has the exempt flag
            // set to 1. No record means not exempt.
            var finan = proforma.cli_cliente.cli_cliente_dato_financiero.FirstOrDefault();
            bool facturarExento = finan != null ? finan.dfc_cliente_exento_boo == 1 : false;
            factura.fac_vendedor = proforma.fac_vendedor;
            factura.vnd_id_idt = proforma.vnd_id_idt;
            factura.cli_cliente = proforma.cli_cliente;
            factura.cli_id_idt = proforma.cli_id_idt;
            factura.tfe_orden_compra_cpb = proforma.prf_orden_compra_cpb;
            factura.tfe_transporte_dsc = proforma.prf_transporte_dsc;
            factura.tfe_identificacion_ced = proforma.prf_identificacion_cliente_;
            factura.IdProforma = proforma.prf_id_idt;


            // The configured number of amount decimals is used to round the prices below and is
            // stored on each line as Redondeo.
            short cantidadDecimalesEnFacturacion = (short) Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;

            foreach (var detalle in proforma.fac_proforma_detalle)
            {
                var nuevo = new fac_temporal_factura_detalle();
                // Set before any line property is assigned and cleared only after the line is
                // added to the sale.
                nuevo.RefrescandoPorcentajeLinea = true;
                nuevo.Redondeo = cantidadDecimalesEnFacturacion;
                nuevo.MostrarTotalConImpuesto = Configuracion.Core.Configuracion.Instancia().Facturacion.MostrarTotalLineaConIV;
                nuevo.art_id_idt = detalle.art_id_idt;
                nuevo.inv_articulo = detalle.inv_articulo;
                nuevo.tfd_cantidad_ctd = detalle.prd_cantidad_ctd;
                nuevo.tfd_precio_unitario_sin_impuesto_imp = detalle.prd_precio_unitario_imp;
                nuevo.tfd_porcentaje_descuento_prc = detalle.prd_porcentaje_descuento_prc;
                nuevo.fac_vendedor = proforma.fac_vendedor;
                nuevo.vnd_id_idt = proforma.vnd_id_idt;
                nuevo.tfd_comentario_dsl = detalle.prd_comentario_dsl;
                nuevo.bod_id_idt = idBodega;
                nuevo.lpv_id_idt = listaPrecio.Id;
                nuevo.tfd_fecha_hora_ingreso_tmp = DateTime.Now;
                // The service flag comes from the article's product, which the Include chain above
                // loads.
                nuevo.Servicio = (int) detalle.inv_articulo.inv_producto.prd_servicio_boo;
                nuevo.tdf_numero_linea_cte = detalle.prd_numero_linea_cte;

                // Passes the proforma's stored tax percent and the exempt flag, so an exempt
                // client keeps the reduced rate the proforma was quoted with.
                CargarImpuestosArticulo(nuevo, conexion, false, detalle.prd_porcentaje_impuesto_prc,facturarExento);

                // When lines show totals with tax, the displayed price has the proforma's tax
                // added. For example, 100 at 13 with 2 decimals is 113.00. Otherwise it is the
                // pre-tax price.
                nuevo.PrecioUnitario = nuevo.MostrarTotalConImpuesto ? 
                    Math.Round(detalle.prd_precio_unitario_imp * (1 + (detalle.prd_porcentaje_impuesto_prc/100)), cantidadDecimalesEnFacturacion, MidpointRounding.AwayFromZero) :
                    detalle.prd_precio_unitario_imp;

                nuevo.PrecioUnitarioImpuestos = nuevo.MostrarTotalConImpuesto ?
                    Math.Round(detalle.prd_precio_unitario_imp * (1 + (detalle.prd_porcentaje_impuesto_prc / 100)), cantidadDecimalesEnFacturacion, MidpointRounding.AwayFromZero) :
                    detalle.prd_precio_unitario_imp;
                // Set again after both price properties, so the line always ends with the
                // proforma's pre-tax price.
                nuevo.tfd_precio_unitario_sin_impuesto_imp = detalle.prd_precio_unitario_imp;
                nuevo.tdf_monto_descuento_imp = Convert.ToDecimal(detalle.prd_monto_descuento_digitado_imp == null ? 0m : detalle.prd_monto_descuento_digitado_imp);

                factura.fac_temporal_factura_detalle.Add(nuevo);
                nuevo.RefrescandoPorcentajeLinea = false;
            }
        }
        #endregion

        #region Cargar Apartado
        /// <summary>
        /// Fills a temporary sale from a layaway (apartado). It copies header, currency and
        /// exchange rate, and adds one temporary line per layaway line with its taxes and series.
        /// The layaway id is put in IdProforma. An unknown id throws.
        /// </summary>
        internal static void CargarApartado(Guid IdApartado, fac_temporal_factura_encabezado factura, CYLERIXEntities conexion)
        {
            var apartado = conexion.fac_apartado
                .Include(a => a.fac_apartado_detalle)
                .Include(a => a.cli_cliente)
                .Include(a => a.zon_pais)
                .Include(a => a.fac_vendedor)
                .Include(a => a.fac_apartado_detalle.Select(b => b.inv_articulo))
                .Include(a => a.fac_apartado_detalle.Select(b => b.inv_bodega))
                .Where(p => p.apa_id_idt == IdApartado)
                .SingleOrDefault();

            if (apartado == null)
                throw new Exception("No se ha encontrado el apartado indicado");

            factura.tfe_a_nombre_de_dsc = apartado.apa_a_nombre_de_dsc;
            factura.zon_pais = apartado.zon_pais;
            factura.pas_id_idt = apartado.pas_id_idt;
            factura.fac_vendedor = apartado.fac_vendedor;
            factura.vnd_id_idt = apartado.vnd_id_idt;
            factura.cli_cliente = apartado.cli_cliente;
            factura.cli_id_idt = apartado.cli_id_idt;
            factura.tfe_orden_compra_cpb = apartado.apa_orden_compra_cpb;
            factura.tfe_transporte_dsc = apartado.apa_transporte_dsc;
            factura.tfe_identificacion_ced = apartado.apa_identificacion_cliente;
            factura.CambioMonedaExtranjera = apartado.apa_tipo_cambio_imp;
            factura.IdMonedaExtranjera = apartado.mon_id_idt;
            // Foreign currency is in use whenever the layaway currency differs from the configured
            // main currency.
            factura.UsaMonedaExtranjera = apartado.mon_id_idt != Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            factura.IdProforma = apartado.apa_id_idt;
            // Line numbers are given again from 1 in load order. Stored layaway line numbers are
            // not used.
            short numeroLinea = 0;
            short cantidadDecimalesEnFacturacion = (short)Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;
            foreach (var detalleApartado in apartado.fac_apartado_detalle)
            {
                var nuevo = new fac_temporal_factura_detalle();
                nuevo.Redondeo = cantidadDecimalesEnFacturacion;
                nuevo.MostrarTotalConImpuesto = Configuracion.Core.Configuracion.Instancia().Facturacion.MostrarTotalLineaConIV;
                nuevo.fac_temporal_factura_encabezado = factura;
                nuevo.art_id_idt = detalleApartado.art_id_idt;
                nuevo.inv_articulo = detalleApartado.inv_articulo;
                nuevo.tfd_cantidad_ctd = detalleApartado.apa_cantidad_ctd;
                nuevo.tfd_precio_unitario_sin_impuesto_imp = detalleApartado.apa_precio_unitario_sin_impuesto_imp;
                nuevo.tfd_porcentaje_descuento_prc = detalleApartado.apa_porcentaje_descuento_prc;
                nuevo.fac_vendedor = detalleApartado.fac_vendedor;
                nuevo.vnd_id_idt = detalleApartado.vnd_id_idt;
                nuevo.tfd_comentario_dsl = detalleApartado.apa_comentario_dsl;
                nuevo.bod_id_idt = detalleApartado.bod_id_idt;
                nuevo.lpv_id_idt = detalleApartado.lpv_id_idt;
                nuevo.tfd_fecha_hora_ingreso_tmp = DateTime.Now;

                // Taxes are loaded at the article's own rates, with no client exemption, because
                // only the default arguments are passed.
                CargarImpuestosArticulo(nuevo, conexion, false);
                // Sums the loaded rates, with 0 when there are none. Taxes of 13 and 2 give 15, so
                // a price of 100 shows as 115.00.
                var porcentajeImpuesto = nuevo.fac_temporal_impuesto
                    .Select(x => x.fim_porcentaje_por)
                    .DefaultIfEmpty(0m)
                    .Select(x => x)
                    .Sum();

                nuevo.PrecioUnitario = nuevo.MostrarTotalConImpuesto ?
                    Math.Round(detalleApartado.apa_precio_unitario_sin_impuesto_imp * (1 + (porcentajeImpuesto / 100)), cantidadDecimalesEnFacturacion, MidpointRounding.AwayFromZero) :
                    detalleApartado.apa_precio_unitario_sin_impuesto_imp;
                nuevo.PrecioUnitarioImpuestos = nuevo.MostrarTotalConImpuesto ?
                    Math.Round(detalleApartado.apa_precio_unitario_sin_impuesto_imp * (1 + (porcentajeImpuesto / 100)), cantidadDecimalesEnFacturacion, MidpointRounding.AwayFromZero) :
                    detalleApartado.apa_precio_unitario_sin_impuesto_imp;
                nuevo.tfd_precio_unitario_sin_impuesto_imp = detalleApartado.apa_precio_unitario_sin_impuesto_imp;
                // A null typed discount is stored as 0.
                nuevo.tdf_monto_descuento_imp = Convert.ToDecimal(detalleApartado.apa_monto_descuento_digitado_imp == null ? 0m : detalleApartado.apa_monto_descuento_digitado_imp);
                nuevo.tdf_numero_linea_cte = ++numeroLinea;

                CargarSeriesDetalle(nuevo, detalleApartado, conexion);
                factura.fac_temporal_factura_detalle.Add(nuevo);
            }
        }

        /// <summary>
        /// Loads the series recorded on one layaway line and adds each to the temporary line's
        /// assigned series, so billing can mark them sold.
        /// </summary>
        private static void CargarSeriesDetalle(fac_temporal_factura_detalle dFactura, fac_apartado_detalle detalleApartado, CYLERIXEntities conexion)
        {
            var seriesDetalle = conexion.fac_detalle_serie_comprobante.Include(s=>s.inv_serie_articulo)
                .Where(d=>d.dsc_linea_detalle_idt==detalleApartado.apd_id_idt);
            
            foreach (var series in seriesDetalle.ToList())
            {
                dFactura.SeriesAsignadas.Add(series.inv_serie_articulo);
            }
        }
        #endregion

        #region Marcar Proforma Facturada
        /// <summary>
        /// Marks a proforma as billed by setting its processed flag to 1 on the tracked entity.
        /// Nothing is saved here, so the caller's next save writes it. An unknown id is ignored.
        /// </summary>
        internal static void MarcarProformaFacturada(Guid idProforma, CYLERIXEntities conexion)
        {
            var proforma = conexion.fac_proforma
                .Where(p => p.prf_id_idt == idProforma)
                .SingleOrDefault();

            if (proforma == null)
                return;

            proforma.prf_procesada_boo = 1;
            
        }
        #endregion

        #region Metodos Comunes
        /// <summary>
        /// Fills a temporary line's taxes. GenericoGravado loads only the configured default tax at
        /// its own rate. Otherwise the article's taxes are loaded, minus the default tax when the
        /// article is untaxed. Each loaded tax keeps its original rate in ImpuestoOriginal, while
        /// its charged rate is either that original or a client override.
        /// </summary>
        internal static void CargarImpuestosArticulo(fac_temporal_factura_detalle nuevoDetalle, CYLERIXEntities conexion, bool GenericoGravado = false, decimal PorcentajeImpuesto = 0m,bool ClienteExento = false)
        {
            var ArticuloCargado = conexion.inv_articulo.Where(x => x.art_id_idt == nuevoDetalle.art_id_idt).FirstOrDefault();
            var ImpuestosArticulo = conexion.inv_impuesto_articulo.Include("par_impuesto").Where(i => i.art_id_idt == nuevoDetalle.art_id_idt).ToList();
            var ImpuestoDefecto = Configuracion.Core.Configuracion.Instancia().Localizacion.ImpuestoPorDefecto;
            decimal valorImpuesto = ImpuestoDefecto.Porcentaje;
            
            bool AplicaImpuestoCliente = false;
            // The override applies only when the article has exactly one tax, the client is
            // exempt, and the given percent differs from it. For example, an article at 13 with a
            // stored 6.5 gets charged rate 6.5 and original rate 13.
            if (ImpuestosArticulo.Count == 1)
            {
                var impuestoPredeterminado =
                    ImpuestosArticulo.FirstOrDefault();
                if (PorcentajeImpuesto != impuestoPredeterminado.ima_porcentaje_por && ClienteExento)
                {
                    AplicaImpuestoCliente = true;
                    valorImpuesto = PorcentajeImpuesto;
                }
            }
            // This removal comes after the one-tax check above, so an untaxed article whose only
            // tax is the default one ends with no taxes at all.
            if (ArticuloCargado.art_gravado_boo == 0)
            {
                // si eta eximido lo quito
                var gravado = ImpuestosArticulo.Where(x => x.imp_id_idt == ImpuestoDefecto.Id).FirstOrDefault();
                if (gravado != null)
                    ImpuestosArticulo.Remove(gravado);
            }

            if (GenericoGravado)
            {
                // The default tax is read fresh from par_impuesto, so its current rate is used for
                // both charged and original rate.
                var nuevoImpuestoDefecto = conexion.par_impuesto.Where(x => x.imp_id_idt == ImpuestoDefecto.Id).FirstOrDefault();

                nuevoDetalle.fac_temporal_impuesto.Add(new fac_temporal_impuesto() { imp_id_idt = nuevoImpuestoDefecto.imp_id_idt,
                    fim_porcentaje_por = nuevoImpuestoDefecto.imp_porcentaje_por, 
                    ImpuestoOriginal = nuevoImpuestoDefecto.imp_porcentaje_por,
                    par_impuesto=nuevoImpuestoDefecto
                });
            }
            else
            {
                if (AplicaImpuestoCliente)
                {
                    foreach (var imptocargar in ImpuestosArticulo.Select(i => new fac_temporal_impuesto()
                    {
                        imp_id_idt = i.imp_id_idt,
                        fim_porcentaje_por = valorImpuesto,
                        ImpuestoOriginal = i.ima_porcentaje_por,
                        par_impuesto = i.par_impuesto
                    }).ToArray())
                    {
                        nuevoDetalle.fac_temporal_impuesto.Add(imptocargar);
                    }
                }
                else
                {
                    foreach (var imptocargar in ImpuestosArticulo.Select(i => new fac_temporal_impuesto()
                    {
                        imp_id_idt = i.imp_id_idt,
                        fim_porcentaje_por = i.ima_porcentaje_por,
                        ImpuestoOriginal = i.ima_porcentaje_por,
                        par_impuesto=i.par_impuesto
                    }).ToArray())
                    {
                        nuevoDetalle.fac_temporal_impuesto.Add(imptocargar);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the temporary sale's Total unchanged when final-price rounding is off. Otherwise
        /// it rounds with the configured decimals and minimum rounding unit.
        /// </summary>
        internal decimal ObtenerTotal(fac_temporal_factura_encabezado factura)
        {
            if (!_config.Facturacion.RedondeaPrecioFinal)
                return factura.Total;

            return RedondeoFactura.Redondear(factura.Total, _config.Facturacion.DecimalesRedondeo, _config.Facturacion.UnidadMinimoRedondeo);
        }
        /// <summary>
        /// Builds the tax summary for a temporary sale, one entry per tax abbreviation. Each entry
        /// is the sum, over lines that are not compositions, of quantity times pre-tax price, less
        /// the line's discount percent, times the tax's charged rate. With procesandoFactura the
        /// foreign-currency flag is off during the loop. It is always restored afterwards.
        /// </summary>
        public List<DetalleImpuestoResumen> ListaImpuestosFactura(fac_temporal_factura_encabezado _facturaSeleccionada, bool procesandoFactura=false)
        {
            var lista = new List<DetalleImpuestoResumen>();
            bool Dolares = _facturaSeleccionada.UsaMonedaExtranjera;
            if(procesandoFactura)
                _facturaSeleccionada.UsaMonedaExtranjera = false;
            foreach (var detalle in _facturaSeleccionada.fac_temporal_factura_detalle.Where(x => !x.EsComposicion))
            {
                foreach (var impuesto in detalle.fac_temporal_impuesto)
                {
                    var detalleImpuesto = new DetalleImpuestoResumen();

                    // The tax is queried once per line and tax on _conexionDB to get its
                    // abbreviation, which becomes the grouping key.
                    var impLista = _conexionDB.par_impuesto.Where(x => x.imp_id_idt == impuesto.imp_id_idt).FirstOrDefault();
                    detalleImpuesto.Nombre = impLista.imp_abreviatura_abr;

                    var porc = detalle.tfd_porcentaje_descuento_prc / 100m;
                    decimal montolinea = 0m;
                    // The discount here is the line's percent, not its typed amount. For example,
                    // 3 × 10 = 30, less 10% is 27, and at 13% the tax is 3.51.
                    montolinea = detalle.tfd_cantidad_ctd*(detalle.tfd_precio_unitario_sin_impuesto_imp);
                    detalleImpuesto.porc = impuesto.fim_porcentaje_por;
                    detalleImpuesto.Importe = (montolinea - (montolinea * porc))*(impuesto.fim_porcentaje_por / 100m);
                    detalleImpuesto.IdentificadorImpuesto = impuesto.imp_id_idt;
                    lista.Add(detalleImpuesto);
                }
            }
            _facturaSeleccionada.UsaMonedaExtranjera = Dolares;

            // Entries with the same abbreviation are merged. Each amount is passed through
            // ToMaskedString with "C5" and back to decimal before summing, and the id and percent
            // are taken from the first entry in the group.
            lista = lista.GroupBy(b => b.Nombre).Select(g => new DetalleImpuestoResumen()
            {
                Nombre = g.Key,
                Importe = g.Sum(s => Convert.ToDecimal(s.Importe.ToString().ToMaskedString("", "C5"))),
                IdentificadorImpuesto = g.Where(x => x.Nombre == g.Key).FirstOrDefault().IdentificadorImpuesto,
                porc = g.Where(x => x.Nombre == g.Key).FirstOrDefault().porc
            }).ToList();

            return lista;
        }

        #endregion

        #region Proceso de Prefactura
        /// <summary>
        /// Fills a temporary sale from a prefactura and returns the loaded prefactura. Header,
        /// currency and exchange rate are copied, IdProforma is cleared, and each line keeps the
        /// prefactura line id as its own id. An unknown id throws.
        /// </summary>
        internal static fac_prefactura CargarPrefactura(Guid IdPrefactura, fac_temporal_factura_encabezado factura, Guid IdLibroPrecio,
            CYLERIXEntities _conexionDatos)
        {
            var preFactura = _conexionDatos.fac_prefactura
                .Include(a => a.fac_prefactura_detalle)
                .Include(a => a.cli_cliente)
                .Include(a => a.cli_cliente.cli_cliente_dato_financiero)
                .Include(a => a.zon_pais)
                .Include(a => a.fac_vendedor)
                .Include(a => a.fac_prefactura_detalle.Select(b => b.inv_articulo))
                .Include(a => a.fac_prefactura_detalle.Select(b => b.inv_bodega))
                .Where(p => p.pre_id_idt == IdPrefactura)
                .SingleOrDefault();

            if (preFactura == null)
                throw new Exception("No se ha encontrado la prefactura indicada");
            factura.tfe_a_nombre_de_dsc = preFactura.pre_a_nombre_de_nbr;
            factura.zon_pais = preFactura.zon_pais;
            factura.pas_id_idt = preFactura.pas_id_idt;
            factura.fac_vendedor = preFactura.fac_vendedor;
            factura.vnd_id_idt = preFactura.vnd_id_idt;
            factura.cli_cliente = preFactura.cli_cliente;
            factura.cli_id_idt = preFactura.cli_id_idt;
            factura.tfe_orden_compra_cpb = preFactura.pre_orden_compra_cpb;
            factura.tfe_transporte_dsc = preFactura.pre_transporte_dsc;
            factura.tfe_identificacion_ced = preFactura.pre_identificacion_cliente;
            factura.CambioMonedaExtranjera = preFactura.pre_tipo_cambio_imp;
            factura.IdMonedaExtranjera = preFactura.mon_id_idt;
            factura.UsaMonedaExtranjera = preFactura.mon_id_idt != Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            factura.IdProforma = Guid.Empty;
            short cantidadDecimalesEnFacturacion = (short)Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;
            foreach (var detalle in preFactura.fac_prefactura_detalle)
            {
                var nuevo = new fac_temporal_factura_detalle();
                nuevo.Redondeo = cantidadDecimalesEnFacturacion;
                nuevo.MostrarTotalConImpuesto = Configuracion.Core.Configuracion.Instancia().Facturacion.MostrarTotalLineaConIV;
                nuevo.fac_temporal_factura_encabezado = factura;
                nuevo.art_id_idt = detalle.art_id_idt;
                nuevo.inv_articulo = detalle.inv_articulo;
                nuevo.tfd_cantidad_ctd = detalle.pfd_cantidad_ctd;
                nuevo.tfd_porcentaje_descuento_prc = detalle.pfd_porcentaje_descuento_prc;
                nuevo.fac_vendedor = preFactura.fac_vendedor;
                nuevo.vnd_id_idt = preFactura.vnd_id_idt;
                nuevo.tfd_comentario_dsl = detalle.pfd_comentario_dsl;
                nuevo.bod_id_idt = detalle.bod_id_idt;
                nuevo.tfd_fecha_hora_ingreso_tmp = DateTime.Now;
                // The prefactura quantity is recorded as reserved stock on the line.
                nuevo.StockReservado = detalle.pfd_cantidad_ctd;
                nuevo.lpv_id_idt = IdLibroPrecio;
                nuevo.tdf_numero_linea_cte = detalle.pfd_numero_linea_cte;
                // The temporary line keeps the prefactura line's id instead of a new one.
                nuevo.tfd_id_idt = detalle.pfd_id_idt;
                // Taxes use the stored percent, but with no client exemption flag, so the rate
                // override in CargarImpuestosArticulo never applies here.
                CargarImpuestosArticulo(nuevo, _conexionDatos, false, detalle.pfd_porcentaje_impuesto_pec);
                nuevo.PrecioUnitario = nuevo.MostrarTotalConImpuesto ?
                    Math.Round(detalle.pfd_precio_unitario_imp * (1 + (detalle.pfd_porcentaje_impuesto_pec / 100)), cantidadDecimalesEnFacturacion, MidpointRounding.AwayFromZero) :
                    detalle.pfd_precio_unitario_imp;
                nuevo.PrecioUnitarioImpuestos = nuevo.MostrarTotalConImpuesto ?
                    Math.Round(detalle.pfd_precio_unitario_imp * (1 + (detalle.pfd_porcentaje_impuesto_pec / 100)), cantidadDecimalesEnFacturacion, MidpointRounding.AwayFromZero) :
                    detalle.pfd_precio_unitario_imp;
                nuevo.tfd_precio_unitario_sin_impuesto_imp = detalle.pfd_precio_unitario_imp;
                nuevo.tdf_monto_descuento_imp = Convert.ToDecimal(detalle.pfd_monto_descuento_digitado_imp == null ? 0m : detalle.pfd_monto_descuento_digitado_imp);

                factura.fac_temporal_factura_detalle.Add(nuevo);
            }

            return preFactura;

        }

        /// <summary>
        /// Loads an existing invoice into a temporary sale so it can be invoiced again. Header
        /// fields and lines are copied, and each line's taxes are rebuilt from its stored tax
        /// detail rows. An unknown id leaves the temporary sale unchanged.
        /// </summary>
        internal static void Refacturar(Guid llave, CYLERIXEntities conecxion, fac_temporal_factura_encabezado facturaTemporal, Guid IDLibroPrecio)
        {
            var Facturaremplazada = conecxion.fac_factura.Include(f=>f.cli_cliente).Include(f=>f.fac_vendedor).Include(f=>f.fac_factura_detalle)
                .Include(f=>f.fac_factura_detalle.Select(d=>d.inv_articulo)).Include(f=>f.fac_factura_detalle.Select(x=>x.fac_vendedor))
                .Where(f => f.fac_id_idt == llave).FirstOrDefault();
            if (Facturaremplazada != null)
            {
                facturaTemporal.cli_cliente = Facturaremplazada.cli_cliente;
                facturaTemporal.cli_id_idt = Facturaremplazada.cli_id_idt;
                facturaTemporal.fac_rtn_cliente_hn = Facturaremplazada.fac_rtn_cliente_hn;
                facturaTemporal.fac_vendedor = Facturaremplazada.fac_vendedor;
                facturaTemporal.frc_id_idt = Facturaremplazada.frc_id_idt;
                facturaTemporal.pas_id_idt = Facturaremplazada.pas_id_idt;
                facturaTemporal.tfe_a_nombre_de_dsc = Facturaremplazada.fac_a_nombre_de_dsc;
                facturaTemporal.tfe_comentario_dsl = Facturaremplazada.fac_comentario_dsl;
                facturaTemporal.tfe_identificacion_ced = Facturaremplazada.fac_identificacion;
                facturaTemporal.tfe_orden_compra_cpb = Facturaremplazada.fac_orden_compra_cpb;
                facturaTemporal.tfe_porcentaje_impuesto_prc = Facturaremplazada.fac_porcentaje_impuesto_prc;
                facturaTemporal.tfe_rtn_hn_dsl = Facturaremplazada.fac_rtn_hn_dsl;
                facturaTemporal.tfe_transporte_dsc = Facturaremplazada.fac_transporte_dsc;
                facturaTemporal.vnd_id_idt = Facturaremplazada.vnd_id_idt;
                facturaTemporal.tfe_importe_impuesto_imp = Facturaremplazada.fac_importe_impuesto_imp;

                // When the old invoice has no electronic-invoice currency, its invoice currency is
                // used for it.
                facturaTemporal.fac_mon_id_fe_idt = !Facturaremplazada.fac_mon_id_fe_idt.HasValue
                    ? Facturaremplazada.mon_id_idt
                    : Facturaremplazada.fac_mon_id_fe_idt;

                // Parents, with flag 0, come before components, with flag 1. Each component finds
                // its parent among the lines already added, so this order is needed.
                foreach (var detalle in Facturaremplazada.fac_factura_detalle.OrderBy(x => x.fad_es_composicion_boo))
                {

                    // One query per invoice line loads its tax detail rows together with the tax
                    // definitions.
                    var impuestos = conecxion.fac_detalle_impuesto_detalle.Include(i => i.par_impuesto)
                        .Where(i => i.did_linea_detalle_idt == detalle.fad_id_idt).ToList();

                    // Each copied line gets a new id. IdentificadorTemporal keeps the old line id
                    // so components can find their parent. Redondeo is fixed at 2, and a missing
                    // line seller falls back to the invoice seller.
                    var nFactDeta = new fac_temporal_factura_detalle()
                    {
                        tfd_id_idt = Guid.NewGuid(),
                        fac_vendedor = detalle.fac_vendedor,
                        tfd_es_composición_boo = detalle.fad_es_composicion_boo,
                        IdentificadorTemporal = detalle.fad_id_idt,
                        art_id_idt = detalle.art_id_idt,
                        bod_id_idt = detalle.bod_id_idt,
                        inv_articulo = detalle.inv_articulo,
                        tdf_numero_linea_cte = detalle.fad_numero_linea_cte,
                        tfd_cantidad_ctd = detalle.fad_cantidad_ctd,
                        tfd_comentario_dsl = detalle.fad_comentario_dsl,
                        tfd_fecha_hora_ingreso_tmp = DateTime.Now,
                        tfd_nombre_articulo_generico_nbr = detalle.fad_nombre_articulo_dsl,
                        tfd_porcentaje_descuento_prc = detalle.fad_porcentaje_descuento_prc,
                        tfd_precio_unitario_sin_impuesto_imp = detalle.fad_precio_unitario_imp,
                        vnd_id_idt = detalle.vnd_id_idt == null ? Facturaremplazada.vnd_id_idt : detalle.vnd_id_idt.Value,
                        fac_temporal_factura_encabezado = facturaTemporal,
                        tdf_monto_descuento_imp = Convert.ToDecimal(detalle.fad_monto_descuento_digitado_imp==null?0m:detalle.fad_monto_descuento_digitado_imp),
                        Redondeo = 2,
                        lpv_id_idt = IDLibroPrecio
                    };
                    if (detalle.fad_es_composicion_boo == 1)
                    {
                        nFactDeta.tfd_compuesto_idt = facturaTemporal.fac_temporal_factura_detalle
                            .Where(x => x.IdentificadorTemporal == detalle.fad_compuesto_idt).FirstOrDefault()
                            .tfd_id_idt;
                    }

                    foreach (var i in impuestos)
                    {
                        // With exactly one tax the charged rate comes from the line's stored
                        // percent. With several, each row's own percent is used. The original rate
                        // is always the tax definition's current rate.
                        nFactDeta.fac_temporal_impuesto.Add(new fac_temporal_impuesto()
                        {
                            fim_porcentaje_por = impuestos.Count == 1 ? Convert.ToDecimal(detalle.fad_porcentaje_impuesto_prc) : i.did_porcentaje_impuesto_prc,
                            imp_id_idt = i.imp_id_idt,
                            ImpuestoOriginal = i.par_impuesto.imp_porcentaje_por,
                            par_impuesto=i.par_impuesto
                        });
                    }
                    facturaTemporal.fac_temporal_factura_detalle.Add(nFactDeta);
                }
            }
        }

        #endregion

        #region Metodos Generales Facturacion

        /// <summary>
        /// Holds the invoicing flag in app settings. If the flag is already "S", it rechecks it up
        /// to 51 times, 200 ms apart, about 10 seconds in all, and sets "S" as soon as a different
        /// value is read. If every check reads "S", it returns without writing. If the flag was not
        /// "S" to begin with, or reading throws, it writes "S" at once.
        /// </summary>
        internal void BloquearFacturacion()
        {
            try
            {
                var facturacionBloqueada = Config.GetValue("pv:facturacionBloqueada");

                if (facturacionBloqueada == "S")
                {
                    int contador = 0;
                    while (contador <= 50)
                    {
                        facturacionBloqueada = Config.GetValue("pv:facturacionBloqueada");
                        if (facturacionBloqueada == "S")
                        {
                            contador++;
                            Thread.Sleep(200);
                        }
                        else
                        {
                            Config.AddOrUpdateAppSettings("pv:facturacionBloqueada", "S");
                            break;
                        }
                    }
                }
                else
                {
                    Config.AddOrUpdateAppSettings("pv:facturacionBloqueada", "S");
                }
            }
            catch (Exception)
            {
                Config.AddOrUpdateAppSettings("pv:facturacionBloqueada", "S");
            }
        }

        /// <summary>
        /// Gives the last invoice consecutive back to Consecutivo, for use when a number was taken
        /// but not used.
        /// </summary>
        internal static void DevolverConsecutivoFactura()
        {
            new Consecutivo().DevolverConsecutivo(Consecutivos.Facturas);
        }

        /// <summary>
        /// Sets the flag to "N", which ends any wait in BloquearFacturacion on its next check.
        /// </summary>
        internal static void DesbloqueaFactura()
        {
            Config.AddOrUpdateAppSettings("pv:facturacionBloqueada", "N");
        }
        #endregion
    }
}
