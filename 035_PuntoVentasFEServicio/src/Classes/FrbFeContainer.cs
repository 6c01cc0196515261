/*
 * Copies pending electronic documents from the Firebird views into the services database, in three
 * groups: general documents, then credit notes (NC), then debit notes (ND). For each group,
 * GenerarDocumentosPendientes finds the highest invoice number already stored for that group. It
 * then loads the view headers whose consecutive number is above that value and whose emission date
 * is on or after the configured FechaFE. CrearDocumento turns each header into issuer, receiver,
 * summary, reference, document, detail, principal and credit records and saves them.
 * GenerarReferenciasPendientes later fills in references that still lack a consecutive, and both
 * methods share the two contexts built in the constructor.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.Servicio.Functions;
using PuntoVentas.FE.Servicio.Interface;
using PuntoVentas.FE.Servicio.Properties;

#endregion

namespace PuntoVentas.FE.Servicio.Classes
{
    /// <summary>
    ///     Clase que convierte los documentos creados en la base de datos de firebird en su respectiva abstracción para
    ///     almacenarlo en la base de datos de servicios PesFEs
    /// </summary>
    public class FrbFeContainer : IFacturaElectronica
    {
        /// <summary>
        /// Each member's name is used as text, both to filter TIPOCOMPROBANTE in the view and to
        /// look up the document type in the services database.
        /// </summary>
        public enum EnumTipoDoc
        {
            FE,
            ND,
            NC,
            TE
        }

        /// <summary>
        /// Not readonly because UtilizaFE replaces this context with a new one.
        /// </summary>
        private AdministradorFb.Db.ModeloVistasContainerFrb _DbFrb;
        private readonly AdministradorDb.Db.PVSFEEntities _DbServices;

        public FrbFeContainer()
        {
            _DbFrb = new FSBaseDatos().ObtenerBaseDatosContainerFrb();
            _DbServices = new AdministradorDb.Functions.BaseDatos().ObtenerPVSFEDb();
        }

        public void GenerarDocumentosPendientes()
        {
            string consecutivo = null;
            // Used when the services database holds no document of the group yet, so the filter
            // starts below any twelve-digit consecutive.
            string consecutivoInicial = "000000000000";
            string fechafe = ObtenerFechaFEConfig();
            List<AdministradorFb.Db.VIEW_FE_ENCABEZADOS> Documentos = null;

            var tipodocnc = new FDocumento().TipoDocumento(EnumTipoDoc.NC.ToString());
            var tipodocnd = new FDocumento().TipoDocumento(EnumTipoDoc.ND.ToString());

            // Max works on strings, so the order is textual and matches numeric order only while
            // every number has the same width, e.g. "000000000010" is above "000000000009". With
            // no matching row the result is empty, which the check below handles.
            consecutivo = _DbServices.fae_documento_principal.Where(x => ((x.tpd_id_idt != tipodocnc.tpd_id_idt) && (x.tpd_id_idt != tipodocnd.tpd_id_idt)))
                         .Max(x => x.dcp_numero_factura_vrh);
            if (string.IsNullOrWhiteSpace(consecutivo))
            {
                consecutivo = consecutivoInicial;
            }

            // Both filters compare text, so the value of fechafe must use the same format as
            // FECHAEMISION for the date cut-off to hold.
            Documentos = _DbFrb.VIEW_FE_ENCABEZADOS.Where(x => ((x.TIPOCOMPROBANTE != EnumTipoDoc.NC.ToString()) && (x.TIPOCOMPROBANTE != EnumTipoDoc.ND.ToString()))
                                                                && (x.NUMEROCONSECUTIVO.CompareTo(consecutivo) > 0)
                                                                && (x.FECHAEMISION.CompareTo(fechafe) >= 0)).ToList();
            if (Documentos.Count() != 0)
            {
                CrearDocumento(Documentos, _DbServices, _DbFrb);
            }

            // Credit notes keep their own maximum, so their numbering is tracked apart from the
            // general documents and debit notes.
            consecutivo = _DbServices.fae_documento_principal.Where(x => ((x.tpd_id_idt == tipodocnc.tpd_id_idt)))
                         .Max(x => x.dcp_numero_factura_vrh);

            if (string.IsNullOrWhiteSpace(consecutivo))
            {
                consecutivo = consecutivoInicial;
            }

            Documentos = _DbFrb.VIEW_FE_ENCABEZADOS.Where(x => ((x.TIPOCOMPROBANTE == EnumTipoDoc.NC.ToString()) && (x.NUMEROCONSECUTIVO.CompareTo(consecutivo) > 0))
                                                                && (x.FECHAEMISION.CompareTo(fechafe) >= 0)).ToList();
            if (Documentos.Count() != 0)
            {
                CrearDocumento(Documentos, _DbServices, _DbFrb);
            }

            consecutivo = _DbServices.fae_documento_principal.Where(x => ((x.tpd_id_idt == tipodocnd.tpd_id_idt)))
                        .Max(x => x.dcp_numero_factura_vrh);
            if (string.IsNullOrWhiteSpace(consecutivo))
            {
                consecutivo = consecutivoInicial;
            }

            Documentos = _DbFrb.VIEW_FE_ENCABEZADOS.Where(x => ((x.TIPOCOMPROBANTE == EnumTipoDoc.ND.ToString()) && (x.NUMEROCONSECUTIVO.CompareTo(consecutivo) > 0))
                                                                && (x.FECHAEMISION.CompareTo(fechafe) >= 0)).ToList();
            if (Documentos.Count() != 0)
            {
                CrearDocumento(Documentos, _DbServices, _DbFrb);
            }
        }

        /// <summary>
        /// Headers are handled in ascending consecutive order, and any failure breaks out of the
        /// whole batch instead of skipping one header. If a later header were saved, the stored
        /// maximum would move past the failed one and it would never be selected again.
        /// </summary>
        private void CrearDocumento(List<AdministradorFb.Db.VIEW_FE_ENCABEZADOS> DocumentosPendientes, AdministradorDb.Db.PVSFEEntities DbServices, AdministradorFb.Db.ModeloVistasContainerFrb DbSql)
        {
            #region Declaración de variables

            AdministradorDb.Db.fae_emisor_receptor em = null;
            AdministradorDb.Db.fae_emisor_receptor re = null;
            AdministradorDb.Db.fae_identificacion idt = null;
            AdministradorDb.Db.fae_resumen_documento res = null;
            AdministradorDb.Db.fae_referencia r = null;
            AdministradorDb.Db.fae_documento doc = null;
            AdministradorDb.Db.fae_documento_principal dc = null;
            bool entidadValida;

            #endregion

            foreach (var item in DocumentosPendientes.OrderBy(x => x.NUMEROCONSECUTIVO))
            {
                // A header without a numeric key is logged and stops the batch. It and every later
                // header stay pending for the next run.
                if (string.IsNullOrWhiteSpace(item.CLAVENUMERICA))
                {
                    ConsumoWs.Functions.LFLog.EscribirErrorLog(string.Format(Resources.MsjError_ClaveRequerida, item.NUMEROCONSECUTIVO));
                    break;
                }

                #region Emisor

                // An issuer whose identification already exists is updated, and an unknown one is
                // created. A null from either call stops the batch.
                idt = new FIdentificacion().BuscarIdentificacion(item.EMISORIDENTIFICACIONNUMERO);

                if (idt != null)
                {
                    em = new FEmisorReceptor().ActualizaEntidadTemporal(DbServices, item, idt.idt_id_idt, true);
                    if (em == null)
                    {
                        break;
                    }
                }
                else
                {
                    em = new FEmisorReceptor().NuevaEntidadTemporal(DbServices, item, true, out entidadValida);
                    if (em == null)
                    {
                        break;
                    }
                }

                #endregion

                #region Receptor

                idt = new FIdentificacion().BuscarIdentificacion(item.RECEPTORIDENTIFICACIONNUMERO);

                if (idt != null)
                {
                    re = new FEmisorReceptor().ActualizaEntidadTemporal(DbServices, item, idt.idt_id_idt, false);
                    if (re == null)
                    {
                        break;
                    }
                }
                else
                {
                    re = new FEmisorReceptor().NuevaEntidadTemporal(DbServices, item, false, out entidadValida);

                    // Unlike the issuer, a receiver that comes back empty but valid (the walk-in
                    // customer) still goes ahead, and the document gets an empty receiver id.
                    if ((re == null) && (entidadValida == false))
                    {
                        break;
                    }
                }

                #endregion

                #region Consecutivo

                // The summary is built by the class that matches the API version held in the
                // singleton.
                if (ApiVersionSingleton.ApiVersion == ApiVersion.V3)
                {
                    res = new FDocumentoV3().NuevoResumenTemporal(DbServices, DbSql, item.NUMEROCONSECUTIVO, item.TIPOCOMPROBANTE);
                }
                else
                {
                    res = new FDocumentoV2().NuevoResumenTemporal(DbServices, DbSql, item.NUMEROCONSECUTIVO, item.TIPOCOMPROBANTE);
                }

                #endregion

                #region Referencia

                // The reference is looked up by consecutive and type. A null result means the
                // document has none and is linked with Guid.Empty below.
                r = new FReferencia().NuevaReferenciaTemporal(DbServices, DbSql, item.NUMEROCONSECUTIVO, item.TIPOCOMPROBANTE);

                #endregion

                if (r == null)
                {
                    // An absent receiver is stored as Guid.Empty.
                    doc = new FDocumento().NuevoDocumentoTemporal(DbServices, item, em.mer_id_idt, re == null ? Guid.Empty : re.mer_id_idt, res.dtr_id_idt, Guid.Empty);
                }
                else
                {
                    doc = new FDocumento().NuevoDocumentoTemporal(DbServices, item, em.mer_id_idt, re == null ? Guid.Empty : re.mer_id_idt, res.dtr_id_idt, r.ref_id_idt);
                }

                // The detail and the principal record both hang off the new document id. The
                // credit condition then uses the invoice number taken from the principal record.
                new FDocumento().NuevoDetalleTemporal(DbServices, DbSql, doc.doc_id_idt, item.NUMEROCONSECUTIVO, item.TIPOCOMPROBANTE);
                dc = new FDocumento().NuevoDocumentoPrincipalTemporal(DbServices, doc.doc_id_idt, item);

                new FCredito().NuevaCondicionCreditoTemporal(DbServices, DbSql, dc.dcp_numero_factura_vrh, doc.doc_id_idt);

                // Each header is saved on its own, so headers processed before a break stay
                // committed.
                DbServices.SaveChanges();
            }
        }

        public void GenerarReferenciasPendientes()
        {
            try
            {
                // A reference counts as pending while its consecutive is null.
                var referencias = _DbServices.fae_referencia.Where(x => x.ref_consecutivo_vrh == null).ToList();

                if (referencias.Count == 0)
                {
                    return;
                }

                foreach (var referencia in referencias)
                {
                    var tipodoc = _DbServices.fae_tipo_documento.Where(x => x.tpd_codigo_cod == referencia.ref_tipo_doc_vrh).SingleOrDefault();
                    // When no consecutive can be resolved, the reference is left unchanged and is
                    // tried again on the next call.
                    var numcon = new ReferenciaConsecutivo().ConsecutivoReferencia(referencia.ref_numero_vrh);
                    if (!string.IsNullOrWhiteSpace(numcon))
                    {
                        referencia.ref_consecutivo_vrh = numcon;
                        // The document type is derived from the resolved consecutive and
                        // overwrites the stored one.
                        referencia.ref_tipo_doc_vrh = ReferenciaConsecutivo.ObtenerTipoDoc(numcon);

                        _DbServices.Entry(referencia).State = System.Data.Entity.EntityState.Modified;
                        _DbServices.SaveChanges();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Rethrows as a plain Exception whose message is the original's full text,
                // including its stack trace.
                throw new Exception(Ex.ToString());
            }
        }

        /// <summary>
        /// Reads FechaFE from Parameters.config in the folder of the executing assembly, not from
        /// the application's own config file. A missing key makes the indexer return null, and
        /// reading Value then throws.
        /// </summary>
        private static string ObtenerFechaFEConfig()
        {
            var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            var configFile = new ExeConfigurationFileMap { ExeConfigFilename = path + "\\Parameters.config" };
            var config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
            return config.AppSettings.Settings["FechaFE"].Value;
        }

        public bool UtilizaFE()
        {
            // The Firebird context is recreated here, and the new instance replaces the one used
            // by the other methods.
            _DbFrb = new FSBaseDatos().ObtenerBaseDatosContainerFrb();

            // SingleOrDefault throws if the view returns more than one row. With no row the
            // default value converts to false.
            var existeFe = _DbFrb.VIEW_FE_CONFIGURACION.Select(x => x.UTILIZAFACTURACIONELECTRONICA).SingleOrDefault();

            return Convert.ToBoolean(existeFe);
        }
    }
}
