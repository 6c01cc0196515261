/*
 * Builds a fae_resumen_documento with the currency, exchange rate and sale totals from the summary
 * view row that matches a voucher number and type, read from either the SQL or the Firebird view
 * context. The new row is only added to db, and saving it is left to the caller. When no row
 * matches, both overloads throw with a resource message naming the voucher, where FCredito returns
 * null instead. The overloads differ on nulls: the SQL one requires every total except discounts,
 * and the Firebird one turns missing totals into 0.
 */
using System;
using System.Data.Entity;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorFb.Db;
using PuntoVentas.FE.Servicio.Properties;

namespace PuntoVentas.FE.Servicio.Functions
{    
    class FDocumentoV2
    {
        public fae_resumen_documento NuevoResumenTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, string NumeroComprobante, String TipoComprobante)
        {
            // AsNoTracking keeps the view row out of the DbVistas change tracker, and if duplicate
            // rows exist the first one is taken.
            var ResumenExiste = DbVistas.view_fe_resumen_factura.AsNoTracking().FirstOrDefault(x => x.Comprobante == NumeroComprobante && x.TipoComprobante == TipoComprobante);
            if (ResumenExiste != null)
            {
                // Each .Value throws when its view column is null, so a summary missing for
                // example TotalVenta fails here, while TotalDescuentos is copied as is.
                var NuevoResumen = new fae_resumen_documento
                {
                    dtr_id_idt = Guid.NewGuid(),
                    dtr_codigo_moneda_cod = ResumenExiste.CodigoMoneda,
                    dtr_tipo_cambio_cdt = ResumenExiste.TipoCambio.Value,
                    dtr_total_serv_gravados_cdt = ResumenExiste.TotalServGravados.Value,
                    dtr_total_serv_exentos_cdt = ResumenExiste.TotalServExentos.Value,
                    dtr_total_mercancias_gravadas_cdt = ResumenExiste.TotalMercanciasGravadas.Value,
                    dtr_total_mercancias_exentas_cdt = ResumenExiste.TotalMercanciasExentas.Value,
                    dtr_total_gravado_cdt = ResumenExiste.TotalGravado.Value,
                    dtr_total_exento_cdt = ResumenExiste.TotalExento.Value,
                    dtr_total_venta_cdt = ResumenExiste.TotalVenta.Value,
                    dtr_total_descuentos_cdt = ResumenExiste.TotalDescuentos,
                    dtr_total_venta_neta_cdt = ResumenExiste.TotalVentaNeta.Value,
                    dtr_total_impuesto_cdt = ResumenExiste.TotalImpuesto.Value,
                    dtr_total_comprobante_cdt = ResumenExiste.TotalComprobante.Value
                };
                db.fae_resumen_documento.Add(NuevoResumen);
                return NuevoResumen;
            }
            // Only the voucher number goes into the message template, not the voucher type that
            // was also used in the filter.
            var ErrorMsj = String.Format(Resources.MsjError_NoExisteResumenDoc, NumeroComprobante);
            throw new Exception(ErrorMsj);
        }

        public fae_resumen_documento NuevoResumenTemporal(PVSFEEntities db, ModeloVistasContainerFrb DbVistas, String NumeroComprobante, String TipoComprobante)
        {
            // SingleOrDefault throws if two view rows share the same voucher number and type,
            // unlike the first-match read in the SQL overload.
            var ResumenExiste = DbVistas.VIEW_FE_RESUMEN_FACTURA.SingleOrDefault(x => x.COMPROBANTE == NumeroComprobante && x.TIPOCOMPROBANTE == TipoComprobante);
            if (ResumenExiste != null)
            {
                // TIPOCAMBIO still requires a value, but a null total falls back to 0, so a row
                // with TOTALDESCUENTOS null and TOTALVENTA 1000 gives a discount of 0 and a sale
                // of 1000.
                var NuevoResumen = new fae_resumen_documento
                {
                    dtr_id_idt = Guid.NewGuid(),
                    dtr_codigo_moneda_cod = ResumenExiste.CODIGOMONEDA,
                    dtr_tipo_cambio_cdt = ResumenExiste.TIPOCAMBIO.Value,
                    dtr_total_serv_gravados_cdt = ResumenExiste.TOTALSERVGRAVADOS.HasValue ? ResumenExiste.TOTALSERVGRAVADOS.Value : 0,
                    dtr_total_serv_exentos_cdt = ResumenExiste.TOTALSERVEXENTOS.HasValue ? ResumenExiste.TOTALSERVEXENTOS.Value : 0,
                    dtr_total_mercancias_gravadas_cdt = ResumenExiste.TOTALMERCANCIASGRAVADAS.HasValue ? ResumenExiste.TOTALMERCANCIASGRAVADAS.Value : 0,
                    dtr_total_mercancias_exentas_cdt = ResumenExiste.TOTALMERCANCIASEXENTAS.HasValue ? ResumenExiste.TOTALMERCANCIASEXENTAS.Value : 0,
                    dtr_total_gravado_cdt = ResumenExiste.TOTALGRAVADO.HasValue ? ResumenExiste.TOTALGRAVADO.Value : 0,
                    dtr_total_exento_cdt = ResumenExiste.TOTALEXENTO.HasValue ? ResumenExiste.TOTALEXENTO.Value : 0,
                    dtr_total_venta_cdt = ResumenExiste.TOTALVENTA.HasValue ? ResumenExiste.TOTALVENTA.Value : 0,
                    dtr_total_descuentos_cdt = ResumenExiste.TOTALDESCUENTOS.HasValue ? ResumenExiste.TOTALDESCUENTOS.Value : 0,
                    dtr_total_venta_neta_cdt = ResumenExiste.TOTALVENTANETA.HasValue ? ResumenExiste.TOTALVENTANETA.Value : 0,
                    dtr_total_impuesto_cdt = ResumenExiste.TOTALIMPUESTO.HasValue ? ResumenExiste.TOTALIMPUESTO.Value : 0,
                    dtr_total_comprobante_cdt = ResumenExiste.TOTALCOMPROBANTE.HasValue ? ResumenExiste.TOTALCOMPROBANTE.Value : 0
                };
                db.fae_resumen_documento.Add(NuevoResumen);
                return NuevoResumen;
            }
            var ErrorMsj = String.Format(Resources.MsjError_NoExisteResumenDoc, NumeroComprobante);
            throw new Exception(ErrorMsj);
        }
    }
}
