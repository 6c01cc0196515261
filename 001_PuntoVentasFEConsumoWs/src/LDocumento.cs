/*
 * Wraps a local electronic-invoicing database context and a remote document API. It downloads
 * zipped documents, records received supplier invoices, assigns electronic keys to pending
 * documents, asks the API to check or resend pending documents, and builds status lists and
 * reports. One PVSFEEntities context, created in the constructor, serves every query and save made
 * directly in this class, so entities tracked by one call stay tracked for later calls on the same
 * instance. The API methods share one pattern: take a bearer token from CredencialesToken and send
 * the request; on a 401 they request new credentials and call themselves again with a higher
 * attempt number, giving up on the third. Most failures are logged with LFLog and turned into
 * null, false or numeric result codes, but methods without a try block, such as the configuration
 * reader and the two report methods, let exceptions reach the caller.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.ConsumoWs.Models;
using static PuntoVentas.FE.ConsumoWs.Models.TipoDocumento;
using PuntoVentas.FE.ConsumoWs.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace PuntoVentas.FE.ConsumoWs
{
    public class LDocumento
    {
        /// <summary>
        /// Database context shared by all methods of this instance; it is assigned once in the
        /// constructor and never replaced or disposed here.
        /// </summary>
        private PVSFEEntities _dbPvsfe;

        public LDocumento()
        {
            BaseDatos admin = new BaseDatos();
            // The context comes from BaseDatos, so which database is used is decided there and not
            // in this class.
            _dbPvsfe = admin.ObtenerPVSFEDb();

        }
        /// <summary>
        /// Descarga los documento de la base de datos en la nube
        /// y retorna el archivo zip
        /// </summary>
        public Tuple<Stream, int> DescagarDocumentos(string CodCliente, string clave, bool EsRecepcion = false, int NumeroIntentos = 1)
        {
            try
            {
                // This check comes before any database or network work, so code 4 is returned
                // without touching the download counters.
                if (!LFUtil.AccesoInternet())
                {
                    //Sin Acceso a internet
                    return new Tuple<Stream, int>(null, 4);
                }
                // The limit check uses the reception counter or the regular one, depending on
                // EsRecepcion. The same flag later decides which counter is cleared, so both steps
                // always act on the same kind of counter.
                if (EsRecepcion)
                {
                    if (!new LFDocumento().ValidarLimiteDescargaRecepcion(clave))
                    {
                        //Limite de documentos alcanzado 
                        return new Tuple<Stream, int>(null, 5);
                    }

                }
                else
                {
                    if (!new LFDocumento().ValidarLimiteDescarga(clave))
                    {
                        //Limite de documentos alcanzado
                        return new Tuple<Stream, int>(null, 5);
                    }
                }

                //Obtener credenciales
                CredencialesToken Ctoken = new CredencialesToken();
                string token = string.Empty;

                string UrlApi = Util.ObtenerUrlApi();

                //Url
                string Url = string.Format(UrlApi + Resources.UrlDescargaDocumentos, CodCliente, clave, DateTime.Now.DayOfYear);


                //Obtener Token
                Util.ObtenerCredencialesHacienda();
                // The token is read only when ValidaToken accepts it. Otherwise it stays empty and
                // the method stops with 99 before building any request.
                if (Ctoken.ValidaToken())
                {
                    token = Ctoken.ObtenerToken();
                }
                if (String.IsNullOrWhiteSpace(token))
                {
                    //Error al conectar a API de Comprobantes
                    return new Tuple<Stream, int>(null, 99);
                }


                //Declarar variables del request
                HttpWebRequest request = WebRequest.Create(Url) as HttpWebRequest;
                // The five-minute timeout (300000 ms) matches the TimeSpan.FromMinutes(5) used by
                // the HttpClient calls further down.
                request.Method = "GET";
                request.Headers["Authorization"] = "Bearer " + token;
                request.PreAuthenticate = true;
                request.AllowWriteStreamBuffering = false;
                request.AllowReadStreamBuffering = false;
                request.ContentType = "application/zip";
                request.Timeout = 300000;

                // Stays null until either GetResponse succeeds or the catch below takes the error
                // response out of the exception.
                HttpWebResponse response = null;
                //Ejecuta el request
                try
                {
                    // GetResponse throws WebException for 4xx and 5xx statuses: a 401 is handled in
                    // the catch below, any other answer goes on to the status checks after it.
                    response = request.GetResponse() as HttpWebResponse;
                }
                catch (WebException ex)
                {
                    // The HTTP status of a failed request is only available through the
                    // exception's Response property, so the status is read from there.
                    HttpWebResponse httpWebResponse = ex.Response as HttpWebResponse;

                    if (httpWebResponse.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // Attempt 3 is the last one. After two renewals that still get a 401, the
                        // error is logged and 99 is returned instead of recursing again.
                        if (NumeroIntentos == 3)
                        {
                            LFLog.EscribirErrorLog(Resources.MsjErrorCredencialesTokenApi);
                            return new Tuple<Stream, int>(null, 99);
                        }

                        // New credentials are requested before the recursive call, so the next
                        // attempt creates a fresh CredencialesToken and reads the renewed token.
                        Ctoken.SolicitarCredencialesToken();

                        return DescagarDocumentos(CodCliente, clave, EsRecepcion, ++NumeroIntentos);
                    }
                    // Error statuses other than 401 are handed on to the status checks below,
                    // where, for example, a 404 becomes code 2.
                    response = httpWebResponse;
                }

                //Valida el codigo de respuesta de la api 
                if (response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.OK)
                {
                    /*Lee el Stream y convierte en un array de bites*/
                    byte[] buffer = null;
                    // The response body is copied into memory in 1024-byte reads until a read
                    // returns 0. For example, a 2500-byte body arrives as reads of 1024, 1024 and
                    // 452 bytes, and then a final 0 ends the loop.
                    using (Stream receiveStream = response.GetResponseStream())
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            int read = 0;

                            do
                            {
                                buffer = new byte[1024];
                                read = receiveStream.Read(buffer, 0, 1024);
                                ms.Write(buffer, 0, read);
                            } while (receiveStream.CanRead && read > 0);
                            // ToArray copies only the bytes that were written. Any unused part of
                            // the last 1024-byte chunk is left out, so the array length equals the
                            // body size.
                            buffer = ms.ToArray();
                        }

                    }
                    // The caller receives this in-memory stream and owns it. The network stream
                    // has already been closed by the using block above.
                    Stream ArchivoRecibido = new MemoryStream(buffer);

                    if (EsRecepcion)
                    {
                        // The download counter for this key is cleared only after the zip has been
                        // read successfully. Failed downloads leave the counter as it was.
                        new LFDocumento().LimpiarConsecutivoRecepcion(clave);
                        return new Tuple<Stream, int>(ArchivoRecibido, 0);
                    }
                    else
                    {
                        new LFDocumento().LimpiarConsecutivo(clave);
                        return new Tuple<Stream, int>(ArchivoRecibido, 0);
                    }

                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    //solicitud incorrecta
                    return new Tuple<Stream, int>(null, 1);
                }
                else if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    //Sin documento para descargar
                    return new Tuple<Stream, int>(null, 2);
                }
                else if (response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    //Error al crear el zip
                    return new Tuple<Stream, int>(null, 3);
                }
                else if (response.StatusCode == HttpStatusCode.NotAcceptable)
                {
                    // Información incompleta
                    return new Tuple<Stream, int>(null, 5);
                }
                else if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // Same retry rule as in the catch above, for a 401 response that reaches this
                    // point without an exception.
                    if (NumeroIntentos == 3)
                    {
                        LFLog.EscribirErrorLog(Resources.MsjErrorCredencialesTokenApi);
                        return new Tuple<Stream, int>(null, 99);
                    }

                    Ctoken.SolicitarCredencialesToken();

                    return DescagarDocumentos(CodCliente, clave, EsRecepcion, ++NumeroIntentos);
                }
                // Any status not handled above, such as 403, ends here with the generic code 99.
                return new Tuple<Stream, int>(null, 99);
            }
            catch (Exception ex)
            {
                // The full exception text is logged, and the caller sees only code 99 with a null
                // stream.
                LFLog.EscribirErrorLog(ex.ToString());
                //Error desconocido
                return new Tuple<Stream, int>(null, 99);
            }
        }

        /// <summary>
        /// Raises the per-key download counter kept by LFDocumento. esCompra selects the reception
        /// counter, matching the EsRecepcion branch of DescagarDocumentos, which clears these
        /// counters. Errors are logged and not passed to the caller.
        /// </summary>
        public void AumentaConteoDescarga(string clave, bool esCompra = false)
        {
            try
            {
                if (esCompra)
                {
                    new LFDocumento().AumentarConsecutivoRecepcion(clave);
                }
                else
                {
                    new LFDocumento().AumentarConsecutivo(clave);
                }

            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
            }
        }

        /// <summary>
        /// Retorna la fecha inicio de consulta de estado documento en Hacienda
        /// </summary>
        public string ObtenerFechaInicio()
        {
            // Parameters.config is read from the folder of the executing assembly, not from the
            // process working directory.
            string directorioInicio = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = directorioInicio + "\\" + "Parameters.config" };
            var configFile = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            // There is no try block here. If the FechaFE entry is missing, the indexer gives null
            // and reading Value throws to the caller.
            return configFile.AppSettings.Settings["FechaFE"].Value;

        }

        /// <summary>
        /// Guarda solamente los documentos que fueron recibidos por el contribuyente a quien le realiza el tramite
        /// </summary>
        public bool GuardarRecepcionFactura(MensajeReceptor MensajeReceptor, string NombreProveedor, string CorreoProveedor, string terminal, string CasaMatriz, string CodigoCliente, string schema = "4.2")
        {
            try
            {
                // Builds one header row with a single detail row and saves both with one
                // SaveChanges. Either both are stored or, on an exception, the method logs it and
                // returns false.
                fae_recepcion_compra_principal factura = new fae_recepcion_compra_principal();
                factura.rcp_id_idt = Guid.NewGuid();
                factura.tpe_id_idt = new Guid("B6C2C504-3139-4D33-98CE-09A42E75AE9B");//Tipo estado Recibido
                factura.rcp_terminal_vrh = terminal;
                factura.rcp_casa_matriz_vrh = CasaMatriz;
                factura.rcp_codigo_cliente_cod = CodigoCliente;
                // A new reception starts with a download count of zero and the current local time
                // as its download time.
                factura.rcp_conteo_descarga_int = 0;
                factura.rcp_fecha_descarga_tms = DateTime.Now;
                factura.rcp_schema_dsc = schema;

                factura.fae_recepcion_compra_detalle.Add(new fae_recepcion_compra_detalle
                {
                    rcd_id_idt = Guid.NewGuid(),
                    rcp_id_idt = factura.rcp_id_idt,
                    rcd_clave_numerica_vrh = MensajeReceptor.Clave,
                    rcd_consecutivo_vrh = MensajeReceptor.Clave.Substring(21, 20),
                    rcd_nombre_emisor_vrh = NombreProveedor,
                    rcd_cedula_emisor_vrh = MensajeReceptor.NumeroCedulaEmisor,
                    rcd_correo_emisor_vrh = CorreoProveedor,
                    rcd_fecha_emision_tms = MensajeReceptor.FechaEmisionDoc,
                    rcd_mensaje_int = MensajeReceptor.Mensaje,
                    rcd_detalle_mensaje_vrh = MensajeReceptor.DetalleMensaje,
                    rcd_monto_total_impuesto_ctd = MensajeReceptor.MontoTotalImpuesto != null ? MensajeReceptor.MontoTotalImpuesto.Value : (decimal?)null,
                    rcd_codigo_moneda_vrh = MensajeReceptor.CodigoMoneda,
                    rcd_tipo_cambio_ctd = MensajeReceptor.TipoCambio,
                    rcd_importe_gravado_ctd = MensajeReceptor.MontoTotalGravado != null ? MensajeReceptor.MontoTotalGravado.Value : (decimal?)null,
                    rcd_importe_exento_ctd = MensajeReceptor.MontoTotalExento != null ? MensajeReceptor.MontoTotalExento.Value : (decimal?)null,
                    rcd_importe_descuento_ctd = MensajeReceptor.MontoTotalDescuento != null ? MensajeReceptor.MontoTotalDescuento.Value : (decimal?)null,
                    rcd_total_factura_ctd = MensajeReceptor.TotalFactura,
                    rcd_cedula_receptor_vrh = MensajeReceptor.NumeroCedulaReceptor
                });
                _dbPvsfe.fae_recepcion_compra_principal.Add(factura);
                _dbPvsfe.SaveChanges();
                return true;

            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return false;
            }

        }
        /// <summary>
        /// Valida si un documento ya fue recibido
        /// </summary>
        /// <param name="clave">Clave del documento</param>
        public bool ValidarRecepcionFactura(string clave)
        {
            try
            {
                // Looks up detail rows by numeric key only, across all clients and terminals.
                var factura = _dbPvsfe.fae_recepcion_compra_detalle.Where(x => x.rcd_clave_numerica_vrh == clave).FirstOrDefault();

                // True means no row has this key yet, so the document has not been received. False
                // covers both an existing row and a failed query.
                return factura == null;
            }
            catch (Exception ex)
            {

                LFLog.EscribirErrorLog(ex.ToString());
                return false;
            }

        }


        /// <summary>
        /// Returns documents whose state code is "01" or "03" and that have no electronic key yet,
        /// ordered by invoice number as text (for example, "10" sorts before "9"). An empty list
        /// means none were found; null means the query failed.
        /// </summary>
        public List<ComprobanteSinClave> ObtenerComprobantesSinClave()
        {
            try
            {
                //Obtener facturas sin clave electrónica
                return _dbPvsfe.fae_documento_principal.Include(x => x.fae_tipo_documento)
                      .Include(x => x.fae_tipo_estado).OrderBy(x => x.dcp_numero_factura_vrh)
                      .Where(x => (x.fae_tipo_estado.tpe_codigo_cod == "01" || x.fae_tipo_estado.tpe_codigo_cod == "03") && x.dcp_clave_numerica_vrh == null).Select(x => new ComprobanteSinClave
                      {
                          ComprobanteIdt = x.dcp_id_idt,
                          NumeroComprobante = x.dcp_numero_factura_vrh,
                          CodigoComprobanteElectronico = x.fae_tipo_documento.tpd_codigo_cod
                      }).ToList();
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// Actualizar documento con su clave electrónica correspondiente
        /// </summary>
        public void ActualizarComprobanteConClave(Guid DocumentoIdt, string clave)
        {
            try
            {
                // If no document has this id, documento is null and the next line throws. The
                // exception is logged and nothing is saved.
                var documento = _dbPvsfe.fae_documento_principal.Where(x => x.dcp_id_idt == DocumentoIdt).FirstOrDefault();
                documento.dcp_clave_numerica_vrh = clave;
                // Uses the same 41-character minimum and slice (20 characters from index 21) as
                // GuardarRecepcionFactura, so the stored key and consecutive stay consistent.
                documento.dcp_consecutivo_vrh = clave.Substring(21, 20);

                _dbPvsfe.SaveChanges();

            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
            }

        }
        /// <summary>
        /// Obtiene ultimo documento electrónico asi como la fecha de emision
        /// </summary>
        /// <param name="EsNC">Parametro que indica si es una nota de crédito</param>
        public string UltimoComprobanteFE(bool EsNC)
        {
            // Passes the request on to LFDocumento.ObtenerUltimaFacturaEnServicio, which uses its
            // own context rather than _dbPvsfe.
            return new LFDocumento().ObtenerUltimaFacturaEnServicio(EsNC);
        }
        /// <summary>
        /// Actualizar url del Web Service
        /// </summary>
        public void ActualizarUrl()
        {
            string NuevaUrlWs = "http://servicio.example/WSPVFactElec";
            // Only the first parameter is supplied; the other five are passed as null to
            // Util.GuardarParametros.
            Util.GuardarParametros(NuevaUrlWs, null, null, null, null, null);
        }

        /// <summary>
        /// Consulta al serivicio de la api el estado de documentos electrónicos de hacienda
        /// </summary>
        public async System.Threading.Tasks.Task ObtenerEstadoDocumentosPendientesFE(string CodCliente, int NumeroIntentos = 1)
        {
            // Sends a GET for the client's pending documents and reads no response body. The only
            // status acted on is 401, which follows the three-attempt renewal rule. Nothing is
            // returned, so the caller cannot tell a missing token or an error from success.
            try
            {
                //Obtener credenciales
                CredencialesToken Ctoken = new CredencialesToken();
                string token = string.Empty;
                string UrlApi = Util.ObtenerUrlApi();

                //Obtener Token
                Util.ObtenerCredencialesHacienda();
                if (Ctoken.ValidaToken())
                {
                    token = Ctoken.ObtenerToken();
                }
                if (String.IsNullOrWhiteSpace(token))
                {
                    //Error al conectar a API
                    return;
                }

                // A new HttpClient is created and disposed on each call, and on each recursive
                // retry.
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    client.Timeout = TimeSpan.FromMinutes(5);


                    //Url
                    string Url = string.Format(UrlApi + Resources.UrlObtenerEstadoDocumentosPendientes, CodCliente);

                    using (HttpResponseMessage response = await client.GetAsync(Url))
                    {
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            if (NumeroIntentos == 3)
                            {
                                LFLog.EscribirErrorLog(Resources.MsjErrorCredencialesTokenApi);
                                return;
                            }

                            Ctoken.SolicitarCredencialesToken();

                            // The retry runs inside the using blocks of the failed attempt, so
                            // that client and response are disposed only after the retry
                            // completes.
                            await ObtenerEstadoDocumentosPendientesFE(CodCliente, ++NumeroIntentos);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
            }
        }


        /// <summary>
        /// Solicita a la api el reenvío de los documentos electrónicos pendientes
        /// </summary>
        public async System.Threading.Tasks.Task<bool> ReenviarDocumentosPendientesFE(string CodCliente, int NumeroIntentos = 1)
        {
            try
            {
                //Obtener credenciales
                CredencialesToken Ctoken = new CredencialesToken();
                string token = string.Empty;

                //Obtener Token
                if (Ctoken.ValidaToken())
                {
                    token = Ctoken.ObtenerToken();
                }
                if (String.IsNullOrWhiteSpace(token))
                {
                    //Error al conectar a API
                    return false;
                }

                string UrlApi = Util.ObtenerUrlApi();

                //Url
                string Url = string.Format(UrlApi + Resources.UrlReenvioDocumentoPendientes, CodCliente);


                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    client.Timeout = TimeSpan.FromMinutes(5);


                    using (HttpResponseMessage response = await client.GetAsync(Url))
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            return true;
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            if (NumeroIntentos == 3)
                            {
                                LFLog.EscribirErrorLog(Resources.MsjErrorCredencialesTokenApi);
                                return false;
                            }

                            Ctoken.SolicitarCredencialesToken();

                            // The result of the retry becomes this call's result, so a success on
                            // attempt 2 or 3 returns true to the original caller.
                            return await ReenviarDocumentosPendientesFE(CodCliente, ++NumeroIntentos);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Obtiene el estado de un documento con URI
        /// </summary>
        public async System.Threading.Tasks.Task<EstadoHacienda> ObtenerDocumentoEstadoHacienda(string clave, string CodigoCliente, int NumeroIntentos = 1)
        {
            try
            {
                //Ruta carpeta
                string directorioInicio = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = directorioInicio + "\\" + "Parameters.config" };
                var configFile = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

                //Obtener credenciales
                CredencialesToken Ctoken = new CredencialesToken();
                string token = string.Empty;

                //Obtener Token
                if (Ctoken.ValidaToken())
                {
                    token = Ctoken.ObtenerToken();
                }
                if (String.IsNullOrWhiteSpace(token))
                {
                    //Error al conectar a API
                    return null;
                }

                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    client.Timeout = TimeSpan.FromMinutes(5);


                    //Url
                    string Url = configFile.AppSettings.Settings["UrlApi"].Value + "/v2/Documento/ObtenerEstadoDocumento?clave=" + clave + "&CodigoCliente=" + CodigoCliente;

                    using (HttpResponseMessage response = await client.GetAsync(Url))
                    {
                        try
                        {
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                var res = response.Content.ReadAsStringAsync();
                                // Blocks until the body has been read into a string, even though
                                // the method itself is async.
                                res.Wait();

                                // Generador.GenerarModelo turns the JSON text into an
                                // EstadoHacienda. If that fails, the inner catch logs the error
                                // and the method falls through to return null.
                                return (EstadoHacienda)Generador.GenerarModelo(res.Result, typeof(EstadoHacienda));
                            }
                            else if (response.StatusCode == HttpStatusCode.Unauthorized)
                            {
                                if (NumeroIntentos == 3)
                                {
                                    LFLog.EscribirErrorLog(Resources.MsjErrorCredencialesTokenApi);
                                    return null;
                                }

                                Ctoken.SolicitarCredencialesToken();

                                // A failure inside the retry is caught by the inner catch of this
                                // attempt and turns into null here.
                                return await ObtenerDocumentoEstadoHacienda(clave, CodigoCliente, ++NumeroIntentos);
                            }
                        }
                        catch (Exception ex)
                        {
                            LFLog.EscribirErrorLog(ex.ToString());
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
            }

            return null;
        }



        /// <summary>
        /// Metodo para obtener los documentos electrónicos con su estado en hacienda
        /// </summary>
        /// <param name="FechaInicio">Fecha de Inicio</param>
        /// <param name="FechaFinal">Fecha Final</param>
        /// <param name="ListaTipoDocumento">Lista de Tipos de Documentos </param>
        /// <param name="ListaTipoEstado">Lista de Tipos de Estado </param>
        /// <param name="CodigoEstado">Codigo del estado de respuesta de Hacienda </param>
        /// <param name="AbreviaturaMoneda">Abreviatura de la moneda</param>
        /// <returns>Retorna un listado de Documentos Electrónicos</returns>
        public List<DocumentoEstado> ListaEstadoDocumento(DateTime? FechaInicio, DateTime? FechaFinal, List<EnumTipoDocumento> ListaTipoDocumento, List<TipoEstado.EnumTipoEstado> ListaTipoEstado, int? CodigoEstado, string AbreviaturaMoneda)
        {
            try
            {
                var lista = new List<DocumentoEstado>();

                // The emission date is stored as text, so the bounds are written in the same
                // pattern. Because that pattern puts the year first and the seconds last, text
                // order follows time order as long as the offsets are the same.
                string FechaInicioFormato = FechaInicio?.ToString("yyyy-MM-ddTHH\\:mm\\:sszzz");
                string FechaFinalFormato = FechaFinal?.ToString("yyyy-MM-ddTHH\\:mm\\:sszzz");
                var ListaCodigoDocumento = ListaTipoDocumento != null ? LFDocumento.ObtenerListaCodigoDocumento(ListaTipoDocumento) : null;
                var ListaCodigoEstado = ListaTipoEstado != null ? LFEstado.ObtenerListaCodigoEstado(ListaTipoEstado) : null;

                var Consulta = _dbPvsfe.fae_documento_principal.Include(x => x.fae_documento).Include(x => x.fae_tipo_documento)
                    .Include(x => x.fae_tipo_estado).Include(x => x.fae_documento.fae_resumen_documento).AsQueryable();

                if (!string.IsNullOrWhiteSpace(FechaInicioFormato))
                {
                    Consulta = Consulta.Where(x => x.fae_documento.doc_fecha_emision_vrh.CompareTo(FechaInicioFormato) >= 0);
                }
                if (!string.IsNullOrWhiteSpace(FechaFinalFormato))
                {
                    Consulta = Consulta.Where(x => x.fae_documento.doc_fecha_emision_vrh.CompareTo(FechaFinalFormato) <= 0);
                }
                if (ListaCodigoEstado != null)
                {
                    // Contains matches substrings, so a document is kept when its state code
                    // contains any of the listed codes, not only when it is equal to one.
                    Consulta = Consulta.Where(x => ListaCodigoEstado.Any(e => x.fae_tipo_estado.tpe_codigo_cod.Contains(e)));
                }
                if (ListaCodigoDocumento != null)
                {
                    Consulta = Consulta.Where(x => ListaCodigoDocumento.Any(d => x.fae_tipo_documento.tpd_codigo_cod.Contains(d)));
                }
                if (CodigoEstado != null)
                {
                    // This filters on the numeric response code stored from Hacienda, not on the
                    // local state that ListaTipoEstado filters.
                    Consulta = Consulta.Where(x => x.dcp_codigo_respuesta_hacienda_int == CodigoEstado);
                }
                if (!string.IsNullOrWhiteSpace(AbreviaturaMoneda))
                {
                    Consulta = Consulta.Where(x => x.fae_documento.fae_resumen_documento.dtr_codigo_moneda_cod == AbreviaturaMoneda);
                }


                lista = Consulta.Select(x => new DocumentoEstado()
                {
                    NumeroComprobante = x.dcp_numero_factura_vrh,
                    NumeroConsecutivo = x.dcp_consecutivo_vrh,
                    Fecha = x.fae_documento.doc_fecha_emision_vrh,
                    Estado = x.fae_tipo_estado.tpe_nombre_nbr,
                    TipoDocumento = x.fae_tipo_documento.tpd_nombre_nbr,
                    EstadoHacienda = x.dcp_codigo_respuesta_hacienda_int != null ? x.dcp_codigo_respuesta_hacienda_int.Value + "-" + x.dcp_descripcion_respuesta_hacienda_dsl : null,
                    CodigoHacienda = x.dcp_codigo_respuesta_hacienda_int != null ? x.dcp_codigo_respuesta_hacienda_int.Value : (int?)null,
                    ClaveNumerica = x.dcp_clave_numerica_vrh,
                    Moneda = new MonedaModelo
                    {
                        AbreviaturaMoneda = x.fae_documento.fae_resumen_documento.dtr_codigo_moneda_cod
                    }
                }).ToList();


                return lista;
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Metodo para obtener las compras con su estado en hacienda
        /// </summary>
        /// <param name="FechaInicio">Fecha de Inicio</param>
        /// <param name="FechaFinal">Fecha Final</param>
        /// <param name="ListaTipoEstado">Lista de Tipos de Estado </param>
        /// <param name="CodigoEstado">Codigo del estado de respuesta de Hacienda </param>
        /// <returns>Retorna un listado de Mensajes de Receptor</returns>
        public List<CompraEstado> ListaEstadoCompra(DateTime? FechaInicio, DateTime? FechaFinal, List<TipoEstado.EnumTipoEstado> ListaTipoEstado, int? CodigoEstado)
        {
            try
            {
                var lista = new List<CompraEstado>();

                //Preparar los datos para la consulta
                var ListaCodigoEstado = ListaTipoEstado != null ? LFEstado.ObtenerListaCodigoEstado(ListaTipoEstado) : null;

                //Iniciar la consulta con el Query
                var Consulta = _dbPvsfe.fae_recepcion_compra_detalle.Include(x => x.fae_recepcion_compra_principal)
                    .Include(x => x.fae_recepcion_compra_principal.fae_tipo_estado).AsQueryable();

                //Validar FechaInicio no sea nulo
                if (FechaInicio != null)
                {
                    // The purchase date is a real timestamp column here, so the bounds are
                    // compared as dates and not as text.
                    Consulta = Consulta.Where(x => x.rcd_fecha_emision_tms >= FechaInicio);
                }

                //Validar FechaFin no sea nulo
                if (FechaFinal != null)
                {
                    Consulta = Consulta.Where(x => x.rcd_fecha_emision_tms <= FechaFinal);
                }

                //Validar ListaCodigoEstado
                if (ListaCodigoEstado != null)
                {
                    // The state-code match uses substring Contains, the same as in
                    // ListaEstadoDocumento.
                    Consulta = Consulta.Where(x => ListaCodigoEstado.Any(e => x.fae_recepcion_compra_principal.fae_tipo_estado.tpe_codigo_cod.Contains(e)));
                }

                //Validar CodigoEstado
                if (CodigoEstado != null)
                {
                    Consulta = Consulta.Where(x => x.fae_recepcion_compra_principal.rcp_codigo_respuesta_hacienda_int == CodigoEstado);
                }

                //Actualizar el listado con el resultado de la consulta
                lista = Consulta.Select(x => new CompraEstado()
                {
                    NombreEmisor = x.rcd_nombre_emisor_vrh,
                    NumeroConsecutivoCompra = x.rcd_consecutivo_vrh,
                    NumeroConsecutivo = x.fae_recepcion_compra_principal.rcp_consecutivo_vrh,
                    Fecha = x.rcd_fecha_emision_tms,
                    TotalCompra = x.rcd_total_factura_ctd,
                    Estado = x.fae_recepcion_compra_principal.fae_tipo_estado.tpe_nombre_nbr,
                    EstadoHacienda = x.fae_recepcion_compra_principal.rcp_codigo_respuesta_hacienda_int != null ? x.fae_recepcion_compra_principal.rcp_codigo_respuesta_hacienda_int.Value + "-" + x.fae_recepcion_compra_principal.rcp_descripcion_respuesta_hacienda_dsl : null,
                    CodigoHacienda = x.fae_recepcion_compra_principal.rcp_codigo_respuesta_hacienda_int != null ? x.fae_recepcion_compra_principal.rcp_codigo_respuesta_hacienda_int.Value : (int?)null,
                    ClaveNumerica = x.fae_recepcion_compra_principal.rcp_clave_numerica_vrh,
                }).ToList();

                return lista;
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Always leaves out rows with acceptance code 3. Both date bounds are inclusive and
        /// compared against the full timestamp, so rows later than FechaFinal's time of day on that
        /// day are excluded. ListaCedulaProveedores must not be null; an empty list means all
        /// suppliers. There is no try block, so errors reach the caller.
        /// </summary>
        public List<ReporteDocumentoRecibido> ObtenerReporteDocumentosRecibidos(DateTime FechaInicio, DateTime FechaFinal, List<string> ListaCedulaProveedores, bool SoloDocumentosAceptados)
        {
            var Consulta = _dbPvsfe.view_reporte_documentos_recibidos
                .Where(x => x.Fecha >= FechaInicio && x.Fecha <= FechaFinal && x.CodigoAceptacion != 3);

            if (ListaCedulaProveedores.Count > 0)
            {
                Consulta = Consulta.Where(x => ListaCedulaProveedores.Contains(x.CedulaEmisor));
            }

            if (SoloDocumentosAceptados)
            {
                // Keeps only rows whose Hacienda response code is 1.
                Consulta = Consulta.Where(x => x.CodigoRespuestaHacienda == 1);
            }

            // Rows are read without change tracking and sorted by currency code and then by
            // supplier name.
            return Consulta.AsNoTracking()
                .OrderBy(x => new { x.CodigoMoneda, x.NombreEmisor })
                .Select(x => new ReporteDocumentoRecibido
                {
                    Fecha = x.Fecha,
                    ConsecutivoCompra = x.ConsecutivoCompra,
                    ConsecutivoElectronico = x.ConsecutivoElectronico,
                    NombreEmisor = x.NombreEmisor,
                    CedulaEmisor = x.CedulaEmisor,
                    ImporteGravado = x.ImporteGravado,
                    ImporteExento = x.ImporteExento,
                    ImporteDescuento = x.ImporteDescuento,
                    ImporteImpuestos = x.ImporteImpuestos,
                    ImporteTotal = x.ImporteTotal,
                    CodigoMoneda = x.CodigoMoneda,
                    SimboloMoneda = x.SimboloMoneda,
                    CodigoAceptacion = x.CodigoAceptacion,
                    RespuestaAceptacion = x.RespuestaAceptacion,
                    CodigoRespuestaHacienda = x.CodigoRespuestaHacienda,
                    RespuestaHacienda = x.RespuestaHacienda
                }).ToList();
        }

        /// <summary>
        /// Returns the rows as untyped objects from LFUtil.DynamicSqlQuery, so callers get the
        /// Spanish column headings set by the aliases instead of a typed model. The task is
        /// returned without being awaited.
        /// </summary>
        public Task<List<object>> ObtenerReporteDinamicoDocumentosRecibidos(DateTime FechaInicio, DateTime FechaFinal)
        {
            // The dates are written into the SQL as text literals, and the end bound is the
            // midnight after the final day, so the whole final day is included. Unlike the typed report, this one keeps
            // acceptance code 3 and has no supplier filter.
            var sql = $@"Select 
                                Fecha,
                                ConsecutivoCompra as [Consecutivo de compra],
                                ConsecutivoElectronico as [Consecutivo de recepción],
                                NombreEmisor as [Nombre del proveedor],
                                CedulaEmisor as [Cédula del proveedor],
                                ImporteGravado as [Importe gravado],
                                ImporteExento  as [Importe exento],
                                ImporteDescuento as [Importe descuento],
                                ImporteImpuestos as [Importe impuesto],
                                ImporteTotal as [Importe total],
                                CodigoMoneda as [Moneda],
                                SimboloMoneda as [Símbolo de la moneda],
                                CodigoAceptacion as [Código de la Aceptación],
                                RespuestaAceptacion as [Detalle de la Aceptación],
                                CodigoRespuestaHacienda as [Código de la respuesta del Ministerio de Hacienda],
                                RespuestaHacienda as [Detalle de la respuesta del Ministerio de Hacienda]
                                from view_reporte_documentos_recibidos                                  
                                where Fecha >= '{FechaInicio.ToString("yyyy-MM-dd 00:00:00")}' and Fecha < '{FechaFinal.AddDays(1).ToString("yyyy-MM-dd 00:00:00")}'";

            // The query runs on the database connection of the shared context, not through an
            // entity set.
            return Functions.LFUtil.DynamicSqlQuery(_dbPvsfe.Database, sql);
        }
    }
}
