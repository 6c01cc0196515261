/*
 * Holds one record in seven properties. Every non-string value is Nullable<T>, so any Guid or
 * decimal may be absent.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_Historico_Denominaciones_Result
    {
        public string nombre { get; set; }
        public Nullable<System.Guid> idMonedaProviene { get; set; }
        /// <summary>
        /// valor, cantidad and total are set independently. Nothing here computes total from valor
        /// and cantidad.
        /// </summary>
        public Nullable<decimal> valor { get; set; }
        public string NombrePadre { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<System.Guid> idMonedaPadre { get; set; }
    }
}
