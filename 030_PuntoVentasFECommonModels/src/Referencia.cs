/*
 * Identifies the document that a credit or debit note refers to: its type, number, date, code and
 * reason.
 */
using PuntoVentas.FE.Common.Functions;
using System;
using System.Xml.Serialization;

namespace PuntoVentas.FE.Common.Models
{
    public class Referencia
    {
        private string _FechaEmision;

        public string TipoDoc { get; set; }

        /// <summary>
        /// FacturaPv is kept in memory but is not serialized.
        /// </summary>
        [XmlIgnore]
        public string FacturaPv { get; set; }

        public string Numero { get; set; }

        /// <summary>
        /// The date is stored as given. Each read parses it, converts it to local time and formats
        /// it with -06:00, and unparseable text throws FormatException.
        /// </summary>
        public string FechaEmision
        {
            get => Convert.ToDateTime(_FechaEmision).FechaLocal().Utc();
            set => _FechaEmision = value;
        }

        public string Codigo { get; set; }

        public string Razon { get; set; }
    }
}
