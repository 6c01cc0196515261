/*
 * Maps one payment applied to a com_cuenta_pagar_proveedor (cpp_id_idt) through a com_recibo_abono
 * (rab_id_idt), holding subtotal, discount and total amounts.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
public partial class com_abono_cuenta_pagar_proveedor
    {
        public System.Guid acp_id_idt { get; set; }
        public System.Guid cpp_id_idt { get; set; }
        /// <summary>
        /// Unlike the other amounts, the two interest amounts are nullable, so sums over them need
        /// a default for null.
        /// </summary>
        public Nullable<decimal> acp_interes_corriente_imp { get; set; }
        public Nullable<decimal> acp_interes_mora_imp { get; set; }
        public System.Guid rab_id_idt { get; set; }
        public decimal acp_subtotal_imp { get; set; }
        public decimal acp_porcentaje_descuento_prc { get; set; }
        public decimal acp_monto_descuento_imp { get; set; }
        public decimal acp_total_imp { get; set; }
    
    public virtual com_cuenta_pagar_proveedor com_cuenta_pagar_proveedor { get; set; }
        public virtual com_recibo_abono com_recibo_abono { get; set; }
    }
}
