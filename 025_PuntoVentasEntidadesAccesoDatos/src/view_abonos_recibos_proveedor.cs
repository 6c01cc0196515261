/*
 * Property holder with no logic for a supplier payment applied to a purchase, carrying both its
 * receipt id and its payment id.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_abonos_recibos_proveedor
    {
        public string com_comprobante_cpb { get; set; }
        public System.DateTime com_fecha_hora_tmp { get; set; }
        public Nullable<System.DateTime> com_factura_vencimiento_credito_tmp { get; set; }
        public decimal acp_subtotal_imp { get; set; }
        /// <summary>
        /// The interest amounts are nullable while subtotal and total are not, so callers must
        /// handle missing interest.
        /// </summary>
        public Nullable<decimal> acp_interes_corriente_imp { get; set; }
        public Nullable<decimal> acp_interes_mora_imp { get; set; }
        public decimal acp_total_imp { get; set; }
        public System.Guid rab_id_idt { get; set; }
        public System.Guid acp_id_idt { get; set; }
        public string com_comprobante_visual_nbr { get; set; }
    }
}
