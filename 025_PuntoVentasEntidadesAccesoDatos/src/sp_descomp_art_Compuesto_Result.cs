/*
 * Uses the same eight property names as sp_descomp_art_Result, but here artIDpadre and artId are
 * Nullable<Guid> instead of Guid. Copying into that type must therefore handle null ids.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_descomp_art_Compuesto_Result
    {
        public Nullable<System.Guid> artIDpadre { get; set; }
        public Nullable<System.Guid> artId { get; set; }
        public Nullable<decimal> artCantidadDescomposicion { get; set; }
        public Nullable<decimal> artCantidadConvertida { get; set; }
        public Nullable<decimal> artPadreStock { get; set; }
        public Nullable<decimal> cantNecesaria { get; set; }
        public Nullable<int> identificadorTemp { get; set; }
        public Nullable<decimal> cantSumar { get; set; }
    }
}
