using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Payments of a purchase (com_forma_pago_compra) with the payment type and bank names.
    /// </summary>
    public class view_formas_pago_compra
    {
        public Guid fpc_id_idt { get; set; }
        public Guid com_id_idt { get; set; }
        public Guid tpg_id_idt { get; set; }
        public string tpg_codigo_cod { get; set; }
        public string tpg_nombre_nbr { get; set; }
        public decimal fpc_importe_imp { get; set; }
        public string ban_nombre_nbr { get; set; }
    }
}
