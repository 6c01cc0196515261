/*
 * A plain settable data holder for one search row: an id, a date, two texts and a decimal amount.
 */
using System;

namespace PuntoVentas.Facturacion.Models
{
    public class ComprobanteBusquedaProcesar
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string Cliente { get; set; }
        public string Comprobante { get; set; }
        public decimal Monto { get; set; }
    }
}
