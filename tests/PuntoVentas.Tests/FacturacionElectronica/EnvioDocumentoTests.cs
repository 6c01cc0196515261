using System;
using System.Configuration;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.Servicio.Functions;
using Xunit;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    /// <summary>
    /// The FE service's document sender (035) sends the pending documents to the FE API (its
    /// stand-in, at Parameters.config's UrlApi, started by services.sh) and the service asks their
    /// state: a complete invoice ends sent and accepted, one whose receiver has no identification
    /// sent and rejected with the API's message, a walk-in customer's ticket accepted.
    /// </summary>
    [Collection("BaseDatos")]
    public class EnvioDocumentoTests
    {
        public EnvioDocumentoTests()
        {
            Parametros.JuntoALasLibrerias();
        }

        const string Emisor = "3101123456";

        [Fact]
        public async Task DocumentoEnviadoQuedaAceptadoOIncompletoRechazado()
        {
            await Registrar(new Cliente { IdentificacionCliente = Emisor.PadLeft(12, '0'), NombreCliente = "Negocio de prueba", pin = "1234",
                                          IdentificacionHacienda = "cpf-03-1011-23456@stag.comprobanteselectronicos.go.cr", PasswordHacienda = "clave" });
            var completo = GuardarPendiente("01", true);
            var incompleto = GuardarPendiente("01", false);
            // A ticket to the walk-in customer: the service keeps no receiver for it.
            var tiquete = GuardarPendiente("04", null);

            // The sender of the service's tick under Parameters.config's ApiVersion (V3); the tick
            // first copies the new sales, which other tests' invoices, numbered with letters, stop.
            await new FEnvioDatosV3().EnviaDatosDocumento();
            // Hacienda's answer comes on a later ask: the first says it is being transmitted.
            await new FEstado().ProcesoEstadoDocumentos();
            await new FEstado().ProcesoEstadoDocumentos();

            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                var aceptado = db.fae_documento_principal.Include(x => x.fae_tipo_estado).Single(x => x.dcp_id_idt == completo);
                Assert.Equal("02", aceptado.fae_tipo_estado.tpe_codigo_cod);
                Assert.Equal(1, aceptado.dcp_codigo_respuesta_hacienda_int);
                var rechazado = db.fae_documento_principal.Include(x => x.fae_tipo_estado).Single(x => x.dcp_id_idt == incompleto);
                Assert.Equal("02", rechazado.fae_tipo_estado.tpe_codigo_cod);
                Assert.Equal(3, rechazado.dcp_codigo_respuesta_hacienda_int);
                Assert.Contains("Receptor.Identificacion.Numero es requerido", rechazado.dcp_descripcion_respuesta_hacienda_dsl);
                Assert.Equal(1, db.fae_documento_principal.Single(x => x.dcp_id_idt == tiquete).dcp_codigo_respuesta_hacienda_int);
            }
            Parametros.Quitar(completo, incompleto, tiquete);
        }

        [Fact]
        public async Task MasDeCincoDocumentosEnviadosQuedanTodosAceptados()
        {
            await Registrar(new Cliente { IdentificacionCliente = Emisor.PadLeft(12, '0'), NombreCliente = "Negocio de prueba", pin = "1234",
                                          IdentificacionHacienda = "cpf-03-1011-23456@stag.comprobanteselectronicos.go.cr", PasswordHacienda = "clave" });
            var tiquetes = Enumerable.Range(0, 7).Select(x => GuardarPendiente("04", null)).ToArray();

            await new FEnvioDatosV3().EnviaDatosDocumento();
            // States are asked five documents a page: the first ask gives 97 to each, the second the answer.
            await new FEstado().ProcesoEstadoDocumentos();
            await new FEstado().ProcesoEstadoDocumentos();

            using (var db = new BaseDatos().ObtenerPVSFEDb())
                Assert.All(db.fae_documento_principal.Where(x => tiquetes.Contains(x.dcp_id_idt)).ToList(), x => Assert.Equal(1, x.dcp_codigo_respuesta_hacienda_int));
            Parametros.Quitar(tiquetes);
        }

        /// <summary>
        /// The client registered with the API and kept in PVSFE, as Configuración leaves it
        /// (EnvioDatosCliente, which also rewrites Parameters.config: Mono then reloads the test
        /// host's own settings in place of the test's), and the token of its credentials that the
        /// first 401 would fetch (another test's client may hold the stored one).
        /// </summary>
        internal static async Task Registrar(Cliente cliente)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameters.config") };
            string url = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["UrlApi"].Value;
            using (var http = new HttpClient())
            using (var respuesta = await http.PostAsync(url + "/Cliente/RegistrarCliente", new StringContent(JsonConvert.SerializeObject(cliente), Encoding.UTF8, "application/json")))
                Assert.True(respuesta.IsSuccessStatusCode);
            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                var fila = db.fae_cliente.FirstOrDefault() ?? db.fae_cliente.Add(new fae_cliente { cli_id_idt = Guid.NewGuid() });
                fila.cli_codigo_cod = cliente.CodigoCliente;
                fila.cli_identificacion_vrh = cliente.IdentificacionCliente;
                fila.cli_nombre_dsc = cliente.NombreCliente;
                fila.cli_identificacion_hacienda_dsl = cliente.IdentificacionHacienda;
                fila.cli_password_hacienda_dsl = cliente.PasswordHacienda;
                fila.cli_pin_dsl = cliente.pin;
                db.SaveChanges();
            }
            new PuntoVentas.FE.ConsumoWs.CredencialesToken().SolicitarCredencialesToken();
        }

        /// <summary>
        /// A document of one line (type 01 invoice, 04 ticket) as the service copies it from the
        /// sales views, pending; its receiver identified or not, or none (null).
        /// </summary>
        internal static Guid GuardarPendiente(string tipo, bool? receptorIdentificado)
        {
            string numero = (DateTime.Now.Ticks % 1000000000).ToString("D9");
            string consecutivo = "001" + "00001" + tipo + "0" + numero;
            string clave = "506" + DateTime.Now.ToString("ddMMyy") + Emisor.PadLeft(12, '0') + consecutivo + "1" + "87654321";
            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                var emisor = Parte(db, "Negocio de prueba", "02", Emisor, "negocio@prueba.example");
                var receptor = receptorIdentificado == null ? null : Parte(db, "Cliente de prueba", "01", receptorIdentificado.Value ? "109870654" : null, null);
                var resumen = new fae_resumen_documento { dtr_id_idt = Guid.NewGuid(), dtr_codigo_moneda_cod = "CRC", dtr_tipo_cambio_cdt = 1, dtr_total_venta_cdt = 100,
                                                          dtr_total_venta_neta_cdt = 100, dtr_total_impuesto_cdt = 13, dtr_total_comprobante_cdt = 113 };
                var documento = new fae_documento { doc_id_idt = Guid.NewGuid(), doc_fecha_emision_vrh = DateTime.Now.ToString("yyyy-MM-ddTHH\\:mm\\:sszzz"), doc_emisor_idt = emisor.mer_id_idt,
                                                    doc_receptor_idt = receptor?.mer_id_idt, dtr_id_idt = resumen.dtr_id_idt, doc_condicion_venta_vrh = "01", doc_medio_pago_1_vrh = "01" };
                var linea = new fae_detalle { det_id_idt = Guid.NewGuid(), det_numero_linea_cte = 1, det_tipo_vrh = "01", det_codigo_cod = "A1", det_cantidad_ctd = 1, det_unidad_medida_vrh = "Unid",
                                              det_unidad_medida_comercial_vrh = "Otros", det_detalle_vrh = "Artículo", det_precio_unitario_ctd = 100, det_monto_total_ctd = 100,
                                              det_sub_total_ctd = 100, det_monto_total_linea_ctd = 113, det_gravado_boo = true, doc_id_idt = documento.doc_id_idt };
                linea.fae_impuesto.Add(new fae_impuesto { imp_id_idt = Guid.NewGuid(), imp_codigo_cod = "01", imp_tarifa_cdt = 13, imp_monto_cdt = 13, det_id_idt = linea.det_id_idt });
                var principal = new fae_documento_principal
                {
                    dcp_id_idt = Guid.NewGuid(), dcp_numero_factura_vrh = numero, dcp_clave_numerica_vrh = clave, dcp_consecutivo_vrh = consecutivo, dcp_situacion_int = 1,
                    tpd_id_idt = db.fae_tipo_documento.Single(x => x.tpd_codigo_cod == tipo).tpd_id_idt, tpe_id_idt = FEstado.EstadoPorDefault(db).tpe_id_idt,
                    doc_id_idt = documento.doc_id_idt, dcp_terminal_vrh = "00001", dcp_casa_matriz_vrh = "001", dcp_fecha_descarga_tms = DateTime.Now, dcp_actividad_economica_vrh = "523901"
                };
                db.fae_resumen_documento.Add(resumen);
                db.fae_documento.Add(documento);
                db.fae_detalle.Add(linea);
                db.fae_documento_principal.Add(principal);
                db.SaveChanges();
                return principal.dcp_id_idt;
            }
        }

        static fae_emisor_receptor Parte(PVSFEEntities db, string nombre, string tipo, string identificacion, string correo)
        {
            var parte = new fae_emisor_receptor { mer_id_idt = Guid.NewGuid(), mer_nombre_nbr = nombre, mer_correo_electronico_vrh = correo };
            var ubicacion = new fae_ubicacion { ubc_id_idt = Guid.NewGuid(), ubc_provincia_vhr = "1", ubc_canton_vhr = "01", ubc_distrito_vhr = "01", ubc_otras_sennas_vhr = "Avenida central" };
            var telefono = new fae_telefono { tel_id_idt = Guid.NewGuid(), tel_codigo_pais_vrh = 506, tel_numero_telefono_vrh = 22223333 };
            db.fae_ubicacion.Add(ubicacion);
            db.fae_telefono.Add(telefono);
            parte.ubc_id_idt = ubicacion.ubc_id_idt;
            parte.tel_id_idt = telefono.tel_id_idt;
            if (identificacion != null)
            {
                var id = new fae_identificacion { idt_id_idt = Guid.NewGuid(), idt_tipo_Identificacion_vrh = tipo, idt_numero_Identificacion_vrh = identificacion };
                db.fae_identificacion.Add(id);
                parte.idt_id_idt = id.idt_id_idt;
            }
            db.fae_emisor_receptor.Add(parte);
            return parte;
        }
    }
}
