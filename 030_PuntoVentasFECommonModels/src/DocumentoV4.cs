using PuntoVentas.FE.Common.Functions;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// V4 document model; its element order follows declaration order, so moving members changes
    /// the XML.
    /// </summary>
    public class DocumentoV4
    {
        /// <summary>
        /// Raw issue date text, parsed on each read of FechaEmision.
        /// </summary>
        private string _FechaEmision;

        public string Clave { get; set; }
        public string CodigoActividad { get; set; }
        public string NumeroConsecutivo { get; set; }

        /// <summary>
        /// Same conversion as in Documento: parse, convert to local zone, append "-06:00".
        /// </summary>
        public string FechaEmision
        {
            get => Convert.ToDateTime(_FechaEmision).FechaLocal().Utc();
            set => _FechaEmision = value;
        }

        /// <summary>
        /// Información del emisor
        /// </summary>
        public EmisorReceptorV4 Emisor { get; set; }

        /// <summary>
        /// Información del cliente
        /// </summary>
        public EmisorReceptorV4 Receptor { get; set; }

        /// <summary>
        /// The buyer, as the document senders (035 FEnvioDatosV3) name the receiver: the same
        /// Receptor, written once.
        /// </summary>
        public EmisorReceptorV4 Comprador { get => Receptor; set => Receptor = value; }
        public bool ShouldSerializeComprador() => false;

        /// <summary>
        /// The issuer's token with the FE API when the document was taken for sending.
        /// </summary>
        public string TokenJWT { get; set; }

        /// <summary>
        /// Who holds the goods, when not the buyer.
        /// </summary>
        public string Poseedor { get; set; }

        /// <summary>
        /// Credit terms of a sale under condition 99.
        /// </summary>
        public DocumentoCreditoV4 DocumentoCredito { get; set; }

        #region Condiciones

        public string CondicionVenta { get; set; }
        public string PlazoCredito { get; set; }

        /// <summary>
        /// Serialized as repeated MedioPago elements without a wrapper.
        /// </summary>
        [XmlElement("MedioPago")]
        public List<string> MedioPago { get; set; }

        #endregion Condiciones

        /// <summary>
        /// Lines are wrapped in a DetalleServicio element whose children are LineaDetalle elements.
        /// </summary>
        /// <summary>
        /// Start empty, so the senders add each line and its amounts to them.
        /// </summary>
        public DetalleServicio DetalleServicio { get; set; } = new DetalleServicio();
        public ResumenDocumentoV4 ResumenFactura { get; set; } = new ResumenDocumentoV4();

        [XmlIgnore]
        public string OrdenCompra { get; set; }

        /// <summary>
        /// Referencia en caso de ser una Nota crédito o débito
        /// </summary>
        public Referencia InformacionReferencia { get; set; }

        public Otros Otros { get; set; }
    }
}
