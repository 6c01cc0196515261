/*
 * Plain data holder for a country: id, name, abbreviation, an int DigitosComprobante and a
 * PaisEjecutando value.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Configuracion.Core
{
    public class Pais
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Abreviacion { get; set; }
        public int DigitosComprobante { get; set; }
        public PaisEjecutando PaisEjecucion { get; set; }
    }
}
