/*
 * Serialises a DocumentoV4 with XmlSerializer and checks substrings of the XML text, so element
 * names and value formatting must match exactly. It then exercises two FE helpers: the one that
 * strips diacritics and the one that formats dates with a fixed offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using PuntoVentas.FE.Common.Functions;
using PuntoVentas.FE.Common.Models;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    public class FeCommonModelsTests
    {
        [Fact]
        public void DocumentoV4SerialisesLinesMediosPagoAndLocalDate()
        {
            var documento = new DocumentoV4
            {
                Clave = "50601012400310123456700100001010000000001100000001",
                FechaEmision = "2024-03-01T14:05:09-06:00",
                MedioPago = new List<string> { "01", "02" },
                OrdenCompra = "OC-1",
                DetalleServicio = new DetalleServicio(),
                ResumenFactura = new ResumenDocumentoV4 { TotalComprobante = 113m }
            };
            // The line is added after the document is built, so DetalleServicio must create its
            // own LineaDetalle list.
            documento.DetalleServicio.LineaDetalle.Add(new LineaDetalleV4 { NumeroLinea = 1, PrecioUnitario = 2.500005m });

            var xml = new StringWriter();
            new XmlSerializer(typeof(DocumentoV4)).Serialize(xml, documento);
            var texto = xml.ToString();

            Assert.Contains("<FechaEmision>2024-03-01T14:05:09-06:00</FechaEmision>", texto);
            Assert.Contains("<MedioPago>01</MedioPago>", texto);
            Assert.Contains("<MedioPago>02</MedioPago>", texto);
            Assert.Contains("<DetalleServicio>", texto);
            Assert.Contains("<LineaDetalle>", texto);
            // A unit price of 2.500005 must appear with exactly five decimals, 2.50000, in the
            // XML.
            Assert.Contains("<PrecioUnitario>2.50000</PrecioUnitario>", texto);
            // OrdenCompra is set on the document, yet no trace of it may appear in the output, not
            // even as an element name.
            Assert.DoesNotContain("OrdenCompra", texto);
        }

        [Fact]
        public void TextLosesDiacriticsAndDatesGetTheFixedOffset()
        {
            Assert.Equal("Nandu Cafe", "Ñandú Café".RemoveDiacritics());
            // A DateTime with no kind goes through Utc() to a string with seconds, no fraction and
            // the offset -06:00 appended.
            Assert.Equal("2024-03-01T14:05:09-06:00", new System.DateTime(2024, 3, 1, 14, 5, 9).Utc());
        }
    }
}
