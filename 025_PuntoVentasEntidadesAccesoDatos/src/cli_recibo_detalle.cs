/*
 * Maps one detail line of a client receipt. It is linked by crc_id_idt to the receipt and by
 * ccl_id_idt to a client account, and holds decimals for interest, subtotal, discount percentage
 * and amount, and the previous balance. It holds data only.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public partial class cli_recibo_detalle
    {
        public System.Guid rcd_id_idt { get; set; }
        public System.Guid crc_id_idt { get; set; }
        public decimal rcd_interes_corriente_imp { get; set; }
        public decimal rcd_interes_mora_imp { get; set; }
        public decimal rcd_importe_subtotal_imp { get; set; }
        public decimal rcd_porcentaje_descuento_prc { get; set; }
        public decimal rcd_importe_descuento_imp { get; set; }
        public decimal rcd_saldo_anterior_imp { get; set; }
        public System.Guid ccl_id_idt { get; set; }

        public virtual cli_cliente_cuenta cli_cliente_cuenta { get; set; }
        public virtual cli_recibo cli_recibo { get; set; }
    }
}
