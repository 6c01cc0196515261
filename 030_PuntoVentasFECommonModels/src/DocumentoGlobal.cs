/*
 * Holds a document's date, consecutive number, key, issuer and receiver; every property is
 * XmlIgnore, so XML serialization writes none of them.
 */
using PuntoVentas.FE.Common.Models;
using System;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    public class DocumentoGlobal
    {
        /// <summary>
        /// Unlike the string dates in the other models, this date stays a DateTime with no
        /// formatting.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaEmision { get; set; }

        [XmlIgnore]
        public string NumeroConsecutivo { get; set; }

        [XmlIgnore]
        public string Clave { get; set; }

        [XmlIgnore]
        public EmisorReceptor Emisor { get; set; }

        [XmlIgnore]
        public EmisorReceptor Receptor { get; set; }
    }
}
