/*
 * Joins a receipt to one client quota by the Guid keys crc_id_idt and ccu_id_idt, and stores three
 * decimal amounts for that pairing.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class cli_recibo_cuota
    {
        public System.Guid rcu_id_idt { get; set; }
        public System.Guid ccu_id_idt { get; set; }
        public System.Guid crc_id_idt { get; set; }
        public decimal rcu_importe_intereses_imp { get; set; }
        public decimal rcu_importe_mora_imp { get; set; }
        public decimal rcu_importe_recibo_cuota_imp { get; set; }

        public virtual cli_cliente_cuota cli_cliente_cuota { get; set; }
        public virtual cli_recibo cli_recibo { get; set; }
    }
}
