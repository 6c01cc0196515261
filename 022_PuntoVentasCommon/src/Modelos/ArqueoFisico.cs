/*
 * Plain data holder for one counted denomination line: its value, count and stored total, plus
 * identifiers and names for it and its parent group.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Common.Modelos
{     
    public class ArqueoFisico
    {
        public string NombreDenominacion { get; set; }
        public string NombrePadre { get; set; }
        public decimal Valor { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Total { get; set; }
        public Guid Padre { get; set; }
        public Guid IdDenominacion { get; set; }
        public string simbolo { get; set; }
    }   
}
