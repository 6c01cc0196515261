using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using FrmEstadoComprasFE = FacturacionElectronica.UI.FrmEstadoComprasFE;
using PuntoVentas.Common.Util;
using PuntoVentas.FE.AdministradorDb.Functions;
using Cliente = PuntoVentas.FE.Common.Models.Cliente;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.FE.Servicio.Functions;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    /// <summary>
    /// The receiver's message on a supplier's document, sent by the service to the FE API (its
    /// stand-in), is downloaded from Consultas FE compras as a zip of its XML.
    /// </summary>
    [Collection("BaseDatos")]
    public class DocumentosRecibidosTests
    {
        public DocumentosRecibidosTests()
        {
            Parametros.JuntoALasLibrerias();
            ComprasTests.Entrar();
        }

        [Fact]
        public async Task MensajeReceptorEnviadoSeDescargaYUnaClaveSinDocumentoNo()
        {
            // The install's client number as a licensed install has it (the licence's, encrypted),
            // the client registered with the API under it.
            const string numero = "3100031";
            using (var db = ComprasTests.Contexto())
            {
                db.SISTEMA.First().NUMERO_CLIENTE = new PasswordHash().EncriptarTexto(numero);
                db.SaveChanges();
            }
            var sinDocumento = EnvioDocumentoTests.GuardarPendiente("01", true);
            try
            {
                await EnvioDocumentoTests.Registrar(new Cliente { CodigoCliente = numero, IdentificacionCliente = "003101123456", NombreCliente = "Negocio de prueba", pin = "1234",
                                                                  IdentificacionHacienda = "cpf-03-1011-00031@stag.comprobanteselectronicos.go.cr", PasswordHacienda = "clave" });
                string claveProveedor = "506" + DateTime.Now.ToString("ddMMyy") + "003101999999" + "00100001010" + (DateTime.Now.Ticks % 1000000000).ToString("D9") + "1" + "12345678";
                new LDocumento().GuardarRecepcionFactura(new MensajeReceptor { Clave = claveProveedor, NumeroCedulaEmisor = "3101999999", FechaEmisionDoc = DateTime.Now, Mensaje = 1,
                                                                              DetalleMensaje = "Aceptado", TotalFactura = 11300, NumeroCedulaReceptor = "3101123456" },
                                                         "Proveedor de prueba", "ventas@proveedor.example", "00001", "001", numero);
                await new FEnviaDatos().EnviarDatosRecepcion();
                string clave;
                using (var db = new BaseDatos().ObtenerPVSFEDb())
                    clave = db.fae_recepcion_compra_detalle.Single(x => x.rcd_clave_numerica_vrh == claveProveedor).fae_recepcion_compra_principal.rcp_clave_numerica_vrh;
                Assert.NotNull(clave);

                // The row's "…" in Consultas FE compras.
                string zip = Path.Combine(CarpetaRuta.ObtenerRutaCarpeta(NombreCarpetas.Documentos), clave + ".zip");
                File.Delete(zip);
                Ventanas.EnHiloUI(() =>
                {
                    var form = new FrmEstadoComprasFE();
                    ComprasTests.Mostrar(form, () =>
                    {
                        var vista = (GridView)ComprasTests.Campo(form, "viewEstadoDocumento");
                        vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => ((CompraEstado)vista.GetRow(i)).ClaveNumerica == clave);
                        // A failed download's message is closed; no zip is left then.
                        ComprasTests.Responder((string)null);
                        ComprasTests.Llamar(form, "DescargarArchivos");
                    });
                });
                using (var archivo = ZipFile.OpenRead(zip))
                using (var xml = new StreamReader(archivo.GetEntry(clave + ".xml").Open()))
                    Assert.Contains("<Clave>" + claveProveedor + "</Clave>", xml.ReadToEnd());

                // A key the API holds no document for: nothing to download (2), as LDocumento tells it.
                string claveSinDocumento;
                using (var db = new BaseDatos().ObtenerPVSFEDb())
                    claveSinDocumento = db.fae_documento_principal.Single(x => x.dcp_id_idt == sinDocumento).dcp_clave_numerica_vrh;
                Assert.Equal(2, new LDocumento().DescagarDocumentos(numero, claveSinDocumento).Item2);
            }
            finally
            {
                using (var db = ComprasTests.Contexto())
                {
                    db.SISTEMA.First().NUMERO_CLIENTE = null;
                    db.SaveChanges();
                }
                Parametros.Quitar(sinDocumento);
            }
        }
    }
}
