/*
 * Quick-pay settings: one byte flag and a decimal amount for each of two currencies.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_pago_rapido
    {
        public System.Guid cpr_id_idt { get; set; }
        public byte cpr_utiliza_pago_rapido_boo { get; set; }
        public decimal cpr_monto_moneda_principal_imp { get; set; }
        public decimal cpr_monto_moneda_secundaria_imp { get; set; }
    }
}
