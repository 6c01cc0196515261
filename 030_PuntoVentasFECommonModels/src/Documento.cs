using PuntoVentas.FE.Common.Functions;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Document model serialized to XML; public properties become elements in declaration order.
    /// </summary>
    public class Documento
    {
        /// <summary>
        /// Kept as the raw input string; it is parsed only when read.
        /// </summary>
        private string _FechaEmision;

        public string Clave { get; set; }

        public string NumeroConsecutivo { get; set; }

        /// <summary>
        /// Each read parses the stored text, converts it to local time and adds the "-06:00"
        /// offset; a null or unparsable value makes the read fail or gives the minimum date.
        /// </summary>
        public string FechaEmision
        {
            get => Convert.ToDateTime(_FechaEmision).FechaLocal().Utc();
            set => _FechaEmision = value;
        }

        /// <summary>
        /// Información del emisor
        /// </summary>
        public EmisorReceptor Emisor { get; set; }

        /// <summary>
        /// Información del cliente
        /// </summary>
        public EmisorReceptor Receptor { get; set; }

        /// <summary>
        /// The buyer, as the document senders (035 FEnvioDatosV2) name the receiver: the same
        /// Receptor, written once.
        /// </summary>
        public EmisorReceptor Comprador { get => Receptor; set => Receptor = value; }
        public bool ShouldSerializeComprador() => false;

        public string CodigoActividad { get; set; }

        /// <summary>
        /// The issuer's token with the FE API when the document was taken for sending.
        /// </summary>
        public string TokenJWT { get; set; }

        /// <summary>
        /// Credit terms of a sale under condition 99.
        /// </summary>
        public DocumentoCredito DocumentoCredito { get; set; }

        #region Condiciones

        public string CondicionVenta { get; set; }
        public string PlazoCredito { get; set; }

        /// <summary>
        /// Each entry becomes a repeated MedioPago element with no wrapping list element.
        /// </summary>
        [XmlElement("MedioPago")]
        public List<string> MedioPago { get; set; }

        #endregion Condiciones

        /// <summary>
        /// Start empty, so the senders add each line and its amounts to them.
        /// </summary>
        public List<LineaDetalle> DetalleServicio { get; set; } = new List<LineaDetalle>();
        public ResumenDocumento ResumenFactura { get; set; } = new ResumenDocumento();

        /// <summary>
        /// Held for internal use and left out of the XML.
        /// </summary>
        [XmlIgnore]
        public string OrdenCompra { get; set; }

        /// <summary>
        /// Referencia en caso de ser una Nota crédito o débito
        /// </summary>
        public Referencia InformacionReferencia { get; set; }

        public Normativa Normativa { get; set; }
        public Otros Otros { get; set; }
    }
}
