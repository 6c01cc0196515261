/*
 * Describes one document as a tree of plain properties: header strings, emitter and receiver,
 * payment data, line items, summary, reference and extra sections. Attributes from
 * System.Xml.Serialization shape how XmlSerializer writes it: MedioPago becomes repeated elements,
 * OrdenCompra is left out, and the rest take their property names.
 */
using PuntoVentas.FE.Common.Models;
using System.Collections.Generic;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class Documento
    {
        private string _Clave;

        public string Clave
        {
            get { return _Clave; }
            set { _Clave = value; }
        }
        private string _NumeroConsecutivo;

        public string NumeroConsecutivo
        {
            get { return _NumeroConsecutivo; }
            set { _NumeroConsecutivo = value; }
        }
        /// <summary>
        /// A string, so the date format is whatever the caller writes; no parsing happens here.
        /// </summary>
        private string _FechaEmision;

        public string FechaEmision
        {
            get { return _FechaEmision; }
            set { _FechaEmision = value; }
        }
        /// <summary>
        /// Emisor and Receptor share the EmisorReceptor type, so both sides carry the same set of
        /// fields.
        /// </summary>
        private EmisorReceptor _Emisor;

        public EmisorReceptor Emisor
        {
            get { return _Emisor; }
            set { _Emisor = value; }
        }
        private EmisorReceptor _Receptor;

        public EmisorReceptor Receptor
        {
            get { return _Receptor; }
            set { _Receptor = value; }
        }
        private string _CondicionVenta;

        public string CondicionVenta
        {
            get { return _CondicionVenta; }
            set { _CondicionVenta = value; }
        }
        private string _PlazoCredito;

        public string PlazoCredito
        {
            get { return _PlazoCredito; }
            set { _PlazoCredito = value; }
        }
        private List<string> _MedioPago;

        /// <summary>
        /// Each entry is written as its own MedioPago element directly under the document, with no
        /// wrapping list element; a null list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MedioPago")]
        public List<string> MedioPago
        {
            get { return _MedioPago; }
            set { _MedioPago = value; }
        }
        private string _OrdenCompra;

        /// <summary>
        /// Skipped by XmlSerializer both when writing and when reading, so it exists only in
        /// memory.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string OrdenCompra
        {
            get { return _OrdenCompra; }
            set { _OrdenCompra = value; }
        }
        private List<LineaDetalle> _DetalleServicio;

        /// <summary>
        /// Without an XmlElement attribute the list is written inside a DetalleServicio element,
        /// with one LineaDetalle child per item.
        /// </summary>
        public List<LineaDetalle> DetalleServicio
        {
            get { return _DetalleServicio; }
            set { _DetalleServicio = value; }
        }
        private ResumenDocumento _ResumenFactura;

        public ResumenDocumento ResumenFactura
        {
            get { return _ResumenFactura; }
            set { _ResumenFactura = value; }
        }
        private Referencia _InformacionReferencia;

        public Referencia InformacionReferencia
        {
            get { return _InformacionReferencia; }
            set { _InformacionReferencia = value; }
        }
        private Normativa _Normativa;

        public Normativa Normativa
        {
            get { return _Normativa; }
            set { _Normativa = value; }
        }
        private Otros _Otros;

        public Otros Otros
        {
            get { return _Otros; }
            set { _Otros = value; }
        }
    }
}
