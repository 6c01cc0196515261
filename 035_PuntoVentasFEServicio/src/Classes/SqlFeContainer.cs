/*
 * Copies pending electronic-billing documents from the views database into the PVSFE store, and
 * later fills in the consecutive that each stored reference points at. GenerarDocumentosPendientes
 * makes three passes: documents that are neither credit nor debit notes, then credit notes, then
 * debit notes. Each pass takes the highest invoice number already stored for its types and asks
 * the view for rows above it, issued on or after the FechaFE setting. CrearDocumento then builds
 * and saves the records for each row. Both database contexts are opened in the constructor and
 * shared by all the methods.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.Servicio.Functions;
using PuntoVentas.FE.Servicio.Interface;
using PuntoVentas.FE.Servicio.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;

namespace PuntoVentas.FE.Servicio.Classes
{
    public class SqlFeContainer : IFacturaElectronica
    {
        /// <summary>
        /// View-side context, read through raw SQL and passed to the record builders as the source
        /// of summary, reference, detail and credit data.
        /// </summary>
        private ViewsFEEntities _DbSql;
        /// <summary>
        /// Context that the documents are written to, and that is read for the highest invoice
        /// number already stored.
        /// </summary>
        private PVSFEEntities _dbPvsfe;
        private FDocumento _ctrlDocumento;
        /// <summary>
        /// The member names are used as the type codes passed to TipoDocumento.
        /// </summary>
        public enum EnumTipoDoc { FE, ND, NC, TE };

        public SqlFeContainer()
        {
            _DbSql = new BaseDatos().ObtenerBaseDatosContainerSQL();
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
            _ctrlDocumento = new FDocumento();
        }
        
        public void GenerarDocumentosPendientes()
        {
            var numeroFactura = "";
            // Twelve zeros is the fallback, so an empty table gives 0, and every view row from
            // FechaFE on qualifies.
            var defaultnumeroFactura = "000000000000";
            // Read once per run and passed as the second SQL parameter of all three queries.
            var fecha = ObtenerFechaFEConfig();
            Int64 num = 0;
            List<view_fe_encabezados> DocumentosPendientes = null;

            // The ids of these two types decide which stored rows each pass takes as its starting
            // point.
            fae_tipo_documento TipoDocNC = _ctrlDocumento.TipoDocumento(SqlFeContainer.EnumTipoDoc.NC.ToString());
            fae_tipo_documento TipoDocND = _ctrlDocumento.TipoDocumento(SqlFeContainer.EnumTipoDoc.ND.ToString());

            //Genera los encabezados de los documentos pendientes que no son Notas de credito.
            // ********** Generacion de fae_documento_principal 
            numeroFactura = _dbPvsfe.fae_documento_principal
                .Where(x=> x.tpd_id_idt != TipoDocNC.tpd_id_idt && x.tpd_id_idt != TipoDocND.tpd_id_idt)
                .Max(x => x.dcp_numero_factura_vrh);
            // Max over no rows gives null. Max runs on the string column, so the highest value is
            // chosen by text order.
            if (string.IsNullOrWhiteSpace(numeroFactura))
                numeroFactura = defaultnumeroFactura;
            // For example, "000000000145" becomes 145, so only view rows whose consecutive casts
            // to a number above 145 are fetched.
            num = Convert.ToInt64(numeroFactura);
            // {0} and {1} become SqlQuery parameters. The cast to bigint makes the comparison
            // numeric on the view side.
            DocumentosPendientes = _DbSql.Database.SqlQuery<view_fe_encabezados>("SELECT *FROM view_fe_encabezados where cast(NumeroConsecutivo as bigint) > {0} " +
                "and TipoComprobante != 'NC' and TipoComprobante != 'ND' and FechaEmision >= {1}", num, fecha)
                .ToList();
            // Nothing new for this pass, so there is no call.
            if (DocumentosPendientes.Count != 0)
            {
                CrearDocumento(DocumentosPendientes, _dbPvsfe, _DbSql);
            }

            //Genera los encabezados de las notas de credito pendientes.
            // ********** Generacion de fae_documento_principal / Notas de Credito
            numeroFactura = _dbPvsfe.fae_documento_principal
                .Where(x => x.tpd_id_idt == TipoDocNC.tpd_id_idt)
                .Max(x => x.dcp_numero_factura_vrh);
            if (string.IsNullOrWhiteSpace(numeroFactura))
                numeroFactura = defaultnumeroFactura;

            // Same start-point rule as the first pass, limited to stored credit notes.
            num = Convert.ToInt64(numeroFactura);

            // Credit notes without a numeric key stop the batch in CrearDocumento, so they and the
            // later ones wait for a later run.
            DocumentosPendientes = _DbSql.Database.SqlQuery<view_fe_encabezados>("SELECT *FROM view_fe_encabezados where cast(NumeroConsecutivo as bigint) > {0} and TipoComprobante = 'NC' and FechaEmision >= {1}", num, fecha).ToList();
            if (DocumentosPendientes.Count != 0)
            {
                CrearDocumento(DocumentosPendientes, _dbPvsfe, _DbSql);
            }

            //Genera los encabezados de las Notas de debito pendientes.
            // ********** Generacion de fae_documento_principal / Notas de Debito
            numeroFactura = _dbPvsfe.fae_documento_principal
                .Where(x => x.tpd_id_idt == TipoDocND.tpd_id_idt)
                .Max(x => x.dcp_numero_factura_vrh);
            if (string.IsNullOrWhiteSpace(numeroFactura))
                numeroFactura = defaultnumeroFactura;
            num = Convert.ToInt64(numeroFactura);

            // Debit notes follow the same pattern, each type keeping its own number sequence.
            DocumentosPendientes = _DbSql.Database.SqlQuery<view_fe_encabezados>("SELECT *FROM view_fe_encabezados where cast(NumeroConsecutivo as bigint) > {0} and TipoComprobante = 'ND' and FechaEmision >= {1}", num, fecha).ToList();
            if (DocumentosPendientes.Count != 0)
            {
                CrearDocumento(DocumentosPendientes, _dbPvsfe, _DbSql);
            }
        }

        /// <summary>
        /// Builds issuer, receiver, summary, reference, document, detail, principal and
        /// credit-condition records for each pending row and saves them. A break ends the whole
        /// batch while a continue skips only one row. Because rows go in ascending order, a break
        /// means no later number gets stored, and the next run resumes from the row that stopped.
        /// </summary>
        private void CrearDocumento(List<view_fe_encabezados> DocumentosPendientes, PVSFEEntities DbServices, ViewsFEEntities DbSql)
        {
            fae_emisor_receptor Emisor = null;
            fae_emisor_receptor Receptor = null;
            fae_identificacion identificacion = null;
            fae_resumen_documento Resumen = null;
            fae_referencia Referencia = null;
            fae_documento DocumentoFactElectr = null;
            fae_documento_principal DocumentoFactElectrPrincipal = null;
            Boolean entidadValida;

            // OrderBy here compares the consecutive as text.
            foreach (var documento in DocumentosPendientes.OrderBy(x => x.NumeroConsecutivo))
            {
                // A missing numeric key is logged and halts the batch instead of skipping the row.
                if (string.IsNullOrWhiteSpace(documento.ClaveNumerica))
                {
                    LFLog.EscribirErrorLog(String.Format(Resources.MsjError_ClaveRequerida, documento.NumeroConsecutivo));
                    break;
                }
                // A row already stored under the same consecutive and type is passed over without
                // stopping the batch.
                if (_ctrlDocumento.validarDocumentoRepetido(documento.NumeroConsecutivo, documento.TipoComprobante))
                    continue;

                // A known identification number updates the existing party under its id, while an
                // unknown one creates a new party. The boolean marks the issuer side.
                identificacion = new FIdentificacion().BuscarIdentificacion(documento.EmisorIdentificacionNumero);
                if (identificacion != null)
                {
                    Emisor = new FEmisorReceptor().ActualizaEntidadTemporal(DbServices, documento, identificacion.idt_id_idt, true);
                    // A null issuer stops the batch, since every document needs an issuer id.
                    if (Emisor == null)
                        break;
                }
                else
                {
                    Emisor = new FEmisorReceptor().NuevaEntidadTemporal(DbServices, documento, true, out entidadValida);
                    if (Emisor == null)
                        break;
                }

                // The receiver goes through the same lookup with the flag set to false.
                identificacion = new FIdentificacion().BuscarIdentificacion(documento.ReceptorIdentificacionNumero);
                if (identificacion != null)
                {
                    Receptor = new FEmisorReceptor().ActualizaEntidadTemporal(DbServices, documento, identificacion.idt_id_idt, false);
                    if (Receptor == null)
                        break;
                }
                else
                {
                    Receptor = new FEmisorReceptor().NuevaEntidadTemporal(DbServices, documento, false, out entidadValida);
                    // A receiver that comes back empty but valid (the walk-in customer) still goes
                    // ahead, and the document gets Guid.Empty as its receiver.
                    if (Receptor == null && entidadValida != true)
                        break;
                }

                // The summary builder is chosen by the API version held in the singleton: V3 uses
                // FDocumentoV3, any other value uses FDocumentoV2.
                if(ApiVersionSingleton.ApiVersion == AdministradorDb.Db.ApiVersion.V3)
                    Resumen = new FDocumentoV3().NuevoResumenTemporal(DbServices, DbSql, documento.NumeroConsecutivo, documento.TipoComprobante);
                else
                    Resumen = new FDocumentoV2().NuevoResumenTemporal(DbServices, DbSql, documento.NumeroConsecutivo, documento.TipoComprobante);

                Referencia = new FReferencia().NuevaReferenciaTemporal(DbServices, DbSql, documento.NumeroConsecutivo, documento.TipoComprobante);

                // A document with no reference record is linked to Guid.Empty in place of a
                // reference id.
                if (Referencia == null)
                {
                    DocumentoFactElectr = new FDocumento().NuevoDocumentoTemporal(DbServices, documento, Emisor.mer_id_idt, (Receptor == null) ? Guid.Empty : Receptor.mer_id_idt, Resumen.dtr_id_idt, Guid.Empty);
                }
                else
                {
                    DocumentoFactElectr = new FDocumento().NuevoDocumentoTemporal(DbServices, documento, Emisor.mer_id_idt, (Receptor == null) ? Guid.Empty : Receptor.mer_id_idt, Resumen.dtr_id_idt, Referencia.ref_id_idt);
                }

                // Detail, principal and credit records all hang off the new document id. The
                // credit condition is keyed by the principal's invoice number.
                var DetalleDocumento = new FDocumento().NuevoDetalleTemporal(DbServices, DbSql, DocumentoFactElectr.doc_id_idt, documento.NumeroConsecutivo, documento.TipoComprobante);
                DocumentoFactElectrPrincipal = new FDocumento().NuevoDocumentoPrincipalTemporal(DbServices, DocumentoFactElectr.doc_id_idt, documento);
                var CondicionCredito = FCredito.NuevaCondicionCreditoTemporal(DbServices, DbSql, DocumentoFactElectrPrincipal.dcp_numero_factura_vrh, DocumentoFactElectr.doc_id_idt);
                // Changes go through one SaveChanges per document, so documents saved before a
                // later break stay stored.
                DbServices.SaveChanges();
            }
        }

        /// <summary>
        /// Finds references with no consecutive yet and resolves each one through
        /// ReferenciaConsecutivo. The reference's type code is replaced by the two characters that
        /// ObtenerTipoDoc cuts from that consecutive. A reference whose invoice has no consecutive
        /// yet is left null and is tried again on the next call.
        /// </summary>
        public void GenerarReferenciasPendientes()
        {
            try
            {
                var query = _dbPvsfe.fae_referencia;
                List<fae_referencia> Referencias;
                string consecutivo;
                Referencias = query.Where(x => x.ref_consecutivo_vrh == null).ToList();
                if (Referencias.Count == 0)
                    return;
                foreach (var referencia in Referencias)
                {
                    var td = _dbPvsfe.fae_tipo_documento.Where(x => x.tpd_codigo_cod == referencia.ref_tipo_doc_vrh).SingleOrDefault();
                    consecutivo = new ReferenciaConsecutivo().ConsecutivoReferencia(referencia.ref_numero_vrh);
                    if (string.IsNullOrWhiteSpace(consecutivo))
                        continue;
                    referencia.ref_consecutivo_vrh = consecutivo;
                    referencia.ref_tipo_doc_vrh = ReferenciaConsecutivo.ObtenerTipoDoc(consecutivo);
                    _dbPvsfe.Entry(referencia).State = System.Data.Entity.EntityState.Modified;
                    // Saved per reference, so references handled before a failure keep their
                    // values.
                    _dbPvsfe.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The original exception's type and stack trace end up only as text in the new
                // message.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the FechaFE key from Parameters.config in the folder of the running assembly, not
        /// from the service's own config file. If the key is absent, the indexer returns null and
        /// .Value throws.
        /// </summary>
        private static string ObtenerFechaFEConfig()
        {
            // Obtener valor de configuración desde Parameters.config
            var assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = assemblyFolder + "\\Parameters.config";
            Configuration configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            return configuration.AppSettings.Settings["FechaFE"].Value;
        }

        /// <summary>
        /// Reads the single configuration row from the view. SingleOrDefault throws if there is
        /// more than one row, and no row gives the column's default, which Convert.ToBoolean turns
        /// into false.
        /// </summary>
        public bool UtilizaFE()
        {
            var fe = _DbSql.view_fe_configuracion.Select(x => x.UtilizaFacturacionElectronica).SingleOrDefault();
            return Convert.ToBoolean(fe);
        }
    }
}
