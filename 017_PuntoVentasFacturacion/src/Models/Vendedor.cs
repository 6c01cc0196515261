/*
 * A plain data holder with a Guid, a name and a decimal commission percentage.
 */
using System;

namespace PuntoVentas.Facturacion.Models
{
    internal class Vendedor
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public decimal PorcentajeComision { get; set; }
    }
}
