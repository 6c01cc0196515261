/*
 * Checks documents received from suppliers in PVSFE. Recibir writes a supplier invoice XML to a
 * temporary file, loads it into the reception form and accepts it; the first test then reads the
 * stored currency and amounts and deletes the rows. The second test stores the client number
 * encrypted in SISTEMA and registers that client with the API. It then saves a reception, sends it
 * with FEnviaDatos, and downloads the receiver's message from the purchases grid as a zip, whose
 * XML must hold the supplier's key. A key with no document at the API must return 2. The third
 * test checks that the received-documents report includes a row from the middle of its final day,
 * and each test removes the rows it added.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using FrmEstadoComprasFE = FacturacionElectronica.UI.FrmEstadoComprasFE;
using PuntoVentas.Common.Util;
using FrmMensajeReceptor = PuntoVentas.Compras.UI.FrmMensajeReceptor;
using PuntoVentas.FE.AdministradorDb.Db;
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
    /// A supplier's electronic invoice received (Consultas FE compras > Nueva, 021's reception
    /// form) keeps the amounts its XML gives, and the receiver's message the service sent to the FE
    /// API (its stand-in) is downloaded from Consultas FE compras as a zip of its XML.
    /// </summary>
    [Collection("BaseDatos")]
    public class DocumentosRecibidosTests
    {
        /// <summary>
        /// Runs before each test; ComprasTests.Entrar is called here so that every test starts the
        /// same way.
        /// </summary>
        public DocumentosRecibidosTests()
        {
            Parametros.JuntoALasLibrerias();
            ComprasTests.Entrar();
        }

        [Fact]
        public void FacturaRecibidaGuardaMonedaTipoCambioEImportes()
        {
            string clave = Recibir();

            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                // The detail row is found by the key Recibir returned; Single throws if the form
                // saved none, or saved more than one.
                var recibida = db.fae_recepcion_compra_detalle.Single(x => x.rcd_clave_numerica_vrh == clave);
                // The values are copied before the rows are deleted, so that the deletion happens
                // even when the values checked below are wrong.
                var guardada = new { recibida.rcd_codigo_moneda_vrh, recibida.rcd_tipo_cambio_ctd, recibida.rcd_importe_gravado_ctd, recibida.rcd_importe_exento_ctd,
                                     recibida.rcd_importe_descuento_ctd, recibida.rcd_monto_total_impuesto_ctd };
                // Not to be sent: this install has no receiver identification for the service.
                db.fae_recepcion_compra_principal.Remove(recibida.fae_recepcion_compra_principal);
                // The detail and its principal are removed in the same save.
                db.fae_recepcion_compra_detalle.Remove(recibida);
                db.SaveChanges();
                // Anonymous objects compare by property names, types and values, so the expected
                // values are cast to decimal? to match the entity's nullable columns.
                Assert.Equal(new { rcd_codigo_moneda_vrh = "CRC", rcd_tipo_cambio_ctd = (decimal?)1m, rcd_importe_gravado_ctd = (decimal?)10000m, rcd_importe_exento_ctd = (decimal?)0m,
                                   rcd_importe_descuento_ctd = (decimal?)0m, rcd_monto_total_impuesto_ctd = (decimal?)1300m }, guardada);
            }
        }

        [Fact]
        public async Task MensajeReceptorEnviadoSeDescargaYUnaClaveSinDocumentoNo()
        {
            // The install's client number as a licensed install has it (the licence's, encrypted),
            // the client registered with the API under it.
            const string numero = "3100031";
            using (var db = ComprasTests.Contexto())
            {
                // SISTEMA holds the number encrypted with PasswordHash.EncriptarTexto; the finally
                // block sets it back to null.
                db.SISTEMA.First().NUMERO_CLIENTE = new PasswordHash().EncriptarTexto(numero);
                db.SaveChanges();
            }
            // The returned id is a PVSFE principal document's id: its key is read at the end, and
            // Quitar removes it in finally.
            var sinDocumento = EnvioDocumentoTests.GuardarPendiente("01", true);
            try
            {
                // The client is registered under the same number that was just stored in SISTEMA.
                await EnvioDocumentoTests.Registrar(new Cliente { CodigoCliente = numero, IdentificacionCliente = "003101123456", NombreCliente = "Negocio de prueba", pin = "1234",
                                                                  IdentificacionHacienda = "cpf-03-1011-00031@stag.comprobanteselectronicos.go.cr", PasswordHacienda = "clave" });
                // The supplier key has 3 + 6 + 12 characters, then an 11-character prefix plus 9
                // digits as the 20-character consecutive, then 1 + 8, for 50 in all.
                string claveProveedor = "506" + DateTime.Now.ToString("ddMMyy") + "003101999999" + "00100001010" + (DateTime.Now.Ticks % 1000000000).ToString("D9") + "1" + "12345678";
                // The reception is stored under the client number, terminal "00001" and branch
                // "001"; the receiver's message is built from it when it is sent.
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
                // The old zip is deleted first, so the file opened below must come from this
                // download; File.Delete does not throw when the file is missing.
                File.Delete(zip);
                // The form runs on the UI thread that Ventanas provides.
                Ventanas.EnHiloUI(() =>
                {
                    var form = new FrmEstadoComprasFE();
                    ComprasTests.Mostrar(form, () =>
                    {
                        var vista = (GridView)ComprasTests.Campo(form, "viewEstadoDocumento");
                        // The grid's focused row is set to the one row whose ClaveNumerica is the
                        // message key; Single throws if no row matches or more than one does.
                        vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => ((CompraEstado)vista.GetRow(i)).ClaveNumerica == clave);
                        // A failed download's message is closed; no zip is left then. A download that
                        // worked shows an alert, not a dialog (the answer ends with the test).
                        ComprasTests.Responder((string)null);
                        ComprasTests.Llamar(form, "DescargarArchivos");
                    });
                });
                // OpenRead throws if no zip was written, and GetEntry gives null if it has no
                // entry named after the key, so either failure makes the test fail.
                using (var archivo = ZipFile.OpenRead(zip))
                using (var xml = new StreamReader(archivo.GetEntry(clave + ".xml").Open()))
                    Assert.Contains("<Clave>" + claveProveedor + "</Clave>", xml.ReadToEnd());

                // A key the API holds no document for: nothing to download (2), as LDocumento tells it.
                string claveSinDocumento;
                using (var db = new BaseDatos().ObtenerPVSFEDb())
                    claveSinDocumento = db.fae_documento_principal.Single(x => x.dcp_id_idt == sinDocumento).dcp_clave_numerica_vrh;
                // Item2 is the result code from DescagarDocumentos; 2 means there was nothing to
                // download.
                Assert.Equal(2, new LDocumento().DescagarDocumentos(numero, claveSinDocumento).Item2);
            }
            finally
            {
                // Runs even when an assertion fails, so SISTEMA and the pending document do not
                // carry over into other tests.
                using (var db = ComprasTests.Contexto())
                {
                    db.SISTEMA.First().NUMERO_CLIENTE = null;
                    db.SaveChanges();
                }
                Parametros.Quitar(sinDocumento);
            }
        }

        [Fact]
        public void ReporteDinamicoDocumentosRecibidosIncluyeElDiaFinalEntero()
        {
            // A document received at 14:05 on the final day; the report's filter hands that day as 23:59:59.
            string cedula = (DateTime.Now.Ticks % 10000000000).ToString("D10");
            var principal = new fae_recepcion_compra_principal { rcp_id_idt = Guid.NewGuid(), rcp_fecha_descarga_tms = DateTime.Now };
            var detalle = new fae_recepcion_compra_detalle { rcd_id_idt = Guid.NewGuid(), rcp_id_idt = principal.rcp_id_idt, rcd_nombre_emisor_vrh = "Proveedor de prueba",
                                                             rcd_cedula_emisor_vrh = cedula, rcd_fecha_emision_tms = new DateTime(2031, 6, 20, 14, 5, 0), rcd_mensaje_int = 1, rcd_total_factura_ctd = 1130 };
            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                // Any state will do; the row only needs a valid tpe_id_idt.
                principal.tpe_id_idt = db.fae_tipo_estado.First().tpe_id_idt;
                db.fae_recepcion_compra_principal.Add(principal);
                db.fae_recepcion_compra_detalle.Add(detalle);
                db.SaveChanges();
            }
            try
            {
                // The range runs from midnight to 23:59:59 on the same day, so a row at 14:05 must
                // fall inside it; Result blocks until the task completes.
                var filas = new LDocumento().ObtenerReporteDinamicoDocumentosRecibidos(new DateTime(2031, 6, 20), new DateTime(2031, 6, 20, 23, 59, 59)).Result;
                // The report's rows are read by reflection through the property named "Cédula del
                // proveedor", and exactly one of them must carry this cédula.
                Assert.Single(filas, f => (string)f.GetType().GetProperty("Cédula del proveedor").GetValue(f) == cedula);
            }
            finally
            {
                // Not to be sent by the service.
                using (var db = new BaseDatos().ObtenerPVSFEDb())
                {
                    // The rows are found by the ids the test set, using a new context because the
                    // first one has been disposed.
                    db.fae_recepcion_compra_detalle.Remove(db.fae_recepcion_compra_detalle.Find(detalle.rcd_id_idt));
                    db.fae_recepcion_compra_principal.Remove(db.fae_recepcion_compra_principal.Find(principal.rcp_id_idt));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// A supplier's v4.2 invoice (CRC at 1, 10000 taxed, nothing exempt or discounted, 1300 tax)
        /// loaded in the reception form and accepted; its key.
        /// </summary>
        static string Recibir()
        {
            // The 11-character prefix plus 9 digits makes the 20-character consecutive that the
            // key embeds.
            string consecutivo = "00100001010" + (DateTime.Now.Ticks % 1000000000).ToString("D9");
            string clave = "506" + DateTime.Now.ToString("ddMMyy") + "003101999999" + consecutivo + "1" + "12345678";
            // The file in the temp folder is named by its key, so runs do not overwrite each
            // other.
            string archivo = Path.Combine(Path.GetTempPath(), clave + ".xml");
            // The amounts agree: 10000 taxed plus 1300 tax gives the total of 11300, with no
            // exempt amount and no discount, as the first test expects.
            File.WriteAllText(archivo, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<FacturaElectronica xmlns=\"https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica\">" +
                "<Clave>" + clave + "</Clave><NumeroConsecutivo>" + consecutivo + "</NumeroConsecutivo><FechaEmision>2024-03-01T14:05:09-06:00</FechaEmision>" +
                "<Emisor><Nombre>Proveedor de prueba</Nombre><Identificacion><Tipo>02</Tipo><Numero>3101999999</Numero></Identificacion>" +
                "<CorreoElectronico>ventas@proveedor.example</CorreoElectronico></Emisor>" +
                "<ResumenFactura><CodigoMoneda>CRC</CodigoMoneda><TipoCambio>1</TipoCambio><TotalGravado>10000</TotalGravado><TotalExento>0</TotalExento>" +
                "<TotalDescuentos>0</TotalDescuentos><TotalImpuesto>1300</TotalImpuesto><TotalComprobante>11300</TotalComprobante></ResumenFactura>" +
                "</FacturaElectronica>");
            Ventanas.EnHiloUI(() =>
            {
                var form = new FrmMensajeReceptor();
                ComprasTests.Mostrar(form, () =>
                {
                    ((OpenFileDialog)ComprasTests.Campo(form, "xmlOFD")).FileName = archivo;
                    ComprasTests.Llamar(form, "CargarDatosRecepcionFe");
                    // Clicking Aceptar saves the reception, and the caller then looks it up by
                    // key.
                    Ventanas.Pulsar(form, "btnAceptar");
                });
            });
            return clave;
        }
    }
}
