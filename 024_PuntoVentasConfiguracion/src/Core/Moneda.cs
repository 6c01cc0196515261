/*
 * Plain data holder for a currency: id, name, symbol and abbreviation.
 */
using System;

namespace PuntoVentas.Configuracion.Core
{
    public class Moneda
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string SimboloMoneda { get; set; }
        public string Abreviacion { get; set; }
    }
}
