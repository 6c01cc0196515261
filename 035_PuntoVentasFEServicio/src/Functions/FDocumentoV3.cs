/*
 * Builds the summary record (fae_resumen_documento) of an electronic document from database views,
 * with one overload reading the views through ViewsFEEntities and another through
 * ModeloVistasContainerFrb. Each overload finds the summary row by comprobante number and type and
 * takes the highest purchase exoneration percentage among that document's tax detail rows. It then
 * splits the taxed service and goods totals into a taxed part and an exonerated part by that
 * percentage, rounded to five decimals. The record is only added to the PVSFEEntities context, and
 * the caller must save it. A missing summary row throws an exception.
 */
#region References

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorFb.Db;
using PuntoVentas.FE.Servicio.Properties;

#endregion

namespace PuntoVentas.FE.Servicio.Functions
{
    internal class FDocumentoV3
    {
        /// <summary>
        ///     Creación del encabezado del resumen del documento electrónico
        /// </summary>
        public fae_resumen_documento NuevoResumenTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, string NumeroComprobante, string TipoComprobante) 
        {
            // AsNoTracking reads the view row without change tracking. FirstOrDefault takes the
            // first match if several rows share the same number and type.
            var viewResumen = DbVistas.view_fe_resumen_factura
                                .Where(x => x.Comprobante == NumeroComprobante && x.TipoComprobante == TipoComprobante)
                                .AsNoTracking()
                                .FirstOrDefault();

            // DefaultIfEmpty(0) makes Max return 0 when the document has no tax detail rows, so a
            // document without exonerations keeps its full taxed totals.
            var MaxExoneracionPorcentaje = DbVistas.view_fe_detalle_impuestos
                                            .Where(x => x.Comprobante == NumeroComprobante && x.TipoComprobante == TipoComprobante)
                                            .Select(x=>x.ExoneracionPorcentajeCompra)
                                            .DefaultIfEmpty(new decimal(0))
                                            .Max();

            if (viewResumen != null)   
            {
                
                // Worked example: TotalServGravados 1000 with a maximum exoneration of 25 gives a
                // taxed part of 1000 * 75/100 = 750 and an exonerated part of 1000 * 25/100 = 250.
                // The .Value reads need the view totals to be non-null, because Nullable.Value
                // throws InvalidOperationException on null.
                var Resumen = new fae_resumen_documento
                {
                    dtr_id_idt = Guid.NewGuid(),
                    dtr_codigo_moneda_cod = viewResumen.CodigoMoneda,
                    dtr_tipo_cambio_cdt = viewResumen.TipoCambio.Value,
                    dtr_total_serv_gravados_cdt = Math.Round((viewResumen.TotalServGravados * ((new decimal(100) - MaxExoneracionPorcentaje) / new decimal(100))).Value , 5),
                    dtr_total_serv_exentos_cdt = viewResumen.TotalServExentos.Value,
                    dtr_total_mercancias_gravadas_cdt = Math.Round((viewResumen.TotalMercanciasGravadas * ((new decimal(100) - MaxExoneracionPorcentaje) / new decimal(100))).Value , 5), 
                    dtr_total_mercancias_exentas_cdt = viewResumen.TotalMercanciasExentas.Value,
                    dtr_total_gravado_cdt = 0,
                    dtr_total_exento_cdt = viewResumen.TotalExento.Value,
                    dtr_total_venta_cdt = viewResumen.TotalVenta.Value,
                    dtr_total_descuentos_cdt = viewResumen.TotalDescuentos,
                    dtr_total_venta_neta_cdt = viewResumen.TotalVentaNeta.Value,
                    dtr_total_impuesto_cdt = viewResumen.TotalImpuesto.Value,
                    dtr_total_comprobante_cdt = viewResumen.TotalComprobante.Value,
                    dtr_total_mercancias_exonerados_ctd = Math.Round((viewResumen.TotalMercanciasGravadas * (MaxExoneracionPorcentaje / new decimal(100))).Value, 5), 
                    dtr_total_serv_exonerados_ctd = Math.Round((viewResumen.TotalServGravados * (MaxExoneracionPorcentaje / new decimal(100))).Value, 5),
                };

                // The total taxed is the sum of the two reduced, rounded taxed parts, so it leaves
                // out the exonerated share. For example, services 750 plus goods 300 gives 1050.
                Resumen.dtr_total_gravado_cdt = Resumen.dtr_total_serv_gravados_cdt + 
                                                Resumen.dtr_total_mercancias_gravadas_cdt;

                // Add only marks the record for insertion. Nothing reaches the database until the
                // caller's context is saved.
                db.fae_resumen_documento.Add(Resumen);

                return Resumen;
            }
            else
            {
                // The resource message is formatted with the comprobante number only, not the
                // type.
                var msg = string.Format(Resources.MsjError_NoExisteResumenDoc, NumeroComprobante);
                throw new Exception(msg);
            }
        }

         /// <summary>
        ///     Creación del encabezado del resumen del documento electrónico
        /// </summary>
        public fae_resumen_documento NuevoResumenTemporal(PVSFEEntities db, ModeloVistasContainerFrb DbVistas, string NumeroComprobante, string TipoComprobante) 
        {
            // SingleOrDefault throws if more than one row matches the number and type, where the
            // other overload would take the first.
            var viewResumen = DbVistas.VIEW_FE_RESUMEN_FACTURA
                                .Where(x => x.COMPROBANTE == NumeroComprobante && x.TIPOCOMPROBANTE == TipoComprobante)
                                .SingleOrDefault();

            // All detail rows are loaded into memory, so the maximum below is computed on the
            // client.
            var ImpuestosDetalle = DbVistas.VIEW_FE_DETALLE_IMPUESTOS
                                                .Where(x => x.COMPROBANTE == NumeroComprobante && x.TIPOCOMPROBANTE == TipoComprobante)
                                                .ToList();

            decimal? MaxExoneracion = new decimal(0);

            if(ImpuestosDetalle != null && ImpuestosDetalle.Count > 0)
            {
                MaxExoneracion = ImpuestosDetalle
                                    .Select(x => x.EXONERACIONPORCENTAJECOMPRA)
                                    .DefaultIfEmpty(new decimal(0))
                                    .Max();
            }

            // Max over nullable percentages gives null when every row's percentage is null.
            // Resetting to 0 here keeps the arithmetic below working on a plain zero exoneration.
            if(MaxExoneracion == null){
                MaxExoneracion = new decimal(0);
            }

            if (viewResumen != null)   
            {
                
                // Each nullable view total maps to 0 when null, and a null gravado total also
                // gives a 0 exonerated amount. TIPOCAMBIO is still read with .Value, so it must be
                // non-null.
                var Resumen = new fae_resumen_documento
                {
                    dtr_id_idt = Guid.NewGuid(),
                    dtr_codigo_moneda_cod = viewResumen.CODIGOMONEDA,
                    dtr_tipo_cambio_cdt = viewResumen.TIPOCAMBIO.Value,
                    dtr_total_serv_gravados_cdt = viewResumen.TOTALSERVGRAVADOS == null ? 0 : Math.Round(viewResumen.TOTALSERVGRAVADOS.GetValueOrDefault() * ((new decimal(100) - MaxExoneracion.GetValueOrDefault()) / new decimal(100)) , 5),
                    dtr_total_serv_exentos_cdt = viewResumen.TOTALSERVEXENTOS == null ? 0 : viewResumen.TOTALSERVEXENTOS.Value,
                    dtr_total_mercancias_gravadas_cdt = viewResumen.TOTALMERCANCIASGRAVADAS == null ? 0 : Math.Round(viewResumen.TOTALMERCANCIASGRAVADAS.GetValueOrDefault() * ((new decimal(100) - MaxExoneracion.GetValueOrDefault()) / new decimal(100)) , 5), 
                    dtr_total_mercancias_exentas_cdt = viewResumen.TOTALMERCANCIASEXENTAS == null ? 0 : viewResumen.TOTALMERCANCIASEXENTAS.Value,
                    dtr_total_gravado_cdt = 0,
                    dtr_total_exento_cdt = viewResumen.TOTALEXENTO == null ? 0 : viewResumen.TOTALEXENTO.Value,
                    dtr_total_venta_cdt = viewResumen.TOTALVENTA == null ? 0 : viewResumen.TOTALVENTA.Value,
                    dtr_total_descuentos_cdt = viewResumen.TOTALDESCUENTOS == null ? 0 : viewResumen.TOTALDESCUENTOS.Value,
                    dtr_total_venta_neta_cdt = viewResumen.TOTALVENTANETA == null ? 0 : viewResumen.TOTALVENTANETA.Value,
                    dtr_total_impuesto_cdt = viewResumen.TOTALIMPUESTO == null ? 0 : viewResumen.TOTALIMPUESTO.Value,
                    dtr_total_comprobante_cdt = viewResumen.TOTALCOMPROBANTE == null ? 0 : viewResumen.TOTALCOMPROBANTE.Value,
                    dtr_total_mercancias_exonerados_ctd = viewResumen.TOTALMERCANCIASGRAVADAS == null ? 0 : Math.Round(viewResumen.TOTALMERCANCIASGRAVADAS.GetValueOrDefault() * (MaxExoneracion.GetValueOrDefault() / new decimal(100)), 5), 
                    dtr_total_serv_exonerados_ctd = viewResumen.TOTALSERVGRAVADOS == null ? 0 : Math.Round(viewResumen.TOTALSERVGRAVADOS.GetValueOrDefault() * (MaxExoneracion.GetValueOrDefault() / new decimal(100)), 5),

                };

                // As in the other overload, the total taxed is filled in after the initializer
                // because it is built from the two reduced taxed parts set above.
                Resumen.dtr_total_gravado_cdt = Resumen.dtr_total_serv_gravados_cdt + 
                                                Resumen.dtr_total_mercancias_gravadas_cdt;

                // The record stays pending in the PVSFEEntities context and is written only when
                // the caller saves.
                db.fae_resumen_documento.Add(Resumen);

                return Resumen;
            }
            else
            {
                // The same resource message as the other overload, formatted with the comprobante
                // number alone.
                var msg = string.Format(Resources.MsjError_NoExisteResumenDoc, NumeroComprobante);
                throw new Exception(msg);
            }
        }

    }
}
