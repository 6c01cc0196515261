/*
 * Holds one record in six properties, and every value type is non-nullable. esPrincipal is a real
 * bool, so it can be used directly in conditions, unlike the byte flags elsewhere in this
 * namespace.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_info_MonedaTipoCambio_Result
    {
        public System.Guid mon_id_idt { get; set; }
        public string mon_nombre_nbr { get; set; }
        public string mon_simbolo_chr { get; set; }
        public decimal tca_monto_cambiario_imp { get; set; }
        public System.DateTime tca_fecha_rige_tmp { get; set; }
        public bool esPrincipal { get; set; }
    }
}
