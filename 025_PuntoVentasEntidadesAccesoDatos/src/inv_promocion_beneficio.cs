/*
 * Attaches benefit values to one inv_promocion. All four value fields are nullable, so any subset
 * may be absent, and nothing here requires exactly one to be set.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class inv_promocion_beneficio
    {
        public System.Guid pbe_id_idt { get; set; }
        public System.Guid prm_id_idt { get; set; }
        public Nullable<decimal> pbe_descuento_prc { get; set; }
        public Nullable<decimal> pbe_monto_fijo_imp { get; set; }
        public Nullable<decimal> pbe_cupon_imp { get; set; }
        public Nullable<short> pbe_validez_cupon_fch { get; set; }
    
        public virtual inv_promocion inv_promocion { get; set; }
    }
}
