/*
 * Plain settable data object for a tax: its id, name, code, abbreviation and decimal percentage.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Configuracion.Core
{
    public class Impuesto
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public decimal Porcentaje { get; set; }
        public string Codigo { get; set; }
        public string Abreviatura { get; set; }
    }
}
