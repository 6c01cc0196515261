/*
 * Holds one record in six properties. cli_id_idt is the only value type that cannot be null;
 * SaldoCuenta, SaldoNC and ultimopago may each be null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_cxc_saldos_resumen_cliente_Result
    {
        public System.Guid cli_id_idt { get; set; }
        public string cli_codigo_cod { get; set; }
        public string cli_nombre_dsc { get; set; }
        public Nullable<decimal> SaldoCuenta { get; set; }
        public Nullable<decimal> SaldoNC { get; set; }
        public Nullable<System.DateTime> ultimopago { get; set; }
    }
}
