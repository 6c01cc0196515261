/*
 * Pairs a Guid with a name, and ToString returns the name so that formatting the object shows it.
 */
using System;

namespace PuntoVentas.Facturacion.Models
{
    internal class ListaPrecio
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
