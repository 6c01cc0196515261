// Stands in for PELNODEX.EMV.InteropStream, the library that hands a card request to the pin-pad
// program and returns its XML answer. Here no terminal is attached and no card is read, so, like a
// payment host that is not reached, sendData declines every request; only a test may set Aprueba to
// have it answer as an approving terminal, with made-up authorization, reference and trace numbers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PELNODEX.EMV.InteropStream
{
    public class EMVStreamRequest
    {
        public string terminalId { get; set; }
        public string transactionType { get; set; }
        public string invoice { get; set; }
        public string totalAmount { get; set; }
        public string taxAmount { get; set; }
        public string authorizationNumber { get; set; }
        public string referenceNumber { get; set; }
        public string systemTraceNumber { get; set; }
        public string otpCode { get; set; }
        public string entryMode { get; set; }

        public static bool Aprueba { get; set; }

        public string sendData()
        {
            Random azar = new Random();
            DateTime ahora = DateTime.Now;
            bool venta = Aprueba && transactionType == "SALE";
            EMVStreamResponse respuesta = new EMVStreamResponse
            {
                responseCode = Aprueba ? "00" : "05",
                responseCodeDescription = Aprueba ? "APROBADA" : "NO AUTORIZADA",
                hostDate = ahora.ToString("MMddyyyy"),
                hostTime = ahora.ToString("HHmmss"),
                invoice = invoice,
                authorizationNumber = Aprueba ? authorizationNumber ?? azar.Next(100000, 999999).ToString() : null,
                referenceNumber = referenceNumber ?? ahora.ToString("yyMMddHHmmss"),
                systemTraceNumber = systemTraceNumber ?? azar.Next(100000, 999999).ToString(),
                maskedCardNumber = venta ? "************0000" : null,
                cardHolderName = venta ? "CLIENTE" : null,
                entryMode = entryMode ?? (venta ? "CHIP" : null),
                salesAmount = venta ? totalAmount : "0",
                salesTransactions = venta ? "1" : "0",
                refundsAmount = "0",
                refundsTransactions = "0",
                taxDiscount = ""
            };
            StringWriter salida = new StringWriter();
            new XmlSerializer(typeof(EMVStreamResponse)).Serialize(salida, respuesta);
            return salida.ToString();
        }
    }

    public class EMVStreamResponse
    {
        public string responseCode { get; set; }
        public string responseCodeDescription { get; set; }
        public string hostTime { get; set; }
        public string hostDate { get; set; }
        public string referenceNumber { get; set; }
        public string authorizationNumber { get; set; }
        public string systemTraceNumber { get; set; }
        public string salesAmount { get; set; }
        public string refundsAmount { get; set; }
        public string salesTransactions { get; set; }
        public string refundsTransactions { get; set; }
        public string maskedCardNumber { get; set; }
        public List<string> printTags { get; set; } = new List<string>();
        public string cardHolderName { get; set; }
        public string entryMode { get; set; }
        public string invoice { get; set; }
        public string taxDiscount { get; set; }
    }
}
