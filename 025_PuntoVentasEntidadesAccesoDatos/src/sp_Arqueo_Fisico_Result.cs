/*
 * A flat row of names, amounts and two nullable Guid ids, with no key of its own and no
 * references. Each numeric member is nullable, so arithmetic on valor, cantidad or total must
 * handle null first.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_Arqueo_Fisico_Result
    {
        public string nombre { get; set; }
        public Nullable<System.Guid> idMonedaProviene { get; set; }
        public Nullable<decimal> valor { get; set; }
        public string NombrePadre { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<System.Guid> idMonedaPadre { get; set; }
        public string simbolo { get; set; }
    }
}
