/*
 * Sends pending document data to external services through the PuntoVentas consumption classes and
 * records each outcome as a status row in the PVSFE database. EnviarDatosRecepcion walks pending
 * or failed purchase receptions in emission-date order. For each one it sets status 04, sends a
 * receiver message through EnvioRespuestaParcial, then either links the returned consecutive and
 * key and sets status 02, or sets the failed status and stops the batch. The EnviarDatosApi
 * overloads apply the same success or failure bookkeeping to documents sent through
 * EnvioDocumento. Status writes all go through the shared LFEstado instance.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.ConsumoWs.Models;
using System;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Functions
{
    public partial class FEnviaDatos
    {
        /// <summary>
        /// Context shared by every method except ModificaSituacion; it is used for the reception
        /// query and for status-id lookups.
        /// </summary>
        PVSFEEntities _dbPvsfe;
        /// <summary>
        /// Performs every status write, for both purchase receptions and main documents.
        /// </summary>
        LFEstado _ctrlEstado;

        public FEnviaDatos()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
            _ctrlEstado = new LFEstado();
        }

        public async Task EnviarDatosRecepcion() 
        {
            var estado = new fae_tipo_estado();

            // The principal and its status are loaded eagerly so the loop reads them without extra
            // queries. ToList materializes the set first, so status changes made inside the loop
            // do not alter which rows are visited.
            var docRecepcion = _dbPvsfe.fae_recepcion_compra_detalle
                .Include(x => x.fae_recepcion_compra_principal)
                .Include(x => x.fae_recepcion_compra_principal.fae_tipo_estado)
                .OrderBy(x => x.rcd_fecha_emision_tms)
                .Where(x => x.fae_recepcion_compra_principal.fae_tipo_estado.tpe_codigo_cod == FSSituacion.CODIGO_PENDIENTE ||
                    x.fae_recepcion_compra_principal.fae_tipo_estado.tpe_codigo_cod == FSSituacion.CODIGO_FALLIDO).ToList();

            foreach (var doc in docRecepcion)
            {
                // An empty schema or "4.2" takes the MensajeReceptor path with "v2". That block
                // always ends in continue or break, so the code after it only runs for any other
                // schema value, which uses MensajeReceptorV4 with "v3".
                if (string.IsNullOrEmpty(doc.fae_recepcion_compra_principal.rcp_schema_dsc) || doc.fae_recepcion_compra_principal.rcp_schema_dsc == "4.2")
                {
                    // Status 04 is written before the send, so the row already carries it while
                    // the remote call is in progress.
                    estado = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == "04").FirstOrDefault();
                    _ctrlEstado.ModificaEstadoCompra(doc.fae_recepcion_compra_principal.rcp_id_idt, estado.tpe_id_idt);

                    // PadLeft only widens short ids; for example "123456789" becomes
                    // "000123456789", while a value of 12 or more characters is kept as is.
                    MensajeReceptor mensaje = new MensajeReceptor
                    {

                        Clave = doc.rcd_clave_numerica_vrh,
                        NumeroCedulaEmisor = doc.rcd_cedula_emisor_vrh.PadLeft(12, '0'),
                        FechaEmisionDoc = doc.rcd_fecha_emision_tms,
                        Mensaje = doc.rcd_mensaje_int,
                        DetalleMensaje = doc.rcd_detalle_mensaje_vrh,
                        MontoTotalImpuesto = doc.rcd_monto_total_impuesto_ctd != null ? doc.rcd_monto_total_impuesto_ctd.Value : (decimal?)null,
                        TotalFactura = doc.rcd_total_factura_ctd,
                        NumeroCedulaReceptor = doc.rcd_cedula_receptor_vrh.PadLeft(12, '0')
                    };

                    // A null result means the send failed. A non-null result carries the
                    // consecutivo and clave that are stored below.
                    var consecutivo = await new EnvioRespuestaParcial().EnvioRecepcionFactura(mensaje, doc.fae_recepcion_compra_principal.rcp_casa_matriz_vrh,
                        doc.fae_recepcion_compra_principal.rcp_terminal_vrh, doc.fae_recepcion_compra_principal.rcp_codigo_cliente_cod, doc.rcd_correo_emisor_vrh, 1, "v2");

                    if (consecutivo != null)
                    {
                        // The consecutive and key are linked to the reception before its status
                        // moves to 02.
                        new ReferenciaConsecutivo().LigarConsecutivoRecepcion(doc.fae_recepcion_compra_principal.rcp_id_idt, consecutivo.consecutivo, consecutivo.clave);
                        estado = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == "02").FirstOrDefault();
                        _ctrlEstado.ModificaEstadoCompra(doc.fae_recepcion_compra_principal.rcp_id_idt, estado.tpe_id_idt);
                        continue;
                    }

                    estado = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == FSSituacion.CODIGO_FALLIDO).FirstOrDefault();
                    _ctrlEstado.ModificaEstadoCompra(doc.fae_recepcion_compra_principal.rcp_id_idt, estado.tpe_id_idt);
                    // One failure ends the whole batch. Later rows keep their pending or failed
                    // status, and the query selects both of those again on the next call.
                    break;
                }

                estado = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == "04").FirstOrDefault();
                _ctrlEstado.ModificaEstadoCompra(doc.fae_recepcion_compra_principal.rcp_id_idt, estado.tpe_id_idt);

                MensajeReceptorV4 mensajeV4 = new MensajeReceptorV4
                {
                    Clave = doc.rcd_clave_numerica_vrh,
                    NumeroCedulaEmisor = doc.rcd_cedula_emisor_vrh.PadLeft(12, '0'),
                    FechaEmisionDoc = doc.rcd_fecha_emision_tms,
                    Mensaje = doc.rcd_mensaje_int,
                    DetalleMensaje = doc.rcd_detalle_mensaje_vrh,
                    MontoTotalImpuesto = doc.rcd_monto_total_impuesto_ctd != null ? doc.rcd_monto_total_impuesto_ctd.Value : (decimal?)null,
                    TotalFactura = doc.rcd_total_factura_ctd,
                    NumeroCedulaReceptor = doc.rcd_cedula_receptor_vrh.PadLeft(12, '0')
                };

                // Same send as the other branch, but with the V4 message and "v3".
                var consecutivoV4 = await new EnvioRespuestaParcial().EnvioRecepcionFactura(mensajeV4, doc.fae_recepcion_compra_principal.rcp_casa_matriz_vrh,
                       doc.fae_recepcion_compra_principal.rcp_terminal_vrh, doc.fae_recepcion_compra_principal.rcp_codigo_cliente_cod, doc.rcd_correo_emisor_vrh, 1, "v3");

                if (consecutivoV4 != null)
                {
                    new ReferenciaConsecutivo().LigarConsecutivoRecepcion(doc.fae_recepcion_compra_principal.rcp_id_idt, consecutivoV4.consecutivo, consecutivoV4.clave);
                    estado = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == "02").FirstOrDefault();
                    _ctrlEstado.ModificaEstadoCompra(doc.fae_recepcion_compra_principal.rcp_id_idt, estado.tpe_id_idt);
                }
                else
                {
                    estado = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == FSSituacion.CODIGO_FALLIDO).FirstOrDefault();
                    _ctrlEstado.ModificaEstadoCompra(doc.fae_recepcion_compra_principal.rcp_id_idt, estado.tpe_id_idt);
                    // As in the other branch, a failure stops processing of all remaining
                    // receptions.
                    break;
                }
            }
        }

        /// <summary>
        /// Returns true only when the service hands back a consecutive. In that case the document
        /// gets status 02 and its consecutive and key are linked; otherwise it gets the failed
        /// status. Status ids are looked up in the db passed in, not the shared context.
        /// </summary>
        protected async Task<bool> EnviarDatosApi<T>(PVSFEEntities db, Guid DocPrincipalIdt, T documento, string NumeroComprobante, string TipoDocumento,
            string situacion, string CodigoCliente, string CasaMatriz, string terminal) where T : class
        {
            var consecutivo = await new EnvioDocumento().EnviarDatosDocumento<T>(documento, NumeroComprobante, TipoDocumento, situacion, CodigoCliente,
            CasaMatriz, terminal, 1);
            if (consecutivo != null)
            {
                // SingleOrDefault throws if more than one status row has code 02.
                var estadoId = db.fae_tipo_estado.Where(est => est.tpe_codigo_cod == "02").Select(est => est.tpe_id_idt).SingleOrDefault();
                _ctrlEstado.ModificaEstado(DocPrincipalIdt, estadoId);
                new ReferenciaConsecutivo().LigarConsecutivo(DocPrincipalIdt, consecutivo.consecutivo, consecutivo.clave);
                return true;
            }

            var estadoFallidoId = db.fae_tipo_estado.Where(est => est.tpe_codigo_cod == FSSituacion.CODIGO_FALLIDO).Select(est => est.tpe_id_idt).SingleOrDefault();
            _ctrlEstado.ModificaEstado(DocPrincipalIdt, estadoFallidoId);
            return false;
        }

        /// <summary>
        /// For sends that return only a flag. Success sets status 02, but no consecutive or key is
        /// linked, so only the status records the result.
        /// </summary>
        protected async Task<bool> EnviarDatosApi<T>(PVSFEEntities db, Guid DocPrincipalIdt, T documento, string NumeroComprobante, string TipoDocumento, string CodigoCliente) where T : class
        {
            var respuesta = await new EnvioDocumento().EnviarDatosDocumento<T>(documento, NumeroComprobante, TipoDocumento, CodigoCliente, 1);
            if (respuesta)
            {
                var estadoId = db.fae_tipo_estado.Where(est => est.tpe_codigo_cod == "02").Select(est => est.tpe_id_idt).SingleOrDefault();
                _ctrlEstado.ModificaEstado(DocPrincipalIdt, estadoId);
                return true;
            }
            else
            {
                var estadoFallidoId = db.fae_tipo_estado.Where(est => est.tpe_codigo_cod == FSSituacion.CODIGO_FALLIDO).Select(est => est.tpe_id_idt).SingleOrDefault();
                _ctrlEstado.ModificaEstado(DocPrincipalIdt, estadoFallidoId);
                return false;
            }
        }

        /// <summary>
        /// Treats a successful DNS lookup of the configured host, or of the fallback host when
        /// "pv:internetHost" is unset, as having internet access. It checks name resolution only,
        /// not an actual connection.
        /// </summary>
        public static bool AccesoInternet()
        {
            try
            {
                Dns.GetHostEntry(System.Configuration.ConfigurationManager.AppSettings["pv:internetHost"] ?? "www.google.com");
                return true;
            }
            catch (Exception)
            {
                // Any resolution error, including an unknown host or no network, is reported as no
                // access instead of being thrown.
                return false;
            }
        }

        protected void ModificaSituacion(Guid documento)
        {
            // Opens its own context instead of _dbPvsfe, so entities already tracked by the shared
            // context do not see this change.
            var db = new BaseDatos().ObtenerPVSFEDb();
            var docPrincipal = db.fae_documento_principal.Where(EstMod => EstMod.dcp_id_idt == documento).SingleOrDefault();
            if (docPrincipal != null)
            {
                // A missing document is silently skipped. SingleOrDefault throws if the id matches
                // more than one row.
                docPrincipal.dcp_situacion_int = 3;
                db.SaveChanges();
            }
        }
    }
}
