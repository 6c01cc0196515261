/*
 * Checks that an electronic document written straight into PVSFE is listed back by LDocumento with
 * its state. The test adds an issuer, a summary, a document and a principal row in one save, using
 * the catalog ids for document type "01" and state "02". ListaEstadoDocumento is then asked for FE
 * documents in state Enviado, and exactly one row must carry this number, with its state, its
 * Hacienda answer, its key, its consecutive and its currency. It ends by asking FDocumento whether
 * the number is already stored for FE and for TE, and by removing the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.FE.Servicio.Functions;
using Xunit;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    /// <summary>
    /// An electronic document written to PVSFE through 031's context, as the FE service leaves one
    /// Hacienda accepted, is listed back with its state by what Consultas FE ventas asks (001 LDocumento).
    /// </summary>
    [Collection("BaseDatos")]
    public class DocumentoPvsfeTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one.
        /// </summary>
        public DocumentoPvsfeTests()
        {
            Parametros.JuntoALasLibrerias();
        }

        [Fact]
        public void DocumentoEscritoSeLeeConSuEstado()
        {
            // The key: country, date, issuer, consecutive (branch, terminal, type 01, number), situation, code.
            string numero = (DateTime.Now.Ticks % 1000000000).ToString("D9");
            var id = Guid.NewGuid();
            // The consecutive is "001" + "00001" + "01" + "0" + 9 digits = 20 characters, and it
            // starts at index 3 + 6 + 12 = 21 in the 50-character key.
            string clave = "506" + DateTime.Now.ToString("ddMMyy") + "003101123456" + "001" + "00001" + "01" + "0" + numero + "1" + "12345678";
            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                // Ids are set here because the document refers to the issuer and the summary by
                // id, and all rows go into the database in a single save.
                var emisor = new fae_emisor_receptor { mer_id_idt = Guid.NewGuid(), mer_nombre_nbr = "Negocio de prueba" };
                var resumen = new fae_resumen_documento { dtr_id_idt = Guid.NewGuid(), dtr_codigo_moneda_cod = "CRC", dtr_tipo_cambio_cdt = 1, dtr_total_comprobante_cdt = 113 };
                var documento = new fae_documento { doc_id_idt = Guid.NewGuid(), doc_fecha_emision_vrh = DateTime.Now.ToString("yyyy-MM-ddTHH\\:mm\\:sszzz"),
                                                    doc_emisor_idt = emisor.mer_id_idt, dtr_id_idt = resumen.dtr_id_idt, doc_condicion_venta_vrh = "01" };
                db.fae_emisor_receptor.Add(emisor);
                db.fae_resumen_documento.Add(resumen);
                db.fae_documento.Add(documento);
                // Single throws if the catalogs lack document type "01" or state "02"; state "02"
                // is the one read back as "Enviado".
                db.fae_documento_principal.Add(new fae_documento_principal
                {
                    dcp_id_idt = id, dcp_numero_factura_vrh = numero, dcp_clave_numerica_vrh = clave, dcp_consecutivo_vrh = clave.Substring(21, 20),
                    dcp_situacion_int = 1, tpd_id_idt = db.fae_tipo_documento.Single(x => x.tpd_codigo_cod == "01").tpd_id_idt,
                    tpe_id_idt = db.fae_tipo_estado.Single(x => x.tpe_codigo_cod == "02").tpe_id_idt, doc_id_idt = documento.doc_id_idt,
                    dcp_codigo_respuesta_hacienda_int = 1, dcp_descripcion_respuesta_hacienda_dsl = "Aceptado", dcp_fecha_descarga_tms = DateTime.Now
                });
                db.SaveChanges();
            }

            // Only the FE type and the Enviado state are given; the other filters are passed as
            // null.
            var lista = new LDocumento().ListaEstadoDocumento(null, null, new List<TipoDocumento.EnumTipoDocumento> { TipoDocumento.EnumTipoDocumento.FE },
                new List<TipoEstado.EnumTipoEstado> { TipoEstado.EnumTipoEstado.Enviado }, null, null);

            // Assert.Single with a predicate needs exactly one listed row with this number and
            // returns that row.
            var leido = Assert.Single(lista, x => x.NumeroComprobante == numero);
            Assert.Equal("Enviado", leido.Estado);
            // The Hacienda answer is shown as its code and description joined by "-": 1 and
            // "Aceptado" give "1-Aceptado".
            Assert.Equal("1-Aceptado", leido.EstadoHacienda);
            Assert.Equal(clave, leido.ClaveNumerica);
            // The listed consecutive must match the 20 characters taken from the key when the row
            // was written.
            Assert.Equal(clave.Substring(21, 20), leido.NumeroConsecutivo);
            Assert.Equal("CRC", leido.Moneda.AbreviaturaMoneda);

            // The service copies a sale from the views only when no document of its number and
            // type is stored yet.
            Assert.True(new FDocumento().validarDocumentoRepetido(numero, "FE"));
            // The same number stored under type "01" does not count as a TE document.
            Assert.False(new FDocumento().validarDocumentoRepetido(numero, "TE"));
            Parametros.Quitar(id);
        }
    }
}
