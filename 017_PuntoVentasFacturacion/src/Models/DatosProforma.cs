/*
 * A plain settable holder for proforma details: four free-text fields, an expiry date and one flag
 * for printing in the main currency.
 */
using System;

namespace PuntoVentas.Facturacion.Models
{
    public class DatosProforma
    {
        public string Comentario { get; set; }
        public string AtencionA { get; set; }
        public string CondicionesPago { get; set; }
        public string TiempoEntrega { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public bool ImprimeMonedaPrincipal { get; set; }
    }
}
