/*
 * Models one line of a document's detail as plain properties, held by Documento in
 * DetalleServicio. No property derives another: the amounts, the discount and the taxes are all
 * set by whoever builds the line, so keeping them consistent is the caller's job.
 */
using PuntoVentas.FE.Common.Models;
using System.Collections.Generic;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class LineaDetalle
    {
        /// <summary>
        /// Defaults to 0; nothing here numbers lines or checks for duplicates.
        /// </summary>
        private int _NumeroLinea;

        public int NumeroLinea
        {
            get { return _NumeroLinea; }
            set { _NumeroLinea = value; }
        }
        /// <summary>
        /// Holds a single CodigoArticulo reference, null until set.
        /// </summary>
        private CodigoArticulo _Codigo;

        public CodigoArticulo Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private decimal _Cantidad;

        public decimal Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        private string _UnidadMedida;

        public string UnidadMedida
        {
            get { return _UnidadMedida; }
            set { _UnidadMedida = value; }
        }

        private string _UnidadMedidaComercial;

        public string UnidadMedidaComercial
        {
            get { return _UnidadMedidaComercial; }
            set { _UnidadMedidaComercial = value; }
        }

        private string _Detalle;

        public string Detalle
        {
            get { return _Detalle; }
            set { _Detalle = value; }
        }
        private string _Comentario;

        public string Comentario
        {
            get { return _Comentario; }
            set { _Comentario = value; }
        }
        private decimal _PrecioUnitario;

        public decimal PrecioUnitario
        {
            get { return _PrecioUnitario; }
            set { _PrecioUnitario = value; }
        }
        /// <summary>
        /// Not computed from Cantidad and PrecioUnitario: setting 2 and 5.00 leaves MontoTotal at 0
        /// until it is assigned 10.00 explicitly.
        /// </summary>
        private decimal _MontoTotal;

        public decimal MontoTotal
        {
            get { return _MontoTotal; }
            set { _MontoTotal = value; }
        }
        /// <summary>
        /// Set separately from NaturalezaDescuento; neither one requires the other.
        /// </summary>
        private decimal _MontoDescuento;

        public decimal MontoDescuento
        {
            get { return _MontoDescuento; }
            set { _MontoDescuento = value; }
        }
        private string _NaturalezaDescuento;

        public string NaturalezaDescuento
        {
            get { return _NaturalezaDescuento; }
            set { _NaturalezaDescuento = value; }
        }
        /// <summary>
        /// Stored as set, with no check against MontoTotal minus MontoDescuento.
        /// </summary>
        private decimal _SubTotal;

        public decimal SubTotal
        {
            get { return _SubTotal; }
            set { _SubTotal = value; }
        }
        private List<Impuesto> _Impuesto;

        /// <summary>
        /// Each tax is written as its own Impuesto element directly inside the line; a null list
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Impuesto")]
        public List<Impuesto> Impuesto
        {
            get { return _Impuesto; }
            set { _Impuesto = value; }
        }
        /// <summary>
        /// Holds whatever total the caller assigns; it does not sum SubTotal and the Impuesto
        /// entries.
        /// </summary>
        private decimal _MontoTotalLinea;

        public decimal MontoTotalLinea
        {
            get { return _MontoTotalLinea; }
            set { _MontoTotalLinea = value; }
        }
    }
}
