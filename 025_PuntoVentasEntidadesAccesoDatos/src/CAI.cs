/*
 * Plain data holder with nullable limits, a nullable date and a nullable Guid; only Repeticion
 * cannot be null, and it starts at zero.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class CAI
    {
        public int Repeticion { get; set; }
        public Nullable<System.Int64> RangoMaximo { get; set; }
        public Nullable<DateTime> FechaMaxima { get; set; }
        public Nullable<Guid> ID { get; set; }
    }
}
