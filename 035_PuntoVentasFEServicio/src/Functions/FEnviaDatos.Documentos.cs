/*
 * Turns stored document lines into the lines and totals of an outgoing electronic document, then
 * sends that document by its key. A sender calls the line method for its version once per stored
 * line, passing the same line list and summary each time, so the totals accumulate across calls
 * from whatever values the caller set. Both line methods load the line, its taxes, their
 * exonerations and its document's summary through LineaGuardada. Enviar then looks up the
 * principal row by key and passes its fields, together with the document, to EnviarDatosApi.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.ConsumoWs.Functions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Functions
{
    /// <summary>
    /// What the document senders (FEnvioDatosV2/V3) build on: the lines of a stored document added
    /// to the document they send, the log, and the send itself.
    /// </summary>
    public partial class FEnviaDatos
    {
        /// <summary>
        /// Unit of measure that marks a line as a service; any other unit counts as merchandise in
        /// the summary totals.
        /// </summary>
        private const string UNIDAD_SERVICIO = "Sp";

        /// <summary>
        /// The FE parts' error log (001 LFLog).
        /// </summary>
        protected readonly FSLog _log = new FSLog();

        /// <summary>
        /// The senders send through _hacienda.Enviar: the FE API's document generation, through
        /// EnviarDatosApi, which this sender holds.
        /// </summary>
        protected FEnviaDatos _hacienda => this;

        /// <summary>
        /// Both overloads pass the document's own Clave, which must match exactly one principal
        /// row.
        /// </summary>
        internal Task<bool> Enviar(Documento documento) => EnviarDocumento(documento, documento.Clave);

        internal Task<bool> Enviar(DocumentoV4 documento) => EnviarDocumento(documento, documento.Clave);

        /// <summary>
        /// The document's principal row, found by its key, gives the number, type code, situation,
        /// client, branch and terminal the API takes; EnviarDatosApi leaves it "02" with the
        /// consecutive and key the API gives, or "03".
        /// </summary>
        private async Task<bool> EnviarDocumento<T>(T documento, string clave) where T : class
        {
            // Single throws when no row, or more than one row, has this key. The Include loads the
            // document type so its code can be read.
            var principal = _dbPvsfe.fae_documento_principal.Include(x => x.fae_tipo_documento).Single(x => x.dcp_clave_numerica_vrh == clave);
            // The situation is passed as the text of its stored number.
            return await EnviarDatosApi(_dbPvsfe, principal.dcp_id_idt, documento, principal.dcp_numero_factura_vrh, principal.fae_tipo_documento.tpd_codigo_cod,
                principal.dcp_situacion_int.ToString(), principal.dcp_codigo_cliente_cod, principal.dcp_casa_matriz_vrh, principal.dcp_terminal_vrh);
        }

        /// <summary>
        /// Adds a stored line (fae_detalle with its taxes) to a v4.2 document and its amounts to the
        /// document's summary.
        /// </summary>
        protected async Task EnviaDatosLineaDetalle(Guid DetalleIdt, List<LineaDetalle> DetalleServicio, ResumenDocumento Resumen)
        {
            var detalle = await LineaGuardada(DetalleIdt);
            // An exoneration object is built only when the stored tax has an exoneration row;
            // otherwise it stays null.
            var impuestos = detalle.fae_impuesto.Select(i => new Impuesto
            {
                Codigo = i.imp_codigo_cod,
                Tarifa = i.imp_tarifa_cdt,
                Monto = i.imp_monto_cdt,
                Exoneracion = i.fae_exoneracion == null ? null : new Exoneracion
                {
                    TipoDocumento = i.fae_exoneracion.exo_tipo_documento_vrh,
                    NumeroDocumento = i.fae_exoneracion.exo_numero_documento_vrh,
                    NombreInstitucion = i.fae_exoneracion.exo_nombre_institucion_vrh,
                    FechaEmision = i.fae_exoneracion.exo_fecha_emision_vrh,
                    MontoImpuesto = i.fae_exoneracion.exo_monto_impuesto_ctd,
                    PorcentajeCompra = i.fae_exoneracion.exo_porcentaje_compra_cte
                }
            }).ToList();

            // Impuesto is left null when the line has no taxes.
            DetalleServicio.Add(new LineaDetalle
            {
                NumeroLinea = detalle.det_numero_linea_cte,
                Codigo = new CodigoArticulo { Tipo = detalle.det_tipo_vrh, Codigo = detalle.det_codigo_cod },
                Cantidad = detalle.det_cantidad_ctd,
                UnidadMedida = detalle.det_unidad_medida_vrh,
                UnidadMedidaComercial = detalle.det_unidad_medida_comercial_vrh,
                Detalle = detalle.det_detalle_vrh,
                PrecioUnitario = detalle.det_precio_unitario_ctd,
                MontoTotal = detalle.det_monto_total_ctd,
                MontoDescuento = detalle.det_monto_descuento_ctd,
                NaturalezaDescuento = detalle.det_naturaleza_descuento_vrh,
                SubTotal = detalle.det_sub_total_ctd,
                Impuesto = impuestos.Count > 0 ? impuestos : null,
                MontoTotalLinea = detalle.det_monto_total_linea_ctd,
                Gravado = detalle.det_gravado_boo,
                Comentario = detalle.det_comentario_vrh
            });

            // Each call overwrites the currency and exchange rate with those of this line's
            // document, so the last line added decides them.
            var moneda = detalle.fae_documento.fae_resumen_documento;
            Resumen.CodigoMoneda = moneda.dtr_codigo_moneda_cod;
            Resumen.TipoCambio = moneda.dtr_tipo_cambio_cdt;
            bool servicio = detalle.det_unidad_medida_vrh == UNIDAD_SERVICIO;
            // Only a true det_gravado_boo counts as taxed; false or null puts the whole amount in
            // exento. Example: MontoTotal 1000 gives gravado 1000 and exento 0 when true, and
            // gravado 0 and exento 1000 when null.
            decimal gravado = detalle.det_gravado_boo == true ? detalle.det_monto_total_ctd : 0;
            decimal exento = detalle.det_monto_total_ctd - gravado;
            // Each amount goes to the service or the merchandise pair by unit, and also to the
            // overall totals. From a zeroed summary, TotalGravado therefore equals
            // TotalServGravados plus TotalMercanciasGravadas.
            Resumen.TotalServGravados += servicio ? gravado : 0;
            Resumen.TotalServExentos += servicio ? exento : 0;
            Resumen.TotalMercanciasGravadas += servicio ? 0 : gravado;
            Resumen.TotalMercanciasExentas += servicio ? 0 : exento;
            Resumen.TotalGravado += gravado;
            Resumen.TotalExento += exento;
            Resumen.TotalVenta += detalle.det_monto_total_ctd;
            Resumen.TotalDescuentos += detalle.det_monto_descuento_ctd;
            Resumen.TotalVentaNeta += detalle.det_sub_total_ctd;
            // A null TotalImpuesto counts as 0 before the line's summed tax amounts are added; no
            // exoneration is subtracted here.
            Resumen.TotalImpuesto = (Resumen.TotalImpuesto ?? 0) + impuestos.Sum(i => i.Monto);
            Resumen.TotalComprobante += detalle.det_monto_total_linea_ctd;
        }

        /// <summary>
        /// Adds a stored line to a v4.3 document and its amounts to the document's summary: the
        /// part of a taxed amount its exoneration covers is exonerated, the tax is net of it, and
        /// each tax code adds to the breakdown (TotalDesgloseImpuesto) with what was exonerated.
        /// </summary>
        protected async Task EnviaDatosLineaDetalleV4(Guid DetalleIdt, DetalleServicio DetalleServicio, ResumenDocumentoV4 Resumen)
        {
            var detalle = await LineaGuardada(DetalleIdt);
            // Same mapping as the v4.2 method, except that PorcentajeExoneracion is taken from the
            // stored purchase percentage and MontoExoneracion from the stored tax amount.
            var impuestos = detalle.fae_impuesto.Select(i => new ImpuestoV4
            {
                Codigo = i.imp_codigo_cod,
                Tarifa = i.imp_tarifa_cdt,
                Monto = i.imp_monto_cdt,
                Exoneracion = i.fae_exoneracion == null ? null : new ExoneracionV4
                {
                    TipoDocumento = i.fae_exoneracion.exo_tipo_documento_vrh,
                    NumeroDocumento = i.fae_exoneracion.exo_numero_documento_vrh,
                    NombreInstitucion = i.fae_exoneracion.exo_nombre_institucion_vrh,
                    FechaEmision = i.fae_exoneracion.exo_fecha_emision_vrh,
                    PorcentajeExoneracion = i.fae_exoneracion.exo_porcentaje_compra_cte,
                    MontoExoneracion = i.fae_exoneracion.exo_monto_impuesto_ctd
                }
            }).ToList();
            // Exonerated tax of the whole line, subtracted from the summed tax both for
            // ImpuestoNeto and for TotalImpuesto. Example: taxes of 130 and 20, with 65 exonerated
            // on the first, give exonerado 65 and a net tax of 85.
            decimal exonerado = impuestos.Sum(i => i.Exoneracion == null ? 0 : i.Exoneracion.MontoExoneracion);

            // Unlike v4.2, the code goes into a one-item CodigoComercial list, and a Descuento
            // object is created only when the stored discount is nonzero.
            DetalleServicio.LineaDetalle.Add(new LineaDetalleV4
            {
                NumeroLinea = detalle.det_numero_linea_cte,
                CodigoComercial = new List<CodigoArticulo> { new CodigoArticulo { Tipo = detalle.det_tipo_vrh, Codigo = detalle.det_codigo_cod } },
                Cantidad = detalle.det_cantidad_ctd,
                UnidadMedida = detalle.det_unidad_medida_vrh,
                UnidadMedidaComercial = detalle.det_unidad_medida_comercial_vrh,
                Detalle = detalle.det_detalle_vrh,
                PrecioUnitario = detalle.det_precio_unitario_ctd,
                MontoTotal = detalle.det_monto_total_ctd,
                Descuento = detalle.det_monto_descuento_ctd == 0 ? null : new Descuento { MontoDescuento = detalle.det_monto_descuento_ctd, NaturalezaDescuento = detalle.det_naturaleza_descuento_vrh },
                SubTotal = detalle.det_sub_total_ctd,
                Impuesto = impuestos.Count > 0 ? impuestos : null,
                ImpuestoNeto = impuestos.Sum(i => i.Monto) - exonerado,
                MontoTotalLinea = detalle.det_monto_total_linea_ctd,
                Gravado = detalle.det_gravado_boo,
                Comentario = detalle.det_comentario_vrh
            });

            var moneda = detalle.fae_documento.fae_resumen_documento;
            Resumen.CodigoTipoMoneda = new CodigoTipoMoneda { CodigoMoneda = moneda.dtr_codigo_moneda_cod, TipoCambio = moneda.dtr_tipo_cambio_cdt };
            bool servicio = detalle.det_unidad_medida_vrh == UNIDAD_SERVICIO;
            // Uses the highest exoneration percentage among the line's taxes. DefaultIfEmpty makes
            // a line with no taxes give 0 instead of making Max throw.
            decimal porcentaje = impuestos.Select(i => i.Exoneracion == null ? 0 : i.Exoneracion.PorcentajeExoneracion).DefaultIfEmpty(0).Max();
            decimal gravadoTotal = detalle.det_gravado_boo == true ? detalle.det_monto_total_ctd : 0;
            // Part of the taxed amount the exoneration covers, rounded to five decimals with
            // Math.Round's default to-even rule. Example: gravadoTotal 1000 at 50% gives
            // exoneradoMonto 500 and gravado 500. Exento ignores the exoneration, so gravado plus
            // exoneradoMonto plus exento always equals MontoTotal.
            decimal exoneradoMonto = Math.Round(gravadoTotal * porcentaje / 100, 5);
            decimal gravado = gravadoTotal - exoneradoMonto;
            decimal exento = detalle.det_monto_total_ctd - gravadoTotal;
            Resumen.TotalServGravados += servicio ? gravado : 0;
            Resumen.TotalServExentos += servicio ? exento : 0;
            Resumen.TotalServExonerado += servicio ? exoneradoMonto : 0;
            Resumen.TotalMercanciasGravadas += servicio ? 0 : gravado;
            Resumen.TotalMercanciasExentas += servicio ? 0 : exento;
            Resumen.TotalMercExonerada += servicio ? 0 : exoneradoMonto;
            Resumen.TotalGravado += gravado;
            Resumen.TotalExento += exento;
            Resumen.TotalExonerado += exoneradoMonto;
            Resumen.TotalVenta += detalle.det_monto_total_ctd;
            Resumen.TotalDescuentos += detalle.det_monto_descuento_ctd;
            Resumen.TotalVentaNeta += detalle.det_sub_total_ctd;
            // Unlike v4.2, TotalImpuesto is added to directly and is net of exonerations.
            Resumen.TotalImpuesto += impuestos.Sum(i => i.Monto) - exonerado;
            Resumen.TotalComprobante += detalle.det_monto_total_linea_ctd;
            // The breakdown keeps one entry per tax code. An entry is created on the code's first
            // appearance with that tax's Tarifa, so a later tax of the same code at another rate
            // adds to it and keeps the first rate. TotalDesgloseImpuesto must be non-null before
            // the first call.
            foreach (var impuesto in impuestos)
            {
                var desglose = Resumen.TotalDesgloseImpuesto.FirstOrDefault(x => x.Codigo == impuesto.Codigo);
                if (desglose == null)
                {
                    desglose = new ImpuestoV4 { Codigo = impuesto.Codigo, Tarifa = impuesto.Tarifa, Exoneracion = new ExoneracionV4() };
                    Resumen.TotalDesgloseImpuesto.Add(desglose);
                }
                desglose.Monto += impuesto.Monto;
                desglose.Exoneracion.MontoExoneracion += impuesto.Exoneracion == null ? 0 : impuesto.Exoneracion.MontoExoneracion;
            }
        }

        /// <summary>
        /// Loads everything both line methods read in a single query. SingleAsync faults when the
        /// id matches no line or several.
        /// </summary>
        private Task<fae_detalle> LineaGuardada(Guid DetalleIdt)
        {
            return _dbPvsfe.fae_detalle.Include(x => x.fae_impuesto.Select(i => i.fae_exoneracion)).Include(x => x.fae_documento.fae_resumen_documento)
                .SingleAsync(x => x.det_id_idt == DetalleIdt);
        }
    }

    /// <summary>
    /// The error log of the FE parts (001 LFLog), as the senders write to it.
    /// </summary>
    public class FSLog
    {
        public void Error(string mensaje)
        {
            LFLog.EscribirErrorLog(mensaje);
        }
    }
}
