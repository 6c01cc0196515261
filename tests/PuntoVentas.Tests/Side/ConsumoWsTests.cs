/*
 * Checks that Generador.DescodificarDocumento turns a base64 string of UTF-8 invoice XML into a
 * Documento. The test also checks the version it reports through its out parameter. The fields
 * checked are the key, the issuer's id number and the summary's decimal totals.
 */
using System;
using System.Text;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    public class ConsumoWsTests
    {
        [Fact]
        public void ReceivedInvoiceXmlDecodesIntoDocumento()
        {
            // A minimal received invoice: key, number, issue date, issuer and summary only.
            var xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<FacturaElectronica xmlns=\"https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica\">" +
                "<Clave>50601012400310123456700100001010000000001100000001</Clave>" +
                "<NumeroConsecutivo>00100001010000000001</NumeroConsecutivo>" +
                "<FechaEmision>2024-03-01T14:05:09-06:00</FechaEmision>" +
                "<Emisor><Nombre>Proveedor SA</Nombre><Identificacion><Tipo>02</Tipo><Numero>3101234567</Numero></Identificacion>" +
                "<CorreoElectronico>ventas@proveedor.example</CorreoElectronico></Emisor>" +
                "<ResumenFactura><CodigoMoneda>CRC</CodigoMoneda><TipoCambio>1</TipoCambio><TotalImpuesto>13</TotalImpuesto>" +
                "<TotalComprobante>113</TotalComprobante></ResumenFactura>" +
                "</FacturaElectronica>";
            // The decoder takes base64 of the document's UTF-8 bytes, not the XML text itself.
            var base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));

            var documento = Generador.DescodificarDocumento<Documento>(base64, out string version);

            // "v4.2" appears in the input only as the last part of the XML namespace.
            Assert.Equal("v4.2", version);
            Assert.Equal("50601012400310123456700100001010000000001100000001", documento.Clave);
            Assert.Equal("3101234567", documento.Emisor.Identificacion.Numero);
            // The summary's amounts come back as decimals: 13 in tax and 113 in total.
            Assert.Equal(13m, documento.ResumenFactura.TotalImpuesto);
            Assert.Equal(113m, documento.ResumenFactura.TotalComprobante);
        }
    }
}
