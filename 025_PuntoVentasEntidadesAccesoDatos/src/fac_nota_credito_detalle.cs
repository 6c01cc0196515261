/*
 * Stores a quantity and subtotal, tax and total amounts for one inv_articulo under a
 * fac_nota_credito; the amounts are kept as given and not checked to add up.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_nota_credito_detalle
    {    
        public System.Guid ncd_id_idt { get; set; }
        public System.Guid ncr_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal ncd_cantidad_ctd { get; set; }
        public decimal ncd_importe_subtotal_imp { get; set; }
        public decimal ncd_importe_impuestos_imp { get; set; }
        public decimal ncd_importe_total_imp { get; set; }
    
        public virtual fac_nota_credito fac_nota_credito { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
    }
}
