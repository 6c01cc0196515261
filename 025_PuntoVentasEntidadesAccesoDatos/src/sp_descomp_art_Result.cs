/*
 * Holds one record in eight properties. The two Guid ids are non-nullable and read Guid.Empty when
 * unset, while every quantity and identificadorTemp may be null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_descomp_art_Result
    {
        public System.Guid artIDpadre { get; set; }
        public System.Guid artId { get; set; }
        public Nullable<decimal> artCantidadDescomposicion { get; set; }
        public Nullable<decimal> artCantidadConvertida { get; set; }
        public Nullable<decimal> artPadreStock { get; set; }
        public Nullable<decimal> cantNecesaria { get; set; }
        public Nullable<int> identificadorTemp { get; set; }
        public Nullable<decimal> cantSumar { get; set; }
    }
}
