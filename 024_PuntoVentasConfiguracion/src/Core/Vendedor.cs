/*
 * Plain data holder for a seller: id, code, name and a decimal commission percentage.
 */
using System;

namespace PuntoVentas.Configuracion.Core
{
    public class Vendedor
    {
        public Guid Id { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal PorcentajeComision { get; set; }
    }
}
