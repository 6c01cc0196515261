using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.Common.Enums;
using static PuntoVentas.FE.ConsumoWs.Models.TipoEstado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public class LFEstado
    {
        /// <summary>
        /// These codes are matched against stored status codes. They must stay in line with the
        /// status type table.
        /// </summary>
        private const string CODIGO_ESTADO_PENDIENTE = "01";
        private const string CODIGO_ESTADO_ENVIADO = "02";
        private const string CODIGO_ESTADO_FALLIDO = "03";
        private const string CODIGO_ESTADO_ENPROCESO = "04";

        /// <summary>
        /// How long Hacienda takes to answer on average through the FE API.
        /// </summary>
        private static readonly TimeSpan TIEMPO_PROMEDIO = TimeSpan.FromSeconds(30);

        PVSFEEntities _dbPvsfe;
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public LFEstado()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        /// <summary>
        /// Metodo para obtener la lista de códigos de estado.
        /// </summary>
        /// <param name="ListaNombreEstado"></param>
        /// <returns></returns>
        public static List<string> ObtenerListaCodigoEstado(List<EnumTipoEstado> ListaNombreEstado)
        {
            var respuesta = new List<string>();

            foreach (EnumTipoEstado nombreEstado in ListaNombreEstado)
            {
                // Any status without a mapping becomes null and is skipped below, rather than
                // raising an error.
                string codigoEstado = nombreEstado == EnumTipoEstado.Pendiente ? CODIGO_ESTADO_PENDIENTE :
                                      nombreEstado == EnumTipoEstado.Enviado ? CODIGO_ESTADO_ENVIADO :
                                      nombreEstado == EnumTipoEstado.Fallido ? CODIGO_ESTADO_FALLIDO : 
                                      nombreEstado == EnumTipoEstado.En_Proceso ? CODIGO_ESTADO_ENPROCESO : null;

                if (!string.IsNullOrWhiteSpace(codigoEstado))
                {
                    respuesta.Add(codigoEstado);
                }
            }

            return respuesta;
        }
        /// <summary>
        /// Whether Hacienda answers through the FE API within its average time, asked with a token
        /// for a document's key before the document is sent: Aceptado when the API answers on the
        /// key (whether it holds it or not), Rechazado when it still refuses the credentials after
        /// new ones were asked for (three tries, as every call here), Error when it gives no answer
        /// in time. The token may be null: the first refusal asks for one.
        /// </summary>
        public async Task<EstadosHacienda> ConsultarEstadoTiempoPromedio(string token, string clave, int NumeroIntentos = 1)
        {
            try
            {
                var codigoCliente = _dbPvsfe.fae_cliente.Select(x => x.cli_codigo_cod).FirstOrDefault();
                using (HttpClient client = new HttpClient { Timeout = TIEMPO_PROMEDIO })
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    string Url = Util.ObtenerUrlApi() + "/v2/Documento/ObtenerEstadoDocumento?clave=" + clave + "&CodigoCliente=" + codigoCliente;
                    using (HttpResponseMessage response = await client.GetAsync(Url))
                    {
                        if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NotFound)
                        {
                            return EstadosHacienda.Aceptado;
                        }
                        if (response.StatusCode != HttpStatusCode.Unauthorized)
                        {
                            return EstadosHacienda.Error;
                        }
                        if (NumeroIntentos == 3)
                        {
                            LFLog.EscribirErrorLog(Properties.Resources.MsjErrorCredencialesTokenApi);
                            return EstadosHacienda.Rechazado;
                        }
                    }
                }

                var Ctoken = new CredencialesToken();
                Ctoken.SolicitarCredencialesToken();
                return await ConsultarEstadoTiempoPromedio(Ctoken.ValidaToken() ? Ctoken.ObtenerToken() : token, clave, ++NumeroIntentos);
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return EstadosHacienda.Error;
            }
        }

        /// <summary>
        /// Metodo para modificar el estado en base de datos
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="estado"></param>
        public void ModificaEstado(Guid documento, Guid estado)
        {
            // The estado Guid is written as the foreign key without checking it, and the save is
            // immediate. If the document id is not found, nothing changes and no error is raised.
            var documentoPrincipal = _dbPvsfe.fae_documento_principal.Where(EstMod => EstMod.dcp_id_idt == documento).FirstOrDefault();
            if (documentoPrincipal != null)
            {
                documentoPrincipal.tpe_id_idt = estado;
                _dbPvsfe.SaveChanges();
            }
        }
        /// <summary>
        /// Metodo para modificar el estado de recepcion en base de datos
        /// </summary>
        /// <param name="RecepcionIdt"></param>
        /// <param name="estado"></param>
        public void ModificaEstadoCompra(Guid RecepcionIdt, Guid estado)
        {
            // This works the same way for received purchase documents: an unknown id is ignored
            // silently.
            var recepcion = _dbPvsfe.fae_recepcion_compra_principal.Where(x => x.rcp_id_idt == RecepcionIdt).FirstOrDefault();
            if (recepcion != null)
            {
                recepcion.tpe_id_idt = estado;
                _dbPvsfe.SaveChanges();
            }
        }
    }
}
