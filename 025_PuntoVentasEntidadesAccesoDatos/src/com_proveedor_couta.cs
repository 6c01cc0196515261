/*
 * Flat record with no navigation properties, so pro_id_idt and com_id_idt are bare Guids and the
 * caller must load any related rows. Its decimal amounts and date are stored as given, and nothing
 * here derives one balance from another.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class com_proveedor_couta
    {
        public System.Guid pcu_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public System.Guid com_id_idt { get; set; }
        public byte pcu_cancelada_boo { get; set; }
        public decimal pcu_importe_cancelado_impo { get; set; }
        public decimal pcu_importe_mora_imp { get; set; }
        public decimal pcu_importe_interes_imp { get; set; }
        public decimal pcu_saldo_couta_imp { get; set; }
        public decimal pcu_saldo_cuenta_imp { get; set; }
        public System.DateTime pcu_fecha_fch { get; set; }
    }
}
