/*
 * Builds the tax rows for one line of a document from a database view of line taxes, with one
 * overload per views context. Each view row becomes a new fae_impuesto with a fresh key, tied to
 * the given detail id. When the row carries an exemption document number, the tax is also tied to
 * a new fae_exoneracion. Rows are only added to the caller's context and returned, and saving is
 * left to the caller. The first overload throws on a null rate or amount and returns an empty list
 * when nothing matches; the second uses 0 and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FImpuesto
    {
        public List<fae_impuesto> NuevoImpuestoTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, Guid DetalleDocId, string NumeroComprobante, string TipoComprobante, long NumeroLinea)
        {
            List<fae_impuesto> impuestos = new List<fae_impuesto>();

            // The {0} to {2} placeholders are sent to SqlQuery as parameters, not spliced into the
            // SQL text. Filtering by number, type and line selects the taxes of this detail line
            // only.
            var detallesimpuestosVistas = DbVistas.Database
                .SqlQuery<view_fe_detalle_impuestos>(
                    "select * from view_fe_detalle_impuestos where Comprobante = {0} AND TipoComprobante = {1} AND NumeroLinea = {2}"
                    , NumeroComprobante, TipoComprobante, NumeroLinea)
                .ToList();
            fae_impuesto impuesto;
            foreach (var item in detallesimpuestosVistas)
            {
                impuesto = new fae_impuesto();
                impuesto.imp_id_idt = Guid.NewGuid();
                impuesto.imp_codigo_cod = item.Codigo;
                // .Value throws InvalidOperationException if the view returns a null rate or
                // amount for this row.
                impuesto.imp_tarifa_cdt = item.Tarifa.Value;
                impuesto.imp_monto_cdt = item.Monto.Value;
                // A blank or whitespace exemption number means there is no exemption. For example,
                // a row with rate 13, amount 130 and an empty number yields only the tax row.
                if (string.IsNullOrWhiteSpace(item.ExoneracionNumeroDocumento))
                {
                    impuesto.exo_id_idt = null;
                }
                else
                {
                    impuesto.fae_exoneracion = new fae_exoneracion()
                    {
                        exo_id_idt = Guid.NewGuid(),
                        exo_tipo_documento_vrh = item.ExoneracionTipoDocumento,
                        exo_numero_documento_vrh = item.ExoneracionNumeroDocumento,
                        exo_nombre_institucion_vrh = item.ExoneracionNombreInstitucion,
                        exo_fecha_emision_vrh = item.ExoneracionFechaEmision,
                        exo_monto_impuesto_ctd = item.ExoneracionMontoImpuesto,
                        exo_porcentaje_compra_cte = Convert.ToInt32(item.ExoneracionPorcentajeCompra)
                    };
                    // Copying the new exemption's key keeps the foreign key equal to the
                    // navigation object, which Entity Framework adds together with the tax.
                    impuesto.exo_id_idt = impuesto.fae_exoneracion.exo_id_idt;
                }
                impuesto.det_id_idt = DetalleDocId;
                db.fae_impuesto.Add(impuesto);
                impuestos.Add(impuesto);
            }

            return impuestos;
        }

        public List<fae_impuesto> NuevoImpuestoTemporal(PVSFEEntities db, AdministradorFb.Db.ModeloVistasContainerFrb DbVistas, Guid DetalleDocId, string NumeroComprobante, string TipoComprobante, long NumeroLinea)
        {
            List<fae_impuesto> impuestos = new List<fae_impuesto>();

            var detallesimpuestosVistas = DbVistas.Database
                .SqlQuery<AdministradorFb.Db.VIEW_FE_DETALLE_IMPUESTOS>(
                    "select * from VIEW_FE_DETALLE_IMPUESTOS where COMPROBANTE = {0} AND TIPOCOMPROBANTE = {1} and NUMEROLINEA = {2}"
                    , NumeroComprobante, TipoComprobante, NumeroLinea)
                .ToList();
            // Callers must check for null here, unlike the empty list returned by the other
            // overload.
            if (detallesimpuestosVistas.Count == 0)
            {
                return null;
            }
            fae_impuesto impuesto;
            foreach (var item in detallesimpuestosVistas)
            {
                impuesto = new fae_impuesto();
                impuesto.imp_id_idt = Guid.NewGuid();
                impuesto.imp_codigo_cod = item.CODIGO;
                // A null rate, amount or exemption amount becomes 0 instead of throwing.
                impuesto.imp_tarifa_cdt = item.TARIFA.HasValue ? item.TARIFA.Value : 0;
                impuesto.imp_monto_cdt = item.MONTO.HasValue ? item.MONTO.Value : 0;
                if (string.IsNullOrWhiteSpace(item.EXONERACIONNUMERODOCUMENTO))
                {
                    impuesto.exo_id_idt = null;
                }
                else
                {
                    impuesto.fae_exoneracion = new fae_exoneracion()
                    {
                        exo_id_idt = Guid.NewGuid(),
                        exo_tipo_documento_vrh = item.EXONERACIONTIPODOCUMENTO,
                        exo_numero_documento_vrh = item.EXONERACIONNUMERODOCUMENTO,
                        exo_nombre_institucion_vrh = item.EXONERACIONNOMBREINSTITUCION,
                        exo_fecha_emision_vrh = item.EXONERACIONFECHAEMISION,
                        exo_monto_impuesto_ctd = item.EXONERACIONMONTOIMPUESTO.HasValue ? item.EXONERACIONMONTOIMPUESTO.Value : 0,
                        exo_porcentaje_compra_cte = Convert.ToInt32(item.EXONERACIONPORCENTAJECOMPRA)
                    };
                    impuesto.exo_id_idt = impuesto.fae_exoneracion.exo_id_idt;
                }
                impuesto.det_id_idt = DetalleDocId;
                db.fae_impuesto.Add(impuesto);
                impuestos.Add(impuesto);
            }

            return impuestos;
        }
    }
}
