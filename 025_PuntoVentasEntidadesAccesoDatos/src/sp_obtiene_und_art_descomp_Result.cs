/*
 * Shares its first five property names and types with sp_descomp_art_Result. It adds artPadreSku,
 * artPadreNombre, artCantidadRequerida, CostoPromedio and a Nullable<byte> Compuesto, and all
 * quantities may be null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_obtiene_und_art_descomp_Result
    {
        public System.Guid artIDpadre { get; set; }
        public System.Guid artId { get; set; }
        public Nullable<decimal> artCantidadDescomposicion { get; set; }
        public Nullable<decimal> artCantidadConvertida { get; set; }
        public Nullable<decimal> artPadreStock { get; set; }
        public string artPadreSku { get; set; }
        public string artPadreNombre { get; set; }
        public Nullable<decimal> artCantidadRequerida { get; set; }
        public Nullable<decimal> CostoPromedio { get; set; }
        public Nullable<byte> Compuesto { get; set; }
    }
}
