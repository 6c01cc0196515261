/*
 * Holds a total amount for one currency, with its name, symbol and a parent currency id.
 */
using System;

namespace PuntoVentas.Common.Modelos
{
    public class TotalesMoneda
    {
        public Guid IdMoneda { get; set; }
        public string NombreMoneda { get; set; }
        public decimal Total { get; set; }
        public string simbolo { get; set; }
        public Guid IdMonedaPadre { get; set; }
    }
}
