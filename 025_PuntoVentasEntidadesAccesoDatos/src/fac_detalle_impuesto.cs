/*
 * Stores a percentage and an amount for one par_impuesto against a fac_tipo_comprobante, keyed by
 * Guids; dim_comprobante_idt is a bare Guid with no navigation in this class.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_detalle_impuesto
    {
        public System.Guid dim_id_idt { get; set; }
        public System.Guid dim_comprobante_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public decimal dim_porcentaje_prc { get; set; }
        public decimal dim_monto_imp { get; set; }
    
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual par_impuesto par_impuesto { get; set; }
    }
}
