/*
 * Holds one exchange rate from a main currency to another, each given by Guid and name, with a
 * date and a decimal amount. Its property names match the column aliases that FiltroTipoCambio
 * selects.
 */
using System;

namespace PuntoVentas.Facturacion.Models
{
    internal class TipoCambio
    {        
        public Guid IdMonedaPrincipal { get; set; }
        public string NombreMonedaPrincipal { get; set; }
        public Guid IdMonedaCambiaria { get; set; }
        public string NombreMonedaCambiaria { get; set; }
        public DateTime Fecha { get; set; }
        public decimal MontoCambiario { get; set; }
    }
}
