/*
 * Wraps a document's detail lines and its other charges as one serializable element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    public class DetalleServicio
    {
        /// <summary>
        /// The list starts empty, so lines can be added without a null check.
        /// </summary>
        public DetalleServicio()
        {
            LineaDetalle = new List<LineaDetalleV4>();
        }

        /// <summary>
        /// Each line is written as its own LineaDetalle element, with no extra list wrapper.
        /// </summary>
        [XmlElement("LineaDetalle")]
        public List<LineaDetalleV4> LineaDetalle { get; set; }
        public OtrosCargos OtrosCargos { get; set; }
    }
}
