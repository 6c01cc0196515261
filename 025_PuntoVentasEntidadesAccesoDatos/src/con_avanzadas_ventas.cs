/*
 * Settings record with a Guid id and two byte flags, and no logic.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzadas_ventas
    {
        public System.Guid ave_id_idt { get; set; }
        public byte ave_muestrar_ventas_usuario_log_boo { get; set; }
        public byte ave_usa_base_calculo_comisiones_iv_boo { get; set; }
    }
}
