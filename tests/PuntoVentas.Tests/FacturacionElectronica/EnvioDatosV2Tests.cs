/*
 * Registers a test client, stores a pending ticket of type "04" with no receiver, runs the V2
 * sender once and the state pass twice, then reads the Hacienda response code stored for that
 * ticket and removes the ticket. The "BaseDatos" collection makes xUnit run this test one at a
 * time with the other database tests.
 */
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.Servicio.Functions;
using Xunit;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    /// <summary>
    /// The service's v4.2 sender (ApiVersion V2) sends a walk-in customer's ticket, which has no
    /// receiver, and the state asked afterwards is Hacienda's acceptance.
    /// </summary>
    [Collection("BaseDatos")]
    public class EnvioDatosV2Tests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so JuntoALasLibrerias runs before each test
        /// of the class.
        /// </summary>
        public EnvioDatosV2Tests()
        {
            Parametros.JuntoALasLibrerias();
        }

        [Fact]
        public async Task TiqueteSinReceptorEnviadoPorV2QuedaAceptado()
        {
            await EnvioDocumentoTests.Registrar(new Cliente { IdentificacionCliente = "003101123456", NombreCliente = "Negocio de prueba", pin = "1234",
                                                              IdentificacionHacienda = "cpf-03-1011-23456@stag.comprobanteselectronicos.go.cr", PasswordHacienda = "clave" });
            var tiquete = EnvioDocumentoTests.GuardarPendiente("04", null);

            await new FEnvioDatosV2().EnviaDatosDocumento();
            await new FEstado().ProcesoEstadoDocumentos();
            await new FEstado().ProcesoEstadoDocumentos();

            using (var db = new BaseDatos().ObtenerPVSFEDb())
                Assert.Equal(1, db.fae_documento_principal.Single(x => x.dcp_id_idt == tiquete).dcp_codigo_respuesta_hacienda_int);
            Parametros.Quitar(tiquete);
        }
    }
}
