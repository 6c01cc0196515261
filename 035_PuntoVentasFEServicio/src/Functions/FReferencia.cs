/*
 * Creates at most one reference row for a document, read from a view of reference information,
 * with one overload per views context. The view's document number is passed to
 * ReferenciaConsecutivo. A non-blank result is stored as the consecutive and sets the document
 * type through ObtenerTipoDoc; otherwise the view's own type is kept and the consecutive stays
 * null. The new row is staged on the caller's context and returned, or null is returned when the
 * view has no row.
 */
using System;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;
using Ayudas = PuntoVentas.FE.Servicio.Functions;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FReferencia
    {
        public fae_referencia NuevaReferenciaTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, string NumeroComprobante, string TipoComprobante)
        {
            // Only the first matching view row is used, so a document with several references gets
            // just one.
            var ReferenciaDocumentoVista = DbVistas.view_fe_informacion_referencia.Where(x=>x.Comprobante == NumeroComprobante && x.TipoComprobante == TipoComprobante).FirstOrDefault();
            if(ReferenciaDocumentoVista != null)
            {
                var dbTipos = db.fae_tipo_documento.Where(x => x.tpd_codigo_cod == ReferenciaDocumentoVista.TipoDoc).FirstOrDefault();
                var consecutivo = new Ayudas.ReferenciaConsecutivo().ConsecutivoReferencia(ReferenciaDocumentoVista.Numero);
                var referencia = new fae_referencia();
                referencia.ref_id_idt = Guid.NewGuid();
                // A blank consecutivo keeps the view's TipoDoc, while a non-blank one replaces it
                // with the type derived from that consecutivo.
                referencia.ref_tipo_doc_vrh = string.IsNullOrWhiteSpace(consecutivo) ? ReferenciaDocumentoVista.TipoDoc : Ayudas.ReferenciaConsecutivo.ObtenerTipoDoc(consecutivo);
                referencia.ref_numero_vrh = ReferenciaDocumentoVista.Numero;
                // A whitespace-only result is also stored as null rather than as the raw string.
                referencia.ref_consecutivo_vrh = string.IsNullOrWhiteSpace(consecutivo) ? null : consecutivo;
                referencia.ref_fecha_emision_vrh = ReferenciaDocumentoVista.FechaEmision;
                referencia.ref_codigo_cod = ReferenciaDocumentoVista.Codigo;
                referencia.ref_razon_vrh = ReferenciaDocumentoVista.Razon;
                db.fae_referencia.Add(referencia);
                return referencia;
            }
            return null;
        }

        public fae_referencia NuevaReferenciaTemporal(PVSFEEntities db, AdministradorFb.Db.ModeloVistasContainerFrb DbVistas, string NumeroComprobante, string TipoComprobante)
        {
            var ReferenciaDocumentoVista = DbVistas.VIEW_FE_INFORMACION_REFERENCIA.Where(x => x.COMPROBANTE == NumeroComprobante && x.TIPOCOMPROBANTE == TipoComprobante).FirstOrDefault();
            if (ReferenciaDocumentoVista != null)
            {
                // SingleOrDefault throws if more than one document-type row has this code, whereas
                // the other overload takes the first one.
                var dbTipos = db.fae_tipo_documento.Where(x => x.tpd_codigo_cod == ReferenciaDocumentoVista.TIPODOC).SingleOrDefault();
                var consecutivo = new Ayudas.ReferenciaConsecutivo().ConsecutivoReferencia(ReferenciaDocumentoVista.NUMERO);
                var referencia = new fae_referencia();
                referencia.ref_id_idt = Guid.NewGuid();
                referencia.ref_tipo_doc_vrh = string.IsNullOrWhiteSpace(consecutivo) ? ReferenciaDocumentoVista.TIPODOC : Ayudas.ReferenciaConsecutivo.ObtenerTipoDoc(consecutivo);
                referencia.ref_numero_vrh = ReferenciaDocumentoVista.NUMERO;
                referencia.ref_consecutivo_vrh = string.IsNullOrWhiteSpace(consecutivo) ? null : consecutivo;
                referencia.ref_fecha_emision_vrh = ReferenciaDocumentoVista.FECHAEMISION;
                referencia.ref_codigo_cod = ReferenciaDocumentoVista.CODIGO;
                referencia.ref_razon_vrh = ReferenciaDocumentoVista.RAZON;
                db.fae_referencia.Add(referencia);
                return referencia;
            }
            return null;
        }
    }
}
