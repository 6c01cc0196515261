/*
 * Holds one record in five properties. idMoneda, montoCambiario and fechaUltimoCambio are
 * nullable, so each must be checked before use.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_MonedasTipoCambioActual_Result
    {
        public Nullable<System.Guid> idMoneda { get; set; }
        public Nullable<decimal> montoCambiario { get; set; }
        public string nombreMoneda { get; set; }
        public Nullable<System.DateTime> fechaUltimoCambio { get; set; }
        public string simbolo { get; set; }
    }
}
